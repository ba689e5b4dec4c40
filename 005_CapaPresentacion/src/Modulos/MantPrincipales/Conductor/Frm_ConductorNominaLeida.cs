/*
 * Shows whether a driver has read a payroll record. On load, CargarDatos fetches the read record
 * and the driver by the two keys passed to the constructor, fills the locked fields, and sizes the
 * window to show a signature image when one exists. Init must run before Load because it builds
 * and styles the controls. BtLeido_Click inserts a read record stamped with the current time,
 * machine and user, then reloads through CargarDatos.
 */
namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    #region Using

    using System;
    using Capa_Negocio;
    using UserControls;
    using Utiles;
    using DevExpress.XtraEditors;
    using System.Drawing;

    #endregion

    public partial class Frm_ConductorNominaLeida : DevExpress.XtraEditors.XtraForm
    {
        #region Propiedades de Clase

        /// <summary>
        /// The buttons are anchored bottom-right, so the 226-pixel height moves them up over the
        /// signature area (picture at y=191). The 491-pixel height leaves room for the 225-pixel
        /// picture.
        /// </summary>
        Size sizeSinFirma = new Size(470, 226);
        Size sizeConFirma = new Size(470, 491);
        private Int32 CodConductor;
        private Int32 IdRegistro;
        private string _estado;
        #endregion

        #region Constructor

        /// <summary>
        /// Both keys are kept so that loading and inserting address the same record.
        /// </summary>
        public Frm_ConductorNominaLeida(Int32 cod_conductor, Int32 id_registro)
        {
            CodConductor = cod_conductor;
            IdRegistro = id_registro;
            Init();
        }

        #endregion

        #region Metodos

        private void Init()
        {
            // This must come first, because every call below works on controls that it creates.
            InitializeComponent();
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.Text = Utilidades.Traducir("tNominaConductor");
            Utilidades.AplicarMascaraFecha(dateEditFecha);
            Utilidades.BloquearTxt(TxtCodConductor);
            Utilidades.BloquearTxt(TxtDescConductor);
            Utilidades.BloquearTxt(TxtDatos);
            Utilidades.BloquearTxt(dateEditFecha);
            Utilidades.BloquearTxt(dateEditHora);
            BtLeido.Visible = false;
        }

        #endregion

        #region Eventos

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_ConductorNominaLeida_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #endregion

        private void CargarDatos()
        {
            ConductorNominaLeido Oconductor_nomina = new ConsultaConductorNominaLeido().CargarFicha(CodConductor, IdRegistro);
            Conductor Oconductor = new ConsultaConductor().CargarFicha(CodConductor);
            TxtCodConductor.Text = Convert.ToString(CodConductor);
            TxtDescConductor.Text = Oconductor.NOMBRE;

            // DateTime.MinValue in FECHA_LEIDO means the record was never read, so the date and
            // time stay blank and the compact size is used.
            if (Oconductor_nomina.FECHA_LEIDO == DateTime.MinValue)
            {
                _estado = "INSERT";
                dateEditFecha.Text = string.Empty;
                dateEditHora.Text = string.Empty;
                this.Size = sizeSinFirma;
            }
            else
            {
                _estado = "UPDATE";
                // One timestamp feeds both editors; the time editor shows only HH:mm, so
                // 2024-03-05 14:05:30 appears as 14:05.
                dateEditFecha.DateTime = Oconductor_nomina.FECHA_LEIDO;
                dateEditHora.DateTime = Oconductor_nomina.FECHA_LEIDO;
                TxtDatos.Text = Oconductor_nomina.DATOS;
                this.Size = sizeSinFirma;

                // Only a non-null signature enlarges the window and shows the image, stretched
                // into the 225x225 box.
                if (Oconductor_nomina.FIRMA != null)
                {
                    this.Size = sizeConFirma;
                    labelControl5.Visible = true;
                    LblFirma.Visible = true;
                    LblFirma.Image = Oconductor_nomina.FIRMA;
                    LblFirma.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                }
            }
        }

        private void BtLeido_Click(object sender, EventArgs e)
        {
            ConductorNominaLeido Oconductor_nomina_leido = new ConductorNominaLeido();
            Oconductor_nomina_leido.COD_CONDUCTOR = CodConductor;
            Oconductor_nomina_leido.ID_REGISTRO = IdRegistro;
            Oconductor_nomina_leido.FECHA_LEIDO = DateTime.Now;
            // Builds three lines: the MAC address, the PC name under a translated label, and the
            // logged-in user under a translated label.
            Oconductor_nomina_leido.DATOS = string.Format("MAC: " + Globals.MaquinaMac + Environment.NewLine + Utilidades.Traducir("tEquipo") + ": " + Globals.MaquinaNombrePC + Environment.NewLine + Utilidades.Traducir("tUsuario") + ": " + Globals.LoggedUser);
            Int32 ret = Oconductor_nomina_leido.Insert();

            // A result of -1 means the insert failed. Any other value reloads the form so that it
            // shows the new timestamp and data.
            if (ret == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                Uc_MessageBox.Alert("tLeido", "MnominamarcadaComoLeida", Uc_MessageBox.Tipo.Info);
                CargarDatos();
            }
        }
    }
}
