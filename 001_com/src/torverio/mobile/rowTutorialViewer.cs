/*
 * Shows a single tutorial picture whose source depends on what is bound as DataContext. A Tutorial
 * supplies a resource path, a TutorialDataItem supplies a URL fetched through the image loader,
 * and anything else clears the binding. The setter and the completion handler share ilResult, and
 * the handler only applies a result that still matches it.
 */
namespace com.torverio.mobile; 

using com.zalvono.ui;
using com.zalvono.ui.Widgets;

public class rowTutorialViewer : CustomWidget
{
    private TutorialDataItem pDataItem;
    private Tutorial pItem;
    private ILResult ilResult;

    #region Components
    protected ImageView ivTutorial;
    #endregion
    
    #region Constructor
    public rowTutorialViewer()
    {
        CreateViewComponents();
        ivTutorial = this.FindViewByInstanceName<ImageView>("ivTutorial");
    }
    #endregion
    
    #region Lifecycle Methods
    public override void OnCreate()
    {
        AttachEvents();
    }
    #endregion
    
    #region Event Handlers
    private void AttachEvents() { }    

    /// <summary>
    /// The work is queued through RunOnUIThread. The identity check runs inside the queued code,
    /// against ilResult as it stands when that code executes.
    /// </summary>
    private void IlResult_OnCompletationEvent(ILResult result)
    {
        RunOnUIThread(() =>
        {
            if (result == ilResult)
                ivTutorial.SetBitmap(result.Resource);
        });
    }
    #endregion

    #region Properties
    public override object DataContext
    {
        get {  return pItem; }
        set 
        {
            
            // Binding the same TutorialDataItem again is ignored, so its picture is not reloaded.
            // The check compares references and is only tested against the data item, not against
            // a Tutorial.
            if (pDataItem == value)
                return;
            
            if (value is Tutorial)
            {
                pItem = (Tutorial)value;
                ivTutorial.Source.Path = pItem.ImageResourcePath;
            }
            else if (value is TutorialDataItem)
            {
                pDataItem = (TutorialDataItem)value;
                // Releases the memory held by the previous loader result before a new one replaces
                // it.
                if (ilResult != null)
                    ilResult.ReleaseMemory();
                ilResult = ImageLoaderManager.GetInstance(ParentView).GetILResult(pDataItem.Url);
                // A picture already loaded is set at once; otherwise it is downloaded and set when
                // it arrives, unless the row has been bound to another item meanwhile.
                if (ilResult.State == CurrentState.Ready)
                    ivTutorial.SetBitmap(ilResult.Resource);
                else
                {
                    ilResult.OnCompletationEvent += IlResult_OnCompletationEvent;
                    ilResult.Start();
                }
                
            }
            else
            {
                // Null or any other type releases the current loader result and forgets both
                // items. The image view keeps whatever it last showed.
                if (ilResult != null)
                {
                    ilResult.ReleaseMemory();
                    ilResult = null;
                }
                pItem = null;
                pDataItem = null;
            }
        }
    }
    #endregion

    #region Layout
    /// <summary>
    /// One cropped image fills the row. It starts with a bundled splash picture on an opaque white
    /// background until data is bound.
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
        RootView.LoadingPerc = 0d;

        ImageView tutorialImage = new ImageView();
        tutorialImage.SuspendLayout();
        tutorialImage.Source = new FileReference();
        tutorialImage.Source.Path = "Resources\\Logos\\splash_background.jpg";
        tutorialImage.RenderBackColor = null;
        tutorialImage.ScaleMode = enumScaleMode.smCrop;
        tutorialImage.InstanceName = "ivTutorial";
        tutorialImage.Style.ForeColor2 = null;
        tutorialImage.Style.HintColor = null;
        tutorialImage.Style.BackColor = new ARGBColor(255, 255, 255, 255);
        tutorialImage.Style.Opacity = 1d;
        tutorialImage.ResumeLayout(true);
        RootView.Children.Add(tutorialImage);

        CloseKeyboardOnTap = true;
        IsLoading = false;
        LoadingPerc = 0d;
        RootView.ResumeLayout(true);
    }
    #endregion

}
