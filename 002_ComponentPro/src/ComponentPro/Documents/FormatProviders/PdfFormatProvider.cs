/*
 * Reads a PDF from a stream into a PdfViewDocument whose pages load their drawing content and
 * annotations on demand. Import builds the PdfDocumentFile reader once and creates one view page
 * per PDF page. It keeps parallel arrays indexed by PageNo - 1 and a map from PDF page to view
 * page. LoadPageContent and LoadPageAnnotations use the arrays to find the source page, and link
 * destinations resolve through the map, so pages must exist before annotations are loaded. Import
 * caches its result, and later calls return the same document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ComponentPro.Documents;
using ComponentPro.Documents.Annotations;
using ComponentPro.Drawing;

namespace ComponentPro.Documents.FormatProviders
{
    public class PdfFormatProvider
    {

        /// <summary>
        /// Filled by GetPages; GetViewPage uses the dictionary indexer, which throws
        /// KeyNotFoundException for a page the document's page list did not contain.
        /// </summary>
        private readonly Dictionary<PdfPageObject, PdfViewPage> pageMap;

        private readonly Stream sourceStream;

        private readonly FormatProviderSettings providerSettings;

        private PdfDocumentFile reader;
        private PdfPageObject[] pdfPages;
        private PdfViewPage[] viewPages;
        private PdfViewDocument document;

        public PdfFormatProvider(Stream stream, FormatProviderSettings settings)
        {
            sourceStream = stream;
            // Rewinds the stream so the reader starts at byte 0 whatever position the caller left;
            // the stream must support seeking.
            sourceStream.Seek(0, System.IO.SeekOrigin.Begin);
            providerSettings = settings;
            document = null;
            pageMap = new Dictionary<PdfPageObject, PdfViewPage>();
        }

        public PdfViewDocument Import()
        {
            if (document != null)
            {
                return document;
            }
            try
            {
                reader = new PdfDocumentFile(this, sourceStream);
                document = new PdfViewDocument(this);
                // GetPages asks reader for all pages, so reader has to be assigned before this
                // line.
                document.Pages = new ComponentPro.Documents.Collections.PagesCollection(GetPages(document));
                return document;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// An image with a mask color is loaded through LoadResourceWithInfo with that color;
        /// otherwise the resource is fetched from the cache by key alone.
        /// </summary>
        internal PdfResource GetResource(ImageElement command)
        {
            if (command.MaskColor != null)
            {
                return GetResource(command.ResourceKey, (ArgbColor)command.MaskColor);
            }

            return GetResource(command.ResourceKey);
        }

        #region PdfFormatProvider related

        internal PdfViewPage GetViewPage(PdfPageObject page)
        {
            return pageMap[page];
        }

        /// <summary>
        /// Runs only while ContentElements is null, so repeated calls keep the first result. The
        /// page's elements are wrapped in one ContentContainer whose c_YM comes from the crop
        /// rectangle. Its matrix gets c_KK with the negated crop origin, for example (-10, -20) for
        /// a crop box at (10, 20).
        /// </summary>
        internal void LoadPageContent(PdfViewPage page)
        {
            if (page.ContentElements == null)
            {
                var pdfPage = GetPdfPage(page);
                var drawForm = new ContentContainer();
                drawForm.c_YM = ContentPath.CreateFromRect(page.CropRect);
                drawForm.ContentElements = CreateDrawingManager(pdfPage);
                var transform = TransformMatrix.Identity;
                transform.c_KK(-page.CropRect.X, -page.CropRect.Y);
                drawForm.TransformationMatrix = transform;
                page.ContentElements = new ContentElementCollection();
                page.ContentElements.AddChild(drawForm);
                page.c_WND();
            }
        }

        /// <summary>
        /// Follows the same pattern as LoadPageContent: the annotation list is built once, while
        /// PageAnnotations is still null.
        /// </summary>
        internal void LoadPageAnnotations(PdfViewPage page)
        {
            if (page.PageAnnotations == null)
            {
                var pdfPage = GetPdfPage(page);
                page.PageAnnotations = CreateAnnotationList(pdfPage);
                page.c_WND();
            }
        }

        internal byte[] ExportDocument(PdfViewDocument document)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Each entry is converted with AnnotationValueConverter. Entries that convert to null, or
        /// that InterpreterUtil.CreateAnnotation does not handle, are skipped. A page without an
        /// annotation array yields an empty list.
        /// </summary>
        private AnnotationItemList CreateAnnotationList(PdfPageObject pdfPage)
        {
            AnnotationItemList annotations = new AnnotationItemList();

            if (pdfPage.AnnotationArray != null)
            {
                for (int i = 0; i < pdfPage.AnnotationArray.ItemCount; i++)
                {
                    var annotation = pdfPage.AnnotationArray.GetValueAs<PdfAnnotationObject>(i, (PdfObjectConverter)EntryValueConverters.AnnotationValueConverter);
                    if (annotation != null)
                    {
                        var result = InterpreterUtil.CreateAnnotation(annotation, this);
                        if (result != null)
                        {
                            annotations.Add(result);
                        }
                    }
                }
            }

            return annotations;
        }

        /// <summary>
        /// Every element read from the content stream passes through InterpreterUtil.FixCommand
        /// before it is stored; a page whose c_J4D is null yields an empty collection.
        /// </summary>
        private ContentElementCollection CreateDrawingManager(PdfPageObject pdfPage)
        {
            var commands = new ContentElementCollection();
            if (pdfPage.c_J4D != null)
            {
                var interpreter = new ContentStreamReader(reader, pdfPage.c_J4D.c_FS, pdfPage.c_YM, pdfPage.ContentResources);
                foreach (ContentElement command in interpreter.ReadContentElements())
                {
                    InterpreterUtil.FixCommand(command);
                    commands.Add((DrawableContentElement)command);
                }
            }
            return commands;
        }

        private IList<PdfViewPage> GetPages(PdfViewDocument viewDocument)
        {
            // Built only once. If the reader reports no pages, an empty list is returned and
            // viewPages stays null, so a later call asks the reader again.
            if (viewPages == null)
            {
                int pageNo = 0;
                var pages = reader.GetAllPages();
                if (pages == null)
                {
                    return new List<PdfViewPage>();
                }

                int count = pages.Count;
                viewPages = new PdfViewPage[count];
                pdfPages = new PdfPageObject[count];
                PdfViewPage viewPage;
                foreach (PdfPageObject pdfPage in pages)
                {
                    // PageNo is 1-based, so page n sits at index n - 1 in both arrays, which
                    // GetPdfPage relies on.
                    pageNo++;
                    viewPage = InterpreterUtil.CreatePdfViewPage(viewDocument, pdfPage);
                    viewPage.PageNo = pageNo;
                    pdfPages[pageNo - 1] = pdfPage;
                    viewPages[pageNo - 1] = viewPage;
                    pageMap[pdfPage] = viewPage;

                    // In SinglePage mode each page's content is loaded during import; otherwise it
                    // waits for LoadPageContent.
                    if (providerSettings.ReadingMode == ReadingMode.SinglePage)
                    {
                        LoadPageContent(viewPage);
                    }
                }
            }
            return viewPages;
        }

        private PdfPageObject GetPdfPage(PdfViewPage page)
        {
            return pdfPages[page.PageNo - 1];
        }

        private PdfResource GetResource(PdfResourceKey name)
        {
            return reader.ResourceCache.GetResourceByKey(name);
        }

        private PdfResource GetResource(PdfResourceKey name, ArgbColor style)
        {
            return reader.ResourceCache.LoadResourceWithInfo(name, style);
        }
    }
}
