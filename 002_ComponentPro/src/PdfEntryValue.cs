internal class PdfEntryValue<T> : c_VAB
{
    private readonly c_K8A converter;

    private T value;

    public c_A9A EntryDefinition
    {
        get; set;
    }

    public PdfEntryValue(c_A9A definition)
    {
        EntryDefinition = definition;
    }

    public PdfEntryValue(c_A9A definition, c_K8A converter) : this(definition)
    {
        this.converter = converter;
    }

    public PdfEntryValue(c_A9A definition, T defaultValue) : this(definition)
    {
        value = defaultValue;
    }

    public PdfEntryValue(c_A9A definition, c_K8A converter, T defaultValue) : this(definition)
    {
        value = defaultValue;
        this.converter = converter;
    }

    public T GetEntryValue()
    {
        return value;
    }

    /// <summary>
    /// An exact T is stored directly; otherwise the converter is tried. With no converter the
    /// method returns false and the previous value stays.
    /// </summary>
    public bool TrySetEntryValue(object input)
    {
        if (input is T)
        {
            value = (T)input;
            return true;
        }

        if (converter != null)
        {
            // The cast throws if the converter returns something other than T.
            value = (T)converter.ConvertObject(typeof(T), input);
            return true;
        }

        return false;
    }
}
