/*
 * Lets the user tick drivers in a grid and choose whether to include service detail, then exposes
 * the result through CodsConductores and ChkIncluirDetalleServicios. The constructor builds the
 * layout in code and loads every driver into a table. It adds a SELECCIONADO column set to false
 * and makes only that column editable. The accept button turns the ticked rows into a
 * comma-separated code list and closes the form. The caller reads both public members afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    /// <summary>
    /// Filter of the summarised services-by-driver list: the ticked drivers (CodsConductores,
    /// comma-separated codes; empty means all) and whether each service's detail is printed.
    /// </summary>
    public class Frm_Seleccion_Partes_ServiciosPorConductorFiltro : XtraForm
    {
        public string CodsConductores = string.Empty;
        /// <summary>
        /// It is public so the caller can read its checked state after the form closes.
        /// </summary>
        public CheckEdit ChkIncluirDetalleServicios = new CheckEdit();
        private GridControl GridConductores = new GridControl();
        private GridView gvConductores = new GridView();
        private DataTable dt;

        public Frm_Seleccion_Partes_ServiciosPorConductorFiltro()
        {
            GridConductores.MainView = gvConductores;
            GridConductores.ViewCollection.Add(gvConductores);
            gvConductores.GridControl = GridConductores;
            gvConductores.OptionsView.ShowGroupPanel = false;
            gvConductores.OptionsView.ShowAutoFilterRow = true;
            GridConductores.Location = new Point(12, 12);
            GridConductores.Size = new Size(360, 400);
            GridConductores.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ChkIncluirDetalleServicios.Text = "tIncluirDetalleServicios";
            ChkIncluirDetalleServicios.Tag = "tIncluirDetalleServicios";
            ChkIncluirDetalleServicios.Location = new Point(12, 422);
            ChkIncluirDetalleServicios.Size = new Size(200, 20);
            ChkIncluirDetalleServicios.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            SimpleButton BtAceptar = new SimpleButton { Text = "tAceptar", Tag = "tAceptar", Location = new Point(282, 420), Size = new Size(90, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            BtAceptar.Click += BtAceptar_Click;
            Controls.AddRange(new Control[] { GridConductores, ChkIncluirDetalleServicios, BtAceptar });
            Text = "tServiciosPorConductor";
            Tag = "tServiciosPorConductor";
            ClientSize = new Size(384, 456);
            StartPosition = FormStartPosition.CenterParent;
            // The caller shows the waiting form before opening this dialog.
            Shown += (s, e) => Utilidades.CerrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.AnadirColumnaCheckBox(GridConductores, gvConductores, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), true, false, 0, 30);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 1, 60);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tConductor"), 2, 240);
            // Only the tick column accepts input; codes and names stay read-only.
            Utilidades.ColumnasEditables(gvConductores, new List<string> { "SELECCIONADO" });

            dt = new ConsultaConductor().ConsultaGrid(new Dictionary<string, object>());
            dt.Columns.Add("SELECCIONADO", typeof(bool));
            // Every row starts unticked, so accepting straight away gives an empty list.
            foreach (DataRow dr in dt.Rows) dr["SELECCIONADO"] = false;
            GridConductores.DataSource = dt;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // This commits a tick still being edited in the focused cell; without it the last
            // click might not yet be stored in dt.
            gvConductores.CloseEditor();
            List<string> codigos = new List<string>();
            foreach (DataRow dr in dt.Rows)
                if (Convert.ToBoolean(dr["SELECCIONADO"])) codigos.Add(Convert.ToString(dr["COD_CONDUCTOR"]));
            // Codes follow the table's row order: ticking drivers 3, 7 and 12 gives "3,7,12", and
            // ticking none gives an empty string.
            CodsConductores = string.Join(",", codigos);
            // Closing with the window's close box skips this step, so CodsConductores keeps its
            // previous value, which starts out empty.
            Close();
        }
    }
}
