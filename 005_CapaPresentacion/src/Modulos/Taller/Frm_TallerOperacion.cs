/*
 * A dialog that creates or edits one TallerOperacion record: its code, its description, a time
 * split into hours and minutes, a visual-revision flag and a revision type. The constructor used
 * sets the mode. Load then fills the fields, either with a proposed new code or with the stored
 * record. BtAceptar_Click validates the input, builds a fresh record from the controls and calls
 * Insert or Update. On success it stores the code in iUltimoIdInsertado and closes the form.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Capa_Presentacion.UserControls.Uc_MessageBox;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerOperacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set only by the constructors. Load and BtAceptar_Click
        /// branch on it.
        /// </summary>
        string _sEstado;

        /// <summary>
        /// Set just before a successful save closes the form. It stays 0 after Cancel or a failed
        /// save.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        public string sOrigenError = "";
        /// <summary>
        /// Code of the record to load in UPDATE mode; it stays 0 in INSERT mode.
        /// </summary>
        public int _id = 0;

        /// <summary>
        /// Both constructors call this. The waiting form shown here is closed only at the end of
        /// Load. InitializeComponent must run first because the language, focus and mask calls act
        /// on the controls it creates.
        /// </summary>
        public void Frm_InicializarForm()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtHoras, 20);
            Utilidades.AplicarMascaraNumerico(TxtMinutos, 20);

            this.sOrigenError = this.GetType().ToString();

            this.TxtDescripcion.Text = this.TxtDescripcion.Text;
        }

        public Frm_TallerOperacion()
        {
            this.Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        //Para los updates
        public Frm_TallerOperacion(int id)
        {
            this.Frm_InicializarForm();
            _sEstado = "UPDATE";
            _id = id;
            // The code identifies the record being edited, so it cannot be changed in update mode.
            TxtCodigo.Enabled = false;
        }

        private void Frm_TallerOperacion_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
                ConsultaTallerOperacion c = new ConsultaTallerOperacion();
                // Proposes the value after RecuperaId's result, e.g. 41 gives 42. The field stays
                // editable, so BtAceptar_Click still checks Existe before inserting.
                TxtCodigo.Text = (c.RecuperaId() + 1).ToString();

                Utilidades.CargarComboValoresFijos(CboTipoRevision, ImgListTotal, 0, "", "TIPOOPREVISION");
                // Disabled because the checkbox starts unchecked; ChkRevisionVisual_CheckedChanged
                // enables it.
                CboTipoRevision.Enabled = false;
            }
            else if (_sEstado == "UPDATE")
            {
                Utilidades.BloquearTxt(TxtCodigo);

                ConsultaTallerOperacion c = new ConsultaTallerOperacion();
                TallerOperacion TallerOperacion = c.CargarFicha(_id);

                TxtCodigo.Text = Convert.ToString(TallerOperacion.COD_TALLER_OPERACION);
                TxtDescripcion.Text = TallerOperacion.DESCRIPCION;

                TxtHoras.Text = Convert.ToString(TallerOperacion.TIEMPO_HORA);
                TxtMinutos.Text = Convert.ToString(TallerOperacion.TIEMPO_MIN);

                // The stored TIPO_OPERACION is passed as the value to preselect.
                Utilidades.CargarComboValoresFijos(CboTipoRevision, ImgListTotal, 0, TallerOperacion.TIPO_OPERACION, "TIPOOPREVISION");
               
                // Any value other than "S" counts as unchecked. The else branch disables the combo
                // directly because unchecking an already unchecked box raises no CheckedChanged.
                if (TallerOperacion.OPERACION_VISUAL == "S")
                {
                    ChkRevisionVisual.Checked = true;
                }
                else
                {
                    ChkRevisionVisual.Checked = false;
                    CboTipoRevision.Enabled = false;
                }
            }

            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lUltimosControles = new List<string>();
            lUltimosControles.Add(TxtCodigo.Name.ToString());
            lUltimosControles.Add(TxtDescripcion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, lUltimosControles.ToArray()))
                return;

            TallerOperacion TallerOperacion = new TallerOperacion();

            ConsultaTallerOperacion c = new ConsultaTallerOperacion();

            TallerOperacion.COD_TALLER_OPERACION = Convert.ToInt32(TxtCodigo.Text);
            TallerOperacion.DESCRIPCION = TxtDescripcion.Text;

            // An empty hours or minutes field is saved as 0, e.g. hours "" and minutes "30" give 0
            // h 30 min.
            if (TxtHoras.Text.Length > 0)
                TallerOperacion.TIEMPO_HORA = Convert.ToInt32(TxtHoras.Text);
            else
                TallerOperacion.TIEMPO_HORA = 0;

            if (TxtMinutos.Text.Length > 0)
                TallerOperacion.TIEMPO_MIN = Convert.ToInt32(TxtMinutos.Text);
            else
                TallerOperacion.TIEMPO_MIN = 0;

            // When unchecked, the saved record gets TIPO_OPERACION "" and OPERACION_VISUAL "N".
            // Load reads "S" back as checked.
            if (!ChkRevisionVisual.Checked)
                TallerOperacion.TIPO_OPERACION = "";
            else
            {
                // The combo's name is passed to ValidarForm only when the box is checked, so the
                // revision type is validated only then.
                lUltimosControles.Add(CboTipoRevision.Name.ToString());

                if (!ValidarFormularios.ValidarForm(this, lUltimosControles.ToArray()))
                    return;

                TallerOperacion.TIPO_OPERACION = CboTipoRevision.EditValue.ToString();
            }

            if (ChkRevisionVisual.Checked)
            {
                TallerOperacion.OPERACION_VISUAL = "S";
            }
            else
                TallerOperacion.OPERACION_VISUAL = "N";

            if (_sEstado == "UPDATE")
            {
                // Only -1 is treated as failure; any other result counts as saved.
                int iResult = TallerOperacion.Update();

                if (iResult == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Tipo.Error);
                else
                {
                    iUltimoIdInsertado = TallerOperacion.COD_TALLER_OPERACION;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // A code that already exists shows a message and leaves the form open so the code
                // can be changed.
                if (c.Existe(TallerOperacion.COD_TALLER_OPERACION))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Tipo.Error);
                }
                else
                {
                    int iResult = TallerOperacion.Insert();

                    if (iResult == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = TallerOperacion.COD_TALLER_OPERACION;
                        this.Close();
                    }
                }
            }
        }

        private void ChkRevisionVisual_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the revision type editable only while the visual-revision box is checked.
            if (ChkRevisionVisual.Checked)
                CboTipoRevision.Enabled = true;
            else
                CboTipoRevision.Enabled = false;
        }

        private void TxtMinutos_Leave(object sender, EventArgs e)
        {
            // An empty field is allowed and is saved as 0.
            if (TxtMinutos.Text.Length == 0)
                return;

            int iMinutos = Convert.ToInt32(TxtMinutos.Text);

            // MaxLength 2 allows up to 99. A value such as 75 is rejected, the field is cleared
            // and focus returns to it.
            if (iMinutos > 59)
            {
                Uc_MessageBox.Alert("tError", "MIntroduzcaValorEntre0Y59", Tipo.Error);
                TxtMinutos.Text = "";
                TxtMinutos.Focus();
            }
        }

    }
}
