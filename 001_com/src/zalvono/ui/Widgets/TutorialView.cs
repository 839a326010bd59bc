/*
 * Widget that steps the user through a collection of tutorial elements, backed by a native Android
 * tutorial view created in the constructor. StartTutorial, TutorialNext, TutorialPrev and the
 * element getters share a single step index. The stepping methods skip elements whose widget is
 * hidden, and when they run off either end they hide this widget and raise TutorialFinished. The
 * style setters raise a property-change notification only when the value actually changes, while
 * the image, text and step properties are plain stores.
 */
using System;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using System.Linq;
using com.zalvono.ui.Base;

namespace com.zalvono.ui.Widgets
{
	[Serializable]
	[System.Xml.Serialization.XmlInclude(typeof(ChartSerie))]
	public class TutorialView:BaseWidget{

		private FileReference pTutorialCloseImage;
		private FileReference pTutorialNextImage;
		private FileReference pTutorialPrevImage;

		private string pTutorialText;

		/// <summary>
		/// TutorialNextStep receives the element now shown, while TutorialStarted and
		/// TutorialFinished receive the whole collection.
		/// </summary>
		public event TutorialFinishedEventHandler TutorialFinished;
		public event TutorialStartedEventHandler TutorialStarted;
		public event TutorialNextStepEventHandler TutorialNextStep;

		private TutorialElementsCollection pElementsCollection;

		private TutorialMaskShapeEnum pMaskShape = TutorialMaskShapeEnum.Rectangle;
		private TutorialTextPositionEnum pTextPosition = TutorialTextPositionEnum.Below;
		private ARGBColor pOverlayColor = new ARGBColor(204, 0, 0, 0);
		private ARGBColor pTitleColor = ARGBColor.KGreen;
		private ARGBColor pTextColor = ARGBColor.White;
		private ARGBColor pUnderlineColor = ARGBColor.KGreen;
		private int pTitleUnderlineWidth = 1;
		private int pMaskMargin = 10;
		private int pTitleFontSize = 16;
		private int pTextFontSize = 16;
		/// <summary>
		/// Index of the element being shown; while CheckStepAvailability searches, it can end at
		/// Count or at -1.
		/// </summary>
		private int pTutorialStep;
		private com.zalvono.ui.android.controls.ETutorialView pNativeControl;

		public int TextFontSize
		{
			get { return pTextFontSize; }
			set
			{
				// Comparing before storing means that assigning the current value again raises no
				// PropertyChanged.
				bool _Changed = pTextFontSize != value;
				pTextFontSize = value;
				if (_Changed) NotifyPropertyChanged("TextFontSize");
			}
		}

		public int TitleFontSize
		{
			get { return pTitleFontSize; }
			set
			{
				bool _Changed = pTitleFontSize != value;
				pTitleFontSize = value;
				if (_Changed) NotifyPropertyChanged("TitleFontSize");
			}
		}

		public TutorialMaskShapeEnum MaskShape
		{
			get { return pMaskShape; }
			set
			{
				bool _Changed = pMaskShape != value;
				pMaskShape = value;
				if (_Changed) NotifyPropertyChanged("MaskShape");
			}
		}

		public TutorialTextPositionEnum TextPosition
		{
			get { return pTextPosition; }
			set
			{
				bool _Changed = pTextPosition != value;
				pTextPosition = value;
				if (_Changed) NotifyPropertyChanged("TextPosition");
			}
		}

		public ARGBColor OverlayColor
		{
			get { return pOverlayColor; }
			set
			{
				bool _Changed = pOverlayColor != value;
				pOverlayColor = value;
				if (_Changed) NotifyPropertyChanged("OverlayColor");
			}
		}

		public ARGBColor TitleColor
		{
			get { return pTitleColor; }
			set
			{
				bool _Changed = pTitleColor != value;
				pTitleColor = value;
				if (_Changed) NotifyPropertyChanged("TitleColor");
			}
		}

