/*
 * Lets the user pick a day and exports that day's SAE query result to an Excel file through a grid
 * that is never shown. The grid and view exist only because ExportarExcelGridControl works from a
 * GridView. Once the day passes validation, the query runs, the export follows, and the form
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    /// <summary>
    /// Exports to Excel the route code and SAE vehicle code of every trip of the chosen day
    /// whose vehicle has a SAE code.
    /// </summary>
    public class Frm_ExcelSAE : XtraForm
    {
        private DateEdit TxtDia;
        private GridView gvExportar;

        public Frm_ExcelSAE()
        {
            // The day starts at today and carries a Name so it can be validated as required.
            TxtDia = new DateEdit { Name = "TxtDia", Location = new Point(60, 12), Size = new Size(110, 20), DateTime = DateTime.Today };
            gvExportar = new GridView();
            // Never visible. It exists only so the export helper has a GridView to bind and write
            // out.
            GridControl grid = new GridControl { MainView = gvExportar, Visible = false };
            grid.ViewCollection.Add(gvExportar);
            gvExportar.GridControl = grid;
            SimpleButton BtAceptar = new SimpleButton { Text = "tExportar", Tag = "tExportar", Location = new Point(12, 44), Size = new Size(80, 24) };
            SimpleButton BtCancelar = new SimpleButton { Text = "tCancelar", Tag = "tCancelar", Location = new Point(98, 44), Size = new Size(80, 24) };
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { new LabelControl { Text = "tDia", Tag = "tDia", Location = new Point(12, 15) }, TxtDia, grid, BtAceptar, BtCancelar });
            Text = "Excel SAE";
            ClientSize = new Size(190, 78);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtDia);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtDia.Name })) return;
            // Only the date part of the day is queried. The file name adds the day as year, month
            // and day digits after "SAE_".
            Utilidades.ExportarExcelGridControl(gvExportar, new ConsultaServReiteracion().ConsultaSAE_Zalvelix(TxtDia.DateTime.Date), "SAE_" + TxtDia.DateTime.ToString("yyyyMMdd"));
            // Closes as soon as the export call returns.
            Close();
        }
    }
}
