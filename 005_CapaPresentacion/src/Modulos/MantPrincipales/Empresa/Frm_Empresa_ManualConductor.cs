/*
 * Shows whether one driver has read one company manual. The constructor stores the company, manual
 * and driver codes and builds the controls. The Load handler fills the form through CargarDatos.
 * BtLeido writes a new read record stamped with the current time and machine and user details,
 * then reloads through the same CargarDatos path. The form's height depends on whether the stored
 * record carries a signature image.
 */
using System;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa_ManualConductor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These keys come only from the constructor and are used both to load the record and to
        /// build the record that BtLeido inserts.
        /// </summary>
        private int CodConductor;
        private int CodManual;
        private int CodEmpresa;

        /// <summary>
        /// CargarDatos sets this to "INSERT" when the record has no read date and to "UPDATE" when
        /// it has one.
        /// </summary>
        private string _estado;

        /// <summary>
        /// The smaller size hides the lower area holding the signature picture; the larger one is
        /// used only when a signature image exists.
        /// </summary>
        private System.Drawing.Size sizeSinFirma = new System.Drawing.Size(470, 226);
        private System.Drawing.Size sizeConFirma = new System.Drawing.Size(470, 491);

        public Frm_Empresa_ManualConductor(int cod_empresa, int cod_manual, int cod_conductor)
        {
            this.CodConductor = cod_conductor;
            this.CodManual = cod_manual;
            this.CodEmpresa = cod_empresa;
            Init();            
        }

        private void Init()
        {
            InitializeComponent();
            // The waiting form opened here is closed in the Load handler once CargarDatos has run.
            Utilidades.MostrarWaitingForm();

            // Aplica Idioma
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.Text = Utilidades.Traducir("tManualConductor");

            //Aplicar Mascaras
            Utilidades.AplicarMascaraFecha(dateEditFecha);

            // Bloqueo campos
            Utilidades.BloquearTxt(TxtCodConductor);
            Utilidades.BloquearTxt(TxtDescConductor);
            Utilidades.BloquearTxt(TxtDatos);
            Utilidades.BloquearTxt(dateEditFecha);
            Utilidades.BloquearTxt(dateEditHora);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_Empresa_ManualConductor_Load(object sender, EventArgs e)
        {
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        private void CargarDatos()
        {
            ConductorManual manual = new ConsultaConductorManual().CargarFicha(CodEmpresa, CodManual, CodConductor);
            Capa_Negocio.Conductor conductor = new ConsultaConductor().CargarFicha(CodConductor);

            this.TxtCodConductor.Text = Convert.ToString(this.CodConductor);
            this.TxtDescConductor.Text = conductor.NOMBRE;

            // A read date equal to DateTime.MinValue is taken to mean the manual is still unread,
            // so the date and time fields are cleared.
            if (manual.FECHA_LEIDO == DateTime.MinValue)
            {
                _estado = "INSERT";

                this.dateEditFecha.Text = string.Empty;
                this.dateEditHora.Text = string.Empty;

                this.Size = sizeSinFirma;
            }
            else
            {
                _estado = "UPDATE";

                this.dateEditFecha.DateTime = manual.FECHA_LEIDO;
                this.dateEditHora.DateTime = manual.FECHA_LEIDO;

                this.TxtDatos.Text = manual.DATOS;

                // The size is reset first, so a reload keeps the small window unless the record
                // has a signature.
                this.Size = sizeSinFirma;

                if (manual.FIRMA != null)
                {
                    this.Size = sizeConFirma;
                    this.labelControl5.Visible = true;
                    this.LblFirma.Visible = true;
                    this.LblFirma.Image = manual.FIRMA;
                    this.LblFirma.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                }
            }
        }

        private void BtLeido_Click(object sender, EventArgs e)
        {
            ConductorManual manual = new ConductorManual();
            manual.COD_CONDUCTOR = CodConductor;
            manual.COD_EMPRESA = CodEmpresa;
            manual.COD_MANUAL = CodManual;
            manual.FECHA_LEIDO = DateTime.Now;
            // DATOS holds three lines: the MAC, the translated computer label with the PC name,
            // and the translated user label with the logged-in user.
            manual.DATOS = string.Format("" +
                "MAC: " + Globals.MaquinaMac + Environment.NewLine +
                Utilidades.Traducir("tEquipo") + ": " + Globals.MaquinaNombrePC + Environment.NewLine +
                Utilidades.Traducir("tUsuario") + ": " + Globals.LoggedUser + "");

            int response = manual.Insert();

            // A result of -1 from Insert is treated as failure. Any other value reloads the form
            // so it shows the stored date, data and signature.
            if (response == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                Uc_MessageBox.Alert("tLeido", "MManualmarcadoComoLeido", Uc_MessageBox.Tipo.Info);

                CargarDatos();
            }
        }
    }
}
