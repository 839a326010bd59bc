using com.zalvono.ui;
using Android.App;
using Android.Content;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class reportLostPetReview
	{
		//--Init Code Generation--
		public reportLostPetReview()
		{
			// The view tree must exist before the lookups below, since each lookup finds a widget
			// by the InstanceName assigned while building it.
			CreateViewComponents();
			// A lookup string must match an InstanceName in CreateViewComponents exactly, or the
			// field is left without its widget.
			tvDescription = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDescription");
			btnPet = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnPet");
			btnUser = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnUser");
		}
		
		/// <summary>
		/// Builds the screen: a scroll view holding a vertical list with the description and two
		/// buttons, one below the other.
		/// </summary>
		void CreateViewComponents()
		{
		    // Layout stays suspended until the closing ResumeLayout, so the tree is laid out once,
		    // after every child has been added.
		    RootView.SuspendLayout();
		    DesignOptions = new com.zalvono.ui.iViewDesignOptions();
		    // The design size below, 320 by 568 in portrait, is the reference the layout values
		    // are given against.
		    DesignOptions.LayoutName = "iPhone5S";
		    DesignOptions.DesignWidth = 320;
		    DesignOptions.DesignHeight = 568;
		    DesignOptions.DesignOrientation = "Portrait";
		    IsOnMeasureRunning = false;
		    LastMeasuredWidth = 0;
		    LastMeasuredHeight = 0;
		    RootView.ClipChildren  = true;
		    RootView.IsLoading  = false;
		    RootView.CloseKeyboardOnTap  = true;
		    RootView.LoadingPerc  = 0.0;
		    com.zalvono.ui.Widgets.ScrollView _i1 = new com.zalvono.ui.Widgets.ScrollView();
		    _i1.SuspendLayout();
		    _i1.ClipChildren  = true;
		    _i1.ContentOffsetX  = 0;
		    _i1.ContentOffsetY  = 0;
		    _i1.IsLoading  = false;
		    _i1.CloseKeyboardOnTap  = true;
		    _i1.LoadingPerc  = 0.0;
		    com.zalvono.ui.Widgets.LinearLayout _i2 = new com.zalvono.ui.Widgets.LinearLayout();
		    _i2.SuspendLayout();
		    _i2.ClipChildren  = true;
		    _i2.Orientation  = com.zalvono.ui.Orientation.Vertical;
		    _i2.IsLoading  = false;
		    _i2.CloseKeyboardOnTap  = true;
		    _i2.LoadingPerc  = 0.0;
		    com.zalvono.ui.Widgets.TextView _i3 = new com.zalvono.ui.Widgets.TextView();
		    _i3.SuspendLayout();
		    // Left empty because UpdateUI fills it with translated text that depends on the report
		    // type.
		    _i3.Text  = "";
		    _i3.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i3.NoWrap  = false;
		    // With MultiLanguage on, text and titles on this screen are translation keys, not the
		    // words shown.
		    _i3.MultiLanguage  = true;
		    // Looked up by this name in the constructor; renaming it here means renaming it there
		    // too.
		    _i3.InstanceName = "tvDescription";
		    _i3.Layout.Row  = 2;
		    _i3.Layout.Margin.Top  = 12.0;
		    _i3.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 34, 30, 32);
		    _i3.Style.ForeColor2  = null;
		    _i3.Style.HintColor  = null;
		    _i3.Style.Opacity  = 1.0;
		    _i3.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Left;
		    _i3.Style.FontSize  = 8;
		    _i3.ResumeLayout (true);
		    _i2.Children .Add( _i3);
		    com.zalvono.ui.Widgets.Button _i4 = new com.zalvono.ui.Widgets.Button();
		    _i4.SuspendLayout();
		    // The title is a translation key; it is repeated in NormalState.Title below, so change
		    // both together.
		    _i4.Title  = "report_lost_pet_review_update_pet";
		    _i4.IconMargin.Top  = 4.0;
		    _i4.IconMargin.Right  = 4.0;
		    _i4.IconMargin.Bottom  = 4.0;
		    _i4.IconMargin.Left  = 4.0;
		    _i4.ContentHorizontalAlignment  = com.zalvono.ui.HorizontalAlignment.Stretch;
		    _i4.ContentVerticalAlignment  = com.zalvono.ui.VerticalAlignment.Stretch;
		    _i4.State  = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
		    _i4.LoadingAnimationBehavior  = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
		    _i4.NormalState.Title  = "report_lost_pet_review_update_pet";
		    _i4.NormalState.MultiLanguage  = true;
		    _i4.NormalState.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i4.NormalState.Icon  = null ;
		    _i4.NormalState.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
		    _i4.NormalState.Style.ForeColor2  = null;
		    _i4.NormalState.Style.HintColor  = null;
		    _i4.NormalState.Style.BackColor  = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
		    _i4.NormalState.Style.Opacity  = 1.0;
		    _i4.NormalState.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
		    _i4.NormalState.Style.FontSize  = 7;
		    _i4.NormalState.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
		    _i4.NormalState.Style.CornerRadius  = 17;
		    _i4.DisabledState.Icon  = null ;
		    _i4.DisabledState.Style.ForeColor2  = null;
		    _i4.DisabledState.Style.HintColor  = null;
		    _i4.DisabledState.Style.Opacity  = 1.0;
		    _i4.HighlightedState.Icon  = null ;
		    _i4.HighlightedState.Style.ForeColor2  = null;
		    _i4.HighlightedState.Style.HintColor  = null;
		    _i4.HighlightedState.Style.Opacity  = 1.0;
		    _i4.SelectedState.Icon  = null ;
		    _i4.SelectedState.Style.ForeColor2  = null;
		    _i4.SelectedState.Style.HintColor  = null;
		    _i4.SelectedState.Style.Opacity  = 1.0;
		    _i4.ImagePosition  = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
		    _i4.IconScale  = com.zalvono.ui.Widgets.enumScaleMode.smScale;
		    _i4.ImageSize  = 32;
		    _i4.ButtonStyle  = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
		    _i4.CloseKeyboardOnTap  = true;
		    _i4.IsLoading  = false;
		    _i4.LoadingPerc  = 0.0;
		    // Matched by the btnPet lookup; its click starts the pet details load.
		    _i4.InstanceName = "btnPet";
		    _i4.Layout.Height  = 34.0;
		    _i4.Layout.Margin.Top  = 10.0;
		    _i4.ResumeLayout (true);
		    _i2.Children .Add( _i4);
		    com.zalvono.ui.Widgets.Button _i5 = new com.zalvono.ui.Widgets.Button();
		    _i5.SuspendLayout();
		    // Same style as the pet button so the two read as a pair of options.
		    _i5.Title  = "report_lost_pet_review_update_user";
		    _i5.IconMargin.Top  = 4.0;
		    _i5.IconMargin.Right  = 4.0;
		    _i5.IconMargin.Bottom  = 4.0;
		    _i5.IconMargin.Left  = 4.0;
		    _i5.ContentHorizontalAlignment  = com.zalvono.ui.HorizontalAlignment.Stretch;
		    _i5.ContentVerticalAlignment  = com.zalvono.ui.VerticalAlignment.Stretch;
		    _i5.State  = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
		    _i5.LoadingAnimationBehavior  = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
		    _i5.NormalState.Title  = "report_lost_pet_review_update_user";
		    _i5.NormalState.MultiLanguage  = true;
		    _i5.NormalState.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i5.NormalState.Icon  = null ;
		    _i5.NormalState.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
		    _i5.NormalState.Style.ForeColor2  = null;
		    _i5.NormalState.Style.HintColor  = null;
		    _i5.NormalState.Style.BackColor  = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
		    _i5.NormalState.Style.Opacity  = 1.0;
		    _i5.NormalState.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
		    _i5.NormalState.Style.FontSize  = 7;
		    _i5.NormalState.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
		    _i5.NormalState.Style.CornerRadius  = 17;
		    _i5.DisabledState.Icon  = null ;
		    _i5.DisabledState.Style.ForeColor2  = null;
		    _i5.DisabledState.Style.HintColor  = null;
		    _i5.DisabledState.Style.Opacity  = 1.0;
		    _i5.HighlightedState.Icon  = null ;
		    _i5.HighlightedState.Style.ForeColor2  = null;
		    _i5.HighlightedState.Style.HintColor  = null;
		    _i5.HighlightedState.Style.Opacity  = 1.0;
		    _i5.SelectedState.Icon  = null ;
		    _i5.SelectedState.Style.ForeColor2  = null;
		    _i5.SelectedState.Style.HintColor  = null;
		    _i5.SelectedState.Style.Opacity  = 1.0;
		    _i5.ImagePosition  = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
		    _i5.IconScale  = com.zalvono.ui.Widgets.enumScaleMode.smScale;
		    _i5.ImageSize  = 32;
		    _i5.ButtonStyle  = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
		    _i5.CloseKeyboardOnTap  = true;
		    _i5.IsLoading  = false;
		    _i5.LoadingPerc  = 0.0;
		    // Matched by the btnUser lookup; its click opens the user profile window.
		    _i5.InstanceName = "btnUser";
		    _i5.Layout.Height  = 34.0;
		    _i5.Layout.Margin.Top  = 10.0;
		    _i5.ResumeLayout (true);
		    _i2.Children .Add( _i5);
		    // The 20 margin on every side pads the whole list inside the scroll view.
		    _i2.Layout.Margin.Top  = 20.0;
		    _i2.Layout.Margin.Right  = 20.0;
		    _i2.Layout.Margin.Bottom  = 20.0;
		    _i2.Layout.Margin.Left  = 20.0;
		    _i2.Layout.VerticalAlignment  = com.zalvono.ui.VerticalAlignment.Top;
		    // Each container resumes only after its children are added, working outward from the
		    // inner list to the root.
		    _i2.ResumeLayout (true);
		    _i1.Children .Add( _i2);
		    _i1.ResumeLayout (true);
		    RootView.Children .Add( _i1);
		    this.CloseKeyboardOnTap  = true;
		    this.IsLoading  = false;
		    this.LoadingPerc  = 0.0;
		    RootView.ResumeLayout (true);
		}
	}
}
