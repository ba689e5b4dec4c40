/*
 * Compares planned against actual kilometres and amounts for one date range, optionally limited to
 * one client, and shows the results in two grids and a bar chart. The constructor adds the columns
 * of both grid views. On load, the date fields are preset to the previous calendar month.
 * CargarDatos checks the dates, builds one parameter dictionary, and passes it to two business
 * queries: the per-service result fills GridReiteracion, and the per-route result fills GridRutas,
 * its footer totals and the chart. The client field is resolved on leave, with F3 or the search
 * button, or through a dialog that lists the period's clients; closing a service's closure dialog
 * reloads everything and refocuses that service's row.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public class Frm_Analisis_Rutas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Per-service grid, shown in the lower half of the split container. Its view gets its
        /// columns in the constructor, and its rows can open the closure dialog.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridReiteracion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReiteracion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        /// <summary>
        /// Per-route grid. Each query also copies its rows into the two chart tables.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtExportarRutas;
        /// <summary>
        /// Container for designer components; Imagenes is created with it, so Dispose releases the
        /// image collection too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Columns are added after InitializeComponent because the views, the image collection and
        /// the editors must exist first. The orden counter increments after each call, so each
        /// view's columns are numbered 0, 1, 2 and so on in call order.
        /// </summary>
        public Frm_Analisis_Rutas()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDescCliente);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            int orden = 0;
            // These two client columns appear only while exporting: BtExportarServicios_Click
            // makes them visible before the export dialog and hides them again afterwards.
            Utilidades.AnadirColumna(gvReiteracion, "COD_CLIENTE", Utilidades.Traducir("tCliente"), orden++, 1, false);
            Utilidades.AnadirColumna(gvReiteracion, "NOMBRE_CLIENTE", Utilidades.Traducir("tNombreCliente"), orden++, 1, false);
            // Has no caption, but it is the key read by AbrirCierreReiteracion and
            // PosicionarRegistroReiteracion, so renaming this field breaks both methods.
            Utilidades.AnadirColumna(gvReiteracion, "COD_SERV_REITERACION", string.Empty, orden++, 1, false);
            Utilidades.AnadirColumnaEntero(gvReiteracion, "COD_SERV_RUTA", Utilidades.Traducir("tRuta"), orden++, 50);
            Utilidades.AnadirColumna(gvReiteracion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), orden++, 50);
            Utilidades.AnadirColumnaFecha(gvReiteracion, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), orden++, 85, true);
            Utilidades.AnadirColumnaHora(gvReiteracion, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), orden++, 60, true);
            Utilidades.AnadirColumnaEntero(gvReiteracion, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), orden++, 50);
            Utilidades.AnadirColumna(gvReiteracion, "MATRICULA", Utilidades.Traducir("tMatricula"), orden++, 150, true, true);
            Utilidades.AnadirColumnaEntero(gvReiteracion, "COD_CONDUCTOR", Utilidades.Traducir("tCodConductor"), orden++, 50);
            Utilidades.AnadirColumna(gvReiteracion, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), orden++, 150, true, true);
            Utilidades.AnadirColumnaEntero(gvReiteracion, "COD_ASISTENTE", Utilidades.Traducir("tCodAsistente"), orden++, 50);
            Utilidades.AnadirColumna(gvReiteracion, "NOMBRE_ASISTENTE", Utilidades.Traducir("tAsistente"), orden++, 150, true, true);
            Utilidades.AnadirColumna(gvReiteracion, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), orden++, 50);
            Utilidades.AnadirColumnaEntero(gvReiteracion, "KMS_PREVISTOS", Utilidades.Traducir("tKmsPrevistos"), orden++, 50);
            Utilidades.AnadirColumnaEntero(gvReiteracion, "KMS_REALES", Utilidades.Traducir("tKmsReales"), orden++, 50);
            Utilidades.AnadirColumnaEntero(gvReiteracion, "KMS_DIFERENCIA", Utilidades.Traducir("tDiferencia"), orden++, 50);
            Utilidades.AnadirColumnaImporte(gvReiteracion, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), orden++, 50);
            // Image index 0 of Imagenes, which the designer keys as "edit.png", is the icon of the
            // button column.
            Utilidades.AnadirColumnaBoton(GridReiteracion, gvReiteracion, "BTN_EDITAR_CIERRE", Utilidades.Traducir("tEditarCierre"), orden++, 20, Imagenes.Images[0]);
            gvReiteracion.Columns["KMS_DIFERENCIA"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvReiteracion.Columns["TOTAL_IMPORTE"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            // The view has Editable set to false, so the button column is listed as editable to
            // let clicks reach its repository item. The handler is then attached by looking up
            // that item under the same field name.
            List<string> columnasEditables = new List<string>();
            columnasEditables.Add("BTN_EDITAR_CIERRE");
            Utilidades.ColumnasEditables(gvReiteracion, columnasEditables);
            GridReiteracion.RepositoryItems["BTN_EDITAR_CIERRE"].Click += new EventHandler(BtnEditarCierre_Click);

            // The counter is reset so the route view's column order starts again at 0.
            orden = 0;
            Utilidades.AnadirColumnaEntero(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tRuta"), orden++, 50);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), orden++, 50);
            Utilidades.AnadirColumna(gvRutas, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), orden++, 50);
            Utilidades.AnadirColumnaEntero(gvRutas, "NUM_SERVICIOS", Utilidades.Traducir("tNumServicios"), orden++, 30);
            Utilidades.AnadirColumnaEntero(gvRutas, "KMS_PREVISTOS", Utilidades.Traducir("tKmsPrevistos"), orden++, 50);
            Utilidades.AnadirColumnaEntero(gvRutas, "KMS_REALES", Utilidades.Traducir("tKmsReales"), orden++, 50);
            Utilidades.AnadirColumnaEntero(gvRutas, "KMS_DIFERENCIA", Utilidades.Traducir("tDiferencia"), orden++, 50);
            Utilidades.AnadirColumnaImporte(gvRutas, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), orden++, 50);
            gvRutas.Columns["KMS_DIFERENCIA"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvRutas.Columns["TOTAL_IMPORTE"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
        }

        /// <summary>
        /// Presets the range to the whole previous calendar month. AddMonths(-1) can clamp the day;
        /// for example, on the 31st after a 30-day month it gives day 30. Only Year and Month are
        /// used, so the range is still day 1 through DaysInMonth of that month.
        /// </summary>
        private void Frm_Analisis_Rutas_Load(object sender, EventArgs e)
        {
            DateTime hoy = DateTime.Now;
            DateTime mesAnterior = hoy.AddMonths(-1);
            DateTime primerDia = new DateTime(mesAnterior.Year, mesAnterior.Month, 1);
            DateTime ultimoDia = new DateTime(mesAnterior.Year, mesAnterior.Month, DateTime.DaysInMonth(mesAnterior.Year, mesAnterior.Month));
            TxtFechaIni.DateTime = primerDia;
            TxtFechaFin.DateTime = ultimoDia;
        }

        private void BtConsultar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Runs on Consultar, and again after each closure dialog so edited figures show up.
        /// </summary>
        private void CargarDatos()
        {
            List<string> camposObligatorios = new List<string>();
            camposObligatorios.Add(TxtFechaIni.Name);
            camposObligatorios.Add(TxtFechaFin.Name);
            // If either date fails validation, the grids and chart are emptied, so results from
            // earlier filters are not left on screen.
            if (!ValidarFormularios.ValidarForm(this, camposObligatorios.ToArray()))
            {
                LimpiarDatosFormulario();
                return;
            }

            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros["FECHA_INI"] = TxtFechaIni.DateTime;
            parametros["FECHA_FIN"] = TxtFechaFin.DateTime;
            // When the client field is blank, the COD_CLIENTE key is left out of the dictionary
            // rather than set to null.
            if (TxtCodCliente.Text != string.Empty)
                parametros["COD_CLIENTE"] = Convert.ToInt32(TxtCodCliente.EditValue);

            // The same dictionary goes to both queries, so the service rows and route rows always
            // share one filter.
            ConsultaServReiteracion consultaReiteracion = new ConsultaServReiteracion();
            DataTable tablaReiteracion = consultaReiteracion.AnalisisKmsImporteReiteracion(parametros);
            GridReiteracion.DataSource = tablaReiteracion;

            ConsultaServicioRuta consultaRuta = new ConsultaServicioRuta();
            DataTable tablaRutas = consultaRuta.AnalisisKmsImporteRuta(parametros);
            GridRutas.DataSource = tablaRutas;

            // Clear runs before Add because the summaries live on the columns and survive
            // rebinding. Without it, each new query would stack another sum item.
            // Begin/EndSummaryUpdate batch the changes into one footer refresh, and "{0:n}"
            // formats each sum with the culture's group separators.
            gvRutas.BeginSummaryUpdate();
            gvRutas.OptionsView.ShowFooter = true;
            gvRutas.Columns["KMS_PREVISTOS"].Summary.Clear();
            gvRutas.Columns["KMS_REALES"].Summary.Clear();
            gvRutas.Columns["KMS_DIFERENCIA"].Summary.Clear();
            gvRutas.Columns["TOTAL_IMPORTE"].Summary.Clear();
            DevExpress.XtraGrid.GridColumnSummaryItem sumaKmsPrevistos = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KMS_PREVISTOS", "{0:n}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumaKmsReales = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KMS_REALES", "{0:n}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumaKmsDiferencia = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KMS_DIFERENCIA", "{0:n}");
            DevExpress.XtraGrid.GridColumnSummaryItem sumaImporte = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TOTAL_IMPORTE", "{0:n}");
            gvRutas.Columns["KMS_PREVISTOS"].Summary.Add(sumaKmsPrevistos);
            gvRutas.Columns["KMS_REALES"].Summary.Add(sumaKmsReales);
            gvRutas.Columns["KMS_DIFERENCIA"].Summary.Add(sumaKmsDiferencia);
            gvRutas.Columns["TOTAL_IMPORTE"].Summary.Add(sumaImporte);
            gvRutas.EndSummaryUpdate();

            // The two chart tables share one schema; Clone copies the columns but no rows.
            DataTable datosPrevistos = new DataTable();
            datosPrevistos.Columns.Add("VALOR", typeof(int));
            datosPrevistos.Columns.Add("ARGUMENTO", typeof(string));
            DataTable datosReales = datosPrevistos.Clone();

            // Each route row produces one row in each table, with DESCRIPCION as the argument. For
            // example, a route "R1" with KMS_PREVISTOS 120 and KMS_REALES 134 becomes (120,"R1")
            // and (134,"R1"), drawn as two bars side by side at R1.
            for (int i = 0; i < tablaRutas.Rows.Count; i++)
            {
                DataRow filaPrevista = datosPrevistos.NewRow();
                filaPrevista["VALOR"] = tablaRutas.Rows[i]["KMS_PREVISTOS"];
                filaPrevista["ARGUMENTO"] = tablaRutas.Rows[i]["DESCRIPCION"];
                datosPrevistos.Rows.Add(filaPrevista);

                DataRow filaReal = datosReales.NewRow();
                filaReal["VALOR"] = tablaRutas.Rows[i]["KMS_REALES"];
                filaReal["ARGUMENTO"] = tablaRutas.Rows[i]["DESCRIPCION"];
                datosReales.Rows.Add(filaReal);
            }

            // Clearing first stops a reload from adding a second pair of series next to the old
            // ones.
            GraficaRutas.Series.Clear();
            DevExpress.XtraCharts.Series seriePrevistos = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tKmsPrevistos"), DevExpress.XtraCharts.ViewType.Bar);
            DevExpress.XtraCharts.Series serieReales = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tKmsReales"), DevExpress.XtraCharts.ViewType.Bar);

            seriePrevistos.DataSource = datosPrevistos;
            seriePrevistos.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            seriePrevistos.ArgumentDataMember = "ARGUMENTO";
            seriePrevistos.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            seriePrevistos.ValueDataMembers.AddRange(new string[] { "VALOR" });

            serieReales.DataSource = datosReales;
            serieReales.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Auto;
            serieReales.ArgumentDataMember = "ARGUMENTO";
            serieReales.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serieReales.ValueDataMembers.AddRange(new string[] { "VALOR" });

            GraficaRutas.Series.Add(seriePrevistos);
            GraficaRutas.Series.Add(serieReales);
            GraficaRutas.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;

            // Bar series draw on an XY diagram, which is why the diagram is cast to XYDiagram to
            // show the X axis of route names.
            DevExpress.XtraCharts.XYDiagram diagrama = GraficaRutas.Diagram as DevExpress.XtraCharts.XYDiagram;
            diagrama.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Checks the dates the same way as CargarDatos, but does not clear results on failure. The
        /// dialog gets the current range; a selected code above 0 fills both client fields, any
        /// other result leaves them as they were, and no query runs until Consultar is pressed.
        /// </summary>
        private void BtConsultarTodosClientes_Click(object sender, EventArgs e)
        {
            List<string> camposObligatorios = new List<string>();
            camposObligatorios.Add(TxtFechaIni.Name);
            camposObligatorios.Add(TxtFechaFin.Name);
            if (!ValidarFormularios.ValidarForm(this, camposObligatorios.ToArray()))
                return;

            Frm_Analisis_Rutas_Selecciona_Cliente seleccion = new Frm_Analisis_Rutas_Selecciona_Cliente(TxtFechaIni.DateTime, TxtFechaFin.DateTime);
            seleccion.ShowDialog();
            if (seleccion.COD_CLIENTE_SELECCIONADO > 0)
            {
                TxtCodCliente.EditValue = Convert.ToString(seleccion.COD_CLIENTE_SELECCIONADO);
                TxtDescCliente.EditValue = Convert.ToString(seleccion.DESC_CLIENTE_SELECCIONADO);
            }
        }

        private void LimpiarDatosFormulario()
        {
            GridReiteracion.DataSource = new DataTable();
            GridRutas.DataSource = new DataTable();
            GraficaRutas.Series.Clear();
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
        }

        /// <summary>
        /// F3 in the code field opens the same client search as the button.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
            }
        }

        /// <summary>
        /// A blank code clears the description. A non-numeric code or an unknown client shows an
        /// error, empties both fields and returns focus to the code field. A known code fills in
        /// the client's NOMBRE.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodCliente;
            if (txt.Text != string.Empty)
            {
                int codCliente;
                ConsultaCliente consulta = new ConsultaCliente();
                if (int.TryParse(txt.Text, out codCliente) && consulta.Existe(codCliente))
                {
                    Cliente cliente = consulta.CargarFicha(codCliente);
                    TxtDescCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescCliente.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
            {
                TxtDescCliente.Text = string.Empty;
            }
        }

        private void GridReiteracion_DoubleClick(object sender, EventArgs e)
        {
            AbrirCierreReiteracion();
        }

        private void BtnEditarCierre_Click(object sender, EventArgs e)
        {
            AbrirCierreReiteracion();
        }

        /// <summary>
        /// Shared by double-click and the edit button. Exactly one row must be selected, and the
        /// auto-filter row's handle is ignored because it holds no data.
        /// </summary>
        private void AbrirCierreReiteracion()
        {
            if (gvReiteracion.SelectedRowsCount != 1)
                return;
            int[] filas = gvReiteracion.GetSelectedRows();
            if (filas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int codServReiteracion = Convert.ToInt32(gvReiteracion.GetRowCellValue(filas[0], "COD_SERV_REITERACION"));
            Frm_ReiteracionCierre cierre = new Frm_ReiteracionCierre(codServReiteracion);
            cierre.ShowDialog();
            // The reload binds a new table, so row handles change. The edited service is found
            // again by its COD_SERV_REITERACION key rather than by its old handle.
            CargarDatos();
            PosicionarRegistroReiteracion(codServReiteracion);
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when the key is not among the view's rows, for
        /// example when it falls outside the range after the edit; focus is then left unchanged.
        /// </summary>
        protected void PosicionarRegistroReiteracion(int COD_SERV_REITERACION)
        {
            int fila = gvReiteracion.LocateByValue("COD_SERV_REITERACION", COD_SERV_REITERACION);
            if (fila != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvReiteracion.FocusedRowHandle = fila;
                gvReiteracion.Focus();
            }
        }

        /// <summary>
        /// The grid is exported as displayed, so the client columns are shown and the edit button
        /// hidden only for as long as the modal export dialog is open. Both are put back once
        /// ShowDialog returns.
        /// </summary>
        private void BtExportarServicios_Click(object sender, EventArgs e)
        {
            gvReiteracion.Columns["COD_CLIENTE"].Visible = true;
            gvReiteracion.Columns["NOMBRE_CLIENTE"].Visible = true;
            gvReiteracion.Columns["BTN_EDITAR_CIERRE"].Visible = false;
            Frm_Exportar exportar = new Frm_Exportar(GridReiteracion, this.Text);
            exportar.ShowDialog();
            gvReiteracion.Columns["COD_CLIENTE"].Visible = false;
            gvReiteracion.Columns["NOMBRE_CLIENTE"].Visible = false;
            gvReiteracion.Columns["BTN_EDITAR_CIERRE"].Visible = true;
        }

        private void BtExportarRutas_Click(object sender, EventArgs e)
        {
            Frm_Exportar exportar = new Frm_Exportar(GridRutas, this.Text);
            exportar.ShowDialog();
        }

        /// <summary>
        /// Releases the designer components, including Imagenes, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout: filters in the top panel; a fixed horizontal split whose upper half is a table
        /// with the route grid at 45% and the chart at 55%, and whose lower half is the service
        /// grid; export buttons in the bottom panel. Captions hold keys of the same form the
        /// constructor passes to Utilidades.Traducir.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Analisis_Rutas));
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.icono = new DevExpress.XtraEditors.PictureEdit();
            this.BtConsultarTodosClientes = new DevExpress.XtraEditors.SimpleButton();
            this.LbCliente = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.LbPeriodo = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.GridReiteracion = new DevExpress.XtraGrid.GridControl();
            this.gvReiteracion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtExportarRutas = new DevExpress.XtraEditors.SimpleButton();
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.BtConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.PanelInferior = new System.Windows.Forms.Panel();
            this.LbExplicacion = new DevExpress.XtraEditors.LabelControl();
            this.BtExportarServicios = new DevExpress.XtraEditors.SimpleButton();
            this.GraficaRutas = new DevExpress.XtraCharts.ChartControl();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.icono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridReiteracion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReiteracion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            this.PanelInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GraficaRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // icono
            // 
            this.icono.EditValue = ((object)(resources.GetObject("icono.EditValue")));
            this.icono.Location = new System.Drawing.Point(9, 5);
            this.icono.Name = "icono";
            this.icono.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.icono.Properties.Appearance.Options.UseBackColor = true;
            this.icono.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.icono.Size = new System.Drawing.Size(32, 32);
            this.icono.TabIndex = 0;
            // 
            // BtConsultarTodosClientes
            // 
            this.BtConsultarTodosClientes.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtConsultarTodosClientes.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConsultarTodosClientes.Appearance.Options.UseBackColor = true;
            this.BtConsultarTodosClientes.Appearance.Options.UseForeColor = true;
            this.BtConsultarTodosClientes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsultarTodosClientes.ImageOptions.Image")));
            this.BtConsultarTodosClientes.Location = new System.Drawing.Point(815, 9);
            this.BtConsultarTodosClientes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConsultarTodosClientes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConsultarTodosClientes.Name = "BtConsultarTodosClientes";
            this.BtConsultarTodosClientes.Size = new System.Drawing.Size(196, 24);
            this.BtConsultarTodosClientes.TabIndex = 8;
            this.BtConsultarTodosClientes.Tag = "tConsultarClientesDelPeriodo";
            this.BtConsultarTodosClientes.Text = "tConsultarClientesDelPeriodo";
            this.BtConsultarTodosClientes.Click += new System.EventHandler(this.BtConsultarTodosClientes_Click);
            // 
            // LbCliente
            // 
            this.LbCliente.Location = new System.Drawing.Point(358, 15);
            this.LbCliente.Name = "LbCliente";
            this.LbCliente.Size = new System.Drawing.Size(37, 13);
            this.LbCliente.TabIndex = 4;
            this.LbCliente.Tag = "tCliente";
            this.LbCliente.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(780, 11);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 7;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDescCliente
            // 
            this.TxtDescCliente.Activar = true;
            this.TxtDescCliente.CausesValidation = false;
            this.TxtDescCliente.EnterMoveNextControl = true;
            this.TxtDescCliente.Location = new System.Drawing.Point(522, 11);
            this.TxtDescCliente.Name = "TxtDescCliente";
            this.TxtDescCliente.Properties.AllowFocused = false;
            this.TxtDescCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCliente.Size = new System.Drawing.Size(252, 20);
            this.TxtDescCliente.TabIndex = 6;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(433, 11);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(83, 20);
            this.TxtCodCliente.TabIndex = 5;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(222, 11);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 3;
            // 
            // LbPeriodo
            // 
            this.LbPeriodo.Location = new System.Drawing.Point(58, 15);
            this.LbPeriodo.Name = "LbPeriodo";
            this.LbPeriodo.Size = new System.Drawing.Size(40, 13);
            this.LbPeriodo.TabIndex = 1;
            this.LbPeriodo.Tag = "tPeriodo";
            this.LbPeriodo.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(116, 11);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 2;
            // 
            // GridReiteracion
            // 
            this.GridReiteracion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridReiteracion.Location = new System.Drawing.Point(0, 0);
            this.GridReiteracion.MainView = this.gvReiteracion;
            this.GridReiteracion.Name = "GridReiteracion";
            this.GridReiteracion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridReiteracion.Size = new System.Drawing.Size(1290, 256);
            this.GridReiteracion.TabIndex = 0;
            this.GridReiteracion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReiteracion});
            this.GridReiteracion.DoubleClick += new System.EventHandler(this.GridReiteracion_DoubleClick);
            // 
            // gvReiteracion
            // 
            this.gvReiteracion.Appearance.EvenRow.Options.UseImage = true;
            this.gvReiteracion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvReiteracion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvReiteracion.GridControl = this.GridReiteracion;
            this.gvReiteracion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvReiteracion.Name = "gvReiteracion";
            this.gvReiteracion.OptionsBehavior.Editable = false;
            this.gvReiteracion.OptionsCustomization.AllowGroup = false;
            this.gvReiteracion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvReiteracion.OptionsView.ShowAutoFilterRow = true;
            this.gvReiteracion.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit8
            // 
            this.repositoryItemImageEdit8.AutoHeight = false;
            this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // GridRutas
            // 
            this.GridRutas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRutas.Location = new System.Drawing.Point(3, 3);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridRutas.Size = new System.Drawing.Size(574, 344);
            this.GridRutas.TabIndex = 0;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // BtExportarRutas
            // 
            this.BtExportarRutas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportarRutas.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtExportarRutas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarRutas.Appearance.Options.UseBackColor = true;
            this.BtExportarRutas.Appearance.Options.UseForeColor = true;
            this.BtExportarRutas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarRutas.ImageOptions.Image")));
            this.BtExportarRutas.Location = new System.Drawing.Point(1137, 6);
            this.BtExportarRutas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarRutas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarRutas.Name = "BtExportarRutas";
            this.BtExportarRutas.Size = new System.Drawing.Size(141, 24);
            this.BtExportarRutas.TabIndex = 2;
            this.BtExportarRutas.Tag = "tExportarRutas";
            this.BtExportarRutas.Text = "tExportarRutas";
            this.BtExportarRutas.Click += new System.EventHandler(this.BtExportarRutas_Click);
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PanelSuperior.Controls.Add(this.BtConsultar);
            this.PanelSuperior.Controls.Add(this.icono);
            this.PanelSuperior.Controls.Add(this.BtConsultarTodosClientes);
            this.PanelSuperior.Controls.Add(this.TxtDescCliente);
            this.PanelSuperior.Controls.Add(this.TxtCodCliente);
            this.PanelSuperior.Controls.Add(this.BtBuscarCliente);
            this.PanelSuperior.Controls.Add(this.TxtFechaIni);
            this.PanelSuperior.Controls.Add(this.TxtFechaFin);
            this.PanelSuperior.Controls.Add(this.LbCliente);
            this.PanelSuperior.Controls.Add(this.LbPeriodo);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1290, 44);
            this.PanelSuperior.TabIndex = 0;
            // 
            // BtConsultar
            // 
            this.BtConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtConsultar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtConsultar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConsultar.Appearance.Options.UseBackColor = true;
            this.BtConsultar.Appearance.Options.UseForeColor = true;
            this.BtConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsultar.ImageOptions.Image")));
            this.BtConsultar.Location = new System.Drawing.Point(1158, 9);
            this.BtConsultar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConsultar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConsultar.Name = "BtConsultar";
            this.BtConsultar.Size = new System.Drawing.Size(120, 24);
            this.BtConsultar.TabIndex = 9;
            this.BtConsultar.Tag = "tConsultar";
            this.BtConsultar.Text = "tConsultar";
            this.BtConsultar.Click += new System.EventHandler(this.BtConsultar_Click);
            // 
            // PanelInferior
            // 
            this.PanelInferior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PanelInferior.Controls.Add(this.LbExplicacion);
            this.PanelInferior.Controls.Add(this.BtExportarServicios);
            this.PanelInferior.Controls.Add(this.BtExportarRutas);
            this.PanelInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelInferior.Location = new System.Drawing.Point(0, 660);
            this.PanelInferior.Name = "PanelInferior";
            this.PanelInferior.Size = new System.Drawing.Size(1290, 38);
            this.PanelInferior.TabIndex = 2;
            // 
            // LbExplicacion
            // 
            this.LbExplicacion.Location = new System.Drawing.Point(12, 11);
            this.LbExplicacion.Name = "LbExplicacion";
            this.LbExplicacion.Size = new System.Drawing.Size(123, 13);
            this.LbExplicacion.TabIndex = 0;
            this.LbExplicacion.Tag = "MExplicacionAnalisisRutas";
            this.LbExplicacion.Text = "MExplicacionAnalisisRutas";
            // 
            // BtExportarServicios
            // 
            this.BtExportarServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportarServicios.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtExportarServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarServicios.Appearance.Options.UseBackColor = true;
            this.BtExportarServicios.Appearance.Options.UseForeColor = true;
            this.BtExportarServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarServicios.ImageOptions.Image")));
            this.BtExportarServicios.Location = new System.Drawing.Point(990, 6);
            this.BtExportarServicios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarServicios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarServicios.Name = "BtExportarServicios";
            this.BtExportarServicios.Size = new System.Drawing.Size(141, 24);
            this.BtExportarServicios.TabIndex = 1;
            this.BtExportarServicios.Tag = "tExportarServicios";
            this.BtExportarServicios.Text = "tExportarServicios";
            this.BtExportarServicios.Click += new System.EventHandler(this.BtExportarServicios_Click);
            // 
            // GraficaRutas
            // 
            this.GraficaRutas.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            this.GraficaRutas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraficaRutas.Legend.Name = "Default Legend";
            this.GraficaRutas.Location = new System.Drawing.Point(583, 3);
            this.GraficaRutas.Name = "GraficaRutas";
            this.GraficaRutas.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.GraficaRutas.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.GraficaRutas.Size = new System.Drawing.Size(704, 344);
            this.GraficaRutas.TabIndex = 1;
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "edit.png");
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 44);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.tableLayoutPanel);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.GridReiteracion);
            this.splitContainer.Size = new System.Drawing.Size(1290, 616);
            this.splitContainer.SplitterDistance = 350;
            this.splitContainer.SplitterWidth = 10;
            this.splitContainer.TabIndex = 1;
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel.Controls.Add(this.GraficaRutas, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.GridRutas, 0, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1290, 350);
            this.tableLayoutPanel.TabIndex = 2;
            // 
            // Frm_Analisis_Rutas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1290, 698);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.PanelInferior);
            this.Controls.Add(this.PanelSuperior);
            this.Name = "Frm_Analisis_Rutas";
            this.Tag = "tAnalisisRutas";
            this.Text = "tAnalisisRutas";
            this.Load += new System.EventHandler(this.Frm_Analisis_Rutas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.icono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridReiteracion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReiteracion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            this.PanelInferior.ResumeLayout(false);
            this.PanelInferior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraficaRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private PictureEdit icono;
        private SimpleButton BtConsultarTodosClientes;
        private LabelControl LbCliente;
        private SimpleButton BtBuscarCliente;
        /// <summary>
        /// Unlike the other controls, the two client fields are public.
        /// </summary>
        public Uc_TextBox TxtDescCliente;
        public Uc_TextBox TxtCodCliente;
        private DateEdit TxtFechaFin;
        private LabelControl LbPeriodo;
        private DateEdit TxtFechaIni;
        private Panel PanelSuperior;
        private Panel PanelInferior;
        private DevExpress.XtraEditors.SimpleButton BtExportarServicios;
        private SimpleButton BtConsultar;
        private DevExpress.Utils.ImageCollection Imagenes;
        /// <summary>
        /// The chart starts with no series; CargarDatos builds them on each query, and
        /// LimpiarDatosFormulario removes them.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl GraficaRutas;
        private LabelControl LbExplicacion;
        private SplitContainer splitContainer;
        private TableLayoutPanel tableLayoutPanel;
    }
}
