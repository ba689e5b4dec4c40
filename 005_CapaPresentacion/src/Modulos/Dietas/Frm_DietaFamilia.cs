/*
 * Edits one diet-family record (a numeric code plus a description) in a small dialog, either
 * creating it or updating it. The constructor chosen sets the mode: the id constructor loads that
 * record on Load and locks the code field, while the parameterless one proposes the value from
 * RecuperaId plus one. On accept, both fields are validated, the code is parsed with the current
 * culture, and the record is inserted or updated. On success the code is left in
 * iUltimoIdInsertado for the caller and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_DietaFamilia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; set only by the constructors and compared in Load and the
        /// accept handler.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Read by the caller after the dialog closes; stays 0 unless a save succeeded.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        public int COD_DIETA_FAMILIA = 0;
        public string sOrigenError;

        public Frm_DietaFamilia(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            COD_DIETA_FAMILIA = id;
        }
        public Frm_DietaFamilia()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        /// <summary>
        /// Shows the waiting form before the controls are built; Load closes it, so it stays up
        /// until the record is loaded.
        /// </summary>
        private void Frm_InicializarForm()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            sOrigenError = this.GetType().ToString();
        }

        private void Frm_DietaFamilia_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
                ConsultaDietaFamilia cdn = new ConsultaDietaFamilia();
                // Example: if RecuperaId returns 12, the field shows 13; the user can still change
                // it before saving.
                TxtCodigo.Text = (cdn.RecuperaId() + 1).ToString();
            }
            else if (_sEstado == "UPDATE")
            {
                ConsultaDietaFamilia cdn = new ConsultaDietaFamilia();
                DietaFamilia p = cdn.CargarFicha(COD_DIETA_FAMILIA);
                TxtCodigo.Text = Convert.ToString(p.COD_DIETA_FAMILIA);
                TxtDescripcion.Text = p.DESCRIPCION;

                // In update mode the code identifies the record being edited, so it is locked.
                TxtCodigo.Enabled = false;
            }
            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> listControls = new List<string>();
            listControls.Add(TxtCodigo.Name.ToString());
            listControls.Add(TxtDescripcion.Name.ToString());

            // Nothing is saved if validation of the two named controls fails.
            if (!ValidarFormularios.ValidarForm(this, listControls.ToArray())) return;

            DietaFamilia p = new DietaFamilia();
            ConsultaDietaFamilia cp = new ConsultaDietaFamilia();

            // NumberStyles.Number accepts group separators that the n0 mask may display, e.g.
            // "1,234" under en-US parses to 1234.
            p.COD_DIETA_FAMILIA = int.Parse(TxtCodigo.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            p.DESCRIPCION = TxtDescripcion.Text;

            if (_sEstado == "UPDATE")
            {
                int result = p.Update();
                // A result of -1 is treated as failure; the dialog stays open so the user can
                // retry.
                if (result == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = p.COD_DIETA_FAMILIA;
                    Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // The proposed code is editable, so an existing code is rejected before Insert is
                // tried.
                if (cp.Existe(p.COD_DIETA_FAMILIA))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int result = p.Insert();
                    if (result == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = p.COD_DIETA_FAMILIA;
                        Close();
                    }
                }
            }
        }
    }
}
