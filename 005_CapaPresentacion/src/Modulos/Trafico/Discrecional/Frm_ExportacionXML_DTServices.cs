/*
 * Asks for a year and a destination file, then writes every service returned for that year to the
 * file as XML. The query runs only after the save dialog is confirmed, so cancelling touches no
 * data. The form closes itself once the file is written.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// Counterpart of Frm_ImportacionXML_DTServices: writes the services of one year to an XML file.
    /// </summary>
    public class Frm_ExportacionXML_DTServices : DevExpress.XtraEditors.XtraForm
    {
        private NumericUpDown TxtAno;
        private Button BtExportar;

        public Frm_ExportacionXML_DTServices()
        {
            // The year is limited to 2000–2100 and starts at the current year. It also makes up
            // the suggested file name, for example DTServices_2030.xml for 2030.
            TxtAno = new NumericUpDown { Minimum = 2000, Maximum = 2100, Value = DateTime.Today.Year, Left = 12, Top = 12 };
            BtExportar = new Button { Text = "Exportar", Left = 140, Top = 11 };
            BtExportar.Click += BtExportar_Click;
            Controls.Add(TxtAno);
            Controls.Add(BtExportar);
            Text = "Exportación DTServices";
            ClientSize = new System.Drawing.Size(230, 45);
            StartPosition = FormStartPosition.CenterParent;
            Utilidades.AplicarIdiomaFormulario(this);
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog { Filter = "XML|*.xml", FileName = "DTServices_" + TxtAno.Value + ".xml" };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            DataTable dt = new ConsultaServicioDiscrecional().ConsultaAno(TxtAno.Value.ToString());
            // WriteXml uses the table name as the element name for each row.
            dt.TableName = "BookingDetails";
            // WriteSchema puts the table's schema in the same file, ahead of the rows.
            dt.WriteXml(dialog.FileName, XmlWriteMode.WriteSchema);
            Close();
        }
    }
}
