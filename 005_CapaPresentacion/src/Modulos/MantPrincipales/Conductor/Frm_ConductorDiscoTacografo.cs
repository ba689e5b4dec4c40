/*
 * Creates or edits one driver disc record, taking a date, vehicle, driver, initial and final
 * kilometres, notes, a delivered flag with its date and a verified flag, and saves it through
 * ConductorDisco. The constructor used picks INSERT or UPDATE mode, and Load fills the fields to
 * match. Leave handlers turn typed codes into descriptions, and leaving either kilometre field
 * recomputes the total. Changing the date or vehicle looks up the vehicle's previous disc and
 * keeps its final kilometres in ultimosKMS, which BtAceptar_Click uses to ask for confirmation.
 * After the form closes, the caller can read iUltimoIdInsertado.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorDiscoTacografo : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds "INSERT" or "UPDATE". It is set by the constructors and forced to INSERT by
        /// IndicarVehiculo. Load and BtAceptar_Click branch on it, and any other value makes both
        /// of them do nothing.
        /// </summary>
        String _sEstado;
        public String sOrigenError;
        /// <summary>
        /// Set only when a save succeeds: the edited disc id in UPDATE, or the value RecuperaId
        /// returns in INSERT. It stays 0 if the form is cancelled.
        /// </summary>
        public Int32 iUltimoIdInsertado;
        public Int32 iCodConductor;
        /// <summary>
        /// Left at 0 in INSERT mode. It is passed to the previous-disc lookup and compared with its
        /// result so the disc never counts as its own predecessor.
        /// </summary>
        public Int32 iIdDisco;
        /// <summary>
        /// -1 means no earlier disc is known. Only a positive value triggers the lower-kilometres
        /// confirmation on save.
        /// </summary>
        private int ultimosKMS = -1;

        /// <summary>
        /// Setup shared by both constructors. InitializeComponent must run first because every
        /// later call acts on the controls it creates. The delivery date controls start hidden
        /// until ChkEntregado is checked.
        /// </summary>
        void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraNumerico(TxtVehiculoCod, 20);
            Utilidades.AplicarMascaraNumerico(TxtKmsFinales, 20);
            Utilidades.AplicarMascaraNumerico(TxtKmsIniciales, 20);
            Utilidades.BloquearTxt(TxtVehiculoDesc);
            Utilidades.BloquearTxt(TxtKilometrosTotales);
            LbFechaEntrega.Visible = false;
            TxtFechaEntrega.Visible = false;
            sOrigenError = this.GetType().ToString();
        }

        public Frm_ConductorDiscoTacografo(Int32 codConductor)
        {
            Frm_InicializarForm();
            // A codConductor of zero or less leaves the driver fields empty on Load.
            _sEstado = "INSERT";
            iCodConductor = codConductor;
        }

        public Frm_ConductorDiscoTacografo(Int32 codConductor,Int32 idDisco)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            iCodConductor = codConductor;
            iIdDisco = idDisco;
        }

        /// <summary>
        /// In INSERT mode only the driver is prefilled. In UPDATE mode the stored record fills
        /// every field, and setting the date and vehicle code also fires their EditValueChanged
        /// handlers, so the previous-disc hint is computed during load.
        /// </summary>
        private void Frm_ConductorDiscoTacografo_Load(object sender, EventArgs e)
        {
            Capa_Negocio.ConsultaConductorDisco conDisco = new Capa_Negocio.ConsultaConductorDisco();

            if (_sEstado=="INSERT")
            {
                //Si el tacografo es para un conductor en concreto
                if (this.iCodConductor > 0)
                {
                    Capa_Negocio.ConsultaConductor conConductor = new Capa_Negocio.ConsultaConductor();
                    Capa_Negocio.Conductor conductor = conConductor.CargarNombre(this.iCodConductor);
                    this.TxtCodConductor.Text = Convert.ToString(this.iCodConductor);
                    this.TxtDesConductor.Text = conductor.NOMBRE;
                }
            }
            else if (_sEstado == "UPDATE")
            {
                Capa_Negocio.ConductorDisco fichaDisco = conDisco.CargarFicha(this.iCodConductor,this.iIdDisco);
                Capa_Negocio.ConsultaVehiculo consVeh = new Capa_Negocio.ConsultaVehiculo();

                // A driver code of -1 leaves the driver fields blank while the rest of the record
                // still loads.
                if (this.iCodConductor != -1)
                {
                    this.TxtCodConductor.Text = this.iCodConductor.ToString();
                    this.TxtDesConductor.Text = new Capa_Negocio.ConsultaConductor().CargarFicha(this.iCodConductor).NOMBRE;
                }

                // DateTime.MinValue stands for no stored date, so the editor is left empty instead
                // of showing that value.
                if (fichaDisco.FECHA != DateTime.MinValue) this.TxtFecha.DateTime = fichaDisco.FECHA;
                this.TxtVehiculoCod.Text = Convert.ToString(fichaDisco.COD_VEHICULO);
                this.TxtVehiculoDesc.Text = consVeh.CargarFicha(fichaDisco.COD_VEHICULO).MATRICULA;
                this.TxtKmsIniciales.Text = Convert.ToString(fichaDisco.KINI);
                this.TxtKmsFinales.Text = Convert.ToString(fichaDisco.KFIN);
                this.TxtNotas.Text = fichaDisco.NOTAS;

                // Only "S" counts as delivered, and only then is the delivery date shown. Any
                // other value leaves the box unchecked.
                if (fichaDisco.ENTREGADO == "S")
                {
                    this.ChkEntregado.Checked = true;
                    this.LbFechaEntrega.Visible = true;
                    this.TxtFechaEntrega.Visible = true;
                }

                if (fichaDisco.FECHA_ENTREGA != DateTime.MinValue) this.TxtFechaEntrega.DateTime = fichaDisco.FECHA_ENTREGA;

                this.ChkVerificado.Checked = fichaDisco.VERIFICADO == "S";

                // Runs after both kilometre fields are filled so the read-only total matches the
                // loaded record.
                CalcularKilometrosTotales();
            }
        }

        /// <summary>
        /// Fills the total only when both fields have text. For example, 12500 initial and 12830
        /// final give 330. A final value below the initial one yields a negative total here; only
        /// saving rejects it.
        /// </summary>
        private void CalcularKilometrosTotales()
        {
            if (this.TxtKmsIniciales.Text != string.Empty && this.TxtKmsFinales.Text != string.Empty)
            {
                Int32 kmsIni = Convert.ToInt32(this.TxtKmsIniciales.Text);
                Int32 kmsFin = Convert.ToInt32(this.TxtKmsFinales.Text);

                Int32 kmsTotales = kmsFin - kmsIni;
                this.TxtKilometrosTotales.Text = Convert.ToString(kmsTotales);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: required fields, then the previous-disc confirmation, then
        /// building the entity, then the kilometre order check, and only then the save. The
        /// delivery date is required only while ChkEntregado is checked.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Capa_Negocio.ConsultaConductorDisco consDisco = new ConsultaConductorDisco();
            Capa_Negocio.ConductorDisco fichaDisco = new ConductorDisco();

            //Valido los campos obligatorios
            List<string> objetos = new List<string>();
            objetos.Add(this.TxtCodConductor.Name);
            objetos.Add(this.TxtFecha.Name.ToString());
            objetos.Add(this.TxtVehiculoCod.Name.ToString());
            objetos.Add(this.TxtKmsIniciales.Name.ToString());
            objetos.Add(this.TxtKmsFinales.Name.ToString());
            if (ChkEntregado.Checked)
            {
                objetos.Add(this.TxtFechaEntrega.Name.ToString());
            }
            if (!ValidarFormularios.ValidarForm(this, objetos.ToArray())) return;

            //Si tenemos algun disco con kms anteriores a estos, pido permiso antes de guardar
            if (ultimosKMS > 0)
            {
                // Example: if the previous disc ended at 50000 and this one starts at 49800, the
                // user must confirm, and declining returns without saving.
                if (Convert.ToInt32(TxtKmsIniciales.EditValue) < ultimosKMS)
                {
                    if (!Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "tMensajeAdvertenciaKMSDiscoMenosQueAnterior")) return;
                }
            }


            fichaDisco.COD_CONDUCTOR = Convert.ToInt32(this.TxtCodConductor.Text.ToString());
            fichaDisco.ID_DISCO = this.iIdDisco;
            // The date is converted to a string and parsed back into a DateTime.
            if (TxtFecha.EditValue != null) fichaDisco.FECHA = Convert.ToDateTime(Convert.ToString(TxtFecha.EditValue));
            fichaDisco.COD_VEHICULO = Convert.ToInt32(this.TxtVehiculoCod.Text.ToString());
            fichaDisco.KINI = Convert.ToInt32(this.TxtKmsIniciales.Text.ToString());
            fichaDisco.KFIN = Convert.ToInt32(this.TxtKmsFinales.Text.ToString());
            fichaDisco.NOTAS = this.TxtNotas.Text.ToString();
            fichaDisco.VERIFICADO = this.ChkVerificado.Checked ? "S" : "N";

            // ENTREGADO mirrors the checkbox as "S" or "N". The delivery date is copied only when
            // the box is checked.
            if (ChkEntregado.Checked)
            {
                if (TxtFecha.EditValue != null) fichaDisco.FECHA_ENTREGA = Convert.ToDateTime(Convert.ToString(TxtFechaEntrega.EditValue));
                fichaDisco.ENTREGADO = "S";
            }
            else
            {
                fichaDisco.ENTREGADO = "N";
            }

            // Example: KINI 1000 and KFIN 900 show an error and keep the form open with nothing
            // saved.
            if (fichaDisco.KFIN < fichaDisco.KINI)
            {
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MKilometrosFinalesMenoresIniciales", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (this._sEstado == "UPDATE")
            {
                // A result of -1 means the update failed and the form stays open. Any other result
                // closes it.
                Int32 resultado = fichaDisco.Update();
                if (resultado == -1) Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    this.iUltimoIdInsertado = fichaDisco.ID_DISCO;
                    this.Close();
                }
            }
            else if (this._sEstado == "INSERT")
            {
                Int32 resultado = fichaDisco.Insert();
                if (resultado == -1) Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // The new id is fetched by driver code through RecuperaId, not read from the
                    // entity.
                    this.iUltimoIdInsertado = consDisco.RecuperaId(Convert.ToInt32(this.TxtCodConductor.Text.ToString()));
                    this.Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the vehicle search, which fills both the code and the plate boxes.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtVehiculoCod, TxtVehiculoDesc);
        }

        /// <summary>
        /// An empty code clears the plate. An unknown code shows an alert, clears both boxes and
        /// returns focus so the user must correct it.
        /// </summary>
        private void TxtVehiculoCod_Leave(object sender, EventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            if (te.Text != "")
            {
                Int32 codVehiculo = Convert.ToInt32(te.Text);
                Capa_Negocio.ConsultaVehiculo consVeh = new Capa_Negocio.ConsultaVehiculo();
                if (consVeh.Existe(codVehiculo))
                {
                    TxtVehiculoDesc.Text = consVeh.CargarFicha(codVehiculo).MATRICULA;
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    te.Text = "";
                    TxtVehiculoDesc.Text = "";
                    te.Focus();
                }
            }
            else
                TxtVehiculoDesc.Text = "";
        }

        /// <summary>
        /// F3 opens the same vehicle search as the button.
        /// </summary>
        private void TxtVehiculoCod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarVehiculo(TxtVehiculoCod, TxtVehiculoDesc);
        }

        /// <summary>
        /// Keeps the delivery date controls visible only while the box is checked, matching the
        /// extra required field in BtAceptar_Click.
        /// </summary>
        private void ChkEntregado_EditValueChanged(object sender, EventArgs e)
        {
            if (ChkEntregado.Checked)
            {
                LbFechaEntrega.Visible = true;
                TxtFechaEntrega.Visible = true;
            }
            else
            {
                LbFechaEntrega.Visible = false;
                TxtFechaEntrega.Visible = false;
            }
        }

        /// <summary>
        /// F3 opens the same driver search as BtBuscarConductor.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        /// <summary>
        /// Works like TxtVehiculoCod_Leave but resolves the driver name instead of the plate.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit te = (TextEdit)sender;
            if (te.Text != "")
            {
                Int32 codConductor = Convert.ToInt32(te.Text);
                Capa_Negocio.ConsultaConductor consCon = new Capa_Negocio.ConsultaConductor();
                if (consCon.Existe(codConductor))
                {
                    Capa_Negocio.Conductor fichaCon = consCon.CargarFicha(codConductor);
                    this.TxtDesConductor.Text = fichaCon.NOMBRE;
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    te.Text = "";
                    TxtDesConductor.Text = "";
                    te.Focus();
                }
            }
            else
                TxtDesConductor.Text = "";
        }

        /// <summary>
        /// Presets vehicle, plate and date from outside and switches to INSERT. The driver name is
        /// loaded from iCodConductor, so the constructor must have received an existing driver
        /// code.
        /// </summary>
        public void IndicarVehiculo(Int32 CodVehiculo, String Matricula,DateTime Fecha)
        {
            _sEstado = "INSERT";
            TxtVehiculoCod.Text = CodVehiculo.ToString();
            TxtVehiculoDesc.Text = Matricula;
            TxtCodConductor.Text = this.iCodConductor.ToString();
            TxtDesConductor.Text = new Capa_Negocio.ConsultaConductor().CargarFicha(this.iCodConductor).NOMBRE;
            TxtFecha.DateTime = Fecha;
        }

        /// <summary>
        /// Leaving either kilometre field recomputes the total.
        /// </summary>
        private void TxtKmsFinales_Leave(object sender, EventArgs e)
        {
            CalcularKilometrosTotales();
        }

        private void TxtKmsIniciales_Leave(object sender, EventArgs e)
        {
            CalcularKilometrosTotales();
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            MostrarChivatoUltimoTacografoVehiculo();
        }

        /// <summary>
        /// Both the date and the vehicle code feed the previous-disc lookup, so a change to either
        /// reruns it.
        /// </summary>
        private void TxtVehiculoCod_EditValueChanged(object sender, EventArgs e)
        {
            MostrarChivatoUltimoTacografoVehiculo();
        }

        /// <summary>
        /// The hint is hidden while the date is MinValue or no vehicle is entered. Otherwise it
        /// asks for the vehicle's last disc up to that date, excluding this disc. A found disc
        /// stores its KFIN in ultimosKMS and shows the translated text with %KMS% and %FECHA%
        /// replaced, for example %KMS% becoming 50000. A result with no disc resets ultimosKMS to
        /// -1.
        /// </summary>
        private void MostrarChivatoUltimoTacografoVehiculo()
        {
            if (TxtFecha.DateTime == DateTime.MinValue || TxtVehiculoCod.Text == string.Empty)
            {
                LbChivatoUltimosKilometros.Visible = false;
            }
            else
            {
                Int32 codVehiculo = Convert.ToInt32(TxtVehiculoCod.EditValue);
                DateTime fecha = Convert.ToDateTime(TxtFecha.EditValue);
                Capa_Negocio.ConductorDisco discoAnterior = new Capa_Negocio.ConsultaConductorDisco().RecuperaUltimoDiscoAFecha(this.iIdDisco,codVehiculo,fecha);
                if (discoAnterior.ID_DISCO > 0 && discoAnterior.ID_DISCO != this.iIdDisco)
                {
                    ultimosKMS = discoAnterior.KFIN;

                    string mensaje = Utilidades.Traducir("tChivatoUltimosKms");
                    mensaje = mensaje.Replace("%KMS%", Convert.ToString(discoAnterior.KFIN));
                    mensaje = mensaje.Replace("%FECHA%", Utilidades.FechaToString(discoAnterior.FECHA));
                    LbChivatoUltimosKilometros.Text = mensaje;
                    LbChivatoUltimosKilometros.Visible = true;
                }
                else
                {
                    ultimosKMS = -1;
                }
            }
        }
    }
}
