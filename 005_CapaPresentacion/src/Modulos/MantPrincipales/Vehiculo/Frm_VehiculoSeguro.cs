/*
 * A dialog that creates or edits one insurance record for a vehicle. The constructor used sets
 * Estado to "INSERT" or "UPDATE", and both Load and the accept button branch on it. On update,
 * Load fetches the stored record by vehicle code and insurance number and fills the controls; on
 * insert it only fills the two combos. Accepting validates the required fields, builds a
 * VehiculoSeguro from the controls and calls Insert or Update. Choosing a company fetches its
 * contact, email and web into the text boxes that InitForm passes to BloquearTxt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoSeguro : DevExpress.XtraEditors.XtraForm
    {
        private int CodVehiculo;
        /// <summary>
        /// Set only by the update constructor; on insert it stays 0 and is never read.
        /// </summary>
        private int NumSeguro;
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; any other value would make Load and BtAceptar_Click do
        /// nothing.
        /// </summary>
        private string Estado;

        public Frm_VehiculoSeguro(int CodVehiculo)
        {
            InitForm();
            this.CodVehiculo = CodVehiculo;
            Estado = "INSERT";
        }

        public Frm_VehiculoSeguro(int CodVehiculo, int NumSeguro)
        {
            InitForm();
            this.CodVehiculo = CodVehiculo;
            this.NumSeguro = NumSeguro;
            Estado = "UPDATE";
        }

        /// <summary>
        /// Shared by both constructors and runs before the fields are set, because
        /// InitializeComponent must create the controls before the Utilidades calls can style, mask
        /// or block them.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaDesde);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraImporte(TxtImporte);

            Utilidades.BloquearTxt(TxtPersonaContacto);
            Utilidades.BloquearTxt(TxtCorreoElectronico);
            Utilidades.BloquearTxt(TxtWeb);
        }

        private void Frm_VehiculoSeguro_Load(object sender, EventArgs e)
        {
            if (Estado == "UPDATE")
            {
                ConsultaVehiculoSeguro objConsulta = new ConsultaVehiculoSeguro();
                VehiculoSeguro objVehiculoSeguro = objConsulta.CargarFicha(CodVehiculo, NumSeguro);

                Utilidades.CargarComboSeguroEmpresa(CboCompaniaAseguradora, ImgListTotal, 5, objVehiculoSeguro.COD_SEGURO_EMPRESA.ToString());
                TxtNumPoliza.Text = objVehiculoSeguro.POLIZA_SEGURO;
                Utilidades.CargarComboTipoSeguro(CboTipoSeguro, ImgListTotal, 5, objVehiculoSeguro.COD_SEGURO_TIPO.ToString());
                TxtFechaDesde.DateTime = objVehiculoSeguro.FECHA_INICIO_SEGURO;
                TxtFechaFin.DateTime = objVehiculoSeguro.FECHA_FINAL_SEGURO;
                TxtImporte.Text = objVehiculoSeguro.IMPORTE.ToString();
                // Only "S" checks the box; any other stored value, including null, leaves it
                // unchecked.
                if (objVehiculoSeguro.CADUCADA == "S") ChkPolizaCaducada.Checked = true; else ChkPolizaCaducada.Checked = false;
            }
            else if (Estado == "INSERT")
            {
                Utilidades.CargarComboSeguroEmpresa(CboCompaniaAseguradora, ImgListTotal, 5, "");
                Utilidades.CargarComboTipoSeguro(CboTipoSeguro, ImgListTotal, 5, "");
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Validar
            List<string> Obligatorios = new List<string>();
            Obligatorios.Add(CboCompaniaAseguradora.Name.ToString());
            Obligatorios.Add(CboTipoSeguro.Name.ToString());
            Obligatorios.Add(TxtNumPoliza.Name.ToString());
            Obligatorios.Add(TxtFechaDesde.Name.ToString());
            Obligatorios.Add(TxtFechaFin.Name.ToString());
            // The list holds control names, not values; if ValidarForm returns false, the method
            // returns before anything is built or saved.
            if (ValidarFormularios.ValidarForm(this, Obligatorios.ToArray()) == false) return;

            VehiculoSeguro objVehiculoSeguro = new VehiculoSeguro();
            objVehiculoSeguro.COD_VEHICULO = CodVehiculo;
            objVehiculoSeguro.POLIZA_SEGURO = TxtNumPoliza.Text;
            objVehiculoSeguro.FECHA_INICIO_SEGURO = TxtFechaDesde.DateTime;
            objVehiculoSeguro.FECHA_FINAL_SEGURO = TxtFechaFin.DateTime;
            // The combos hold the codes as EditValue, so Convert.ToInt32 turns the selected item
            // back into the stored integer code.
            objVehiculoSeguro.COD_SEGURO_EMPRESA = Convert.ToInt32(CboCompaniaAseguradora.EditValue);
            objVehiculoSeguro.COD_SEGURO_TIPO = Convert.ToInt32(CboTipoSeguro.EditValue);
            if (ChkPolizaCaducada.Checked) objVehiculoSeguro.CADUCADA = "S"; else objVehiculoSeguro.CADUCADA = "N";

            // An empty amount is saved as 0. Any other text goes through Convert.ToDecimal with
            // the current culture, which throws on text it cannot parse.
            if (TxtImporte.Text.Length > 0) objVehiculoSeguro.IMPORTE = Convert.ToDecimal(TxtImporte.Text); else objVehiculoSeguro.IMPORTE = 0;

            if (Estado == "INSERT")
            {
                // A result of -1 means the save failed: an alert is shown and the form stays open
                // with the entered data; any other result closes the form.
                int Resultado = objVehiculoSeguro.Insert();
                if(Resultado == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else  this.Close();
            }
            else if (Estado == "UPDATE")
            {
                // The insurance number is added only here, so Update targets the existing record
                // loaded in Load.
                objVehiculoSeguro.NUM_SEGURO = NumSeguro;
                int Resultado2 = objVehiculoSeguro.Update();
                if (Resultado2 == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CboCompaniaAseguradora_EditValueChanged(object sender, EventArgs e)
        {
            ConsultaSeguroEmpresa objConsulta = new ConsultaSeguroEmpresa();
            // Runs on every change of the company selection; Convert.ToInt32 of a null EditValue
            // gives 0.
            SeguroEmpresa objSeguroEmpresa = objConsulta.CargarFicha(Convert.ToInt32(CboCompaniaAseguradora.EditValue));

            TxtPersonaContacto.Text = objSeguroEmpresa.PERSONA_CONTACTO;
            TxtCorreoElectronico.Text = objSeguroEmpresa.E_MAIL;
            TxtWeb.Text = objSeguroEmpresa.URL;
        }

        private void Frm_VehiculoSeguro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form without saving, the same as the cancel button.
            if (e.KeyChar.Equals(Convert.ToChar(Keys.Escape)))
            {
                this.Close();
            }
        }

        private void BtNuevaCompania_Click(object sender, EventArgs e)
        {
            MantGenerales.Frm_SeguroEmpresa Ventana = new MantGenerales.Frm_SeguroEmpresa();
            // ShowDialog blocks until the maintenance form is closed, so the reload below sees any
            // company added there.
            Ventana.ShowDialog();

            //Recargar Combo
            Utilidades.MostrarWaitingForm();
            // Items are cleared before reloading so the list is not duplicated. The reload passes
            // an empty selection, as on insert, so the previous choice is not kept.
            CboCompaniaAseguradora.Properties.Items.Clear();
            Utilidades.CargarComboSeguroEmpresa(CboCompaniaAseguradora, ImgListTotal, 5, "");
            Utilidades.CerrarWaitingForm();
        }

        private void BtNuevoTipoSeguro_Click(object sender, EventArgs e)
        {
            MantGenerales.Frm_SeguroTipo Ventana = new MantGenerales.Frm_SeguroTipo();
            Ventana.ShowDialog();

            //Recargar Combo
            Utilidades.MostrarWaitingForm();
            // Same reload as for companies, for the insurance types list after Frm_SeguroTipo
            // closes.
            CboTipoSeguro.Properties.Items.Clear();
            Utilidades.CargarComboTipoSeguro(CboTipoSeguro, ImgListTotal, 5, "");
            Utilidades.CerrarWaitingForm();
        }
    }
}
