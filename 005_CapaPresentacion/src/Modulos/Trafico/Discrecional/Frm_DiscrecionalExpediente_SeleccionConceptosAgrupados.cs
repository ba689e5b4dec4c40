/*
 * Dialog that lists the billing amounts of one case file and lets the user tick which concepts get
 * the CONCEPTO_AGRUPADO flag. The constructor builds the grid in code, adds two key columns plus
 * the visible ones, and leaves only SELECCIONADO editable. Load reads the amounts and turns the
 * stored flag into a 0/1 tick. Aceptar reloads each concept by case file and concept code, writes
 * the tick back, updates it and closes; Cancel closes without saving.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// The job file's version of Frm_Discrecional_SeleccionConceptosAgrupados: ticks which billing
    /// concepts of the file are printed grouped.
    /// </summary>
    public class Frm_DiscrecionalExpediente_SeleccionConceptosAgrupados : DevExpress.XtraEditors.XtraForm
    {
        int CodExpediente;
        DevExpress.XtraGrid.GridControl GridFacturacionCliente = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
        DevExpress.XtraEditors.SimpleButton BtAceptar = new DevExpress.XtraEditors.SimpleButton();
        DevExpress.XtraEditors.SimpleButton BtCancelar = new DevExpress.XtraEditors.SimpleButton();

        public Frm_DiscrecionalExpediente_SeleccionConceptosAgrupados(int CodExpediente)
        {
            GridFacturacionCliente.MainView = gvFacturacionCliente;
            gvFacturacionCliente.GridControl = GridFacturacionCliente;
            GridFacturacionCliente.ViewCollection.Add(gvFacturacionCliente);
            GridFacturacionCliente.Dock = DockStyle.Top;
            // The grid is docked at the top and is 170 high, so the buttons placed at y 178 sit
            // just below it.
            GridFacturacionCliente.Height = 170;
            BtAceptar.Text = "tAceptar";
            BtAceptar.SetBounds(500, 178, 80, 25);
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Text = "tCancelar";
            BtCancelar.SetBounds(590, 178, 80, 25);
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { GridFacturacionCliente, BtAceptar, BtCancelar });
            ClientSize = new System.Drawing.Size(679, 210);
            StartPosition = FormStartPosition.CenterParent;
            Text = "tUnificarConceptos";
            Load += Frm_DiscrecionalExpediente_SeleccionConceptosAgrupados_Load;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Must be set before the Load event, which reads it to query the amounts.
            this.CodExpediente = CodExpediente;

            // BtAceptar_Click reads COD_CONCEPTO back from every row to find the record, so this
            // column must stay in the view.
            Utilidades.AnadirColumna(gvFacturacionCliente, "COD_CONCEPTO", "", 0, 3, false);
            Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO_AGRUPADO", "", 0, 3, false);
            Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Utilidades.AnadirColumnaImporte(gvFacturacionCliente, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 50);
            Utilidades.AnadirColumna(gvFacturacionCliente, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);
            Utilidades.AnadirColumnaCheckBox(GridFacturacionCliente, gvFacturacionCliente, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 3, 24);
            // Only the tick column can be changed; the amounts are read-only.
            Utilidades.ColumnasEditables(gvFacturacionCliente, new List<string> { "SELECCIONADO" });
        }

        private void Frm_DiscrecionalExpediente_SeleccionConceptosAgrupados_Load(object sender, EventArgs e)
        {
            DataTable dt = new ConsultaServicioDiscrecionalExpedienteImporte().ConsultaGrid(CodExpediente);
            // An Int32 column holds the 0/1 tick that BtAceptar_Click compares with 1.
            dt.Columns.Add("SELECCIONADO", typeof(Int32));
            foreach (DataRow dr in dt.Rows)
                dr["SELECCIONADO"] = Convert.ToString(dr["CONCEPTO_AGRUPADO"]) == "True" ? 1 : 0;
            GridFacturacionCliente.DataSource = dt;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Goes over row handles 0 to RowCount-1 with one load and one Update per row, so every
            // listed concept is written, changed or not.
            for (int i = 0; i < gvFacturacionCliente.RowCount; i++)
            {
                int CodConcepto = Convert.ToInt32(gvFacturacionCliente.GetRowCellValue(i, "COD_CONCEPTO"));
                ServicioDiscrecionalExpedienteImporte FC = new ConsultaServicioDiscrecionalExpedienteImporte().CargarFicha(CodExpediente, CodConcepto);
                // Only a tick of exactly 1 saves true; anything else saves false.
                FC.CONCEPTO_AGRUPADO = Convert.ToInt32(gvFacturacionCliente.GetRowCellValue(i, "SELECCIONADO")) == 1;
                FC.Update();
            }
            Close();
        }
    }
}
