/*
 * Sets up and fills the discretionary file form, whose state string Estado decides between a new
 * file and an existing one. InitForm builds the controls, records the designed size, opens a
 * waiting form, locks and masks the text fields, wires the scheduler events and rebuilds the
 * columns of the performance and collections grids. On Load, LoadDatos either shrinks the form to
 * its header for "INSERT" or, for "UPDATE", loads the file by CodExpediente, fills the fields and
 * tabs and switches the invoicing controls on whether its services are already invoiced. Shown
 * closes the waiting form opened in InitForm and caps the form size to the screen's working area.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;



namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalExpediente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must run before the form loads: it creates the controls that LoadDatos fills and opens
        /// the waiting form that only the Shown handler closes. Each call adds another subscription
        /// to every event it wires, so it should run once per form.
        /// </summary>
        private void InitForm()
        {
            // Every later step uses designer controls, so InitializeComponent has to come first.
            InitializeComponent();
            // Saves the designed size, which LoadDatos uses both to restore the full size for
            // "UPDATE" and to derive the reduced "INSERT" height.
            Tamano = this.Size;

            // This waiting form stays open through Load and is closed in
            // Frm_DiscrecionalExpediente_Shown.
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            // Translates the designer controls. Grid captions are added later and are translated
            // one by one with Traducir.
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);

            // configurar los campos con formato NUMERICO                               
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtDesCliente);
            // The amount fields are read-only displays. The importe mask below is also applied to
            // TxtSumaImportes, which is not locked here.
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtBaseImponible);
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtTotalIVA);
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtTotal);

            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraImporte(TxtBaseImponible);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraImporte(TxtTotalIVA);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraImporte(TxtTotal);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraImporte(TxtSumaImportes);


            // The client code accepts only numbers through the numeric mask; the 20 is passed
            // straight to the helper.
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);

            // The service type description is filled by a lookup in LoadDatos rather than typed,
            // so it is locked.
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtDesTipoServicio);


            // ocultar parte de la web
            if (new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ADMINISTRACION_MODULOS_WEB, Capa_Negocio.Globals.ID_COMPANY))
            {
                // The long route checkbox and its label are shown only when the company has access
                // to the web modules module. LoadDatos can still check the box while it is hidden.
                labelControl2.Visible = true;
                ChkLargoRecorrido.Visible = true;
            }
            else
            {
                labelControl2.Visible = false;
                ChkLargoRecorrido.Visible = false;
            }





            // Scheduler handlers for the appointment edit form, the context menu, appointment
            // drawing and double click are wired here.
            schedulerControl1.EditAppointmentFormShowing += new AppointmentFormEventHandler(schedulerControl1_EditAppointmentFormShowing);
            schedulerControl1.PopupMenuShowing += new PopupMenuShowingEventHandler(schedulerControl1_PopupMenuShowing);
            schedulerControl1.AppointmentViewInfoCustomizing += new DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventHandler(schedulerControl1_AppointmentViewInfoCustomizing);
            schedulerControl1.MouseDoubleClick += schedulerControl1_MouseDoubleClick;
            // Hides the date navigation bar and disables the appointment flyout popup.
            schedulerControl1.DateNavigationBar.Visible = false;
            schedulerControl1.OptionsCustomization.AllowDisplayAppointmentFlyout = false;

            // CONFIGURAMOS LOS GRIDS

            // configurar gridview SERVICIOS VINCULADS
            int cont = 0;
            // Clearing first leaves only the columns added below, whatever the designer had. cont
            // sets the visible order: COD_SERV_DISCRE gets 0, the hidden SERIE_FACT 1,
            // FECHA_SALIDA 2, and so on up to BTN_ABRIR at 8.
            gvRendimientoServicios.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoServicios, "COD_SERV_DISCRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), cont++, 50);
            // SERIE_FACT is added with an empty caption, width 0 and false, so it stays in the
            // view without being shown; every performance grid repeats this.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoServicios, "SERIE_FACT", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvRendimientoServicios, "FECHA_SALIDA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), cont++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoServicios, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tServicio"), cont++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFechaYHora(gvRendimientoServicios, "FECHA_HORA_PRESENTA", Capa_Presentacion.Utiles.Utilidades.Traducir("tInicio"), cont++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFechaYHora(gvRendimientoServicios, "FECHA_HORA_LLEGADA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFin"), cont++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoServicios, "KMS_PREVISTOS", Capa_Presentacion.Utiles.Utilidades.Traducir("tKmsPrevistos"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoServicios, "KMS", Capa_Presentacion.Utiles.Utilidades.Traducir("tKmsReales"), cont++, 50);
            // Button column that uses image 2 of ImgListServExpIndep; its repository item is
            // registered under the key "BTN_ABRIR" and is looked up by that key below.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridRendimientoServicios, gvRendimientoServicios, "BTN_ABRIR", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), cont++, 20, ImgListServExpIndep.Images[2]);
            // These settings override the widths given to the helpers. The date column is fixed at
            // 70 pixels, and both date-time columns are widened from 70 to a fixed 100.
            gvRendimientoServicios.Columns["FECHA_SALIDA"].Width = 70;
            gvRendimientoServicios.Columns["FECHA_SALIDA"].MinWidth = 70;
            gvRendimientoServicios.Columns["FECHA_SALIDA"].MaxWidth = 70;
            gvRendimientoServicios.Columns["FECHA_SALIDA"].OptionsColumn.FixedWidth = true;
            gvRendimientoServicios.Columns["FECHA_HORA_PRESENTA"].Width = 100;
            gvRendimientoServicios.Columns["FECHA_HORA_PRESENTA"].MinWidth = 100;
            gvRendimientoServicios.Columns["FECHA_HORA_PRESENTA"].MaxWidth = 100;
            gvRendimientoServicios.Columns["FECHA_HORA_PRESENTA"].OptionsColumn.FixedWidth = true;
            gvRendimientoServicios.Columns["FECHA_HORA_LLEGADA"].Width = 100;
            gvRendimientoServicios.Columns["FECHA_HORA_LLEGADA"].MinWidth = 100;
            gvRendimientoServicios.Columns["FECHA_HORA_LLEGADA"].MaxWidth = 100;
            gvRendimientoServicios.Columns["FECHA_HORA_LLEGADA"].OptionsColumn.FixedWidth = true;
            // The planned kms cells are tinted so they stand out from the real kms next to them.
            gvRendimientoServicios.Columns["KMS_PREVISTOS"].AppearanceCell.BackColor = Color.LemonChiffon;
            // The lookup by "BTN_ABRIR" works because each grid control has its own repository, so
            // the same key can be reused on every grid.
            GridRendimientoServicios.RepositoryItems["BTN_ABRIR"].Click += BtnEditarGridRendimientos_Click;
            // BTN_ABRIR is passed as the only entry in the editable-column list.
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gvRendimientoServicios, new List<string>() { "BTN_ABRIR" });

            // configurar gridview INCIDENCIAS
            cont = 0;
            // Incidents grid: both key columns are hidden, leaving date, type, description and the
            // open button.
            gvRendimientoIncidencias.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoIncidencias, "COD_SERV_DISCRE", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoIncidencias, "SERIE_FACT", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvRendimientoIncidencias, "FECHA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), cont++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoIncidencias, "TIPO", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipo"), cont++, 90);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoIncidencias, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), cont++, 190);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridRendimientoIncidencias, gvRendimientoIncidencias, "BTN_ABRIR", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), cont++, 20, ImgListServExpIndep.Images[2]);
            GridRendimientoIncidencias.RepositoryItems["BTN_ABRIR"].Click += BtnEditarGridIncidencias_Click;
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gvRendimientoIncidencias, new List<string>() { "BTN_ABRIR" });

            // configurar gridview GASTOS
            cont = 0;
            // Expenses grid: invoice date, concept, description and the total amount formatted as
            // money.
            gvRendimientoGastos.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoGastos, "COD_SERV_DISCRE", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoGastos, "SERIE_FACT", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvRendimientoGastos, "FACTURA_FECHA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFechaFactura"), cont++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoGastos, "CONCEPTO", Capa_Presentacion.Utiles.Utilidades.Traducir("tConcepto"), cont++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoGastos, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), cont++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(gvRendimientoGastos, "TOTAL_IMPORTE", Capa_Presentacion.Utiles.Utilidades.Traducir("tImporte"), cont++, 90);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridRendimientoGastos, gvRendimientoGastos, "BTN_ABRIR", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), cont++, 20, ImgListServExpIndep.Images[2]);
            GridRendimientoGastos.RepositoryItems["BTN_ABRIR"].Click += BtnEditarGridGastos_Click;
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gvRendimientoGastos, new List<string>() { "BTN_ABRIR" });

            // configurar gridview DIETAS
            cont = 0;
            // Allowances grid: one row per driver, with type, allowance date and amount.
            gvRendimientoDietas.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoDietas, "COD_SERV_DISCRE", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoDietas, "SERIE_FACT", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoDietas, "NOMBRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tConductor"), cont++, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoDietas, "TIPO", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipo"), cont++, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvRendimientoDietas, "FECHA_DIETA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), cont++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(gvRendimientoDietas, "IMPORTE", Capa_Presentacion.Utiles.Utilidades.Traducir("tImporte"), cont++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridRendimientoDietas, gvRendimientoDietas, "BTN_ABRIR", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), cont++, 20, ImgListServExpIndep.Images[2]);
            GridRendimientoDietas.RepositoryItems["BTN_ABRIR"].Click += BtnEditarGridDietas_Click;
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gvRendimientoDietas, new List<string>() { "BTN_ABRIR" });

            // configurar gridview COLABORADORES
            cont = 0;
            // Collaborators grid: unlike the incidents grid, the service code column here is
            // visible.
            gvRendimientoColaboradores.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoColaboradores, "COD_SERV_DISCRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoColaboradores, "SERIE_FACT", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvRendimientoColaboradores, "FECHA_SALIDA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoColaboradores, "NOMBRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tProveedor"), cont++, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(gvRendimientoColaboradores, "TOTAL_IMPORTE", Capa_Presentacion.Utiles.Utilidades.Traducir("tImporte"), cont++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridRendimientoColaboradores, gvRendimientoColaboradores, "BTN_ABRIR", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), cont++, 20, ImgListServExpIndep.Images[2]);
            GridRendimientoColaboradores.RepositoryItems["BTN_ABRIR"].Click += BtnEditarGridColaboradores_Click;
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gvRendimientoColaboradores, new List<string>() { "BTN_ABRIR" });

            // configurar gridview COMISIONISTAS
            cont = 0;
            // Commission agents grid: same layout as the collaborators grid, but the amount comes
            // from IMPORTE_COMISIONISTA.
            gvRendimientoComisionistas.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoComisionistas, "COD_SERV_DISCRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoComisionistas, "SERIE_FACT", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvRendimientoComisionistas, "FECHA_SALIDA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoComisionistas, "NOMBRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tComisionista"), cont++, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(gvRendimientoComisionistas, "IMPORTE_COMISIONISTA", Capa_Presentacion.Utiles.Utilidades.Traducir("tImporte"), cont++, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridRendimientoComisionistas, gvRendimientoComisionistas, "BTN_ABRIR", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), cont++, 20, ImgListServExpIndep.Images[2]);
            GridRendimientoComisionistas.RepositoryItems["BTN_ABRIR"].Click += BtnEditarGridComisionistas_Click;
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gvRendimientoComisionistas, new List<string>() { "BTN_ABRIR" });

            // configurar gridview CONSUMO
            cont = 0;
            // Consumption grid: vehicle, plate, kms, average consumption and the consumption of
            // each service.
            gvRendimientoConsumo.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoConsumo, "COD_SERV_DISCRE", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoConsumo, "SERIE_FACT", string.Empty, cont++, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvRendimientoConsumo, "FECHA_SALIDA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoConsumo, "COD_VEHICULO", Capa_Presentacion.Utiles.Utilidades.Traducir("tVehiculo"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoConsumo, "MATRICULA", Capa_Presentacion.Utiles.Utilidades.Traducir("tMatricula"), cont++, 90);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoConsumo, "KMS", Capa_Presentacion.Utiles.Utilidades.Traducir("tKms"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvRendimientoConsumo, "MEDIA_CONSUMO", Capa_Presentacion.Utiles.Utilidades.Traducir("tMediaConsumo"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(gvRendimientoConsumo, "CONSUMO_SERVICIO", Capa_Presentacion.Utiles.Utilidades.Traducir("tConsumo"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaBoton(GridRendimientoConsumo, gvRendimientoConsumo, "BTN_ABRIR", Capa_Presentacion.Utiles.Utilidades.Traducir("tAbrir"), cont++, 20, ImgListServExpIndep.Images[2]);
            GridRendimientoConsumo.RepositoryItems["BTN_ABRIR"].Click += BtnEditarGridConsumo_Click;
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gvRendimientoConsumo, new List<string>() { "BTN_ABRIR" });

            // Configurar Grid de Cobros
            cont = 0;
            // The collections grid has no open button and no editable-column list, unlike the
            // performance grids.
            gvCobros.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvCobros, "ID_COBRO", "", 0, cont++, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvCobros, "FECHA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), cont++, 80);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImporte(gvCobros, "IMPORTE", Capa_Presentacion.Utiles.Utilidades.Traducir("tImporte"), cont++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvCobros, "FORMA_COBRO", Capa_Presentacion.Utiles.Utilidades.Traducir("tFormaDeCobro"), cont++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvCobros, "NOTAS", Capa_Presentacion.Utiles.Utilidades.Traducir("tNotas"), cont++, 150);
            // The discretionary service code is the last column, 20 wide.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvCobros, "COD_SERV_DISCRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodDiscre"), cont++, 20);
        }





        #region EVENTOS DEL FORM

        // carga de datos
        private void Frm_DiscrecionalExpediente_Load(object sender, EventArgs e)
        {
            // All loading is delegated to LoadDatos.
            LoadDatos();

        }
        /// <summary>
        /// Branches on the exact strings "INSERT" and "UPDATE". With any other Estado, both
        /// branches are skipped and only the price permission check at the end runs.
        /// </summary>
        private void LoadDatos()
        {
            if (Estado == "INSERT")
            {
                // A new file opens without a control box or icon, so it cannot be closed from the
                // title bar.
                this.ControlBox = false;
                this.ShowIcon = false;

                // ocultar imprimir reserva
                BtImprimirPartes.Visible = false;
                BtRecibo.Visible = false;
                BtAsignarRecursos.Visible = false;

                // For long route files, the caption is replaced with the translated long route
                // title and the checkbox is checked.
                if (LargoRecorrido)
                {
                    Text = Capa_Presentacion.Utiles.Utilidades.Traducir("tLargoRecorrido");
                    ChkLargoRecorrido.Checked = true;
                }

                // Integer arithmetic that multiplies before dividing keeps the ratio. A designed
                // height of 642 gives 200, and 963 gives 963*200/642 = 300.
                this.Size = new System.Drawing.Size(Tamano.Width, Tamano.Height * 200 / 642);
                // The tabs stay hidden in insert mode, so only the header fields are reachable.
                TabControl.Visible = false;



                #region CARGAR CONFIGURACIÓN DE LA COMPAÑÍA
                // The company configuration supplies the default concept unification. If
                // UNIFICAR_CONCEPTOS is false, the checkbox and description keep their designer
                // values.
                CompanyConfig configCompañia = new ConsultaCompanyConfig().CargarFicha(Capa_Negocio.Globals.ID_COMPANY);
                if (configCompañia.UNIFICAR_CONCEPTOS)
                {
                    ChkUnificarConceptos.Checked = true;
                    TxtUnificarConceptosDescripcion.Text = configCompañia.UNIFICAR_CONCEPTOS_DESCRIPCION;
                }
                #endregion

            }
            else if (Estado == "UPDATE")
            {
                // An existing file gets the full title bar with maximize but no minimize.
                this.ControlBox = true;
                this.MaximizeBox = true;
                this.MinimizeBox = false;
                this.ShowIcon = false;

                // mostrar imprimir reserva
                BtImprimirPartes.Visible = true;
                BtRecibo.Visible = true;
                BtAsignarRecursos.Visible = true;
                BtAnadirMatriculas.Visible = true;

                if (LargoRecorrido)
                {
                    Text = Capa_Presentacion.Utiles.Utilidades.Traducir("tLargoRecorrido");
                    ChkLargoRecorrido.Checked = true;
                }

                // Restores the designed size saved in InitForm.
                this.Size = Tamano;
                TabControl.Visible = true;

                // Every header field below comes from this file record, loaded by CodExpediente.
                ServicioDiscrecionalExpediente eee = new ConsultaServicioDiscrecionalExpediente().CargarFicha(this.CodExpediente);


                // The internal file code label is shown only on a development machine, although
                // its text is always set.
                LblCodExpediente.Visible = Capa_Presentacion.Utiles.Utilidades.SoyMaquinaDesarrollo();
                LblCodExpediente.Text = eee.COD_EXPEDIENTE.ToString();
                TxtNumExpediente.Text = eee.NUM_EXPEDIENTE;
                TxtDescripcion.Text = eee.DESCRIPCION;
                TxtCodCliente.Text = eee.COD_CLIENTE.ToString();
                // The client name comes from a second lookup by COD_CLIENTE.
                TxtDesCliente.Text = new Capa_Negocio.ConsultaCliente().CargarFicha(eee.COD_CLIENTE).NOMBRE;
                TxtReferencia.Text = eee.REFERENCIA;


                // facturación - unificación de los servicios de meses anteriores
                if (eee.UNIFICAR_CONCEPTOS == "S") ChkUnificarConceptos.Checked = true;
                // On the file record the flag is a string, and only "S" checks the box. The
                // company configuration stores it as a bool instead.
                TxtUnificarConceptosDescripcion.Text = eee.UNIFICAR_CONCEPTOS_DESCRIPCION;

                // The service type description is looked up only when the code is non-empty; an
                // empty code leaves the description field unchanged.
                TxtCodTipoServicio.Text = eee.COD_SERVICIO_TIPO;
                if (eee.COD_SERVICIO_TIPO.Length > 0) TxtDesTipoServicio.Text = new Capa_Negocio.ConsultaServicioTipo().CargarFicha(eee.COD_SERVICIO_TIPO).DESCRIPCION;
                ChkLargoRecorrido.Checked = eee.LARGO_RECORRIDO;
                ChkNoFacturar.Checked = eee.NO_FACTURAR;
                // This visibility is provisional, because the invoice block below decides the
                // final state of BtFacturar.
                BtFacturar.Visible = !ChkNoFacturar.Checked;

                // Fills the services tab and the invoicing tab.
                PestanaServicios();
                PestanaFacturacion();

                // pestaña defecto
                TabControl.SelectedTabPage = TabServicios;

                // comprobamos número de servicios
                ComprobarNumeroServicios();
                // Runs after the tabs are filled, checking the services marked with a fixed
                // amount.
                ComprobarNumeroServiciosImporteFijo();

                // comprobar que no se ha facturado
                CodFacturaServicios = new Capa_Negocio.ConsultaServicioDiscrecionalExpediente().ObtenerFacturaDeLosServiciosEnElExpediente(this.CodExpediente);
                // CodFacturaServicios, fetched just above, holds the invoice linked to the file's
                // services, if there is one. The invoice box is locked because it is only a
                // reference.
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtFactura);


                // The unification and grouped concept controls and the invoice button are first
                // made visible, so the branch below alone decides which of them stay.
                ChkUnificarConceptos.Visible = true;
                TxtUnificarConceptosDescripcion.Visible = true;

                BtConceptosAgrupados.Visible = true;

                BtFacturar.Visible = true;



                // A non-empty invoice code means the services are already invoiced. The invoice
                // fields and search button are shown, the client code is locked, "do not invoice"
                // is disabled, and the unification, grouped concepts and invoice controls are
                // hidden.
                if (CodFacturaServicios != string.Empty && CodFacturaServicios.Length > 0)
                {
                    ImgFactura.Visible = true;
                    LblFactura.Visible = true;
                    TxtFactura.Visible = true;
                    BtBuscarFactura.Visible = true;

                    BtFacturar.Visible = false;

                    TxtFactura.Text = CodFacturaServicios;
                    Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtCodCliente);

                    ChkNoFacturar.Enabled = false;

                    ChkUnificarConceptos.Visible = false;
                    TxtUnificarConceptosDescripcion.Visible = false;

                    BtConceptosAgrupados.Visible = false;

                    BtFacturar.Visible = false;
                }
                else
                {
                    // With no invoice, the invoice fields are hidden and cleared. The invoice
                    // button follows "do not invoice", and that checkbox can be changed again.
                    ImgFactura.Visible = false;
                    LblFactura.Visible = false;
                    TxtFactura.Visible = false;
                    BtBuscarFactura.Visible = false;

                    BtFacturar.Visible = !ChkNoFacturar.Checked;
                    TxtFactura.Text = string.Empty;

                    ChkNoFacturar.Enabled = true;
                }


                // pestaña cobro
                TabGestionCobros.PageVisible = true;
                // This reads TxtFactura.Text set in the branch above, so this step has to stay
                // after it. The collections tab shows only while the file has no invoice.
                if (TxtFactura.Text.Length > 0) TabGestionCobros.PageVisible = false;

                // Notes are loaded last; they do not depend on the invoice state.
                TxtNotas.Text = eee.NOTAS;


            }

            // This runs after both branches and overrides any visibility set earlier, including
            // the collections tab. Users who cannot see traffic prices lose the invoicing,
            // collections and performance tabs and the print and receipt buttons.
            if (Capa_Presentacion.Utiles.Utilidades.PuedoVerPreciosTrafico() == false)
            {
                TabFacturacion.PageVisible = false;
                TabGestionCobros.PageVisible = false;
                TabRendimiento.PageVisible = false;

                // ocultar imprimir reserva
                BtImprimirReservas.Visible = false;
                BtRecibo.Visible = false;
            }
        }

        private void ComprobarNumeroServicios()
        {
        }



        /// <summary>
        /// Runs once the form is first displayed, after Load, and closes the waiting form opened in
        /// InitForm.
        /// </summary>
        private void Frm_DiscrecionalExpediente_Shown(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            // poner el formulario a pantalla completa
            Screen screen = Screen.FromControl(this);
            // The maximum size becomes the working area of the screen that holds the form, so the
            // size restored for "UPDATE" or a maximize cannot exceed what is visible. The file
            // number box then gets focus.
            MaximumSize = screen.WorkingArea.Size;
            TxtNumExpediente.Focus();
        }

        #endregion




    }
}
