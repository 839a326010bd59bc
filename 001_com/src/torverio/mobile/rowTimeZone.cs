/*
 * A list row that shows a time zone's display name and a check icon that is visible only while its
 * bound item is selected. Assigning a DataContext_rowTimeZone through DataContext subscribes the
 * row to that item's selection event, so each change to IsSelected redraws the row on the UI
 * thread.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class rowTimeZone: CustomWidget
	{
		public override object DataContext
		{
			set
			{
				// Re-assigning the same item returns early, so the handler is never attached
				// twice.
				if ((object)pItem == value)
					return;
				// Detaching from the old item stops it from redrawing this row after rebinding.
				if (pItem != null)
					pItem.OnSelectionChanged -= PItem_OnSelectionChanged;
	
				// Null clears the binding without a redraw; any other type makes the cast throw.
				pItem = (DataContext_rowTimeZone)value;
	
				if (pItem != null)
				{
					pItem.OnSelectionChanged += PItem_OnSelectionChanged;
					UpdateUI();
				}
			}
			get
			{
				return pItem;
			}
		}
		private DataContext_rowTimeZone pItem;
	
		public override void OnCreate()
		{
			AttachEvents();
		}
	
		private void AttachEvents()
		{
		}
	
		private void PItem_OnSelectionChanged(object sender, EventArgs e)
		{
			UpdateUI();
		}
	
		private void UpdateUI()
		{
			RunOnUIThread(() =>
			{
				tvName.Text = pItem.TimeZone.DisplayName;
				if (pItem.IsSelected)
					ivSelected.Layout.Visibility = Visibility.Visible;
				else
					ivSelected.Layout.Visibility = Visibility.Invisible;
			});
		}
	}
	
	public class DataContext_rowTimeZone
	{
		public DataContext_rowTimeZone(TimeZoneItem tzi)
		{
			this.TimeZone = tzi;
		}
	
		public TimeZoneItem TimeZone { get; set; }
	
		public bool IsSelected
		{
			get
			{
				return pIsSelected;
			}
			set
			{
				// The event fires only on a real change, so setting the same value causes no
				// redraw.
				if (pIsSelected == value)
					return;
				pIsSelected = value;
				if (OnSelectionChanged != null)
					OnSelectionChanged(this, EventArgs.Empty);
			}
		}
		private bool pIsSelected;
	
		public event EventHandler OnSelectionChanged;
	}
}
