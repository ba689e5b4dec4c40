/*
 * Groups list data items under a key and keeps membership consistent in both directions: each
 * item's OwnerGroup points back to the group holding it. Adding an item first detaches it from its
 * previous group.
 */
using System;
using System.Collections.Generic;
using ComponentPro.Windows.UI;

class ProListGroup : ComponentPro.Windows.Data.DataItemGroup<ProListDataItem> {
    private ProListElement owner;

    private bool collapsed;
    public bool Collapsed {
        get {
            // When Collapsible is false this reports false regardless of the stored value, which
            // returns once Collapsible is set again.
            if (!this.Collapsible) return false;
            return collapsed;
        }
        set {
            collapsed = value;
        }
    }

    private bool collapsible;
    public bool Collapsible {
        get {
            return collapsible;
        }
        set {
            collapsible = value;
        }
    }

    public ProListGroup(object key, ProListElement owner) : base(key) {
        this.owner = owner;
    }

    public void AddItem(ProListDataItem item) {
        // Items already present are ignored.
        if (!Items.Contains(item)) {
            if (item.OwnerGroup != null)
                item.OwnerGroup.RemoveItem(item);
            this.Items.Add(item);
            item.OwnerGroup = this;
        }
    }

    public void AddItems(System.Collections.Generic.IEnumerable<ProListDataItem> items) {
        // Adds are wrapped in the owner's begin/end update pair so the owner handles the batch as
        // one change.
        owner.BeginItemsUpdate();
        foreach (ProListDataItem item in items) {
            this.AddItem(item);
        }
        owner.EndItemsUpdate(true);
    }

    public void RemoveItem(ProListDataItem item) {
        Items.Remove(item);
        item.OwnerGroup = null;
    }

    public void ClearItems() {
        // Back-references are cleared before the list is emptied, so no item still points at this
        // group.
        foreach (ProListDataItem item in Items) {
            item.OwnerGroup = null;
        }

        Items.Clear();
    }
}
