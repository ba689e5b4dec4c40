/*
 * Edits one vehicle-type record (code, description, color) in insert or update mode, chosen by
 * which constructor ran. On load, insert mode proposes a code one above what RecuperaId returns,
 * while update mode fills the fields from the stored record and locks the code. Accept validates
 * code and description, builds a VehiculoTipo and saves it. After a successful save the code is
 * left in iUltimoIdInsertado and the form closes.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_VehiculoTipo : DevExpress.XtraEditors.XtraForm
    {
        #region "Variables Locales"

        /// <summary>
        /// Holds "INSERT" or "UPDATE", set only by the constructors. Load and Accept both branch on
        /// it.
        /// </summary>
        String _sEstado;
        /// <summary>
        /// Set to the saved code only after a successful save, so it stays 0 if the form is
        /// cancelled.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;
        /// <summary>
        /// Record key loaded in update mode. It is unused in insert mode.
        /// </summary>
        int id;

        #endregion

        #region "Inicialización del Formulario"

        private void Frm_InicializarForm()
        {
            // Controls are created here, before the language and focus helpers are applied to
            // them.
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            sOrigenError = this.GetType().ToString();

        }

        #endregion

        #region "Constructor"

        public Frm_VehiculoTipo(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            this.id = id;
        }
        public Frm_VehiculoTipo()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        #endregion

        #region "Eventos Controles"

        private void Frm_VehiculoTipo_Load(object sender, EventArgs e)
        {
            ConsultaVehiculoTipo objConsulta = new ConsultaVehiculoTipo();
            if (_sEstado == "INSERT")
            {
                // If RecuperaId returns 14, the proposed code is 15. The user may still edit it,
                // which is why Accept checks Existe.
                TxtCodigo.Text = (objConsulta.RecuperaId() + 1).ToString();
            }
            else if (_sEstado == "UPDATE")
            {
                VehiculoTipo ficha = objConsulta.CargarFicha(id);
                TxtCodigo.Text = Convert.ToString(ficha.COD_VEHICULO_TIPO);
                TxtDescripcion.Text = ficha.DESCRIPCION;
                // COLOR holds the decimal string of a 32-bit ARGB value, written by ToArgb on save
                // and read back here.
                TxtColor.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(ficha.COLOR));
                // The code is the record key in update mode, so it is locked against editing.
                Utilidades.BloquearTxt(TxtCodigo);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> sValidar = new List<string>();
            sValidar.Add(TxtCodigo.Name.ToString());
            sValidar.Add(TxtDescripcion.Name.ToString());

            // Only code and description are required; the color is not checked.
            if (!ValidarFormularios.ValidarForm(this, sValidar.ToArray())) return;

            VehiculoTipo objVehTipo = new VehiculoTipo();
            ConsultaVehiculoTipo objConsulta = new ConsultaVehiculoTipo();
            // AllowThousands accepts the group separators shown by the n0 mask, so "1,234" in an
            // en-US culture parses to 1234.
            objVehTipo.COD_VEHICULO_TIPO = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            objVehTipo.DESCRIPCION = TxtDescripcion.Text;
            objVehTipo.COLOR = TxtColor.Color.ToArgb().ToString();


            if (_sEstado == "UPDATE")
            {
                // Only -1 counts as failure; any other result closes the form.
                int IFilaAfectada = objVehTipo.Update();

                if (IFilaAfectada == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = objVehTipo.COD_VEHICULO_TIPO;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // A code that already exists is rejected before inserting, since the proposed code
                // may have been edited.
                if (objConsulta.Existe(objVehTipo.COD_VEHICULO_TIPO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int IFilaAfectada = objVehTipo.Insert();

                    if (IFilaAfectada == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = objVehTipo.COD_VEHICULO_TIPO;
                        this.Close();
                    }
                }
            }
        }

        private void Frm_VehiculoTipo_KeyDown(object sender, KeyEventArgs e)
        {
            // Because KeyPreview is on, Escape closes the form even while a child control has
            // focus.
            if (e.KeyCode == Keys.Escape) { this.Close(); }
        }


        #endregion
    }
}
