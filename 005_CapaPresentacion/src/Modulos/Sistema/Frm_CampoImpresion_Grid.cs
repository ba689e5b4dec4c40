/*
 * Shows the fields available for one printout in a grid, one checkbox per row, and writes back
 * only the rows whose tick changed. On Load, Cargar fetches the rows for the printout code and
 * derives MARCADO from NUM. Saving compares each row's tick with its stored state, inserts or
 * deletes a CampoImpresion for rows that differ, and returns OK.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Sistema
{
    /// <summary>
    /// Campos que lleva una impresión (p. ej. IMPRESION_DIETARIO): la lista son los campos que
    /// ofrece el programa para ella, marcados los que la compañía tiene; al guardar se dan de
    /// alta los marcados nuevos y se borran los desmarcados.
    /// </summary>
    public class Frm_CampoImpresion_Grid : XtraForm
    {
        /// <summary>
        /// Printout code sent to the query and stamped on every CampoImpresion written.
        /// </summary>
        private readonly string Impresion;
        private readonly GridControl GridCampos;
        private readonly GridView gvCampos;
        /// <summary>
        /// Filled by Cargar and bound to the grid, so saving reads the user's ticks straight from
        /// it; Cargar must have run first.
        /// </summary>
        private DataTable dtCampos;

        public Frm_CampoImpresion_Grid(string impresion)
        {
            Impresion = impresion;
            Text = Utilidades.Traducir("tCamposImpresion");
            Size = new Size(520, 520);
            StartPosition = FormStartPosition.CenterParent;
            GridCampos = new GridControl { Dock = DockStyle.Fill };
            gvCampos = new GridView(GridCampos);
            GridCampos.MainView = gvCampos;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btCancelar = new SimpleButton { Text = Utilidades.Traducir("tCancelar"), DialogResult = DialogResult.Cancel };
            SimpleButton btGuardar = new SimpleButton { Text = Utilidades.Traducir("tGuardar") };
            btGuardar.Click += BtGuardar_Click;
            botones.Controls.AddRange(new Control[] { btCancelar, btGuardar });
            Controls.Add(GridCampos);
            Controls.Add(botones);
            CancelButton = btCancelar;

            Utilidades.AnadirColumnaCheckBox(GridCampos, gvCampos, "MARCADO", string.Empty, true, false, 0, 30);
            Utilidades.AnadirColumna(gvCampos, "DESCRIPCION_CAMPO", Utilidades.Traducir("tDescripcion"), 1, 300);
            Load += (s, e) => Cargar();
        }

        private void Cargar()
        {
            dtCampos = new GALLANEX_ConsultaCampoImpresion().ConsultaGrid(Impresion);
            dtCampos.Columns.Add("MARCADO", typeof(bool));
            foreach (DataRow dr in dtCampos.Rows)
                dr["MARCADO"] = Convert.ToInt32(dr["NUM"]) > 0;
            GridCampos.DataSource = dtCampos;
        }

        private void BtGuardar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit, so the last click reaches MARCADO before the loop
            // reads it.
            gvCampos.CloseEditor();
            foreach (DataRow dr in dtCampos.Rows)
            {
                bool marcado = Convert.ToBoolean(dr["MARCADO"]);
                bool guardado = Convert.ToInt32(dr["NUM"]) > 0;
                // Only changed rows are written: NUM 1 unticked deletes, NUM 0 ticked inserts,
                // anything else is skipped.
                if (marcado == guardado) continue;
                CampoImpresion campo = new CampoImpresion { ID_CAMPO_IMPRESION = Convert.ToInt32(dr["ID_CAMPO_IMPRESION"]), IMPRESION = Impresion };
                if (marcado) campo.Insert(); else campo.Delete();
            }
            // Closes the modal form with OK even when no row changed.
            DialogResult = DialogResult.OK;
        }
    }
}
