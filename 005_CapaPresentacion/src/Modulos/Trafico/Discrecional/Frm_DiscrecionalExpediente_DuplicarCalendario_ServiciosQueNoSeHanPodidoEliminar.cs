/*
 * Lists, read-only, the services that a calendar duplication could not remove, built from the file
 * items the caller passes to the constructor. The constructor sets up the grid columns and hooks
 * the unbound-data handler. When the form is first shown, each item's services are queried and put
 * into a DataTable, one row per service, which is then bound to the grid. The grid asks the
 * handler for each row's two image cells, and the handler chooses them from the hidden invoice and
 * budget codes.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;

using DevExpress.XtraEditors;

#endregion

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalExpediente_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds the caller's list reference; only the Shown handler reads it.
        /// </summary>
        private List<Capa_Negocio.ServicioDiscrecionalExpediente> ServiciosQueNoSePuedenEliminar;

        #region Constructor
        public Frm_DiscrecionalExpediente_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar(List<Capa_Negocio.ServicioDiscrecionalExpediente> ServiciosQueNoSePuedenEliminar)
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            this.ServiciosQueNoSePuedenEliminar= ServiciosQueNoSePuedenEliminar;

            // These two columns carry the codes that the image handler reads, and are added with
            // width 0 and a false flag, unlike the visible columns below.
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "COD_FACTURA", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "COD_PRESUPUESTO", "", 0, 0, false);

            Utiles.Utilidades.AnadirColumna(this.gvServicios, "NUM_EXPEDIENTE", Utiles.Utilidades.Traducir("tNumExpediente"), 10, 50);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvServicios, "FECHA_SALIDA", Utiles.Utilidades.Traducir("tFechaSalida"), 20, 50);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHoraSalida"), 30, 50);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 40, 150);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "REFERENCIA", Utiles.Utilidades.Traducir("tReferencia"), 50, 100);
            // The DataTable has no IMG_ columns, so these cells get their values only from
            // gvServicios_CustomUnboundColumnData.
            Utiles.Utilidades.AnadirColumnaImagen(this.gvServicios, "IMG_FACTURADO", Utiles.Utilidades.Traducir("tFacturado"), 60, 40);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvServicios, "IMG_PRESUPUESTO", Utiles.Utilidades.Traducir("tPresupuesto"), 70, 40);

            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;

        }

        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // When neither branch sets e.Value, the cell stays empty; the check image marks only
            // invoiced or budgeted services.
            if (e.Column.FieldName == "IMG_FACTURADO")
            {
                var datoFacturado = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA");

                // DBNull is tested before ToString, so a null code and an empty code both give no
                // image; a code such as "F12" gives the check.
                if (datoFacturado != DBNull.Value && datoFacturado.ToString().Length > 0 )
                {
                    e.Value = Imagenes.Images[0];
                }
                
            }
            else if (e.Column.FieldName == "IMG_PRESUPUESTO")
            {
                var datoPresupuesto = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_PRESUPUESTO");

                // The budget code must be positive: 0 leaves the cell empty, 15 shows the check
                // image (index 0, keyed "check.png" in the designer).
                if (datoPresupuesto != DBNull.Value && Convert.ToInt32(datoPresupuesto) > 0)
                {
                    e.Value = Imagenes.Images[0];
                }

            }
        }

        private void Frm_DiscrecionalExpediente_DuplicarCalendario_ServiciosQueNoSeHanPodidoEliminar_Shown(object sender, EventArgs e)
        {

            // The waiting form covers the per-file queries and the binding, and is closed after
            // the grid has its data.
            Utiles.Utilidades.MostrarWaitingForm();

            DataTable dt = new DataTable();

            dt.Columns.Add("COD_FACTURA", typeof(string));
            // Typed as int so the handler's Convert.ToInt32 and positive test apply to it.
            dt.Columns.Add("COD_PRESUPUESTO", typeof(int));
            dt.Columns.Add("NUM_EXPEDIENTE", typeof(string));
            dt.Columns.Add("FECHA_SALIDA", typeof(DateTime));
            dt.Columns.Add("HORA_SALIDA", typeof(DateTime));
            dt.Columns.Add("DESCRIPCION", typeof(string));
            dt.Columns.Add("REFERENCIA", typeof(string));


            Capa_Negocio.ConsultaServicioDiscrecionalExpediente _ConsultaServicioDiscrecionalExpediente = new Capa_Negocio.ConsultaServicioDiscrecionalExpediente();

            DataRow dr;

            // An empty list, or files with no services, leave the table with no rows and the grid
            // blank.
            foreach (Capa_Negocio.ServicioDiscrecionalExpediente item in ServiciosQueNoSePuedenEliminar)
            {
                // This runs one query per listed file, all before the grid is bound.
                DataTable dtServiciosDelExpediente = _ConsultaServicioDiscrecionalExpediente.ConsultaServiciosEnExpediente(item.COD_EXPEDIENTE);

                // Each service of the file gets a row of its own, with the file's number,
                // description and reference.
                foreach (DataRow servicioExp in dtServiciosDelExpediente.Rows)
                {
                    dr = dt.NewRow();
                    dr["NUM_EXPEDIENTE"] = item.NUM_EXPEDIENTE;
                    dr["DESCRIPCION"] = item.DESCRIPCION;
                    dr["REFERENCIA"] = item.REFERENCIA;
                    // Code values are copied as returned, DBNull included, which is why the image
                    // handler checks for DBNull.
                    dr["COD_FACTURA"] = servicioExp["COD_FACTURA"];
                    dr["COD_PRESUPUESTO"] = servicioExp["COD_PRESUPUESTO"];
                    dr["FECHA_SALIDA"] = servicioExp["FECHA_SALIDA"];
                    dr["HORA_SALIDA"] = servicioExp["HORA_SALIDA"];
                    dt.Rows.Add(dr);
                }
            }

            // Once bound, the grid calls the unbound handler for each row's image cells.
            GridServicios.DataSource = dt;

            Utiles.Utilidades.CerrarWaitingForm();
        }

        #endregion


    }
}
