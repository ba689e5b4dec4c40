/*
 * Names that handlers return from c_YA, used by the router to look handlers up.
 */
namespace ComponentPro.Windows.UI.Internal
{
	static class InteractionHandlerNames
	{
		public static readonly string Annotations = "AnnotationsHandler";
		public static readonly string Selection = "SelectionHandler";
		public static readonly string Pan = "PanHandler";
	}
}
