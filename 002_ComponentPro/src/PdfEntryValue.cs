/// <summary>
/// Holds one typed value for a PdfEntryDefinition, starting at defaultValue or default(T).
/// TrySetEntryValue stores input as is when it is already a T. Otherwise, if a converter was
/// supplied, it casts the result of converter.ConvertObject to T, which throws when that result is
/// not a T. It returns false only when there is no converter.
/// </summary>
internal class PdfEntryValue<T> : PdfEntryValueBase
{
    private readonly c_K8A converter;

    private T value;

    public PdfEntryDefinition EntryDefinition
    {
        get; set;
    }

    public PdfEntryValue(PdfEntryDefinition definition)
    {
        EntryDefinition = definition;
    }

    public PdfEntryValue(PdfEntryDefinition definition, c_K8A converter) : this(definition)
    {
        this.converter = converter;
    }

    public PdfEntryValue(PdfEntryDefinition definition, T defaultValue) : this(definition)
    {
        value = defaultValue;
    }

    public PdfEntryValue(PdfEntryDefinition definition, c_K8A converter, T defaultValue) : this(definition)
    {
        value = defaultValue;
        this.converter = converter;
    }

    public T GetEntryValue()
    {
        return value;
    }

    public bool TrySetEntryValue(object input)
    {
        if (input is T)
        {
            value = (T)input;
            return true;
        }

        if (converter != null)
        {
            value = (T)converter.ConvertObject(typeof(T), input);
            return true;
        }

        return false;
    }
}
