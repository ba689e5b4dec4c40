/*
 * Shows, read-only, whether a driver has read a given document. The constructor stores the driver
 * and document codes, Init builds and locks the controls, and the Load handler fills them from two
 * business-layer lookups. When a read date exists, the form shows that date and time, the text and
 * the signature; otherwise it clears the date fields and hides the print button. Printing opens a
 * report dialog and then reloads the data.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    /// <summary>
    /// VER INFORMACIÓN LEIDO POR EL CONDUCTOR
    /// </summary>
    public partial class Frm_ConductorDocumentoLeido : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both codes are set once in the constructor and are used by every lookup and by the print
        /// call.
        /// </summary>
        private Int32 COD_CONDUCTOR;
        private Int32 COD_DOCUMENTO;

        public Frm_ConductorDocumentoLeido(Int32 COD_CONDUCTOR , Int32 COD_DOCUMENTO)
        {
            this.COD_CONDUCTOR = COD_CONDUCTOR;
            this.COD_DOCUMENTO = COD_DOCUMENTO;
            Init();
        }
        private void Init()
        {
            // This must come first, because it creates the controls that the following calls
            // translate, style and lock.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtCodConductor);
            Utilidades.BloquearTxt(TxtDescConductor);
            Utilidades.BloquearTxt(TxtDatos);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtHora);
            Utilidades.AplicarMascaraFecha(TxtFecha);
        }

        private void Frm_ConductorDocumentoLeido_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        /// <summary>
        /// CARGA DATOS
        /// </summary>
        private void CargarDatos()
        {
            ConductorDocumentoLeido Reg = new ConsultaConductorDocumentoLeido().CargarFicha(this.COD_CONDUCTOR , this.COD_DOCUMENTO);
            Capa_Negocio.Conductor Conductor = new ConsultaConductor().CargarFicha(this.COD_CONDUCTOR);

            TxtCodConductor.EditValue = Convert.ToString(this.COD_CONDUCTOR);
            TxtDescConductor.EditValue = Conductor.NOMBRE;

            // DateTime.MinValue means the document has not been read, so the text and signature
            // are left unfilled and printing is not offered.
            if (Reg.FECHA_LEIDO == DateTime.MinValue) { 
                TxtFecha.Text = string.Empty;
                TxtHora.Text = string.Empty;
                BtImprimir.Visible = false;
            }
            else
            {  
                TxtFecha.DateTime = Reg.FECHA_LEIDO;
                TxtHora.DateTime = Reg.FECHA_LEIDO;
                TxtDatos.EditValue = Reg.DATOS;
                ImgFirma.Image = Reg.FIRMA;
                // Stretch makes the signature fill the 225x225 box whatever the image's own size.
                ImgFirma.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            }

        }

        /// <summary>
        /// IMPRIMIR
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            var PathReport = new Impresion().ImprimirDocumentoConductorLeido(this.COD_CONDUCTOR , this.COD_DOCUMENTO);
            var fr = new Frm_Report(PathReport);
            fr.ShowDialog();
            // Reloads after the report dialog closes, so the form shows the currently stored
            // values.
            CargarDatos();
        }

        /// <summary>
        /// CERRAR
        /// </summary>
        private void BtCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
