/*
 * Shows a modal picker where the user drags a circular angle selector to choose a sound duration,
 * then confirms or cancels. The constructor builds the view tree and looks up the named views.
 * OnCreate fetches the client and wires the two buttons, and assigning a DialogModel to
 * DataContext adds the selector and shows its first reading. Each change of the selector's
 * EndAngle goes through UpdateTime, which turns the angle into whole seconds held in pSeconds and
 * writes the label. Confirm copies pSeconds into the client's workspace state before running the
 * model's Confirm action, while Cancel only runs Deny.
 */
using System;
using Android.Media;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Newtonsoft.Json;

namespace com.torverio.mobile
{
#region Code Controller

public partial class dialogChoseSoundDuration : CustomWidget
{
  
	/// <summary>
	/// Set once in OnCreate and read only by BtnConfirm_Click, which writes the chosen duration
	/// into its workspace state.
	/// </summary>
	private KMClient pKMClient;
	/// <summary>
	/// Model given through DataContext; while it is null both button handlers do nothing, and the
	/// dialog is not even dismissed.
	/// </summary>
	private DialogModel pItem;

	/// <summary>
	/// The client is fetched before the buttons are wired, so the confirm handler already has it by
	/// the time any tap can reach it.
	/// </summary>
	public override void OnCreate()
	{
		pKMClient = KMCore.GetClient();

		AttachEvents();
	}

	private void AttachEvents()
	{
		btnCancel.Click += BtnCancel_Click;
		btnConfirm.Click += BtnConfirm_Click;
	}

	/// <summary>
	/// The duration is written only when the model has a Confirm action, and it is written before
	/// that action runs, so the action already sees the new value in SelectedSoundDurationSec. The
	/// dialog is dismissed whenever a model is present, whether or not it has a Confirm action.
	/// </summary>
	private void BtnConfirm_Click(object sender, EventArgs e)
	{
		if (pItem != null)
		{
			if (pItem.Confirm != null)
			{
				pKMClient.WorkSpace.SelectedPetRenronix.State.SelectedSoundDurationSec = pSeconds;
				pItem.Confirm.Invoke();
			}
			Dialog.Dismiss();
		}
	}

	/// <summary>
	/// Runs Deny if the model has one and dismisses the dialog; unlike confirm it stores nothing,
	/// so the workspace duration keeps whatever value it had.
	/// </summary>
	private void BtnCancel_Click(object sender, EventArgs e)
	{
		if (pItem !=null)
		{
			if (pItem.Deny != null)
			{
				pItem.Deny.Invoke();
			}
			Dialog.Dismiss();
		}
	}

	public override object DataContext 
	{ 
		get 
		{ 
			return pItem; 
		} 
		
		// The cast throws for a non-null value that is not a DialogModel. A null value clears
		// pItem and skips the selector build, leaving both buttons inert.
		set 
		{ 
			pItem = (DialogModel)value;

			if (pItem != null)
			{
				UpdateSelectorWidget();
			}
		} 
	}

	/// <summary>
	/// Indicator created in UpdateSelectorWidget; its EndAngle is the raw input that UpdateTime
	/// converts to seconds.
	/// </summary>
	private AngleIndicatorSelector selectorCircle;
	/// <summary>
	/// Last computed duration in seconds. It starts at 5, the same floor UpdateTime applies, so a
	/// confirm before any reading has been computed stores that minimum.
	/// </summary>
	private int pSeconds = 5;

	/// <summary>
	/// Builds a new single-value selector on every non-null DataContext assignment and adds it to
	/// durationSelector's Indicators. It then calls UpdateTime so the label shows the duration for
	/// the starting angle instead of the layout's placeholder text.
	/// </summary>
	private void UpdateSelectorWidget()
	{
		selectorCircle = new AngleIndicatorSelector();
		selectorCircle.ID = "duration";
		selectorCircle.SelectorType = enumSelectorType.SingleValue;
		selectorCircle.StartAngle = 0;
		selectorCircle.OuterRadius = 100;
		selectorCircle.InnerRadius = 70;
		selectorCircle.DrawDivision = true;
		selectorCircle.ColorAreaAfterValues = true;
		selectorCircle.ColorAreaPreviousValues = true;
		selectorCircle.Style = new Style();
		selectorCircle.Style.BackColor = ColorsUtils.Orange.WithAlpha(100);
		selectorCircle.Style.ForeColor = ColorsUtils.Orange;
		selectorCircle.Style.BorderColor = ColorsUtils.Orange;
		selectorCircle.TrackStyle = new Style();
		// ARGBColor takes alpha first, so the alpha of 0 here makes the track border fully
		// transparent.
		selectorCircle.TrackStyle.BorderColor = new ARGBColor(0, 255, 255, 255);

		selectorCircle.DivisionAndAreaStyle = new Style();
		selectorCircle.DivisionAndAreaStyle.BackColor = ColorsUtils.Platinum.WithAlpha(100);
		selectorCircle.DivisionAndAreaStyle.ForeColor = ColorsUtils.Orange.WithAlpha(100);
		selectorCircle.DivisionAndAreaStyle.BorderColor = ColorsUtils.Orange;

		// Subscribed before UpdateTime runs, so every later EndAngle change keeps both the label
		// and pSeconds current.
		selectorCircle.PropertyChanged += SelectorCircle_PropertyChanged;

		durationSelector.Indicators.Add(selectorCircle);
		UpdateTime();
	}

