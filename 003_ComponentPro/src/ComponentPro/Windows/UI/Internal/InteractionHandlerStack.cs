/*
 * A handler stack that enumerates from the top down. FindByName returns the first handler whose
 * c_YA matches, cast to AnnotationsHandler, or null when none matches.
 */
namespace ComponentPro.Windows.UI.Internal
{
	using System.Collections.Generic;

	class InteractionHandlerStack : Stack<IInteractionHandler>
	{
		internal AnnotationsHandler FindByName(string name)
		{
			foreach (var item in this)
			{
				if (item.c_YA == name)
					return (AnnotationsHandler) item;
			}
			return null;
		}
	}
}
