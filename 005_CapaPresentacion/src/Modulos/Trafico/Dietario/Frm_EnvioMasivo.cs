/*
 * Lets a user email the work sheets for one day (DiaDietario) in bulk to the people in each tab:
 * drivers, clients, assistants, collaborators, and a notifications tab. The form starts in
 * InitForm, which builds the controls, reads two module-access flags and attaches grid and
 * BackgroundWorker handlers. Load then fills the mail-account combo and builds the driver grid.
 * Each tab's grid is rebuilt whenever the tab or the account changes, because the account decides
 * whether sending is done in bulk or row by row. Each email sent is recorded through
 * LogEnvioPartes under the day, a type string and the recipient code, and the "sent" icon is drawn
 * from that record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Capa_Negocio;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using HiQPdf;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_EnvioMasivo : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabConductor;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboCuentaCorreo;
        private DevExpress.XtraGrid.GridControl GridConductor;
        private DevExpress.XtraEditors.CheckEdit ChkConductorSeleccionarTodos;
        private DevExpress.XtraEditors.SimpleButton BtConductorAceptar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductor;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.Utils.ImageCollection IMG;
        private System.Windows.Forms.ProgressBar ConductorProgress;
        
        /// <summary>
        /// The day whose work sheets are listed and sent. It is also the date key of every send-log
        /// record written by LogEnvioPartes.
        /// </summary>
        private DateTime DiaDietario;
        private System.ComponentModel.BackgroundWorker bwConductor;
        private DevExpress.XtraEditors.LabelControl LblConductorProgreso;
        private DevExpress.XtraEditors.SimpleButton BtConductorCancelar;
        private DevExpress.XtraEditors.CheckEdit ChkConductorNotificarFestivos;
        private DevExpress.XtraEditors.CheckEdit ChkConductorIncluirPdf;
        private DevExpress.XtraEditors.CheckEdit ChkEnviadas;
        private DevExpress.XtraTab.XtraTabPage TabCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridCliente;
        private DevExpress.XtraEditors.CheckEdit ChkClienteSeleccionarTodos;
        private DevExpress.XtraEditors.SimpleButton BtClienteAceptar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCliente;
        private DevExpress.XtraEditors.CheckEdit ChkClienteMostrarPorPresupuesto;
        private DevExpress.XtraEditors.CheckEdit ChkClienteEnviadas;
        private DevExpress.XtraEditors.SimpleButton BtClienteCancelar;
        private DevExpress.XtraEditors.LabelControl LblClienteProgreso;
        private System.ComponentModel.BackgroundWorker bwCliente;
        private System.Windows.Forms.ProgressBar ClienteProgress;
        private DevExpress.XtraTab.XtraTabPage TabAsistente;
        private DevExpress.XtraEditors.CheckEdit ChkAsistenteSeleccionarTodos;
        private DevExpress.XtraEditors.SimpleButton BtAsistenteAceptar;
        private DevExpress.XtraGrid.GridControl GridAsistente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAsistente;
        private DevExpress.XtraEditors.SimpleButton BtAsistenteCancelar;
        private DevExpress.XtraEditors.LabelControl LblAsistenteProgreso;
        private System.ComponentModel.BackgroundWorker bwAsistente;
        private System.Windows.Forms.ProgressBar AsistenteProgress;
        private DevExpress.XtraEditors.CheckEdit ChkAsistenteEnviadas;
        private DevExpress.XtraTab.XtraTabPage TabColaborador;
        private DevExpress.XtraEditors.CheckEdit ChkColaboradorSeleccionarTodos;
        private DevExpress.XtraEditors.SimpleButton BtColaboradorAceptar;
        private DevExpress.XtraGrid.GridControl GridColaborador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColaborador;
        private DevExpress.XtraEditors.SimpleButton BtColaboradorCancelar;
        private DevExpress.XtraEditors.CheckEdit ChkColaboradorEnviadas;
        private DevExpress.XtraEditors.LabelControl LblColaboradorProgreso;
        private System.ComponentModel.BackgroundWorker bwColaborador;
        private System.Windows.Forms.ProgressBar ColaboradorProgress;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraTab.XtraTabPage TabNotificacionesDriver;
        private DevExpress.XtraGrid.GridControl GridConductorNotificaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductorNotificaciones;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit TxtTextoNotificacion;
        private DevExpress.XtraEditors.SimpleButton BtAceptarNotificacion;
        private DevExpress.XtraEditors.CheckEdit ChkTodosNotificaciones;
        private DevExpress.XtraEditors.CheckEdit ChkSinServiciosAsignados;
        private DevExpress.XtraEditors.CheckEdit ChkConServiciosAsignados;
        private DevExpress.XtraTab.XtraTabPage TabColaboradorSierra;
        private System.ComponentModel.BackgroundWorker bwColaboradorSierra;
        private DevExpress.XtraEditors.LabelControl LblColaboradorSierraProgreso;
        private System.Windows.Forms.ProgressBar ColaboradorSierraProgress;
        private DevExpress.XtraEditors.CheckEdit ChkColaboradorSierraEnviadas;
        private DevExpress.XtraEditors.CheckEdit ChkColaboradorSierraSeleccionarTodos;
        private DevExpress.XtraEditors.SimpleButton BtColaboradorSierraAceptar;
        private DevExpress.XtraEditors.SimpleButton BtColaboradorSierraCancelar;
        private DevExpress.XtraGrid.GridControl GridColaboradorSierra;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColaboradorSierra;
        /// <summary>
        /// Set only by the three-argument constructor. With the single-argument constructor it
        /// stays at -1, and SerieFact stays empty.
        /// </summary>
        private int CodServDiscre = -1;
        private string SerieFact = string.Empty;
        private Label label1;
        private DevExpress.XtraGrid.GridControl GridExport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExport;
        private DevExpress.XtraEditors.SimpleButton BtExportarServiciosCliente;
        /// <summary>
        /// Both module flags are read once in InitForm for Globals.ID_COMPANY, so a change in
        /// module access shows only after the form is reopened.
        /// </summary>
        private bool AccesoModuloEnvioVehiculoYConductor55Sierra = false;
        private bool AccesoModuloXMLSeparadoPorEmpresa61Sierra = false;
        private DevExpress.XtraEditors.CheckEdit ChkIndicarAQueEmpresaFacturaElColaborador;
        private DevExpress.XtraEditors.CheckEdit ChkMostrarTelefonoConductorColaborador;
        private DevExpress.XtraEditors.CheckEdit ChkClienteIncluirInfoDetalle;
        private DevExpress.XtraEditors.SimpleButton BtCamposImpresion;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The other fields keep their defaults: CodServDiscre is -1 and SerieFact is empty.
        /// </summary>
        public Frm_EnvioMasivo(DateTime DiaDietario)
        {
            InitForm();
            this.DiaDietario = DiaDietario;
        }
        public Frm_EnvioMasivo(DateTime DiaDietario, int CodServDiscre, string SerieFact)
        {
            InitForm();
            this.DiaDietario = DiaDietario;
            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;
        }
        /// <summary>
        /// InitializeComponent must run first, because every later line uses controls and grid
        /// views that it creates.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            // Each flag makes a separate access query. The second flag later swaps the standard
            // collaborator tab for the Sierra one in CargarDatos.
            AccesoModuloEnvioVehiculoYConductor55Sierra = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ENVIO_XML_VEHICULO_Y_CONDUCTOR_55_SIERRA, Globals.ID_COMPANY);
            AccesoModuloXMLSeparadoPorEmpresa61Sierra = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ENVIO_XML_SEPARADO_POR_EMPRESA_61_SIERRA, Globals.ID_COMPANY);

            // Unbound-data and double-click handlers are attached only to the driver, client,
            // assistant and collaborator views. The Sierra and notification views get neither
            // here.
            this.gvConductor.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvConductor_CustomUnboundColumnData);
            gvConductor.DoubleClick += new EventHandler(gvConductor_DoubleClick);

            this.gvCliente.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvCliente_CustomUnboundColumnData);
            gvCliente.DoubleClick += new EventHandler(gvCliente_DoubleClick);

            this.gvAsistente.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvAsistente_CustomUnboundColumnData);
            gvAsistente.DoubleClick += new EventHandler(gvAsistente_DoubleClick);

            this.gvColaborador.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvColaborador_CustomUnboundColumnData);
            gvColaborador.DoubleClick += new EventHandler(gvColaborador_DoubleClick);


            // Each tab has its own BackgroundWorker created here with progress reporting and
            // cancellation enabled. Their DoWork, ProgressChanged and RunWorkerCompleted handlers
            // run per tab.
            bwConductor = new System.ComponentModel.BackgroundWorker();
            bwConductor.WorkerReportsProgress = true;
            bwConductor.WorkerSupportsCancellation = true;
            bwConductor.ProgressChanged += new ProgressChangedEventHandler(bwConductor_ProgressChanged);
            bwConductor.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwConductor_RunWorkerCompleted);
            bwConductor.DoWork += new System.ComponentModel.DoWorkEventHandler(bwConductor_DoWork);

            bwCliente = new System.ComponentModel.BackgroundWorker();
            bwCliente.WorkerReportsProgress = true;
            bwCliente.WorkerSupportsCancellation = true;
            bwCliente.ProgressChanged += new ProgressChangedEventHandler(bwCliente_ProgressChanged);
            bwCliente.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwCliente_RunWorkerCompleted);
            bwCliente.DoWork += new System.ComponentModel.DoWorkEventHandler(bwCliente_DoWork);

            bwAsistente = new System.ComponentModel.BackgroundWorker();
            bwAsistente.WorkerReportsProgress = true;
            bwAsistente.WorkerSupportsCancellation = true;
            bwAsistente.ProgressChanged += new ProgressChangedEventHandler(bwAsistente_ProgressChanged);
            bwAsistente.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsistente_RunWorkerCompleted);
            bwAsistente.DoWork += new System.ComponentModel.DoWorkEventHandler(bwAsistente_DoWork);

            bwColaborador = new System.ComponentModel.BackgroundWorker();
            bwColaborador.WorkerReportsProgress = true;
            bwColaborador.WorkerSupportsCancellation = true;
            bwColaborador.ProgressChanged += new ProgressChangedEventHandler(bwColaborador_ProgressChanged);
            bwColaborador.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwColaborador_RunWorkerCompleted);
            bwColaborador.DoWork += new System.ComponentModel.DoWorkEventHandler(bwColaborador_DoWork);

            bwColaboradorSierra = new BackgroundWorker();
            bwColaboradorSierra.WorkerReportsProgress = true;
            bwColaboradorSierra.WorkerSupportsCancellation = true;
            bwColaboradorSierra.ProgressChanged += new ProgressChangedEventHandler(bwColaboradorSierra_ProgressChanged);
            bwColaboradorSierra.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwColaboradorSierra_RunWorkerCompleted);
            bwColaboradorSierra.DoWork += new System.ComponentModel.DoWorkEventHandler(bwColaboradorSierra_DoWork);
        }

        private void Frm_EnvioMasivo_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Account keys are built as "COD_EMPRESA-ID_REGISTRO". For example, company 3 with record
        /// 12 gives "3-12", and that string is what the combo stores as each item's Value.
        /// </summary>
        private void CargarDatos()
        {
            DataTable TablaPredeterminado = new ConsultaUsuarioConfigMail().ObtenerCuentaPorDefectoDelUsuario(Globals.LoggedUserID);
            string CuentaPredeterminada = "";
            // The user's default account is optional. With no row, CuentaPredeterminada stays
            // empty and no item is preselected.
            if (TablaPredeterminado.Rows.Count > 0)
            {
                CuentaPredeterminada = TablaPredeterminado.Rows[0]["COD_EMPRESA"].ToString() + "-" + TablaPredeterminado.Rows[0]["ID_REGISTRO"].ToString();
            }

            DataTable todas = new ConsultaEmpresaConfigMail().ConsultaGridGlobalesYPropiasDelUsuario(Globals.LoggedUserID);

            // The item is added before its Value is set, so Items[i] refers to the item just
            // added. This holds only while the combo starts with no items.
            for (int i = 0; i < todas.Rows.Count; i++)
            {
                CboCuentaCorreo.Properties.Items.Add(new ImageComboBoxItem(todas.Rows[i]["DESCRIPCION"].ToString(), 0));

                string CuentaCorreoActual = todas.Rows[i]["COD_EMPRESA"].ToString() + "-" + todas.Rows[i]["ID_REGISTRO"].ToString();
                CboCuentaCorreo.Properties.Items[i].Value = CuentaCorreoActual;
                // Only the item whose key matches the default exactly becomes the selection. If no
                // item matches, the selection is left as the control had it.
                if (CuentaPredeterminada != "")
                {
                    if (CuentaPredeterminada == CuentaCorreoActual)
                    {
                        CboCuentaCorreo.SelectedItem = CboCuentaCorreo.Properties.Items[i];
                    }
                }
            }

            CboCuentaCorreo.Properties.SmallImages = IMG;
            // A user with no default account starts with nothing selected. The driver grid then
            // hides every bulk-send control, as CargarDatosConductor shows.
            if (CuentaPredeterminada == "") CboCuentaCorreo.SelectedIndex = -1;

            // With the module that sends XML separated by company, the standard collaborator tab
            // is hidden and its Sierra variant is shown instead.
            if (AccesoModuloXMLSeparadoPorEmpresa61Sierra)
            {
                TabColaborador.PageVisible = false;
                TabColaboradorSierra.PageVisible = true;
            }
            // The driver tab is loaded explicitly because it is the tab shown when the form opens.
            CargarDatosConductor();
        }

        /// <summary>
        /// Creates or updates one send record per (day, type, code). An existing record gets only a
        /// new FECHA_ENVIO, so COD_USUARIO_ENVIO keeps the user who sent it first. A new record
        /// stores the current user and the current time.
        /// </summary>
        private void LogEnvioPartes(int Codigo, string Tipo)
        {
            ConsultaLogEnvioPartes Con = new ConsultaLogEnvioPartes();
            LogEnvioPartes Ficha = new LogEnvioPartes();
            if (Con.Existe(DiaDietario, Tipo, Codigo))
            {
                Ficha = Con.CargarFicha(DiaDietario, Tipo, Codigo);
                Ficha.FECHA_ENVIO = DateTime.Now;
                Ficha.Update();
            }
            else
            {
                Ficha.FECHA = DiaDietario;
                Ficha.TIPO = Tipo;
                Ficha.CODIGO = Codigo;
                Ficha.COD_USUARIO_ENVIO = Globals.LoggedUserID;
                Ficha.FECHA_ENVIO = DateTime.Now;
                Ficha.Insert();
            }
        }

        /**********************************************     C O N D U C T O R     ***********************************************************/
        #region CONDUCTOR

        private void CboCuentaCorreo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The active tab's grid is rebuilt because its columns, checkboxes and button text
            // depend on the chosen account. The notifications tab is not in this list, so changing
            // the account does not reload it.
            if (xtraTabControl1.SelectedTabPage == TabConductor) { CargarDatosConductor(); }
            else if (xtraTabControl1.SelectedTabPage == TabCliente) { CargarDatosCliente(); }
            else if (xtraTabControl1.SelectedTabPage == TabAsistente) { CargarDatosAsistente(); }
            else if (xtraTabControl1.SelectedTabPage == TabColaborador) { CargarDatosColaborador(); }
            else if (xtraTabControl1.SelectedTabPage == TabColaboradorSierra) { CargarDatosColaboradorSierra(); }
        }

        /// <summary>
        /// Data are fetched again every time a tab is entered, so each visit shows current send
        /// status and counts.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == TabConductor) { CargarDatosConductor(); }
            else if (xtraTabControl1.SelectedTabPage == TabCliente) { CargarDatosCliente(); }
            else if (xtraTabControl1.SelectedTabPage == TabAsistente) { CargarDatosAsistente(); }
            else if (xtraTabControl1.SelectedTabPage == TabColaborador) { CargarDatosColaborador(); }
            else if (xtraTabControl1.SelectedTabPage == TabNotificacionesDriver) { CargarDatosNotificacionesDriver(); }
            else if (xtraTabControl1.SelectedTabPage == TabColaboradorSierra) { CargarDatosColaboradorSierra(); }
        }

        /// <summary>
        /// Acts only when exactly one row is selected and that row is not the auto-filter row.
        /// After the driver form closes, the grid is rebuilt and focus goes back to the same row
        /// handle, which is a position in the list, not a CODIGO.
        /// </summary>
        void gvConductor_DoubleClick(object sender, EventArgs e)
        {
            int[] t = gvConductor.GetSelectedRows();
            if ((t.Length == 1) && (t[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle))
            {
                
                int Codigo = Convert.ToInt32(gvConductor.GetRowCellValue(t[0], "CODIGO"));
                
                Modulos.MantPrincipales.Conductor.Frm_Conductor f = new Modulos.MantPrincipales.Conductor.Frm_Conductor(Codigo);
                f.ShowDialog();
                
                CargarDatosConductor();
                gvConductor.FocusedRowHandle = t[0];
                gvConductor.Focus();
            }
        }
        /// <summary>
        /// Fills the image column named colIMG_ENVIADO. ENVIADO is read by list-source index, so
        /// the icon follows the data row through any sort or filter. A null or zero ENVIADO leaves
        /// e.Value unset, and the cell stays blank.
        /// </summary>
        void gvConductor_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_ENVIADO")
            { 
                object Enviado = gvConductor.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENVIADO");
                if (Enviado != DBNull.Value && Convert.ToInt32(Enviado) > 0) 
                { 
                    e.Value= ImgListTotal.Images["send_email_16px.png"]; 
                } 
            }
        } 
        

        /// <summary>
        /// Rebuilds the driver grid from scratch on each call. Columns and repository items are
        /// cleared first, so repeated calls from tab or account changes do not pile up columns or
        /// buttons.
        /// </summary>
        private void CargarDatosConductor()
        {
            GridControl grid = GridConductor;
            DevExpress.XtraGrid.Views.Grid.GridView gv = gvConductor;
            gv.Columns.Clear();
            grid.RepositoryItems.Clear();

            // Fila++ hands out consecutive positions, so the columns appear in the order they are
            // added here.
            int Fila = 0;

            // ENVIADO is kept as a column because both the unbound icon handler and the two
            // checkbox handlers read it from the row.
            Utiles.Utilidades.AnadirColumna(gv, "ENVIADO", string.Empty, Fila++, 20, false);

            Utiles.Utilidades.AnadirColumnaCheckBox(grid, gv, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), true, false, Fila++, 20);

            Utiles.Utilidades.AnadirColumnaImagen(gv, "IMG_ENVIADO", Utiles.Utilidades.Traducir("tEnviado"), Fila++, 20);
            Utiles.Utilidades.AnadirColumna(gv, "CODIGO", Utiles.Utilidades.Traducir("tConductor"), Fila++, 80, true, true);
            Utiles.Utilidades.AnadirColumna(gv, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), Fila++, 150);
            Utiles.Utilidades.AnadirColumnaBoton(grid, gv, "BTN_ABRIR_FICHA", Utiles.Utilidades.Traducir("tAbrir"), Fila++, 20, ImgListTotal.Images["pencil_drawing_16px.png"]);

            Utiles.Utilidades.AnadirColumna(gv, "E_MAIL", Utiles.Utilidades.Traducir("tMail"), Fila++, 100);

            Utiles.Utilidades.AnadirColumna(gv, "NUM_SERVICIOS", Utiles.Utilidades.Traducir("tServicios"), Fila++, 70, true, true);
            Utiles.Utilidades.AnadirColumnaBoton(grid, gv, "BTN_PDF", Utiles.Utilidades.Traducir("tDocumento"), Fila++, 20, ImgListTotal.Images["pdf_16px.png"]);
            Utiles.Utilidades.AnadirColumnaBoton(grid, gv, "BTN_VISTA_PREVIA", Utiles.Utilidades.Traducir("tVer"), Fila++, 20, ImgListTotal.Images["secured_letter_16px.png"]);

            // Only the selection checkbox and the three buttons go into the editable list. The
            // button columns must accept clicks for their Click handlers to run.
            List<string> ListaEditables = new List<string>();
                ListaEditables.Add("SELECCIONADO");
                ListaEditables.Add("BTN_VISTA_PREVIA");
                ListaEditables.Add("BTN_ABRIR_FICHA");
                ListaEditables.Add("BTN_PDF");
            Utiles.Utilidades.ColumnasEditables(gv, ListaEditables);
            Utiles.Utilidades.SetContainsFilter(gv);

            // These lookups by name expect the AnadirColumnaBoton calls above to have registered
            // the items under their field names. The handlers are attached to the new items
            // created in this call.
            grid.RepositoryItems["BTN_ABRIR_FICHA"].Click += new EventHandler(BtnAbrirFichaConductor_Click);
            grid.RepositoryItems["BTN_VISTA_PREVIA"].Click += new EventHandler(BtnVistaPreviaConductor_Click);
            grid.RepositoryItems["BTN_PDF"].Click += new EventHandler(BtnPDF_Click);

            // The bulk-send controls are made visible again before the checks below. They are
            // shared across reloads, so without this reset a control hidden for an earlier account
            // would stay hidden after picking another account.
            ChkConductorSeleccionarTodos.Visible = true;
            ChkEnviadas.Visible = true;
            ChkConductorIncluirPdf.Visible = true;

            // With no account chosen, the grid is read-only: selection and the bulk options are
            // hidden, and only the per-row buttons remain.
            if (CboCuentaCorreo.SelectedIndex == -1)
            {
                ChkConductorSeleccionarTodos.Visible = false;
                ChkEnviadas.Visible = false;
                ChkConductorIncluirPdf.Visible = false;
                gv.Columns["SELECCIONADO"].Visible = false;
                BtConductorCancelar.Visible = false;
            }
            else
            {
                // The stored key splits back into its parts. For example, "3-12" gives
                // CodEmpresaMail 3 and IdRegistro 12, which load that account's EmpresaConfigMail.
                string[] Codigos = new string[2];
                Codigos = CboCuentaCorreo.EditValue.ToString().Split('-');

                int CodEmpresaMail = Convert.ToInt32(Codigos[0]);
                int IdRegistro = Convert.ToInt32(Codigos[1]);
                EmpresaConfigMail Config = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresaMail, IdRegistro);

                Utiles.Email envio = new Utiles.Email(Config);
                
                // When USAR_OUTLOOK is set, sending is one row at a time through the preview
                // button, which opens a mail dialog. Bulk selection is hidden and the main button
                // reads "accept" instead of "send".
                if (Config.USAR_OUTLOOK)
                {
                    ChkConductorSeleccionarTodos.Visible = false;
                    ChkEnviadas.Visible = false;
                    ChkConductorIncluirPdf.Visible = false;
                    gv.Columns["SELECCIONADO"].Visible = false;
                    BtConductorCancelar.Visible = false;
                    BtConductorAceptar.Text = Utiles.Utilidades.Traducir("tAceptar");
                }
                else
                {
                    BtConductorAceptar.Text = Utiles.Utilidades.Traducir("tEnviar");
                }
            }

            ChkConductorSeleccionarTodos.Checked = true;


            // The festive-day checkbox is passed straight to the data query, so changing it takes
            // effect only on the next rebuild.
            DataTable Datos = Capa_Negocio.Procesos.EnvioPartes.ObtenerConductores(DiaDietario, ChkConductorNotificarFestivos.Checked);
            Datos.Columns.Add("SELECCIONADO", typeof(bool));
            // Rows not sent yet (ENVIADO is null) start selected. Rows already sent start
            // unselected, so a bulk send does not resend them by default.
            foreach (DataRow Fila1 in Datos.Rows)
            {
                if (Fila1["ENVIADO"] == DBNull.Value)
                {
                    Fila1["SELECCIONADO"] = true;
                }
                else
                {
                    Fila1["SELECCIONADO"] = false;
                }
            }
            GridConductor.DataSource = Datos;

            // The two checkboxes are set to match the default just applied: select-all on and
            // include-sent off.
            ChkConductorSeleccionarTodos.Checked = true;
            ChkEnviadas.Checked = false;
        }

        /// <summary>
        /// Opens the work-sheet PDF for the one selected driver. Drivers with no services get
        /// nothing. The PDF path is the generated HTML path with ".html" replaced by ".pdf" (for
        /// example, "parte.html" becomes "parte.pdf"), and the result is opened with the shell's
        /// default program.
        /// </summary>
        private void BtnPDF_Click(object sender, EventArgs e)
        {
            int[] t = gvConductor.GetSelectedRows();
            if ((t.Length == 1) && (t[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle))
            {
                int Codigo = Convert.ToInt32(gvConductor.GetRowCellValue(t[0], "CODIGO"));
                int NumServicios = Convert.ToInt32(gvConductor.GetRowCellValue(t[0], "NUM_SERVICIOS"));
                if (NumServicios == 0) return;

                Capa_Presentacion.Reports.Impresion impresion = new Reports.Impresion();
                string outputFile = ConductorGenerarHTMLParteTrabajo(Codigo);
                string outputFile2 = outputFile.Replace(".html", ".pdf");
                impresion.HTML2PDF(outputFile, outputFile2);

                System.Diagnostics.Process.Start(outputFile2);
            }
        }

        /// <summary>
        /// Needs a chosen account, because that account decides the route. With USAR_OUTLOOK, a
        /// mail dialog is opened for the one selected driver. Otherwise, only a preview of the mail
        /// body and attachment is shown.
        /// </summary>
        private void BtnVistaPreviaConductor_Click(object sender, System.EventArgs e)
        {
            if (CboCuentaCorreo.SelectedIndex == -1) return;

            int[] t = gvConductor.GetSelectedRows();
            if ((t.Length == 1) && (t[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle))
            {
                int Codigo = Convert.ToInt32(gvConductor.GetRowCellValue(t[0], "CODIGO"));
                int NumServicios = Convert.ToInt32(gvConductor.GetRowCellValue(t[0], "NUM_SERVICIOS"));

                string[] Codigos = new string[2];
                Codigos = CboCuentaCorreo.EditValue.ToString().Split('-');

                int CodEmpresaMail = Convert.ToInt32(Codigos[0]);
                int IdRegistro = Convert.ToInt32(Codigos[1]);
                EmpresaConfigMail Config = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresaMail, IdRegistro);
                
                if (Config.USAR_OUTLOOK)
                {
                    // A driver with no E_MAIL value gets no dialog at all.
                    if (gvConductor.GetRowCellValue(t[0], "E_MAIL") == DBNull.Value) return;
                    string EmailTo = Convert.ToString(gvConductor.GetRowCellValue(t[0], "E_MAIL"));

                    
                    string fileName = string.Empty;

                    // The PDF is attached only when the driver has at least one service. With zero
                    // services, fileName stays empty and the dialog is built without an
                    // attachment.
                    if (NumServicios > 0)
                    {
                        Capa_Presentacion.Reports.Impresion impresion = new Reports.Impresion();
                        string outputFile = ConductorGenerarHTMLParteTrabajo(Codigo);
                        fileName = outputFile.Replace(".html", ".pdf");
                        impresion.HTML2PDF(outputFile, fileName);
                    }
                    // The subject is the translated "work sheets" label, the weekday name and the
                    // formatted date of DiaDietario.
                    string DiaSemana = Capa_Presentacion.Utiles.Utilidades.ObtenerDescripcionDiaDeLaSemana(DiaDietario);

                    Comunes.Frm_EnvioMail_MailBee f;
                    if (fileName != string.Empty) f = new Comunes.Frm_EnvioMail_MailBee(EmailTo, Utiles.Utilidades.Traducir("tPartesDeTrabajo") + ": " + DiaSemana + " - " + Utiles.Utilidades.FechaToString(DiaDietario), fileName);
                    else f = new Comunes.Frm_EnvioMail_MailBee(EmailTo, Utiles.Utilidades.Traducir("tPartesDeTrabajo") + ": " + DiaSemana + " - " + Utiles.Utilidades.FechaToString(DiaDietario));
                        f.EmpresaConfigMail = Config;
                        f.AnadirTexto(ConductorGenerarHTMLMail(Codigo), false);
                    f.ShowDialog();

                    // The send is logged only when the dialog reports the mail as sent. Closing
                    // the dialog without sending leaves the log and the grid unchanged. Rebuilding
                    // the grid brings up the sent icon for the row.
                    if (f.MailEnviado)
                    {
                        LogEnvioPartes(Codigo, "CONDUCTOR");
                        CargarDatosConductor();
                        gvConductor.FocusedRowHandle = t[0];
                        gvConductor.Focus();
                    }
                }
                else
                {
                    // In this route nothing is sent or logged. The preview form receives the HTML
                    // body and the PDF path, which is empty when the driver has no services.
                    string HTML = ConductorGenerarHTMLMail(Codigo);
                    string fileName = string.Empty;

                    if (NumServicios > 0)
                    {
                        Capa_Presentacion.Reports.Impresion impresion = new Reports.Impresion();
                        string outputFile = ConductorGenerarHTMLParteTrabajo(Codigo);
                        fileName = outputFile.Replace(".html", ".pdf");
                        impresion.HTML2PDF(outputFile, fileName);
                    }
                    Frm_EnvioMasivo_VistaPrevia f = new Frm_EnvioMasivo_VistaPrevia(HTML, fileName);
                    f.ShowDialog();
                }
            }
        }

        private void BtnAbrirFichaConductor_Click(object sender, EventArgs e)
        {
            ConductorAbrirFicha();
        }

        /// <summary>
        /// Same steps as the grid's double-click: a single valid row opens the driver's form, then
        /// the grid is rebuilt and focus returns to the same row handle.
        /// </summary>
        private void ConductorAbrirFicha()
        {
            int[] t = gvConductor.GetSelectedRows();
            if ((t.Length == 1) && (t[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle))
            {
                int Codigo = Convert.ToInt32(gvConductor.GetRowCellValue(t[0], "CODIGO"));

                Modulos.MantPrincipales.Conductor.Frm_Conductor f = new Modulos.MantPrincipales.Conductor.Frm_Conductor(Codigo);
                f.ShowDialog();

                CargarDatosConductor();
                gvConductor.FocusedRowHandle = t[0];
                gvConductor.Focus();
            }
        }
        /// <summary>
        /// Changes SELECCIONADO only on rows whose ENVIADO is null, DBNull or an empty string, so
        /// sent rows keep their state. The loop runs over view row handles 0 to RowCount - 1, so
        /// only rows currently in the view are affected.
        /// </summary>
        private void ChkConductorSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            bool Seleccionado = ChkConductorSeleccionarTodos.Checked;

            for (int i = 0; i < gvConductor.RowCount; i++)
            {
                object ob = gvConductor.GetRowCellValue(i, "ENVIADO");
                if (ob != null && ob != DBNull.Value && Convert.ToString(ob).Length != 0) { /*NO HACEMOS NADA*/ }
                else
                {
                    gvConductor.SetRowCellValue(i, "SELECCIONADO", Seleccionado);
                }
            }
        }

        /// <summary>
        /// Works alongside select-all: it sets SELECCIONADO only on rows whose ENVIADO holds a
        /// value, which are the drivers already sent to. This lets the user add or remove resends
        /// without touching unsent rows.
        /// </summary>
        private void ChkEnviadas_CheckedChanged(object sender, EventArgs e)
        {
            bool Seleccionado = ChkEnviadas.Checked;

            for (int i = 0; i < gvConductor.RowCount; i++)
            {
                object ob = gvConductor.GetRowCellValue(i, "ENVIADO");
                if (ob != DBNull.Value) gvConductor.SetRowCellValue(i, "SELECCIONADO", Seleccionado);
            }
        }
        #endregion
    }
}
