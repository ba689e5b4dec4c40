internal class c_C9A<T> : c_VAB
{
    private readonly c_K8A converter;

    private T value;

    public c_A9A c_XAB
    {
        get; set;
    }

    public c_C9A(c_A9A definition)
    {
        c_XAB = definition;
    }

    public c_C9A(c_A9A definition, c_K8A converter) : this(definition)
    {
        this.converter = converter;
    }

    public c_C9A(c_A9A definition, T defaultValue) : this(definition)
    {
        value = defaultValue;
    }

    public c_C9A(c_A9A definition, c_K8A converter, T defaultValue) : this(definition)
    {
        value = defaultValue;
        this.converter = converter;
    }

    public T c_SNA()
    {
        return value;
    }

    /// <summary>
    /// An exact T is stored directly; otherwise the converter is tried. With no converter the
    /// method returns false and the previous value stays.
    /// </summary>
    public bool c_WAB(object input)
    {
        if (input is T)
        {
            value = (T)input;
            return true;
        }

        if (converter != null)
        {
            // The cast throws if the converter returns something other than T.
            value = (T)converter.c_L8A(typeof(T), input);
            return true;
        }

        return false;
    }
}
