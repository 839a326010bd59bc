/*
 * Handler receiving the loaded VitaPostItem entries as a MergeableList.
 */
using com.zalvono.ui;

namespace com.torverio.mobile
{
	public delegate void VitaMessagesLoadingEndedEventHandler(object sender, MergeableList<VitaPostItem> loadedItems);
}
