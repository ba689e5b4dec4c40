/*
 * Event data that pairs a view page with an annotation on that page.
 */
namespace ComponentPro.Windows.UI.Internal
{
	using System;
	using ComponentPro.Documents;
	using ComponentPro.Documents.Annotations;

	class AnnotationHitEventArgs : EventArgs
	{
		public PdfViewPage Page { get; set; }
		public Annotation Annotation { get; set; }
	}
}
