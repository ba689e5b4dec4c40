/// <summary>
/// Written from its callers (c_RDA, c_PDA and the form features): the form a glyph takes.
/// c_UBB is the form of a code given without one; the values only need to differ.
/// </summary>
internal enum c_KEA
{
	c_UBB,
	c_MEA,
	c_OEA,
	c_PEA,
	c_QEA
}
