/*
 * Lists the session's pets that are awaiting review and reports which one the user taps. OnCreate
 * fetches the client and wires the list, and OnStart fills it. A tap stores the row's Pet in
 * SelectedPetToReview, raises OnPetToReviewSelected and then clears the list's selection.
 */
namespace com.torverio.mobile
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using com.zalvono.ui;
	using com.zalvono.ui.Widgets;
	using com.torverio.mobile;
	
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class mergePetDetailsOverview : CustomWidget
    {
    	/// <summary>
    	/// Set in OnCreate, and required before PopulateListToRender reads the session and the
    	/// collection.
    	/// </summary>
    	private KMClient pKMClient;
    
    	protected ListView lvMerge;
    
    	/// <summary>
    	/// Raised only after SelectedPetToReview has been set, so handlers can read it.
    	/// </summary>
    	public event EventHandler OnPetToReviewSelected;
    
    [XmlIgnore] 
    [System.ComponentModel.Browsable(false)]
    public PetToReviewItem SelectedPetToReview { get; set; }
    
    	public override void OnCreate()
    	{
    		pKMClient = KMCore.GetClient();
    		AttachEvents();
    	}

    	private void AttachEvents()
    	{
    		lvMerge.Register(typeof(rowMergePetProfileReview));
    		lvMerge.OnItemTemplateSelection += LvMainMenu_OnItemTemplateSelection;
    		this.lvMerge.SelectedItemChanged += this.LvMainMenu_SelectedItemChanged;
    	}

    	public override void OnStart()
    	{
            PopulateListToRender();
    	}
    
    	private void LvMainMenu_OnItemTemplateSelection(Object sender, ItemChooserEventArgs e)
    	{
    		// Only review contexts are mapped to a row control. Handled is set true whatever the
    		// item's type.
    		if(e.DataContext is rowMergePetProfileReview_Context)
    			e.ControlType = typeof(rowMergePetProfileReview);
    		e.Handled = true;
    	}
    
    	private void LvMainMenu_SelectedItemChanged(Object sender, EventArgs e)
    	{
            if (this.lvMerge.SelectedItem != null)
            {
            	// This cast holds because PopulateListToRender adds nothing but review contexts to
            	// the list.
            	SelectedPetToReview = ((rowMergePetProfileReview_Context)this.lvMerge.SelectedItem).Pet;
            	if (this.OnPetToReviewSelected != null)
            		this.OnPetToReviewSelected(this, EventArgs.Empty);
            }
            // If clearing the selection re-raises this handler, the null check at its top stops
            // the rerun.
            if (this.lvMerge.SelectedItem != null)
                this.lvMerge.SelectedItem = null;
    	}
    
    	public void PopulateListToRender()
    	{
    		List<object> MenuRenderList = new List<object>();
    
    		foreach (PetToReviewItem pet in pKMClient.KMSession.PetsToReview)
    		{
    			// Only pets whose PetID is already a key in PetRenronixColl are listed; any others
    			// are skipped.
    			if (pKMClient.KMPetRenronix.PetRenronixColl.ContainsKey(pet.PetID))
    			{
    				rowMergePetProfileReview_Context item = new rowMergePetProfileReview_Context();
    				item.Pet = pet;
    				item.IsEditable = true;
    				MenuRenderList.Add(item);
    			}
    		}
            // Only the assignment to ItemsSource is posted to the UI thread. If no pet passes the
            // filter, an empty list is shown.
            RunOnUIThread(() => this.lvMerge.ItemsSource = MenuRenderList);
    	}

    	public mergePetDetailsOverview()
    	{
    		// The views are created first so the lookup of "lvMerge" can find them.
    		CreateViewComponents();
    		lvMerge = FindViewByInstanceName<ListView>("lvMerge");
    	}

    	private void CreateViewComponents()
    	{
    		RootView.SuspendLayout();
    		this.DesignOptions = new iViewDesignOptions();
    		this.DesignOptions .LayoutName = "iPhone5S";
    		this.DesignOptions .DesignWidth = 320;
    		this.DesignOptions .DesignHeight = 568;
    		this.DesignOptions .DesignOrientation = "Portrait";
    		this.IsOnMeasureRunning = false;
    		this.LastMeasuredWidth = 0;
    		this.LastMeasuredHeight = 0;
    		RootView.ClipChildren = true;
    		RootView.IsLoading = false;
    		RootView.CloseKeyboardOnTap = true;
    		RootView.LoadingPerc = 0;
    		var ListView1 = new ListView();
    		ListView1.SuspendLayout();
    		ListView1.PlayAudioTickOnRowChange = false;
    		ListView1.ViewType = enumListViewType.lvtList;
    		ListView1.HideSelection = true;
    		ListView1.LoadingItemsTemplates = null;
    		ListView1.IsLoading = false;
    		ListView1.LoadingPerc = 0;
    		ListView1.InstanceName = "lvMerge";
    		ListView1.Layout.Row = 1;
    		ListView1.ResumeLayout();
    		RootView.Children.Add(ListView1);
    		CloseKeyboardOnTap = true;
    		IsLoading = false;
    		LoadingPerc = 0;
    		RootView.ResumeLayout(true);
    	}
    }
}
