/*
 * Lists the discretionary services arriving on one chosen day and lets the user email a
 * satisfaction survey for a single selected row. The constructor builds the grid columns and wires
 * the row buttons. Load resolves the user's default mail account, sets the date to yesterday and
 * fills the grid through ConsultarServicios, which every date change calls again. A send loads the
 * service's client, asks for a survey (the choice is remembered per client language), opens the
 * mail dialog and, once the mail is sent, inserts or updates the send record before refreshing the
 * grid.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using DevExpress.XtraGrid.Columns;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta_Envio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Maps a client's communication language code to the survey last chosen for it. -1 means
        /// no choice yet. It lives as long as the form, so later sends to clients with the same
        /// language start with that survey preselected.
        /// </summary>
        Dictionary<string, int> EncuestasPorIdioma = new Dictionary<string, int>();
        
        
        /// <summary>
        /// Address of the user's default mail account, filled in Load; it stays empty when the user
        /// has no default account.
        /// </summary>
        string Mail = string.Empty;

        public Frm_Encuesta_Envio()
        {

            // InitializeComponent has to run first, because every following call works on the
            // controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            
            Utilidades.BloquearTxt(TxtDesEncuesta);

            // These two fields carry the keys that EnviarEncuesta, Btn_Abrir_Servicio and the
            // image column read by field name, so they must stay in the grid even without a
            // caption.
            Utilidades.AnadirColumna(gvServicios, "ID_REGISTRO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 1, 40, true, true);            
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 2, 80);
            Utilidades.AnadirColumnaHora(gvServicios,"HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 3, 80);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 4, 80);
            Utilidades.AnadirColumnaHora(gvServicios,"HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 5, 80);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), 6, 80);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 7, 80);
            Utilidades.AnadirColumna(gvServicios,"NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 8, 10);
            // Filled by gvServicios_CustomUnboundColumnData, which matches it by the name
            // colIMG_ENVIO; the two must stay in step.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ENVIO", Utilidades.Traducir("tEnviado"), 9, 20);
            Utilidades.AnadirColumnaFecha(gvServicios,"ENCUESTA_ENVIADA_FECHA", Utilidades.Traducir("tFechaEnviado"), 10, 80);
            Utilidades.AnadirColumnaHora(gvServicios,"ENCUESTA_ENVIADA_HORA", Utilidades.Traducir("tHoraEnviado"), 11, 80);
            Utilidades.AnadirColumna(gvServicios, "USUARIO", Utilidades.Traducir("tUsuario"), 30, 95, true, true);

            // ImgAcciones holds the send icon at index 0 and the open-folder icon at index 1, in
            // the order set in the designer.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ENVIAR_SERVICIO", Utilidades.Traducir("tEnviar"), 120, 10, ImgAcciones.Images[0]);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR_SERVICIO", Utilidades.Traducir("tAbrir"), 130, 10, ImgAcciones.Images[1]);
            

            // The repository items are looked up by the same field names passed to
            // AnadirColumnaBoton just above.
            GridServicios.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += Btn_Abrir_Servicio;
            GridServicios.RepositoryItems["BTN_ENVIAR_SERVICIO"].Click += Btn_Enviar_Servicio;
            
            // The view is set non-editable in the designer; these two button columns are listed
            // here as the exceptions.
            Utilidades.ColumnasEditables(gvServicios, new List<string> { "BTN_ABRIR_SERVICIO", "BTN_ENVIAR_SERVICIO" });
            

        }

        private void Frm_Encuesta_Envio_Load(object sender, EventArgs e)
        {
            //cargamos las cuentas de correo del usuario
            ConsultaUsuarioConfigMail consulta_usuario_mail = new ConsultaUsuarioConfigMail();
            // Only the first returned row is used. With no rows, Mail keeps its empty value.
            DataTable tabla_cuentas_por_usuario = consulta_usuario_mail.ObtenerCuentaPorDefectoDelUsuario(Globals.LoggedUserID);
            if (tabla_cuentas_por_usuario.Rows.Count > 0)
            {
                int cod_cuenta_defecto = Convert.ToInt32(tabla_cuentas_por_usuario.Rows[0]["ID_REGISTRO"]);
                ConsultaEmpresaConfigMail consulta_cuenta_mail = new ConsultaEmpresaConfigMail();
                EmpresaConfigMail cuenta = consulta_cuenta_mail.CargarFicha(Globals.Empresa_Activa, cod_cuenta_defecto);
                Mail = cuenta.CORREO;
            }

            // Setting the date also raises TxtFecha_EditValueChanged, which queries the grid as
            // well.
            TxtFecha.DateTime = DateTime.Today.AddDays(-1);

            ConsultarServicios();
            
        }



        private void ConsultarServicios()
        {
            // Start and end of the arrival period are the same date, so one day of services is
            // returned, limited to the active invoice series and to BAnulado = 0.
            Dictionary<string, object> where = new Dictionary<string, object>();

            where.Add("PeriodoIniLlegada", TxtFecha.DateTime);
            where.Add("PeriodoFinLlegada", TxtFecha.DateTime);            
            where.Add("SerieFact", Globals.SerieFact_Activa);
            where.Add("BAnulado", 0);  

            ConsultaEncuestaEnvio consulta = new ConsultaEncuestaEnvio();
            DataTable tabla = consulta.ConsultaGridServDiscre(where);

            // Assigning a new table rebuilds the rows, so the unbound sent icon is worked out
            // again for each row.
            GridServicios.DataSource = tabla;
        }

        #region ENCUESTA
        private void TxtCodEncuesta_Leave(object sender, EventArgs e)
        {
            // The sender is the code text box, which derives from TextEdit.
            DevExpress.XtraEditors.TextEdit mTexto = (DevExpress.XtraEditors.TextEdit)sender;
            if (mTexto.Text != string.Empty)
            {
                // Non-numeric text makes Convert.ToInt32 throw here.
                int codigo = Convert.ToInt32(mTexto.Text);
                ConsultaEncuesta consulta = new ConsultaEncuesta();
                if (consulta.Existe(codigo))
                {
                    Encuesta encuesta = consulta.CargarFicha(codigo);
                    TxtDesEncuesta.Text = encuesta.NOMBRE;
                }
                else
                {
                    // On an unknown code, both boxes are cleared and focus returns to the code box
                    // so the user can try again.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    mTexto.Text = string.Empty;
                    TxtDesEncuesta.Text = string.Empty;
                    mTexto.Focus();
                }
            }
            else
                TxtDesEncuesta.Text = string.Empty;
        }

        private void TxtCodEncuesta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodEncuesta, TxtDesEncuesta, "ENCUESTA");
        }

        private void BtBuscarEncuesta_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodEncuesta, TxtDesEncuesta, "ENCUESTA");
        }
        #endregion

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            EnviarEncuesta();
        }

        private void Btn_Enviar_Servicio(object sender, EventArgs e)
        {
            EnviarEncuesta();
        }
        private void EnviarEncuesta()
        {
            // Exactly one selected row is required. With no selection or several, the send
            // silently does nothing.
            int[] selectedRows = gvServicios.GetSelectedRows();
            if (selectedRows.Length != 1)
                return;

            if (selectedRows[0] == GridControl.InvalidRowHandle)
                return;

            List<string> campos = new List<string>();
            campos.Add(TxtFecha.Name.ToString());
            // The date field must pass form validation before any survey is sent.
            if (!ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            EnviarEncuesta(selectedRows[0]);


        }
        private void EnviarEncuesta(int i)
        {
            
            int cod_encuesta = -1;

            // A service with no send record has an empty ID_REGISTRO; Convert.ToString on DBNull
            // gives "", so cod_registro becomes 0, which later selects insert instead of update.
            int cod_registro = Convert.ToString(gvServicios.GetRowCellValue(i, "ID_REGISTRO")) != string.Empty ? Convert.ToInt32(gvServicios.GetRowCellValue(i, "ID_REGISTRO")) : 0;
            int cod_serv_discre = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV_DISCRE"));
            string serie_fact = Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"));

            // The try/finally closes the waiting form even when loading the service or the client
            // throws; the exception then leaves this method and nothing is sent.
            Utilidades.MostrarWaitingForm();
            Cliente cliente;
            try
            {
                ConsultaServicioDiscrecional consultaServicioDiscrecional = new ConsultaServicioDiscrecional();
                ServicioDiscrecional servicioDiscrecional = consultaServicioDiscrecional.CargarFicha(cod_serv_discre, serie_fact);

                ConsultaCliente consulta = new ConsultaCliente();
                cliente = consulta.CargarFicha(servicioDiscrecional.COD_CLIENTE);
            }
            finally
            {
                // Closed before the modal selection dialog opens, so the user can interact with it.
                Utilidades.CerrarWaitingForm();
            }

            // A language seen for the first time is stored with -1, so the indexer on the next
            // lines always finds the key.
            if (!this.EncuestasPorIdioma.ContainsKey(cliente.COD_IDIOMA_COMUNICACION))
            {
                this.EncuestasPorIdioma.Add(cliente.COD_IDIOMA_COMUNICACION, -1);
            }

            Frm_Encuesta_Envio_SeleccionEncuesta frm_seleccion = new Frm_Encuesta_Envio_SeleccionEncuesta(cliente.COD_IDIOMA_COMUNICACION);
            // Preselects the survey last used for this language, or -1 when there is none.
            frm_seleccion.Seleccion = this.EncuestasPorIdioma[cliente.COD_IDIOMA_COMUNICACION];
            frm_seleccion.ShowDialog();

            // -1 means the dialog closed without a choice. The waiting form is already closed, so
            // the message is not left behind it.
            if (frm_seleccion.CodEncuesta == -1)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHaSeleccionadoNingunaEncuesta", Uc_MessageBox.Tipo.Error);
            }
            else
            {


                // Remember the choice for the next client with the same language.
                this.EncuestasPorIdioma[cliente.COD_IDIOMA_COMUNICACION] = frm_seleccion.CodEncuesta;

                cod_encuesta = frm_seleccion.CodEncuesta;

                Impresion print = new Impresion();
                // The HTML body is built from the service key and the chosen survey.
                string html = print.EmailEnvioEncuesta(cod_serv_discre, serie_fact, cod_encuesta);
                string mail = cliente.E_MAIL;


                //Se consulta el servicio discrecional
                ServicioDiscrecional discre = new ConsultaServicioDiscrecional().CargarFicha(cod_serv_discre, serie_fact);
                // Recipient rule: the client's address by default, replaced by the budget's client
                // address when the service is linked to a budget (COD_PRESUPUESTO > 0) and that
                // address is not empty.
                if (discre.COD_PRESUPUESTO > 0)
                {
                    Presupuesto presupuesto = new ConsultaPresupuesto().CargarFicha(discre.COD_PRESUPUESTO);
                    if (presupuesto.CLI_E_MAIL.Length > 0)
                    {
                        mail = presupuesto.CLI_E_MAIL;
                    }
                }




                // Subject example: the translated tEncuestaCalidad text, then ": ", the departure
                // date, " - " and the row description.
                string fecha = Utilidades.FechaToString(Convert.ToDateTime(gvServicios.GetRowCellValue(i, "FECHA_SALIDA")));
                string descripcion = Convert.ToString(gvServicios.GetRowCellValue(i, "DESCRIPCION"));

                string subject = Utilidades.Traducir("tEncuestaCalidad") + ": " + fecha + " - " + descripcion;


                // Failures in the mail dialog or in saving the record are shown as messages; the
                // grid refresh after this block still runs.
                try
                {
                    Frm_EnvioMail_MailBee mailSender = new Frm_EnvioMail_MailBee(mail, subject);
                    mailSender.AnadirTexto(html, false);
                    mailSender.ShowDialog();
                    bool sentMail = mailSender.MailEnviado;

                    // The send is recorded only when the mail dialog reports that the mail went
                    // out; cancelling leaves the data unchanged.
                    if (sentMail)
                    {
                        EncuestaEnvio encuestaEnvio = new EncuestaEnvio();                        
                        // A new record gets the service key, type "S", the current time and user.
                        // An existing one only gets a new time and user.
                        if (cod_registro == 0)
                        {
                            encuestaEnvio.COD_SERV_DISCRE = cod_serv_discre;
                            encuestaEnvio.SERIE_FACT = serie_fact;
                            encuestaEnvio.ENCUESTA_ENVIADA_FECHA_HORA = DateTime.Now;
                            encuestaEnvio.TIPO = "S";
                            encuestaEnvio.COD_USUARIO = Globals.LoggedUserID;
                            encuestaEnvio.Insert();
                        }
                        else
                        {
                            encuestaEnvio = new ConsultaEncuestaEnvio().CargarFicha(cod_registro);
                            encuestaEnvio.ENCUESTA_ENVIADA_FECHA_HORA = DateTime.Now;
                            encuestaEnvio.COD_USUARIO = Globals.LoggedUserID;
                            encuestaEnvio.Update();
                        }



                    }

                }
                catch (Exception ex)
                {
                    Uc_MessageBox.Alert("tError", ex.Message, Uc_MessageBox.Tipo.Error);
                }

                // Re-querying shows the new sent icon and send date/time for the row.
                ConsultarServicios();
            }
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Empty text or DateTime.MinValue means no usable date, so the grid is emptied instead
            // of queried.
            if (TxtFecha.Text.Length > 0 && TxtFecha.DateTime > DateTime.MinValue)
            {
                ConsultarServicios();
            }
            else
            {
                GridServicios.DataSource = null;
            }
        }

        /// <summary>
        /// Uses the same single-row guards as EnviarEncuesta, then opens the service's own form
        /// modally.
        /// </summary>
        private void Btn_Abrir_Servicio(object sender, EventArgs e)
        {
            int[] selectedRows = gvServicios.GetSelectedRows();
            if (selectedRows.Length != 1)
                return;

            if (selectedRows[0] == GridControl.InvalidRowHandle)
                return;


            int cod_serv_discre = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRows[0], "COD_SERV_DISCRE"));
            string serie_fact = Convert.ToString(gvServicios.GetRowCellValue(selectedRows[0], "SERIE_FACT"));

            Modulos.Trafico.Discrecional.Frm_Discrecional frm = new Modulos.Trafico.Discrecional.Frm_Discrecional(cod_serv_discre, serie_fact);
            frm.ShowDialog();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtManyana_Click(object sender, EventArgs e)
        {
            // Moves the date one day forward. Setting DateTime also raises
            // TxtFecha_EditValueChanged, which queries again.
            if (TxtFecha.Text.Length > 0 && TxtFecha.DateTime > DateTime.MinValue)
            {
                TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1);
                ConsultarServicios();
            }
            else
            {
                GridServicios.DataSource = null;
            }
        }

        private void BtAyer_Click(object sender, EventArgs e)
        {
            // Moves the date one day back. The same guard as in TxtFecha_EditValueChanged applies
            // before stepping.
            if (TxtFecha.Text.Length > 0 && TxtFecha.DateTime > DateTime.MinValue)
            {
                TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
                ConsultarServicios();
            }
            else
            {
                GridServicios.DataSource = null;
            }
        }

        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only the sent-icon column is computed here. Rows with a null or DBNull ID_REGISTRO
            // keep a null value, so no icon is drawn.
            if (e.Column.Name == "colIMG_ENVIO")
            {
                object value=gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ID_REGISTRO");
                if (value == null || value == DBNull.Value)
                    return;                

                // A positive ID_REGISTRO means a send record exists, so the row shows the first
                // ImgEstados image.
                if (Convert.ToInt32(value) > 0)
                {
                    e.Value = ImgEstados.Images[0];
                }
            }
        }
        
    }
}
