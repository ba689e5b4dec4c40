/*
 * Edits one FaltaTipo record in a dialog whose mode is fixed by the constructor used: the
 * parameterless one sets INSERT and the id one sets UPDATE. On Load the mode decides whether
 * TxtCodigo gets a proposed next code or the stored record fills both boxes. Accept validates the
 * form and builds a FaltaTipo from the two boxes. It then updates it, or inserts it after checking
 * that the code is unused, and on success stores the code in iUltimoIdInsertado and closes. Cancel
 * and Escape close without saving.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_FaltaTipo : DevExpress.XtraEditors.XtraForm
    {
        #region Variables locales
        /// <summary>
        /// Load and BtAceptar_Click compare against the exact strings "INSERT" and "UPDATE"; with
        /// any other value both of them do nothing.
        /// </summary>
        private string _sEstado; //Guarda el estado de los datos del formulario (INSERT o UPDATE)
        /// <summary>
        /// Written only just before a successful Update or Insert closes the form, so a caller can
        /// read it after the dialog ends to learn which code was saved.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;
        public int id; 
        #endregion

        #region Métodos
        private void Frm_InicializarForm()
        {
            //Inicializo los componentes del formulario
            InitializeComponent();

            //Aplico el idioma seleccionado por el usuario
            Utilidades.AplicarIdiomaFormulario(this);
           
            //Aplico el focus en verde para los campos
            Utilidades.EstiloFocus(this);

            // Holds the runtime type's full name, e.g.
            // Capa_Presentacion.Modulos.MantGenerales.Frm_FaltaTipo.
            sOrigenError = this.GetType().ToString();
        } 
        #endregion

        #region Constructores
        public Frm_FaltaTipo(int id)
        {
            Frm_InicializarForm();

            _sEstado = "UPDATE";
            this.id = id;
            // In UPDATE mode the code in TxtCodigo is the key sent to f.Update, so the box goes
            // through Utilidades.BloquearTxt once InitializeComponent has created it.
            Utilidades.BloquearTxt(TxtCodigo);
        }

        public Frm_FaltaTipo()
        {
            Frm_InicializarForm();

            _sEstado = "INSERT";
        } 
        #endregion

        #region Eventos
        private void Frm_FaltaTipo_Load(object sender, EventArgs e)
        {
            ConsultaFaltaTipo cFaltaTipo = new ConsultaFaltaTipo();
            if (_sEstado == "INSERT")
            {
                // Proposes one more than RecuperaId's value, e.g. 41 becomes "42"; the user can
                // still type another code, which is why Accept checks Existe before inserting.
                TxtCodigo.Text = (cFaltaTipo.RecuperaId() + 1).ToString();
            }
            else if (_sEstado == "UPDATE")
            {
                FaltaTipo f = cFaltaTipo.CargarFicha(this.id);
                TxtCodigo.Text = Convert.ToString(f.COD_FALTA_TIPO);
                TxtDescripcion.Text = f.DESCRIPCION;
            }
        }

        #endregion

        #region Botones
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Si el código es menor que 1 lo pone a vacío para que falle la comprobacion de los datos
            List<string> ignoraVacios = new List<string>();
            ignoraVacios.Add(TxtCodigo.Name.ToString());
            ignoraVacios.Add(TxtDescripcion.Name.ToString());

            if (!string.IsNullOrEmpty(TxtCodigo.Text))
            {
                // AllowThousands with the current culture matches the n0 mask, which displays
                // group separators: where the separator is a period, "1.234" parses to 1234.
                if (int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < 1)
                {
                    TxtCodigo.EditValue = string.Empty;

                }
            }

            if (!ValidarFormularios.ValidarForm(this, ignoraVacios.ToArray()))
                return;

            FaltaTipo f = new FaltaTipo();
            ConsultaFaltaTipo cFaltaTipo = new ConsultaFaltaTipo();

            f.COD_FALTA_TIPO = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            f.DESCRIPCION = TxtDescripcion.Text;

            if (_sEstado == "UPDATE")
            {
                int iRes = f.Update();

                // Only -1 is treated as failure here; any other result saves the code and closes
                // the form.
                if (iRes == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = f.COD_FALTA_TIPO;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // The code is editable in INSERT mode, so a taken code is reported and the dialog
                // stays open for another try.
                if (cFaltaTipo.Existe(f.COD_FALTA_TIPO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int iRes = f.Insert();

                    if (iRes == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = f.COD_FALTA_TIPO;
                        this.Close();
                    }
                }
            }
        }

        #endregion

        #region Métodos Base

        private void Frm_FaltaTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        } 
        #endregion
    }
}
