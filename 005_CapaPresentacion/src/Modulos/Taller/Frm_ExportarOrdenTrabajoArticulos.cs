/*
 * Lists workshop work orders together with their articles and supplier data for a chosen date
 * range, order number, vehicle and state, then exports the grid. Init builds the grid columns
 * once. Load sets the default month range and loads the order-state lookup table that CargarDatos
 * needs, so Load must run before any search. Each search rebuilds the result table, adds a state
 * description from that lookup and binds it to the grid. A row's state icon is computed per cell
 * from its ESTADO code, and a double-click or the button column opens the selected order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Capa_Negocio;

using Capa_Presentacion.Utiles;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraExport;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_ExportarOrdenTrabajoArticulos : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Order-state values loaded in Load; CargarDatos looks up each row's ESTADO code here by
        /// VALOR to get DESCRIPCION_ES.
        /// </summary>
        private DataTable dtGallanexOrdenEstado;

        #endregion

        #region Constructor

        public Frm_ExportarOrdenTrabajoArticulos()
        {
            Init();
        }

        private void Init()
        {
            // Must come first, because every call below works on controls that InitializeComponent
            // creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraEntero(TxtCodVehiculo);
            Utilidades.BloquearTxt(TxtDesVehiculo);

            Utilidades.AplicarMascaraFecha(dateEditInicio);
            Utilidades.AplicarMascaraFecha(dateEditFin);

            Utilidades.AplicarMascaraEntero(TxtOrdenTaller);

            // Columns are defined once here; each later search only swaps the grid's DataSource.
            AnadirColumnas();
        }

        #endregion

        #region Métodos

        private void AnadirColumnas()
        {
            Utilidades.AnadirColumnaEntero(gvOrdenTrabajo, "COD_TALLER_ORDEN_TRABAJO", Utilidades.Traducir("tOrdenTrabajo"), 1, 75);
            Utilidades.AnadirColumnaEntero(gvOrdenTrabajo, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 10, 75);
            Utilidades.AnadirColumnaEntero(gvOrdenTrabajo, "MATRICULA", Utilidades.Traducir("tMatricula"), 10, 75);
            Utilidades.AnadirColumnaFecha(gvOrdenTrabajo, "FECHA_ENTRADA", Utilidades.Traducir("tFechaEntrada"), 20, 75);
            // No query column feeds IMGESTADO; its image is supplied per cell by
            // GvOrdenTrabajo_CustomUnboundColumnData from the row's ESTADO.
            Utilidades.AnadirColumnaImagen(gvOrdenTrabajo, "IMGESTADO", Utilidades.Traducir("tEstado"), 30, 1);
            Utilidades.AnadirColumna(gvOrdenTrabajo, "ESTADO", Utilidades.Traducir("tEstado"), 40, 50, false);
            // ESTADO_DESC is not returned by the query; CargarDatos adds and fills it before
            // binding.
            Utilidades.AnadirColumna(gvOrdenTrabajo, "ESTADO_DESC", Utilidades.Traducir("tEstado"), 50, 50);

            Utilidades.AnadirColumnaEntero(gvOrdenTrabajo, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 60, 75);
            Utilidades.AnadirColumna(gvOrdenTrabajo, "DESCRIPCION", Utilidades.Traducir("tArticulo"), 70, 90);
            Utilidades.AnadirColumna(gvOrdenTrabajo, "REFERENCIA", Utilidades.Traducir("tReferencia"), 80, 50);
            Utilidades.AnadirColumnaEntero(gvOrdenTrabajo, "UNIDADES", Utilidades.Traducir("tUnidades"), 90, 75);
            Utilidades.AnadirColumnaImporte(gvOrdenTrabajo, "IMPORTE", Utilidades.Traducir("tImporte"), 100, 75);
            Utilidades.AnadirColumnaImporte(gvOrdenTrabajo, "TOTAL", Utilidades.Traducir("tTotal"), 110, 75);

            Utilidades.AnadirColumna(gvOrdenTrabajo, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), 120, 50);
            Utilidades.AnadirColumna(gvOrdenTrabajo, "PROVEEDOR", Utilidades.Traducir("tProveedor"), 130, 100);

            //botón
            Utilidades.AnadirColumnaBoton(GridOrdenTrabajo, gvOrdenTrabajo, "BTN_ABRIR_ORDEN_TRABAJO", Utilidades.Traducir("tAbrir"), 999, 10, ImgListTotal.Images[1]);
            // The view is set non-editable in the designer, so only this column is opened for
            // editing, letting its button receive clicks.
            Utilidades.ColumnasEditables(gvOrdenTrabajo, new List<string>() { "BTN_ABRIR_ORDEN_TRABAJO" });
            // The button's repository item is reached by the column's field name, and its click
            // opens the selected order.
            GridOrdenTrabajo.RepositoryItems["BTN_ABRIR_ORDEN_TRABAJO"].Click += Frm_ExportarOrdenTrabajoArticulos_Click;
            gvOrdenTrabajo.CustomUnboundColumnData += GvOrdenTrabajo_CustomUnboundColumnData;
        }

        private void GvOrdenTrabajo_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The event is raised for unbound cells, so any other field is left untouched.
            if (e.Column.FieldName == "IMGESTADO")
            {
                // The event gives a data-source index rather than a row handle, so the value is
                // read from the list source and stays correct under sorting.
                object estado = gvOrdenTrabajo.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                string cod_estado = Convert.ToString(estado);

                // Maps the state code to an ImgOrdenTrabajo index, e.g. "F" gives index 10
                // (check.png); any code not listed, including empty, leaves e.Value unset and
                // shows no icon.
                if (cod_estado == "D")
                    e.Value = ImgOrdenTrabajo.Images[5];
                else if (cod_estado == "N")
                    e.Value = ImgOrdenTrabajo.Images[6];
                else if (cod_estado == "E")
                    e.Value = ImgOrdenTrabajo.Images[9];
                else if (cod_estado == "A")
                    e.Value = ImgOrdenTrabajo.Images[8];
                else if (cod_estado == "P")
                    e.Value = ImgOrdenTrabajo.Images[7];
                else if (cod_estado == "F")
                    e.Value = ImgOrdenTrabajo.Images[10];
            }
        }

        private void Frm_ExportarOrdenTrabajoArticulos_Load(object sender, EventArgs e)
        {
            // Defaults to the current month: day 1 through DaysInMonth, which yields 28 to 31 as
            // the month and leap year require.
            dateEditInicio.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateEditFin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));

            // Loaded once per opening of the form; states added later are not seen until the form
            // is reopened.
            dtGallanexOrdenEstado = new GALLANEX_ConsultaValoresFijos().ConsultaGrid("TALLERORDENESTADO");

            // The state combo is filled from the same TALLERORDENESTADO value set.
            Utilidades.CargarComboValoresFijos(CmbEstado, ImgListTotal, 0, string.Empty, "TALLERORDENESTADO");
        }

        private void CargarDatos()
        {
            // -1 is sent to the query when the matching box is empty.
            int cod_ot = -1;
            int cod_vehiculo = -1;

            // Convert.ToInt32 throws on text that is not an integer in Int32 range; the box
            // carries the integer mask set in Init.
            if (TxtOrdenTaller.Text != string.Empty)
                cod_ot = Convert.ToInt32(TxtOrdenTaller.Text);
            if (TxtCodVehiculo.Text != string.Empty)
                cod_vehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            // Convert.ToString turns a null EditValue into an empty string, so no state chosen
            // reaches the query as "".
            DataTable dtDatos = new ConsultaTallerOrdenTrabajo().ConsultaExportarOrdenTrabajoArticulos(dateEditInicio.DateTime, dateEditFin.DateTime, cod_ot, cod_vehiculo, Convert.ToString(CmbEstado.EditValue));

            // Added to the returned table before binding so the ESTADO_DESC grid column has data.
            dtDatos.Columns.Add("ESTADO_DESC", typeof(string));
            string cod_estado;
            foreach (DataRow row in dtDatos.Rows)
            {
                cod_estado = Convert.ToString(row["ESTADO"]);
                // Convert.ToString of DBNull is "", so rows with no state keep a null description.
                if (cod_estado != string.Empty)
                {
                    // Every non-empty ESTADO code is expected to have a matching VALOR row in
                    // dtGallanexOrdenEstado, because filas[0] is read without checking the length.
                    DataRow[] filas = dtGallanexOrdenEstado.Select("VALOR = '" + cod_estado + "'");
                    row["ESTADO_DESC"] = Convert.ToString(filas[0]["DESCRIPCION_ES"]);
                }
            }

            // Replaces the previous result set on each search.
            GridOrdenTrabajo.DataSource = dtDatos;
        }

        #endregion

        #region Eventos


        private void BtExportar_Click(object sender, EventArgs e)
        {
            //evito que aparezca la columna en el export
            gvOrdenTrabajo.Columns["IMGESTADO"].Visible = false;
            gvOrdenTrabajo.Columns["BTN_ABRIR_ORDEN_TRABAJO"].Visible = false;

            // ShowDialog blocks until the export window closes, so the image and button columns
            // are hidden only while exporting and are shown again below.
            new Frm_Exportar(GridOrdenTrabajo, this.Text).ShowDialog();

            //pongo las columnas visibles de nuevo
            gvOrdenTrabajo.Columns["IMGESTADO"].Visible = true;
            gvOrdenTrabajo.Columns["BTN_ABRIR_ORDEN_TRABAJO"].Visible = true;
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same vehicle search as the magnifier button, filling both code and
            // plate boxes.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            }
        }

        private void BtBuscar_Vehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            if (TxtCodVehiculo.Text != String.Empty)
            {
                // A typed code is checked on leaving the box: a known vehicle fills its plate, an
                // unknown one shows an error and clears both boxes.
                int codigo = Convert.ToInt32(TxtCodVehiculo.Text);
                if (new ConsultaVehiculo().Existe(codigo))
                {
                    Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(codigo);
                    TxtDesVehiculo.Text = vehiculo.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodVehiculo.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                }
            }
            else
            {
                // Clears the plate as well, so no stale description stays next to an empty code.
                TxtCodVehiculo.Text = string.Empty;
                TxtDesVehiculo.Text = string.Empty;
            }
        }

        private void Frm_ExportarOrdenTrabajoArticulos_Click(object sender, EventArgs e)
        {
           AbrirOrdenTRabajo();
        }

        private void gvOrdenTrabajo_DoubleClick(object sender, EventArgs e)
        {
            AbrirOrdenTRabajo();
        }
        private void AbrirOrdenTRabajo()
        {
            // Acts only when exactly one row is selected; none or several selected rows do
            // nothing.
            int[] filas = gvOrdenTrabajo.GetSelectedRows();
            if (filas.Length != 1)
                return;

            // The auto-filter row holds no order, so it is ignored.
            if (filas[0] == GridControl.AutoFilterRowHandle)
                return;

            int cod_ot = Convert.ToInt32(gvOrdenTrabajo.GetRowCellValue(filas[0], "COD_TALLER_ORDEN_TRABAJO"));
            Frm_TallerOrdenTrabajo f = new Frm_TallerOrdenTrabajo(cod_ot);
            // Opens modally; the grid is not reloaded afterwards, so changes show only after the
            // next search.
            f.ShowDialog();
        }
        #endregion


    }
}
