/*
 * Collects a date range, an optional driver code and, when the company has access to the module, a
 * base and a print-by-base flag, and then produces a driver incident report. The constructor runs
 * Init and then reveals and loads the base controls only if the access check passes. The driver
 * code box resolves the driver's name when it loses focus, or through the search opened by the
 * button or F3. Accept validates the dates, copies the inputs into the public fields, asks for
 * print annotations, passes everything to ImprimirIncidenciasConductor and shows the returned
 * value in the report viewer before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Grid;


namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_ImprimirIncidencia : DevExpress.XtraEditors.XtraForm
    {
        #region "Propiedades"

        /// <summary>
        /// Accept writes the user's choices into these public fields; codBase goes back to 0 when
        /// the base combo is empty.
        /// </summary>
        public int codConductor = 0;
        public DateTime fechaIni = DateTime.MinValue;
        public DateTime fechaFin = DateTime.MinValue;
        public int codBase = 0;
        public int estado = 0;
        /// <summary>
        /// Tracks chkBase and is passed as the last argument of the print call.
        /// </summary>
        public bool Base = false;

        #endregion
        #region "CargaForm"
        public Frm_Conductor_ImprimirIncidencia()
        {
            Init();

            // The base label, combo and checkbox are hidden by the designer, so they appear and
            // the combo is filled only when this check succeeds.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.imprimirincidnciasconductor, Globals.ID_COMPANY))
            {              
                lblBase.Visible = true;
                CmbBase.Visible = true;
                chkBase.Visible = true;
                Utilidades.CargarComboBase(CmbBase, ImgListTotal);
            }

        }
        #endregion

        #region "Inicialización formulario"

        private void Init()
        {
            // InitializeComponent has to run before the language, focus style, lock and mask
            // calls, because those act on the controls it creates.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            TxtFechaIni.Focus();

        }




        #endregion



        #region "Eventos"

        #region "Eventos Controles"

        #region "BUSCAR CONDUCTORES"
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        /// <summary>
        /// A text that is not an integer, for example "12a", or a code with no driver shows an
        /// alert, clears both boxes and puts focus back on the code. An empty box only clears the
        /// name.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCodCliente = (TextEdit)sender;
            if (TxtCodCliente.Text != string.Empty)
            {
                int Codigo;
                ConsultaConductor ConsultaConductor = new ConsultaConductor();
                if (int.TryParse(TxtCodCliente.Text, out Codigo) && ConsultaConductor.Existe(Codigo))
                {
                    Capa_Negocio.Conductor FichaConductor = ConsultaConductor.CargarFicha(Codigo);
                    TxtDesConductor.Text = FichaConductor.NOMBRE;

                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodCliente.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    TxtCodCliente.Focus();
                }
            }
            else
            {
                TxtDesConductor.Text = string.Empty;
            }
        }

        /// <summary>
        /// F3 opens the same driver search as the search button.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }
        #endregion
                
        #region "Aceptar y Cancelar"


        /// <summary>
        /// The required fields are identified by control Name. If validation fails, the form stays
        /// open with nothing changed.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //LISTADO DE CAMPOS QUE SERAN OBLIGATORIOS
            List<string> Campos = new List<string>();
            Campos.Add(TxtFechaIni.Name.ToString());
            Campos.Add(TxtFechaFin.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, Campos.ToArray()))
                return;

            // With an empty code box, codConductor goes back to 0, so no driver filters the report.
            if (TxtCodConductor.Text != string.Empty)
            {
                int codigo;
                if (!int.TryParse(TxtCodConductor.Text, out codigo))
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                codConductor = codigo;
            }
            else
                codConductor = 0;
            fechaIni = TxtFechaIni.DateTime;
            fechaFin = TxtFechaFin.DateTime;

            // Any selected base value is converted to an int for codBase.
            if (CmbBase.EditValue != String.Empty)
                codBase = Convert.ToInt32(CmbBase.EditValue);
            else
                codBase = 0;

            // Cancelling the annotations dialog leaves this form open, but the fields already
            // updated above keep their new values.
            Reports.Frm_AnotacionesImpDatatables FrmAnotaciones = new Reports.Frm_AnotacionesImpDatatables();
            FrmAnotaciones.ShowDialog();
            if (FrmAnotaciones.cancelado)
                return;
            
            string AnotacionesImpresion = FrmAnotaciones.texto;

            // The value returned by the print call goes straight to the report viewer. This form
            // closes only after the viewer is closed.
            string respuesta = new Reports.Impresion().ImprimirIncidenciasConductor(fechaIni, fechaFin, codConductor,codBase, AnotacionesImpresion,this.Base);
            Reports.Frm_Report VisorInformes = new Reports.Frm_Report(respuesta);
            VisorInformes.ShowDialog();
            this.Close();



        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        /// <summary>
        /// Base copies the checked state each time it changes.
        /// </summary>
        private void chkBase_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBase.Checked)
                this.Base = true;
            else
                this.Base = false;
        }
        #endregion


        #endregion

        #endregion
    }
}
