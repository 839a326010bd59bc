/*
 * Describes a grouped collection by groups and items, and as a flat sequence where each group
 * header takes one position before its items.
 */
namespace com.zalvono.ui.Widgets
{
    public interface IWHGroupItemCollection
    {
		int GetGroupCount();
		int GetItemsForGroup(int groupPosition);
		int GetItemsForGroup(string WH_ID);
		object GetGroup(int groupPosition);
		object GetItem(int groupPosition, int position);
		int GERTotalCount();
		GERResult GERGetItemAtPos(int position);

		int TotalsItemsCount { get; }	
	}
}
