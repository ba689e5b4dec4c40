/*
 * Creates or edits one parent-app notification for a client. The constructor used sets Estado to
 * INSERT or UPDATE. The Load handler then fills the type combo, text and publication date, from
 * the stored record when updating and from defaults otherwise. The accept button validates the
 * three inputs, copies them into a ClienteAppNotificaciones object and calls Insert or Update,
 * closing only when that call returns 1. Cancel closes without saving.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente_AccesoAppPadres_Notificacion : XtraForm
    {
        /// <summary>
        /// Mode set by the constructors and read by Load and BtAceptar_Click; any value other than
        /// "INSERT" or "UPDATE" makes both handlers do nothing.
        /// </summary>
        private string Estado;

        private Int32 CodCliente;
        /// <summary>
        /// Stays 0 in INSERT mode; only the two-argument constructor sets it.
        /// </summary>
        private Int32 CodNotificacion;

        public Frm_Cliente_AccesoAppPadres_Notificacion(Int32 CodCliente)
        {
            InitForm();

            this.CodCliente = CodCliente;
            Estado = "INSERT";
        }

        public Frm_Cliente_AccesoAppPadres_Notificacion(Int32 CodCliente, Int32 CodNotificacion)
        {
            InitForm();

            this.CodCliente = CodCliente;
            this.CodNotificacion = CodNotificacion;
            Estado = "UPDATE";
        }

        /// <summary>
        /// Shared by both constructors; InitializeComponent must run first because
        /// AplicarMascaraFechaYHora receives TxtFechaPublicacion, which is null until then.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFechaYHora(TxtFechaPublicacion);
        }

        private void BtCancelar_Click(Object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(Object sender, EventArgs e)
        {
            #region Validaciones
            // Control names passed to ValidarFormularios.ValidarForm; when it returns false the
            // handler stops before building the record.
            var CamposFaltantes = new List<string>();
            CamposFaltantes.Add(CboTipo.Name.ToString());
            CamposFaltantes.Add(TxtNotificacion.Name.ToString());
            CamposFaltantes.Add(TxtFechaPublicacion.Name);
            if (!ValidarFormularios.ValidarForm(this, CamposFaltantes.ToArray()))
                return;

            #endregion

            var ClienteAppNotificaciones = new ClienteAppNotificaciones();
            ClienteAppNotificaciones.COD_CLIENTE = CodCliente;
            ClienteAppNotificaciones.TIPO = Convert.ToString(CboTipo.EditValue);
            ClienteAppNotificaciones.NOTIFICACION = TxtNotificacion.Text;
            ClienteAppNotificaciones.FECHA_PUBLICACION = TxtFechaPublicacion.DateTime;
            if (Estado == "UPDATE")
            {
                ClienteAppNotificaciones.COD_NOTIFICACION = CodNotificacion;

                int OkK = ClienteAppNotificaciones.Update();

                // Only a result of 1 counts as success; any other value keeps the dialog open with
                // the error alert, so the user can retry.
                if (OkK == 1)
                    Close();
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
            }
            else if (Estado == "INSERT")
            {
                int OkK = ClienteAppNotificaciones.Insert();

                if (OkK == 1)
                    Close();
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        private void Frm_Cliente_AccesoAppPadres_Notificacion_Load(Object sender, EventArgs e)
        {
            if (Estado == "UPDATE")
            {
                // Loads the stored record by client and notification code, then preselects its
                // TIPO in the combo filled from the APP_TIPO_NOTIF fixed values.
                var ClienteAppNotificaciones = new ConsultaClienteAppNotificaciones().CargarFicha(CodCliente, CodNotificacion);
                Utilidades.CargarComboValoresFijos(CboTipo, null, 0, ClienteAppNotificaciones.TIPO, "APP_TIPO_NOTIF");
                TxtNotificacion.Text = ClienteAppNotificaciones.NOTIFICACION;
                TxtFechaPublicacion.DateTime = ClienteAppNotificaciones.FECHA_PUBLICACION;

            }
            else if (Estado == "INSERT")
            {
                // New notifications default to type "I" and the current time.
                Utilidades.CargarComboValoresFijos(CboTipo, null, 0, "I", "APP_TIPO_NOTIF");
                TxtFechaPublicacion.DateTime = DateTime.Now;
            }
        }
    }
}
