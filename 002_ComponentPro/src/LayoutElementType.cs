/// <summary>
/// Layout node kinds numbered 0 to 5, from Container to Table.
/// </summary>
internal enum LayoutElementType
{
  Container,
  Paragraph,
  Line,
  Text,
  Image,
  Table,
}
