/*
 * Tests MergeableList's edit cycle: BeginEdit(true) drops any item whose key is not re-added
 * before EndEdit, and OnCompleteEdit reports counts of added, merged and removed items.
 */
using com.zalvono.ui;
using Xunit;

public class MergeableListTests
{
	class Item : IMergeableItem
	{
		public string Key, Value;
		public string MergeableKey { get { return Key; } }
		public bool Merge(IMergeableItem newItem) { Value = ((Item)newItem).Value; return false; }
	}

	[Fact]
	public void EditWithEraserMergesKnownKeysAndDropsTheOthers()
	{
		var list = new MergeableList<Item>();
		list.BeginEdit(false);
		list.AddOrMerge(new Item { Key = "a", Value = "1" });
		list.AddOrMerge(new Item { Key = "b", Value = "1" });
		list.EndEdit();

		int added = -1, merged = -1, removed = -1;
		// The handler is attached after the first edit, so only the second edit's counts are
		// recorded, overwriting the -1 markers.
		list.OnCompleteEdit += (a, m, r) => { added = a; merged = m; removed = r; };
		list.BeginEdit(true);
		list.AddOrMerge(new Item { Key = "b", Value = "2" });
		list.AddOrMerge(new Item { Key = "c", Value = "2" });
		list.EndEdit();

		Assert.Equal(2, list.Count);
		Assert.False(list.ContainsKey("a"));
		Assert.Equal("2", list["b"].Value);
		// Second edit traced: "c" is new (added 1), "b" exists and takes Value "2" (merged 1), "a"
		// is not re-added and is dropped (removed 1).
		Assert.Equal((1, 1, 1), (added, merged, removed));
	}
}
