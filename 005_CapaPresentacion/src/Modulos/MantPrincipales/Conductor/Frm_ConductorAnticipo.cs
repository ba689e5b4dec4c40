/*
 * Edits one advance record tied to a conductor code in a dialog. The constructor used picks insert
 * or update mode. In update mode, Load fills the editors from the stored record. BtAceptar_Click
 * checks the date and amount, copies every editor into a ConductorAnticipo and calls Insert or
 * Update. On success it stores the record's code in iUltimoIdInsertado for the caller and closes;
 * a result of -1 shows an error and keeps the form open.
 */
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorAnticipo : DevExpress.XtraEditors.XtraForm
    {
        #region DECLARACION VARIABLES
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors. Load and BtAceptar_Click
        /// branch on it, so any other value would make both do nothing.
        /// </summary>
        private string _sEstado;
        public string sOrigenError;
        /// <summary>
        /// The caller reads this after the form closes. It stays 0 if the user cancels or the save
        /// fails.
        /// </summary>
        public int iUltimoIdInsertado;
        public int iCodConductor;
        public int iCodAnticipo;
        #endregion

        #region FORMULARIO
        /// <summary>
        /// Both constructors call this first, so the controls exist before focus style, language
        /// and masks are applied to them.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            Utilidades.AplicarMascaraFecha(TxtFecha);

            sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region PROCESOS USUARIO
        public Frm_ConductorAnticipo(int codConductor)
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
            iCodConductor = codConductor;
        }

        public Frm_ConductorAnticipo(int codConductor, int codAnticipo)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            iCodConductor = codConductor;
            iCodAnticipo = codAnticipo;
        }

        private void Frm_ConductorAnticipo_Load(object sender, EventArgs e)
        {
            ConsultaConductorAnticipo cAnticipo = new ConsultaConductorAnticipo();

            if (_sEstado == "INSERT")
            {

            }
            else if (_sEstado == "UPDATE")
            {
                ConductorAnticipo iAnticipo = cAnticipo.CargarFicha(iCodConductor, iCodAnticipo);

                // DateTime.MinValue is treated as no stored date, so the date editor stays empty.
                if (iAnticipo.FECHA != DateTime.MinValue)
                    TxtFecha.DateTime = iAnticipo.FECHA;

                TxtImporte.Text = Convert.ToString(iAnticipo.IMPORTE);

                TxtObservaciones.Text = iAnticipo.OBSERVACIONES;

                // Any LIQUIDADO value other than "S" leaves the box unchecked.
                if (iAnticipo.LIQUIDADO == "S")
                    ChkAnticipoLiquidado.Checked = true;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            ConsultaConductorAnticipo cAnticipo = new ConsultaConductorAnticipo();
            ConductorAnticipo iAnticipo = new ConductorAnticipo();
            // Only the date and amount controls are passed by name to ValidarForm; notes and the
            // check box are not.
            List<string> campos = new List<string>();
            campos.Add(TxtFecha.Name.ToString());
            campos.Add(TxtImporte.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            iAnticipo.COD_CONDUCTOR = iCodConductor;
            iAnticipo.COD_ANTICIPO = iCodAnticipo;

            // With a null EditValue, FECHA keeps its default value.
            if (TxtFecha.EditValue != null)
                iAnticipo.FECHA = Convert.ToDateTime(Convert.ToString(TxtFecha.EditValue));

            // Convert.ToDecimal throws FormatException on text it can't parse, so this line relies
            // on the validation above having passed.
            iAnticipo.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            iAnticipo.OBSERVACIONES = TxtObservaciones.Text;

            if (ChkAnticipoLiquidado.Checked)
                iAnticipo.LIQUIDADO = "S";
            else
                iAnticipo.LIQUIDADO = "N";

            if (_sEstado == "UPDATE")
            {
                int iResultado = iAnticipo.Update();
                // Only -1 counts as failure; any other return is treated as success.
                if (iResultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = iAnticipo.COD_ANTICIPO;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                int iResultado = iAnticipo.Insert();
                if (iResultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // In insert mode iCodAnticipo was never set, so COD_ANTICIPO was 0. The new
                    // code is fetched separately after Insert.
                    iUltimoIdInsertado = cAnticipo.RecuperaId();
                    Close();
                }
            }
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving, so iUltimoIdInsertado keeps its value.
            Close();
        }
        #endregion
    }
}
