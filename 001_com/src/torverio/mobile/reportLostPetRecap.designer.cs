using com.zalvono.ui;
using Android.App;
using Android.Content;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class reportLostPetRecap
	{
		//--Init Code Generation--
		public reportLostPetRecap()
		{
			// The view tree must exist before the lookups below, since each lookup finds a widget
			// by the InstanceName assigned while building it.
			CreateViewComponents();
			// Each lookup string must match an InstanceName in CreateViewComponents exactly, or
			// the field is left without its widget.
			tvSubtitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSubtitle");
			btnEdit = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnEdit");
			btnQrScan = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnQrScan");
			tvDescriptionTitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvDescriptionTitle");
			btnDownloadPoster = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnDownloadPoster");
			btnShare = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnShare");
		}
		
		/// <summary>
		/// Builds the recap screen: a scroll view holding a vertical list with a subtitle, a fixed
		/// description, a divider, edit and QR buttons, a second heading, and poster and share
		/// buttons.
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
		    // Left empty because UpdateUI fills it with a text that includes the pet's name.
		    _i3.Text  = "";
		    _i3.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i3.NoWrap  = false;
		    _i3.AutoSize  = false;
		    // With MultiLanguage on, text and titles on this screen are translation keys, not the
		    // words shown.
		    _i3.MultiLanguage  = true;
		    // Looked up by this name in the constructor; renaming it here means renaming it there
		    // too.
		    _i3.InstanceName = "tvSubtitle";
		    _i3.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 34, 30, 32);
		    _i3.Style.ForeColor2  = null;
		    _i3.Style.HintColor  = null;
		    _i3.Style.Opacity  = 1.0;
		    _i3.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
		    _i3.Style.FontSize  = 9;
		    _i3.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
		    _i3.ResumeLayout (true);
		    _i2.Children .Add( _i3);
		    com.zalvono.ui.Widgets.TextView _i4 = new com.zalvono.ui.Widgets.TextView();
		    _i4.SuspendLayout();
		    // The fixed description is a translation key and never changes after it is built.
		    _i4.Text  = "report_lost_pet_recap_description";
		    _i4.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i4.NoWrap  = false;
		    _i4.AutoSize  = false;
		    _i4.MultiLanguage  = true;
		    // An empty InstanceName is fine here, because no lookup needs this widget.
		    _i4.InstanceName = "";
		    _i4.Layout.Row  = 2;
		    _i4.Layout.Margin.Top  = 12.0;
		    _i4.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 34, 30, 32);
		    _i4.Style.ForeColor2  = null;
		    _i4.Style.HintColor  = null;
		    _i4.Style.Opacity  = 1.0;
		    _i4.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
		    _i4.Style.FontSize  = 7;
		    _i4.ResumeLayout (true);
		    _i2.Children .Add( _i4);
		    // This panel is a one-unit-high divider, not a container, so it has no children.
		    com.zalvono.ui.Widgets.Panel _i5 = new com.zalvono.ui.Widgets.Panel();
		    _i5.SuspendLayout();
		    _i5.ClipChildren  = true;
		    _i5.IsLoading  = false;
		    _i5.CloseKeyboardOnTap  = true;
		    _i5.LoadingPerc  = 0.0;
		    // The height of 1 is what makes the panel draw as a thin line across the list.
		    _i5.Layout.Height  = 1.0;
		    _i5.Layout.Margin.Top  = 20.0;
		    _i5.Style.ForeColor2  = null;
		    _i5.Style.HintColor  = null;
		    _i5.Style.BackColor  = new com.zalvono.ui.ARGBColor(255, 211, 210, 210);
		    _i5.Style.Opacity  = 1.0;
		    _i5.ResumeLayout (true);
		    _i2.Children .Add( _i5);
		    com.zalvono.ui.Widgets.Button _i6 = new com.zalvono.ui.Widgets.Button();
		    _i6.SuspendLayout();
		    // The title is a translation key; it is repeated in NormalState.Title below, so change
		    // both together.
		    _i6.Title  = "report_lost_pet_recap_edit_pet";
		    _i6.IconMargin.Top  = 4.0;
		    _i6.IconMargin.Right  = 4.0;
		    _i6.IconMargin.Bottom  = 4.0;
		    _i6.IconMargin.Left  = 4.0;
		    _i6.ContentHorizontalAlignment  = com.zalvono.ui.HorizontalAlignment.Stretch;
		    _i6.ContentVerticalAlignment  = com.zalvono.ui.VerticalAlignment.Stretch;
		    _i6.State  = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
		    _i6.LoadingAnimationBehavior  = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
		    _i6.NormalState.Title  = "report_lost_pet_recap_edit_pet";
		    _i6.NormalState.MultiLanguage  = true;
		    _i6.NormalState.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i6.NormalState.Icon  = null ;
		    _i6.NormalState.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
		    _i6.NormalState.Style.ForeColor2  = null;
		    _i6.NormalState.Style.HintColor  = null;
		    _i6.NormalState.Style.BackColor  = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
		    _i6.NormalState.Style.Opacity  = 1.0;
		    _i6.NormalState.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
		    _i6.NormalState.Style.FontSize  = 7;
		    _i6.NormalState.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
		    _i6.NormalState.Style.CornerRadius  = 17;
		    _i6.DisabledState.Icon  = null ;
		    _i6.DisabledState.Style.ForeColor2  = null;
		    _i6.DisabledState.Style.HintColor  = null;
		    _i6.DisabledState.Style.Opacity  = 1.0;
		    _i6.HighlightedState.Icon  = null ;
		    _i6.HighlightedState.Style.ForeColor2  = null;
		    _i6.HighlightedState.Style.HintColor  = null;
		    _i6.HighlightedState.Style.Opacity  = 1.0;
		    _i6.SelectedState.Icon  = null ;
		    _i6.SelectedState.Style.ForeColor2  = null;
		    _i6.SelectedState.Style.HintColor  = null;
		    _i6.SelectedState.Style.Opacity  = 1.0;
		    _i6.ImagePosition  = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
		    _i6.IconScale  = com.zalvono.ui.Widgets.enumScaleMode.smScale;
		    _i6.ImageSize  = 32;
		    _i6.ButtonStyle  = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
		    _i6.CloseKeyboardOnTap  = true;
		    _i6.IsLoading  = false;
		    _i6.LoadingPerc  = 0.0;
		    // Matched by the btnEdit lookup; its click raises OnEditLostPet.
		    _i6.InstanceName = "btnEdit";
		    _i6.Layout.Height  = 34.0;
		    _i6.Layout.Margin.Top  = 10.0;
		    _i6.ResumeLayout (true);
		    _i2.Children .Add( _i6);
		    com.zalvono.ui.Widgets.Button _i7 = new com.zalvono.ui.Widgets.Button();
		    _i7.SuspendLayout();
		    // Built visible, but UpdateUI shows it only for the QrTag and Both report types.
		    _i7.Title  = "report_lost_pet_recap_qr_tag";
		    _i7.IconMargin.Top  = 4.0;
		    _i7.IconMargin.Right  = 4.0;
		    _i7.IconMargin.Bottom  = 4.0;
		    _i7.IconMargin.Left  = 4.0;
		    _i7.ContentHorizontalAlignment  = com.zalvono.ui.HorizontalAlignment.Stretch;
		    _i7.ContentVerticalAlignment  = com.zalvono.ui.VerticalAlignment.Stretch;
		    _i7.State  = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
		    _i7.LoadingAnimationBehavior  = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
		    _i7.NormalState.Title  = "report_lost_pet_recap_qr_tag";
		    _i7.NormalState.MultiLanguage  = true;
		    _i7.NormalState.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i7.NormalState.Icon  = null ;
		    _i7.NormalState.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
		    _i7.NormalState.Style.ForeColor2  = null;
		    _i7.NormalState.Style.HintColor  = null;
		    _i7.NormalState.Style.BackColor  = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
		    _i7.NormalState.Style.Opacity  = 1.0;
		    _i7.NormalState.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
		    _i7.NormalState.Style.FontSize  = 7;
		    _i7.NormalState.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
		    _i7.NormalState.Style.CornerRadius  = 17;
		    _i7.DisabledState.Icon  = null ;
		    _i7.DisabledState.Style.ForeColor2  = null;
		    _i7.DisabledState.Style.HintColor  = null;
		    _i7.DisabledState.Style.Opacity  = 1.0;
		    _i7.HighlightedState.Icon  = null ;
		    _i7.HighlightedState.Style.ForeColor2  = null;
		    _i7.HighlightedState.Style.HintColor  = null;
		    _i7.HighlightedState.Style.Opacity  = 1.0;
		    _i7.SelectedState.Icon  = null ;
		    _i7.SelectedState.Style.ForeColor2  = null;
		    _i7.SelectedState.Style.HintColor  = null;
		    _i7.SelectedState.Style.Opacity  = 1.0;
		    _i7.ImagePosition  = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
		    _i7.IconScale  = com.zalvono.ui.Widgets.enumScaleMode.smScale;
		    _i7.ImageSize  = 32;
		    _i7.ButtonStyle  = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
		    _i7.CloseKeyboardOnTap  = true;
		    _i7.IsLoading  = false;
		    _i7.LoadingPerc  = 0.0;
		    // Matched by the btnQrScan lookup; no click handler is attached to it in the widget
		    // code.
		    _i7.InstanceName = "btnQrScan";
		    _i7.Layout.Height  = 34.0;
		    _i7.Layout.Margin.Top  = 10.0;
		    _i7.ResumeLayout (true);
		    _i2.Children .Add( _i7);
		    com.zalvono.ui.Widgets.TextView _i8 = new com.zalvono.ui.Widgets.TextView();
		    _i8.SuspendLayout();
		    // Left empty because UpdateUI fills it with a heading that includes the pet's name.
		    _i8.Text  = "";
		    _i8.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i8.NoWrap  = false;
		    _i8.AutoSize  = false;
		    _i8.MultiLanguage  = true;
		    // Looked up as tvDescriptionTitle; keep this name in step with the constructor.
		    _i8.InstanceName = "tvDescriptionTitle";
		    _i8.Layout.Row  = 8;
		    _i8.Layout.Margin.Top  = 16.0;
		    _i8.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 34, 30, 32);
		    _i8.Style.ForeColor2  = null;
		    _i8.Style.HintColor  = null;
		    _i8.Style.Opacity  = 1.0;
		    _i8.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
		    _i8.Style.FontSize  = 7;
		    _i8.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
		    _i8.ResumeLayout (true);
		    _i2.Children .Add( _i8);
		    com.zalvono.ui.Widgets.Button _i9 = new com.zalvono.ui.Widgets.Button();
		    _i9.SuspendLayout();
		    // Uses the same button style as the rest of the list so all actions look alike.
		    _i9.Title  = "report_lost_pet_recap_download_poster";
		    _i9.IconMargin.Top  = 4.0;
		    _i9.IconMargin.Right  = 4.0;
		    _i9.IconMargin.Bottom  = 4.0;
		    _i9.IconMargin.Left  = 4.0;
		    _i9.ContentHorizontalAlignment  = com.zalvono.ui.HorizontalAlignment.Stretch;
		    _i9.ContentVerticalAlignment  = com.zalvono.ui.VerticalAlignment.Stretch;
		    _i9.State  = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
		    _i9.LoadingAnimationBehavior  = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
		    _i9.NormalState.Title  = "report_lost_pet_recap_download_poster";
		    _i9.NormalState.MultiLanguage  = true;
		    _i9.NormalState.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i9.NormalState.Icon  = null ;
		    _i9.NormalState.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
		    _i9.NormalState.Style.ForeColor2  = null;
		    _i9.NormalState.Style.HintColor  = null;
		    _i9.NormalState.Style.BackColor  = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
		    _i9.NormalState.Style.Opacity  = 1.0;
		    _i9.NormalState.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
		    _i9.NormalState.Style.FontSize  = 7;
		    _i9.NormalState.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
		    _i9.NormalState.Style.CornerRadius  = 17;
		    _i9.DisabledState.Icon  = null ;
		    _i9.DisabledState.Style.ForeColor2  = null;
		    _i9.DisabledState.Style.HintColor  = null;
		    _i9.DisabledState.Style.Opacity  = 1.0;
		    _i9.HighlightedState.Icon  = null ;
		    _i9.HighlightedState.Style.ForeColor2  = null;
		    _i9.HighlightedState.Style.HintColor  = null;
		    _i9.HighlightedState.Style.Opacity  = 1.0;
		    _i9.SelectedState.Icon  = null ;
		    _i9.SelectedState.Style.ForeColor2  = null;
		    _i9.SelectedState.Style.HintColor  = null;
		    _i9.SelectedState.Style.Opacity  = 1.0;
		    _i9.ImagePosition  = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
		    _i9.IconScale  = com.zalvono.ui.Widgets.enumScaleMode.smScale;
		    _i9.ImageSize  = 32;
		    _i9.ButtonStyle  = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
		    _i9.CloseKeyboardOnTap  = true;
		    _i9.IsLoading  = false;
		    _i9.LoadingPerc  = 0.0;
		    // Matched by the btnDownloadPoster lookup; its click opens the poster chooser dialog.
		    _i9.InstanceName = "btnDownloadPoster";
		    _i9.Layout.Height  = 34.0;
		    _i9.Layout.Margin.Top  = 10.0;
		    _i9.ResumeLayout (true);
		    _i2.Children .Add( _i9);
		    com.zalvono.ui.Widgets.Button _i10 = new com.zalvono.ui.Widgets.Button();
		    _i10.SuspendLayout();
		    // Built visible, but UpdateUI hides it unless the report is publicly listed.
		    _i10.Title  = "report_lost_pet_recap_share";
		    _i10.IconMargin.Top  = 4.0;
		    _i10.IconMargin.Right  = 4.0;
		    _i10.IconMargin.Bottom  = 4.0;
		    _i10.IconMargin.Left  = 4.0;
		    _i10.ContentHorizontalAlignment  = com.zalvono.ui.HorizontalAlignment.Stretch;
		    _i10.ContentVerticalAlignment  = com.zalvono.ui.VerticalAlignment.Stretch;
		    _i10.State  = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
		    _i10.LoadingAnimationBehavior  = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
		    _i10.NormalState.Title  = "report_lost_pet_recap_share";
		    _i10.NormalState.MultiLanguage  = true;
		    _i10.NormalState.TextCase  = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
		    _i10.NormalState.Icon  = null ;
		    _i10.NormalState.Style.ForeColor  = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
		    _i10.NormalState.Style.ForeColor2  = null;
		    _i10.NormalState.Style.HintColor  = null;
		    _i10.NormalState.Style.BackColor  = new com.zalvono.ui.ARGBColor(30, 57, 65, 55);
		    _i10.NormalState.Style.Opacity  = 1.0;
		    _i10.NormalState.Style.TextAlignment  = com.zalvono.ui.TextAlignment.Center;
		    _i10.NormalState.Style.FontSize  = 7;
		    _i10.NormalState.Style.FontWeight  = com.zalvono.ui.enumFontWeights.fwBold;
		    _i10.NormalState.Style.CornerRadius  = 17;
		    _i10.DisabledState.Icon  = null ;
		    _i10.DisabledState.Style.ForeColor2  = null;
		    _i10.DisabledState.Style.HintColor  = null;
		    _i10.DisabledState.Style.Opacity  = 1.0;
		    _i10.HighlightedState.Icon  = null ;
		    _i10.HighlightedState.Style.ForeColor2  = null;
		    _i10.HighlightedState.Style.HintColor  = null;
		    _i10.HighlightedState.Style.Opacity  = 1.0;
		    _i10.SelectedState.Icon  = null ;
		    _i10.SelectedState.Style.ForeColor2  = null;
		    _i10.SelectedState.Style.HintColor  = null;
		    _i10.SelectedState.Style.Opacity  = 1.0;
		    _i10.ImagePosition  = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
		    _i10.IconScale  = com.zalvono.ui.Widgets.enumScaleMode.smScale;
		    _i10.ImageSize  = 32;
		    _i10.ButtonStyle  = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
		    _i10.CloseKeyboardOnTap  = true;
		    _i10.IsLoading  = false;
		    _i10.LoadingPerc  = 0.0;
		    // Matched by the btnShare lookup; sharing reads the selected pet's lost report ID.
		    _i10.InstanceName = "btnShare";
		    _i10.Layout.Height  = 34.0;
		    _i10.Layout.Margin.Top  = 10.0;
		    _i10.ResumeLayout (true);
		    _i2.Children .Add( _i10);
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
