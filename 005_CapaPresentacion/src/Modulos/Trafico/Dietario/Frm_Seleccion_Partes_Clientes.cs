/*
 * Lists the clients that have services on one schedule day, lets the user pick an outgoing mail
 * account, and opens a mail window per client with an HTML table of that client's services. Load
 * fills the grid from ClientesDelDia and the account combo from the user's global and own
 * accounts, preselecting the user's default. Double-clicking a row requires a chosen account, then
 * NotificarServiciosAlCliente fetches the day's services, sorts them by departure time, filters
 * them for that client and passes them to EnviarServiciosAlCliente. The grouping button rebuilds
 * the grid with a budget column so the filter also matches the budget. The bg_ handlers walk every
 * row flagged SELECCIONADO and send each through the same builder.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Seleccion_Partes_Clientes : XtraForm
    {
        /// <summary>
        /// Batch-send worker; the bg_ methods below match its DoWork, ProgressChanged and
        /// RunWorkerCompleted event signatures.
        /// </summary>
        private BackgroundWorker bg = new BackgroundWorker();

        /// <summary>
        /// The schedule day used by every client and service query here, and in the mail subject
        /// and heading.
        /// </summary>
        private DateTime DiaDietario;
        private EmpresaConfigMail DatosCuentaEnvio;
        /// <summary>
        /// Written by bg_DoWork on the worker thread and by NotificarServiciosAlCliente; read by
        /// bg_ProgressChanged to show the client being processed.
        /// </summary>
        private string NombreCliente;
        /// <summary>
        /// Set to true only by the grouping button and not reset in this form. It makes
        /// NotificarServiciosAlCliente filter services by client plus budget.
        /// </summary>
        private bool AgruparPorPresupuesto = false;

        public Frm_Seleccion_Partes_Clientes(DateTime DiaDietario)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
           
            this.DiaDietario = DiaDietario;

            // COD_CLIENTE gets an empty caption and zero width; it is only read back to filter
            // services.
            Utilidades.AnadirColumna(gvClientes, "COD_CLIENTE", "", 0, 0, false);
            Utilidades.AnadirColumna(gvClientes, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), 1, 10);
            Utilidades.AnadirColumna(gvClientes, "CORREO_ELECTRONICO", Utilidades.Traducir("tMail"), 2, 10);
        }

        /// <summary>
        /// Binds the day's clients and shows the warning label once any client has an empty mail,
        /// stopping at the first such client. Then it fills both combos.
        /// </summary>
        private void Frm_Seleccion_Partes_Clientes_Load(object sender, EventArgs e)
        {
            DataTable DtClientesDelDia = new ConsultasReports().ClientesDelDia(DiaDietario);
            GridClientes.DataSource = DtClientesDelDia;

            for ( int i = 0; i < DtClientesDelDia.Rows.Count; i++)
            {
                string EMail = Convert.ToString(DtClientesDelDia.Rows[i]["CORREO_ELECTRONICO"]);

                // Convert.ToString turns DBNull into an empty string, so a null mail in the data
                // also triggers the warning.
                if (EMail == string.Empty)
                {
                    LblIgnorarClientesSinMail.Visible = true;
                    break;
                }
            }
            LoadCuentasCorreoSMTP();
            LoadComboSeleccion();
        }

        /// <summary>
        /// Each combo item shows the account DESCRIPCION and stores "COD_EMPRESA-ID_REGISTRO" as
        /// its Value, e.g. "3-17". NotificarServiciosAlCliente splits this value on '-' to load the
        /// account.
        /// </summary>
        private void LoadCuentasCorreoSMTP()
        {
            DataTable DtCuentaPorDefecto = new ConsultaUsuarioConfigMail().ObtenerCuentaPorDefectoDelUsuario(Globals.LoggedUserID);

            string CodEmpresa_IdConfigMail_Defecto = "";

            // With no default row the key stays empty and no item is preselected.
            if (DtCuentaPorDefecto.Rows.Count > 0)
            {
                CodEmpresa_IdConfigMail_Defecto = DtCuentaPorDefecto.Rows[0]["COD_EMPRESA"].ToString() + "-" + DtCuentaPorDefecto.Rows[0]["ID_REGISTRO"].ToString();
            }

            DataTable DtConfigCuentasEmail = new ConsultaEmpresaConfigMail().ConsultaGridGlobalesYPropiasDelUsuario(Globals.LoggedUserID);

            CboCuentaCorreo.Properties.Items.Clear();

            for (int i = 0; i < DtConfigCuentasEmail.Rows.Count; i++)
            {
                CboCuentaCorreo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(DtConfigCuentasEmail.Rows[i]["DESCRIPCION"].ToString(), 0));
                int index = CboCuentaCorreo.Properties.Items.Count - 1;

                string CodEmpresa_IdConfigMail = Convert.ToString(DtConfigCuentasEmail.Rows[i]["COD_EMPRESA"]) + "-" + Convert.ToString(DtConfigCuentasEmail.Rows[i]["ID_REGISTRO"]);

                CboCuentaCorreo.Properties.Items[index].Value = CodEmpresa_IdConfigMail;

                // Only an item whose key equals the user's default is selected; if several items
                // share that key, the last one stays selected.
                if (CodEmpresa_IdConfigMail_Defecto != "")
                {
                    if (CodEmpresa_IdConfigMail_Defecto == CodEmpresa_IdConfigMail)
                        CboCuentaCorreo.SelectedItem = CboCuentaCorreo.Properties.Items[index];
                }
            }

            CboCuentaCorreo.Properties.SmallImages = IMG;

            // Clears any selection left from an earlier fill, since the grouping button calls this
            // again.
            if (CodEmpresa_IdConfigMail_Defecto == "") CboCuentaCorreo.SelectedIndex = -1;

        }

        private void LoadComboSeleccion()
        {
            CboSeleccionar.Properties.Items.Clear();
            DevExpress.XtraEditors.Controls.ImageComboBoxItem cboItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tTodos"));
            cboItem.Value = "TODOS";
            CboSeleccionar.Properties.Items.Add(cboItem);
            DevExpress.XtraEditors.Controls.ImageComboBoxItem cboItem2 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tNinguno"));
            cboItem2.Value = "NINGUNO";
            CboSeleccionar.Properties.Items.Add(cboItem2);
        }

        /// <summary>
        /// Resets the selector to no item, which its change handler ignores, and writes 0 into
        /// SELECCIONADO for each grid row.
        /// </summary>
        private void BtLimpiar_Click(object sender, EventArgs e)
        {
            CboSeleccionar.SelectedIndex = -1;
            for (int i = 0; i < gvClientes.RowCount; i++)
            {
                gvClientes.SetRowCellValue(i, "SELECCIONADO", 0);
            }
        }

        private void CboSeleccionar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboSeleccionar.SelectedIndex == -1) return;
            for (int i = 0; i < gvClientes.RowCount; i++)
            {
                gvClientes.SetRowCellValue(i, "SELECCIONADO", 0);
            }
            string cSeleccionar = Convert.ToString(CboSeleccionar.EditValue);
            if (cSeleccionar == "TODOS")
            {
                for (int i = 0; i < gvClientes.RowCount; i++)
                {
                    gvClientes.SetRowCellValue(i, "SELECCIONADO", 1);
                }
            }
            else if (cSeleccionar == "NINGUNO")
            {
                for (int i = 0; i < gvClientes.RowCount; i++)
                {
                    gvClientes.SetRowCellValue(i, "SELECCIONADO", 0);
                }
            }
        }

        /// <summary>
        /// Only closes the form; nothing is sent here.
        /// </summary>
        private void BtEnviar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// First counts the rows with SELECCIONADO = 1, then for each one reports progress and, if
        /// the client has a mail, sends that client's services. It runs on the worker thread, so
        /// the confirm dialog and the mail window go through Invoke, which waits for them to
        /// return.
        /// </summary>
        private void bg_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            DataTable DtServicios = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DiaDietario);
            // Reads the table bound to the grid, so the flags set on the UI thread are seen here.
            DataTable DtClientesDelDia = (DataTable)GridClientes.DataSource;
            int totalWork = 0;

            for (int i = 0; i < DtClientesDelDia.Rows.Count; i++)
            {
                if (Convert.ToInt32(DtClientesDelDia.Rows[i]["SELECCIONADO"]) == 1)
                    totalWork++;
            }
            int actualWork = 0;
            for (int i = 0; i < DtClientesDelDia.Rows.Count; i++)
            {
                if (Convert.ToInt32(DtClientesDelDia.Rows[i]["SELECCIONADO"]) == 1)
                {
                    // Once cancel is pending, each remaining selected row only sets e.Cancel and
                    // sends nothing.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        NombreCliente = Convert.ToString(DtClientesDelDia.Rows[i]["NOMBRE_CLIENTE"]);

                        actualWork += 1;

                        // Integer percentage. totalWork is at least 1 here because this branch
                        // runs only for a selected row. Three selected clients give 33, 66 and
                        // 100.
                        var percentComplete = (actualWork * 100) / totalWork;


                        // bg_ProgressChanged reads NombreCliente, which is set just above.
                        worker.ReportProgress(percentComplete);

                        int CodCliente = Convert.ToInt32(DtClientesDelDia.Rows[i]["COD_CLIENTE"]);
                        string EMail = Convert.ToString(DtClientesDelDia.Rows[i]["CORREO_ELECTRONICO"]);

                        // In release mode on a development machine the user is asked, per client,
                        // whether to send to a fixed test address instead.
                        if (Globals.DebugMode == "RELEASE" && Utilidades.SoyMaquinaDesarrollo())
                        {
                            if ((bool)this.Invoke(new Func<bool>(() => Uc_MessageBox.Confirm("tAtencion", "MEstasEnModoRelease", "¿Cambiar la dirección por una direccion de prueba (pruebas@correo.example)?"))))
                            {
                                EMail = "pruebas@correo.example";
                            }
                        }
                        //-- Enviamos los correos
                        if (EMail != string.Empty)
                        {
                            // Unlike NotificarServiciosAlCliente, this list is neither re-sorted
                            // nor filtered by budget.
                            DataRow[] result = DtServicios.Select("SERVICIO_COD_CLIENTE='" + CodCliente.ToString() + "'");

                            this.Invoke(new Action(() => EnviarServiciosAlCliente(result, EMail, string.Empty)));

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. The first report makes the bar and label visible; each report
        /// shows the percentage and current client, e.g. "66% (name)".
        /// </summary>
        private void bg_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Visible = true;
            LblProgressBar.Visible = true;
            
            ProgressBar.EditValue = e.ProgressPercentage;
            LblProgressBar.Text = e.ProgressPercentage.ToString() + "%" + " (" + NombreCliente + ")";
        }

        /// <summary>
        /// Hides the progress controls, reports that sending has finished and closes the form,
        /// whatever e reports.
        /// </summary>
        private void bg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LblProgressBar.Visible = false;
            ProgressBar.Visible = false;

            Uc_MessageBox.Alert("tInformacion", "MEnvioDeServiciosAClientesFinalizado", Uc_MessageBox.Tipo.Info);
            Close();
        }

        /// <summary>
        /// Builds a heading with the day, then one table block per service: reference (only if
        /// non-empty), service, presentation time, departure time, departure place and driver, then
        /// a spacer row. The body goes to a new mail window addressed to EmailCliente and shown
        /// modally, so the caller waits until it closes. An empty servicios array still opens a
        /// mail with an empty table.
        /// </summary>
        private void EnviarServiciosAlCliente(DataRow[] servicios, string EmailCliente, string RutaLogotipoEmpresa)
        {
            
            string CuerpoTexto = "<html><body style='font-family: Verdana, Tahoma; font-size:10pt;'><font size='5'><strong>" + Utilidades.Traducir("tRelacionDeServicios") + ": " + Utilidades.FechaToString(DiaDietario) + "</strong></font><br><br>" + "&nbsp;{SERVICIOS}" + "</body></html>";
            string strTablaServicios = "<table style='width: 800px'>";

            foreach (DataRow fila in servicios)
            {
                ServicioDiscrecional Ficha = new ConsultaServicioDiscrecional().CargarFicha(Convert.ToInt32(fila["SERVICIO_COD_SERVICIO"]), Convert.ToString(fila["SERVICIO_SERIE_FACTURA"]));
                
                string Ampliacion = "";
                // Extra description of the service record. Its line breaks become <br>, and it is
                // appended after both the reference and the service text.
                if (Ficha.DESCRIPCION_AMPLIACION.Trim().Length > 0)
                {
                    Ampliacion = "<br>" + Ficha.DESCRIPCION_AMPLIACION.Trim();
                    Ampliacion = Ampliacion.Replace(Environment.NewLine, "<br>");
                }

                if (Convert.ToString(fila["SERVICIO_REFERENCIA"]) != string.Empty)
                {
                    strTablaServicios += "<tr style='width: 300px;'><td style='background-color: LightGray;'>" + Utilidades.Traducir("tReferencia") + "</td><td>" + Convert.ToString(fila["SERVICIO_REFERENCIA"]) + Ampliacion + "</td></tr>";
                }

                strTablaServicios += "<tr style='width: 300px;'><td style='background-color: LightGray;'>" + Utilidades.Traducir("tServicio") + "</td><td>" + Convert.ToString(fila["SERVICIO_DESCRIPCION"]) + Ampliacion + "</td></tr>";
                strTablaServicios += "<tr style='width: 300px;'><td style='background-color: LightGray;'>" + Utilidades.Traducir("tHPresentacion") + "</td><td>" + Utilidades.FechaToString(Convert.ToDateTime(fila["SERVICIO_FECHA_SALIDA"])) + " - " + Convert.ToDateTime(fila["SERVICIO_HORA_PRESENTACION"]).ToShortTimeString() + "</td></tr>";
                strTablaServicios += "<tr style='width: 300px;'><td style='background-color: LightGray;'>" + Utilidades.Traducir("tSalida") + "</td><td>" + Utilidades.FechaToString(Convert.ToDateTime(fila["SERVICIO_FECHA_SALIDA"])) + " - " + Convert.ToDateTime(fila["SERVICIO_HORA_SALIDA"]).ToShortTimeString() + "</td></tr>";
                // Holds the departure-place row's position before the driver row until the service
                // type is known below.
                strTablaServicios += "{LUGAR_SALIDA}";
                strTablaServicios += "<tr style='width: 300px;'><td style='background-color: LightGray;'>" + Utilidades.Traducir("tConductor") + "</td><td>" + Convert.ToString(fila["COD_CONDUCTOR"]) + " - " + Convert.ToString(fila["CONDUCTOR_NOMBRE"]) + " - " + Convert.ToString(fila["CONDUCTOR_TELEFONO"]) + "</td></tr>";
                
                string LugarSalida = "";

                // "DISCRE" rows show the departure place, "REITERACION" rows the itinerary
                // description. Any other type yields an empty string, so the placeholder vanishes
                // and no row is shown.
                if (Convert.ToString(fila["TIPO"]) == "DISCRE")
                {
                    string LugarOriginal = Convert.ToString(fila["SERVICIO_LUGAR_SALIDA"]);

                    LugarSalida = "<tr style='width: 300px;'><td style='background-color: LightGray;'>" + Utilidades.Traducir("tLugarSalida") + "</td><td>" + LugarOriginal + "</td></tr>";

                }else if(Convert.ToString(fila["TIPO"]) == "REITERACION")
                {
                    string LugarOriginal = Convert.ToString(fila["SERVICIO_DESC_ITINERARIO"]);

                    LugarSalida = "<tr style='width: 300px;'><td style='background-color: LightGray;'>" + Utilidades.Traducir("tLugarSalida") + "</td><td>" + LugarOriginal + "</td></tr>";

                }
                // Each placeholder is added and replaced in the same pass, so earlier services are
                // never touched.
                strTablaServicios = strTablaServicios.Replace("{LUGAR_SALIDA}", LugarSalida);

                strTablaServicios += "<tr><br><br>&nbsp;</tr>"; //Separación entre Parte y Parte
            }

            strTablaServicios += "</table>";

            CuerpoTexto = CuerpoTexto.Replace("{SERVICIOS}", strTablaServicios);

            Frm_EnvioMail_MailBee frmMail = new Frm_EnvioMail_MailBee(EmailCliente, Utilidades.Traducir("tPartesDeTrabajo") + ": " + Utilidades.FechaToString(DiaDietario));
            frmMail.AnadirTexto(CuerpoTexto, false);

            frmMail.Concatenar = true;
            frmMail.ShowDialog();
        }
        
        /// <summary>
        /// Single-client send. The account combo must pass ValidarForm, only the first selected row
        /// is used, and the auto filter row is ignored. The waiting form stays up through the whole
        /// send, including the modal mail window.
        /// </summary>
        private void GridClientes_DoubleClick(object sender, EventArgs e)
        {
            List<string> ComponentesRevisar = new List<string>();

            ComponentesRevisar.Add(CboCuentaCorreo.Name.ToString());
            
            if (!ValidarFormularios.ValidarForm(this, ComponentesRevisar.ToArray())) return;
            
            int[] SelectedRows = gvClientes.GetSelectedRows();

            if (SelectedRows.Length == 0) return;
            if (SelectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            Utilidades.MostrarWaitingForm();

            NotificarServiciosAlCliente(SelectedRows[0]);
                
            Utilidades.CerrarWaitingForm();
            
        }

        /// <summary>
        /// i is a grid row handle, not a table index. GetDataSourceRowIndex maps it to the data row
        /// even when the grid is sorted or filtered.
        /// </summary>
        private void NotificarServiciosAlCliente(int i)
        {
            DataTable DtServicios = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DiaDietario);

            // Merges date and time so the sort below orders by full departure moment. Seconds are
            // dropped, so a time of 08:45:30 becomes 08:45:00 on the departure date.
            for (int j = 0; j < DtServicios.Rows.Count; j++)
            {
                DateTime F = Convert.ToDateTime(DtServicios.Rows[j]["SERVICIO_FECHA_SALIDA"]);
                DateTime H = Convert.ToDateTime(DtServicios.Rows[j]["SERVICIO_HORA_SALIDA"]);

                DtServicios.Rows[j]["SERVICIO_HORA_SALIDA"] = new DateTime(F.Year, F.Month, F.Day, H.Hour, H.Minute, 0);
            }

            DtServicios.DefaultView.Sort = "SERVICIO_HORA_SALIDA ASC";
            // ToTable copies the rows in sorted order, so Select below returns them by departure
            // time.
            DtServicios = DtServicios.DefaultView.ToTable();

            DataTable DtClientesDelDia = (DataTable)GridClientes.DataSource;
            string[] CuentaCorreo = new string[2];
            // Splits the key built by LoadCuentasCorreoSMTP: "3-17" gives company 3 and record 17.
            // An account must be selected for this to work.
            CuentaCorreo = CboCuentaCorreo.EditValue.ToString().Split('-');
            int CodEmpresa = Convert.ToInt32(CuentaCorreo[0]);
            int IdRegistro = Convert.ToInt32(CuentaCorreo[1]);
            DatosCuentaEnvio = new ConsultaEmpresaConfigMail().CargarFicha(CodEmpresa, IdRegistro);

            int FilaDatos = gvClientes.GetDataSourceRowIndex(i);

            NombreCliente = Convert.ToString(DtClientesDelDia.Rows[FilaDatos]["NOMBRE_CLIENTE"]);

            int CodCliente = Convert.ToInt32(DtClientesDelDia.Rows[FilaDatos]["COD_CLIENTE"]);
            string EMail = Convert.ToString(DtClientesDelDia.Rows[FilaDatos]["CORREO_ELECTRONICO"]);

            // Creates the print temp folder if needed and deletes any logo file already there.
            if (!Directory.Exists(Globals.TEMP_PATH_IMPRESIONES)) Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES);
            
            string imgName = "logo_empresa.jpg";
            string EmpLogoFileName = Globals.TEMP_PATH_IMPRESIONES + imgName;

            if (File.Exists(EmpLogoFileName)) File.Delete(EmpLogoFileName);

            if (Globals.DebugMode == "RELEASE" && Utilidades.SoyMaquinaDesarrollo())
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MEstasEnModoRelease", "¿Cambiar la dirección por una direccion de prueba (pruebas@correo.example)?"))
                {
                    EMail = "pruebas@correo.example";
                }
            }
            //-- Enviamos los correos
            if (EMail != string.Empty)
            {
                // Without grouping, all the client's services go in one mail. With grouping, only
                // those whose budget matches the clicked row's COD_PRESUPUESTO are sent.
                if (!AgruparPorPresupuesto)
                { 
                    DataRow[] result = DtServicios.Select("SERVICIO_COD_CLIENTE='" + CodCliente.ToString() + "'");
                    EnviarServiciosAlCliente(result, EMail, EmpLogoFileName);
                }
                else
                {
                    string CodPresupuesto = Convert.ToString(gvClientes.GetRowCellValue(i, "COD_PRESUPUESTO"));
                    // Single quotes in the budget code are doubled so the filter literal stays
                    // intact, e.g. A'1 becomes A''1.
                    DataRow[] result = DtServicios.Select("SERVICIO_COD_CLIENTE='" + CodCliente.ToString() + "' AND SERVICIO_COD_PRESUPUESTO='" + CodPresupuesto.Replace("'", "''") + "'" );
                    EnviarServiciosAlCliente(result, EMail, EmpLogoFileName);
                }

            }
        }

        /// <summary>
        /// Switches to budget mode: rebuilds the columns with COD_PRESUPUESTO, reloads clients with
        /// the grouped query, repeats the missing-mail check and refills both combos. The user's
        /// default account is reselected if one exists.
        /// </summary>
        private void BtAgruparPorPresupuesto_Click(object sender, EventArgs e)
        {
            AgruparPorPresupuesto = true;
            
            //-- Sacar la nueva columna col COD_PRESUPUESTO 
            gvClientes.Columns.Clear();
            Utilidades.AnadirColumna(gvClientes, "COD_CLIENTE", "", 0, 0, false);
            Utilidades.AnadirColumna(gvClientes, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), 1, 10);
            Utilidades.AnadirColumna(gvClientes, "CORREO_ELECTRONICO", Utilidades.Traducir("tMail"), 2, 10);
            Utilidades.AnadirColumna(gvClientes, "COD_PRESUPUESTO", Utilidades.Traducir("tPresupuesto"), 3, 10);

            DataTable DtClientesDelDia = new ConsultasReports().ClientesDelDia(DiaDietario, true);
            GridClientes.DataSource = DtClientesDelDia;

            for (int i = 0; i < DtClientesDelDia.Rows.Count; i++)
            {
                string EMail = Convert.ToString(DtClientesDelDia.Rows[i]["CORREO_ELECTRONICO"]);

                if (EMail == string.Empty)
                {
                    LblIgnorarClientesSinMail.Visible = true;
                    break;
                }
            }
            LoadCuentasCorreoSMTP();
            LoadComboSeleccion();
        }

        private void GridClientes_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the form without sending.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
