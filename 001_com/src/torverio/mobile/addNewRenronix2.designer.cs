#line 1 "addNewRenronix2.cs"
using com.zalvono.ui;
using com.zalvono.ui.Widgets;



namespace com.torverio.mobile
{
    partial class addNewRenronix2
    {
        protected com.zalvono.ui.Widgets.TextBox tbPetName;
        protected com.zalvono.ui.Widgets.TextBox tbPetBirthDate;
        protected com.zalvono.ui.Widgets.TextBox tbKind;
        protected com.zalvono.ui.Widgets.TextBox tbBreedtype;
        protected com.zalvono.ui.Widgets.TextBox tbBreed;
        protected com.zalvono.ui.Widgets.TextBox tbGender;
        protected com.zalvono.ui.Widgets.TextBox tbColour;
        protected com.zalvono.ui.Widgets.TextBox tbWhere;

        public addNewRenronix2() : base()

        {
            this.CreateViewComponents();
            
            this.tbPetName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbPetName");
            
            this.tbPetBirthDate = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbPetBirthDate");
            
            this.tbKind = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbKind");
            
            this.tbBreedtype = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbBreedtype");
            
            this.tbBreed = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbBreed");
            
            this.tbGender = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbGender");
            
            this.tbColour = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbColour");
            
            this.tbWhere = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbWhere");
        }
        
