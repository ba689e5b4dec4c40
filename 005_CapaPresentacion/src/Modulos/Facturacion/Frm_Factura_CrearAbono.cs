/*
 * Loads the invoice once in the constructor, then on Aceptar checks that the chosen ejercicio and
 * serie exist for that invoice's company before asking the invoice to create its credit note. The
 * caller reads COD_FACTURA_ABONO after the dialog closes to tell whether a credit note was made.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Facturacion
{
    /// <summary>
    /// Crea la factura de abono de una factura (FacturaCabecera.CrearAbono) con la fecha, el
    /// ejercicio y la serie de abonos indicados. COD_FACTURA_ABONO queda vacío si no se crea.
    /// </summary>
    public class Frm_Factura_CrearAbono : XtraForm
    {
        /// <summary>
        /// Only assigned in BtAceptar_Click. It stays empty on cancel or when the series check
        /// fails, so a non-empty value is the only sign of success.
        /// </summary>
        public string COD_FACTURA_ABONO = string.Empty;
        private readonly FacturaCabecera objFactura;

        private LabelControl LblFecha;
        private LabelControl LblEjercicio;
        private LabelControl LblSerie;
        private DateEdit TxtFechaAbono;
        private SpinEdit TxtEjercicio;
        private SpinEdit TxtSerie;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        public Frm_Factura_CrearAbono(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaAbono);
            // BtAceptar_Click takes COD_EMPRESA from this loaded object. The SERIE argument only
            // locates the invoice and is not copied into TxtSerie.
            objFactura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            TxtFechaAbono.DateTime = DateTime.Today;
            // Only the ejercicio is prefilled, with the current year. TxtSerie keeps its control
            // default within 0 to 999.
            TxtEjercicio.Value = DateTime.Today.Year;
        }

        private void InitializeComponent()
        {
            this.LblFecha = new LabelControl();
            this.LblEjercicio = new LabelControl();
            this.LblSerie = new LabelControl();
            this.TxtFechaAbono = new DateEdit();
            this.TxtEjercicio = new SpinEdit();
            this.TxtSerie = new SpinEdit();
            this.BtAceptar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.SuspendLayout();
            this.LblFecha.Location = new System.Drawing.Point(12, 15);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Tag = "tFecha";
            this.LblFecha.Text = "Fecha";
            this.TxtFechaAbono.Location = new System.Drawing.Point(100, 12);
            this.TxtFechaAbono.Name = "TxtFechaAbono";
            this.TxtFechaAbono.Size = new System.Drawing.Size(100, 20);
            this.LblEjercicio.Location = new System.Drawing.Point(12, 41);
            this.LblEjercicio.Name = "LblEjercicio";
            this.LblEjercicio.Tag = "tEjercicio";
            this.LblEjercicio.Text = "Ejercicio";
            this.TxtEjercicio.Location = new System.Drawing.Point(100, 38);
            this.TxtEjercicio.Name = "TxtEjercicio";
            this.TxtEjercicio.Properties.MinValue = 1900;
            this.TxtEjercicio.Properties.MaxValue = 2999;
            this.TxtEjercicio.Size = new System.Drawing.Size(100, 20);
            this.LblSerie.Location = new System.Drawing.Point(12, 67);
            this.LblSerie.Name = "LblSerie";
            this.LblSerie.Tag = "tSerie";
            this.LblSerie.Text = "Serie";
            this.TxtSerie.Location = new System.Drawing.Point(100, 64);
            this.TxtSerie.Name = "TxtSerie";
            this.TxtSerie.Properties.MinValue = 0;
            this.TxtSerie.Properties.MaxValue = 999;
            this.TxtSerie.Size = new System.Drawing.Size(100, 20);
            this.BtAceptar.Location = new System.Drawing.Point(20, 98);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.BtCancelar.Location = new System.Drawing.Point(120, 98);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 26);
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "Cancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.ClientSize = new System.Drawing.Size(225, 136);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblFecha, this.TxtFechaAbono, this.LblEjercicio, this.TxtEjercicio, this.LblSerie, this.TxtSerie, this.BtAceptar, this.BtCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_Factura_CrearAbono";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tRealizarAbono";
            this.Text = "Abono";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // SpinEdit values are decimals. The ranges set in InitializeComponent (1900 to 2999
            // and 0 to 999) keep them well inside int.
            int Ejercicio = Convert.ToInt32(TxtEjercicio.Value);
            int Serie = Convert.ToInt32(TxtSerie.Value);
            // The check runs before CrearAbono is called, so on a miss this form creates nothing
            // and stays open.
            if (!new ConsultaEmpresaSerieFactura().Existe(objFactura.COD_EMPRESA, Ejercicio, Serie))
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            COD_FACTURA_ABONO = objFactura.CrearAbono(TxtFechaAbono.DateTime, Serie, Ejercicio, string.Empty);
            if (COD_FACTURA_ABONO == string.Empty)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlCrearAbono", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Reached only with a non-empty code, so after either error the form stays open for
            // another try.
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
