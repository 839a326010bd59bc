/*
 * A clickable widget that shows an icon, a caption or both, and whose look follows one of four
 * ButtonState objects chosen by State. The constructor builds the four states and the Android
 * control, then a child tree: a Panel holding a RippleEffectLayer and a GridView, with the
 * GridView holding an ImageView and a TextView. RedefineButtonStyle copies the current state's
 * title, icon and style into those children. RedefineButtonLayout arranges the grid's rows or
 * columns from ButtonStyle and ImagePosition. Edits to any state, a new State or a new Context
 * re-run the style step, and clicks from the native control and from every child reach one handler
 * that raises Click.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.core;

namespace com.zalvono.ui.Widgets
{
	[Serializable] 
	public class Button : BaseWidgetHiddenContainer
	{

		#region Surcharge Base

		/// <summary>
		/// Stops any running animation on the ripple child first, then runs the base teardown.
		/// </summary>
		public override void OnDestroy()
		{
			pComponentRippleEffectLayer.StopAnimation();
			base.OnDestroy();
		}

		/// <summary>
		/// Chooses which ButtonState drives the look; GetCurrentState maps it and treats any
		/// unlisted value as the disabled state.
		/// </summary>
		private enumCurrentState pState;
		/// <summary>
		/// Shared by all buttons and read when a button's own RippleEffect is reDefault;
		/// SetDefaultRippleEffect never stores reDefault here.
		/// </summary>
		private static enumRippleEffect pDefaultRippleEffect = enumRippleEffect.reNone;
		private enumRippleEffect pRippleEffect;
		/// <summary>
		/// Children created in InitializeSubComponent: the container panel holds the ripple layer
		/// and the grid (disposer), and the grid holds the image and the label.
		/// </summary>
		private RippleEffectLayer pComponentRippleEffectLayer;
		private Panel pComponentContainer;
		private GridView pComponentDisposer;

		private TextView pComponentLabel;
		private ImageView pComponentImage;
		[field: NonSerialized]
		public event EventHandler Click;

		private enumImagePosition pImagePosition;
		private enumButtonStyle pButtonStyle;
		/// <summary>
		/// Null leaves the icon's layout width and height unset; otherwise both equal this value,
		/// which the constructor sets to 32.
		/// </summary>
		private Nullable<int> pImageSize;

		private ButtonState pNormalState;
		private ButtonState pDisabledState;
		private ButtonState pHighlightedState;
		private ButtonState pSelectedState;

		/// <summary>
		/// Cleared by the first RedefineButtonLayout call, which the constructor already makes;
		/// while true, assigning ImagePosition counts as a change even when the value is unchanged.
		/// </summary>
		private bool pRequireFirstSet;
		/// <summary>
		/// The State in effect when IsEnabled went false, put back when it turns true again.
		/// </summary>
		private enumCurrentState pSaveState;

		#region Code Natif Android
		[field: NonSerialized]
		public event EventHandler LongClick;
		private com.zalvono.ui.android.controls.EButton pNativeControl;
		#endregion

		#region Contructeurs	
		/// <summary>
		/// The four states are created before InitializeSubComponent because that method calls
		/// RedefineButtonStyle, which reads them; the normal state's "Button" title and Center
		/// alignment become the defaults other states fall back to or start from.
		/// </summary>
		public Button()
		{
			pRequireFirstSet = true;

			pNormalState = new ButtonState();
			pNormalState.Title = "Button";
			pNormalState.Style.TextAlignment = TextAlignment.Center;
			pNormalState.PropertyChanged += new PropertyChangedEventHandler(AnyState_PropertyChanged);

			pDisabledState = new ButtonState();
			pDisabledState.PropertyChanged += new PropertyChangedEventHandler(AnyState_PropertyChanged);

			pHighlightedState = new ButtonState();
			pHighlightedState.PropertyChanged += new PropertyChangedEventHandler(AnyState_PropertyChanged);

			pSelectedState = new ButtonState();
			pSelectedState.PropertyChanged += new PropertyChangedEventHandler(AnyState_PropertyChanged);

			InitAndroid();
			InitializeSubComponent();

			// Routes the widget's own IsEnabled, State, Context and Layout notifications to
			// LocalPropertyChanged.
			this.PropertyChanged += LocalPropertyChanged;

		}

		/// <summary>
		/// LongClick is raised only after this call has hooked the native control's long-click
		/// event.
		/// </summary>
		public void AllowLongClick()
		{
			pNativeControl.LongClick += pNativeControl_LongClick;
		}

		public override void Dispose()
		{
			base.Dispose();


		}
		#endregion

		#region Propriétés : Disponible DesignTime, RunTime, CompilTime
		/// <summary>
		/// Reads and writes only the normal state's title; other states whose title is empty show
		/// this one.
		/// </summary>
		public string Title
		{
			get { return this.NormalState.Title; }
			set { this.NormalState.Title = value; }
		}

		/// <summary>
		/// Returns the four per-state Style objects themselves, not copies, under the names Normal,
		/// Selected, Highlighted and Disabled. A change raised by one of them goes through its
		/// ButtonState to AnyState_PropertyChanged and restyles the button.
		/// </summary>
		public override StyleDescriptorCollection GetStylesDescriptors()
		{
			StyleDescriptorCollection lCol = new StyleDescriptorCollection();
			lCol.BaseType = typeof(Style).FullName;
			lCol.Add(new StyleDescriptor("Normal", pNormalState.Style));
			lCol.Add(new StyleDescriptor("Selected", pSelectedState.Style));
			lCol.Add(new StyleDescriptor("Highlighted", pHighlightedState.Style));
			lCol.Add(new StyleDescriptor("Disabled", pDisabledState.Style));
			return lCol;
		}

		[XmlIgnore]
		[Browsable(false)]
		public override iZALVONOApplication Context
		{
			get
			{
				return base.Context;
			}
			// After the base takes the new context, the current state's look and the grid
			// arrangement are applied again.
			set
			{
				base.Context = value;
				RedefineButtonStyle();
				RedefineButtonLayout();
			}
		}


		/// <summary>
		/// Margin of the grid that holds icon and caption inside the container panel.
		/// </summary>
		[Category("Content")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Thickness ContentMargin
		{
			get { return this.pComponentDisposer.Layout.Margin; }
			set { this.pComponentDisposer.Layout.Margin = value; }
		}

		[Category("Content")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public Thickness IconMargin
		{
			get
			{
				return this.pComponentImage.Layout.Margin;
			}
			set { this.pComponentImage.Layout.Margin = value; }
		}

		[Category("Content")]
		public HorizontalAlignment ContentHorizontalAlignment
		{
			get { return this.pComponentDisposer.Layout.HorizontalAlignment; }
			set { this.pComponentDisposer.Layout.HorizontalAlignment = value; }
		}

		/// <summary>
		/// Rotates only the icon child; the caption and the ripple layer are untouched.
		/// </summary>
		public void Rotate(double angle)
		{
			this.pComponentImage.Rotate(angle);
		}

		[Category("Content")]
		public VerticalAlignment ContentVerticalAlignment
		{
			get { return this.pComponentDisposer.Layout.VerticalAlignment; }
			set { this.pComponentDisposer.Layout.VerticalAlignment = value; }
		}

		/// <summary>
		/// Setting it changes nothing at once; IsRippleEffectEnabled reads it at the next
		/// RedefineButtonStyle call.
		/// </summary>
		[Category("Effects")]
		[DefaultValue(enumRippleEffect.reDefault)]
		public enumRippleEffect RippleEffect
		{
			get { return pRippleEffect; }
			set { pRippleEffect = value; }
		}
		#endregion

		/// <summary>
		/// Only IsEnabled, Context and Layout notifications lead to NotifyLayoutChanges; a State
		/// notification does not, because the State setter has already restyled the children.
		/// </summary>
		void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			bool lNotifyLayoutChanges = false;

			switch (e.PropertyName)
			{
				// Example: a Selected button is disabled, so pSaveState becomes Selected and State
				// becomes csDisabled; re-enabling sets State back to Selected. If the saved value
				// was csDisabled, it goes to csNormal instead.
				case "IsEnabled":
					if (!this.IsEnabled)
					{
						pSaveState = pState;
						State = enumCurrentState.csDisabled;
					}
					else
					{
						//Je me remets dans l'état précédent si l'utilisateur ne l'a pas changé lui-même pendant le disabled
						if (pSaveState != enumCurrentState.csDisabled) State = pSaveState;
						else State = enumCurrentState.csNormal;
					}
					lNotifyLayoutChanges = true;
					break;
				case "State":
					lNotifyLayoutChanges = false;
					break;
				case "Context":
					//Il faut que je set mes states
					RedefineButtonStyle();
					lNotifyLayoutChanges = true;
					break;
				case "Layout":
					lNotifyLayoutChanges = true;
					break;
			}

			if (lNotifyLayoutChanges) NotifyLayoutChanges();
		}

		#region Propriétés invisibles
		/// <summary>
		/// Read-only access to the internal children, kept out of the designer grid and of XML
		/// serialization.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public GridView ComponentDisposer
		{
			get
			{
				return pComponentDisposer;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public TextView ComponentLabel
		{
			get
			{
				return pComponentLabel;
			}
		}


		[XmlIgnore]
		[Browsable(false)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public ImageView ComponentImage
		{
			get
			{
				return pComponentImage;
			}
		}
		#endregion

		/// <summary>
		/// Assigning the current value does nothing. A new value raises "State", rebuilds the
		/// children's look from the matching ButtonState, then raises "Style".
		/// </summary>
		[Category("(Main)")]
		public enumCurrentState State
		{
			get
			{
				return pState;
			}
			set
			{
				bool lChanged = pState != value;
				pState = value;
				if (lChanged)
				{
					NotifyPropertyChanged("State");
					RedefineButtonStyle();
					NotifyPropertyChanged("Style");
				}
			}
		}

		/// <summary>
		/// Falls back to the disabled state for any enum value not listed.
		/// </summary>
		private ButtonState GetCurrentState()
		{
			switch (pState)
			{
				case enumCurrentState.csNormal:
					return pNormalState;
				case enumCurrentState.csHighlighted:
					return pHighlightedState;
				case enumCurrentState.csSelected:
					return pSelectedState;
				case enumCurrentState.csDisabled:
					return pDisabledState;
				default:
					return pDisabledState;
			}
		}

		#region Correction Visibilité

		/// <summary>
		/// The button keeps no style of its own: the getter returns null and the setter always
		/// hands null to the base, since the look comes from the per-state styles copied onto the
		/// children.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Style Style
		{
			get { return null; }
			set
			{
				value = null;
				base.Style = value;
			}
		}

		#endregion

		/// <summary>
		/// Forwards to the caption child.
		/// </summary>
		[DefaultValue(true)]
		[Category("(Main)")]
		public bool NoWrap
		{
			get { return this.pComponentLabel.NoWrap; }
			set { this.pComponentLabel.NoWrap = value; }
		}

		/// <summary>
		/// Children receive ignore when the button ignores, and skipDraw for every other value. For
		/// example, if the button gets any behavior other than ignore, all five children get
		/// skipDraw.
		/// </summary>
		public override enumLoadingAnimationBehavior LoadingAnimationBehavior
		{
			get
			{
				return base.LoadingAnimationBehavior;
			}
			set
			{
				base.LoadingAnimationBehavior = value;
				enumLoadingAnimationBehavior lTargetValue = enumLoadingAnimationBehavior.ignore;
				if (LoadingAnimationBehavior != enumLoadingAnimationBehavior.ignore) lTargetValue = enumLoadingAnimationBehavior.skipDraw;
				pComponentContainer.LoadingAnimationBehavior = lTargetValue;
				pComponentRippleEffectLayer.LoadingAnimationBehavior = lTargetValue;
				pComponentDisposer.LoadingAnimationBehavior = lTargetValue;
				pComponentLabel.LoadingAnimationBehavior = lTargetValue;
				pComponentImage.LoadingAnimationBehavior = lTargetValue;
			}
		}

		/// <summary>
		/// Builds the child tree, with AttachToOSUIElement switched off on each child. It adds the
		/// container as this widget's one child, sets a 32-unit icon, applies style and layout,
		/// then wires clicks. It must run after the four states exist.
		/// </summary>
		private void InitializeSubComponent()
		{
			WidgetsCollection lChildren = this.GetChildren();
			pComponentContainer = new Panel();
			pComponentContainer.DesignerOptions.AttachToOSUIElement = false;

			pComponentRippleEffectLayer = new RippleEffectLayer();
			pComponentRippleEffectLayer.DesignerOptions.AttachToOSUIElement = false;

			pComponentDisposer = new GridView();
			pComponentDisposer.DesignerOptions.AttachToOSUIElement = false;

			pComponentLabel = new TextView();
			pComponentLabel.DesignerOptions.AttachToOSUIElement = false;
			pComponentLabel.AutoSize = true;

			pComponentImage = new ImageView();
			pComponentImage.ScaleMode = enumScaleMode.smScale;
			pComponentImage.DesignerOptions.AttachToOSUIElement = false;

			// The grid starts centered in the container, and the icon is centered in its cell with
			// a 4-unit margin on all sides.
			pComponentDisposer.Layout.HorizontalAlignment = HorizontalAlignment.Center;
			pComponentDisposer.Layout.VerticalAlignment = VerticalAlignment.Center;
			pComponentImage.Layout.Margin.All = 4;
			pComponentImage.Layout.HorizontalAlignment = HorizontalAlignment.Center;
			pComponentImage.Layout.VerticalAlignment = VerticalAlignment.Center;
			pComponentDisposer.Children.Add(pComponentImage);
			pComponentDisposer.Children.Add(pComponentLabel);



			pComponentContainer.Children.Add(pComponentRippleEffectLayer);
			pComponentContainer.Children.Add(pComponentDisposer);

			pComponentDisposer.IntercepEvent(pComponentRippleEffectLayer);
			lChildren.Add(pComponentContainer);

			// Goes through the ImageSize setter: null to 32 counts as a change, so the icon's
			// layout width and height become 32.
			this.ImageSize = 32;

			RedefineButtonStyle();
			RedefineButtonLayout();

			// The ripple layer, container, image, label and grid all share the native control's
			// click handler, so a tap on any layer is checked and raised the same way.
			pComponentRippleEffectLayer.Click += pNativeControl_Click;

			pComponentContainer.Click += pNativeControl_Click;
			pComponentImage.Click += pNativeControl_Click;
			pComponentLabel.Click += pNativeControl_Click;
			pComponentDisposer.Click += pNativeControl_Click;
		}

		/// <summary>
		/// After the base lays out the button, the children are positioned here when the result's
		/// DisposeChildren flag is set. parentCall is true, so DisposeChildrenV3 does the work
		/// itself instead of handing it to the parent.
		/// </summary>
		public override rtBounds SetSizeAndPositionV3(double originLeft, double originTop, double availableWidth, double availableHeight, iDeviceInfo deviceInfo, bool setNative, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
		{
			rtBounds measuredBounds = base.SetSizeAndPositionV3(originLeft, originTop, availableWidth, availableHeight, deviceInfo, setNative, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);
			if (measuredBounds.DisposeChildren) this.DisposeChildrenV3(deviceInfo, true, isFirstCall, scanID, ReadCacheIfAvailable, WriteCache);

			return measuredBounds;
		}

		/// <summary>
		/// The button's content height is the container panel's height.
		/// </summary>
		public override double GetAreaHeight2(iDeviceInfo deviceInfo, int scanID)
		{
			return this.pComponentContainer.GetAreaHeight2(deviceInfo, scanID);
		}

		/// <summary>
		/// With Stretch, the container is measured against the full available width; with any other
		/// alignment it is measured with 0 available width.
		/// </summary>
		public override double GetAreaWidth2(double availableWidth, iDeviceInfo deviceInfo, int scanID)
		{
			if (this.Layout.HorizontalAlignment == HorizontalAlignment.Stretch) return this.pComponentContainer.GetAreaWidth2(availableWidth, deviceInfo, scanID);
			else return this.pComponentContainer.GetAreaWidth2(0, deviceInfo, scanID);
		}

		/// <summary>
		/// reDefault cannot serve as the default itself, so it is stored as reNone.
		/// </summary>
		public static void SetDefaultRippleEffect(enumRippleEffect effect)
		{
			if (effect == enumRippleEffect.reDefault)
			{
				effect = enumRippleEffect.reNone;
			}
			pDefaultRippleEffect = effect;
		}

        #region Gestion des états

        /// <summary>
        /// Example: SetSelected(b2, b1, b2, b3) with b3 disabled makes b2 Selected and b1 Normal,
        /// and leaves b3's State alone. The matching button is selected even if it is disabled. A
        /// selectedButton that is missing from the list is still selected afterwards.
        /// </summary>
        public static void SetSelected(Button selectedButton, params Button[] buttons)
        {
            bool lFound = false;
            for (int i = 0; (i < buttons.Length); i = (i + 1))
            {
                Button lButton = buttons[i];
                if ((lButton == selectedButton))
                {
                    lFound = true;
                    lButton.State = enumCurrentState.csSelected;
                }
                else if (lButton.IsEnabled)
                {
                    lButton.State = enumCurrentState.csNormal;
                }
            }
            if (((lFound == false) && (selectedButton != null)))
            {
                selectedButton.State = enumCurrentState.csSelected;
            }
        }

        #endregion

		/// <summary>
		/// Returns null on every path and does nothing without a context or a measured ActualWidth
		/// and ActualHeight. A call that did not come from the parent, on a button whose size can
		/// follow its children, is handed to the parent with parentCall false. Otherwise each child
		/// gets the inner box. Example: width 100, padding 8 left and right, if LayoutMeasureX maps
		/// 8 to 8 and 16 to 16, gives left 8 and available width 84.
		/// </summary>
		public override rtBounds DisposeChildrenV3(iDeviceInfo deviceInfo, bool parentCall, bool isFirstCall, int scanID, bool ReadCacheIfAvailable, bool WriteCache)
		{
			if ((this.Context == null)) return null;
			if ((parentCall == false) && (this.CanBeChangeSizeOnChildLayoutChanges()) && (this.Parent != null))
			{
				this.Parent.DisposeChildrenV3(deviceInfo, false, false,scanID, ReadCacheIfAvailable, WriteCache);
				return null;
			}

			double lLeft = 0;
			double lTop = 0;
			double lAvailableWidth = 0;
			double lAvailableHeight = 0;

			if (this.ActualWidth == null || this.ActualHeight == null) return null;
			lLeft += deviceInfo.LayoutMeasureX(this.Layout.Padding.Left);
			lTop += deviceInfo.LayoutMeasureY(this.Layout.Padding.Top);
			lAvailableWidth = this.ActualWidth.Value - deviceInfo.LayoutMeasureX(this.Layout.Padding.Left + this.Layout.Padding.Right);
			lAvailableHeight = this.ActualHeight.Value - deviceInfo.LayoutMeasureY(this.Layout.Padding.Top + this.Layout.Padding.Bottom);

			foreach (iWidget lWidget in this.GetChildren())
			{
				lWidget.SetSizeAndPositionV3(lLeft, lTop, lAvailableWidth, lAvailableHeight, deviceInfo, false, false, scanID, ReadCacheIfAvailable, WriteCache);
			}

			return null;
		}
		#endregion

		#region Propriétés : Disponible DesignTime, RunTime, CompilTime

		/// <summary>
		/// Subscribes the new state so its edits restyle the button, then restyles at once. The
		/// normal state also supplies the fallback title, SourceID and icon for the other states.
		/// </summary>
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Category("Button State")]
		public ButtonState NormalState
		{
			get
			{
				return pNormalState;
			}
			set
			{
				pNormalState = value;
				pNormalState.PropertyChanged += new PropertyChangedEventHandler(AnyState_PropertyChanged);
				RedefineButtonStyle();
			}
		}

		/// <summary>
		/// Fires for any property of any of the four states, including edits inside their Style,
		/// even when that state is not the one shown.
		/// </summary>
		private void AnyState_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			RedefineButtonStyle();
		}

		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Category("Button State")]
		public ButtonState DisabledState
		{
			get
			{
				return pDisabledState;
			}
			set
			{
				pDisabledState = value;
				pDisabledState.PropertyChanged += new PropertyChangedEventHandler(AnyState_PropertyChanged);
				RedefineButtonStyle();
			}
		}
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Category("Button State")]
		public ButtonState HighlightedState
		{
			get
			{
				return pHighlightedState;
			}
			set
			{
				pHighlightedState = value;
				pHighlightedState.PropertyChanged += new PropertyChangedEventHandler(AnyState_PropertyChanged);
				RedefineButtonStyle();
			}
		}
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[Category("Button State")]
		public ButtonState SelectedState
		{
			get
			{
				return pSelectedState;
			}
			set
			{
				pSelectedState = value;
				pSelectedState.PropertyChanged += new PropertyChangedEventHandler(AnyState_PropertyChanged);
				RedefineButtonStyle();
			}
		}

		[Category("(Main)")]
		public enumImagePosition ImagePosition
		{
			get
			{
				return pImagePosition;
			}
			set
			{
				// A different value, or the first assignment before any layout has run,
				// re-arranges the grid and raises "ImagePosition".
				bool lChanged = (pImagePosition != value) || (pRequireFirstSet);
				pImagePosition = value;
				if (lChanged)
				{
					RedefineButtonLayout();
					NotifyPropertyChanged("ImagePosition");
				}
			}
		}

		[Category("(Main)")]
		public enumScaleMode IconScale
		{
			get
			{
				return pComponentImage.ScaleMode;
			}
			set
			{
				pComponentImage.ScaleMode = value;
			}
		}

		[Category("(Main)")]
		public Nullable<int> ImageSize
		{
			get
			{
				return pImageSize;
			}
			set
			{
				Nullable<int> lOldValue = pImageSize;
				// A change means the HasValue flags differ or the values differ; comparing
				// GetValueOrDefault alone would treat null and 0 as equal.
				bool lChanged = ((lOldValue.GetValueOrDefault() == value.GetValueOrDefault()) && (lOldValue.HasValue == value.HasValue)) == false;

				pImageSize = value;

				if (lChanged)
				{
					// Null clears the icon's layout width and height; a number sets both to it, so
					// the icon box is square.
					this.pComponentImage.Layout.Width = (pImageSize == null) ? null : (double?)pImageSize;
					this.pComponentImage.Layout.Height = (pImageSize == null) ? null : (double?)pImageSize;

					NotifyPropertyChanged("ImageSize");
				}
			}
		}

		[Category("(Main)")]
		public enumButtonStyle ButtonStyle
		{
			get
			{
				return pButtonStyle;
			}
			set
			{
				// Only a different value re-arranges the grid; the label alignment chosen there
				// survives restyling only for bsImageAndText.
				bool lChanged = pButtonStyle != value;
				pButtonStyle = value;
				if (lChanged)
				{
					RedefineButtonLayout();
					NotifyPropertyChanged("ButtonStyle");
				}
			}
		}
		#endregion

		/// <summary>
		/// reStandard always enables the ripple; reDefault enables it only when the shared default
		/// is reStandard; every other value disables it.
		/// </summary>
		private bool IsRippleEffectEnabled()
		{
			if ((this.pRippleEffect == enumRippleEffect.reDefault) && (pDefaultRippleEffect == enumRippleEffect.reStandard)) return true;
			if (this.pRippleEffect == enumRippleEffect.reStandard) return true;
			return false;
		}

		/// <summary>
		/// An empty Title or SourceID, or a null Icon, in the current state falls back to the
		/// normal state's value. The container, the ripple layer and the label each receive their
		/// own Clone of the state's Style, with different Clone flags, rather than the state's
		/// Style object.
		/// </summary>
		private void RedefineButtonStyle()
		{
			ButtonState lCurrentState = this.GetCurrentState();
			ButtonState lDefaultState = this.pNormalState;

			this.pComponentLabel.MultiLanguage = lCurrentState.MultiLanguage;
			this.pComponentLabel.TextCase = lCurrentState.TextCase;
			this.pComponentLabel.Text = (string.IsNullOrEmpty(lCurrentState.Title)) ? lDefaultState.Title : lCurrentState.Title;
			this.pComponentContainer.Style = lCurrentState.Style.Clone(false, true);
			this.pComponentRippleEffectLayer.Style = lCurrentState.Style.Clone(true, false);
			this.pComponentRippleEffectLayer.IsEnabled = this.IsRippleEffectEnabled();
			// The caption takes the state's text look; beside an icon it keeps the alignment the
			// layout pass gave it.
			TextAlignment lLabelAlignment = this.pComponentLabel.Style.TextAlignment;
			this.pComponentLabel.Style = lCurrentState.Style.Clone(false, true);
			// For text-only or image-only buttons the state's own TextAlignment applies, such as
			// the Center the constructor gives the normal state.
			if (pButtonStyle == enumButtonStyle.bsImageAndText) this.pComponentLabel.Style.TextAlignment = lLabelAlignment;
			this.pComponentImage.SourceID = (string.IsNullOrEmpty(lCurrentState.SourceID)) ? lDefaultState.SourceID : lCurrentState.SourceID;
			this.pComponentImage.Source = (lCurrentState.Icon == null) ? lDefaultState.Icon : lCurrentState.Icon;

			this.pComponentImage.Layout.HorizontalAlignment = HorizontalAlignment.Center;
			this.pComponentImage.Layout.VerticalAlignment = VerticalAlignment.Center;
		}

		/// <summary>
		/// Layout is suspended on the container, grid, image and label while visibility, grid
		/// definitions, cells and alignments change. Only the final container resume passes true.
		/// </summary>
		private void RedefineButtonLayout()
		{
			bool lUseText = false;
			bool lUseImage = false;
			pRequireFirstSet = false;

			pComponentContainer.SuspendLayout();
			pComponentDisposer.SuspendLayout();
			pComponentDisposer.SetContentCenter();
			pComponentImage.SuspendLayout();
			pComponentLabel.SuspendLayout();

			// bsImage shows only the icon, bsText only the caption, bsImageAndText both; any other
			// value collapses both.
			lUseImage = ((pButtonStyle == enumButtonStyle.bsImage) || (pButtonStyle == enumButtonStyle.bsImageAndText));
			lUseText = ((pButtonStyle == enumButtonStyle.bsText) || (pButtonStyle == enumButtonStyle.bsImageAndText));

			this.pComponentImage.Layout.Visibility = lUseImage ? Visibility.Visible : Visibility.Collapse;
			this.pComponentLabel.Layout.Visibility = lUseText ? Visibility.Visible : Visibility.Collapse;

			// With both shown, top and bottom use two Auto rows in one column. Left uses an Auto
			// column for the icon and a Star column for the label, so the label takes the
			// remaining width and its text is aligned toward the icon. Any position other than
			// top, bottom or left is laid out as right.
			if (lUseImage & lUseText)
			{
				//Image en 2ème (ne change rien)
				if (pImagePosition == enumImagePosition.ipTop || (pImagePosition == enumImagePosition.ipBottom))
				{
					this.pComponentDisposer.ColDefinitions.Clear();
					this.pComponentDisposer.RowDefinitions.Clear();
					this.pComponentDisposer.RowDefinitions.Add(new RowDefinition(new GridLength(0, GridLengthType.Auto)));
					this.pComponentDisposer.RowDefinitions.Add(new RowDefinition(new GridLength(0, GridLengthType.Auto)));
					if (pImagePosition == enumImagePosition.ipTop)
					{
						this.pComponentImage.Layout.Row = 0;
						this.pComponentImage.Layout.Col = 0;
						this.pComponentLabel.Layout.Row = 1;
						this.pComponentLabel.Layout.Col = 0;

						this.pComponentLabel.Style.TextAlignment = TextAlignment.Center;
						this.pComponentLabel.Layout.HorizontalAlignment = HorizontalAlignment.Stretch;
					}
					else
					{
						this.pComponentImage.Layout.Row = 1;
						this.pComponentImage.Layout.Col = 0;
						this.pComponentLabel.Layout.Row = 0;
						this.pComponentLabel.Layout.Col = 0;

						this.pComponentLabel.Style.TextAlignment = TextAlignment.Center;
						this.pComponentLabel.Layout.HorizontalAlignment = HorizontalAlignment.Stretch;
					}

				} //Left Right
				else
				{
					this.pComponentDisposer.RowDefinitions.Clear();
					this.pComponentDisposer.ColDefinitions.Clear();
					if (pImagePosition == enumImagePosition.ipLeft)
					{
						this.pComponentDisposer.ColDefinitions.Add(new ColDefinition(new GridLength(0, GridLengthType.Auto)));
						this.pComponentDisposer.ColDefinitions.Add(new ColDefinition(new GridLength(1, GridLengthType.Star)));
					}
					else
					{
						this.pComponentDisposer.ColDefinitions.Add(new ColDefinition(new GridLength(1, GridLengthType.Star)));
						this.pComponentDisposer.ColDefinitions.Add(new ColDefinition(new GridLength(0, GridLengthType.Auto)));
					}

					if (pImagePosition == enumImagePosition.ipLeft)
					{
						this.pComponentImage.Layout.Row = 0;
						this.pComponentImage.Layout.Col = 0;
						this.pComponentLabel.Layout.Row = 0;
						this.pComponentLabel.Layout.Col = 1;

						this.pComponentLabel.Layout.HorizontalAlignment = HorizontalAlignment.Stretch;
						this.pComponentLabel.Style.TextAlignment = TextAlignment.Left;
					}
					else
					{
						this.pComponentImage.Layout.Row = 0;
						this.pComponentImage.Layout.Col = 1;
						this.pComponentLabel.Layout.Row = 0;
						this.pComponentLabel.Layout.Col = 0;

						this.pComponentLabel.Layout.HorizontalAlignment = HorizontalAlignment.Stretch;
						this.pComponentLabel.Style.TextAlignment = TextAlignment.Right;
					}
				}
			}
			else
			{
				// With one child or none, the grid has no definitions, both children sit in cell
				// 0,0, and the grid stretches over the container.
				this.pComponentDisposer.RowDefinitions.Clear();
				this.pComponentDisposer.ColDefinitions.Clear();
				this.pComponentDisposer.Layout.HorizontalAlignment = HorizontalAlignment.Stretch;
				this.pComponentDisposer.Layout.VerticalAlignment = VerticalAlignment.Stretch;
				this.pComponentImage.Layout.Row = 0;
				this.pComponentImage.Layout.Col = 0;
				this.pComponentLabel.Layout.Row = 0;
				this.pComponentLabel.Layout.Col = 0;
				if (lUseImage)
				{
					this.pComponentImage.Layout.HorizontalAlignment = HorizontalAlignment.Center;
					this.pComponentImage.Layout.VerticalAlignment = VerticalAlignment.Center;
				}
			}



			pComponentLabel.ResumeLayout(false);
			pComponentDisposer.ResumeLayout(false);
			pComponentImage.ResumeLayout(false);

			this.pComponentContainer.ResumeLayout(true);
		}

		private void InitAndroid()
		{
			// The Android control is created on the application context and linked back to this
			// widget through AttachedWidget.
			pNativeControl = new com.zalvono.ui.android.controls.EButton(Android.App.Application.Context);

			this.pNativeControl.AttachedWidget = this;
			this.pNativeControl.Click += pNativeControl_Click;
			this.pNativeControl.Touch += pNativeControl_Touch;
		}

		/// <summary>
		/// Raises Click directly when the touch action is Up, a Click handler exists and the button
		/// is not loading.
		/// </summary>
		void pNativeControl_Touch(object sender, Android.Views.View.TouchEventArgs e)
		{
			if (e.Event.Action == Android.Views.MotionEventActions.Up && Click != null && !this.IsLoading) Click(this, EventArgs.Empty);
		}

		/// <summary>
		/// Shared click handler: a click while disabled, while loading, or with no subscriber is
		/// dropped. Otherwise it is logged as "Click" and raised with this button as sender,
		/// whichever child was tapped.
		/// </summary>
		void pNativeControl_Click(object sender, EventArgs e)
		{
			if (this.IsEnabled && !this.IsLoading && Click != null)
			{
				LogEventForAnalytics("Click");
				Click(this, EventArgs.Empty);
			}
		}

		public override void DisableInteraction()
		{
		}

		/// <summary>
		/// Raises LongClick, logged as "LongClick", unless the button is loading; it does not check
		/// IsEnabled.
		/// </summary>
		void pNativeControl_LongClick(object sender, EventArgs e)
		{
			if (!IsLoading && LongClick != null)
			{
				LogEventForAnalytics("LongClick");
				LongClick(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Exposes the Android button created in InitAndroid.
		/// </summary>
		public override IViewBase NativeControl
		{
			get { return this.pNativeControl; }
		}
	}
}
