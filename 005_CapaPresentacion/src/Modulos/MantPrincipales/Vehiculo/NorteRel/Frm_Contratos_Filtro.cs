/*
 * Collects contract search criteria in a dialog and keeps a live count of the contracts that match
 * them. Nearly every editor's change or leave event calls ContarRegistros. That method rewrites
 * the shared Filtros dictionary from the current control values and asks
 * Consulta_Contratos_NorteRel for the matching total, which it shows in lbNumRegistros. Company
 * and vehicle codes are checked through their lookup classes when the user leaves the field, and
 * the read-only description box beside each code is filled in. A close started by the user only
 * hides the form and sets estadoCierre to 1. Showing the form again resets that flag and copies
 * Filtros into copiaFiltros, so one instance keeps its values across displays.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Capa_Presentacion.Utiles.Utilidades;


namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.NorteRel
{
    public partial class Frm_Contratos_Filtro : XtraForm
    {
        /// <summary>
        /// Maps each filter name to its value and is rewritten by every ContarRegistros call.
        /// Within this class it is emptied only by InicializarFiltros.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();

        /// <summary>
        /// Replaced by a new dictionary holding the same entries as Filtros each time the form
        /// becomes visible, so later writes to Filtros do not change it.
        /// </summary>
        public Dictionary <string,object> copiaFiltros = new Dictionary<string,object>();
        /// <summary>
        /// Stays 0 while the form is on screen and becomes 1 once a user close has hidden it.
        /// </summary>
        public int estadoCierre = 0;

        int CodContrato;

        public Frm_Contratos_Filtro()
        {
            // The controls must exist and be configured before ContarRegistros reads them at the
            // end of the constructor.
            InitForm();
            InicializarFiltros();
            ContarRegistros();
        }

        void InicializarFiltros()
        {
            Filtros.Clear();
        }

        void InitForm()
        {
            InitializeComponent();
            AplicarIdiomaFormulario(this);
            EstiloFocus(this);
            // Date masks go on all eight range editors, and integer masks go on the three code
            // boxes whose Leave handlers later parse their text with Convert.ToInt32.
            AplicarMascaraFecha(DateEditContratoIni);
            AplicarMascaraFecha(DateEditContratoFin);
            AplicarMascaraFecha(dateEditFechaInicioIni);
            AplicarMascaraFecha(dateEditFechaInicioFin);
            AplicarMascaraFecha(dateEditFechaFinIni);
            AplicarMascaraFecha(dateEditFechaFinFin);
            AplicarMascaraFecha(dateEditDevolucionIni);
            AplicarMascaraFecha(dateEditDevolucionFin);
            AplicarMascaraEntero(TxtCodEmpresa);
            AplicarMascaraEntero(TxtCodigoContrato);
            AplicarMascaraEntero(TxtCodVehiculo);
            BloquearTxt(TxtEmpresaDesc);
            BloquearTxt(TxtVehiculoDesc);

            checkEditContratoCerrado.Checked = false;
        }

        /// <summary>
        /// Reassigns every key from the current control values on each call, so Filtros always
        /// reflects what is on screen. What an empty text or date does to a key is decided inside
        /// AsignarFiltro.
        /// </summary>
        public void ContarRegistros()
        {
            // The contract-type key and the rental-type key both take the combo's code, "AT" for
            // TEMPORAL or "AI" for INDEFINIDO.
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "TIPO_CONTRATO", CmbContrato.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "TIPO_ALQUILER", CmbContrato.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "COD_CONTRATO", TxtCodigoContrato.Text);

            // The closed flag reaches AsignarFiltro whether the box is checked or not: true when
            // checked, false otherwise.
            if (checkEditContratoCerrado.Checked)
            {
                AsignarFiltro(Filtros, AsignarFiltrosTipo.Booleano, "CONTRATO_CERRADO", true);
            }
            else if(!checkEditContratoCerrado.Checked)
            {
                AsignarFiltro(Filtros, AsignarFiltrosTipo.Booleano, "CONTRATO_CERRADO" , false);
            }
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "ContratoPeriodoIni", DateEditContratoIni.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "ContratoPeriodoFin", DateEditContratoFin.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "COD_EMPRESA", TxtCodEmpresa.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "EMPRESA_NOMBRE", TxtEmpresaNombre.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "ARRENDATARIO_EMPRESA_NOMBRE", TxtArrendatario.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "COD_VEHICULO", TxtCodVehiculo.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "VEHICULO_MATRICULA", TxtVehiculoNombre.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FechaInicioPeriodoIni", dateEditFechaInicioIni.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FechaInicioPeriodoFin", dateEditFechaInicioFin.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FechaFinalPeriodoIni", dateEditFechaFinIni.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FechaFinalPeriodoFin", dateEditFechaFinFin.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FechaDevolucionPeriodoIni", dateEditDevolucionIni.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FechaDevolucionPeriodoFin", dateEditDevolucionFin.DateTime);
            // Builds a new query object for each count. Several handlers are wired per editor, so
            // one date edit can count once on EditValueChanged and again on Leave.
            lbNumRegistros.Text = Convert.ToString(new Consulta_Contratos_NorteRel().ContarContratos(Filtros));
        }

        private void Frm_Contratos_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes that the user did not start go ahead normally and dispose the form.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }
            // Cancelling and hiding keeps the instance and its control values. The recount brings
            // Filtros up to date with the final state before estadoCierre is set to 1.
            e.Cancel = true;
            this.Visible = false;
            ContarRegistros();
            estadoCierre = 1;


        }

        private void Frm_Contratos_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            // Close passes through FormClosing, so Escape hides the form rather than destroying
            // it. The recount below runs after any key, Escape included.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            ContarRegistros();
        }

        private void TxtCodigoContrato_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaContrato_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Checks the typed company code when the field is left. Empty text clears both boxes; a
        /// code that is not found raises an alert. The count is refreshed on every path.
        /// </summary>
        private void TxtCodEmpresa_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;

            if (txt.Text != "")
            {
                // The integer mask keeps the text numeric. For example "007" parses to 7 and is
                // written back as "7" below, beside the company's NOMBRE.
                var cod = Convert.ToInt32(txt.Text);

                var consulta = new ConsultaEmpresa();

                if (consulta.Existe(cod))
                {
                    var empresa = consulta.CargarFicha(cod);

                    TxtCodEmpresa.Text = Convert.ToString(cod);
                    TxtEmpresaDesc.Text = empresa.NOMBRE;
                }
                else
                {
                    // On a failed lookup both boxes are cleared and focus goes back to the code
                    // box, so the recount below runs with no company code.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodEmpresa.Text = "";
                    TxtEmpresaDesc.Text = "";

                    txt.Focus();
                }

            }
            else
            {
                TxtCodEmpresa.Text = "";
                TxtEmpresaDesc.Text = "";
            }

            ContarRegistros();
        }

        private void dateEditFechaInicio_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaFinal_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaDevolucion_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtBuscarEmpresa_Click(object sender, EventArgs e)
        {
            // Passes the code box, the description box and the "EMPRESA" key to the search helper,
            // then counts with whatever values the helper left in the boxes.
            FormBuscar(TxtCodEmpresa, TxtEmpresaDesc, "EMPRESA");
            ContarRegistros();
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            FormBuscarVehiculo(TxtCodVehiculo, TxtVehiculoDesc);
            ContarRegistros();
        }

        /// <summary>
        /// Runs only when the form becomes visible; hiding it changes neither the flag nor the
        /// copy.
        /// </summary>
        private void Frm_Contratos_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                estadoCierre = 0;
                // Captures the filters as they stand at display time, before the user edits
                // anything.
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtCodigoContrato.Focus();
            }
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            limpiarFiltros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DateEditContratoIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void DateEditContratoFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaInicioIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaInicioFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaFinIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void DateEditContratoIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaInicioIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaInicioFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaFinFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditDevolucionIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditDevolucionFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void DateEditContratoFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbContrato_SelectedValueChanged(object sender, EventArgs e)
        {
            // Turns a null EditValue into "" so the ToString call below cannot throw. The
            // SelectedIndexChanged handler repeats the same steps, so one pick in the combo can
            // recount twice.
            if (CmbContrato.EditValue == null)
            {
                CmbContrato.EditValue = "";
            }

            SeleccionarItemCombo(CmbContrato,CmbContrato.EditValue.ToString());

            ContarRegistros();
        }

        private void checkEditContratoCerrado_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbContrato_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (CmbContrato.EditValue == null)
            {
                CmbContrato.EditValue = "";
            }

            SeleccionarItemCombo(CmbContrato, CmbContrato.EditValue.ToString());

            ContarRegistros();
        }

        private void TxtCodEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 does the same as the company search button, recount included.
            if (e.KeyCode == Keys.F3)
            {
                FormBuscar(TxtCodEmpresa, TxtEmpresaDesc, "EMPRESA");
                ContarRegistros();
            }
        }

        /// <summary>
        /// Works like the company check, with two differences: the typed code is kept as entered,
        /// and focus is not returned after a failed lookup. The description shows the vehicle's
        /// MATRICULA.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;

            if (txt.Text != "")
            {
                var cod = Convert.ToInt32(txt.Text);

                var consulta = new Capa_Negocio.ConsultaVehiculo();

                if (consulta.Existe(cod))
                {
                    var vehiculo = consulta.CargarFicha(cod);

                    TxtVehiculoDesc.Text = vehiculo.MATRICULA;

                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodVehiculo.Text = "";
                    TxtVehiculoDesc.Text = "";

                }

            }
            else
            {
                TxtCodVehiculo.Text = "";
                TxtVehiculoDesc.Text = "";
            }

            ContarRegistros();
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Unlike the company F3 path, this does not recount; the count is updated when the
                // field is left.
                FormBuscarVehiculo(TxtCodVehiculo, TxtVehiculoDesc);
            }
        }

        private void dateEditFechaFinIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditFechaFinFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditDevolucionIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void dateEditDevolucionFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbContrato_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void checkEditContratoCerrado_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtEmpresaNombre_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtArrendatario_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtVehiculoNombre_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtEmpresaDesc_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blanks every editor, including the read-only description boxes. Date and combo values
        /// are set to an empty string rather than null. Wired change handlers may recount while the
        /// fields are being cleared.
        /// </summary>
        public void limpiarFiltros()
        {
            TxtCodigoContrato.Text = string.Empty;
            CmbContrato.EditValue = string.Empty;
            checkEditContratoCerrado.Checked = false;
            DateEditContratoIni.EditValue = string.Empty;
            DateEditContratoFin.EditValue = string.Empty;
            TxtCodEmpresa.Text = string.Empty;
            TxtEmpresaDesc.Text = string.Empty;
            TxtEmpresaNombre.Text = string.Empty;
            TxtArrendatario.Text = string.Empty;
            TxtVehiculoDesc.Text = string.Empty;
            TxtCodVehiculo.Text = string.Empty;
            TxtVehiculoNombre.Text = string.Empty;
            dateEditFechaInicioIni.EditValue = string.Empty;
            dateEditFechaInicioFin.EditValue = string.Empty;
            dateEditFechaFinIni.EditValue = string.Empty;
            dateEditFechaFinFin.EditValue = string.Empty;
            dateEditDevolucionIni.EditValue = string.Empty;
            dateEditDevolucionFin.EditValue = string.Empty;

            // Emptying the dictionary before the final count removes any leftover keys, so Filtros
            // is rebuilt only from the blank controls.
            InicializarFiltros();
            ContarRegistros();
        }
    }
}
