/*
 * Hosts a horizontally scrolling list for a HorizontalScroller widget. A RecyclerView with a
 * horizontal LinearLayoutManager sits inside a RelativeLayout that fills this view. LoadData
 * attaches an EHorizontalViewAdapter once and registers this view for item clicks. After that,
 * RefreshData asks the adapter to rebind, and a click copies the index and item into the widget's
 * selection. Sizes are kept in private fields set by OnSizeChanged or the host, and measure and
 * layout apply them exactly instead of following the parent's specs.
 */
using System;
using Android.Content;
using Android.Runtime;
using AndroidX.SwipeRefreshLayout.Widget;
using Android.Util;
using com.zalvono.ui.Widgets;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Graphics;

namespace com.zalvono.ui.android.controls
{
	public class EHorizontalScroller : ViewGroup, IViewBase, EHorizontalViewAdapter.ItemClickListener
	{

		private int pLeft;
		private int pTop;
		private int pWidth;
		private int pHeight;
		int pClipPaddingLeft;
		int pClipPaddingTop;
		int pClipPaddingRight;
		int pClipPaddingBottom;
		private int pNumColumns;
		private Style pStyle;
		private HorizontalScroller pAttachedWidget;

		private RelativeLayout pContainer;
		private RecyclerView pList;
		private LinearLayoutManager pLayoutManagaer;
		private EHorizontalViewAdapter pDataAdapter;

		private Paint painterBorder;
		private Paint painterBackground;

		private enumListViewType pViewType;

		public event System.EventHandler SizeChanged;
		public event System.EventHandler SelectionChanged;

		private bool pPullToIsRefreshEnabled;

		public EHorizontalScroller(Context context) : base(context)
		{
			InitEHorizontalScroller(context);
		}

		public EHorizontalScroller(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			InitEHorizontalScroller(context);
		}


		private void InitEHorizontalScroller(Context context)
		{
			// A ViewGroup skips OnDraw unless this flag is cleared, and OnDraw is where the style
			// background and border are painted.
			SetWillNotDraw(false);
			this.painterBackground = new Paint();
			this.painterBorder = new Paint();

			ViewGroup.LayoutParams layoutParams = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
			pContainer = new RelativeLayout(context);
			pContainer.LayoutParameters = layoutParams;
			pContainer.SetBackgroundColor(Color.Transparent);
			pContainer.SetPadding(0, 0, 0, 0);
			AddView(pContainer);

			RelativeLayout.LayoutParams layoutParams2 = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, RelativeLayout.LayoutParams.MatchParent);
			layoutParams2.SetMargins(0, 0, 0, 0);
			pList = new RecyclerView(context);
			pList.LayoutParameters = layoutParams2;
			pList.SetPadding(0, 0, 0, 0);
			pList.SetBackgroundColor(Color.Transparent);
			pList.VerticalFadingEdgeEnabled = false;
			pList.AnimationCacheEnabled = false;

			// Horizontal orientation, not reversed, so items run left to right.
			this.pLayoutManagaer = new LinearLayoutManager(context, LinearLayoutManager.Horizontal, false);
			pList.SetLayoutManager(pLayoutManagaer);
			pContainer.AddView(pList);
		}


		/// <summary>
		/// Repeated calls keep the first adapter, because it is created, bound and given the click
		/// listener only once.
		/// </summary>
		internal void LoadData()
		{
			if (pDataAdapter == null)
			{
				pDataAdapter = new EHorizontalViewAdapter(this);
				pList.SetAdapter(pDataAdapter);
				pDataAdapter.setClickListener(this);
			}
		}

		public void RefreshData()
		{
			// Does nothing before LoadData, or when the view has no parent, no widget or no parent
			// view, or when the parent is measuring. Otherwise it resets the parent's measure and
			// holds GlobalStopResetLayout true only while the adapter is notified.
			if (pDataAdapter != null)
			{
				if (Parent == null)
					return;

				if (AttachedWidget == null)
					return;

				if (AttachedWidget.ParentView == null)
					return;

				if (AttachedWidget.ParentView.IsOnMeasureRunning)
					return;

				AttachedWidget.ParentView.ResetMeasure();
				AttachedWidget.ParentView.GlobalStopResetLayout = true;
				pDataAdapter.NotifyDataSetChanged();
				AttachedWidget.ParentView.GlobalStopResetLayout = false;
			}
		}

		/// <summary>
		/// A layout request is dropped unless the view has a parent and its widget's parent view
		/// exists and is not measuring. The parent's measure is reset before the request goes up.
		/// </summary>
		public override void RequestLayout()
		{
			if (Parent == null)
				return;

			if (AttachedWidget == null)
				return;

			if (AttachedWidget.ParentView == null)
				return;

			if (AttachedWidget.ParentView.IsOnMeasureRunning)
				return;

			AttachedWidget.ParentView.ResetMeasure();
			base.RequestLayout();
		}

		protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
		{
			pWidth = w;
			pHeight = h;

			if (this.SizeChanged != null)
				SizeChanged(this, EventArgs.Empty);

		}


		protected override void OnDraw(Canvas canvas)
		{
			UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, this.painterBackground);			
			base.OnDraw(canvas);
			UISupport.DoBorderFromStyle(this.AttachedWidget, this, canvas, pStyle, this.painterBorder);
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			// The measured size is the stored pWidth and pHeight whatever the specs say. Each
			// child is measured to exactly that size, so the container and list match this view.
			this.SetMeasuredDimension(pWidth, pHeight);
			this.MeasureChildren(
					MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly),
					MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			for (int i = 0; i < ChildCount; i++)
			{
				var child = GetChildAt(i);

				// Each visible child is laid out over the whole view, so the container covers it.
				if (child.Visibility != ViewStates.Gone)
				{
					child.Layout(0, 0, MeasuredWidth, MeasuredHeight);
				}
			}
		}


		public BaseWidget AttachedWidget
		{
			internal set
			{
				// The cast throws for any widget that is not a HorizontalScroller, so only that
				// widget type can be attached.
				this.pAttachedWidget = (HorizontalScroller)value;
			}
			get
			{
				return this.pAttachedWidget;
			}
		}

		/// <summary>
		/// The setter applies the style's background to the view and keeps the style for OnDraw;
		/// the getter returns null.
		/// </summary>
		public Style Style
		{
			set
			{
				this.pStyle = value;
				UISupport.ApplyBackGroundStyle(this.AttachedWidget, this, this.pStyle);
			}
			get
			{
				return null;
			}
		}


		#region CLIP_BOUNDS

		public int ClipPaddingLeft
		{
			get { return pClipPaddingLeft; }
			set { pClipPaddingLeft = value; }
		}

		public int ClipPaddingRight
		{
			get { return pClipPaddingRight; }
			set { pClipPaddingRight = value; }
		}

		public int ClipPaddingTop
		{
			get { return pClipPaddingTop; }
			set { pClipPaddingTop = value; }
		}
		public int ClipPaddingBottom
		{
			get { return pClipPaddingBottom; }
			set { pClipPaddingBottom = value; }
		}
		#endregion CLIP_BOUNDS


		public int Left
		{
			get
			{
				return pLeft;
			}
			set
			{
				pLeft = value;
			}
		}

		public int Top
		{
			get
			{
				return pTop;
			}
			set
			{
				pTop = value;
			}
		}

		int pTranslateX = 0;
		public int TranslateX
		{
			get { return pTranslateX; }
			set { pTranslateX = value; }
		}

		int pTranslateY = 0;
		public int TranslateY
		{
			get { return pTranslateY; }
			set { pTranslateY = value; }
		}

		/// <summary>
		/// Width and Height hide the Android properties and return the size stored by OnSizeChanged
		/// or by the host; OnMeasure uses the same size.
		/// </summary>
		public int Width
		{
			get
			{
				return pWidth;
			}
			set
			{
				pWidth = value;
			}
		}

		public int Height
		{
			get
			{
				return pHeight;
			}
			set
			{
				pHeight = value;
			}
		}
		public void SuspendLayout()
		{
		}

		public void ResumeLayout(bool NotifyLayoutUpdate)
		{
		}

		public void DisableStandardRecognizers()
		{
		}

		public void DisableInteraction()
		{
		}

		/// <summary>
		/// This is the click callback registered in LoadData. The position must be a valid index
		/// into ItemsSource, and the index is set before the item.
		/// </summary>
		public void onItemClick(View view, int position)
		{
			pAttachedWidget.SelectedIndex = position;
			pAttachedWidget.SelectedItem = pAttachedWidget.ItemsSource[position];
		}

		/// <summary>
		/// Gone maps to Collapse, and so does any unknown Android state; framework values the
		/// setter does not list leave visibility unchanged.
		/// </summary>
		public Visibility ZALVONOVisibility
		{
			get
			{
				switch (Visibility)
				{
					case ViewStates.Visible:
						return com.zalvono.ui.Visibility.Visible;
					case ViewStates.Gone:
						return com.zalvono.ui.Visibility.Collapse;
					case ViewStates.Invisible:
						return com.zalvono.ui.Visibility.Invisible;
					default:
						return com.zalvono.ui.Visibility.Collapse;
				}
			}
			set
			{
				switch (value)
				{
					case com.zalvono.ui.Visibility.Visible:
						Visibility = ViewStates.Visible;
						break;
					case com.zalvono.ui.Visibility.Collapse:
						Visibility = ViewStates.Gone;
						break;
					case com.zalvono.ui.Visibility.Invisible:
						Visibility = ViewStates.Invisible;
						break;
				}
			}
		}
	}
}
