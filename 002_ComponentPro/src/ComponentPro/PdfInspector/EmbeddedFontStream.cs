namespace ComponentPro.PdfInspector
{
  class EmbeddedFontStream : c_K8B
  {
    private readonly c_X1B<c_K3B> subtype;

    public EmbeddedFontStream(PdfDocumentFile document)
      : base(document)
    {
      // Subtype decides which parser FontDescriptorBase uses for a FontFile3 stream.
      subtype = c_T1B<c_K3B>(new c_S1B { c_YA = "Subtype" });
    }

    public c_K3B FontFileSubtype
    {
      get { return subtype.GetEntryValue(); }
      set { subtype.TrySetEntryValue(value); }
    }
  }
}
