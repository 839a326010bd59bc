/*
 * Shows one hour of activity as a row: a time label plus up to five horizontal bars giving the
 * minutes spent walking, running, playing, resting and sleeping. The constructor builds the whole
 * widget tree in code, then looks up the named widgets into fields. Setting DataContext moves the
 * PropertyChanged subscription from the old data object to the new one and redraws the row through
 * UpdateUI on the UI thread. The data class takes its merge key from the hour of its ID, and Merge
 * swaps in a new Item, which raises PropertyChanged and so refreshes any row bound to it.
 * AlreadyAnimated lives on the data object, not on the row, so bars animate only the first time a
 * given data object is filled.
 */
using System;
using System.IO;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Widgets = com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Each activity ID drives one grid/bar pair: Walk drives gvWalk/pbWalkValue, Run drives
	/// gvRun/pbRunValue, Play drives gvPlay/pbPlayValue, Relax drives gvRest/pbRestValue and Sleep
	/// drives gvSleep/pbSleepValue.
	/// </summary>
	public class rowActivityTimeFocus : CustomWidget
	{
		/// <summary>
		/// These fields are filled in the constructor by name lookup after CreateViewComponents has
		/// built the tree, and each name matches an InstanceName set there. Each gv grid holds the
		/// icon and the bar of one activity, so hiding the grid hides both.
		/// </summary>
		protected com.zalvono.ui.Widgets.GridView gvMain;
		protected com.zalvono.ui.Widgets.TextView tvTime;
		protected com.zalvono.ui.Widgets.LinearLayout lvBars;
		protected com.zalvono.ui.Widgets.GridView gvRun;
		protected com.zalvono.ui.Widgets.ProgressBar pbRunValue;
		protected com.zalvono.ui.Widgets.GridView gvPlay;
		protected com.zalvono.ui.Widgets.ProgressBar pbPlayValue;
		protected com.zalvono.ui.Widgets.GridView gvWalk;
		protected com.zalvono.ui.Widgets.ProgressBar pbWalkValue;
		protected com.zalvono.ui.Widgets.GridView gvRest;
		protected com.zalvono.ui.Widgets.ProgressBar pbRestValue;
		protected com.zalvono.ui.Widgets.GridView gvSleep;
		protected com.zalvono.ui.Widgets.ProgressBar pbSleepValue;

		/// <summary>
		/// The bound data, or null when the row is unbound. Only this object has
		/// PyItem_PropertyChanged attached, and the DataContext setter moves the handler whenever
		/// the field changes.
		/// </summary>
		private DataContext_rowActivityTimeFocus pItem;

		public override void OnCreate()
		{
			this.AttachEvents();
		}

		private void AttachEvents()
		{
			
		}

		public override object DataContext
		{
			get
			{
				return pItem;
			}
			set
			{
				// The cast to object makes this a reference comparison. Assigning the same
				// instance again returns at once, which avoids a second subscription and an extra
				// redraw.
				if ((object)pItem == value) return;

				// The handler on the previous data is detached first, so a reused row stops
				// redrawing when data it no longer shows changes.
				if (pItem != null)
				{
					pItem.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PItem_PropertyChanged);
				}
				// The value must be a DataContext_rowActivityTimeFocus or null, because the
				// explicit cast accepts nothing else.
				pItem = (DataContext_rowActivityTimeFocus)value;

				if (pItem != null)
				{
					pItem.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PItem_PropertyChanged);
					// The first draw happens here, because the new data may never raise
					// PropertyChanged on its own.
					UpdateUI();
				}
				else
				{
					// With no data, only the bars are hidden. tvTime keeps whatever text it last
					// showed.
					this.RunOnUIThread(delegate ()
					{
						gvWalk.IsVisible = false;
						gvRun.IsVisible = false;
						gvPlay.IsVisible = false;
						gvRest.IsVisible = false;
						gvSleep.IsVisible = false;
					});
				}
			}
		}

		/// <summary>
		/// Any property name triggers a full redraw. In this file only the Item setter raises the
		/// event.
		/// </summary>
		private void PItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			UpdateUI();
		}

		/// <summary>
		/// All widget changes are queued through RunOnUIThread, whichever thread set DataContext or
		/// raised PropertyChanged.
		/// </summary>
		private void UpdateUI()
		{
			this.RunOnUIThread(delegate ()
			{
				// pItem is read again inside the delegate because the delegate runs later, and
				// DataContext may have been set to null in the meantime.
				if (pItem == null) return;
				// Only the hour component of the TimeSpan is shown, without zero padding. An ID of
				// 8h30m gives "8:00", and an ID of one day and 2h gives "2:00".
				tvTime.Text = pItem.ID.Hours.ToString() + ":00";

				// Every bar is hidden first, so a bar whose activity is absent from the list stays
				// hidden on a recycled row. A null Item and an empty list are treated alike: all
				// bars stay hidden. AlreadyAnimated is left false then, so the first non-empty data
				// will still animate.
				gvWalk.IsVisible = false;
				gvRun.IsVisible = false;
				gvPlay.IsVisible = false;
				gvRest.IsVisible = false;
				gvSleep.IsVisible = false;
				if (pItem.Item != null && pItem.Item.Activities.Count > 0)
				{
					// All five bars take the same Animated flag before any value is set. The first
					// fill of a data object animates; later redraws of it, for example after
					// Merge, show the new values without animation.
					pbWalkValue.Animated = !pItem.AlreadyAnimated;
					pbRunValue.Animated = !pItem.AlreadyAnimated;
					pbPlayValue.Animated = !pItem.AlreadyAnimated;
					pbRestValue.Animated = !pItem.AlreadyAnimated;
					pbSleepValue.Animated = !pItem.AlreadyAnimated;
					// Bars always appear in the order fixed by lvBars (run, play, walk, rest,
					// sleep), whatever order the list has. If an ID repeats, the later entry wins.
					for (int i = 0; i < pItem.Item.Activities.Count; i++)
					{
						Activity activity = pItem.Item.Activities[i];
						switch (activity.ID)
						{
							case enumActivityID.Walk:
								// A zero value keeps the bar hidden. A non-zero value shows the
								// bar and sets both its length and its caption.
								if (activity.Value == 0)
									gvWalk.IsVisible = false;
								else
								{
									gvWalk.IsVisible = true;
									pbWalkValue.Value = activity.Value;
									// The caption is built from the raw value, so 45 gives "
									// 45min". The leading space separates it from the bar it is
									// attached to.
									pbWalkValue.BarCaption = " " + activity.Value.ToString() + "min";
								}
								break;
							case enumActivityID.Run:
								if (activity.Value == 0)
									gvRun.IsVisible = false;
								else
								{
									gvRun.IsVisible = true;
									pbRunValue.Value = activity.Value;
									pbRunValue.BarCaption = " " + activity.Value.ToString() + "min";
								}
								break;
							case enumActivityID.Play:
								if (activity.Value == 0)
									gvPlay.IsVisible = false;
								else
								{
									gvPlay.IsVisible = true;
									pbPlayValue.Value = activity.Value;
									pbPlayValue.BarCaption = " " + activity.Value.ToString() + "min";
								}
								break;
							// The Relax ID drives the bar named rest. Any ID not matched by a case
							// is skipped without effect.
							case enumActivityID.Relax:
								if (activity.Value == 0)
									gvRest.IsVisible = false;
								else
								{
									gvRest.IsVisible = true;
									pbRestValue.Value = activity.Value;
									pbRestValue.BarCaption = " " + activity.Value.ToString() + "min";
								}
								break;
							case enumActivityID.Sleep:
								if (activity.Value == 0)
									gvSleep.IsVisible = false;
								else
								{
									gvSleep.IsVisible = true;
									pbSleepValue.Value = activity.Value;
									pbSleepValue.BarCaption = " " + activity.Value.ToString() + "min";
								}
								break;
						}
					}
					// The flag is set only after a non-empty list has been drawn. Because it is
					// stored on the data object, a different row later bound to the same object
					// also shows its bars without animation.
					pItem.AlreadyAnimated = true;
				}
			});
		}

		/// <summary>
		/// CreateViewComponents must run before the lookups, because FindViewByInstanceName
		/// searches the tree that it builds.
		/// </summary>
		public rowActivityTimeFocus() : base()
		{
			this.CreateViewComponents();

			// Register Preferred View Components
			this.gvMain = this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvMain");
			this.tvTime = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTime");
			this.lvBars = this.FindViewByInstanceName<com.zalvono.ui.Widgets.LinearLayout>("lvBars");
			this.gvRun = this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvRun");
			this.pbRunValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ProgressBar>("pbRunValue");
			this.gvPlay = this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvPlay");
			this.pbPlayValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ProgressBar>("pbPlayValue");
			this.gvWalk = this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvWalk");
			this.pbWalkValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ProgressBar>("pbWalkValue");
			this.gvRest = this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvRest");
			this.pbRestValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ProgressBar>("pbRestValue");
			this.gvSleep = this.FindViewByInstanceName<com.zalvono.ui.Widgets.GridView>("gvSleep");
			this.pbSleepValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ProgressBar>("pbSleepValue");
		}

		/// <summary>
		/// Builds gvMain: one auto-height row with a 40-unit column and a star column. The first
		/// column holds a 1-wide panel and the time label; lvBars is placed in column 1. Each
		/// control is suspended while it is configured and resumed once its children are added, and
		/// the root is resumed last.
		/// </summary>
		private void CreateViewComponents()
		{
			// Layout of the root stays suspended until the final ResumeLayout, so the whole tree
			// is laid out once rather than as each child is added.
			this.RootView.SuspendLayout();
			this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			this.DesignOptions.LayoutName = "<Row>";
			this.DesignOptions.DesignWidth = 350;
			this.DesignOptions.DesignHeight = 0;
			this.DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.RowDynamicHeight = true;
			this.Style.ForeColor2 = null;
			this.Style.HintColor = null;
			this.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			this.Style.Opacity = 1D;
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = 0D;
			Widgets.GridView _control1 = new Widgets.GridView();
			_control1.SuspendLayout();
			RowDefinition _rdef1 = new RowDefinition(); _rdef1.Height = new GridLength(1D, GridLengthType.Auto);
			_control1.RowDefinitions.Add(_rdef1);
			_control1.ShowCellGrid = false;
			// A fixed 40-unit column for the time label and the 1-wide panel. The star column
			// takes all remaining width for the bars.
			ColDefinition _cdef1 = new ColDefinition(); _cdef1.Width = new GridLength(40D, GridLengthType.DependantPixel);
			_control1.ColDefinitions.Add(_cdef1);
			ColDefinition _cdef2 = new ColDefinition(); _cdef2.Width = new GridLength(1D, GridLengthType.Star);
			_control1.ColDefinitions.Add(_cdef2);
			_control1.ClipChildren = true;
			_control1.IsLoading = false;
			_control1.CloseKeyboardOnTap = true;
			_control1.LoadingPerc = 0D;
			// A panel 1 unit wide with 15 top and bottom margins draws a thin semi-transparent
			// vertical line. No Col is set on it, unlike lvBars, which is placed in column 1.
			Widgets.Panel _control2 = new Widgets.Panel();
			_control2.SuspendLayout();
			_control2.ClipChildren = true;
			_control2.IsLoading = false;
			_control2.CloseKeyboardOnTap = true;
			_control2.LoadingPerc = 0D;
			_control2.Layout.Width = 1D;
			_control2.Layout.Margin.Top = 15D;
			_control2.Layout.Margin.Bottom = 15D;
			_control2.Style.ForeColor2 = null;
			_control2.Style.HintColor = null;
			_control2.Style.BackColor = new ARGBColor(120, 57, 65, 55);
			_control2.Style.Opacity = 1D;
			_control2.ResumeLayout(true);
			_control1.Children.Add(_control2);
			Widgets.TextView _control3 = new Widgets.TextView();
			_control3.SuspendLayout();
			// Placeholder text shown in the designer; UpdateUI overwrites it with the bound hour.
			_control3.Text = "08:00";
			_control3.AutoSize = false;
			_control3.InstanceName = "tvTime";
			_control3.Layout.Height = 20D;
			_control3.Layout.VerticalAlignment = VerticalAlignment.Top;
			_control3.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
			_control3.Style.ForeColor2 = null;
			_control3.Style.HintColor = null;
			_control3.Style.Opacity = 1D;
			_control3.Style.TextAlignment = TextAlignment.Center;
			_control3.Style.FontSize = 7;
			_control3.Style.FontWeight = enumFontWeights.fwBold;
			_control3.ResumeLayout(true);
			_control1.Children.Add(_control3);
			Widgets.LinearLayout _control4 = new Widgets.LinearLayout();
			_control4.SuspendLayout();
			_control4.ClipChildren = true;
			_control4.Orientation = Orientation.Vertical;
			_control4.IsLoading = false;
			_control4.CloseKeyboardOnTap = true;
			_control4.LoadingPerc = 0D;
			// Template for each bar row: a 22-unit column for an 18x18 icon and a star column
			// holding the bar. The row is 18 high with a 4-unit gap below it. The play, walk, rest
			// and sleep rows repeat this layout with their own icon and bar colour.
			Widgets.GridView _control5 = new Widgets.GridView();
			_control5.SuspendLayout();
			_control5.ShowCellGrid = false;
			ColDefinition _cdef3 = new ColDefinition(); _cdef3.Width = new GridLength(22D, GridLengthType.DependantPixel);
			_control5.ColDefinitions.Add(_cdef3);
			ColDefinition _cdef4 = new ColDefinition(); _cdef4.Width = new GridLength(1D, GridLengthType.Star);
			_control5.ColDefinitions.Add(_cdef4);
			_control5.ClipChildren = true;
			_control5.IsLoading = false;
			_control5.CloseKeyboardOnTap = true;
			_control5.LoadingPerc = 0D;
			Widgets.ImageView _control6 = new Widgets.ImageView();
			_control6.SuspendLayout();
			_control6.Source = new com.zalvono.ui.FileReference(); _control6.Source.Path = "Resources\\Icons\\Activity\\run_white.png";
			_control6.RenderBackColor = null;
			_control6.ScaleMode = Widgets.enumScaleMode.smScale;
			_control6.Layout.Width = 18D;
			_control6.Layout.Height = 18D;
			_control6.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			_control6.ResumeLayout(true);
			_control5.Children.Add(_control6);
			Widgets.ProgressBar _control7 = new Widgets.ProgressBar();
			_control7.SuspendLayout();
			// Animated starts true here, but UpdateUI sets it from AlreadyAnimated before each
			// fill.
			_control7.Animated = true;
			_control7.LabelStyle = new com.zalvono.ui.Style(); _control7.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
			_control7.LabelStyle.ForeColor2 = null;
			_control7.LabelStyle.HintColor = null;
			_control7.LabelStyle.Opacity = 1D;
			_control7.LabelStyle.FontSize = 6;
			_control7.BarRatio = 30;
			_control7.BarCaptionSize = 50;
			// The caption is attached to the right of the bar, in the light grey LabelStyle set
			// above.
			_control7.CaptionStyle = Widgets.enumProgressCaptionStyle.csAttachedRight;
			_control7.ProgressStyle = Widgets.enumProgressStyle.pbsRounded;
			_control7.MinValue = 0;
			// The bar scale runs from 0 to 60, so a value of 30 fills half of the bar. Values are
			// written straight from the activity minutes.
			_control7.MaxValue = 60;
			// Bars start at zero, and their grids are shown only once UpdateUI finds a non-zero
			// value.
			_control7.Value = 0;
			_control7.RenderedValue = 0;
			_control7.InstanceName = "pbRunValue";
			_control7.Layout.Col = 1;
			_control7.Layout.Height = 16D;
			_control7.Layout.Margin.Top = 1D;
			_control7.Layout.Margin.Bottom = 1D;
			_control7.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
			_control7.Style.ForeColor2 = null;
			_control7.Style.HintColor = null;
			_control7.Style.Opacity = 1D;
			_control7.ResumeLayout(true);
			_control5.Children.Add(_control7);
			_control5.InstanceName = "gvRun";
			_control5.Layout.Height = 18D;
			_control5.Layout.Margin.Bottom = 4D;
			_control5.ResumeLayout(true);
			_control4.Children.Add(_control5);
			Widgets.GridView _control8 = new Widgets.GridView();
			_control8.SuspendLayout();
			_control8.ShowCellGrid = false;
			ColDefinition _cdef5 = new ColDefinition(); _cdef5.Width = new GridLength(22D, GridLengthType.DependantPixel);
			_control8.ColDefinitions.Add(_cdef5);
			ColDefinition _cdef6 = new ColDefinition(); _cdef6.Width = new GridLength(1D, GridLengthType.Star);
			_control8.ColDefinitions.Add(_cdef6);
			_control8.ClipChildren = true;
			_control8.IsLoading = false;
			_control8.CloseKeyboardOnTap = true;
			_control8.LoadingPerc = 0D;
			Widgets.ImageView _control9 = new Widgets.ImageView();
			_control9.SuspendLayout();
			_control9.Source = new com.zalvono.ui.FileReference(); _control9.Source.Path = "Resources\\Icons\\Activity\\play_white.png";
			_control9.RenderBackColor = null;
			_control9.ScaleMode = Widgets.enumScaleMode.smScale;
			_control9.Layout.Width = 18D;
			_control9.Layout.Height = 18D;
			_control9.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			_control9.ResumeLayout(true);
			_control8.Children.Add(_control9);
			Widgets.ProgressBar _control10 = new Widgets.ProgressBar();
			_control10.SuspendLayout();
			_control10.Animated = true;
			_control10.LabelStyle = new com.zalvono.ui.Style(); _control10.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
			_control10.LabelStyle.ForeColor2 = null;
			_control10.LabelStyle.HintColor = null;
			_control10.LabelStyle.Opacity = 1D;
			_control10.LabelStyle.FontSize = 6;
			_control10.BarRatio = 30;
			_control10.BarCaptionSize = 50;
			_control10.CaptionStyle = Widgets.enumProgressCaptionStyle.csAttachedRight;
			_control10.ProgressStyle = Widgets.enumProgressStyle.pbsRounded;
			_control10.MinValue = 0;
			_control10.MaxValue = 60;
			_control10.Value = 0;
			_control10.RenderedValue = 0;
			_control10.InstanceName = "pbPlayValue";
			_control10.Layout.Col = 1;
			_control10.Layout.Height = 16D;
			_control10.Layout.Margin.Top = 1D;
			_control10.Layout.Margin.Bottom = 1D;
			_control10.Style.ForeColor = new ARGBColor(255, 221, 148, 85);
			_control10.Style.ForeColor2 = null;
			_control10.Style.HintColor = null;
			_control10.Style.Opacity = 1D;
			_control10.ResumeLayout(true);
			_control8.Children.Add(_control10);
			_control8.InstanceName = "gvPlay";
			_control8.Layout.Height = 18D;
			_control8.Layout.Margin.Bottom = 4D;
			_control8.ResumeLayout(true);
			_control4.Children.Add(_control8);
			Widgets.GridView _control11 = new Widgets.GridView();
			_control11.SuspendLayout();
			_control11.ShowCellGrid = false;
			ColDefinition _cdef7 = new ColDefinition(); _cdef7.Width = new GridLength(22D, GridLengthType.DependantPixel);
			_control11.ColDefinitions.Add(_cdef7);
			ColDefinition _cdef8 = new ColDefinition(); _cdef8.Width = new GridLength(1D, GridLengthType.Star);
			_control11.ColDefinitions.Add(_cdef8);
			_control11.ClipChildren = true;
			_control11.IsLoading = false;
			_control11.CloseKeyboardOnTap = true;
			_control11.LoadingPerc = 0D;
			Widgets.ImageView _control12 = new Widgets.ImageView();
			_control12.SuspendLayout();
			_control12.Source = new com.zalvono.ui.FileReference(); _control12.Source.Path = "Resources\\Icons\\Activity\\walk_white.png";
			_control12.RenderBackColor = null;
			_control12.ScaleMode = Widgets.enumScaleMode.smScale;
			_control12.Layout.Width = 18D;
			_control12.Layout.Height = 18D;
			_control12.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			_control12.ResumeLayout(true);
			_control11.Children.Add(_control12);
			Widgets.ProgressBar _control13 = new Widgets.ProgressBar();
			_control13.SuspendLayout();
			_control13.Animated = true;
			_control13.LabelStyle = new com.zalvono.ui.Style(); _control13.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
			_control13.LabelStyle.ForeColor2 = null;
			_control13.LabelStyle.HintColor = null;
			_control13.LabelStyle.Opacity = 1D;
			_control13.LabelStyle.FontSize = 6;
			_control13.BarRatio = 30;
			_control13.BarCaptionSize = 50;
			_control13.CaptionStyle = Widgets.enumProgressCaptionStyle.csAttachedRight;
			_control13.ProgressStyle = Widgets.enumProgressStyle.pbsRounded;
			_control13.MinValue = 0;
			_control13.MaxValue = 60;
			_control13.Value = 0;
			_control13.RenderedValue = 0;
			_control13.InstanceName = "pbWalkValue";
			_control13.Layout.Col = 1;
			_control13.Layout.Height = 16D;
			_control13.Layout.Margin.Top = 1D;
			_control13.Layout.Margin.Bottom = 1D;
			_control13.Style.ForeColor = new ARGBColor(255, 236, 189, 78);
			_control13.Style.ForeColor2 = null;
			_control13.Style.HintColor = null;
			_control13.Style.Opacity = 1D;
			// The walk bar alone also sets a corner radius of 12 on top of the rounded progress
			// style.
			_control13.Style.CornerRadius = 12;
			_control13.ResumeLayout(true);
			_control11.Children.Add(_control13);
			_control11.InstanceName = "gvWalk";
			_control11.Layout.Height = 18D;
			_control11.Layout.Margin.Bottom = 4D;
			_control11.ResumeLayout(true);
			_control4.Children.Add(_control11);
			Widgets.GridView _control14 = new Widgets.GridView();
			_control14.SuspendLayout();
			_control14.ShowCellGrid = false;
			ColDefinition _cdef9 = new ColDefinition(); _cdef9.Width = new GridLength(22D, GridLengthType.DependantPixel);
			_control14.ColDefinitions.Add(_cdef9);
			ColDefinition _cdef10 = new ColDefinition(); _cdef10.Width = new GridLength(1D, GridLengthType.Star);
			_control14.ColDefinitions.Add(_cdef10);
			_control14.ClipChildren = true;
			_control14.IsLoading = false;
			_control14.CloseKeyboardOnTap = true;
			_control14.LoadingPerc = 0D;
			Widgets.ImageView _control15 = new Widgets.ImageView();
			_control15.SuspendLayout();
			_control15.Source = new com.zalvono.ui.FileReference(); _control15.Source.Path = "Resources\\Icons\\Activity\\rest_white.png";
			_control15.RenderBackColor = null;
			_control15.ScaleMode = Widgets.enumScaleMode.smScale;
			_control15.Layout.Width = 18D;
			_control15.Layout.Height = 18D;
			_control15.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			_control15.ResumeLayout(true);
			_control14.Children.Add(_control15);
			Widgets.ProgressBar _control16 = new Widgets.ProgressBar();
			_control16.SuspendLayout();
			_control16.Animated = true;
			_control16.LabelStyle = new com.zalvono.ui.Style(); _control16.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
			_control16.LabelStyle.ForeColor2 = null;
			_control16.LabelStyle.HintColor = null;
			_control16.LabelStyle.Opacity = 1D;
			_control16.LabelStyle.FontSize = 6;
			_control16.BarRatio = 30;
			_control16.BarCaptionSize = 50;
			_control16.CaptionStyle = Widgets.enumProgressCaptionStyle.csAttachedRight;
			_control16.ProgressStyle = Widgets.enumProgressStyle.pbsRounded;
			_control16.MinValue = 0;
			_control16.MaxValue = 60;
			_control16.Value = 0;
			_control16.RenderedValue = 0;
			_control16.InstanceName = "pbRestValue";
			_control16.Layout.Col = 1;
			_control16.Layout.Height = 16D;
			_control16.Layout.Margin.Top = 1D;
			_control16.Layout.Margin.Bottom = 1D;
			_control16.Style.ForeColor = new ARGBColor(255, 119, 198, 173);
			_control16.Style.ForeColor2 = null;
			_control16.Style.HintColor = null;
			_control16.Style.Opacity = 1D;
			_control16.ResumeLayout(true);
			_control14.Children.Add(_control16);
			_control14.InstanceName = "gvRest";
			_control14.Layout.Height = 18D;
			_control14.Layout.Margin.Bottom = 4D;
			_control14.ResumeLayout(true);
			_control4.Children.Add(_control14);
			Widgets.GridView _control17 = new Widgets.GridView();
			_control17.SuspendLayout();
			_control17.ShowCellGrid = false;
			ColDefinition _cdef11 = new ColDefinition(); _cdef11.Width = new GridLength(22D, GridLengthType.DependantPixel);
			_control17.ColDefinitions.Add(_cdef11);
			ColDefinition _cdef12 = new ColDefinition(); _cdef12.Width = new GridLength(1D, GridLengthType.Star);
			_control17.ColDefinitions.Add(_cdef12);
			_control17.ClipChildren = true;
			_control17.IsLoading = false;
			_control17.CloseKeyboardOnTap = true;
			_control17.LoadingPerc = 0D;
			Widgets.ImageView _control18 = new Widgets.ImageView();
			_control18.SuspendLayout();
			_control18.Source = new com.zalvono.ui.FileReference(); _control18.Source.Path = "Resources\\Icons\\Activity\\sleep_white.png";
			_control18.RenderBackColor = null;
			_control18.ScaleMode = Widgets.enumScaleMode.smScale;
			_control18.Layout.Width = 18D;
			_control18.Layout.Height = 18D;
			_control18.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			_control18.ResumeLayout(true);
			_control17.Children.Add(_control18);
			Widgets.ProgressBar _control19 = new Widgets.ProgressBar();
			_control19.SuspendLayout();
			_control19.Animated = true;
			_control19.LabelStyle = new com.zalvono.ui.Style(); _control19.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
			_control19.LabelStyle.ForeColor2 = null;
			_control19.LabelStyle.HintColor = null;
			_control19.LabelStyle.Opacity = 1D;
			_control19.LabelStyle.FontSize = 6;
			_control19.BarRatio = 30;
			_control19.BarCaptionSize = 50;
			_control19.CaptionStyle = Widgets.enumProgressCaptionStyle.csAttachedRight;
			_control19.ProgressStyle = Widgets.enumProgressStyle.pbsRounded;
			_control19.MinValue = 0;
			_control19.MaxValue = 60;
			_control19.Value = 0;
			_control19.RenderedValue = 0;
			_control19.InstanceName = "pbSleepValue";
			_control19.Layout.Col = 1;
			_control19.Layout.Height = 16D;
			_control19.Layout.Margin.Top = 1D;
			_control19.Layout.Margin.Bottom = 1D;
			_control19.Style.ForeColor = new ARGBColor(255, 83, 109, 55);
			_control19.Style.ForeColor2 = null;
			_control19.Style.HintColor = null;
			_control19.Style.Opacity = 1D;
			_control19.ResumeLayout(true);
			_control17.Children.Add(_control19);
			_control17.InstanceName = "gvSleep";
			_control17.Layout.Height = 18D;
			_control17.Layout.Margin.Bottom = 4D;
			_control17.ResumeLayout(true);
			_control4.Children.Add(_control17);
			// The bar stack sits in the star column and is aligned to the top, so when only a few
			// bars are visible they stay level with the time label.
			_control4.InstanceName = "lvBars";
			_control4.Layout.Col = 1;
			_control4.Layout.Margin.Top = 5D;
			_control4.Layout.Margin.Bottom = 5D;
			_control4.Layout.VerticalAlignment = VerticalAlignment.Top;
			_control4.ResumeLayout(true);
			_control1.Children.Add(_control4);
			_control1.InstanceName = "gvMain";
			// Horizontal margins of 20 on each side inset the whole row content from the row
			// edges.
			_control1.Layout.Margin.Right = 20D;
			_control1.Layout.Margin.Left = 20D;
			_control1.ResumeLayout(true);
			this.RootView.Children.Add(_control1);
			this.RootView.Style.ForeColor2 = null;
			this.RootView.Style.HintColor = null;
			this.RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			this.RootView.Style.Opacity = 1D;
			this.RootView.RowDynamicHeight = true;
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = 0D;
			this.RootView.ResumeLayout(true);
		}
	}

	/// <summary>
	/// Per-hour data for one row. Beyond holding the data, it raises PropertyChanged when Item is
	/// replaced and supplies the key and merge logic used by IMergeableItem.
	/// </summary>
	public class DataContext_rowActivityTimeFocus : IMergeableItem, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for Item, kept so that the setter can raise a notification.
		/// </summary>
		private ActivityHour pItem;

		/// <summary>
		/// Only the Hours component is read, both for the label and for the merge key; minutes and
		/// days are ignored.
		/// </summary>
		public TimeSpan ID { get; set; }

		/// <summary>
		/// Set by the row after the first non-empty draw. Changing it raises no notification, so it
		/// never triggers a redraw.
		/// </summary>
		public bool AlreadyAnimated { get; set; }

		public ActivityHour Item
		{
			get { return pItem; }
			// The notification is raised even when the same ActivityHour is assigned again, so
			// reassigning it still redraws the bound row.
			set
			{
				pItem = value;
				NotifyPropertyChanged("Item");
			}
		}

		/// <summary>
		/// Objects whose IDs share an hour component have equal keys. For example, 8:00, 8:45 and
		/// one day plus 8h all give "8".
		/// </summary>
		public string MergeableKey
		{
			get { return this.ID.Hours.ToString(); }
		}

		/// <summary>
		/// At construction no handler is attached yet, so setting Item raises nothing that any row
		/// can receive.
		/// </summary>
		public DataContext_rowActivityTimeFocus(TimeSpan ID, ActivityHour Item)
		{
			this.ID = ID;
			AlreadyAnimated = false;
			this.Item = Item;
		}

		/// <summary>
		/// Copies only Item from the new object. ID and AlreadyAnimated are kept, so a merged row
		/// redraws with the new values without animation.
		/// </summary>
		public bool Merge(IMergeableItem newItem)
		{
			// A null newItem or an object of another type fails the is test, and then false is
			// returned and nothing changes.
			if (newItem is DataContext_rowActivityTimeFocus)
			{
				this.Item = ((DataContext_rowActivityTimeFocus)newItem).Item;
				return true;
			}
			return false;
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The event is raised only when at least one handler is attached. The name given is passed
		/// through unchanged to the handlers.
		/// </summary>
		internal void NotifyPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
	}
}
