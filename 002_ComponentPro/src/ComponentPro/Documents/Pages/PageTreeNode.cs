using ComponentPro.Documents;
using ComponentPro.Documents.Filters;

namespace ComponentPro.Documents.Pages
{
    /// <summary>
    /// Represents a Page Tree Node object.
    /// </summary>
    /// <remarks>
    /// This explains the object structure in the page tree. Defines the number of pages and the mediabox (, cropbox, and etc.)
    /// Defines the default resource settings that the pages inherit. Has a pointer to the parent node and the children.
    /// </remarks>
    [ObjectSubtype(Parent = "Pages")]
    internal class PageTreeNode : BaseObject
    {
        private readonly IndirectObjectReference<PageTreeNode> refParent;
        private readonly IndirectObjectReference<Array> refKids;
        private readonly ObjectReference<Number> refCount;
        private readonly IndirectObjectReference<ResourceDictionary> refResources;
        private readonly IndirectObjectReference<Array> refMediaBox;
        private readonly IndirectObjectReference<Array> refCropBox;

        /// <summary>
        /// Intializes a new instance of the PageTreeNode with the specified <see cref="Document"/>.
        /// </summary>
        /// <param name="doc">The instance of the <see cref="Document"/> class which the current object is associated with.</param>
        public PageTreeNode(Document doc)
            : base(doc)
        {
            // Parent is looked up through earlier revisions too, while Kids reads only the current
            // version.
            this.refParent = this.CreateIndirectReference<PageTreeNode>(new ReferenceInfo { Name = "Parent", IsRequired = true, LookupFlags = ObjectLookupFlags.RevisionsAndCurrentVersion });
            this.refKids = this.CreateIndirectReference<Array>(new ReferenceInfo { Name = "Kids", IsRequired = true, LookupFlags = ObjectLookupFlags.CurrentVersion });
            this.refCount = this.CreateReference<Number>(new ReferenceInfo { Name = "Count", IsRequired = true });
            this.refResources = this.CreateIndirectReference<ResourceDictionary>(new ReferenceInfo { Name = "Resources", IsRequired = true, IsInheritable = true }, ObjectCreators.ResourcesCreator);
            this.refMediaBox = this.CreateIndirectReference<Array>(new ReferenceInfo { Name = "MediaBox", IsRequired = true, IsInheritable = true });
            this.refCropBox = this.CreateIndirectReference<Array>(new ReferenceInfo { Name = "CropBox", IsInheritable = true });
        }

        /// <summary>
        /// Gets/Sets a <see cref="PageTreeNode"/> that holds a reference to the parent node.
        /// </summary>
        public PageTreeNode Parent
        {
            get { return this.refParent.Get(); }
            set { this.refParent.Set(value); }
        }

        /// <summary>
        /// Gets/Sets a <see cref="Array"/> containing the children of this node.
        /// </summary>
        public Array Kids
        {
            get { return this.refKids.Get(); }
            set { this.refKids.Set(value); }
        }

        /// <summary>
        /// Gets/Sets a <see cref="Number"/> for the total number of pages in the document.
        /// </summary>
        public Number Count
        {
            get { return this.refCount.Get(); }
            set { this.refCount.Set(value); }
        }

        /// <summary>
        /// Gets/Sets a <see cref="ResourceDictionary"/> that holds the resources which the children of this node inherit.
        /// </summary>
        public ResourceDictionary Resources
        {
            get
            {
                // Inheritable: a node without its own Resources takes its nearest ancestor's, and
                // gets null only if no ancestor has them.
                var resources = this.refResources.Get();
                if (resources == null && this.Parent != null)
                    return Parent.Resources;

                return resources;
            }
            set { this.refResources.Set(value); }
        }

        /// <summary>
        /// Gets/Sets a <see cref="Array"/> containing the physical size of the children of this node.
        /// </summary>
        public Array MediaBox
        {
            get
            {
                var mediabox = this.refMediaBox.Get();
                // MediaBox is inherited the same way, walking Parent until one is found.
                if (mediabox == null && this.Parent != null)
                    return Parent.MediaBox;

                return mediabox;
            }
            set { this.refMediaBox.Set(value); }
        }

        /// <summary>
        /// Gets/Sets a <see cref="Array"/> containing the visible region of the children of this node.
        /// </summary>
        public Array CropBox
        {
            get
            {
                var cropbox = this.refCropBox.Get();
                // A missing CropBox falls back to the (possibly inherited) MediaBox, not to a
                // parent CropBox. A CropBox set on an ancestor is therefore not seen here.
                if (cropbox == null)
                    cropbox = this.MediaBox;

                return cropbox;
            }
            set { this.refCropBox.Set(value); }
        }
    }
}
