using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ComponentPro.Windows.Data
{
    public class DataItemGroup<TDataItem> : Group<TDataItem> where TDataItem : IDataItem
    {
        private const int intialSize = 4;

        private List<TDataItem> items;
		private GroupBuilder<TDataItem> groupBuilder;
		private GroupCollection<TDataItem> groups;
		private int version = -1;

		public DataItemGroup(object key)
            : this(key, null)
        {
        }

        public DataItemGroup(object key, Group<TDataItem> parent)
            : base(key, parent)
        {
			groups = null;
        }

        /// <summary>
        /// Gets the subgroups of the group.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override GroupCollection<TDataItem> Groups
        {
        get
            {
				// Without a builder there are no subgroups, and the cache is left untouched.
				if (groupBuilder == null)
				{
                    return GroupCollection<TDataItem>.Empty;
                }

				// Rebuild only when the builder's version differs from the one cached; version
				// starts at -1, and setting GroupBuilder puts it back to -1, so the first access
				// after either always builds.
				if (groupBuilder.Version != version)
                {
					groups = groupBuilder.Perform(this, Level + 1, this);
					version = groupBuilder.Version;
				}

				return groups;
            }
        }

		/// <summary>
		/// Returns the last built subgroups without rebuilding; null until Groups has been read
		/// with a builder set.
		/// </summary>
		protected internal GroupCollection<TDataItem> Cache { get { return groups; } }

        /// <summary>
        /// Gets the items of the group.
        /// </summary>
        protected internal override IList<TDataItem> Items
        {
            get
            {
                // Lazily created so groups that never receive items allocate no list.
                if (items == null)
                {
                    items = new List<TDataItem>(intialSize);
                }
                return items;
            }
        }

        [Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public GroupBuilder<TDataItem> GroupBuilder
		{
			get { return groupBuilder; }
			set { groupBuilder = value; version = -1; }
		}
	}
}
