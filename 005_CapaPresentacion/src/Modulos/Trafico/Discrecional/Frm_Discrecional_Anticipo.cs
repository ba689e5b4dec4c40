/*
 * Lists discretionary services not yet invoiced together with the advance payments taken on them,
 * filtered by optional service and advance date ranges. CargarDatos turns the four date editors
 * into the shared v_filtros and fills both the visible services grid and a hidden export grid. The
 * search, clear-filter and export buttons go through it, but the constructor does not, so the
 * grids stay empty until a search. Focusing a service row loads its advances into the lower grid,
 * with the query chosen by the row's TIPO. Opening a row shows its dialog and then reloads, and
 * printing reports the loaded services table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using Capa_Negocio;

using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors.Repository;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class Frm_Discrecional_Anticipo : DevExpress.XtraEditors.XtraForm
    {
        #region CONTROLES

        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl GridDiscrecionales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDiscrecionales;
        private PictureEdit pictureEdit1;
        private SimpleButton BtBuscar;
        private SimpleButton BtExportar;
        private SimpleButton BtImprimir;
        private ImageCollection ImgList;
        private DevExpress.XtraGrid.GridControl GridAnticipos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAnticipos;
        private DevExpress.XtraGrid.GridControl GridExportar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportar;
        private LabelControl labelControl3;
        private DateEdit TxtFechaIniServicio;
        private DateEdit TxtFechaFinServicio;
        private LabelControl labelControl1;
        private LabelControl labelControl4;
        private DateEdit TxtFechaIniAnticipo;
        private DateEdit TxtFechaFinAnticipo;
        private LabelControl labelControl2;
        private SimpleButton BtBorrarFiltroAnticipo;
        private SimpleButton BtBorrarFiltroServicio;

        #endregion


        /// <summary>
        /// Filter values passed to both queries in CargarDatos. Each load writes the same four date
        /// keys, so it holds the filters of the last search, and being public it can also be read
        /// or set from outside the form.
        /// </summary>
        public Dictionary<string, object> v_filtros = new Dictionary<string, object>();

        #region EVENTOS

        /// <summary>
        /// Sets up translation, focus styling, date masks and the columns of all three grids; no
        /// data is loaded here.
        /// </summary>
        public Frm_Discrecional_Anticipo()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaIniServicio);
            Utilidades.AplicarMascaraFecha(TxtFechaFinServicio);
            Utilidades.AplicarMascaraFecha(TxtFechaIniAnticipo);
            Utilidades.AplicarMascaraFecha(TxtFechaFinAnticipo);
            AnadirColumnasGridDiscrecionales();
            AnadirColumnasGridAnticipos();
            AnadirColumnasGridExportar();
        }
        #endregion
        /// <summary>
        /// TIPO and COD_EXPEDIENTE are hidden but are read by AbrirDiscrecional and the focus
        /// handler to pick which form or query to use. IMG_FECHA is unbound and is filled by
        /// GvDiscrecionales_CustomUnboundColumnData. The open-button column is the one passed to
        /// ColumnasEditables, while the designer sets the view itself as non-editable.
        /// </summary>
        private void AnadirColumnasGridDiscrecionales()
        {
            int ColId = 0;
            Utilidades.AnadirColumna(gvDiscrecionales, "TIPO", string.Empty, ColId++, 50, false);
            Utilidades.AnadirColumna(gvDiscrecionales, "CODIGO", Utilidades.Traducir("tCodigo"), ColId++, 20);
            Utilidades.AnadirColumna(gvDiscrecionales, "COD_EXPEDIENTE", string.Empty, ColId++, 20, false);

            Utilidades.AnadirColumnaImagen(gvDiscrecionales, "IMG_FECHA", Utilidades.Traducir("tLiteralVacio"), ColId++, 20);
            Utilidades.AnadirColumnaFecha(gvDiscrecionales, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), ColId++, 80);
            Utilidades.AnadirColumna(gvDiscrecionales, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), ColId++, 150);
            Utilidades.AnadirColumna(gvDiscrecionales, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), ColId++, 100);

            Utilidades.AnadirColumnaImporte(gvDiscrecionales, "TOTAL", Utilidades.Traducir("tTotal"), ColId++, 50);
            Utilidades.AnadirColumnaImporte(gvDiscrecionales, "IMPORTE_ANTICIPOS", Utilidades.Traducir("tTotalAnticipos"), ColId++, 50);
            Utilidades.AnadirColumnaImporte(gvDiscrecionales, "IMPORTE_PENDIENTE", Utilidades.Traducir("tImportePendiente"), ColId++, 50);



            RepositoryItemButtonEdit btnUbicacionTasa = Utilidades.AnadirColumnaBoton(GridDiscrecionales, gvDiscrecionales, "BTN_ABRIR_DISCRECIONAL", Utilidades.Traducir("tAbrir"), ColId++, 20
                                                                                            , ImgList.Images["opened_folder_16px.png"]);

            Utilidades.ColumnasEditables(gvDiscrecionales, new List<string> { "BTN_ABRIR_DISCRECIONAL" });

            gvDiscrecionales.Columns["TOTAL"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvDiscrecionales.Columns["IMPORTE_ANTICIPOS"].AppearanceCell.BackColor = Color.LightGray;
            // Clicking the open button and double-clicking a row both lead to AbrirDiscrecional.
            GridDiscrecionales.RepositoryItems["BTN_ABRIR_DISCRECIONAL"].Click += new EventHandler(Frm_Discrecional_Anticipo_Click);
            gvDiscrecionales.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvDiscrecionales_CustomUnboundColumnData);
        }

        /// <summary>
        /// Supplies the same calendar image for every row of the unbound IMG_FECHA column and
        /// leaves other columns untouched.
        /// </summary>
        private void GvDiscrecionales_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_FECHA")
                e.Value = ImgList.Images["calendar_16px.png"];
        }

        private void gvDiscrecionales_DoubleClick(object sender, EventArgs e)
        {
            AbrirDiscrecional();
        }

        private void Frm_Discrecional_Anticipo_Click(object sender, EventArgs e)
        {
            AbrirDiscrecional();
        }



        /// <summary>
        /// Acts only when exactly one data row is selected. SERV_DISCRE rows open the service by
        /// CODIGO, SERV_DISCRE_EXPEDIENTE rows open the file by COD_EXPEDIENTE, and any other TIPO
        /// opens nothing but still reloads. The reload runs after the modal dialog closes, so the
        /// grid shows the data as it is at that point.
        /// </summary>
        private void AbrirDiscrecional()
        {
            int[] SelectedRows = gvDiscrecionales.GetSelectedRows();
            if (SelectedRows.Length != 1)
                return;
            if (SelectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) //-2147483646
                return;

            string Tipo = Convert.ToString(gvDiscrecionales.GetRowCellValue(SelectedRows[0], "TIPO"));

            if (Tipo == "SERV_DISCRE")
            {
                int Codigo = Convert.ToInt32(gvDiscrecionales.GetRowCellValue(SelectedRows[0], "CODIGO"));
                Frm_Discrecional frm = new Frm_Discrecional(Codigo, "A");
                frm.ShowDialog();

            }
            else if (Tipo == "SERV_DISCRE_EXPEDIENTE")
            {
                int v_CodigoExpediente = Convert.ToInt32(gvDiscrecionales.GetRowCellValue(SelectedRows[0], "COD_EXPEDIENTE"));
                Frm_DiscrecionalExpediente frm = new Frm_DiscrecionalExpediente(v_CodigoExpediente);
                frm.ShowDialog();
            }

            CargarDatos();
            // Focus is restored by row handle, which is a position in the reloaded view. If rows
            // were added, removed or reordered, a different service may end up focused.
            gvDiscrecionales.FocusedRowHandle = SelectedRows[0];
        }

        /// <summary>
        /// Rebuilds the advances columns from scratch. It runs at startup and on every focus
        /// change, which also removes any COD_SERV_DISCRE column added for a file row.
        /// </summary>
        private void AnadirColumnasGridAnticipos()
        {
            int ColId = 0;

            gvAnticipos.Columns.Clear();

            Utilidades.AnadirColumna(gvAnticipos, "ID_COBRO", Utilidades.Traducir("tCodigo"), ColId++, 20, false);

            Utilidades.AnadirColumnaImagen(gvAnticipos, "IMG_FECHA", Utilidades.Traducir("tLiteralVacio"), ColId++, 20);
            Utilidades.AnadirColumnaFecha(gvAnticipos, "FECHA", Utilidades.Traducir("tFecha"), ColId++, 80);
            Utilidades.AnadirColumnaImporte(gvAnticipos, "IMPORTE", Utilidades.Traducir("tImporte"), ColId++, 80);
            Utilidades.AnadirColumna(gvAnticipos, "FORMA_COBRO", Utilidades.Traducir("tFormaCobro"), ColId++, 150);
            Utilidades.AnadirColumna(gvAnticipos, "NOTAS", Utilidades.Traducir("tNotas"), ColId++, 150);

            gvAnticipos.Columns["IMPORTE"].AppearanceCell.BackColor = Color.LemonChiffon;
            // Detaching before attaching keeps exactly one subscription, even though this method
            // runs again on every focus change.
            gvAnticipos.CustomUnboundColumnData -= new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvAnticipos_CustomUnboundColumnData);
            gvAnticipos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvAnticipos_CustomUnboundColumnData);
        }



        private void GvAnticipos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_FECHA")
                e.Value = ImgList.Images["calendar_16px.png"];
        }

        /// <summary>
        /// Columns of the hidden grid that is handed to Frm_Exportar. They use plain AnadirColumna
        /// with no date, amount or image formatting, and they leave out IMG_FECHA and the button
        /// column.
        /// </summary>
        private void AnadirColumnasGridExportar()
        {
            int ColId = 0;

            Utilidades.AnadirColumna(gvExportar, "CODIGO", Utilidades.Traducir("tCodigo"), ColId++, 20);
            Utilidades.AnadirColumna(gvExportar, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), ColId++, 80);
            Utilidades.AnadirColumna(gvExportar, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), ColId++, 150);
            Utilidades.AnadirColumna(gvExportar, "FECHA_ANTICIPO", Utilidades.Traducir("tFechaAnticipo"), ColId++, 80);
            Utilidades.AnadirColumna(gvExportar, "FORMA_COBRO", Utilidades.Traducir("tFormaCobro"), ColId++, 150);
            Utilidades.AnadirColumna(gvExportar, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), ColId++, 100);

            Utilidades.AnadirColumna(gvExportar, "TOTAL", Utilidades.Traducir("tTotal"), ColId++, 50);
            Utilidades.AnadirColumna(gvExportar, "IMPORTE_ANTICIPO", Utilidades.Traducir("tTotalAnticipos"), ColId++, 50);
            Utilidades.AnadirColumna(gvExportar, "IMPORTE_PENDIENTE", Utilidades.Traducir("tImportePendiente"), ColId++, 50);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Clearing a range and reloading right away makes the query run with that range open on
        /// both sides.
        /// </summary>
        private void BtBorrarFiltroServicio_Click(object sender, EventArgs e)
        {
            TxtFechaIniServicio.Text = string.Empty;
            TxtFechaFinServicio.Text = string.Empty;
            CargarDatos();
        }

        private void BtBorrarFiltroAnticipo_Click(object sender, EventArgs e)
        {
            TxtFechaIniAnticipo.Text = string.Empty;
            TxtFechaFinAnticipo.Text = string.Empty;
            CargarDatos();
        }

        /// <summary>
        /// An empty date editor keeps its MinValue or MaxValue default, so a missing bound means no
        /// limit on that side. For example, a service start of 1 March with no end searches from 1
        /// March onward.
        /// </summary>
        private void CargarDatos()
        {
            DateTime v_fechaInicioServ = DateTime.MinValue;
            DateTime v_fechaFinServ = DateTime.MaxValue;
            DateTime v_fechaInicioAnt = DateTime.MinValue;
            DateTime v_fechaFinAnt = DateTime.MaxValue;

            if (TxtFechaIniServicio.Text != string.Empty)
                v_fechaInicioServ = Convert.ToDateTime(TxtFechaIniServicio.EditValue);

            if (TxtFechaFinServicio.Text != string.Empty)
                v_fechaFinServ = Convert.ToDateTime(TxtFechaFinServicio.EditValue);

            if (TxtFechaIniAnticipo.Text != string.Empty)
                v_fechaInicioAnt = Convert.ToDateTime(TxtFechaIniAnticipo.EditValue);

            if (TxtFechaFinAnticipo.Text != string.Empty)
                v_fechaFinAnt = Convert.ToDateTime(TxtFechaFinAnticipo.EditValue);

            // If either range is reversed, nothing is queried and the grids keep their previous
            // data. Only the service date editors are emptied; the advance editors keep their
            // values.
            if (v_fechaInicioServ > v_fechaFinServ ||
                v_fechaInicioAnt > v_fechaFinAnt)
            {
                Uc_MessageBox.Alert("tError", "MFechaFinalEsMenorQueLaFechaDeInicio", Uc_MessageBox.Tipo.Error);
                TxtFechaIniServicio.EditValue = string.Empty;
                TxtFechaFinServicio.EditValue = string.Empty;
            }
            else
            {
                Utilidades.AsignarFiltro(v_filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI_SERVICIO", v_fechaInicioServ);
                Utilidades.AsignarFiltro(v_filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN_SERVICIO", v_fechaFinServ);
                Utilidades.AsignarFiltro(v_filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI_ANTICIPO", v_fechaInicioAnt);
                Utilidades.AsignarFiltro(v_filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN_ANTICIPO", v_fechaFinAnt);

                // Both grids are filled from the same filters, so the hidden export grid matches
                // the last successful search.
                GridDiscrecionales.DataSource = new ConsultaServicioDiscrecional().ConsultaDiscrecionalesNoFacturados_Anticipo(v_filtros);
                GridExportar.DataSource = new ConsultaServicioDiscrecionalCobro().ExportarDiscrecionalesNoFacturados_Anticipo(v_filtros);

                // With no service rows, no focus change will refresh the advances grid, so it is
                // emptied here so that it does not show advances of a service that is no longer
                // listed.
                if (gvDiscrecionales.RowCount <= 0)
                    GridAnticipos.DataSource = null;
            }
        }
        #region GRID

        /// <summary>
        /// Uses the same single-selection and filter-row checks as AbrirDiscrecional. The column
        /// rebuild has to come before the file branch adds COD_SERV_DISCRE, because the rebuild
        /// clears all columns. An unknown TIPO binds an empty DataTable, which blanks the grid.
        /// </summary>
        private void gvDiscrecionales_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int[] SelectedRows = gvDiscrecionales.GetSelectedRows();
            if (SelectedRows.Length != 1)
                return;
            if (SelectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) //-2147483646
                return;

            AnadirColumnasGridAnticipos();

            DataTable dt = new DataTable();

            string Tipo = Convert.ToString(gvDiscrecionales.GetRowCellValue(SelectedRows[0], "TIPO"));

            if (Tipo == "SERV_DISCRE")
            {
                int Codigo = Convert.ToInt32(gvDiscrecionales.GetRowCellValue(SelectedRows[0], "CODIGO"));

                dt = new ConsultaServicioDiscrecionalCobro().ConsultaGrid(Codigo, "A");
            }
            else if (Tipo == "SERV_DISCRE_EXPEDIENTE")
            {
                Utilidades.AnadirColumna(gvAnticipos, "COD_SERV_DISCRE", Utilidades.Traducir("tCodDiscre"), 50, 150);

                int v_CodigoExpediente = Convert.ToInt32(gvDiscrecionales.GetRowCellValue(SelectedRows[0], "COD_EXPEDIENTE"));

                dt = new ConsultaServicioDiscrecionalCobro().ConsultaGridExpediente(v_CodigoExpediente);
            }

            GridAnticipos.DataSource = dt;
        }
        #endregion

        /// <summary>
        /// Prints the services as last loaded, without reloading, so edited but unsearched filter
        /// fields have no effect. Cancelling the annotations dialog stops before the waiting form
        /// opens. Columnas lists field:translation-key pairs separated by commas, and rows are
        /// sorted by FECHA_SALIDA ascending.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            DataTable dt = GridDiscrecionales.DataSource as DataTable;

            if (dt == null || dt.Rows.Count <= 0)
            {
                Uc_MessageBox.Alert("tAlert", "MNoSeHanEncontradoRegistros", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
                frm.ShowDialog();

                if (frm.cancelado)
                    return;
                string TextoAnotaciones = frm.texto;

                
                Utilidades.MostrarWaitingForm();

                Impresion imp = new Impresion();

                string Columnas = "CODIGO:tCodigo,FECHA_SALIDA:tFechaSalida,DESCRIPCION:tDescripcion,NOMBRE_CLIENTE:tCliente,TOTAL:tTotal,IMPORTE_ANTICIPOS:tTotalAnticipos,IMPORTE_PENDIENTE:tImportePendiente";
                string OrdenacionManual = "FECHA_SALIDA ASC";

                string rutaInforme = imp.ImpresionDataTable(dt, Utilidades.Traducir("tAnticipos"), Columnas, OrdenacionManual, string.Empty, string.Empty, TextoAnotaciones);

                // The waiting form is closed before the report opens because ShowDialog blocks
                // until the report is closed.
                Utilidades.CerrarWaitingForm();

                Frm_Report frm_Report = new Frm_Report(rutaInforme);
                frm_Report.ShowDialog();
            }
        }

        /// <summary>
        /// Reloads first so the export uses the current filter fields. The row check then tests the
        /// hidden grid's data rather than the visible grid's.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            CargarDatos();
            DataTable dt = GridExportar.DataSource as DataTable;

            if (dt == null || dt.Rows.Count <= 0)
            {
                Uc_MessageBox.Alert("tAlert", "MNoSeHanEncontradoRegistros", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                Frm_Exportar frmExportar = new Frm_Exportar(GridExportar, this.Text);
                frmExportar.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the layout: the filter panel is docked on top with the services grid below it,
        /// the advances grid and button panel are docked at the bottom, and the export grid is
        /// created invisible. Also wires the button clicks and the services grid's focus and
        /// double-click events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional_Anticipo));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIniAnticipo = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFinAnticipo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIniServicio = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFinServicio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.GridDiscrecionales = new DevExpress.XtraGrid.GridControl();
            this.gvDiscrecionales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgList = new DevExpress.Utils.ImageCollection();
            this.GridAnticipos = new DevExpress.XtraGrid.GridControl();
            this.gvAnticipos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridExportar = new DevExpress.XtraGrid.GridControl();
            this.gvExportar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtBorrarFiltroServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtBorrarFiltroAnticipo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniAnticipo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniAnticipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinAnticipo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinAnticipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniServicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinServicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDiscrecionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscrecionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAnticipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtBorrarFiltroAnticipo);
            this.panelControl1.Controls.Add(this.BtBorrarFiltroServicio);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.TxtFechaIniAnticipo);
            this.panelControl1.Controls.Add(this.TxtFechaFinAnticipo);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.TxtFechaIniServicio);
            this.panelControl1.Controls.Add(this.TxtFechaFinServicio);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.BtBuscar);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(940, 73);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(468, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Tag = "tAnticipo";
            this.labelControl4.Text = "tAnticipo";
            // 
            // TxtFechaIniAnticipo
            // 
            this.TxtFechaIniAnticipo.EditValue = null;
            this.TxtFechaIniAnticipo.Location = new System.Drawing.Point(536, 35);
            this.TxtFechaIniAnticipo.Name = "TxtFechaIniAnticipo";
            this.TxtFechaIniAnticipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaIniAnticipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaIniAnticipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIniAnticipo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIniAnticipo.Properties.Mask.BeepOnError = true;
            this.TxtFechaIniAnticipo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.TxtFechaIniAnticipo.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIniAnticipo.TabIndex = 8;
            // 
            // TxtFechaFinAnticipo
            // 
            this.TxtFechaFinAnticipo.EditValue = null;
            this.TxtFechaFinAnticipo.Location = new System.Drawing.Point(642, 35);
            this.TxtFechaFinAnticipo.Name = "TxtFechaFinAnticipo";
            this.TxtFechaFinAnticipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaFinAnticipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaFinAnticipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFinAnticipo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFinAnticipo.Properties.Mask.BeepOnError = true;
            this.TxtFechaFinAnticipo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.TxtFechaFinAnticipo.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFinAnticipo.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(468, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Tag = "tPeriodo";
            this.labelControl2.Text = "tPeriodo";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(66, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Tag = "tServicio";
            this.labelControl3.Text = "tServicio";
            // 
            // TxtFechaIniServicio
            // 
            this.TxtFechaIniServicio.EditValue = null;
            this.TxtFechaIniServicio.Location = new System.Drawing.Point(134, 35);
            this.TxtFechaIniServicio.Name = "TxtFechaIniServicio";
            this.TxtFechaIniServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaIniServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaIniServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIniServicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIniServicio.Properties.Mask.BeepOnError = true;
            this.TxtFechaIniServicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.TxtFechaIniServicio.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIniServicio.TabIndex = 3;
            // 
            // TxtFechaFinServicio
            // 
            this.TxtFechaFinServicio.EditValue = null;
            this.TxtFechaFinServicio.Location = new System.Drawing.Point(240, 35);
            this.TxtFechaFinServicio.Name = "TxtFechaFinServicio";
            this.TxtFechaFinServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaFinServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaFinServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFinServicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFinServicio.Properties.Mask.BeepOnError = true;
            this.TxtFechaFinServicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.TxtFechaFinServicio.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFinServicio.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(66, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // BtBuscar
            // 
            this.BtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(830, 31);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Margin = new System.Windows.Forms.Padding(1);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(100, 24);
            this.BtBuscar.TabIndex = 11;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.BtExportar);
            this.panelControl2.Controls.Add(this.BtImprimir);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 524);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(940, 44);
            this.panelControl2.TabIndex = 2;
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(652, 10);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(138, 24);
            this.BtExportar.TabIndex = 1;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(792, 10);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(138, 24);
            this.BtImprimir.TabIndex = 0;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // GridDiscrecionales
            // 
            this.GridDiscrecionales.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridDiscrecionales.Location = new System.Drawing.Point(0, 73);
            this.GridDiscrecionales.MainView = this.gvDiscrecionales;
            this.GridDiscrecionales.Name = "GridDiscrecionales";
            this.GridDiscrecionales.Size = new System.Drawing.Size(940, 245);
            this.GridDiscrecionales.TabIndex = 1;
            this.GridDiscrecionales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscrecionales});
            // 
            // gvDiscrecionales
            // 
            this.gvDiscrecionales.Appearance.EvenRow.Options.UseImage = true;
            this.gvDiscrecionales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDiscrecionales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvDiscrecionales.GridControl = this.GridDiscrecionales;
            this.gvDiscrecionales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDiscrecionales.Name = "gvDiscrecionales";
            this.gvDiscrecionales.OptionsBehavior.Editable = false;
            this.gvDiscrecionales.OptionsCustomization.AllowGroup = false;
            this.gvDiscrecionales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDiscrecionales.OptionsView.ShowAutoFilterRow = true;
            this.gvDiscrecionales.OptionsView.ShowGroupPanel = false;
            this.gvDiscrecionales.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDiscrecionales_FocusedRowChanged);
            this.gvDiscrecionales.DoubleClick += new System.EventHandler(this.gvDiscrecionales_DoubleClick);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "bullet_go.png");
            this.ImgList.Images.SetKeyName(1, "calendar_16px.png");
            this.ImgList.Images.SetKeyName(2, "opened_folder_16px.png");
            // 
            // GridAnticipos
            // 
            this.GridAnticipos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridAnticipos.Location = new System.Drawing.Point(0, 355);
            this.GridAnticipos.MainView = this.gvAnticipos;
            this.GridAnticipos.Name = "GridAnticipos";
            this.GridAnticipos.Size = new System.Drawing.Size(940, 169);
            this.GridAnticipos.TabIndex = 4;
            this.GridAnticipos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAnticipos});
            // 
            // gvAnticipos
            // 
            this.gvAnticipos.Appearance.EvenRow.Options.UseImage = true;
            this.gvAnticipos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAnticipos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAnticipos.GridControl = this.GridAnticipos;
            this.gvAnticipos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAnticipos.Name = "gvAnticipos";
            this.gvAnticipos.OptionsBehavior.Editable = false;
            this.gvAnticipos.OptionsCustomization.AllowGroup = false;
            this.gvAnticipos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAnticipos.OptionsView.ShowAutoFilterRow = true;
            this.gvAnticipos.OptionsView.ShowGroupPanel = false;
            // 
            // GridExportar
            // 
            this.GridExportar.Location = new System.Drawing.Point(0, 222);
            this.GridExportar.MainView = this.gvExportar;
            this.GridExportar.Name = "GridExportar";
            this.GridExportar.Size = new System.Drawing.Size(306, 177);
            this.GridExportar.TabIndex = 5;
            this.GridExportar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportar});
            this.GridExportar.Visible = false;
            // 
            // gvExportar
            // 
            this.gvExportar.Appearance.EvenRow.Options.UseImage = true;
            this.gvExportar.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExportar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvExportar.GridControl = this.GridExportar;
            this.gvExportar.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExportar.Name = "gvExportar";
            this.gvExportar.OptionsBehavior.Editable = false;
            this.gvExportar.OptionsCustomization.AllowGroup = false;
            this.gvExportar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExportar.OptionsView.ShowAutoFilterRow = true;
            this.gvExportar.OptionsView.ShowGroupPanel = false;
            // 
            // BtBorrarFiltroServicio
            // 
            this.BtBorrarFiltroServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBorrarFiltroServicio.Appearance.Options.UseBackColor = true;
            this.BtBorrarFiltroServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarReferencia.ImageOptions.Image")));
            this.BtBorrarFiltroServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBorrarFiltroServicio.Location = new System.Drawing.Point(351, 35);
            this.BtBorrarFiltroServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtBorrarFiltroServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrarFiltroServicio.Name = "BtBorrarFiltroServicio";
            this.BtBorrarFiltroServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBorrarFiltroServicio.TabIndex = 5;
            this.BtBorrarFiltroServicio.Text = "simpleButton1";
            this.BtBorrarFiltroServicio.Click += new System.EventHandler(this.BtBorrarFiltroServicio_Click);
            // 
            // BtBorrarFiltroAnticipo
            // 
            this.BtBorrarFiltroAnticipo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBorrarFiltroAnticipo.Appearance.Options.UseBackColor = true;
            this.BtBorrarFiltroAnticipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.BtBorrarFiltroAnticipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBorrarFiltroAnticipo.Location = new System.Drawing.Point(753, 35);
            this.BtBorrarFiltroAnticipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtBorrarFiltroAnticipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrarFiltroAnticipo.Name = "BtBorrarFiltroAnticipo";
            this.BtBorrarFiltroAnticipo.Size = new System.Drawing.Size(20, 20);
            this.BtBorrarFiltroAnticipo.TabIndex = 10;
            this.BtBorrarFiltroAnticipo.Text = "simpleButton1";
            this.BtBorrarFiltroAnticipo.Click += new System.EventHandler(this.BtBorrarFiltroAnticipo_Click);
            // 
            // Frm_Discrecional_Anticipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 568);
            this.Controls.Add(this.GridExportar);
            this.Controls.Add(this.GridAnticipos);
            this.Controls.Add(this.GridDiscrecionales);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_Discrecional_Anticipo";
            this.Tag = "tAnticipos";
            this.Text = "tAnticipos";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniAnticipo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniAnticipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinAnticipo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinAnticipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniServicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinServicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDiscrecionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscrecionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAnticipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).EndInit();
            this.ResumeLayout(false);

        }


        #region BASE 

        /// <summary>
        /// Disposes the designer component container when one exists, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
