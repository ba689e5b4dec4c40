/*
 * Lets the user create or edit one ConductorMensaje record for a given conductor code. The
 * constructor that is called sets _sEstado to "INSERT" or "UPDATE", and both the Load handler and
 * BtAceptar_Click branch on it: insert starts with the current date, while update loads the stored
 * record and locks the notice date. The read date is always locked and is filled only when LEIDO
 * is "S". After a successful save, the message id is left in iUltimoIdInsertado and the form
 * closes.
 */
using System;
using System.Collections.Generic;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorAviso : XtraForm
    {
        #region Declaraciones

        /// <summary>
        /// Only the constructors set this mode. Any other value means Load fills nothing and
        /// Aceptar saves nothing.
        /// </summary>
        string _sEstado;
        public string sOrigenError;
        /// <summary>
        /// Set only after a successful save: to ID_MENSA on update, or to RecuperaId's value on
        /// insert.
        /// </summary>
        public int iUltimoIdInsertado;
        public int iCodConductor;
        public int iIdMensaje;

        #endregion

        public Frm_ConductorAviso(int codConductor)
        {
            Frm_InicializarForm();
            this._sEstado = "INSERT";
            iCodConductor = codConductor;
        }

        public Frm_ConductorAviso(int codConductor, int idMensaje)
        {
            Frm_InicializarForm();
            this._sEstado = "UPDATE";
            iCodConductor = codConductor;
            iIdMensaje = idMensaje;
            // Runs after initialization, so the stored notice date cannot be edited in update
            // mode.
            Utilidades.BloquearTxt(TxtFechaAviso);
        }

        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            // The read date is display-only in both modes.
            Utilidades.BloquearTxt(TxtFechaLectura);
            Utilidades.AplicarMascaraFecha(TxtFechaAviso);
            Utilidades.AplicarMascaraFecha(TxtFechaLectura);
        }

        private void Frm_ConductorAnticipo_Load(object sender, EventArgs e)
        {
            ConsultaConductorMensaje miConducMsg = new ConsultaConductorMensaje();

            if (_sEstado == "INSERT")
            {
                TxtFechaAviso.DateTime = DateTime.Now;
            }
            else if (_sEstado == "UPDATE")
            {
                Capa_Negocio.ConductorMensaje conducMsg = miConducMsg.CargarFicha(iCodConductor, iIdMensaje);

                TxtFechaAviso.DateTime = conducMsg.FECHA_ALTA;
                TxtNotas.Text = conducMsg.TEXTO;
                if (conducMsg.LEIDO == "S") TxtFechaLectura.DateTime = conducMsg.FECHA_HORA_LEIDO;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            ConsultaConductorMensaje miConducMsg = new ConsultaConductorMensaje();

            // The record is loaded in both modes and its fields are then overwritten. On insert it
            // starts from what CargarFicha returns for iIdMensaje.
            Capa_Negocio.ConductorMensaje conducMsg = miConducMsg.CargarFicha(iCodConductor, iIdMensaje);


            List<string> lst = new List<string>() { TxtFechaAviso.Name.ToString(), TxtNotas.Name.ToString() };
            // Only the notice date and notes are validated, and a failure returns before anything
            // is written.
            if (!ValidarFormularios.ValidarForm(this, lst.ToArray())) return;

            conducMsg.COD_CONDUCTOR = iCodConductor;
            conducMsg.FECHA_ALTA = TxtFechaAviso.DateTime;
            conducMsg.TEXTO = TxtNotas.Text;

            if (_sEstado == "UPDATE")
            {
                int result = conducMsg.Update();
                // -1 counts as a failed save. The form stays open so the user can retry.
                if (result == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = conducMsg.ID_MENSA;
                    Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                int miResult = conducMsg.Insert();
                if (miResult == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // The new id comes from the query object, not from conducMsg.
                    iUltimoIdInsertado = miConducMsg.RecuperaId();
                    Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
