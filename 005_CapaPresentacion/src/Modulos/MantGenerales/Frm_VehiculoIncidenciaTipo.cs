/*
 * Edit dialog for a vehicle incident type record (code, description, color), working in insert or
 * update mode depending on which constructor the caller used. On load, insert mode proposes a new
 * code while update mode fills the fields from the stored record with the given id. Accept checks
 * the required fields, builds the record from the controls and saves it, then puts its code in
 * iUltimoIdInsertado and closes. Cancel and Escape close without saving.
 */
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_VehiculoIncidenciaTipo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE" as set by the constructor; both Load and Accept branch on it.
        /// </summary>
        string _sEstado;
        /// <summary>
        /// Public so the caller can read the saved record's code after the dialog closes; it stays
        /// 0 when the user cancels or the save fails.
        /// </summary>
        public int iUltimoIdInsertado;
        private int id;
        public string sOrigenError;

        void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            sOrigenError = this.GetType().ToString();

            Utilidades.BloquearTxt(TxtCodigo);
        }

        #region Constructores
        public Frm_VehiculoIncidenciaTipo(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            this.id = id;
        }
        public Frm_VehiculoIncidenciaTipo()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }
        #endregion

        #region Generales
        private void Frm_VehiculoIncidenciaTipo_Load(object sender, EventArgs e)
        {
            ConsultaVehiculoIncidenciaTipo consulta = new ConsultaVehiculoIncidenciaTipo();
            if (_sEstado == "INSERT")
            {
                // Example: if RecuperaId returns 7, the proposed code is 8; the Existe check on
                // save still catches a code taken in the meantime.
                TxtCodigo.Text = (consulta.RecuperaId() + 1).ToString();
            }
            else if (_sEstado == "UPDATE")
            {
                VehiculoIncidenciaTipo ficha = consulta.CargarFicha(id);
                TxtCodigo.Text = Convert.ToString(ficha.COD_VEHICULO_INCIDENCIA_TIPO);
                TxtDescripcion.Text = ficha.DESCRIPCION;
                TxtColor.Text = ficha.COLOR;
            }
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lst_CamposObligatorios = new List<string>();
            lst_CamposObligatorios.Add(this.TxtCodigo.Name.ToString());
            lst_CamposObligatorios.Add(this.TxtDescripcion.Name.ToString());

            if (ValidarFormularios.ValidarForm(this, lst_CamposObligatorios.ToArray()) == false)
                return;

            VehiculoIncidenciaTipo ficha = new VehiculoIncidenciaTipo();
            ConsultaVehiculoIncidenciaTipo consulta = new ConsultaVehiculoIncidenciaTipo();

            // TxtCodigo uses an "n0" numeric mask, so its text can carry group separators such as
            // "1,234" in en-US; AllowThousands with the current culture parses that back to 1234.
            ficha.COD_VEHICULO_INCIDENCIA_TIPO = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            ficha.DESCRIPCION = TxtDescripcion.Text;
            // The color is kept as the signed ARGB integer in text form; an unset Color.Empty
            // gives "0".
            ficha.COLOR = TxtColor.Color.ToArgb().ToString();

            if (_sEstado == "UPDATE")
            {
                int iResultado = ficha.Update();
                // A result of -1 means the save failed; the form stays open so the user can retry.
                if (iResultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = ficha.COD_VEHICULO_INCIDENCIA_TIPO;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // Insert refuses a code that is already in use rather than saving over it.
                if (consulta.Existe(ficha.COD_VEHICULO_INCIDENCIA_TIPO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int iResultado = ficha.Insert();
                    if (iResultado == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = ficha.COD_VEHICULO_INCIDENCIA_TIPO;
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so Escape reaches this handler even while a child
        /// control has focus.
        /// </summary>
        private void Frm_VehiculoIncidenciaTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        #endregion
    }
}
