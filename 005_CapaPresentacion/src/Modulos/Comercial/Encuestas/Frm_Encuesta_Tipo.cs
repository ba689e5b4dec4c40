/*
 * Edits one EncuestaTipo record under a given encuesta, in insert or update mode depending on
 * which constructor runs. The constructor fixes Estado and the keys. In update mode, Load fills
 * the description and two mutually exclusive checkboxes from ConsultaEncuestaTipo.CargarFicha.
 * BtAceptar_Click validates, builds a new EncuestaTipo from the controls and calls Insert or
 * Update; after a successful insert the public CodEncuestaTipo holds the id from RecuperaId.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta_Tipo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Either "INSERT" or "UPDATE", set only by the constructors; Load and BtAceptar_Click
        /// branch on it.
        /// </summary>
        private string Estado;
        private int CodEncuesta = 0;
        /// <summary>
        /// Public, so it stays readable on the instance after Close; in insert mode it remains 0
        /// until an insert succeeds.
        /// </summary>
        public int CodEncuestaTipo = 0;

        #region Init

        public Frm_Encuesta_Tipo(int CodEncuesta)
        {
            InitForm();
            Estado = "INSERT";
            this.CodEncuesta = CodEncuesta;
        }

        public Frm_Encuesta_Tipo(int CodEncuesta, int CodEncuestaTipo)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodEncuesta = CodEncuesta;
            this.CodEncuestaTipo = CodEncuestaTipo;
        }

        /// <summary>
        /// Shared by both constructors; InitializeComponent runs first so the language and focus
        /// helpers find the built controls.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
        }

        #endregion Init

        #region Carga inical de datos

        private void Frm_Encuesta_Tipo_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        void LoadDatos()
        {
            if (Estado == "INSERT")
            {
            }
            else if (Estado == "UPDATE")
            {
                EncuestaTipo EncuestaTipo = new ConsultaEncuestaTipo().CargarFicha(CodEncuesta, CodEncuestaTipo);

                TxtDescripcion.Text = EncuestaTipo.DESCRIPCION;

                // Setting Checked fires the CheckedChanged handlers, which clear the other box;
                // any other value leaves both boxes unchecked.
                if (EncuestaTipo.RELACIONADO_CON == "VEHICULO")
                {
                    ChkRelacionadoVehiculo.Checked = true;
                }

                if (EncuestaTipo.RELACIONADO_CON == "CONDUCTOR")
                {
                    ChkRelacionadoConductor.Checked = true;
                }
            }
        }

        #endregion Carga inical de datos

        // Start: Botones
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Start: Validacion de datos del formulario
            List<string> lista = new List<string>();
            lista.Add(TxtDescripcion.Name.ToString());

            // Only the description control is passed by name; when ValidarForm returns false
            // nothing is saved and the form stays open.
            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, lista.ToArray())) return; // Validacion de datos del formulario
                                                                                                         // End: Validacion de datos del formulario

            EncuestaTipo EncuestaTipo = new EncuestaTipo();
            EncuestaTipo.COD_ENCUESTA = CodEncuesta;
            EncuestaTipo.DESCRIPCION = TxtDescripcion.Text;

            // Vehicle takes precedence if both are checked; with neither checked RELACIONADO_CON
            // is stored as an empty string.
            if (ChkRelacionadoVehiculo.Checked)
                EncuestaTipo.RELACIONADO_CON = "VEHICULO";
            else if (ChkRelacionadoConductor.Checked)
                EncuestaTipo.RELACIONADO_CON = "CONDUCTOR";
            else
                EncuestaTipo.RELACIONADO_CON = string.Empty;

            if (Estado == "INSERT")
            {
                #region Insert
                int retorno = EncuestaTipo.Insert();

                // Only -1 counts as failure; the error is shown and the form keeps its input.
                if (retorno == -1)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    CodEncuestaTipo = new ConsultaEncuestaTipo().RecuperaId(CodEncuesta);
                    this.Close();
                }
                #endregion Insert
            }

            else if (Estado == "UPDATE")
            {
                #region Update
                EncuestaTipo.COD_ENCUESTA_TIPO = CodEncuestaTipo;
                int retorno = EncuestaTipo.Update();
                // Zero or negative counts as failure, e.g. 0 rows updated shows the error and
                // keeps the form open.
                if (retorno < 1) // Error
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                    this.Close();
                #endregion Update
            }
        }
        // End: Botones

        private void ChkRelacionadoVehiculo_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other box fires its handler, which does nothing because that box is
            // now unchecked, so the two handlers do not loop.
            if (ChkRelacionadoVehiculo.Checked)
                ChkRelacionadoConductor.Checked = false;
        }

        private void ChkRelacionadoConductor_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkRelacionadoConductor.Checked)
                ChkRelacionadoVehiculo.Checked = false;
        }
    }
}
