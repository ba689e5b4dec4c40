/*
 * Holds the list's groups, creating new ones through the owner and detaching a group's items
 * before removing it.
 */
using System.Collections.Generic;
using ComponentPro.Windows.Data;
using ComponentPro.Windows.UI;

class ProListGroupCollection : GroupCollection<ProListDataItem> {
    private c_SLO owner;

    public ProListGroupCollection(c_SLO owner) : base(new List<Group<ProListDataItem>>()) {
        this.owner = owner;
    }

    public ProListGroup AddGroup(string name) {
        ProListGroup group = this.owner.CreateGroup(name);
        Items.Add(group);
        return group;
    }

    public void RemoveGroup(ProListGroup group) {
        if (group.GetItems().Count > 0)
            group.ClearItems();
        Items.Remove(group);
    }

    /// <summary>
    /// Hides the base indexer and casts with as, so an entry that is not a ProListGroup yields
    /// null.
    /// </summary>
    new public ProListGroup this[int index] {
        get {
            return base[index] as ProListGroup;
        }
    }
}
