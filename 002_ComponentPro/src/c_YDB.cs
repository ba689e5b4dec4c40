internal abstract class c_YDB
{
    public abstract void c_QEB(c_FEB scan);

    /// <summary>
    /// Decodes one block of the component and returns false as soon as the input runs short.
    /// </summary>
    public abstract bool c_SEB(c_FEB scan, c_GEB component, out c_EEB block);
}
