using ComponentPro.Documents.Navigation;
using ComponentPro.Drawing;

namespace ComponentPro.Documents.Actions
{
    /// <summary>
    /// Provides a <see cref="Action"/> base for all actions.
    /// </summary>
    public class Action
    {
    }

    /// <summary>
    /// Represents a GoTo Action.
    /// </summary>
    public class GoToAction : Action
    {
        /// <summary>
        /// Gets the <see cref="Destination"/> associated with this GoTo action.
        /// </summary>
        public Destination Destination { get; internal set; }
    }
}