        private void CreateViewComponents()
        {
            this.RootView.SuspendLayout();
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.RootView.ClipChildren = true;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0.00000D;
            
            com.zalvono.ui.Widgets.ScrollView _ScrollView = new com.zalvono.ui.Widgets.ScrollView();
            _ScrollView.SuspendLayout();
            _ScrollView.ClipChildren = true;
            _ScrollView.ContentOffsetX = 0;
            _ScrollView.ContentOffsetY = 0;
            _ScrollView.IsLoading = false;
            _ScrollView.CloseKeyboardOnTap = true;
            _ScrollView.LoadingPerc = 0.00000D;
            
            com.zalvono.ui.Widgets.LinearLayout _LinearLayout = new com.zalvono.ui.Widgets.LinearLayout();
            _LinearLayout.SuspendLayout();
            _LinearLayout.ClipChildren = true;
            _LinearLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
            _LinearLayout.IsLoading = false;
            _LinearLayout.CloseKeyboardOnTap = true;
            _LinearLayout.LoadingPerc = 0.00000D;
            
            com.zalvono.ui.Widgets.TextView _TextView = new com.zalvono.ui.Widgets.TextView();
            _TextView.SuspendLayout();
            _TextView.Text = "pet_profile_upcase";
            _TextView.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
            _TextView.NoWrap = false;
            _TextView.MultiLanguage = true;
            _TextView.Layout.Margin.Bottom = 20.00000D;
            _TextView.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextView.Style.ForeColor2 = null;
            _TextView.Style.HintColor = null;
            _TextView.Style.Opacity = 1.00000D;
            _TextView.Style.FontSize = 12;
            _TextView.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            _TextView.ResumeLayout(true);
            
            _LinearLayout.Children.Add(_TextView);
            
            com.zalvono.ui.Widgets.TextBox _TextBox = new com.zalvono.ui.Widgets.TextBox();
            _TextBox.SuspendLayout();
            _TextBox.Text = "";
            _TextBox.Hint = "name";
            _TextBox.IconVisible = true;
            _TextBox.IconSource = null;
            _TextBox.NoWrap = true;
            _TextBox.IsPassword = false;
            _TextBox.HideKeyboard = false;
            _TextBox.MultiLine = false;
            _TextBox.HintMultilanguage = true;
            _TextBox.InputType = com.zalvono.ui.Widgets.enumInputType.itText;
            _TextBox.InstanceName = "tbPetName";
            _TextBox.Layout.Height = 40.00000D;
            _TextBox.Layout.Margin.Bottom = 15.00000D;
            _TextBox.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBox.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextBox.Style.ForeColor2 = null;
            _TextBox.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            _TextBox.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _TextBox.Style.Opacity = 1.00000D;
            _TextBox.Style.FontSize = 10;
            _TextBox.Style.CornerRadius = 20;
            _TextBox.ResumeLayout(true);
            
            _LinearLayout.Children.Add(_TextBox);
            
            com.zalvono.ui.Widgets.TextBox _TextBoxLiteControl_1 = new com.zalvono.ui.Widgets.TextBox();
            _TextBoxLiteControl_1.SuspendLayout();
            _TextBoxLiteControl_1.Text = "";
            _TextBoxLiteControl_1.Hint = "birth_date";
            _TextBoxLiteControl_1.IconVisible = true;
            _TextBoxLiteControl_1.IconSource = null;
            _TextBoxLiteControl_1.NoWrap = true;
            _TextBoxLiteControl_1.IsPassword = false;
            _TextBoxLiteControl_1.HideKeyboard = false;
            _TextBoxLiteControl_1.MultiLine = false;
            _TextBoxLiteControl_1.HintMultilanguage = true;
            _TextBoxLiteControl_1.InputType = com.zalvono.ui.Widgets.enumInputType.itDateShort;
            _TextBoxLiteControl_1.InstanceName = "tbPetBirthDate";
            _TextBoxLiteControl_1.Layout.Height = 40.00000D;
            _TextBoxLiteControl_1.Layout.Margin.Bottom = 15.00000D;
            _TextBoxLiteControl_1.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBoxLiteControl_1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextBoxLiteControl_1.Style.ForeColor2 = null;
            _TextBoxLiteControl_1.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            _TextBoxLiteControl_1.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _TextBoxLiteControl_1.Style.Opacity = 1.00000D;
            _TextBoxLiteControl_1.Style.FontSize = 10;
            _TextBoxLiteControl_1.Style.CornerRadius = 20;
            _TextBoxLiteControl_1.ResumeLayout(true);
            
            _LinearLayout.Children.Add(_TextBoxLiteControl_1);
            
            com.zalvono.ui.Widgets.TextBox _TextBoxLiteControl_2 = new com.zalvono.ui.Widgets.TextBox();
            _TextBoxLiteControl_2.SuspendLayout();
            _TextBoxLiteControl_2.Text = "";
            _TextBoxLiteControl_2.Hint = "kind";
            _TextBoxLiteControl_2.IconVisible = false;
            _TextBoxLiteControl_2.IconSource = null;
            _TextBoxLiteControl_2.NoWrap = true;
            _TextBoxLiteControl_2.IsPassword = false;
            _TextBoxLiteControl_2.HideKeyboard = false;
            _TextBoxLiteControl_2.MultiLine = false;
            _TextBoxLiteControl_2.HintMultilanguage = true;
            _TextBoxLiteControl_2.InputType = com.zalvono.ui.Widgets.enumInputType.itList;
            _TextBoxLiteControl_2.InstanceName = "tbKind";
            _TextBoxLiteControl_2.Layout.Col = 1;
            _TextBoxLiteControl_2.Layout.Height = 40.00000D;
            _TextBoxLiteControl_2.Layout.Margin.Bottom = 15.00000D;
            _TextBoxLiteControl_2.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBoxLiteControl_2.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextBoxLiteControl_2.Style.ForeColor2 = null;
            _TextBoxLiteControl_2.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            _TextBoxLiteControl_2.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _TextBoxLiteControl_2.Style.Opacity = 1.00000D;
            _TextBoxLiteControl_2.Style.FontSize = 10;
            _TextBoxLiteControl_2.Style.CornerRadius = 20;
            _TextBoxLiteControl_2.ResumeLayout(true);
            
            _LinearLayout.Children.Add(_TextBoxLiteControl_2);
            
            com.zalvono.ui.Widgets.TextBox _TextBoxLiteControl_3 = new com.zalvono.ui.Widgets.TextBox();
            _TextBoxLiteControl_3.SuspendLayout();
            _TextBoxLiteControl_3.Text = "";
            _TextBoxLiteControl_3.Hint = "breedtype_not_mandatory";
            _TextBoxLiteControl_3.IconVisible = false;
            _TextBoxLiteControl_3.IconSource = null;
            _TextBoxLiteControl_3.NoWrap = true;
            _TextBoxLiteControl_3.IsPassword = false;
            _TextBoxLiteControl_3.HideKeyboard = false;
            _TextBoxLiteControl_3.MultiLine = false;
            _TextBoxLiteControl_3.HintMultilanguage = true;
            _TextBoxLiteControl_3.InputType = com.zalvono.ui.Widgets.enumInputType.itList;
            _TextBoxLiteControl_3.InstanceName = "tbBreedtype";
            _TextBoxLiteControl_3.Layout.Col = 1;
            _TextBoxLiteControl_3.Layout.Height = 40.00000D;
            _TextBoxLiteControl_3.Layout.Margin.Bottom = 15.00000D;
            _TextBoxLiteControl_3.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBoxLiteControl_3.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextBoxLiteControl_3.Style.ForeColor2 = null;
            _TextBoxLiteControl_3.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            _TextBoxLiteControl_3.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _TextBoxLiteControl_3.Style.Opacity = 1.00000D;
            _TextBoxLiteControl_3.Style.FontSize = 10;
            _TextBoxLiteControl_3.Style.CornerRadius = 20;
            _TextBoxLiteControl_3.ResumeLayout(true);
            
            _LinearLayout.Children.Add(_TextBoxLiteControl_3);
            
            com.zalvono.ui.Widgets.TextBox _TextBoxLiteControl_4 = new com.zalvono.ui.Widgets.TextBox();
            _TextBoxLiteControl_4.SuspendLayout();
            _TextBoxLiteControl_4.Text = "";
            _TextBoxLiteControl_4.Hint = "breed";
            _TextBoxLiteControl_4.IconVisible = false;
            _TextBoxLiteControl_4.IconSource = null;
            _TextBoxLiteControl_4.NoWrap = true;
            _TextBoxLiteControl_4.IsPassword = false;
            _TextBoxLiteControl_4.HideKeyboard = false;
            _TextBoxLiteControl_4.MultiLine = false;
            _TextBoxLiteControl_4.HintMultilanguage = true;
            _TextBoxLiteControl_4.InputType = com.zalvono.ui.Widgets.enumInputType.itList;
            _TextBoxLiteControl_4.InstanceName = "tbBreed";
            _TextBoxLiteControl_4.Layout.Col = 1;
            _TextBoxLiteControl_4.Layout.Height = 40.00000D;
            _TextBoxLiteControl_4.Layout.Margin.Bottom = 15.00000D;
            _TextBoxLiteControl_4.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBoxLiteControl_4.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextBoxLiteControl_4.Style.ForeColor2 = null;
            _TextBoxLiteControl_4.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            _TextBoxLiteControl_4.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _TextBoxLiteControl_4.Style.Opacity = 1.00000D;
            _TextBoxLiteControl_4.Style.FontSize = 10;
            _TextBoxLiteControl_4.Style.CornerRadius = 20;
            _TextBoxLiteControl_4.ResumeLayout(true);
            
            _LinearLayout.Children.Add(_TextBoxLiteControl_4);
            
            com.zalvono.ui.Widgets.TextBox _TextBoxLiteControl_5 = new com.zalvono.ui.Widgets.TextBox();
            _TextBoxLiteControl_5.SuspendLayout();
            _TextBoxLiteControl_5.Text = "";
            _TextBoxLiteControl_5.Hint = "gender_not_mandatory";
            _TextBoxLiteControl_5.IconVisible = false;
            _TextBoxLiteControl_5.IconSource = null;
            _TextBoxLiteControl_5.NoWrap = true;
            _TextBoxLiteControl_5.IsPassword = false;
            _TextBoxLiteControl_5.HideKeyboard = false;
            _TextBoxLiteControl_5.MultiLine = false;
            _TextBoxLiteControl_5.HintMultilanguage = true;
            _TextBoxLiteControl_5.InputType = com.zalvono.ui.Widgets.enumInputType.itList;
            _TextBoxLiteControl_5.InstanceName = "tbGender";
            _TextBoxLiteControl_5.Layout.Height = 40.00000D;
            _TextBoxLiteControl_5.Layout.Margin.Bottom = 15.00000D;
            _TextBoxLiteControl_5.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBoxLiteControl_5.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextBoxLiteControl_5.Style.ForeColor2 = null;
            _TextBoxLiteControl_5.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            _TextBoxLiteControl_5.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _TextBoxLiteControl_5.Style.Opacity = 1.00000D;
            _TextBoxLiteControl_5.Style.FontSize = 10;
            _TextBoxLiteControl_5.Style.CornerRadius = 20;
            _TextBoxLiteControl_5.ResumeLayout(true);
            
            _LinearLayout.Children.Add(_TextBoxLiteControl_5);
            
            com.zalvono.ui.Widgets.TextBox _TextBoxLiteControl_6 = new com.zalvono.ui.Widgets.TextBox();
            _TextBoxLiteControl_6.SuspendLayout();
            _TextBoxLiteControl_6.Text = "";
            _TextBoxLiteControl_6.Hint = "colour_not_mandatory";
            _TextBoxLiteControl_6.IconVisible = false;
            _TextBoxLiteControl_6.IconSource = null;
            _TextBoxLiteControl_6.NoWrap = true;
            _TextBoxLiteControl_6.IsPassword = false;
            _TextBoxLiteControl_6.HideKeyboard = false;
            _TextBoxLiteControl_6.MultiLine = false;
            _TextBoxLiteControl_6.HintMultilanguage = true;
            _TextBoxLiteControl_6.InputType = com.zalvono.ui.Widgets.enumInputType.itList;
            _TextBoxLiteControl_6.InstanceName = "tbColour";
            _TextBoxLiteControl_6.Layout.Col = 1;
            _TextBoxLiteControl_6.Layout.Height = 40.00000D;
            _TextBoxLiteControl_6.Layout.Margin.Bottom = 15.00000D;
            _TextBoxLiteControl_6.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBoxLiteControl_6.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextBoxLiteControl_6.Style.ForeColor2 = null;
            _TextBoxLiteControl_6.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            _TextBoxLiteControl_6.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _TextBoxLiteControl_6.Style.Opacity = 1.00000D;
            _TextBoxLiteControl_6.Style.FontSize = 10;
            _TextBoxLiteControl_6.Style.CornerRadius = 20;
            _TextBoxLiteControl_6.ResumeLayout(true);
            
            _LinearLayout.Children.Add(_TextBoxLiteControl_6);
            
            com.zalvono.ui.Widgets.TextBox _TextBoxLiteControl_7 = new com.zalvono.ui.Widgets.TextBox();
            _TextBoxLiteControl_7.SuspendLayout();
            _TextBoxLiteControl_7.Text = "";
            _TextBoxLiteControl_7.Hint = "living_environment";
            _TextBoxLiteControl_7.IconVisible = false;
            _TextBoxLiteControl_7.IconSource = null;
            _TextBoxLiteControl_7.NoWrap = true;
            _TextBoxLiteControl_7.IsPassword = false;
            _TextBoxLiteControl_7.HideKeyboard = false;
            _TextBoxLiteControl_7.MultiLine = false;
            _TextBoxLiteControl_7.HintMultilanguage = true;
            _TextBoxLiteControl_7.InputType = com.zalvono.ui.Widgets.enumInputType.itList;
            _TextBoxLiteControl_7.InstanceName = "tbWhere";
            _TextBoxLiteControl_7.Layout.Col = 1;
            _TextBoxLiteControl_7.Layout.Height = 40.00000D;
            _TextBoxLiteControl_7.Layout.Margin.Bottom = 100.00000D;
            _TextBoxLiteControl_7.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            _TextBoxLiteControl_7.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            _TextBoxLiteControl_7.Style.ForeColor2 = null;
            _TextBoxLiteControl_7.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            _TextBoxLiteControl_7.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            _TextBoxLiteControl_7.Style.Opacity = 1.00000D;
            _TextBoxLiteControl_7.Style.FontSize = 10;
            _TextBoxLiteControl_7.Style.CornerRadius = 20;
            _TextBoxLiteControl_7.ResumeLayout(true);
            
            _LinearLayout.Children.Add(_TextBoxLiteControl_7);
            _LinearLayout.Layout.Margin.Top = 20.00000D;
            _LinearLayout.Layout.Margin.Right = 20.00000D;
            _LinearLayout.Layout.Margin.Bottom = 20.00000D;
            _LinearLayout.Layout.Margin.Left = 20.00000D;
            _LinearLayout.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            _LinearLayout.ResumeLayout(true);
            
            _ScrollView.Children.Add(_LinearLayout);
            _ScrollView.ResumeLayout(true);
            
            this.RootView.Children.Add(_ScrollView);
            this.CloseKeyboardOnTap = true;
            this.IsLoading = false;
            this.LoadingPerc = 0.00000D;
            this.RootView.ResumeLayout(true);
        }
    }
}
