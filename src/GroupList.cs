/*
 * Holds item groups in insertion order, plus a selected index that is stored apart from the list
 * and never checked against it.
 */
using System.Collections.Generic;

public sealed class GroupList {
    private int selectedIndex;
    private List<ItemGroup> groups = new List<ItemGroup>();

    public GroupList() {
    }

    public void AddGroup(ItemGroup group) {
        this.groups.Add(group);
    }

    public int GetGroupCount() {
        return this.groups.Count;
    }

    /// <summary>
    /// An index outside 0 to GetGroupCount() - 1 makes the List indexer throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public ItemGroup GetGroup(int i) {
        return this.groups[i];
    }

    /// <summary>
    /// Any value is stored as given, including one that is out of range for the current list.
    /// </summary>
    public void SetSelectedIndex(int i) {
        this.selectedIndex = i;
    }

    public int GetSelectedIndex() {
        return this.selectedIndex;
    }

    public void ResetSelectedIndex() {
        this.selectedIndex = 0;
    }
}
