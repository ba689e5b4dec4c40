/*
 * Shows in a grid every service the given driver has on the given day, and focuses the row whose
 * CODIGO equals CodServicio. The grid and its columns are built in the constructor. The data is
 * loaded only when the form's Load event fires, so a caller can set CodServicio after construction
 * and before showing the form.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// The other services a driver has on one day (opened from the touch allowance confirmation);
    /// the service the caller stands on is focused.
    /// </summary>
    public class Frm_Discrecional_OtrosServiciosDia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read only in CargarDatos, which runs on Load, so it must be assigned before the form is
        /// shown. If no row matches it, no row is focused explicitly.
        /// </summary>
        public int CodServicio;
        DateTime Fecha;
        int CodConductor;
        DevExpress.XtraGrid.GridControl GridServicios = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();

        public Frm_Discrecional_OtrosServiciosDia(DateTime Fecha, int CodConductor)
        {
            this.Fecha = Fecha;
            this.CodConductor = CodConductor;
            GridServicios.MainView = gvServicios;
            gvServicios.GridControl = GridServicios;
            GridServicios.Dock = DockStyle.Fill;
            Controls.Add(GridServicios);
            ClientSize = new System.Drawing.Size(700, 300);
            StartPosition = FormStartPosition.CenterParent;
            Text = "tServicios";
            // Loading on Load instead of in the constructor lets the caller set CodServicio first.
            Load += (s, e) => CargarDatos();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AnadirColumna(gvServicios, "TIPO", "", 0, 50);
            Utilidades.AnadirColumna(gvServicios, "CODIGO_DISPLAY", Utilidades.Traducir("tCodigo"), 1, 60);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 250);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA_PREVISTA", Utilidades.Traducir("tHoraSalida"), 3, 60);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA_PREVISTA", Utilidades.Traducir("tHoraLlegada"), 4, 60);
        }

        private void CargarDatos()
        {
            DataTable dt = new ConsultaConductorJornada().ConsultaServiciosConductor(CodConductor, Fecha);
            GridServicios.DataSource = dt;
            // The loop does not stop at the first match. If two rows share the code, the later row
            // ends up focused.
            for (int i = 0; i < gvServicios.RowCount; i++)
                if (Convert.ToInt32(gvServicios.GetRowCellValue(i, "CODIGO")) == CodServicio)
                    gvServicios.FocusedRowHandle = i;
        }
    }
}
