/*
 * Shows one list split into two selectable sections, and tracks at most one chosen row in each.
 * The first section is a header string followed by a row for each pet from GetPetAvailableToUnify.
 * The second section is a header string followed by a row for each entry in the session's
 * PetsToUnify. OnCreate fetches the client and wires the list, and OnStart fills it. Each tap
 * toggles the chosen row for the tapped row's section and raises OnSelectedItemsChange. Selection
 * is held in pSelectedGPS and pSelectedMicrochip rather than in the list, whose own selection is
 * cleared after every tap.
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
    public partial class mergePetDetailsMerge : CustomWidget
    {
    	/// <summary>
    	/// Set in OnCreate and read by PopulateListToRender, so OnStart must come after OnCreate or
    	/// the loops dereference null.
    	/// </summary>
    	private KMClient pKMClient;
    
    	/// <summary>
    	/// Bound in the constructor by looking up the ListView named "lvMerge", which
    	/// CreateViewComponents builds first.
    	/// </summary>
    	protected ListView lvMerge;
    
    	/// <summary>
    	/// Raised whenever either section's choice is set, switched to another row or cleared.
    	/// </summary>
    	public event EventHandler OnSelectedItemsChange;
    
    [XmlIgnore] 
    [System.ComponentModel.Browsable(false)] 
    public PetToUnifyItem SelectedMicrochip
    {
        get 
        {
    		// Null when nothing is chosen in the second section; otherwise the Pet held by the
    		// chosen row context.
    		if(pSelectedMicrochip==null) return null;
    		return pSelectedMicrochip.Pet;
        }
    }
    [XmlIgnore] 
    [System.ComponentModel.Browsable(false)] 
    public PetRenronix SelectedGps
    {
        get 
        {
    		// Null when nothing is chosen in the first section; otherwise the Pet held by the
    		// chosen row context.
    		if (pSelectedGPS == null) return null;
    		return pSelectedGPS.Pet;
        }
    }
    /// <summary>
    /// Chosen first-section row context, or null. Together with that context's Selected flag, it is
    /// the only record of the choice.
    /// </summary>
    private rowMergePetProfile_Context pSelectedGPS;
    private rowMergePetProfileUnify_Context pSelectedMicrochip;
    
    	public override void OnCreate()
    	{
    		// The client is fetched before the events are wired, so it is ready for any later call
    		// to PopulateListToRender.
    		pKMClient = KMCore.GetClient();
    		AttachEvents();
    	}

    	private void AttachEvents()
    	{
    		// All three row types are registered, so the template chooser can return any of them.
    		lvMerge.Register(typeof(rowMergePetProfile));
    		lvMerge.Register(typeof(rowMergePetProfileUnify));
    		lvMerge.Register(typeof(rowMergePetProfileHeader));
    		lvMerge.OnItemTemplateSelection += LvMainMenu_OnItemTemplateSelection;
    		this.lvMerge.SelectedItemChanged += this.LvMainMenu_SelectedItemChanged;
    	}

    	public override void OnStart()
    	{
    		PopulateListToRender();
    	}
    
    	/// <summary>
    	/// Maps each item to a row control by its type, with plain strings becoming header rows.
    	/// Handled is set true even when no type matches, leaving ControlType unchanged.
    	/// </summary>
    	private void LvMainMenu_OnItemTemplateSelection(Object sender, ItemChooserEventArgs e)
    	{
    		if(e.DataContext is rowMergePetProfileUnify_Context)
    			e.ControlType = typeof(rowMergePetProfileUnify);
    		if(e.DataContext is rowMergePetProfile_Context)
    			e.ControlType = typeof(rowMergePetProfile);
    		if(e.DataContext is String)
    			e.ControlType = typeof(rowMergePetProfileHeader);
    		e.Handled = true;
    	}
    
    	/// <summary>
    	/// Toggles the choice in the tapped row's section. Example in the first section with none
    	/// chosen: tapping row A sets A.Selected and pSelectedGPS = A. Tapping row B then deselects
    	/// A and selects B. Tapping B again deselects it and leaves pSelectedGPS null. Each change
    	/// raises the event once.
    	/// </summary>
    	private void LvMainMenu_SelectedItemChanged(Object sender, EventArgs e)
    	{
            if (this.lvMerge.SelectedItem is rowMergePetProfileUnify_Context)
            {
                rowMergePetProfileUnify_Context item = (rowMergePetProfileUnify_Context)this.lvMerge.SelectedItem;
                // Edits to the tapped context are bracketed by BeginEdit and EndEdit. The
                // previously chosen context is a different object, so it gets its own bracket.
                item.BeginEdit("LvMainMenu_SelectedItemChanged");
                if(pSelectedMicrochip==item)
                {
                    this.pSelectedMicrochip.Selected = false;
                    this.pSelectedMicrochip = null;
                    this.NotifyOnSelectedItemsChange();
                }
                else
                { 
                    if(this.pSelectedMicrochip!=null)
                    {
                       this.pSelectedMicrochip.BeginEdit("LvMainMenu_SelectedItemChanged");
                       this.pSelectedMicrochip.Selected = false;
                       this.pSelectedMicrochip.EndEdit();
                    }
                    item.Selected = true;
                    this.pSelectedMicrochip = item;
                    this.NotifyOnSelectedItemsChange();
                }
                item.EndEdit();
            }
    
            if (this.lvMerge.SelectedItem is rowMergePetProfile_Context)
            {
                rowMergePetProfile_Context item = (rowMergePetProfile_Context)this.lvMerge.SelectedItem;
                item.BeginEdit("LvMainMenu_SelectedItemChanged");
                if(pSelectedGPS==item)
                {
                    this.pSelectedGPS.Selected = false;
                    this.pSelectedGPS = null;
                    this.NotifyOnSelectedItemsChange();
                }
                else
                { 
                    if(this.pSelectedGPS!=null)
                    {
                       this.pSelectedGPS.BeginEdit("LvMainMenu_SelectedItemChanged");
                       this.pSelectedGPS.Selected = false;
                       this.pSelectedGPS.EndEdit();
                    }
                    item.Selected = true;
                    this.pSelectedGPS = item;
                    this.NotifyOnSelectedItemsChange();
                }
                item.EndEdit();
            }
    
            // If clearing the selection raises SelectedItemChanged again, the rerun sees null,
            // which matches neither type test nor this check, so it ends without effect.
            if (this.lvMerge.SelectedItem != null)
                this.lvMerge.SelectedItem = null;
    	}
    
    	/// <summary>
    	/// Builds the items in display order: the first header string, the first-section contexts,
    	/// the second header string, then the second-section contexts. Only the first-section rows
    	/// are marked not editable; rows in both sections show selection.
    	/// </summary>
    	public void PopulateListToRender()
    	{
    		List<object> MenuRenderList = new List<object>();
    		MenuRenderList.Add("obvaza_gps");
    		foreach (PetRenronix pet in pKMClient.KMPetRenronix.GetPetAvailableToUnify())
    		{
    			rowMergePetProfile_Context item = new rowMergePetProfile_Context();
    			item.Pet = pet;
    			item.ShowSelection = true;
    			item.IsEditable = false;
    			MenuRenderList.Add(item);
    		}
    
    		MenuRenderList.Add("obvaza_microchip");
    		foreach (PetToUnifyItem pet in pKMClient.KMSession.PetsToUnify)
    		{
    			rowMergePetProfileUnify_Context item = new rowMergePetProfileUnify_Context();
    			item.Pet = pet;
    			item.ShowSelection = true;
    			MenuRenderList.Add(item);
    		}
            // The list is fully built before this point, and only the assignment to ItemsSource is
            // posted to the UI thread.
            RunOnUIThread(() =>
                this.lvMerge.ItemsSource = MenuRenderList
                );
    	}

    	private void NotifyOnSelectedItemsChange()
    	{
    		// Skips raising the event when there are no subscribers.
    		if(OnSelectedItemsChange!=null)
    			OnSelectedItemsChange(this, EventArgs.Empty);
    	}
    
    	/// <summary>
    	/// Clears only the two fields, so SelectedGps and SelectedMicrochip return null afterwards.
    	/// The contexts' Selected flags are left as they are, and no event is raised.
    	/// </summary>
    	public void ResetSelected()
    	{
    		pSelectedGPS = null;
    		pSelectedMicrochip = null;
    	}

    	public mergePetDetailsMerge()
    	{
    		// The views must exist before FindViewByInstanceName can resolve "lvMerge".
    		CreateViewComponents();
    		lvMerge = FindViewByInstanceName<ListView>("lvMerge");
    	}

    	private void CreateViewComponents()
    	{
    		// Layout stays suspended while the single ListView is configured and added, and is
    		// resumed at the end. The ListView is placed in layout row 1, and its instance name is
    		// what the constructor looks up.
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