	/// <summary>
	/// Only a change whose name is the string "EndAngle" triggers a recompute; changes to any other
	/// selector property are ignored.
	/// </summary>
	private void SelectorCircle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		if (e.PropertyName == "EndAngle")
		{
			UpdateTime();
		}
	}

	/// <summary>
	/// All work runs inside RunOnUIThread because it writes tvDuration. pSeconds is assigned in the
	/// same callback, so it reflects the angle only once that callback has run.
	/// </summary>
	private void UpdateTime()
	{
		{
			RunOnUIThread(() => {

				// The cast drops any fraction of the angle before it is scaled.
				int valore = (int)selectorCircle.EndAngle;
				// The factor turns the angle into seconds. For example, an EndAngle of 360 gives
				// 255 s, 90 gives 63.75 rounded to 64 s, and 80 gives 56.67 rounded to 57 s.
				pSeconds = (int)Math.Round(0.7083333f * valore);
				// Angles from 0 through 6 scale to 4 s or less and are lifted to 5 s; 7 already
				// gives 4.96, which rounds to 5.
				if (pSeconds < 5)
				{
					pSeconds = 5;
				}
				TimeSpan timeSpan = TimeSpan.FromSeconds(pSeconds);
				// Below one minute only seconds are shown, so 57 gives "57s". From 60 up, the
				// TimeSpan minute and second components are used, so 64 gives "1m 4s" and 255
				// gives "4m 15s".
				if (pSeconds< 60)
				{
					tvDuration.Text = timeSpan.Seconds.ToString()+"s";
				}
				else
				{
					tvDuration.Text = timeSpan.Minutes.ToString() + "m "+ timeSpan.Seconds.ToString() + "s";
				}
			});
		}
	}
}

#endregion

#region UI

public partial class dialogChoseSoundDuration : CustomWidget
{
	protected TextView tvDuration;
	protected AngleIndicator durationSelector;
	protected Button btnCancel;
	protected Button btnConfirm;

	/// <summary>
	/// Builds the view tree first, then binds each protected field by InstanceName. These strings
	/// must match the InstanceName values set in CreateViewComponents, and the lookups only work
	/// after that method has run.
	/// </summary>
	public dialogChoseSoundDuration()
	{
		CreateViewComponents();
    tvDuration = this.FindViewByInstanceName<TextView>("tvDuration");
    durationSelector = this.FindViewByInstanceName<AngleIndicator>("durationSelector");
    btnCancel = this.FindViewByInstanceName<Button>("btnCancel");
    btnConfirm = this.FindViewByInstanceName<Button>("btnConfirm");

	}

