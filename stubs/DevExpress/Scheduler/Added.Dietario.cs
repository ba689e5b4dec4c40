// Stands in for the DevExpress WinForms library (XtraCharts): the series, their labels and views
// take the designer's BeginInit/EndInit, as the diagram does (nothing to do between them); an
// axis label starts with a font, which screens read to derive smaller ones.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public partial class Series : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class SeriesLabelBase : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class SeriesViewBase : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class AxisLabel { public AxisLabel() { Font = Control.DefaultFont; } }
}
