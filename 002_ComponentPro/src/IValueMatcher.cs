/// <summary>
/// Declares a yes-or-no test on any object, tagged with a ValueKind.
/// </summary>
internal interface IValueMatcher
{
  bool IsMatch(object value);

  ValueKind Kind { get; }
}