	/// <summary>
	/// Builds the whole layout between one SuspendLayout/ResumeLayout pair on RootView. Each child
	/// is likewise suspended while it is configured and resumed before it joins its parent. The
	/// tree is a rounded card holding a vertical stack: a heading, a subtitle, a panel with the
	/// duration labels and the angle indicator, and a two-column button row.
	/// </summary>
	private void CreateViewComponents()
	{
RootView.SuspendLayout();
DesignOptions = new iViewDesignOptions();
DesignOptions.LayoutName = "iPhone5S";
DesignOptions.DesignWidth = 320;
DesignOptions.DesignHeight = 568;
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
_item2.Orientation = com.zalvono.ui.Orientation.Vertical;
_item2.IsLoading = false;
_item2.CloseKeyboardOnTap = true;
_item2.LoadingPerc = 0;

var _item3 = new TextView();
_item3.SuspendLayout();
_item3.Text = "sound_function";
_item3.TextCase = enumTextCase.tcUpper;
_item3.AutoSize = false;
_item3.MultiLanguage = true;
_item3.Layout.Margin.Top = 10;
_item3.Layout.Margin.Bottom = 3;
_item3.Style.ForeColor2 = null;
_item3.Style.HintColor = null;
_item3.Style.Opacity = 1;
_item3.Style.TextAlignment = TextAlignment.Center;
_item3.Style.ClassName = "primary_255_fore";
_item3.Style.FontSize = 10;
_item3.Style.FontWeight = enumFontWeights.fwBold;
_item3.ResumeLayout(true);
_item2.Children.Add(_item3);

var _item4 = new TextView();
_item4.SuspendLayout();
_item4.Text = "sound_function_duration";
_item4.NoWrap = false;
_item4.AutoSize = false;
_item4.MultiLanguage = true;
_item4.Style.ForeColor2 = null;
_item4.Style.HintColor = null;
_item4.Style.Opacity = 1;
_item4.Style.TextAlignment = TextAlignment.Center;
_item4.Style.ClassName = "primary_160_fore";
_item4.Style.FontSize = 7;
_item4.ResumeLayout(true);
_item2.Children.Add(_item4);

var _item5 = new Panel();
_item5.SuspendLayout();
_item5.ClipChildren = true;
_item5.IsLoading = false;
_item5.CloseKeyboardOnTap = true;
_item5.LoadingPerc = 0;

var _item6 = new LinearLayout();
_item6.SuspendLayout();
_item6.ClipChildren = true;
_item6.Orientation = com.zalvono.ui.Orientation.Vertical;
_item6.IsLoading = false;
_item6.CloseKeyboardOnTap = true;
_item6.LoadingPerc = 0;

var _item7 = new TextView();
_item7.SuspendLayout();
_item7.Text = "evo_duration";
_item7.NoWrap = false;
_item7.AutoSize = false;
_item7.MultiLanguage = true;
_item7.Style.ForeColor = new ARGBColor((byte)255, (byte)57, (byte)65, (byte)55);
_item7.Style.ForeColor2 = null;
_item7.Style.HintColor = null;
_item7.Style.Opacity = 1;
_item7.Style.TextAlignment = TextAlignment.Center;
_item7.Style.FontSize = 7;
_item7.ResumeLayout(true);
_item6.Children.Add(_item7);

var _item8 = new TextView();
_item8.SuspendLayout();
// Placeholder text, replaced by the first UpdateTime run once a model is assigned.
_item8.Text = "0m 0s";
_item8.AutoSize = false;
_item8.InstanceName = "tvDuration";
_item8.Style.ForeColor = new ARGBColor((byte)255, (byte)57, (byte)65, (byte)55);
_item8.Style.ForeColor2 = null;
_item8.Style.HintColor = null;
_item8.Style.Opacity = 1;
_item8.Style.TextAlignment = TextAlignment.Center;
_item8.Style.FontSize = 10;
_item8.ResumeLayout(true);
_item6.Children.Add(_item8);

_item6.Layout.Col = 1;
_item6.Layout.VerticalAlignment = VerticalAlignment.Center;
_item6.ResumeLayout(true);
_item5.Children.Add(_item6);

var _item9 = new AngleIndicator();
_item9.SuspendLayout();
_item9.ChangeValueOnTouchUp = true;
// UpdateSelectorWidget adds its selector to this view's Indicators through the durationSelector
// field bound to this name.
_item9.InstanceName = "durationSelector";
_item9.Layout.Width = 200;
_item9.Layout.Height = 200;
_item9.Style.ForeColor = new ARGBColor((byte)255, (byte)255, (byte)213, (byte)66);
_item9.Style.ForeColor2 = null;
_item9.Style.HintColor = null;
_item9.Style.BackColor = new ARGBColor((byte)0, (byte)255, (byte)255, (byte)255);
_item9.Style.Opacity = 1;
_item9.ResumeLayout(true);
_item5.Children.Add(_item9);

_item5.Layout.Margin.Top = 15;
_item5.Layout.Margin.Right = 10;
_item5.Layout.Margin.Bottom = 15;
_item5.Layout.Margin.Left = 10;
_item5.ResumeLayout(true);
_item2.Children.Add(_item5);

var _item10 = new GridView();
_item10.SuspendLayout();
_item10.ShowCellGrid = false;
// Two star columns of weight 1 split the row into equal halves. Cancel sits in the default first
// column and Confirm at Col 1.
var _item11 = new ColDefinition();
_item11.Width = new GridLength(1, GridLengthType.Star);
_item10.ColDefinitions.Add(_item11);
var _item12 = new ColDefinition();
_item12.Width = new GridLength(1, GridLengthType.Star);
_item10.ColDefinitions.Add(_item12);
_item10.ClipChildren = true;
_item10.IsLoading = false;
_item10.CloseKeyboardOnTap = true;
_item10.LoadingPerc = 0;

var _item13 = new Button();
_item13.SuspendLayout();
_item13.Title = "evo_cancel";
_item13.IconMargin.Top = 4;
_item13.IconMargin.Right = 4;
_item13.IconMargin.Bottom = 4;
_item13.IconMargin.Left = 4;
_item13.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
_item13.ContentVerticalAlignment = VerticalAlignment.Stretch;
_item13.State = enumCurrentState.csNormal;
_item13.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
_item13.NormalState.Title = "evo_cancel";
_item13.NormalState.MultiLanguage = true;
_item13.NormalState.Icon = null;
_item13.NormalState.Style.ForeColor = new ARGBColor((byte)255, (byte)255, (byte)255, (byte)255);
_item13.NormalState.Style.ForeColor2 = null;
_item13.NormalState.Style.HintColor = null;
_item13.NormalState.Style.BackColor = new ARGBColor((byte)120, (byte)57, (byte)65, (byte)55);
_item13.NormalState.Style.Opacity = 1;
_item13.NormalState.Style.TextAlignment = TextAlignment.Center;
_item13.DisabledState.Icon = null;
_item13.DisabledState.Style.ForeColor2 = null;
_item13.DisabledState.Style.HintColor = null;
_item13.DisabledState.Style.Opacity = 1;
_item13.HighlightedState.Icon = null;
_item13.HighlightedState.Style.ForeColor2 = null;
_item13.HighlightedState.Style.HintColor = null;
_item13.HighlightedState.Style.Opacity = 1;
_item13.SelectedState.Icon = null;
_item13.SelectedState.Style.ForeColor2 = null;
_item13.SelectedState.Style.HintColor = null;
_item13.SelectedState.Style.Opacity = 1;
_item13.ImagePosition = enumImagePosition.ipTop;
_item13.IconScale = enumScaleMode.smScale;
_item13.ImageSize = 32;
_item13.ButtonStyle = enumButtonStyle.bsText;
_item13.CloseKeyboardOnTap = true;
_item13.IsLoading = false;
_item13.LoadingPerc = 0;
_item13.InstanceName = "btnCancel";
_item13.Layout.Height = 40;
_item13.ResumeLayout(true);
_item10.Children.Add(_item13);

var _item14 = new Button();
_item14.SuspendLayout();
_item14.Title = "evo_activate";
_item14.IconMargin.Top = 4;
_item14.IconMargin.Right = 4;
_item14.IconMargin.Bottom = 4;
_item14.IconMargin.Left = 4;
_item14.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
_item14.ContentVerticalAlignment = VerticalAlignment.Stretch;
_item14.State = enumCurrentState.csNormal;
_item14.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
_item14.NormalState.Title = "evo_activate";
_item14.NormalState.MultiLanguage = true;
_item14.NormalState.Icon = null;
_item14.NormalState.Style.ForeColor2 = null;
_item14.NormalState.Style.HintColor = null;
_item14.NormalState.Style.Opacity = 1;
_item14.NormalState.Style.TextAlignment = TextAlignment.Left;
_item14.NormalState.Style.ClassName = "primary_fore_secondary_back";
_item14.DisabledState.Icon = null;
_item14.DisabledState.Style.ForeColor2 = null;
_item14.DisabledState.Style.HintColor = null;
_item14.DisabledState.Style.Opacity = 1;
_item14.HighlightedState.Icon = null;
_item14.HighlightedState.Style.ForeColor2 = null;
_item14.HighlightedState.Style.HintColor = null;
_item14.HighlightedState.Style.Opacity = 1;
_item14.SelectedState.Icon = null;
_item14.SelectedState.Style.ForeColor2 = null;
_item14.SelectedState.Style.HintColor = null;
_item14.SelectedState.Style.Opacity = 1;
_item14.ImagePosition = enumImagePosition.ipTop;
_item14.IconScale = enumScaleMode.smScale;
_item14.ImageSize = 32;
_item14.ButtonStyle = enumButtonStyle.bsText;
_item14.CloseKeyboardOnTap = true;
_item14.IsLoading = false;
_item14.LoadingPerc = 0;
_item14.InstanceName = "btnConfirm";
// TrackAction is set only on the confirm button, not on cancel.
_item14.TrackAction = true;
_item14.Layout.Col = 1;
_item14.Layout.Height = 40;
_item14.ResumeLayout(true);
_item10.Children.Add(_item14);

_item10.Layout.Height = 40;
_item10.Layout.VerticalAlignment = VerticalAlignment.Bottom;
_item10.ResumeLayout(true);
_item2.Children.Add(_item10);

_item2.ResumeLayout(true);
_item1.Children.Add(_item2);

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
// The card is vertically centred with 40 of side margin and a corner radius of 10, and it is the
// only child of RootView.
RootView.Children.Add(_item1);




CloseKeyboardOnTap = true;
IsLoading = false;
LoadingPerc = 0;
RootView.ResumeLayout(true);


	}
}

#endregion

}
