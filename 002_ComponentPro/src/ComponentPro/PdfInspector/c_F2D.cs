namespace ComponentPro.PdfInspector
{
  class c_F2D : c_K8B
  {
    private readonly c_X1B<c_K3B> subtype;

    public c_F2D(PdfDocumentFile document)
      : base(document)
    {
      // Subtype decides which parser c_V0D uses for a FontFile3 stream.
      subtype = c_T1B<c_K3B>(new c_S1B { c_YA = "Subtype" });
    }

    public c_K3B c_RMD
    {
      get { return subtype.GetEntryValue(); }
      set { subtype.TrySetEntryValue(value); }
    }
  }
}
