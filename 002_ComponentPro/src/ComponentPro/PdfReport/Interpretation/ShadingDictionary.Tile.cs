namespace ComponentPro.PdfReport.Interpretation
{
}
