/*
 * Lets the user pick a commission agent, a departure and arrival date and whether to show only
 * services pending settlement, then loads the matching discretionary services into the grid with
 * their count and the sum of IMPORTE_COMISIONISTA. BtConsultar_Click checks that an agent code is
 * present before CargarDatosComisionistas calls the business layer. The grid has a narrow image
 * column "Z" whose cells are filled per row from the LIQUIDADO_COMISIONISTA value. BtAceptar_Click
 * exports the grid view to an XLS file and opens it.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalComisionistas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prefix put before the exception message in sErrorAlCargar when loading fails; it is not
        /// assigned anywhere in this form.
        /// </summary>
        public string sOrigenError;
        public string sErrorAlCargar;

        /// <summary>
        /// InitializeComponent must run first because every later step works on the
        /// designer-created controls; the agent code and description are filled by
        /// BtBuscarComisionista_Click.
        /// </summary>
        public Frm_DiscrecionalComisionistas()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            AplicarMascaras();
            Utilidades.BloquearTxt(TxtCodComisionista);
            Utilidades.BloquearTxt(TxtDesComisionista);
            Utilidades.BloquearTxt(TxtSumaComisionista);
            AnadirColumnasComisionistas();
            ChkPendienteLiquidar.Checked = true;
            // Cell values for the column named colZ are supplied by this handler rather than by
            // the data table.
            gvComisionistas.CustomUnboundColumnData += gvComisionistas_CustomUnboundColumnData;
            gvComisionistas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        #region AplicarMascaras
        private void AplicarMascaras()
        {
            Utilidades.AplicarMascaraFecha(TxtFechaSalida);
            Utilidades.AplicarMascaraFecha(TxtFechaLlegada);
            /* FECHAS */
            Utilidades.AplicarMascaraImporte(TxtSumaComisionista);
        }
        #endregion

        private void AnadirColumnasComisionistas()
        {
            gvComisionistas.OptionsView.ColumnAutoWidth = false;
            Utilidades.AnadirColumna(gvComisionistas, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 0, 50);
            Utilidades.AnadirColumnaFecha(gvComisionistas, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 1, 80);
            Utilidades.AnadirColumnaHora(gvComisionistas, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 2, 50);
            Utilidades.AnadirColumna(gvComisionistas, "NOMBRE", Utilidades.Traducir("tNombre"), 3, 150);
            Utilidades.AnadirColumna(gvComisionistas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 4, 260);
            Utilidades.AnadirColumna(gvComisionistas, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 4, 80);
            Utilidades.AnadirColumnaImagen(gvComisionistas, "Z", "", 4, 3);
            Utilidades.AnadirColumnaImporte(gvComisionistas, "IMPORTE_COMISIONISTA", Utilidades.Traducir("tImporte"), 5, 100);
            // The value of this column is read by gvComisionistas_CustomUnboundColumnData to
            // decide whether a row gets the bar image.
            Utilidades.AnadirColumna(gvComisionistas, "LIQUIDADO_COMISIONISTA", "", 6, 50, false);
            // Ocultamos titulo de barra de 3 pixeles
            gvComisionistas.Columns["Z"].Caption = " ";
            /* Seteamos anchura minima de ZEBRA (System.Reflection para acceso a campos privados)*/
            var propertyInfo = typeof(DevExpress.XtraGrid.Columns.GridColumn).GetField("minWidth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // GridColumn keeps its minimum width in a private minWidth field, reached through
            // reflection; it is lowered to 7 only for the column whose Name is colZ.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridViewColumn in gvComisionistas.Columns)
            {
                if (gridViewColumn.Name == "colZ") propertyInfo.SetValue(gridViewColumn, 7);
            }
        }

        private void CargarDatosComisionistas()
        {
            int iCodComisionista = Convert.ToInt32(TxtCodComisionista.Text);
            bool bPendienteLiquidar = ChkPendienteLiquidar.Checked;
            try
            {
                ConsultaServicioDiscrecional negocio = new ConsultaServicioDiscrecional();
                // The returned table becomes the grid's data source unchanged, so the count and
                // sum below describe every row the query returned.
                DataTable dt = negocio.ConsultaGridComisionistas(iCodComisionista, TxtFechaSalida.DateTime, TxtFechaLlegada.DateTime, bPendienteLiquidar);

                GridComisionistas.DataSource = dt;

                LblCountServicios.Text = dt.Rows.Count.ToString();
                // The filter "1=1" matches every row; with zero rows Compute returns DBNull, whose
                // ToString is empty, so the sum box is blank while the count reads 0.
                var sumaTotal = dt.Compute("Sum(IMPORTE_COMISIONISTA)", "1=1"); // la suma de todas las filas.
                TxtSumaComisionista.Text = sumaTotal.ToString();

            }
            catch (Exception exc)
            {
                // The error is stored and shown, and the grid, count and sum are cleared.
                sErrorAlCargar = sOrigenError + exc.Message;
                GridComisionistas.DataSource = null;
                LblCountServicios.Text = "0";
                TxtSumaComisionista.Text = string.Empty;
                XtraMessageBox.Show(sErrorAlCargar, Utilidades.Traducir("tAtencion"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The file name is fixed, so each export overwrites the previous listado.xls in
            // Globals.TEMP_PATH_IMPRESIONES.
            gvComisionistas.ExportToXls(Globals.TEMP_PATH_IMPRESIONES + "listado.xls");
            System.Diagnostics.Process.Start(Globals.TEMP_PATH_IMPRESIONES + "listado.xls");
        }

        private void BtBuscarComisionista_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_Buscar frm = new Capa_Presentacion.Comunes.Frm_Buscar("COMISIONISTA");
            frm.ShowDialog();
            // An empty sCodigo leaves the current code and description unchanged.
            if (frm.sCodigo != string.Empty)
            {
                TxtCodComisionista.Text = frm.sCodigo.ToString();
                TxtDesComisionista.Text = frm.sDescripcion.ToString();
            }
        }

        private void BtConsultar_Click(object sender, EventArgs e)
        {
            // Only the presence of an agent code is checked here; the dates are passed on as they
            // are.
            if (TxtCodComisionista.Text.Length > 0)
                CargarDatosComisionistas();
            else
                UserControls.Uc_MessageBox.Alert("tAtencion", "MDebeIndicarCampos", UserControls.Uc_MessageBox.Tipo.Info);
        }

        private void gvComisionistas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colZ")
            {
                var estadoLiquidadoComisionista = gvComisionistas.GetListSourceRowCellValue(e.ListSourceRowIndex, "LIQUIDADO_COMISIONISTA");
                // Only the value "S" sets the image; for any other value e.Value is left as it is.
                if (estadoLiquidadoComisionista.ToString() == "S")
                {
                    e.Value = ImgBarraVerde.Images[0];
                }
            }
        }
        /// <summary>
        /// Nothing runs on Load; all setup is done in the constructor.
        /// </summary>
        private void Frm_DiscrecionalComisionistas_Load(object sender, EventArgs e)
        {            
        }
    }
}
