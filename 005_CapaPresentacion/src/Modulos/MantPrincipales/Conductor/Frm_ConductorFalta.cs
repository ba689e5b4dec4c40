/*
 * Creates or edits one fault record for a driver, depending on which constructor built the form.
 * The constructor sets Estado, and both the Load handler and the Accept handler branch on it. In
 * update mode, Load fills the fields from the stored record; in both modes it fills the severity
 * combo and shows the driver's code and name. The fault type code can be typed, picked with the
 * search button or with F3, and is checked against the fault type table when the field loses
 * focus. Accept checks the required fields, builds a ConductorFalta and calls Update or Insert,
 * closing the form only on success.
 */
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Capa_Negocio;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorFalta : DevExpress.XtraEditors.XtraForm
    {
        #region "Variables globales"
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; any other value would
        /// make Load and Accept skip their mode-specific branches.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Public so the caller can read it back after the form closes; a successful insert copies
        /// the saved driver code here.
        /// </summary>
        public int CodConductor;
        /// <summary>
        /// Zero in insert mode until Accept computes the new id and the insert succeeds.
        /// </summary>
        public int IdFalta;
        #endregion

        #region "Constructores"
        /// <summary>
        /// Insert mode: no fault id is known yet, so Accept derives one.
        /// </summary>
        public Frm_ConductorFalta(int CodConductor)
        {
            InitForm();
            this.CodConductor = CodConductor;
            Estado = "INSERT";
        }

        /// <summary>
        /// Update mode: the pair of driver code and fault id identifies the record that Load reads
        /// and Accept overwrites.
        /// </summary>
        public Frm_ConductorFalta(int CodConductor, int IdFalta)
        {
            InitForm();
            this.CodConductor = CodConductor;
            this.IdFalta = IdFalta;
            Estado = "UPDATE";
        }

        /// <summary>
        /// InitializeComponent must run first because every later call works on controls it
        /// creates. Both driver fields are locked, so only the fault type code and the data fields
        /// can be edited.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            #region "Conductor"
            Utilidades.AplicarMascaraEntero(TxtCodConductor);
            TxtCodConductor.Properties.MaxLength = 8;
            Utilidades.BloquearTxt(TxtCodConductor);
            Utilidades.BloquearTxt(TxtDesConductor);
            #endregion

            #region "Falta Tipo"
            Utilidades.AplicarMascaraEntero(TxtCodTipo);
            TxtCodTipo.Properties.MaxLength = 8;
            Utilidades.BloquearTxt(TxtDescTipo);
            #endregion

            Utilidades.AplicarMascaraFecha(TxtFecha);
        }
        #endregion

        #region "Eventos"
        private void Frm_ConductorFalta_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {

                #region "Combos"
                // In insert mode the severity combo starts with the fixed value "M" selected.
                Utilidades.CargarComboValoresFijos(CboGravedad, imgList, 0, "M", "FALTA_GRAVEDAD");
                #endregion

            }

            else if (Estado == "UPDATE")
            {
                ConsultaConductorFalta consultaConductorFalta = new ConsultaConductorFalta();
                ConductorFalta _conductorFalta = consultaConductorFalta.CargarFicha(CodConductor, IdFalta);

                TxtCodTipo.EditValue = Convert.ToString(_conductorFalta.COD_FALTA_TIPO);
                TxtNotas.EditValue = _conductorFalta.NOTAS;
                TxtMedidasCorrectivas.EditValue = _conductorFalta.MEDIDAS_CORRECTIVAS;

                // A date equal to DateTime.MinValue is treated as "no date", so the date editor
                // stays empty instead of showing the minimum date.
                if (_conductorFalta.FECHA > DateTime.MinValue) TxtFecha.DateTime = _conductorFalta.FECHA;

                #region "Combos"
                Utilidades.CargarComboValoresFijos(CboGravedad, imgList, 0, _conductorFalta.GRAVEDAD, "FALTA_GRAVEDAD");
                #endregion

                FaltaTipo faltaTipo = new FaltaTipo();
                ConsultaFaltaTipo consultaFaltaTipo = new ConsultaFaltaTipo();
                // The description is filled only when the stored type code still exists; otherwise
                // it stays blank.
                if (consultaFaltaTipo.Existe(Convert.ToInt32(TxtCodTipo.EditValue)))
                {
                    faltaTipo = consultaFaltaTipo.CargarFicha(Convert.ToInt32(TxtCodTipo.EditValue));
                    TxtDescTipo.EditValue = Convert.ToString(faltaTipo.DESCRIPCION);
                }


            }

            #region "Conductor"
            Capa_Negocio.Conductor conductor = new Capa_Negocio.Conductor();
            ConsultaConductor consultaConductor = new ConsultaConductor();

            // Runs in both modes; if the driver code is not found, both driver fields stay empty.
            if (consultaConductor.Existe(Convert.ToInt32(CodConductor)))
            {
                conductor = consultaConductor.CargarFicha(Convert.ToInt32(CodConductor));

                TxtCodConductor.EditValue = Convert.ToString(conductor.COD_CONDUCTOR);
                TxtDesConductor.EditValue = Convert.ToString(conductor.NOMBRE);

            }
            #endregion
        }

        private void Frm_ConductorFalta_Shown(object sender, EventArgs e)
        {
            TxtCodTipo.Focus();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Required fields are listed by control Name, and ValidarForm uses these names to
            // check the controls; when it returns false, nothing is saved.
            List<string> CamposFormularioObligatorios = new List<string>();

            CamposFormularioObligatorios.Add(TxtCodTipo.Name);
            CamposFormularioObligatorios.Add(TxtFecha.Name);
            CamposFormularioObligatorios.Add(TxtNotas.Name);

            CamposFormularioObligatorios.Add(CboGravedad.Name);

            if (!ValidarFormularios.ValidarForm(this, CamposFormularioObligatorios.ToArray())) return;

            ConductorFalta op = new ConductorFalta();
            ConsultaConductorFalta consultaConductorFalta = new ConsultaConductorFalta();

            op.COD_FALTA_TIPO = Convert.ToInt32(TxtCodTipo.EditValue);
            op.COD_CONDUCTOR = CodConductor;
            op.NOTAS = Convert.ToString(TxtNotas.EditValue);
            op.MEDIDAS_CORRECTIVAS = Convert.ToString(TxtMedidasCorrectivas.EditValue);

            op.FECHA = TxtFecha.DateTime;


            // Severity is copied only when an item is selected; SelectedIndex -1 leaves
            // op.GRAVEDAD unassigned.
            if (!(CboGravedad.SelectedIndex == -1)) op.GRAVEDAD = CboGravedad.EditValue.ToString();

            if (Estado == "UPDATE")
            {
                op.COD_CONDUCTOR_FALTA = IdFalta;
                int Result = op.Update();

                // A return value of -1 is the failure signal; the form then stays open so the user
                // can retry.
                if (Result == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    IdFalta = op.COD_CONDUCTOR_FALTA;
                    Close();
                }
            }

            else if (Estado == "INSERT")
            {
                // The new id is one more than what RecuperaId returns for this driver, e.g. 4
                // gives 5. The Existe check that follows refuses to insert if that driver and id
                // pair is already stored.
                op.COD_CONDUCTOR_FALTA = consultaConductorFalta.RecuperaId(CodConductor) + 1;
                if (consultaConductorFalta.Existe(op.COD_CONDUCTOR, op.COD_CONDUCTOR_FALTA))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int Result = op.Insert();
                    if (Result == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        CodConductor = op.COD_CONDUCTOR;
                        IdFalta = op.COD_CONDUCTOR_FALTA;
                        Close();
                    }
                }
            }
        }
        #endregion

        #region "Falta Tipo"

        private void BtBuscarFaltaTipo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarFaltaTipo(TxtCodTipo, TxtDescTipo);
        }

        private void TxtCodTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarFaltaTipo(TxtCodTipo, TxtDescTipo);
            }
        }

        /// <summary>
        /// Checks the typed code when the field loses focus. An empty code clears only the
        /// description. An unknown code clears both fields, moves focus back and shows an alert, so
        /// an invalid code is never kept.
        /// </summary>
        private void TxtCodTipo_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(TxtCodTipo.EditValue)))
            {
                FaltaTipo faltaTipo = new FaltaTipo();
                ConsultaFaltaTipo consultaFaltaTipo = new ConsultaFaltaTipo();
                if (consultaFaltaTipo.Existe(Convert.ToInt32(TxtCodTipo.EditValue)))
                {
                    faltaTipo = consultaFaltaTipo.CargarFicha(Convert.ToInt32(TxtCodTipo.EditValue));
                    TxtDescTipo.EditValue = Convert.ToString(faltaTipo.DESCRIPCION);
                }
                else
                {
                    TxtCodTipo.EditValue = string.Empty;
                    TxtDescTipo.EditValue = string.Empty;

                    TxtCodTipo.Focus();
                    Uc_MessageBox.Alert("tError", "MRegistroNoExisteEnBD", Uc_MessageBox.Tipo.Error);
                }
            }
            else
            {
                TxtDescTipo.EditValue = string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Sends focus from the last control in the tab order back to the type code field, so
        /// tabbing cycles through the form.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtCodTipo.Focus();
        }
    }
}
