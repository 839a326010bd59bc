/*
 * Shows a two-button confirmation card whose icon, title, text and button captions all come from a
 * DialogModel. The constructor builds the view tree and looks up the named views. Assigning
 * DataContext stores the model, fills the views on the UI thread and attaches the click handlers
 * again. Confirm runs the model's Confirm action and Cancel its Deny action; either one then
 * dismisses the dialog, but only while a model is held.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{

#region Code Controller

public partial class dialogDoubleButton : CustomWidget
{
	/// <summary>
	/// Same object as base.DataContext, kept typed so the handlers and UpdateUI need no cast.
	/// </summary>
	private DialogModel pItem;

	public override void OnCreate()
	{
		AttachEvents();
	}

	private void AttachEvents()
	{
	}

	public override object DataContext 
	{ 
		get 
		{ 
			return base.DataContext;
		} 
		
		set 
		{ 
			// The value is stored in the base before the cast, so a non-DialogModel value makes
			// the cast throw after the base already holds it and before any handler is attached.
			// The buttons get their handlers only in this setter, so they do nothing until the
			// first assignment.
			base.DataContext = value;
			pItem = (DialogModel)value;
			// A null value reaches UpdateUI, which then leaves the views as they are.
			UpdateUI();

			// Removed first: a dialog shown again while open gets a new model here, and each tap
			// must still run its action once.
			btnConfirm.Click -= BtnConfirm_Click;
			btnConfirm.Click += BtnConfirm_Click;
			btnCancel.Click -= BtnCancel_Click;
			btnCancel.Click += BtnCancel_Click;
		} 
	}

	/// <summary>
	/// Runs Deny when the model has one, then dismisses; with no model the tap leaves the dialog
	/// open.
	/// </summary>
	private void BtnCancel_Click(object sender, EventArgs e)
	{
		if (pItem != null)
		{
			if (pItem.Deny != null)
			{
				pItem.Deny.Invoke();
			}
			Dialog.Dismiss();
		}
	}

	/// <summary>
	/// Same flow as cancel, using the model's Confirm action. Nothing here reads the views, so the
	/// action receives no value from the dialog itself.
	/// </summary>
	private void BtnConfirm_Click(object sender, EventArgs e)
	{
		if (pItem != null)
		{
			if (pItem.Confirm != null)
			{
				pItem.Confirm.Invoke();
			}
			Dialog.Dismiss();
		}
	}

	/// <summary>
	/// All view writes go through RunOnUIThread. pItem is read inside the callback, so it uses
	/// whichever model is current when the callback runs.
	/// </summary>
	private void UpdateUI()
	{
		RunOnUIThread(() =>
		{
			if (pItem == null)
			{
				return;
			}

			// A null or empty ImageRes hides the icon. Otherwise the existing FileReference is
			// reused with only its Path replaced; one is created the first time, because the
			// layout starts with Source null.
			if (!string.IsNullOrEmpty(pItem.ImageRes))
			{
				if (ivIcon.Source == null)
				{
					ivIcon.Source = new FileReference();
				}
				ivIcon.Source.Path = pItem.ImageRes;
				ivIcon.IsVisible = true;
			}
			else
			{
				ivIcon.IsVisible = false;
			}

			// Title, text and captions are copied from the model as given and replace the layout's
			// placeholder strings.
			tvTitle.Text = pItem.Title;
			tvText.Text = pItem.Text;
			btnConfirm.Title = pItem.ConfirmText;
			btnCancel.Title = pItem.DenyText;
		});
	}
}

#endregion

#region UI

public partial class dialogDoubleButton : CustomWidget
{
	protected ImageView ivIcon;
	protected TextView tvTitle;
	protected TextView tvText;
	protected Button btnCancel;
	protected Button btnConfirm;

	/// <summary>
	/// Builds the view tree first, then binds each protected field by InstanceName. These strings
	/// must match the InstanceName values set in CreateViewComponents.
	/// </summary>
	public dialogDoubleButton()
	{
		CreateViewComponents();
    ivIcon = this.FindViewByInstanceName<ImageView>("ivIcon");
    tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
    tvText = this.FindViewByInstanceName<TextView>("tvText");
    btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
    btnConfirm = this.FindViewByInstanceName<Button>("btnConfirm");

	}

	/// <summary>
	/// Builds a rounded card with a vertical stack of icon, title and text, plus a bottom-aligned
	/// two-column button row. Each view is suspended while configured and resumed before it joins
	/// its parent, and RootView is resumed last.
	/// </summary>
	private void CreateViewComponents()
	{
RootView.SuspendLayout();
DesignOptions = new iViewDesignOptions();
DesignOptions.LayoutName = "<Row>";
DesignOptions.DesignWidth = 350;
DesignOptions.DesignHeight = 0;
DesignOptions.DesignOrientation = "Portrait";
IsOnMeasureRunning = false;
LastMeasuredWidth = 0;
LastMeasuredHeight = 0;

RootView.ClipChildren = true;
RootView.IsLoading = false;
RootView.CloseKeyboardOnTap = true;
RootView.LoadingPerc = 0;

var _item1 = new RoundedPanel();
_item1.SuspendLayout();
_item1.ClipChildren = true;
_item1.IsLoading = false;
_item1.CloseKeyboardOnTap = true;
_item1.LoadingPerc = 0;

var _item2 = new LinearLayout();
_item2.SuspendLayout();
_item2.ClipChildren = true;
_item2.Orientation = Orientation.Vertical;
_item2.IsLoading = false;
_item2.CloseKeyboardOnTap = true;
_item2.LoadingPerc = 0;

var _item3 = new ImageView();
_item3.SuspendLayout();
_item3.Source = null;
_item3.RenderBackColor = null;
_item3.ScaleMode = enumScaleMode.smScale;
_item3.InstanceName = "ivIcon";
_item3.Layout.Width = 90;
_item3.Layout.Height = 60;
_item3.Layout.Margin.Top = 10;
_item3.Layout.HorizontalAlignment = HorizontalAlignment.Center;
_item3.Layout.VerticalAlignment = VerticalAlignment.Center;
_item3.Style.ForeColor2 = null;
_item3.Style.HintColor = null;
_item3.Style.Opacity = 1;
_item3.Style.TextAlignment = TextAlignment.Center;
_item3.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
_item3.ResumeLayout(true);
_item2.Children.Add(_item3);

var _item4 = new TextView();
_item4.SuspendLayout();
// "Title", "Testo" and the buttons' "Button" are placeholders that UpdateUI overwrites from the
// model.
_item4.Text = "Title";
_item4.NoWrap = false;
_item4.InstanceName = "tvTitle";
_item4.Layout.Margin.Top = 15;
_item4.Style.ForeColor2 = null;
_item4.Style.HintColor = null;
_item4.Style.Opacity = 1;
_item4.Style.TextAlignment = TextAlignment.Center;
_item4.Style.ClassName = "dialog_title";
_item4.ResumeLayout(true);
_item2.Children.Add(_item4);

var _item5 = new TextView();
_item5.SuspendLayout();
_item5.Text = "Testo";
_item5.NoWrap = false;
_item5.InstanceName = "tvText";
_item5.Layout.Margin.Top = 5;
_item5.Layout.Margin.Bottom = 5;
_item5.Style.ForeColor2 = null;
_item5.Style.HintColor = null;
_item5.Style.Opacity = 1;
_item5.Style.TextAlignment = TextAlignment.Center;
_item5.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
_item5.Style.ClassName = "primary_160_fore";
_item5.Style.FontSize = 8;
_item5.ResumeLayout(true);
_item2.Children.Add(_item5);

_item2.Layout.Margin.Top = 20;
_item2.Layout.Margin.Right = 20;
// The bottom margin of 50 is larger than the 40-high button row, which is aligned to the card's
// bottom.
_item2.Layout.Margin.Bottom = 50;
_item2.Layout.Margin.Left = 20;
_item2.Style.ForeColor2 = null;
_item2.Style.HintColor = null;
_item2.Style.Opacity = 1;
_item2.Style.TextAlignment = TextAlignment.Center;
_item2.ResumeLayout(true);
_item1.Children.Add(_item2);

var _item6 = new GridView();
_item6.SuspendLayout();
_item6.ShowCellGrid = false;
// Equal star columns give each button half the row: Cancel in the first column and Confirm at Col
// 1.
var _item7 = new ColDefinition();
_item7.Width = new GridLength(1, GridLengthType.Star);
_item6.ColDefinitions.Add(_item7);
var _item8 = new ColDefinition();
_item8.Width = new GridLength(1, GridLengthType.Star);
_item6.ColDefinitions.Add(_item8);
_item6.ClipChildren = true;
_item6.IsLoading = false;
_item6.CloseKeyboardOnTap = true;
_item6.LoadingPerc = 0;

var _item9 = new Button();
_item9.SuspendLayout();
_item9.Title = "Button";
_item9.IconMargin.Top = 4;
_item9.IconMargin.Right = 4;
_item9.IconMargin.Bottom = 4;
_item9.IconMargin.Left = 4;
_item9.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
_item9.ContentVerticalAlignment = VerticalAlignment.Stretch;
_item9.State = enumCurrentState.csNormal;
_item9.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
_item9.NormalState.Title = "Button";
_item9.NormalState.Icon = null;
_item9.NormalState.Style.ForeColor = new ARGBColor((byte)255, (byte)255, (byte)255, (byte)255);
_item9.NormalState.Style.ForeColor2 = null;
_item9.NormalState.Style.HintColor = null;
_item9.NormalState.Style.BackColor = new ARGBColor((byte)120, (byte)57, (byte)65, (byte)55);
_item9.NormalState.Style.Opacity = 1;
_item9.NormalState.Style.TextAlignment = TextAlignment.Center;
_item9.DisabledState.Icon = null;
_item9.DisabledState.Style.ForeColor2 = null;
_item9.DisabledState.Style.HintColor = null;
_item9.DisabledState.Style.Opacity = 1;
_item9.HighlightedState.Icon = null;
_item9.HighlightedState.Style.ForeColor2 = null;
_item9.HighlightedState.Style.HintColor = null;
_item9.HighlightedState.Style.Opacity = 1;
_item9.SelectedState.Icon = null;
_item9.SelectedState.Style.ForeColor2 = null;
_item9.SelectedState.Style.HintColor = null;
_item9.SelectedState.Style.Opacity = 1;
_item9.ImagePosition = enumImagePosition.ipTop;
_item9.IconScale = enumScaleMode.smScale;
_item9.ImageSize = 32;
_item9.ButtonStyle = enumButtonStyle.bsText;
_item9.CloseKeyboardOnTap = true;
_item9.IsLoading = false;
_item9.LoadingPerc = 0;
_item9.InstanceName = "btnCancel";
_item9.Layout.Height = 40;
_item9.ResumeLayout(true);
_item6.Children.Add(_item9);

var _item10 = new Button();
_item10.SuspendLayout();
_item10.Title = "Button";
_item10.IconMargin.Top = 4;
_item10.IconMargin.Right = 4;
_item10.IconMargin.Bottom = 4;
_item10.IconMargin.Left = 4;
_item10.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
_item10.ContentVerticalAlignment = VerticalAlignment.Stretch;
_item10.State = enumCurrentState.csNormal;
_item10.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
_item10.NormalState.Title = "Button";
_item10.NormalState.Icon = null;
_item10.NormalState.Style.ForeColor2 = null;
_item10.NormalState.Style.HintColor = null;
_item10.NormalState.Style.Opacity = 1;
_item10.NormalState.Style.TextAlignment = TextAlignment.Left;
_item10.NormalState.Style.ClassName = "primary_fore_secondary_back";
_item10.DisabledState.Icon = null;
_item10.DisabledState.Style.ForeColor2 = null;
_item10.DisabledState.Style.HintColor = null;
_item10.DisabledState.Style.Opacity = 1;
_item10.HighlightedState.Icon = null;
_item10.HighlightedState.Style.ForeColor2 = null;
_item10.HighlightedState.Style.HintColor = null;
_item10.HighlightedState.Style.Opacity = 1;
_item10.SelectedState.Icon = null;
_item10.SelectedState.Style.ForeColor2 = null;
_item10.SelectedState.Style.HintColor = null;
_item10.SelectedState.Style.Opacity = 1;
_item10.ImagePosition = enumImagePosition.ipTop;
_item10.IconScale = enumScaleMode.smScale;
_item10.ImageSize = 32;
_item10.ButtonStyle = enumButtonStyle.bsText;
_item10.CloseKeyboardOnTap = true;
_item10.IsLoading = false;
_item10.LoadingPerc = 0;
_item10.InstanceName = "btnConfirm";
_item10.Layout.Col = 1;
_item10.Layout.Height = 40;
_item10.ResumeLayout(true);
_item6.Children.Add(_item10);

_item6.Layout.Height = 40;
_item6.Layout.VerticalAlignment = VerticalAlignment.Bottom;
_item6.ResumeLayout(true);
_item1.Children.Add(_item6);

_item1.Layout.Margin.Right = 40;
_item1.Layout.Margin.Left = 40;
_item1.Layout.VerticalAlignment = VerticalAlignment.Center;
_item1.Style.ForeColor2 = null;
_item1.Style.HintColor = null;
_item1.Style.BackColor = new ARGBColor((byte)255, (byte)255, (byte)255, (byte)255);
_item1.Style.Opacity = 1;
_item1.Style.CornerRadius = 10;
_item1.RowDynamicHeight = true;
_item1.ResumeLayout(true);
RootView.Children.Add(_item1);




CloseKeyboardOnTap = true;
IsLoading = false;
LoadingPerc = 0;
RootView.ResumeLayout(true);
	}
}

#endregion

}
