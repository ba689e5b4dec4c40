/*
 * Queries expenses for the active company over a date range, filtered by the settled-state combo
 * and optionally by one driver, and lists them in GridGastos with a summed total under it. The
 * search button calls CargarDatos, which validates the dates, builds a filter dictionary, runs the
 * ConsultaGasto query, binds the resulting DataTable and recomputes the total. That bound table is
 * the shared state that MostrarTotal, export and print all read back from GridGastos.DataSource.
 * Export and print work on a copy in which the numeric LIQUIDADO flag is replaced by a translated
 * text column. Opening an expense, exporting, or completing a print each end by calling
 * CargarDatos again to reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;

namespace Capa_Presentacion.Modulos.Gastos
{
    /// <summary>
    /// Form whose grid columns are built in code by AnadirColumnas and AnadirColumnasExportar
    /// rather than by the designer.
    /// </summary>
    public class Frm_Gasto_ConsultaLiquidaciones : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl PnlTop;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        /// <summary>
        /// Read-only box that holds the chosen driver's name; it is filled by TxtCodConductor_Leave
        /// or by the driver search and cleared when the code is empty or unknown.
        /// </summary>
        public Uc_TextBox TxtDescConductor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Driver code typed by the user; when it is non-empty, CargarDatos adds it to the query
        /// filters as an integer.
        /// </summary>
        public Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraGrid.GridControl GridGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.PanelControl PnlBottom;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.LabelControl LbTotal;
        /// <summary>
        /// Icons looked up by key in the unbound-column handler and for the open button; the keys
        /// are assigned in InitializeComponent, so renaming one there breaks these lookups.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbLiquidado;
        private DevExpress.Utils.ImageCollection ImgCombo;
        /// <summary>
        /// Hidden grid (Visible is false) that serves only as the source handed to the export
        /// dialog; its columns come from AnadirColumnasExportar.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridExportar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportar;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every following call touches controls it
        /// creates, and the columns must exist before any data is bound.
        /// </summary>
        public Frm_Gasto_ConsultaLiquidaciones()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraEntero(TxtCodConductor);
            Utilidades.BloquearTxt(TxtDescConductor);
            Utilidades.CargarComboBooleano(CmbLiquidado, ImgCombo, 0, -1);
            AnadirColumnas();
            AnadirColumnasExportar();
        }

        #region Gastos

        /// <summary>
        /// orden is post-incremented, so IMG_LIQUIDADO gets position 0, LIQUIDADO gets 1 and so on,
        /// and the column order follows the call order.
        /// </summary>
        private void AnadirColumnas()
        {
            int orden = 0;

            Utilidades.AnadirColumnaImagen(gvGastos, "IMG_LIQUIDADO", Utilidades.Traducir("tLiquidado"), orden++, 20);
            // Added with an empty caption and zero width because the image handler reads this
            // value to choose the settled icon.
            Utilidades.AnadirColumna(gvGastos, "LIQUIDADO", string.Empty, orden++, 0, false);
            Utilidades.AnadirColumnaFecha(gvGastos, "FECHA_LIQUIDADO_CONDUCTOR", Utilidades.Traducir("tFechaLiquidado"), orden++, 80);
            Utilidades.AnadirColumna(gvGastos, "COD_GASTO", Utilidades.Traducir("tCodigo"), orden++, 20);
            Utilidades.AnadirColumna(gvGastos, "DESCRIPCION_GASTO", Utilidades.Traducir("tDescripcion"), orden++, 120);
            Utilidades.AnadirColumnaFecha(gvGastos, "FACTURA_FECHA", Utilidades.Traducir("tFechaFactura"), orden++, 80);            
            // Kept in the view with no caption or width so that AbrirGasto can read the company
            // code of the selected row.
            Utilidades.AnadirColumna(gvGastos, "COD_EMPRESA", string.Empty, orden++, 0, false);
            Utilidades.AnadirColumna(gvGastos, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), orden++, 100);
            Utilidades.AnadirColumna(gvGastos, "COD_SERV_DISCRE", Utilidades.Traducir("tCodDiscre"), orden++, 40);
            Utilidades.AnadirColumna(gvGastos, "DESCRIPCION_DISCRECIONAL", Utilidades.Traducir("tDescripcion"), orden++, 120);

            Utilidades.AnadirColumnaImagen(gvGastos, "IMG_FECHA", " ", orden++, 20);
            Utilidades.AnadirColumnaFecha(gvGastos, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), orden++, 80);
            Utilidades.AnadirColumnaHora(gvGastos, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), orden++, 50);
            Utilidades.AnadirColumnaImagen(gvGastos, "IMG_CONDUCTOR", " ", orden++, 20);
            Utilidades.AnadirColumna(gvGastos, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), orden++, 20);
            Utilidades.AnadirColumna(gvGastos, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tNombre"), orden++, 100);
            Utilidades.AnadirColumnaImporte(gvGastos, "TOTAL", Utilidades.Traducir("tTotal"), orden++, 80);
            Utilidades.AnadirColumnaBoton(GridGastos, gvGastos, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), orden++, 20, ImgColumnas.Images["opened_folder_16px.png"]);
            

            List<string> ColumnasGastosEditables = new List<string>();
            ColumnasGastosEditables.Add("BTN_ABRIR");
            Utilidades.ColumnasEditables(gvGastos, ColumnasGastosEditables);

            gvGastos.Columns["NOMBRE_EMPRESA"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvGastos.Columns["TOTAL"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            // Pinning the button and the total to the right keeps them in view when the wide grid
            // scrolls horizontally.
            gvGastos.Columns["BTN_ABRIR"].Fixed = FixedStyle.Right;
            gvGastos.Columns["TOTAL"].Fixed = FixedStyle.Right;

            // The lookup by "BTN_ABRIR" expects the button column helper to have registered its
            // editor under that name; an absent key would fail here at construction time.
            GridGastos.RepositoryItems["BTN_ABRIR"].Click += AbrirGasto_Click;
            gvGastos.CustomUnboundColumnData += GvGastos_CustomUnboundColumnData;
        }

        /// <summary>
        /// Supplies values for the image columns, which have no data field of their own; the date
        /// and driver icons are the same on every row.
        /// </summary>
        private void GvGastos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_FECHA")
                e.Value = ImgColumnas.Images["calendar_16px.png"];

            else if (e.Column.FieldName == "IMG_CONDUCTOR")
                e.Value = ImgColumnas.Images["collaborator_male_16px.png"];

            else if (e.Column.FieldName == "IMG_LIQUIDADO")
            {
                // Reads the raw flag by list-source index, not by row handle, so the correct row
                // is used under sorting and auto-filtering. For example, LIQUIDADO = 1 converts to
                // true and selects "ok_16px.png", while 0 selects "cancel_16px.png".
                bool liquidado = Convert.ToBoolean(gvGastos.GetListSourceRowCellValue(e.ListSourceRowIndex, "LIQUIDADO"));
                string imagen = "cancel";
                if (liquidado) imagen = "ok";
                e.Value = ImgColumnas.Images[imagen + "_16px.png"];
            }
        }

        private void AbrirGasto_Click(object sender, EventArgs e)
        {
            AbrirGasto();
        }

        private void gvGastos_DoubleClick(object sender, EventArgs e)
        {
            AbrirGasto();
        }

        /// <summary>
        /// Both the button click and a double-click on the view end up here, so the two paths
        /// behave the same.
        /// </summary>
        private void AbrirGasto()
        {
            var rows = gvGastos.GetSelectedRows();
            // Exactly one selected row is required; with none or with several, nothing opens.
            if (rows.Length != 1) return;

            // The auto-filter row holds filter criteria rather than a record, so it has no expense
            // code to open.
            if (rows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int COD_GASTO = Convert.ToInt32(gvGastos.GetRowCellValue(rows[0], "COD_GASTO"));            
            int COD_EMPRESA = Convert.ToInt32(gvGastos.GetRowCellValue(rows[0], "COD_EMPRESA"));

            // Opened modally with the expense and company codes, so the reload below runs only
            // after the editor is closed.
            Frm_Gasto f = new Frm_Gasto(COD_GASTO, COD_EMPRESA);
            f.ShowDialog();

            CargarDatos();
            // The saved value is a row handle, which is a position, so after the reload focus goes
            // to whatever row now occupies that position.
            PosicionarRegistro(rows[0]);
        }

        /// <summary>
        /// Builds the filters from the header controls, queries, binds the grid and refreshes the
        /// total; it is the single reload path used by every action on the form.
        /// </summary>
        private void CargarDatos()
        {

            List<string> camposObligatorios = new List<string>();
            camposObligatorios.Add(Convert.ToString(TxtFechaIni.Name));
            camposObligatorios.Add(Convert.ToString(TxtFechaFin.Name));

            // Only the two date controls, identified by their Name, are mandatory; when they fail
            // validation the method returns and leaves the current grid and total unchanged.
            bool datosCorrectos = ValidarFormularios.ValidarForm(this, camposObligatorios.ToArray());
            if (!datosCorrectos) return;

            Dictionary<string, object> filtros = new Dictionary<string, object>();            
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", Convert.ToDateTime(TxtFechaIni.EditValue));
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", Convert.ToDateTime(TxtFechaFin.EditValue));
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            // The combo's EditValue is passed through unchanged, so the query receives whatever
            // value the selected combo item carries.
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "LIQUIDADO", CmbLiquidado.EditValue);

            // The driver filter is added only for non-empty input: an empty box means all drivers,
            // while "12" adds COD_CONDUCTOR = 12.
            object COD_CONDUCTOR = TxtCodConductor.EditValue;
            if (!string.IsNullOrEmpty(Convert.ToString(COD_CONDUCTOR))) 
                Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", Convert.ToInt32(COD_CONDUCTOR));

            DataTable dt = new DataTable();
            try
            {
                // If the query throws, the exception propagates before DataSource is assigned, so
                // the previously bound rows and total stay on screen.
                dt = new ConsultaGasto().ConsultaGastosLiquidadosPorConductor(filtros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // MostrarTotal reads the table back from DataSource, so the binding must happen before
            // it is called.
            GridGastos.DataSource = dt;
            MostrarTotal();
        }

        private void PosicionarRegistro(int id)
        {
            gvGastos.FocusedRowHandle = id;
            gvGastos.Focus();
        }

        /// <summary>
        /// Sums TOTAL over every row of the bound table, including rows hidden by the auto-filter
        /// row; for example, 10.50 + 4.25 gives 14.75, shown with thousands separators and a euro
        /// sign.
        /// </summary>
        private void MostrarTotal()
        {
            DataTable dt = GridGastos.DataSource as DataTable;
            Decimal total = 0;
            foreach (DataRow row in dt.Rows)
            {
                total += Convert.ToDecimal(row["TOTAL"]);
            }
            LbTotal.Text = Utilidades.Traducir("tTotal") + ": " + Utilidades.NumeroSeparadorDeMillaresConDecimales(total) + " €";
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        #endregion

        #region Botones Cabecera

        /// <summary>
        /// Mirrors the main grid without the image and button columns, shows LIQUIDADO_DISPLAY in
        /// place of the numeric flag and gives COD_EMPRESA a visible caption. The field names must
        /// match the columns that CargarDatosExportarImprimir leaves in the copied table.
        /// </summary>
        private void AnadirColumnasExportar()
        {
            int orden = 0;
            Utilidades.AnadirColumna(gvExportar, "LIQUIDADO_DISPLAY", Utilidades.Traducir("tLiquidado"), orden++, 20);
            Utilidades.AnadirColumnaFecha(gvExportar, "FECHA_LIQUIDADO_CONDUCTOR", Utilidades.Traducir("tFechaLiquidado"), orden++, 80);
            Utilidades.AnadirColumna(gvExportar, "COD_GASTO", Utilidades.Traducir("tCodigo"), orden++, 20);
            Utilidades.AnadirColumna(gvExportar, "DESCRIPCION_GASTO", Utilidades.Traducir("tDescripcion"), orden++, 120);
            Utilidades.AnadirColumnaFecha(gvExportar, "FACTURA_FECHA", Utilidades.Traducir("tFechaFactura"), orden++, 80);
            Utilidades.AnadirColumna(gvExportar, "COD_EMPRESA", Utilidades.Traducir("tCodEmpresa"), orden++, 20);
            Utilidades.AnadirColumna(gvExportar, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), orden++, 100);
            Utilidades.AnadirColumna(gvExportar, "COD_SERV_DISCRE", Utilidades.Traducir("tCodDiscre"), orden++, 40);
            Utilidades.AnadirColumna(gvExportar, "DESCRIPCION_DISCRECIONAL", Utilidades.Traducir("tDescripcion"), orden++, 120);
            Utilidades.AnadirColumnaFecha(gvExportar, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), orden++, 80);
            Utilidades.AnadirColumnaHora(gvExportar, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), orden++, 50);
            Utilidades.AnadirColumna(gvExportar, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), orden++, 20);
            Utilidades.AnadirColumna(gvExportar, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tNombre"), orden++, 100);
            Utilidades.AnadirColumnaImporte(gvExportar, "TOTAL", Utilidades.Traducir("tTotal"), orden++, 80);
        }
        /// <summary>
        /// Changes the table it receives and returns that same table. Callers pass a Copy so that
        /// the bound grid keeps the LIQUIDADO column its image handler depends on.
        /// </summary>
        private DataTable CargarDatosExportarImprimir(DataTable dt)
        {
            dt.Columns.Add("LIQUIDADO_DISPLAY", typeof(string));
            foreach (DataRow row in dt.Rows)
            {
                string liquidado = "tNo";
                // Only a value of exactly 1 maps to the "tSi" key; any other number maps to "tNo"
                // before translation.
                if (Convert.ToInt32(row["LIQUIDADO"]) == 1)
                    liquidado = "tSi";

                row["LIQUIDADO_DISPLAY"] = Utilidades.Traducir(liquidado);
            }
            // The numeric column is dropped after the loop because every row has already been
            // read.
            dt.Columns.Remove("LIQUIDADO");
            return dt;
        }

        /// <summary>
        /// Sends the visible result set to the export dialog through the hidden grid, so the
        /// exported columns are those built by AnadirColumnasExportar.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            DataTable dt = GridGastos.DataSource as DataTable;
            // A missing or empty table shows a warning instead of opening an empty export.
            if (dt == null || !(dt.Rows.Count > 0))
            {
                Uc_MessageBox.Alert("tAlert", "MNoSeHanEncontradoRegistros", Uc_MessageBox.Tipo.Warning);
                return;
            }

            DataTable dt2 = dt.Copy();
            dt2 = CargarDatosExportarImprimir(dt2);

            // AcceptChanges marks the rows that were just edited as unchanged, so the exported
            // table carries no pending row states.
            dt2.AcceptChanges();
            GridExportar.DataSource = dt2;

            // The form's own Text is passed to the dialog along with the hidden grid.
            Comunes.Frm_Exportar fm = new Comunes.Frm_Exportar(GridExportar, this.Text);
            fm.ShowDialog();

            CargarDatos();
        }

        /// <summary>
        /// Asks for free-text notes first, then builds a landscape report from a transformed copy
        /// of the result set.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            DataTable dt = GridGastos.DataSource as DataTable;
            if (dt == null || !(dt.Rows.Count > 0))
            {
                Uc_MessageBox.Alert("tAlert", "MNoSeHanEncontradoRegistros", Uc_MessageBox.Tipo.Warning);
                return;
            }

            

            DataTable dt2 = dt.Copy();
            dt2 = CargarDatosExportarImprimir(dt2);

            dt2.AcceptChanges();

            Reports.Frm_AnotacionesImpDatatables fm = new Reports.Frm_AnotacionesImpDatatables();
            fm.ShowDialog();
            // Cancelling the notes dialog ends the action before any report is built and before
            // the grid is reloaded.
            if (fm.cancelado) return;
            // Maps each report column to its translation key; the keys must be column names of
            // dt2, so LIQUIDADO_DISPLAY is listed and the removed LIQUIDADO is not.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("LIQUIDADO_DISPLAY", "tLiquidado");
            dic.Add("FECHA_LIQUIDADO_CONDUCTOR", "tFechaLiquidado");
            dic.Add("COD_GASTO", "tCodigo");
            dic.Add("DESCRIPCION_GASTO", "tDescripcion");
            dic.Add("FACTURA_FECHA", "tFechaFactura");
            dic.Add("COD_EMPRESA", "tCodEmpresa");
            dic.Add("NOMBRE_EMPRESA", "tEmpresa");
            dic.Add("COD_SERV_DISCRE", "tCodDiscre");
            dic.Add("DESCRIPCION_DISCRECIONAL", "tDescripcion");
            dic.Add("FECHA_SALIDA", "tFechaSalida");
            dic.Add("HORA_SALIDA", "tHoraSalida");
            dic.Add("COD_CONDUCTOR", "tConductor");
            dic.Add("NOMBRE_CONDUCTOR", "tNombre");
            dic.Add("TOTAL", "tTotal");

            // The arguments sort the report by invoice date, name TOTAL as the summed field, pass
            // the notes text and the orientation, and list the date fields and the hour field
            // separately.
            string file = new Reports.Impresion().ImpresionDataTable(dt2, Utilidades.Traducir("tConsultaLiquidaciones"), Utilidades.GenerarStringCamposExportacionImportacion(dic), "FACTURA_FECHA ASC", string.Empty, "TOTAL",
             fm.texto,
                "Landscape",
                "FACTURA_FECHA,FECHA_SALIDA",
                "HORA_SALIDA");

            Reports.Frm_Report f = new Reports.Frm_Report(file);
            f.ShowDialog();

            CargarDatos();
        }

        /// <summary>
        /// F3 in the code box opens the same driver search as the button next to it.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDescConductor);
        }

        /// <summary>
        /// Checks the typed code when focus leaves the box. An existing driver fills in the name;
        /// an unknown one shows an error, clears both boxes and returns focus to the code. An empty
        /// box clears the name, so a stale name never remains next to an empty code.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (txt.Text != string.Empty)
            {

                int COD_CONDUCTOR = Convert.ToInt32(txt.Text);

                ConsultaConductor cn = new ConsultaConductor();
                bool existe = cn.Existe(COD_CONDUCTOR);
                if (existe)
                {
                    Conductor f = cn.CargarFicha(COD_CONDUCTOR);
                    TxtDescConductor.Text = f.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescConductor.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDescConductor.Text = string.Empty;
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDescConductor);
        }
        #endregion
        /// <summary>
        /// components owns the two image collections created with it in InitializeComponent, so
        /// disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Designer layout that also wires the search button, export and print buttons, the driver
        /// box's KeyDown and Leave, and the grid's DoubleClick; the open-button click and the
        /// unbound-data handler are wired in AnadirColumnas instead.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gasto_ConsultaLiquidaciones));
            PnlTop = new DevExpress.XtraEditors.PanelControl();
            CmbLiquidado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            TxtDescConductor = new Uc_TextBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtCodConductor = new Uc_TextBox();
            TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            GridGastos = new DevExpress.XtraGrid.GridControl();
            gvGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            PnlBottom = new DevExpress.XtraEditors.PanelControl();
            LbTotal = new DevExpress.XtraEditors.LabelControl();
            BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            BtExportar = new DevExpress.XtraEditors.SimpleButton();
            ImgColumnas = new DevExpress.Utils.ImageCollection(components);
            ImgCombo = new DevExpress.Utils.ImageCollection(components);
            GridExportar = new DevExpress.XtraGrid.GridControl();
            gvExportar = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)PnlTop).BeginInit();
            PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CmbLiquidado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridGastos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvGastos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PnlBottom).BeginInit();
            PnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ImgColumnas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImgCombo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridExportar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvExportar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            SuspendLayout();
            // 
            // PnlTop
            // 
            PnlTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            PnlTop.Appearance.Options.UseBackColor = true;
            PnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            PnlTop.Controls.Add(CmbLiquidado);
            PnlTop.Controls.Add(labelControl3);
            PnlTop.Controls.Add(BtBuscar);
            PnlTop.Controls.Add(BtBuscarConductor);
            PnlTop.Controls.Add(TxtDescConductor);
            PnlTop.Controls.Add(labelControl2);
            PnlTop.Controls.Add(TxtCodConductor);
            PnlTop.Controls.Add(TxtFechaFin);
            PnlTop.Controls.Add(TxtFechaIni);
            PnlTop.Controls.Add(labelControl1);
            PnlTop.Controls.Add(pictureEdit1);
            PnlTop.Dock = DockStyle.Top;
            PnlTop.Location = new System.Drawing.Point(0, 0);
            PnlTop.Name = "PnlTop";
            PnlTop.Size = new System.Drawing.Size(1060, 59);
            PnlTop.TabIndex = 0;
            // 
            // CmbLiquidado
            // 
            CmbLiquidado.Location = new System.Drawing.Point(824, 19);
            CmbLiquidado.Name = "CmbLiquidado";
            CmbLiquidado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CmbLiquidado.Size = new System.Drawing.Size(100, 20);
            CmbLiquidado.TabIndex = 9;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(761, 22);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(49, 13);
            labelControl3.TabIndex = 8;
            labelControl3.Tag = "tLiquidado";
            labelControl3.Text = "tLiquidado";
            // 
            // BtBuscar
            // 
            BtBuscar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            BtBuscar.Appearance.Options.UseBackColor = true;
            BtBuscar.Appearance.Options.UseForeColor = true;
            BtBuscar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscar.ImageOptions.Image");
            BtBuscar.Location = new System.Drawing.Point(941, 17);
            BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscar.Name = "BtBuscar";
            BtBuscar.Size = new System.Drawing.Size(107, 24);
            BtBuscar.TabIndex = 10;
            BtBuscar.Tag = "tBuscar";
            BtBuscar.Text = "tBuscar";
            BtBuscar.Click += BtBuscar_Click;
            // 
            // BtBuscarConductor
            // 
            BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            BtBuscarConductor.Appearance.Options.UseBackColor = true;
            BtBuscarConductor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarConductor.ImageOptions.Image");
            BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtBuscarConductor.Location = new System.Drawing.Point(705, 19);
            BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscarConductor.Name = "BtBuscarConductor";
            BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            BtBuscarConductor.TabIndex = 7;
            BtBuscarConductor.Text = "simpleButton1";
            BtBuscarConductor.Click += BtBuscarConductor_Click;
            // 
            // TxtDescConductor
            // 
            TxtDescConductor.Activar = true;
            TxtDescConductor.EnterMoveNextControl = true;
            TxtDescConductor.Location = new System.Drawing.Point(499, 19);
            TxtDescConductor.Name = "TxtDescConductor";
            TxtDescConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDescConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtDescConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDescConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDescConductor.Size = new System.Drawing.Size(200, 20);
            TxtDescConductor.TabIndex = 6;
            TxtDescConductor.TabStop = false;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(352, 22);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(54, 13);
            labelControl2.TabIndex = 4;
            labelControl2.Tag = "tConductor";
            labelControl2.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            TxtCodConductor.Activar = true;
            TxtCodConductor.EnterMoveNextControl = true;
            TxtCodConductor.Location = new System.Drawing.Point(423, 19);
            TxtCodConductor.Name = "TxtCodConductor";
            TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodConductor.Size = new System.Drawing.Size(70, 20);
            TxtCodConductor.TabIndex = 5;
            TxtCodConductor.KeyDown += TxtCodConductor_KeyDown;
            TxtCodConductor.Leave += TxtCodConductor_Leave;
            // 
            // TxtFechaFin
            // 
            TxtFechaFin.EditValue = null;
            TxtFechaFin.EnterMoveNextControl = true;
            TxtFechaFin.Location = new System.Drawing.Point(220, 19);
            TxtFechaFin.Name = "TxtFechaFin";
            TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            TxtFechaFin.TabIndex = 3;
            // 
            // TxtFechaIni
            // 
            TxtFechaIni.EditValue = null;
            TxtFechaIni.EnterMoveNextControl = true;
            TxtFechaIni.Location = new System.Drawing.Point(114, 19);
            TxtFechaIni.Name = "TxtFechaIni";
            TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            TxtFechaIni.TabIndex = 2;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(57, 22);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(40, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Tag = "tPeriodo";
            labelControl1.Text = "tPeriodo";
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new System.Drawing.Point(12, 12);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Size = new System.Drawing.Size(35, 35);
            pictureEdit1.TabIndex = 0;
            // 
            // GridGastos
            // 
            GridGastos.Dock = DockStyle.Fill;
            GridGastos.Location = new System.Drawing.Point(0, 59);
            GridGastos.MainView = gvGastos;
            GridGastos.Name = "GridGastos";
            GridGastos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit2, repositoryItemPictureEdit2 });
            GridGastos.Size = new System.Drawing.Size(1060, 490);
            GridGastos.TabIndex = 1;
            GridGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGastos });
            // 
            // gvGastos
            // 
            gvGastos.Appearance.EvenRow.Options.UseImage = true;
            gvGastos.Appearance.SelectedRow.Options.UseImage = true;
            gvGastos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvGastos.GridControl = GridGastos;
            gvGastos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvGastos.Name = "gvGastos";
            gvGastos.OptionsBehavior.Editable = false;
            gvGastos.OptionsCustomization.AllowGroup = false;
            gvGastos.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvGastos.OptionsView.ShowAutoFilterRow = true;
            gvGastos.OptionsView.ShowGroupPanel = false;
            gvGastos.DoubleClick += gvGastos_DoubleClick;
            // 
            // repositoryItemImageEdit2
            // 
            repositoryItemImageEdit2.AutoHeight = false;
            repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // PnlBottom
            // 
            PnlBottom.Appearance.BackColor = System.Drawing.Color.Transparent;
            PnlBottom.Appearance.Options.UseBackColor = true;
            PnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            PnlBottom.Controls.Add(LbTotal);
            PnlBottom.Controls.Add(BtImprimir);
            PnlBottom.Controls.Add(BtExportar);
            PnlBottom.Dock = DockStyle.Bottom;
            PnlBottom.Location = new System.Drawing.Point(0, 549);
            PnlBottom.Name = "PnlBottom";
            PnlBottom.Size = new System.Drawing.Size(1060, 49);
            PnlBottom.TabIndex = 2;
            // 
            // LbTotal
            // 
            LbTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            LbTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            LbTotal.Appearance.Options.UseFont = true;
            LbTotal.Appearance.Options.UseTextOptions = true;
            LbTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LbTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            LbTotal.Location = new System.Drawing.Point(798, 15);
            LbTotal.Name = "LbTotal";
            LbTotal.Size = new System.Drawing.Size(250, 19);
            LbTotal.TabIndex = 2;
            LbTotal.Tag = "";
            LbTotal.Text = "Total: 0 €";
            // 
            // BtImprimir
            // 
            BtImprimir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtImprimir.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            BtImprimir.Appearance.Options.UseBackColor = true;
            BtImprimir.Appearance.Options.UseForeColor = true;
            BtImprimir.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtImprimir.ImageOptions.Image");
            BtImprimir.Location = new System.Drawing.Point(118, 12);
            BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            BtImprimir.Name = "BtImprimir";
            BtImprimir.Size = new System.Drawing.Size(100, 24);
            BtImprimir.TabIndex = 1;
            BtImprimir.Tag = "tImprimir";
            BtImprimir.Text = "tImprimir";
            BtImprimir.Click += BtImprimir_Click;
            // 
            // BtExportar
            // 
            BtExportar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            BtExportar.Appearance.Options.UseBackColor = true;
            BtExportar.Appearance.Options.UseForeColor = true;
            BtExportar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtExportar.ImageOptions.Image");
            BtExportar.Location = new System.Drawing.Point(12, 12);
            BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtExportar.Name = "BtExportar";
            BtExportar.Size = new System.Drawing.Size(100, 24);
            BtExportar.TabIndex = 0;
            BtExportar.Tag = "tExportar";
            BtExportar.Text = "tExportar";
            BtExportar.Click += BtExportar_Click;
            // 
            // ImgColumnas
            // 
            ImgColumnas.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgColumnas.ImageStream");
            ImgColumnas.Images.SetKeyName(0, "opened_folder_16px.png");
            ImgColumnas.Images.SetKeyName(1, "calendar_16px.png");
            ImgColumnas.Images.SetKeyName(2, "collaborator_male_16px.png");
            ImgColumnas.Images.SetKeyName(3, "ok_16px.png");
            ImgColumnas.Images.SetKeyName(4, "cancel_16px.png");
            // 
            // ImgCombo
            // 
            ImgCombo.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgCombo.ImageStream");
            ImgCombo.Images.SetKeyName(0, "bullet_go.png");
            // 
            // GridExportar
            // 
            GridExportar.Location = new System.Drawing.Point(37, 143);
            GridExportar.MainView = gvExportar;
            GridExportar.Name = "GridExportar";
            GridExportar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit1, repositoryItemPictureEdit1 });
            GridExportar.Size = new System.Drawing.Size(329, 193);
            GridExportar.TabIndex = 3;
            GridExportar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvExportar });
            GridExportar.Visible = false;
            // 
            // gvExportar
            // 
            gvExportar.Appearance.EvenRow.Options.UseImage = true;
            gvExportar.Appearance.SelectedRow.Options.UseImage = true;
            gvExportar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvExportar.GridControl = GridExportar;
            gvExportar.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvExportar.Name = "gvExportar";
            gvExportar.OptionsBehavior.Editable = false;
            gvExportar.OptionsCustomization.AllowGroup = false;
            gvExportar.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvExportar.OptionsView.ShowAutoFilterRow = true;
            gvExportar.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit1
            // 
            repositoryItemImageEdit1.AutoHeight = false;
            repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // Frm_Gasto_ConsultaLiquidaciones
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1060, 598);
            Controls.Add(GridExportar);
            Controls.Add(GridGastos);
            Controls.Add(PnlBottom);
            Controls.Add(PnlTop);
            Name = "Frm_Gasto_ConsultaLiquidaciones";
            Tag = "tConsultaLiquidaciones";
            Text = "tConsultaLiquidaciones";
            ((System.ComponentModel.ISupportInitialize)PnlTop).EndInit();
            PnlTop.ResumeLayout(false);
            PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CmbLiquidado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridGastos).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvGastos).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)PnlBottom).EndInit();
            PnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ImgColumnas).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgCombo).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridExportar).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvExportar).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
