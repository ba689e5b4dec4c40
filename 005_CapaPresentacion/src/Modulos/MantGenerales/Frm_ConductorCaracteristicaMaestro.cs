/*
 * A dialog for creating or editing one conductor characteristic record made of a numeric code and
 * a description. The parameterless constructor sets insert mode, while the other sets update mode
 * for a given code and locks the code box. Load then either proposes a code from RecuperaId plus
 * one or fills both boxes from the stored record. Accept validates both boxes, builds the record,
 * and inserts or updates it, closing the form only on success.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ConductorCaracteristicaMaestro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the edited code in update mode and is set to the new code after a successful
        /// insert, so the caller can read it once the form closes.
        /// </summary>
        public int CodCaracteristica;
        /// <summary>
        /// Holds "INSERT" or "UPDATE" as set by the constructor; Load and Accept do nothing for any
        /// other value.
        /// </summary>
        public string _sEstado;

        /// <summary>
        /// InitializeComponent must run first so the language, mask and focus helpers find the
        /// controls.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.EstiloFocus(this);
        }

        public Frm_ConductorCaracteristicaMaestro()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        public Frm_ConductorCaracteristicaMaestro(int CodCaracteristica)
        {
            Frm_InicializarForm();
            this.CodCaracteristica = CodCaracteristica;
            _sEstado = "UPDATE";
            // The code identifies the record being edited, so it stays read-only in update mode.
            Utilidades.BloquearTxt(TxtCodigo);
        }

        private void Frm_ConductorCaracteristicaMaestro_Load(object sender, EventArgs e)
        {
            ConsultaConductorCaracteristicaMaestro ObjCaract = new ConsultaConductorCaracteristicaMaestro();

            if (_sEstado == "INSERT")
            {
                // If RecuperaId returns 41, the box shows 42; the user can still change it, which
                // is why Accept checks for duplicates.
                this.TxtCodigo.Text = (ObjCaract.RecuperaId() + 1).ToString();
            }
            else if (_sEstado == "UPDATE")
            {
                ConductorCaracteristicaMaestro caracteristica = ObjCaract.CargarFicha(CodCaracteristica);

                TxtCodigo.Text = caracteristica.COD_CARACTERISTICA.ToString();
                TxtDescripcion.Text = caracteristica.DESCRIPCION;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> CtrlObligatorios = new List<string>();
            CtrlObligatorios.Add(TxtCodigo.Name.ToString());
            CtrlObligatorios.Add(TxtDescripcion.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, CtrlObligatorios.ToArray())) return;

            ConductorCaracteristicaMaestro objCaracteristica = new ConductorCaracteristicaMaestro();
            objCaracteristica.COD_CARACTERISTICA = Convert.ToInt32(TxtCodigo.Text);
            objCaracteristica.DESCRIPCION = TxtDescripcion.Text;

            if (_sEstado == "INSERT")
            {
                ConsultaConductorCaracteristicaMaestro ObjCaract = new ConsultaConductorCaracteristicaMaestro();
                // A code already in use shows an error and leaves the form open.
                if (ObjCaract.Existe(objCaracteristica.COD_CARACTERISTICA))
                {
                    Uc_MessageBox.Alert("tError", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int Retornar = objCaracteristica.Insert();
                    // A return value of -1 counts as a failed save and leaves the form open.
                    if (Retornar == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        CodCaracteristica = objCaracteristica.COD_CARACTERISTICA;
                        Close();
                    }
                }
            }
            else if (_sEstado == "UPDATE")
            {
                int Retornar = objCaracteristica.Update();
                if (Retornar == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
