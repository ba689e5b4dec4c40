/*
 * Touch-screen form that records one fuel fill-up for the driver code passed to the constructor.
 * The constructor shows a waiting form, which the Shown handler closes, and the Load handler
 * checks the internal button so the depot/provider combo starts filled with depots. The vehicle
 * comes only from a selection dialog, which sets both the plate text and CodVehiculo. Saving
 * validates the required controls, parses the optional amount and litres, builds a
 * VehiculoRepostaje, and closes the form only when Insert returns 1.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_Repostaje : DevExpress.XtraEditors.XtraForm
    {
        #region ProgramVariables
        private int CodConductor;
        /// <summary>
        /// Set only by BtBuscarVehiculo_Click, and reset to -1 when the dialog returns no vehicle;
        /// it stays 0 until the first search.
        /// </summary>
        private int CodVehiculo;
        private int CodDepositoOProveedor;
        private Touch_BotonesTactiles ControladorTactil;
        #endregion

        #region UsualMethods
        public Frm_Touch_Repostaje(int CodConductor)
        {
            // Must run first, because every later line in the constructor reads or writes designer
            // controls.
            InitializeComponent();
            // Stays open until Frm_Touch_Repostaje_Shown closes it.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);

            this.CodConductor = CodConductor;
            // The label is docked right with far alignment, so the two trailing spaces keep the
            // name off the form edge.
            this.LblNombreConductor.Text = new ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";
            // The plate is filled only by the search dialog, which keeps the shown plate and
            // CodVehiculo in step.
            Utilidades.BloquearTxt(TxtVehiculo);
            Utilidades.AplicarMascaraNumerico(TxtKms, 20);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraHora(TxtHoraSalida);
            // Only these three boxes are tagged, and the tags are set before ControladorTactil is
            // built over the form.
            TxtImporte.Tag = "FOCUSEABLE";
            TxtKms.Tag = "FOCUSEABLE";
            TxtLitros.Tag = "FOCUSEABLE";
            ControladorTactil = new Touch_BotonesTactiles(this);
        }

        private void Frm_Touch_Repostaje_Load(object sender, EventArgs e)
        {
            // Checking this fires BtTipoInterno_CheckedChanged, which loads the depots into
            // CboDepositoOProveedor.
            this.BtTipoInterno.Checked = true;
            Utilidades.CargarComboValoresFijos(this.CboTipoCombustible, this.ImgListTotal, 0, "G", "TIPO_GASOIL");
        }


        private void BtVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // These controls must pass ValidarForm; amount and litres are left out, so they may be
            // empty.
            List<string> Controles = new List<string>();
            Controles.Add(TxtVehiculo.Name.ToString());
            Controles.Add(this.TxtHoraSalida.Name);
            Controles.Add(this.CboDepositoOProveedor.Name);
            Controles.Add(this.TxtFecha.Name);
            Controles.Add(this.TxtKms.Name);
            Controles.Add(this.CboTipoCombustible.Name);
            if (ValidarFormularios.ValidarForm(this, Controles.ToArray()))
            {
                // An empty box keeps 0, while unparsable text shows an error and aborts the save.
                decimal importe = 0;
                decimal Litros = 0;
                if (TxtImporte.Text.Length > 0)
                {
                    bool success = decimal.TryParse(TxtImporte.Text, out importe);
                    if (!success)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MImporteConFormatoIncorrecto", UserControls.Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }
                if (TxtLitros.Text.Length > 0)
                {
                    bool success = decimal.TryParse(TxtLitros.Text, out Litros);
                    if (!success)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MLitrosConFormatoIncorrecto", UserControls.Uc_MessageBox.Tipo.Error); return;
                    }
                }
                VehiculoRepostaje v = new VehiculoRepostaje();
                v.COD_VEHICULO = CodVehiculo;
                v.COD_CONDUCTOR = CodConductor;
                v.FECHA = TxtFecha.DateTime;
                v.HORA = TxtHoraSalida.Time;
                v.KMS = System.Convert.ToInt32(TxtKms.Text);
                v.LITROS = Litros;
                v.IMPORTE = importe;

                v.TIPO_CARBURANTE = System.Convert.ToString(CboTipoCombustible.EditValue);

                // Each CheckedChanged handler unchecks the other button, so at most one branch
                // runs. The combo value goes to the depot code for internal fills and to the
                // provider code for external ones.
                if (BtTipoInterno.Checked)
                {
                    v.TIPO_REPOSTAJE = "I";
                    v.COD_DEPOSITO_GASOIL = System.Convert.ToInt32(CboDepositoOProveedor.EditValue);
                }
                else if (BtTipoExterno.Checked)
                {
                    v.TIPO_REPOSTAJE = "E";
                    v.COD_PROVEEDOR = System.Convert.ToInt32(CboDepositoOProveedor.EditValue);
                }

                // New records are stored as not yet verified.
                v.VERIFICADO = "N";

                // Any result other than 1 shows an error and leaves the form open with its data,
                // so the user can retry.
                if (v.Insert() != 1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                    this.Close();
            }
        }

        /// <summary>
        /// Unchecking the other button re-enters its handler, whose Checked guard then does
        /// nothing. The items are cleared first so depots and providers never mix.
        /// </summary>
        private void BtTipoInterno_CheckedChanged(object sender, EventArgs e)
        {
            if (BtTipoInterno.Checked)
            {
                BtTipoExterno.Checked = false;
                this.CboDepositoOProveedor.Properties.Items.Clear();
                LblDepositoOProveedor.Text = Utilidades.Traducir("tDeposito");
                Utilidades.CargarComboDepositoGasoil(this.CboDepositoOProveedor, this.ImgListTotal, 0, 0);
            }
        }

        private void BtTipoExterno_CheckedChanged(object sender, EventArgs e)
        {
            if (BtTipoExterno.Checked)
            {
                BtTipoInterno.Checked = false;
                this.CboDepositoOProveedor.Properties.Items.Clear();
                LblDepositoOProveedor.Text = Utilidades.Traducir("tProveedor");
                Utilidades.CargarComboProveedorTOUCH(this.CboDepositoOProveedor, this.ImgListTotal, 0, 0);
            }
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Frm_Touch_SeleccionVehiculo f = new Frm_Touch_SeleccionVehiculo();
            f.ShowDialog();
            // A cancelled dialog, or one with no plate, clears both the text and the code, so no
            // stale vehicle survives.
            if (f.CodVehiculo != -1 && f.Matricula != string.Empty)
            {
                TxtVehiculo.Text = f.Matricula;
                CodVehiculo = f.CodVehiculo;
            }
            else
            {
                TxtVehiculo.Text = string.Empty;
                CodVehiculo = -1;
            }
        }

        private void Frm_Touch_Repostaje_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }
        #endregion
    }
}
