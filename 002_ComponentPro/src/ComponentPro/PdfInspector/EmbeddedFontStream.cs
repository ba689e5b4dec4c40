namespace ComponentPro.PdfInspector
{
  class EmbeddedFontStream : PdfStreamObject
  {
    private readonly c_X1B<c_K3B> subtype;

    public EmbeddedFontStream(PdfDocumentFile document)
      : base(document)
    {
      // Subtype decides which parser FontDescriptorBase uses for a FontFile3 stream.
      subtype = CreateEagerProperty<c_K3B>(new PdfEntryDescriptor { c_YA = "Subtype" });
    }

    public c_K3B FontFileSubtype
    {
      get { return subtype.GetEntryValue(); }
      set { subtype.TrySetEntryValue(value); }
    }
  }
}
