using System.Collections.Generic;

namespace ComponentPro.Documents.Labels
{
    /// <summary>
    /// Represents the value of Names entry in Catalog Dictionary.
    /// </summary>
    internal class Names : BaseObject
    {
        private readonly IndirectObjectReference<Dests> dests;
         
        public Names(Document doc)
            : base(doc)
        {
            this.dests = this.CreateIndirectReference<Dests>(new ReferenceInfo { Name = "Dests" });
        }

        public Dests Dests
        {
            get { return this.dests.Get(); }
            set { this.dests.Set(value); }
        }
    }

    /// <summary>
    /// Represents the value of Dests entry in Names Dictionary
    /// </summary>
    internal class Dests : BaseObject
    {
        /// <summary>
        /// A node of the Dests name tree. Leaves carry Names as [key value key value ...];
        /// intermediate nodes carry Kids, and each kid has Limits [lowest highest].
        /// </summary>
        private readonly IndirectObjectReference<Array> refKids;
        private readonly IndirectObjectReference<Array> refNames;
        private readonly IndirectObjectReference<Array> refLimits;
        
        /// <summary>
        /// Intializes a new instance of the Dests with the specified <see cref="Document"/>.
        /// </summary>
        /// <param name="doc">The instance of the <see cref="Document"/> class which the current object is associated with.</param>
        public Dests(Document doc)
            : base(doc)
        {
            this.refKids = this.CreateIndirectReference<Array>(new ReferenceInfo { Name = "Kids" });
            this.refNames = this.CreateIndirectReference<Array>(new ReferenceInfo { Name = "Names" });
            this.refLimits = this.CreateIndirectReference<Array>(new ReferenceInfo { Name = "Limits" });
        }

        /// <summary>
        /// Gets/Sets a <see cref="Array"/> value of the "Names" entry.
        /// </summary>
        public Array Names
        {
            get { return refNames.Get(); }
            set{ refNames.Set(value); }
        }

        /// <summary>
        /// Gets/Sets a <see cref="Array"/> value of the "Kids" entry.
        /// </summary>
        public Array Kids
        {
            get { return refKids.Get(); }
            set { refKids.Set(value); }
        }

        /// <summary>
        /// Gets/Sets a <see cref="Array"/> value of the "Limits" entry.
        /// </summary>
        public Array Limits
        {
            get { return refLimits.Get(); }
            set { refLimits.Set(value); }
        }

        /// <summary>
        /// Filter the Node matching with the specified key.
        /// </summary>
        /// <typeparam name="T">The type of <see cref="ComponentPro.Documents.BaseObject"/> object with which the specified key should be mapped.</typeparam>
        /// <param name="key">The key by which the node could be searched.</param>
        /// <param name="creator">The <see cref="IObjectCreator"/> object with which the return value is evaluated.</param>
        /// <returns>The instance of the <see cref="ComponentPro.Documents.BaseObject"/> object which is mapped with the specified key.</returns>
        public T GetLeafValuePerKey<T>(string key, IObjectCreator creator = null) where T : BaseObject
        {
            // The root has no Limits, so only nodes that do have them can be skipped by range.
            if (this.Limits != null && !this.CanMatch(key))
                return null;

            if (this.Names != null)
                return this.FindLeafValue<T>(key, creator);

            // Takes the first kid whose range covers the key; a key lying between kids' ranges is
            // not found.
            if (this.Kids != null)
            {
                for (int i = 0; i < this.Kids.Count; i++)
                {
                    var kt = this.Kids.Get<Dests>(i);
                    if (kt.CanMatch(key))
                        return kt.FindLeafValue<T>(key, creator);
                }
            }

            return null;
        }

        /// <summary>
        /// Range test is inclusive at both ends and uses ordinal comparison,
        /// which follows byte order.
        /// </summary>
        protected bool CanMatch(string key)
        {
            if (this.Limits == null)
                return false;

            var lower = this.Limits.Get<String>(0);
            var upper = this.Limits.Get<String>(1);
            return string.CompareOrdinal(key, lower.ToString()) >= 0 && !(string.CompareOrdinal(key, upper.ToString()) > 0);
        }

        /// <summary>
        /// Kids are tried before Names, so if a node has both, a matching kid takes precedence.
        /// </summary>
        private T FindLeafValue<T>(string key, IObjectCreator creator = null) where T : BaseObject
        {
            if (this.Kids != null)
            {
                for (int i = 0; i < this.Kids.Count; i++)
                {
                    var kt = this.Kids.Get<Dests>(i);
                    if (kt.CanMatch(key))
                        return kt.GetLeafValuePerKey<T>(key, creator);
                }
            }

            if (this.Names != null)
            {
                // Steps by two over key/value pairs; the value sits at i + 1.
                for (int i = 0; i < this.Names.Count; i += 2)
                {
                    var k = this.Names.Get<String>(i);
                    // The first exact key match wins; later duplicates are ignored.
                    if (k.ToString() == key)
                    {
                        var v = creator == null ? this.Names.Get<T>(i + 1) : this.Names.Get<T>(i + 1, creator);
                        return v;
                    }
                }
            }

            return null;
        }
    }
}
