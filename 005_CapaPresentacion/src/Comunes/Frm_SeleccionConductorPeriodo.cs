/*
 * Dialog that asks for a driver code and a date range and returns them through public fields for
 * the caller to read after it closes. Only BtAceptar sets estado to 1, after validating the two
 * dates, so callers should check estado before using the other fields. The driver can be typed and
 * is checked when the code box loses focus, or picked from Frm_Buscar with the search button or
 * F3; each path fills both the code and the name boxes.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_SeleccionConductorPeriodo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays 0 when the code box is empty at accept time.
        /// </summary>
        public int codConductor = 0;
        /// <summary>
        /// Holds DateTime.MinValue until the dialog is accepted, as does fechaFin.
        /// </summary>
        public DateTime fechaIni = new DateTime();
        public DateTime fechaFin = new DateTime();
        /// <summary>
        /// 1 after a validated accept; 0 after Cancelar or any other close.
        /// </summary>
        public int estado = 0;

        public Frm_SeleccionConductorPeriodo()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            

        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            estado = 0;
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Lista = new List<string>();
            Lista.Add(TxtFechaIni.Name.ToString());
            Lista.Add(TxtFechaFin.Name.ToString());
            // Only the two date editors' names are passed for validation, so the driver code is
            // optional.
            if (ValidarFormularios.ValidarForm(this, Lista.ToArray()) == true)
            {


                // An empty code leaves codConductor at 0 rather than failing the conversion.
                if (TxtCodConductor.Text != string.Empty)
                    codConductor = Convert.ToInt32(TxtCodConductor.Text);
                
                fechaIni = TxtFechaIni.DateTime;
                fechaFin = TxtFechaFin.DateTime;
               
                estado = 1;
                Close();
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Frm_Buscar Frm = new Frm_Buscar("MECANICO");
            Frm.ShowDialog();
            // An empty sCodigo means nothing was chosen, so the boxes keep their current values.
            if (Frm.sCodigo != string.Empty)
            {
                TxtCodConductor.Text = Frm.sCodigo.ToString();
                TxtDesConductor.Text = Frm.sDescripcion.ToString();
                
            }
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same search as BtBuscarConductor.
            if (e.KeyCode == Keys.F3)
            {
                Frm_Buscar Frm5 = new Frm_Buscar("MECANICO");
                Frm5.ShowDialog();
                if (Frm5.sCodigo != string.Empty)
                {
                    TxtCodConductor.Text = Frm5.sCodigo.ToString();
                    TxtDesConductor.Text = Frm5.sDescripcion.ToString();                    
                }
            }
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit _this = (TextEdit)sender;

            if (_this.Text != string.Empty)
            {
                int cod = Convert.ToInt32(_this.Text);
                ConsultaConductor _ConsultaConductor = new ConsultaConductor();
                // An unknown code triggers an alert, clears both boxes and puts focus back in the
                // code box.
                if (_ConsultaConductor.Existe(cod) == true)
                {
                    Conductor Conductor = _ConsultaConductor.CargarFicha(cod);
                    TxtDesConductor.Text = Conductor.NOMBRE;
                    
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    _this.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    _this.Focus();
                }
            }
            else
                TxtDesConductor.Text = string.Empty;
        }

        
    }
}
