/*
 * Read-only notice that lists the given invoices in a non-editable grid under a message built from
 * a translated text plus the chosen invoice date. It exposes no result to the caller.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Facturacion
{
    /// <summary>
    /// Aviso informativo de la generación: facturas de la serie con fecha posterior a la fecha de
    /// factura elegida. Solo informa; la facturación sigue.
    /// </summary>
    public class Frm_Facturacion_FacturasConFechaPosterior : XtraForm
    {
        private LabelControl LblAviso;
        private GridControl GridFacturas;
        private GridView gvFacturas;
        private SimpleButton BtAceptar;

        public Frm_Facturacion_FacturasConFechaPosterior(DataTable dtFacturas, DateTime FechaFactura)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // LblAviso carries no Tag and gets its text only here: the translated key, a space,
            // then FechaFactura formatted by Utilidades.FechaToString.
            LblAviso.Text = Utilidades.Traducir("MExistenFacturasConFechaPosteriorA") + " " + Utilidades.FechaToString(FechaFactura);
            GridFacturas.DataSource = dtFacturas;
        }

        private void InitializeComponent()
        {
            this.LblAviso = new LabelControl();
            this.GridFacturas = new GridControl();
            this.gvFacturas = new GridView();
            this.BtAceptar = new SimpleButton();
            this.SuspendLayout();
            this.LblAviso.Location = new System.Drawing.Point(12, 12);
            this.LblAviso.Name = "LblAviso";
            this.GridFacturas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridFacturas.Location = new System.Drawing.Point(12, 36);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.Size = new System.Drawing.Size(576, 300);
            this.gvFacturas.OptionsBehavior.Editable = false;
            this.BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAceptar.Location = new System.Drawing.Point(498, 344);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblAviso, this.GridFacturas, this.BtAceptar });
            this.Name = "Frm_Facturacion_FacturasConFechaPosterior";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAtencion";
            this.Text = "Atención";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
