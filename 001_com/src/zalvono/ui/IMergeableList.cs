
/*
 * Declares the edit events of a list that merges incoming items. They are a begin-edit event with
 * an eraser flag, per-item add, merge and remove events, and a completion event with counts of
 * added, merged and removed items. All of these sit on top of the inherited OnDataChanged.
 */
namespace com.zalvono.ui
{
    public delegate void OnBeginEditEventHandler(bool WhitEraser);
    public delegate void OnAddEventHandler(IMergeableItem AddedItem);
    public delegate void OnMergeEventHandler(IMergeableItem SavedItem, IMergeableItem NewItem);
    public delegate void OnRemoveEventHandler(IMergeableItem RemovedItem);
    public delegate void OnCompleteEditEventHandler(int Added, int Merged, int Removed);

    public interface IMergeableList : IListChangedNotifier
    {
        event OnBeginEditEventHandler OnBeginEdit;
        event OnAddEventHandler OnAdd;
        event OnMergeEventHandler OnMerge;
        event OnRemoveEventHandler OnRemove;
        event OnCompleteEditEventHandler OnCompleteEdit;
    }
}
