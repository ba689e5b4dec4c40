/*
 * Shows whether a payroll record has been marked as read and lets it be marked. The constructor
 * stores the company and payroll codes and locks every data field. Load runs CargarDatos, which
 * reads the payroll, its read record and the driver. MarcarLeido inserts a new read record stamped
 * with this machine and user, then reloads so the screen shows the stored values.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Layout.Engine;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraBars.Docking2010;
using Capa_Presentacion.UserControls;
using System.Drawing;

namespace Capa_Presentacion.Modulos.Nominas
{
    public partial class Frm_Nomina_Leido : DevExpress.XtraEditors.XtraForm
    {
        public int CodEmpresa { get; set; }
        public int CodNomina { get; set; }
        private string _estado;
        /// <summary>
        /// Both sizes share the same width. Only the height changes, so the signature picture stays
        /// out of view until a stored signature exists.
        /// </summary>
        private Size _sizeSinFirma = new Size(470, 226); // Tamaño inicial
        private Size _sizeConFirma = new Size(470, 491); // Tamaño con firma
        public Frm_Nomina_Leido(int codEmpresa, int codNomina)
        {
            // The controls must exist before the language and focus helpers are applied to the
            // form.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodEmpresa = codEmpresa;
            this.CodNomina = codNomina;

            Utilidades.AplicarMascaraFecha(dateEditFecha);
            Utilidades.BloquearTxt(this.TxtCodConductor);
            Utilidades.BloquearTxt(this.TxtDescConductor);
            Utilidades.BloquearTxt(this.TxtDatos);
            Utilidades.BloquearTxt(this.dateEditFecha);
            Utilidades.BloquearTxt(this.dateEditHora);
            // The mark-as-read button starts hidden. Nothing in this class makes it visible again.
            this.BtLeido.Visible = false;
        }

        private void CargarDatos()
        {
            var dtNomina = new ConsultaNomina().CargarFicha(CodEmpresa, CodNomina);
            var dtLeido = new ConsultaNominaLeido().CargarFicha(CodEmpresa, CodNomina);
            // The driver lookup uses the COD_CONDUCTOR from the payroll record, so the payroll
            // must load first.
            var dtNominaConductor = new ConsultaConductor().CargarFicha(dtNomina.COD_CONDUCTOR);

            TxtCodConductor.Text = Convert.ToString(dtNomina.COD_CONDUCTOR);
            TxtDescConductor.Text = dtNominaConductor.NOMBRE;

            // A FECHA_LEIDO of DateTime.MinValue is treated as "never read", so the fields are
            // left empty.
            if (dtLeido.FECHA_LEIDO == DateTime.MinValue)
            {
                _estado = "INSERT";
                dateEditFecha.Text = string.Empty;
                dateEditHora.Text = string.Empty;
                Size = _sizeSinFirma;
            }
            else
            {
                _estado = "UPDATE";
                dateEditFecha.DateTime = dtLeido.FECHA_LEIDO;
                // Both editors get the same timestamp. The time editor displays it with the
                // designer's HH:mm format, so a read at 14:05:30 shows as 14:05.
                dateEditHora.DateTime = dtLeido.FECHA_LEIDO;
                TxtDatos.Text = dtLeido.DATOS;

                // The smaller size is set first, so a record without a signature keeps the short
                // form.
                this.Size = _sizeSinFirma; // Tamaño sin firma por defecto

                if (dtLeido.FIRMA != null)
                {
                    this.Size = _sizeConFirma; // Tamaño con firma
                    labelControl5.Visible = true;
                    LblFirma.Visible = true;
                    LblFirma.Image = dtLeido.FIRMA;
                    LblFirma.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                }
            }
        }

        private void MarcarLeido()
        {
            NominaLeido nominaLeido = new NominaLeido();

            nominaLeido.COD_EMPRESA = this.CodEmpresa;
            nominaLeido.COD_NOMINA = this.CodNomina;
            nominaLeido.FECHA_LEIDO = DateTime.Now;
            // The read record holds the current time plus three text lines: the MAC, the
            // translated machine label with the PC name, and the translated user label with the
            // logged user.
            nominaLeido.DATOS = "MAC: " + Globals.MaquinaMac + Environment.NewLine +
                                Utilidades.Traducir("tEquipo") + ": " + Globals.MaquinaNombrePC + Environment.NewLine +
                                Utilidades.Traducir("tUsuario") + ": " + Globals.LoggedUser;

            int r = nominaLeido.Insert();

            // Insert returning -1 is the failure signal. Any other value counts as success and
            // triggers a reload from the database.
            if (r == -1)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tLeido", "MnominamarcadaComoLeida", Uc_MessageBox.Tipo.Info);
                CargarDatos();
            }

        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_Nomina_Leido_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtLeido_Click(object sender, EventArgs e)
        {
            MarcarLeido();
        }
    }
}
