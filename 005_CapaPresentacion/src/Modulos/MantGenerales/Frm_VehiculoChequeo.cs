/*
 * Dialog that creates or edits one vehicle check record with a code, description, order and active
 * flag. The constructor chosen sets insert or update mode, and both run InitForm, whose helpers
 * need the controls that InitializeComponent creates. On Load the fields get either a proposed
 * next code or the stored record. Accept validates, builds the entity from the fields, then
 * inserts or updates it, closing only on success.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_VehiculoChequeo : DevExpress.XtraEditors.XtraForm
    {
        #region Declara Variables

        /// <summary>
        /// Holds "INSERT" or "UPDATE" from the constructor; Load and Accept branch on it.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Public so the caller can read the record's code after the dialog closes; -1 until one is
        /// known.
        /// </summary>
        public int IdChequeo = -1;

        #endregion

        #region Constructores

        public Frm_VehiculoChequeo()
        {
            InitForm();
            Estado = "INSERT";
        }

        public Frm_VehiculoChequeo(int IdChequeo)
        {
            InitForm();
            Estado = "UPDATE";
            this.IdChequeo = IdChequeo;
        }

        private void InitForm()
        {
            // Must run first: the helper calls below work on the controls created here.
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtOrden, 20);
        }

        #endregion

        #region Funciones Form
        private void Frm_VehiculoChequeo_Shown(object sender, EventArgs e)
        {
            TxtDescripcion.Focus();
        }

        private void Frm_VehiculoChequeo_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                // Proposes the highest existing id plus one, e.g. RecuperaId returning 41 shows
                // "42".
                TxtCodigo.Text = Convert.ToString(new ConsultaVehiculoChequeo().RecuperaId() + 1);
                ChkActivo.Checked = true;
            }
            else if (Estado == "UPDATE")
            {
                VehiculoChequeo entidad = new ConsultaVehiculoChequeo().CargarFicha(IdChequeo);
                TxtCodigo.Text = entidad.ID_CHEQUEO.ToString();
                ChkActivo.Checked = entidad.ACTIVO;
                TxtDescripcion.Text = entidad.DESCRIPCION;
                TxtOrden.Text = entidad.ORDEN.ToString();
            }
        }
        #endregion

        #region Botones

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only code and description are required; an empty order gets a value below.
            var list = new List<string>();
            list.Add(TxtCodigo.Name.ToString());
            list.Add(TxtDescripcion.Name.ToString());

            //Validamos formulario
            if (!ValidarFormularios.ValidarForm(this, list.ToArray())) { return; }

            // In insert mode IdChequeo is still -1 here; every field set below overwrites the
            // loaded entity.
            VehiculoChequeo entidad = new ConsultaVehiculoChequeo().CargarFicha(IdChequeo);
            entidad.ID_CHEQUEO = Convert.ToInt32(TxtCodigo.Text);
            entidad.ACTIVO = ChkActivo.Checked;
            entidad.DESCRIPCION = TxtDescripcion.Text;

            // An empty order falls back to the stored order plus one, e.g. 7 gives 8.
            if (TxtOrden.Text.Length != 0)
                entidad.ORDEN = Convert.ToInt32(TxtOrden.Text);
            else
                entidad.ORDEN = new ConsultaVehiculoChequeo().RecuperaOrden() + 1;
            
            if (Estado == "INSERT")
            {
                // The proposed code may already be taken, so insertion stops with an alert.
                if (new ConsultaVehiculoChequeo().Existe(entidad.ID_CHEQUEO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }

                int Err = entidad.Insert();

                // A -1 result means failure; the form stays open so the user can retry.
                if (Err == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // Exposes the saved code to the caller before closing.
                    IdChequeo = entidad.ID_CHEQUEO;
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                int Err = entidad.Update();

                if (Err == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                }
            }
        }
        #endregion

    }
}
