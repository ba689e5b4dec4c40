/*
 * Lists the drivers for one day with their service counts, lets the user tick them by hand, by
 * group or by base, and then either returns the ticked driver codes or builds and mails each
 * driver's work sheets for that day. The constructors create the grid columns. Load fetches the
 * rows and narrows them by the public Solo* flags, which it reads, so callers must set them before
 * the form loads. Focusing a row renders that driver's sheet into the embedded browser. Sending
 * goes through EnviarParteAlConductor, which reads NombreConductor and CodConductorEnvio from
 * fields, so each caller sets both before calling it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

using Capa_Negocio;
using System.Xml;
using System.Linq;
using System.Web;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Seleccion_Partes_Conductores : DevExpress.XtraEditors.XtraForm
    {
        // Parámetros recibidos.
        private DateTime DiaDietario;

        // Tareas Async.
        private System.ComponentModel.BackgroundWorker bg = new System.ComponentModel.BackgroundWorker();
        EmpresaConfigMail DatosCuentaEnvio;
        /// <summary>
        /// Shared by the sending loop, the progress label in bg_ProgressChanged and the mail header
        /// built in EnviarParteAlConductor, so it always holds the driver currently being sent.
        /// </summary>
        string NombreConductor;
        /// <summary>
        /// Driver code that goes with NombreConductor for the mail being sent.
        /// </summary>
        int CodConductorEnvio;

        // Variables auxiliares.
        public Dictionary<string, object> Filtros;
        /// <summary>
        /// Selects the mode: an empty string (the three-argument constructor not used) loads the
        /// mail accounts, and "SELECCION" turns the form into a picker that fills
        /// CodigosConductores.
        /// </summary>
        string Tipo = "";
        /// <summary>
        /// Output of picker mode, read by the caller after the form closes. Codes are appended with
        /// +=, so any value already here is kept in front of the new ones.
        /// </summary>
        public string CodigosConductores = "";
        /// <summary>
        /// These three flags are read in Load and again in BtEnviar_Click. Each one hides the tick
        /// column outside picker mode, and each one makes the accept button only close the form.
        /// </summary>
        public bool SoloColaboradores = false;
        public bool SoloConductoresConServicios = false;
        public bool SoloConductoresSinServicios = false;

        /// <summary>
        /// Set by the preview (HTML) and by the XML generation; the XML path is read when attaching files.
        /// </summary>
        string RutaPDFAdjunto = string.Empty;
        string RutaXMLAdjunto = string.Empty;

        /// <summary>
        /// Leaves Tipo empty, so Load takes the mail path and fills the mail account combo.
        /// </summary>
        public Frm_Seleccion_Partes_Conductores(DateTime DiaDietario, Dictionary<string, object> Filtros)
        {
            Frm_Inicializar();
            this.DiaDietario = DiaDietario;
            this.Filtros = Filtros;
        }
        /// <summary>
        /// Passing "SELECCION" as Tipo adds the tick column values, hides the preview browser and
        /// offers selection by base.
        /// </summary>
        public Frm_Seleccion_Partes_Conductores(DateTime DiaDietario, Dictionary<string, object> Filtros, string Tipo)
        {
            Frm_Inicializar();
            this.DiaDietario = DiaDietario;
            this.Tipo = Tipo;
            this.Filtros = Filtros;

        }

        /// <summary>
        /// Shared by both constructors. InitializeComponent has to run first, because translation,
        /// focus styling and the column helpers all work on the controls it creates.
        /// </summary>
        private void Frm_Inicializar()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
            // The view must be editable so that the check box column can be toggled from the grid.
            gvConductores.OptionsBehavior.Editable = true;

            // The post-increments give the columns display positions 0 to 3 in the order in which
            // they are added.
            int indiceColumna = 0;

            // VISTA PARTES
            Utilidades.AnadirColumnaCheckBox(GridConductores, gvConductores, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), 1, 0, indiceColumna++, 25);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), indiceColumna++, 50, true, true);
            Utilidades.AnadirColumna(gvConductores, "CONDUCTOR_NOMBRE", Utilidades.Traducir("tConductor"), indiceColumna++, 200);
            Utilidades.AnadirColumna(gvConductores, "NUM_SERVICIOS", Utilidades.Traducir("tServicios"), indiceColumna++, 50, true, true);

            List<string> lstNoEditables = new List<string>();
            lstNoEditables.Add("SELECCIONADO");

            Utilidades.ColumnasEditables(gvConductores, lstNoEditables);
        }

        #region FORM
        /// <summary>
        /// Fetches the drivers of DiaDietario, optionally limited to the base in Filtros, and then
        /// applies the Solo* filters in turn before binding the table to the grid.
        /// </summary>
        private void Frm_Seleccion_Partes_Conductores_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            labelControl70.Visible = false;
            CmbBase.Visible=false;

            int codigoBase = 0;
            // With no COD_BASE key the base stays 0. Filtros itself must not be null, or
            // ContainsKey throws.
            if (Filtros.ContainsKey("COD_BASE")) codigoBase = Convert.ToInt32(Filtros["COD_BASE"]);

            // Collaborator mode passes true as the third query argument. With no rows the form
            // closes at once and returns before anything is bound.
            if (SoloColaboradores)
            {
                if (Tipo != "SELECCION")
                    gvConductores.Columns["SELECCIONADO"].Visible = false;

                dt = new ConsultasReports().ConductoresCountServicios(DiaDietario, codigoBase, true);
                if (dt.Rows.Count == 0)
                {
                    Close();
                    return;
                }
                // Replaces the title that translation set during initialisation with the one used
                // for collaborators.
                Text = Utilidades.Traducir("tNotificarServiciosAColaboradores");
            }
            else
            {
                dt = new ConsultasReports().ConductoresCountServicios(DiaDietario, codigoBase);
            }
        
            // Borrar de la lista a los conductores con 0 servicios.
            List<DataRow> dataRowsToDelete = new List<DataRow>();

            // Rows are first collected and only deleted after both loops have run. Reading a field
            // of a row already marked Deleted throws, so deleting inside the first loop would
            // break the second one. AcceptChanges then removes the marked rows for good.
            if (SoloConductoresConServicios)
            {
                if (Tipo != "SELECCION")
                    gvConductores.Columns["SELECCIONADO"].Visible = false;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dt.Rows[i]["NUM_SERVICIOS"]) == 0)
                        dataRowsToDelete.Add(dt.Rows[i]);
                }

                // 12/04/2021: Quito los ocs que tienen todos sus servicios pasados.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A driver with exactly one service gets a query of his own. If that single
                    // service departed before DiaDietario, for example a trip that started the day
                    // before, he is dropped. Drivers with two or more services are not checked.
                    if (Convert.ToInt32(dt.Rows[i]["NUM_SERVICIOS"]) == 1)
                    {
                        DataTable dtServicios = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DiaDietario, Convert.ToString(dt.Rows[i]["COD_CONDUCTOR"]));
                        if (dtServicios.Rows.Count == 1)
                        {
                            if (Convert.ToDateTime(dtServicios.Rows[0]["SERVICIO_FECHA_SALIDA"]) < DiaDietario)
                                dataRowsToDelete.Add(dt.Rows[i]);
                        }
                    }
                }

                foreach (DataRow row in dataRowsToDelete)
                {
                    row.Delete();
                }

                dt.AcceptChanges();
            }


            // Keeps only the drivers with zero services, the reverse of the previous block, and
            // narrows the window to the grid alone.
            if (SoloConductoresSinServicios)
            {
                if (Tipo != "SELECCION")
                    gvConductores.Columns["SELECCIONADO"].Visible = false;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dt.Rows[i]["NUM_SERVICIOS"]) != 0)
                        dataRowsToDelete.Add(dt.Rows[i]);
                }

                foreach (DataRow row in dataRowsToDelete)
                {
                    row.Delete();
                }

                dt.AcceptChanges();

                // A width of 350 leaves room for the grid column only. CenterToParent then
                // re-centres the smaller window.
                Size = new System.Drawing.Size(350, 603);

                CenterToParent();

            }


            GridConductores.DataSource = dt;

            // Mail accounts are loaded only in mail mode. The grouping combo is filled in every
            // mode, even though it starts hidden.
            if (Tipo == "") LoadCuentasCorreo();
            LoadComboSeleccion();

            if (Tipo == "SELECCION")
            {
                // Añadimos una columna auxiliar 'SELECCIONADO' con el valor a 0.
                dt.Columns.Add("SELECCIONADO", typeof(int));
                // Every row starts at 0, so the Convert.ToInt32 reads in BtEnviar_Click and in
                // CmbBase_SelectedIndexChanged never meet DBNull, which Convert.ToInt32 rejects
                // with an exception.
                foreach (DataRow row in dt.Rows) row["SELECCIONADO"] = 0;

                // Esconder los campos iniciales de correo.
                CboCuentaCorreo.Enabled = false;

                // Si no queremos mostrar los partes, ajustar la ventana a pantalla pequeña.
                Width -= wbParteTrabajo.Width;
                // Shrinks the form by the browser's width so that only the grid area remains.
                wbParteTrabajo.Visible = false;
                CenterToParent();


                // Nueva funcionalidad. Seleccionar conductores por base
                if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.OPERACIONES,Globals.ID_COMPANY))
                {
                    // The base combo and its label are shown only when the company has access to
                    // the operations module.
                    labelControl70.Visible = true;
                    CmbBase.Visible = true;
                }
                else
                {
                    labelControl70.Visible = false;
                    CmbBase.Visible = false;
                }

                // The combo is filled before the handler is attached, so any SelectedIndexChanged
                // raised while it loads does not run a selection pass.
                Utilidades.CargarComboBase(CmbBase,ImgListTotal);
                CmbBase.SelectedIndexChanged+=CmbBase_SelectedIndexChanged;

            }
        }
        #endregion

        /// <summary>
        /// Ticks the drivers whose base matches the chosen one and unticks all others. An empty
        /// selection, or an item whose value converts to -1, unticks everyone.
        /// </summary>
        private void CmbBase_SelectedIndexChanged(object sender, EventArgs e)
        {

            int selectedCodBase = -1;
            if (CmbBase.SelectedIndex!=-1) selectedCodBase =Convert.ToInt32(CmbBase.EditValue);

            // Works on the bound DataTable, not on the view, so it also changes rows that the auto
            // filter row hides. BtLimpiar_Click and ImgSeleccionar_SelectedIndexChanged only reach
            // the rows visible in the view.
            DataTable dt = (DataTable)GridConductores.DataSource;


            // Opción TODOS
            if (selectedCodBase == -1)
            {
                // Poner todos a 0
                foreach (DataRow row in dt.Rows) row["SELECCIONADO"] = 0;
            }
            else
            {

                // Sacar lista de codigos
                DataTable dtConductor = new ConsultaConductor().CargarConductores();

                // Collects the codes of all drivers, not only the listed ones, whose COD_BASE
                // equals the chosen base. Drivers with a null base are skipped.
                List<int> codigos = new List<int>();
                foreach (DataRow row in dtConductor.Rows)
                {
                    if (row["COD_BASE"] != DBNull.Value && Convert.ToInt32(row["COD_BASE"]) == selectedCodBase)
                        codigos.Add(Convert.ToInt32(row["COD_CONDUCTOR"]));
                }


                foreach (DataRow row in dt.Rows)
                {

                    int codConductor = Convert.ToInt32(row["COD_CONDUCTOR"]);

                    // For example, with base 3 holding drivers 7 and 9 and grid rows for drivers
                    // 7, 8 and 9, the ticks become 1, 0 and 1.
                    if (codigos.Contains(codConductor))
                        row["SELECCIONADO"] = 1;
                    else
                        row["SELECCIONADO"] = 0;
                }

            }

        }

        #region Métodos privados

        /// <summary>
        /// Fills the account combo with the global accounts and the user's own accounts. Each
        /// item's value has the form "COD_EMPRESA-ID_REGISTRO", for example "2-15", and the item
        /// whose key equals the user's default account is preselected.
        /// </summary>
        private void LoadCuentasCorreo()
        {
            #region Empresa Config mail.
            // CARGAR LA CUENTA DE CORREO DEL USUARIO
            DataTable dtCuentaUsuario = new ConsultaUsuarioConfigMail().ObtenerCuentaPorDefectoDelUsuario(Globals.LoggedUserID);
            string COD_EMPRESA_CONFIG_MAIL_USUARIO = "";
            if (dtCuentaUsuario.Rows.Count > 0)
            {
                COD_EMPRESA_CONFIG_MAIL_USUARIO = dtCuentaUsuario.Rows[0]["COD_EMPRESA"].ToString() + "-" + dtCuentaUsuario.Rows[0]["ID_REGISTRO"].ToString();
            }

            DataTable dtEmpresaConfigMail = new ConsultaEmpresaConfigMail().ConsultaGridGlobalesYPropiasDelUsuario(Globals.LoggedUserID);
            for (int i = 0; i < dtEmpresaConfigMail.Rows.Count; i++)
            {
                // Image index 0 refers to the first image in IMG, which is attached as SmallImages
                // after the loop.
                CboCuentaCorreo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dtEmpresaConfigMail.Rows[i]["DESCRIPCION"].ToString(), 0));
                int indexitem = CboCuentaCorreo.Properties.Items.Count - 1;
                string valueitem = Convert.ToString(dtEmpresaConfigMail.Rows[i]["COD_EMPRESA"]) + "-" + Convert.ToString(dtEmpresaConfigMail.Rows[i]["ID_REGISTRO"]);
                CboCuentaCorreo.Properties.Items[indexitem].Value = valueitem;

                if (COD_EMPRESA_CONFIG_MAIL_USUARIO != "" && COD_EMPRESA_CONFIG_MAIL_USUARIO == valueitem)
                    CboCuentaCorreo.SelectedItem = CboCuentaCorreo.Properties.Items[indexitem];
            }

            CboCuentaCorreo.Properties.SmallImages = IMG;

            // When the user has no default account, nothing is left selected.
            if (COD_EMPRESA_CONFIG_MAIL_USUARIO == "") CboCuentaCorreo.SelectedIndex = -1;

            #endregion

        }

        private void LoadComboSeleccion()
        {
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tTodos"));
            item.Value = "TODOS";
            CboSeleccionar.Properties.Items.Add(item);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem itemConServ = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tConductoresConServicios"));
            itemConServ.Value = "CON_SERVICIO";
            CboSeleccionar.Properties.Items.Add(itemConServ);

            DevExpress.XtraEditors.Controls.ImageComboBoxItem itemSinServ = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tConductoresSinServicios"));
            itemSinServ.Value = "SIN_SERVICIO";
            CboSeleccionar.Properties.Items.Add(itemSinServ);
        }

        private void BtLimpiar_Click(object sender, EventArgs e)
        {
            // Setting the index to -1 raises SelectedIndexChanged, and that handler returns early
            // on -1. The loop below then clears the visible rows.
            CboSeleccionar.SelectedIndex = -1;

            for (int i = 0; i < gvConductores.RowCount; i++)
            {
                gvConductores.SetRowCellValue(i, "SELECCIONADO", 0);
            }
        }

        /// <summary>
        /// Unticks every visible row and then ticks the rows that meet the chosen criterion. For
        /// example, CON_SERVICIO with counts 0, 2 and 5 gives ticks 0, 1 and 1.
        /// </summary>
        private void ImgSeleccionar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboSeleccionar.SelectedIndex == -1) return;

            // Ponemos todos a 0
            for (int i = 0; i < gvConductores.RowCount; i++)
            {
                gvConductores.SetRowCellValue(i, "SELECCIONADO", 0);
            }


            string valorSeleccionado = Convert.ToString(CboSeleccionar.EditValue);
            if (valorSeleccionado == "TODOS")
            {
                for (int i = 0; i < gvConductores.RowCount; i++)
                {
                    gvConductores.SetRowCellValue(i, "SELECCIONADO", 1);
                }
            }
            else if (valorSeleccionado == "CON_SERVICIO")
            {
                for (int i = 0; i < gvConductores.RowCount; i++)
                {
                    int numServicios = Convert.ToInt32(gvConductores.GetRowCellValue(i, "NUM_SERVICIOS"));
                    if (numServicios > 0)
                    {
                        gvConductores.SetRowCellValue(i, "SELECCIONADO", 1);
                    }
                }
            }
            else if (valorSeleccionado == "SIN_SERVICIO")
            {
                for (int i = 0; i < gvConductores.RowCount; i++)
                {
                    int numServicios = Convert.ToInt32(gvConductores.GetRowCellValue(i, "NUM_SERVICIOS"));
                    if (numServicios == 0)
                    {
                        gvConductores.SetRowCellValue(i, "SELECCIONADO", 1);
                    }
                }
            }
        }

        #endregion

        private void BtEnviar_Click(object sender, EventArgs e)
        {
            // Si solo nos interesan los conductores con servicios, cerramos.
            if (SoloConductoresConServicios || SoloConductoresSinServicios || SoloColaboradores) Close();

            // Comprobar si hay checkeados.
            bool hayCheckeados = false;
            DataTable dt = (DataTable)GridConductores.DataSource;
            // The check runs only when the table has a SELECCIONADO column, which Load adds only
            // in picker mode.
            if (dt.Columns.Contains("SELECCIONADO"))
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (Convert.ToInt32(row["SELECCIONADO"]) == 1)
                    {
                        hayCheckeados = true;
                        break;
                    }
                }

                if (!hayCheckeados)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoSeHaSeleccionadoNingunConductor", Uc_MessageBox.Tipo.Warning);
                    return;
                }
            }
            
            if (Tipo == "SELECCION")
            {               
                // Que buscamos?
                foreach (DataRow row in dt.Rows)
                {
                    if (Convert.ToInt32(row["SELECCIONADO"]) == 1)
                    {
                        // Ticked codes 12 and 40 build "12,40,", and TrimEnd turns this into
                        // "12,40".
                        CodigosConductores += Convert.ToString(row["COD_CONDUCTOR"]) + ",";
                    }
                }

                CodigosConductores = CodigosConductores.TrimEnd(',');

                Close();
                return;
            }

            Close();
        }

        /// <summary>
        /// Sends the work sheets of the driver at row i of the bound DataTable. Here i is a table
        /// row index, not a view handle. The method loads every service of the day, filters them by
        /// driver code, resolves the destination address and hands the result to
        /// EnviarParteAlConductor.
        /// </summary>
        private void EnviarParteDeTrabajo(int i)
        {
            // Prepara los datos y envía el mail de los partes de trabajo al conductor.
            DataTable dt = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DiaDietario);

            // Obtenemos los datos del conductor para el mail.
            DataTable dtCV = (DataTable)GridConductores.DataSource;
            NombreConductor = Convert.ToString(dtCV.Rows[i]["CONDUCTOR_NOMBRE"]);
            int codConductor = Convert.ToInt32(dtCV.Rows[i]["COD_CONDUCTOR"]);
            // Set before EnviarParteAlConductor runs, because that method reads the driver code
            // from this field and not from a parameter.
            CodConductorEnvio = codConductor;
            string EmailConductor = new ConsultaConductor().ObtenerEmail(codConductor);

            // Filtramos por el conductor.
            DataRow[] servicios = dt.Select("COD_CONDUCTOR='" + codConductor + "'");
            // A collaborator is mailed at the address on the supplier record linked to his driver
            // record, replacing the driver's own address.
            if (SoloColaboradores)
            {
                EmailConductor = new ConsultaProveedor().CargarFicha(new ConsultaConductor().CargarFicha(codConductor).COD_PROVEEDOR).E_MAIL;
            }

            // An empty address shows an error and sends nothing.
            if (EmailConductor.Trim() == string.Empty)
            {
                Uc_MessageBox.Alert("tError", "MLaCuentaDeCorreoDestinoNoEstaIndicada", Uc_MessageBox.Tipo.Error);
                return;
            }
            else
            {
                // In RELEASE mode on a development machine, the user is asked whether to send to
                // the test address instead.
                if (Globals.DebugMode == "RELEASE" && Utilidades.SoyMaquinaDesarrollo())
                {
                    if (Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MEstasEnModoRelease", "¿Cambiar la dirección por una direccion de prueba (usuario.prueba@correo.example)?"))
                    {
                        EmailConductor = "usuario.prueba@correo.example";
                    }
                }
            }

            EnviarParteAlConductor(servicios, EmailConductor);
        }

        /// <summary>
        /// Sends the sheets of every ticked driver, one at a time. A first pass counts the ticked
        /// rows so that progress can be reported as a percentage.
        /// </summary>
        private void bg_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            // Prepara los datos y envía el mail de los partes de trabajo al conductor.
            DataTable dt = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DiaDietario);

            // Obtenemos los datos del conductor para el mail.
            DataTable dtCV = (DataTable)GridConductores.DataSource;

            // Número de elementos checkados.
            int seleccionados = 0;
            // The first pass counts checked rows, so seleccionados is never 0 once a checked row is reached
            // below.
            for (int i = 0; i < dtCV.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtCV.Rows[i]["SELECCIONADO"]) == 1) seleccionados++;
            }


            // Llamamos uno a uno al método de enviar mail pasado el conductor.
            int cuenta = 0;
            for (int i = 0; i < dtCV.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtCV.Rows[i]["SELECCIONADO"]) == 1)
                {

                    // Cancellation is checked once per ticked row, so a request made during one
                    // driver's send takes effect at the next ticked row.
                    if (worker.CancellationPending) e.Cancel = true;
                    else
                    {
                        NombreConductor = Convert.ToString(dtCV.Rows[i]["CONDUCTOR_NOMBRE"]);
                        cuenta++;

                        // Calcular progreso
                        int progreso = (cuenta * 100) / seleccionados;

                        // Reported before the send, so the label names the driver about to be
                        // mailed.
                        worker.ReportProgress(progreso);

                        // Filtramos por el conductor.
                        int codConductor = Convert.ToInt32(dtCV.Rows[i]["COD_CONDUCTOR"]);
                        CodConductorEnvio = codConductor;
                        string EmailConductor = new ConsultaConductor().ObtenerEmail(codConductor);
                        if (Globals.DebugMode == "RELEASE" && Utilidades.SoyMaquinaDesarrollo())
                        {
                            if (Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MEstasEnModoRelease", "¿Cambiar la dirección por una direccion de prueba (usuario.prueba@correo.example)?"))
                            {
                                EmailConductor = "usuario.prueba@correo.example";
                            }
                        }
                        DataRow[] servicios = dt.Select("COD_CONDUCTOR='" + codConductor + "'");
                        // As in EnviarParteDeTrabajo, collaborators get the supplier's address. No
                        // empty-address check is made on this path.
                        if (SoloColaboradores)
                        {
                            EmailConductor = new ConsultaProveedor().CargarFicha(new ConsultaConductor().CargarFicha(codConductor).COD_PROVEEDOR).E_MAIL;
                            EnviarParteAlConductor(servicios, EmailConductor);
                        }
                        else
                        {
                            EnviarParteAlConductor(servicios, EmailConductor);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// The bar and label are made visible on the first report. The label reads the shared
        /// NombreConductor field.
        /// </summary>
        private void bg_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ProgressBar.Visible = true;
            LblProgressBar.Visible = true;
            ProgressBar.EditValue = e.ProgressPercentage;
            LblProgressBar.Text = e.ProgressPercentage + "% (" + NombreConductor + ")";
        }

        /// <summary>
        /// Hides the progress controls, shows the completion message and closes the form, whether
        /// or not the work was cancelled or failed.
        /// </summary>
        private void bg_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            LblProgressBar.Visible = false;
            ProgressBar.Visible = false;
            LblProgressBar.Visible = false;
            ProgressBar.Visible = false;
            Uc_MessageBox.Alert("tInformacion", "MEnvioDePartesAConductoresFinalizado", Uc_MessageBox.Tipo.Info);
            Close();
        }


        /// <summary>
        /// Builds the HTML mail body, renders the work sheet file, converts it to PDF and opens the
        /// mail form with the PDF attached. Collaborators also get the XML attached. It depends on
        /// CodConductorEnvio and NombreConductor having been set by the caller.
        /// </summary>
        private void EnviarParteAlConductor(DataRow[] servicios, string EmailConductor)
        {
            string cuerpo;
            Capa_Presentacion.Comunes.Frm_EnvioMail_MailBee f;

            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            // The driver code and name used in the header and for the notes are the ones the
            // caller set for the driver being sent.
            int codConductor = CodConductorEnvio;
            string Conductor = NombreConductor;

            // Notes are loaded by driver and day. A COD_CONDUCTOR of 0 on the result is treated as
            // no notes for that day.
            ConductorDietarioNotas dietNotas = new ConsultaConductorDietarioNotas().CargarFicha(codConductor, DiaDietario);

            // Cuerpo del correo.
            if (servicios.Length == 0)
            {
                cuerpo = "<html><body style='font-family: Verdana, Tahoma; font-size: 10pt;'>";
                cuerpo += "<table><tr style='background-color: Black;'><td><font size='5' color='#FFFFFF'><strong>" + Conductor + "</strong></font></td></tr></table>";
                cuerpo += "<font color='black' size='5'><strong>" + Utilidades.Traducir("tDiaFestivo") + ": " + Utilidades.FechaToString(DiaDietario) + "</strong></font></body></html>";
            }
            else
            {
                cuerpo = "<html><body style='font-family: Verdana, Tahoma;'>";
                cuerpo += "<table><tr style='background-color: Black;'><td><font size='5' color='#FFFFFF'><strong>" + Conductor + "</strong></font></td></tr></table>";
                cuerpo += "<font size='5'><strong>" + Utilidades.Traducir("tPartesDeTrabajo") + ": " + Utilidades.FechaToString(DiaDietario) + "</strong></font>";
                cuerpo += "{NOTAS}{SERVICIOS}</body></html>";

                string h = string.Empty;
                if (dietNotas.COD_CONDUCTOR != 0)
                {
                    h = "<br><br>";
                    h += "<strong>" + Utilidades.HoraToString(dietNotas.HORA_PRESENTACION) + "</strong>";
                    h += " - " + dietNotas.NOTAS;
                    h += "<br><br>";
                }
                cuerpo = cuerpo.Replace("{NOTAS}", h);

                // Servicios
                string cuerpoServ = "<table style='width: 550px'>";
                foreach (DataRow serv in servicios)
                {
                    // Collaborators see the company's own name in each service header instead of
                    // the client's code, name and tax ID.
                    if (SoloColaboradores)
                    {
                        cuerpoServ += "<tr style='background-color: Gray;'><font color='#FFFFFF'>" + empresa.NOMBRE + "</font></tr>";
                    }
                    else
                    {
                        cuerpoServ += "<tr style='background-color: Gray;'><font color='#FFFFFF'>" + Convert.ToString(serv["SERVICIO_COD_CLIENTE"]) + " - " + Convert.ToString(serv["SERVICIO_DESC_CLIENTE"]) + " - " + Convert.ToString(serv["SERVICIO_NIF_CLIENTE"]) + "</font></tr>";
                    }

                    cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tVehiculo") + "</strong></tr>";
                    cuerpoServ += "<tr>" + Convert.ToString(serv["SERVICIO_COD_VEHICULO"]) + " - " + Convert.ToString(serv["SERVICIO_MATRICULA"]) + "</tr>";

                    cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tPlazas") + "</strong></tr>";
                    cuerpoServ += "<tr>" + Convert.ToString(serv["SERVICIO_NUM_PLAZAS"]) + "</tr>";

                    cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tServicio") + "</strong></tr>";
                    cuerpoServ += "<tr>" + Convert.ToString(serv["SERVICIO_DESCRIPCION"]) + "</tr>";

                    cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tHoraPresentacion") + "</strong></tr>";
                    cuerpoServ += "<tr>" + Utilidades.FechaToString(Convert.ToDateTime(serv["SERVICIO_FECHA_SALIDA"])) + " - " + Convert.ToDateTime(serv["SERVICIO_HORA_PRESENTACION"]).ToShortTimeString() + "</tr>";

                    cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tSalida") + "</strong></tr>";
                    cuerpoServ += "<tr>" + Utilidades.FechaToString(Convert.ToDateTime(serv["SERVICIO_FECHA_SALIDA"])) + " - " + Convert.ToDateTime(serv["SERVICIO_HORA_SALIDA"]).ToShortTimeString() + "</tr>";

                    cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tRegreso") + "</strong></tr>";
                    cuerpoServ += "<tr>" + Utilidades.FechaToString(Convert.ToDateTime(serv["SERVICIO_FECHA_LLEGADA"])) + " - " + Convert.ToDateTime(serv["SERVICIO_HORA_LLEGADA"]).ToShortTimeString() + "</tr>";

                    // For REITERACION only "\r" is replaced. "A\r\nB" therefore becomes "A<br>\nB"
                    // here, while the other branch turns "\r\n" into "<br>" and gives "A<br>B".
                    if (Convert.ToString(serv["TIPO"]) == "REITERACION")
                    {
                        cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tParadas") + "</strong></tr>";

                        string ItinPar = Convert.ToString(serv["SERVICIO_DESC_ITINERARIO"]);
                        ItinPar = ItinPar.Replace("\r", "<br>");

                        cuerpoServ += "<tr>" + ItinPar + "</tr>";
                    }
                    else
                    {
                        cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tLugarSalida") + "</strong></tr>";
                        cuerpoServ += "<tr>" + Convert.ToString(serv["SERVICIO_LUGAR_SALIDA"]) + "<br>" + Convert.ToString(serv["SERVICIO_POBLACION_SALIDA"]) + "</tr>";

                        cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tLugarRegreso") + "</strong></tr>";
                        cuerpoServ += "<tr>" + Convert.ToString(serv["SERVICIO_LUGAR_LLEGADA"]) + "<br>" + Convert.ToString(serv["SERVICIO_POBLACION_LLEGADA"]) + "</tr>";

                        cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tItinerario") + "</strong></tr>";

                        string ItinPar = Convert.ToString(serv["SERVICIO_DESC_ITINERARIO"]);
                        ItinPar = ItinPar.Replace("\r\n", "<br>");

                        cuerpoServ += "<tr>" + ItinPar + "</tr>";

                        cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tVuelo") + "</strong></tr>";
                        cuerpoServ += "<tr>" + Convert.ToString(serv["SERVICIO_NUM_VUELO"]) + "</tr>";

                        cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tResponsableGrupo") + "</strong></tr>";
                        cuerpoServ += "<tr>" + Convert.ToString(serv["SERVICIO_GRUPO_RESPONSABLE"]) + "</tr>";

                        cuerpoServ += "<tr><strong>" + Utilidades.Traducir("tAnotaciones") + "</strong></tr>";

                        string Anot = Convert.ToString(serv["SERVICIO_ANOTACIONES"]);
                        Anot = Anot.Replace("\r\n", "<br>");

                        cuerpoServ += "<tr>" + Anot + "</tr>";
                    }
                    // Blank spacer row between two services.
                    cuerpoServ += "<tr><br><br>&nbsp;<br></tr>";
                }
                cuerpoServ += "</table>";

                cuerpo = cuerpo.Replace("{SERVICIOS}", cuerpoServ);
            }

            // Renders the driver's work sheet to an HTML file, using the collaborator report type
            // when SoloColaboradores is set. The PDF path is the same path with ".html" replaced,
            // for example "x.html" becomes "x.pdf".
            string rutaHTML = new Capa_Presentacion.Reports.Impresion().PartesTrabajo(DiaDietario, Convert.ToString(codConductor), false, 0, "", SoloColaboradores ? "PARTES-TRABAJO-COLABORADOR" : "PARTES-TRABAJO", false);
            if (SoloColaboradores)
            {
                // Runs before the mail form is built, so that RutaXMLAdjunto points at this
                // driver's XML when it is attached below.
                GenerarXMLColaboradores(servicios);
            }
            if (SoloColaboradores)
            {
                string rutaPDF = rutaHTML.Replace(".html", ".pdf");
                new Capa_Presentacion.Reports.Impresion().HTML2PDF(rutaHTML, rutaPDF);
                f = new Capa_Presentacion.Comunes.Frm_EnvioMail_MailBee(EmailConductor, Utilidades.Traducir("tPartesDeTrabajo") + ": " + Utilidades.FechaToString(DiaDietario), rutaPDF);
                f.AdjuntarArchivo2(RutaXMLAdjunto);
            }
            else
            {
                string rutaPDF = rutaHTML.Replace(".html", ".pdf");
                new Capa_Presentacion.Reports.Impresion().HTML2PDF(rutaHTML, rutaPDF);
                f = new Capa_Presentacion.Comunes.Frm_EnvioMail_MailBee(EmailConductor, Utilidades.Traducir("tPartesDeTrabajo") + ": " + Utilidades.FechaToString(DiaDietario), rutaPDF);

            }
            // The mail form is modal, so the method, and with it any sending loop, waits until the
            // user closes it.
            f.AnadirTexto(cuerpo, false);
            f.ShowDialog();

        }


        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Si está ocupado cancelar la tarea asíncrona para no generar Unhandled Exception
            if (bg.IsBusy)
            {
                // Notifica la cancelación e inmediatamente retorna para poder continuar con la operación UI.
                bg.CancelAsync();
            }


            // Cerrar
            Close();


        }

        private void GridConductores_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes one BOOKING element for each service and saves the document to the temp print
        /// folder, storing the file path in RutaXMLAdjunto.
        /// </summary>
        void GenerarXMLColaboradores(DataRow[] servicios)
        {
            var doc = new System.Xml.XmlDocument();
            var root = (XmlElement)doc.AppendChild(doc.CreateElement("WELVATIA"));
            foreach (DataRow serv in servicios)
            {
                var booking = root.AppendChild(doc.CreateElement("BOOKING"));
                booking.AppendChild(doc.CreateElement("DESCRIPTION")).InnerText = Convert.ToString(serv["SERVICIO_DESCRIPCION"]);
                booking.AppendChild(doc.CreateElement("REFERENCE")).InnerText = Convert.ToString(serv["SERVICIO_COD_SERVICIO"]);
                var fechaSalida = Convert.ToDateTime((serv["SERVICIO_FECHA_SALIDA"]));
                var fechaLlegada = Convert.ToDateTime((serv["SERVICIO_FECHA_LLEGADA"]));
                var horaSalida = Convert.ToDateTime((serv["SERVICIO_HORA_SALIDA"]));
                var horaLlegada = Convert.ToDateTime((serv["SERVICIO_HORA_LLEGADA"]));
                var horaPresentacion = Convert.ToDateTime((serv["SERVICIO_HORA_PRESENTACION"]));

                // Each timestamp takes the day from a date column and the hour and minute from a
                // time column, with seconds set to 0. For example, departure day D with
                // SERVICIO_HORA_SALIDA at 08:45:30 gives D 08:45:00.
                var presentationBooking = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, horaPresentacion.Hour, horaPresentacion.Minute, 0);
                var startBooking = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, horaSalida.Hour, horaSalida.Minute, 0);
                var endBooking = new DateTime(fechaLlegada.Year, fechaLlegada.Month, fechaLlegada.Day, horaLlegada.Hour, horaLlegada.Minute, 0);

                booking.AppendChild(doc.CreateElement("PRESENTATION_BOOKING")).InnerText = Utilidades.FechaHoraToString(presentationBooking);
                booking.AppendChild(doc.CreateElement("START_BOOKING")).InnerText = Utilidades.FechaHoraToString(startBooking);
                booking.AppendChild(doc.CreateElement("END_BOOKING")).InnerText = Utilidades.FechaHoraToString(endBooking);
                booking.AppendChild(doc.CreateElement("PAX")).InnerText = Convert.ToString(serv["SERVICIO_NUM_PLAZAS"]);
                booking.AppendChild(doc.CreateElement("ITINERARY")).InnerText = Convert.ToString(serv["SERVICIO_DESC_ITINERARIO"]);
                booking.AppendChild(doc.CreateElement("STARTING_PLACE")).InnerText = Convert.ToString(serv["SERVICIO_LUGAR_SALIDA"]);
                booking.AppendChild(doc.CreateElement("POPULATION_STARTING_PLACE")).InnerText = Convert.ToString(serv["SERVICIO_POBLACION_SALIDA"]);
                booking.AppendChild(doc.CreateElement("ARRIVAL_PLACE")).InnerText = Convert.ToString(serv["SERVICIO_LUGAR_LLEGADA"]);
                booking.AppendChild(doc.CreateElement("POPULATION_ARRIVAL_PLACE")).InnerText = Convert.ToString(serv["SERVICIO_POBLACION_LLEGADA"]);
                booking.AppendChild(doc.CreateElement("GROUP")).InnerText = Convert.ToString(serv["SERVICIO_NOMBRE_GRUPO"]);
                booking.AppendChild(doc.CreateElement("GROUP_MANAGER")).InnerText = Convert.ToString(serv["SERVICIO_GRUPO_RESPONSABLE"]);
                booking.AppendChild(doc.CreateElement("FLIGHT_NUMBER")).InnerText = Convert.ToString(serv["SERVICIO_NUM_VUELO"]);
                // Only characteristics with NUM greater than 0 are listed, one per line. They come
                // from the route table for REITERACION and from the discretionary table for
                // DISCRE, and any other service type lists none.
                var caracterisitcas = string.Empty;

                if (Convert.ToString(serv["TIPO"]) == "REITERACION")
                {
                    var caraServR = new ConsultaServRutaCaracteristica().ConsultaGrid(Convert.ToInt32(serv["SERVICIO_COD_SERVICIO"]));
                    foreach (DataRow carSerR in caraServR.Rows)
                    {
                        if (Convert.ToInt32(carSerR["NUM"]) > 0) caracterisitcas += Convert.ToString(carSerR["DESCRIPCION"]) + System.Environment.NewLine;
                    }
                }

                if (Convert.ToString(serv["TIPO"]) == "DISCRE")
                {
                    var caraServD = new ConsultaServicioDiscrecionalCaracteristica().ConsultaGrid(Convert.ToInt32(serv["SERVICIO_COD_SERVICIO"]), Convert.ToString(serv["SERVICIO_SERIE_FACTURA"]));
                    foreach (DataRow carSerD in caraServD.Rows)
                    {
                        if (Convert.ToInt32(carSerD["NUM"]) > 0) caracterisitcas += Convert.ToString(carSerD["DESCRIPCION"]) + System.Environment.NewLine;
                    }
                }

                // Annotations, a blank line and then the characteristics. Trim removes the extra
                // line breaks when either part is empty.
                booking.AppendChild(doc.CreateElement("NOTES")).InnerText = (Convert.ToString(serv["SERVICIO_ANOTACIONES"]) + System.Environment.NewLine + System.Environment.NewLine + caracterisitcas).Trim();

            }

            // The file name depends only on the translated label and the day. Every call for the
            // same day overwrites the same file, so it holds only the services of the last driver
            // processed.
            RutaXMLAdjunto = Globals.TEMP_PATH_IMPRESIONES + Utilidades.Traducir("tServicios") + "_" + DiaDietario.ToString("yyyy-MM-dd") + ".xml";
            doc.Save(RutaXMLAdjunto);
        }

        /// <summary>
        /// Renders and shows the focused driver's work sheet. The browser shows a blank page when
        /// nothing is selected or when the auto filter row, which is not a data row, has focus.
        /// </summary>
        private void gvConductores_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var index = gvConductores.GetSelectedRows();
            if (index.Length == 0) { wbParteTrabajo.Navigate("about:blank"); return; }
            if (index[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) { wbParteTrabajo.Navigate("about:blank"); return; }
            // Only the first selected row is previewed.
            var codConductor = Convert.ToString(gvConductores.GetRowCellValue(index[0], "COD_CONDUCTOR"));

            var ruta = string.Empty;
            var tipo = string.Empty;
            if (SoloColaboradores)
            {
                tipo = "PARTES-TRABAJO-COLABORADOR";
            }
            else
            {
                tipo = "PARTES-TRABAJO";
            }
            // The preview file for the focused driver is kept in RutaPDFAdjunto.
            ruta = new Capa_Presentacion.Reports.Impresion().PartesTrabajo(DiaDietario, codConductor, false, 0, "", tipo, false);

            wbParteTrabajo.Navigate(ruta);
            RutaPDFAdjunto = ruta;
        }

        private void Frm_Seleccion_Partes_Conductores_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The browser control is disposed explicitly when the form closes.
            wbParteTrabajo.Dispose();
        }
    }
}