		public ARGBColor TextColor
		{
			get { return pTextColor; }
			set
			{
				bool _Changed = pTextColor != value;
				pTextColor = value;
				if (_Changed) NotifyPropertyChanged("TextColor");
			}
		}

		public ARGBColor UnderlineColor
		{
			get { return pUnderlineColor; }
			set
			{
				bool _Changed = pUnderlineColor != value;
				pUnderlineColor = value;
				if (_Changed) NotifyPropertyChanged("UnderlineColor");
			}
		}

		public FileReference CloseImage
		{
			get { return pTutorialCloseImage; }
			set { pTutorialCloseImage = value; }
		}

		public FileReference NextImage
		{
			get { return pTutorialNextImage; }
			set { pTutorialNextImage = value; }
		}

		public FileReference PrevImage
		{
			get { return pTutorialPrevImage; }
			set { pTutorialPrevImage = value; }
		}

		public int TitleUnderlineWidth
		{
			get { return pTitleUnderlineWidth; }
			set
			{
				bool _Changed = pTitleUnderlineWidth != value;
				pTitleUnderlineWidth = value;
				if (_Changed) NotifyPropertyChanged("TitleUnderlineWidth");
			}
		}

		public int MaskMargin
		{
			get { return pMaskMargin; }
			set
			{
				bool _Changed = pMaskMargin != value;
				pMaskMargin = value;
				if (_Changed) NotifyPropertyChanged("MaskMargin");
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public TutorialElementsCollection TutorialElements 
		{
			get { return pElementsCollection; }
			// Assigning a collection clears its DontShowAgain flag and rewinds the step to 0;
			// assigning null throws NullReferenceException after the field has already been
			// replaced.
			set 
			{ 
				pElementsCollection = value;
				TutorialElements.DontShowAgain = false;
				pTutorialStep = 0;
			}
		}

		public int TutorialStep { 
			get { return pTutorialStep; }
			set { pTutorialStep = value; }
		}

		public string TutorialText {
			get
			{
				return pTutorialText;
			}
			set
			{
				pTutorialText = value;
			}
		}


		/// <summary>
		/// Creates the native control first, then listens to its own PropertyChanged so that Layout
		/// and Style changes reach that control.
		/// </summary>
		public TutorialView()
		{
			InitAndroid();
			this.PropertyChanged += LocalPropertyChanged;
		}

		private void InitAndroid() {
			pNativeControl = new com.zalvono.ui.android.controls.ETutorialView(Android.App.Application.Context);
			pNativeControl.AttachedWidget = this;
		}

		public override IViewBase NativeControl {
			get {
				return pNativeControl;
			}
		}

		private void LocalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Only Layout and Style are acted on; the colour, font and mask notifications raised
			// above pass through this switch unhandled.
			switch(e.PropertyName) {
				case "Layout":
					NotifyLayoutChanges();
					break;
				case "Style":
					SetOSUIElementStyle();
					break;
			}
		}

		private void SetOSUIElementStyle() {
			if (pNativeControl == null) return;
			pNativeControl.Style = this.Style;
		}


		private void PNativeControl_Click(object sender, EventArgs e)
		{
			return;
		}

		/// <summary>
		/// Adjunta el tutorial al UIElement y lo hace visible.
		/// </summary>
		public void StartTutorial() {
			// Needs at least one element; with an empty collection nothing happens and no event is
			// raised.
			if (TutorialElements.Count < 1) return;
			TutorialStep = 0;
			// Advances past hidden widgets; if every widget is hidden, the tutorial finishes with
			// the step equal to Count, which the next line detects. For example, with three
			// elements whose first is hidden, the step becomes 1 and that element is shown.
			CheckStepAvailability(enumTutorialDirection.Next);
			if (TutorialStep >= pElementsCollection.Count) return;
			// Shows the widget, announces the first visible element and redraws, and only after
			// that raises TutorialStarted.
			IsVisible = true;
			if (TutorialNextStep != null) TutorialNextStep(TutorialElements.ElementAt(TutorialStep));
			pNativeControl.Invalidate();
			if (TutorialStarted != null)
				TutorialStarted(pElementsCollection);
		}

		/// <summary>
		/// Moves TutorialStep in the given direction until its element has a visible widget, and
		/// calls FinishTutorial if it runs past either end. It tests the current step first, so a
		/// visible current element means no move; the step must be in range on entry or ElementAt
		/// throws.
		/// </summary>
		private void CheckStepAvailability(enumTutorialDirection direction) {
			if(direction == enumTutorialDirection.Next) {
				while (!TutorialElements.ElementAt(TutorialStep).Widget.IsVisible) {
					TutorialStep++;
					// Leaves the step at Count, one past the end, so callers can tell that the
					// search failed.
					if (TutorialStep >= pElementsCollection.Count) {
						FinishTutorial();
						return;
					}
				}
			} else {
				while (!TutorialElements.ElementAt(TutorialStep).Widget.IsVisible) {
					TutorialStep--;
					// Here the step is left at -1 after FinishTutorial.
					if (TutorialStep < 0) {
						FinishTutorial();
						return;
					}
				}
			}
		}

		/// <summary>
		/// Assigning through the property resets DontShowAgain and the step before the tutorial
		/// starts.
		/// </summary>
		public void StartNewTutorial(TutorialElementsCollection newTutorial)
        {
			TutorialElements = newTutorial;
			StartTutorial();
		}

		/// <summary>
		/// Desconecta el tutorial.
		/// </summary>
		public void FinishTutorial() {
			this.IsVisible = false;
			if (TutorialFinished != null)
				TutorialFinished(pElementsCollection);
		}

		/// <summary>
		/// Llama al siguiente paso del tutorial.
		/// </summary>
		public void TutorialNext()
		{
			// At the last index or beyond, the tutorial finishes instead of advancing. For
			// example, with 4 elements, step 3 finishes and step 2 moves to 3.
			if (pTutorialStep >= pElementsCollection.Count - 1)
            {
				FinishTutorial();
				return;
			}
			// If every later widget is hidden, the tutorial finishes and the step equals Count, so
			// no step event or redraw follows.
			TutorialStep++;
			CheckStepAvailability(enumTutorialDirection.Next);
			if (TutorialStep >= pElementsCollection.Count) return;
			if (TutorialNextStep != null)
				TutorialNextStep(TutorialElements.ElementAt(TutorialStep));
			pNativeControl.Invalidate();
		}

		/// <summary>
		/// Llama al paso anterior del tutorial.
		/// </summary>
		public void TutorialPrev()
		{
			// At the first step this does nothing; this method never raises TutorialNextStep.
			if (pTutorialStep <= 0)
				return;
			TutorialStep--;
			// If every earlier widget is hidden, the tutorial finishes, but the redraw below still
			// runs.
			CheckStepAvailability(enumTutorialDirection.Previous);
			pNativeControl.Invalidate();
		}

		/// <summary>
		/// Returns the element right after the current index without skipping hidden widgets, or
		/// null when there is none; GetPreviousElement below works the same way in the other
		/// direction.
		/// </summary>
		public TutorialElement GetNextElement()
        {
			if ((pTutorialStep + 1) < pElementsCollection.Count)
				return pElementsCollection[pTutorialStep + 1];
			return null;
        }

		public TutorialElement GetPreviousElement()
		{
			if (pTutorialStep > 0)
				return pElementsCollection[pTutorialStep - 1];
			return null;
		}

		/// <summary>
		/// Has no bounds check, so after a search has run past an end (step at Count or -1) this
		/// throws.
		/// </summary>
		public TutorialElement GetCurrentElement() 
        {
			return TutorialElements[pTutorialStep];
        }

		public override void DisableInteraction()
		{
		}
	}
}
