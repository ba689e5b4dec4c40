/*
 * Lists services in a read-only grid and lets the user open one for editing. The constructor
 * builds the grid columns. Load fills the type combo and runs the first query. The filter button
 * re-runs the same query through CargarDatos. Enter or double-click on a single selected row reads
 * TIPO, COD_SERV and SERIE_FACT and passes them to AbrirServicio. AbrirServicio opens a modal
 * editor chosen by TIPO, then reloads the grid and refocuses the old row position.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_EntradaSalida_Filtro : DevExpress.XtraEditors.XtraForm
    {
        public int Horas = 5;

        public Frm_Dietario_EntradaSalida_Filtro()
        {

            // InitializeComponent has to run first, because the language and focus-style helpers
            // work on controls that it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Overrides the designer setting of ColumnAutoWidth = false. Rows are opened rather
            // than edited in place.
            gvServicios.OptionsView.ColumnAutoWidth = true;
            gvServicios.OptionsBehavior.Editable = false;

            // The row handlers read TIPO, COD_SERV and SERIE_FACT through GetRowCellValue, so
            // those columns must remain in the view.
            Utilidades.AnadirColumna(gvServicios, "TIPO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "ESTADO", "", 0, 0, false);

            // This column gets its values from gvServicios_CustomUnboundColumnData, not from the
            // table.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO_SERVICIO", Traducir("tLiteralVacio"), 10,20);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION_SERVICIO_TIPO", Traducir("tTipo"), 20, 85);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Traducir("tFechaSalida"), 30, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Traducir("tHoraSalida"), 40, 50);
            Utilidades.AnadirColumna(gvServicios, "NUM_VUELO", Traducir("tVuelo"), 50, 85);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Traducir("tPax"), 60, 50);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Traducir("tLugarSalida"), 70, 90);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CONDUCTOR", Traducir("tConductor"), 80, 90);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Traducir("tReferencia"), 90, 75);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CLIENTE", Traducir("tCliente"), 100, 75);

            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
            gvServicios.DoubleClick += gvServicios_DoubleClick;
            gvServicios.KeyDown += gvServicios_KeyDown;

        }

        /// <summary>
        /// Same path as the double-click handler, triggered by the Return key.
        /// </summary>
        private void gvServicios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int[] Array = gvServicios.GetSelectedRows();
                // Only one selected row opens a service. The auto-filter row is skipped because it
                // holds no service data.
                if (Array.Length != 1) return;
                if (Array[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                string Tipo = Convert.ToString(gvServicios.GetRowCellValue(Array[0], "TIPO"));
                int Codigo = Convert.ToInt32(gvServicios.GetRowCellValue(Array[0], "COD_SERV"));
                string Serie = Convert.ToString(gvServicios.GetRowCellValue(Array[0], "SERIE_FACT"));

                AbrirServicio(Tipo, Codigo, Serie);
            }
        }

        private void gvServicios_DoubleClick(object sender, EventArgs e)
        {
            int[] Array = gvServicios.GetSelectedRows();
            if (Array.Length != 1) return;
            if (Array[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            string Tipo = Convert.ToString(gvServicios.GetRowCellValue(Array[0], "TIPO"));
            int Codigo = Convert.ToInt32(gvServicios.GetRowCellValue(Array[0], "COD_SERV"));
            string Serie = Convert.ToString(gvServicios.GetRowCellValue(Array[0], "SERIE_FACT"));

            AbrirServicio(Tipo, Codigo, Serie);
        }

        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The column is matched by its Name, so renaming it stops the image from being filled.
            if (e.Column.Name == "colIMG_TIPO_SERVICIO")
            {
                object Servicio = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"); ;

                // TIPO is read from the data source row, not from the grid row. "DISCRE" gets
                // image index 1 ("inbox_into.png") and every other type gets index 0
                // ("graph.png").
                if (Servicio.ToString() == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[1];
                }
                else
                    e.Value = ImgListTotal.Images[0];
            }
        }

        /// <summary>
        /// Both editors are modal, so the reload below runs only after the editor closes and picks
        /// up any changes made in it.
        /// </summary>
        private void AbrirServicio(string Tipo, int Codigo, string Serie)
        {
            if (Tipo == "DISCRE")
            {
                Modulos.Trafico.Discrecional.Frm_Discrecional Frm = new Discrecional.Frm_Discrecional(Codigo, Serie);
                // The billing tab is hidden when the editor is opened from this list.
                Frm.TabFacturacion.PageVisible = false;
                Frm.ShowDialog();
            }
            else
            {
                Regular.Frm_RutasServiciosReiteracion Frm = new Regular.Frm_RutasServiciosReiteracion(Codigo);
                Frm.ShowDialog();
            }

            // The row handle is captured before CargarDatos replaces the DataSource. Focus is
            // restored by position, not by service code. For example, if handle 3 was selected,
            // focus returns to handle 3 in the new result, whatever service is there now.
            int FilaSeleccionada = gvServicios.GetSelectedRows()[0];
            CargarDatos();
            gvServicios.FocusedRowHandle = FilaSeleccionada;
            gvServicios.Focus();
        }

        /// <summary>
        /// Collects every filter control into one dictionary keyed by the names passed to
        /// ESObtenerServicios. Each entry is tagged as text, boolean or date.
        /// </summary>
        private void CargarDatos()
        {

            Dictionary<string, object> Filtro = new Dictionary<string, object>();

            Utilidades.AsignarFiltro(Filtro, AsignarFiltrosTipo.Texto, "VUELO", TxtVuelo.Text);
            Utilidades.AsignarFiltro(Filtro, AsignarFiltrosTipo.Texto, "CLIENTE", TxtCliente.Text);
            Utilidades.AsignarFiltro(Filtro, AsignarFiltrosTipo.Texto, "CONDUCTOR", TxtConductor.Text);
            Utilidades.AsignarFiltro(Filtro, AsignarFiltrosTipo.Texto, "REFERENCIA", TxtReferencia.Text);
            Utilidades.AsignarFiltro(Filtro, AsignarFiltrosTipo.Texto, "COD_SERVICIO_TIPO", CboTipoServicio.EditValue);
            Utilidades.AsignarFiltro(Filtro, AsignarFiltrosTipo.Booleano, "CERRADO", ChkCerrado.Checked);
            Utilidades.AsignarFiltro(Filtro, AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtro, AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);

            Capa_Negocio.Dietario N = new Capa_Negocio.Dietario();

            // The returned table replaces the grid's DataSource, so the previous rows are
            // discarded on every call.
            DataTable Tabla = N.ESObtenerServicios(Filtro);
            GridServicios.DataSource = Tabla;

        }

        private void Frm_Dietario_EntradaSalida_Filtro_Load(object sender, EventArgs e)
        {
            // The combo is filled before the first query, because CargarDatos reads its EditValue
            // for COD_SERVICIO_TIPO.
            Utilidades.CargarComboTipoServicio(CboTipoServicio, ImgListTotal, 10, string.Empty);
            CargarDatos();
        }

        private void BtAplicarFiltro_Click(object sender, EventArgs e)
        {
            // Changing a filter field does not reload the grid on its own; only this button and
            // the reload after an editor closes do.
            CargarDatos();
        }
    }
}
