/// <summary>
/// Written from its caller, CollectionHelper.BinarySearch: compares an item with a searched value
/// (0 when they match, above 0 when the search must go to higher items).
/// </summary>
internal delegate int SearchComparison<T1, T2>(T1 item, T2 value);
