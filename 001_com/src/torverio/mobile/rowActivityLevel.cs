/*
 * Drives a gauge needle from the selected day's daily target percentage. Setting DataContext
 * subscribes to the ActivitySection's UpdateData event. Then, and on each update, the row reads
 * the selected day from the client workspace and animates the needle's rotation on the UI thread.
 * OnCreate must run before DataContext is set, because the update path uses the client.
 */
using System;
using System.Linq;

using Android.Views;

using com.zalvono.ui;

using com.zalvono.ui.Widgets;
using com.torverio.mobile;

namespace com.torverio.mobile
{
  /// <summary>
  /// Represents the row showing the activity level gauge of the selected day.
  /// </summary>
  public partial class rowActivityLevel : CustomWidget
  {
    #region Variables

    #region Private Variables

    private KMClient pKMClient;
    private ActivityDay pLastActivityDay;

    private ActivitySection pItem;

    #endregion

    #endregion

    #region Public Controls

    protected ImageView ivBackgroundLevel;

    protected ImageView ivIndicator;

    #endregion

    #region Public Functions

    #region Overrides

    /// <summary>
    /// OnCreate function of the rowControl in listControl.
    /// </summary>
    public override void OnCreate()
    {
      pKMClient = KMCore.GetClient();
      AttachEvents();
    }

    private void AttachEvents()
    {
    }

    #endregion

    #endregion

    #region Properties

    /// <summary>
    /// Gets or set the DataContext of rowControl.
    /// </summary>
    public override object DataContext
    {
      get
      {
        return this.pItem;
      }
      set
      {
        // A repeated assignment of the same section returns early, so its handler is never
        // attached twice.
        if (this.pItem == (ActivitySection)value)
          return;

        // Detaching from the previous section stops its updates from moving this row's needle.
        if (this.pItem != null)
          this.pItem.UpdateData -= PItem_UpdateData;

        this.pItem = (ActivitySection)value;

        if (this.pItem != null)
        {
          this.pItem.UpdateData += PItem_UpdateData;
          UpdateDayAndUI();
        }          
      }
    }

    private void PItem_UpdateData(object sender, EventArgs e)
    {
      UpdateDayAndUI(true);
    }

    private void UpdateDayAndUI(bool ForceRotation = false)
    {
      // The day comes from the workspace's selection, not from the bound section.
      this.pLastActivityDay = this.pKMClient.WorkSpace.SelectedActivityDay;

      UpdateUI(ForceRotation);
    }


    private void UpdateUI(bool ForceRotation = false)
    {
      float lPerc = (float)this.pLastActivityDay.DailyTargetPercentage;
      double lStartRotationDeg = 0;

      // Caps the percentage at 133.33 and maps it onto 240 degrees centred on zero: 0% gives -120,
      // 50% gives -30, 100% gives 60, and the cap gives 120.
      float lMinPerc = (float)Math.Min(lPerc, 133.33333333);
      lStartRotationDeg = (lMinPerc / 100) * 180;
      lStartRotationDeg -= 120;

      RunOnUIThread(
        () =>
        {
          this.ivIndicator.Rotate(lStartRotationDeg, true, animDurationMilliseconds: 1000);
        }
      );
    }

    private void ActivityDay_OnMergeCompleted(object sender, EventArgs e)
    {
      UpdateUI(true);
    }
    #endregion Properties
  }
}
