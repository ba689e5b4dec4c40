namespace ComponentPro.Windows.UI.Internal
{
	/// <summary>
	/// Written from its callers (the interaction event arguments and InteractionRouter): the mouse
	/// button of an event. The router handles c_FB on press and c_GB on release; the values only
	/// need to differ.
	/// </summary>
	enum PointerButton
	{
		c_FB,
		c_GB
	}
}
