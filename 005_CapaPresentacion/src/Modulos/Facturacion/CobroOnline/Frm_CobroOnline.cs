/*
 * Creates or edits one online charge record and can send it by email. The two constructors fix
 * Estado as "INSERT" or "UPDATE", and the Load event calls CargarDatos, which fills the form
 * either with the current time and default language or with the record stored under
 * CodCobroOnline. Accept validates the required controls, copies them onto a freshly loaded record
 * and inserts or updates it; a successful insert also closes the form and opens the email
 * composer. In edit mode, changing the paid date or time asks for a master password and saves that
 * change at once, apart from Accept.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using DevExpress.XtraEditors.Controls;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.Facturacion.CobroOnline
{
    public partial class Frm_CobroOnline : XtraForm
    {
        /// <summary>
        /// CargarDatos and BtAceptar_Click compare this against the exact strings "INSERT" and
        /// "UPDATE"; any other value skips both branches.
        /// </summary>
        String Estado;

        /// <summary>
        /// CodCobroOnline keeps its default of -1 here, and that is the code BtAceptar_Click passes
        /// to CargarFicha before inserting.
        /// </summary>
        public Frm_CobroOnline()
        {
            InitForm();
            Estado = "INSERT";
        }

        public Frm_CobroOnline(int CodCobroOnline)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodCobroOnline = CodCobroOnline;
        }

        /// <summary>
        /// InitializeComponent must run first because every later call works on the controls it
        /// creates; the creation date and time editors are blocked so those values come only from
        /// code.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraHora(TxtHora);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            Utilidades.AplicarMascaraFecha(TxtFechaPagado);
            Utilidades.AplicarMascaraHora(TxtHoraPagado);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtHora);
        }

        private void Frm_CobroOnline_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// IdiomaInicial is read here, so a caller must set that field before the form is shown for
        /// it to take effect.
        /// </summary>
        private void CargarDatos()
        {
            if (Estado == "INSERT")
            {
                Utilidades.BloquearTxt(TxtFechaPagado);
                Utilidades.BloquearTxt(TxtHoraPagado);
                TxtFechaPagado.Visible = false;
                TxtHoraPagado.Visible = false;
                LbFechaPago.Visible = false;
                TxtFecha.DateTime = DateTime.Now;
                TxtHora.Time = DateTime.Now;
                Utilidades.CargarIdiomasComunicacion(CboIdioma, ImgListIdiomaComunicacion, Globals.AppIdiomaDefecto);
                // The combo is first loaded with the application default language, and a
                // caller-supplied language then overrides that selection.
                if (this.IdiomaInicial != string.Empty)
                    Utilidades.SeleccionarItemCombo(CboIdioma, this.IdiomaInicial);

                LblUsuario.Text = Globals.LoggedUserName;

            }
            else if (Estado == "UPDATE")
            {
                Utilidades.DesbloquearTxt(TxtFechaPagado);
                Utilidades.DesbloquearTxt(TxtHoraPagado);

                Capa_Negocio.CobroOnline D = new ConsultaCobroOnline().CargarFicha(CodCobroOnline);
                TxtFecha.DateTime = D.FECHA_HORA;
                TxtHora.Time = D.FECHA_HORA;
                TxtNombre.Text = D.NOMBRE;
                TxtConcepto.Text = D.CONCEPTO;
                TxtImporte.Text = Utilidades.ImporteToString(D.IMPORTE);
                TxtEmail.Text = D.E_MAIL;
                Utilidades.CargarIdiomasComunicacion(CboIdioma, ImgListIdiomaComunicacion, D.COD_IDIOMA_COMUNICACION);
                // DateTime.MinValue marks a charge with no payment, so the paid editors stay empty
                // in that case.
                if (D.FECHA_HORA_COBRO != DateTime.MinValue)
                {
                    // The value assigned here equals the stored one, so the EditValueChanged
                    // handlers find no difference and show no password prompt during loading.
                    TxtFechaPagado.DateTime = D.FECHA_HORA_COBRO;
                    TxtHoraPagado.Time = D.FECHA_HORA_COBRO;
                }
                LblUsuario.Text = D.USUARIO;
                // Resending is offered only when the record already exists.
                BtReenviar.Visible = true;
            }
        }

        #region EVENTOS
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Validación del formulario
            List<string> ListaControles = new List<string>();
            ListaControles.Add(TxtFecha.Name.ToString());
            ListaControles.Add(TxtHora.Name);
            ListaControles.Add(TxtNombre.Name.ToString());
            ListaControles.Add(TxtConcepto.Name.ToString());
            ListaControles.Add(TxtImporte.Name.ToString());
            ListaControles.Add(TxtEmail.Name);

            // Controls are passed by name; if validation fails, nothing is loaded or saved.
            if (!ValidarFormularios.ValidarForm(this, ListaControles.ToArray()))
                return;



            Capa_Negocio.CobroOnline D = new ConsultaCobroOnline().CargarFicha(CodCobroOnline);
            // BACKUP is a second, separate load that keeps the stored values, so the comparison
            // below can see what the user changed in D.
            Capa_Negocio.CobroOnline BACKUP = new ConsultaCobroOnline().CargarFicha(CodCobroOnline);

            // The date comes from TxtFecha and the hour and minute from TxtHora, with seconds
            // dropped: a time of 14:37:52 is stored as 14:37:00.
            D.FECHA_HORA = new DateTime(TxtFecha.DateTime.Year, TxtFecha.DateTime.Month, TxtFecha.DateTime.Day, TxtHora.Time.Hour, TxtHora.Time.Minute, 0);
            D.NOMBRE = TxtNombre.Text;
            D.CONCEPTO = TxtConcepto.Text;
            // Convert.ToDecimal parses with the current culture and throws on text it cannot read;
            // nothing here catches that.
            D.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            D.E_MAIL = TxtEmail.Text;
            D.COD_IDIOMA_COMUNICACION = Convert.ToString(CboIdioma.EditValue);

            // An empty paid date editor leaves FECHA_HORA_COBRO at the value loaded from
            // CargarFicha.
            if (TxtFechaPagado.Text.Length > 0)
            {
                D.FECHA_HORA_COBRO = new DateTime(TxtFechaPagado.DateTime.Year, TxtFechaPagado.DateTime.Month, TxtFechaPagado.DateTime.Day, TxtHoraPagado.Time.Hour, TxtHoraPagado.Time.Minute, 0);
            }

            // USUARIO is overwritten only when name, concept, amount, email or language differ; a
            // change to the dates alone keeps the stored user.
            if (D.NOMBRE != BACKUP.NOMBRE || D.CONCEPTO != BACKUP.CONCEPTO || D.IMPORTE != BACKUP.IMPORTE || D.E_MAIL != BACKUP.E_MAIL || D.COD_IDIOMA_COMUNICACION != BACKUP.COD_IDIOMA_COMUNICACION)
            {
                D.USUARIO = Globals.LoggedUserName;
            }


            // ***************************** INSERT ***************************** //
            if (Estado == "INSERT")
            {
                // Insert returns -1 on failure; otherwise D.COD_COBRO_ONLINE holds the new code,
                // which AbrirFormularioEnvio needs to build the email body.
                int res = D.Insert();
                if (res == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    CodCobroOnline = D.COD_COBRO_ONLINE;
                    // The composer opens after Close, still reading the email, concept and amount
                    // text from this form's controls.
                    this.Close();
                    AbrirFormularioEnvio();
                }
            }

            // ***************************** UPDATE ***************************** //
            else if (Estado == "UPDATE")
            {
                int res = D.Update();
                if (res == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// The body comes from Impresion for the current code, the recipient from TxtEmail, and the
        /// subject is the translated title followed by concept and amount, such as "&lt;title&gt;:
        /// Fee 25,00". The waiting form is closed before the modal composer opens, and exceptions
        /// thrown while creating or showing the composer are swallowed.
        /// </summary>
        private void AbrirFormularioEnvio()
        {
            Utilidades.MostrarWaitingForm();
            Impresion Impresion = new Impresion();
            String Cuerpo = Impresion.EmailEnvioCobroOnline(CodCobroOnline);
            String Para = TxtEmail.Text;
            String Asunto = Utilidades.Traducir("tCobroOnline") + ": " + TxtConcepto.Text + " " + TxtImporte.Text;
            Utilidades.CerrarWaitingForm();

            try
            {
                Frm_EnvioMail_MailBee Frm = new Frm_EnvioMail_MailBee(Para, Asunto);
                Frm.AnadirTexto(Cuerpo, false);
                Frm.ShowDialog();
            }
            catch (Exception)
            {
            }
        }

        private void BtReenviar_Click(object sender, EventArgs e)
        {
            AbrirFormularioEnvio();
        }

        /// <summary>
        /// Only the date parts are compared. Restoring the stored value in the else branch raises
        /// this event again, but the dates then match, so the prompt does not repeat.
        /// </summary>
        private void TxtFechaPagado_EditValueChanged(object sender, EventArgs e)
        {
            Capa_Negocio.CobroOnline D = new ConsultaCobroOnline().CargarFicha(CodCobroOnline);
            DateTime FECHA_BD = new DateTime(D.FECHA_HORA_COBRO.Year, D.FECHA_HORA_COBRO.Month, D.FECHA_HORA_COBRO.Day);
            DateTime FECHA_USUARIO = new DateTime(TxtFechaPagado.DateTime.Year, TxtFechaPagado.DateTime.Month, TxtFechaPagado.DateTime.Day);
            DateTime HORA_BD = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, D.FECHA_HORA_COBRO.Hour, D.FECHA_HORA_COBRO.Minute, 0);
            DateTime HORA_USUARIO = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, TxtHoraPagado.Time.Hour, TxtHoraPagado.Time.Minute, 0);

            if (FECHA_BD != FECHA_USUARIO)
            {
                Frm_MasterPassword frm = new Frm_MasterPassword();
                frm.ShowDialog();
                if (frm.Correcto)
                {
                    // The new date is combined with the hour and minute currently in TxtHoraPagado
                    // and written with Update straight away, without waiting for Accept.
                    DateTime F = new DateTime(FECHA_USUARIO.Year, FECHA_USUARIO.Month, FECHA_USUARIO.Day, HORA_USUARIO.Hour, HORA_USUARIO.Minute, 0);
                    D.FECHA_HORA_COBRO = F;
                    D.Update();
                }
                else
                {
                    TxtFechaPagado.DateTime = D.FECHA_HORA_COBRO;
                }
            }
        }

        /// <summary>
        /// Hour and minute from both sources are placed on today's date, so only the time of day
        /// decides whether the password is required; a stored 10:15 against an edited 10:15 gives
        /// no prompt.
        /// </summary>
        private void TxtHoraPagado_EditValueChanged(object sender, EventArgs e)
        {
            Capa_Negocio.CobroOnline D = new ConsultaCobroOnline().CargarFicha(CodCobroOnline);
            DateTime FECHA_BD = new DateTime(D.FECHA_HORA_COBRO.Year, D.FECHA_HORA_COBRO.Month, D.FECHA_HORA_COBRO.Day);
            DateTime FECHA_USUARIO = new DateTime(TxtFechaPagado.DateTime.Year, TxtFechaPagado.DateTime.Month, TxtFechaPagado.DateTime.Day);
            DateTime HORA_BD = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, D.FECHA_HORA_COBRO.Hour, D.FECHA_HORA_COBRO.Minute, 0);
            DateTime HORA_USUARIO = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, TxtHoraPagado.Time.Hour, TxtHoraPagado.Time.Minute, 0);

            if (HORA_BD != HORA_USUARIO)
            {
                Frm_MasterPassword frm = new Frm_MasterPassword();
                frm.ShowDialog();
                if (frm.Correcto)
                {
                    DateTime F = new DateTime(FECHA_USUARIO.Year, FECHA_USUARIO.Month, FECHA_USUARIO.Day, HORA_USUARIO.Hour, HORA_USUARIO.Minute, 0);
                    D.FECHA_HORA_COBRO = F;
                    D.Update();
                }
                else
                {
                    TxtHoraPagado.Time = D.FECHA_HORA_COBRO;
                }
            }
        }

        #endregion


        #region Propiedades
        /// <summary>
        /// Stays -1 until the edit constructor sets it or a successful insert copies the new
        /// record's code into it.
        /// </summary>
        public int CodCobroOnline = -1;
        /// <summary>
        /// Empty means the combo keeps the application default language chosen in CargarDatos.
        /// </summary>
        public string IdiomaInicial = string.Empty;
        #endregion
    }
}
