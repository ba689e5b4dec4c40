/*
 * Lists the services of one quote in a non-editable grid, with the quote code and the service
 * count in locked numeric boxes. The constructor opens a waiting form, translates and styles the
 * form, and defines the grid columns. Load then queries the services by quote code and fills the
 * fields, and Shown closes the waiting form, so the wait indicator covers the data load.
 * Double-clicking a single selected data row opens that service's editor modally and then reloads
 * the grid.
 */
using DevExpress.XtraEditors;
using System;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Comercial
{
    /// <summary>
    /// Formulario de consulta de servicios ampliados de un presupuesto
    /// </summary>
    public partial class Frm_PresupuestoServicioAmpliado : XtraForm
    {
        private int CodPresupuesto;
        private string NombreCliente;

        public Frm_PresupuestoServicioAmpliado(int CodPresupuesto, string NombreCliente)
        {
            InitializeComponent();

            // The waiting form opened here stays up until the Shown handler closes it, after Load
            // has run the query.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodPresupuesto = CodPresupuesto;
            this.NombreCliente = NombreCliente;

            Utilidades.BloquearTxt(TxtCodPresupuesto);
            Utilidades.BloquearTxt(TxtNumServicios);
            Utilidades.AplicarMascaraNumerico(TxtCodPresupuesto, 20);
            Utilidades.AplicarMascaraNumerico(TxtNumServicios, 20);

            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 0, 80);
            // SERIE_FACT gets an empty caption and width 1; the double-click handler reads its
            // value to open the service.
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", "", 1, 1, false);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), 1, 100);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHora"), 2, 70);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMGESTADO", Utilidades.Traducir("tEstado"), 3, 50);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 4, 400);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION_AMPLIACION", Utilidades.Traducir("tDescripcionAmpliacion"), 5, 400);
            Utilidades.AnadirColumna(gvServicios, "REF_SERVICIO", Utilidades.Traducir("tReferencia"), 5, 120, true, true);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 7, 70, true, false);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utilidades.Traducir("tTotal"), 50, 70);
        }

        private void Frm_PresupuestoServicioAmpliado_Load(object sender, EventArgs e)
        {
            CargarDatosServicios();
            TxtCodPresupuesto.Text = CodPresupuesto.ToString();
            LblCliente.Text = NombreCliente;
        }

        private void Frm_PresupuestoServicioAmpliado_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        private void CargarDatosServicios()
        {
            ConsultaServicioDiscrecional OBJServiciosAmpliados = new ConsultaServicioDiscrecional();
            GridServicios.DataSource = OBJServiciosAmpliados.ConsultaServiciosPresupuesto(CodPresupuesto);
            // RowCount is read from the view right after binding, so the box shows how many rows
            // the view holds after each load or reload.
            TxtNumServicios.Text = gvServicios.RowCount.ToString();
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            if (gvServicios.RowCount == 0)
                return;

            // Only a single selected row opens the editor; with no rows or several rows selected,
            // the double-click does nothing.
            int[] rows = gvServicios.GetSelectedRows();
            if (rows.Length != 1)
                return;

            int selectedRow = rows[0];
            // The auto-filter row has its own special handle and holds no service data, so a
            // double-click on it is ignored.
            if (selectedRow == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int codServicio = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRow, "COD_SERV_DISCRE"));
            string serie = Convert.ToString(gvServicios.GetRowCellValue(selectedRow, "SERIE_FACT"));

            Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional frm = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional(codServicio, serie);
            frm.ShowDialog();

            // Reloading shows any changes made in the modal editor. Focus is then restored by the
            // previous row position, not by service code.
            CargarDatosServicios();
            gvServicios.FocusedRowHandle = selectedRow;
            gvServicios.Focus();
        }
    }
}
