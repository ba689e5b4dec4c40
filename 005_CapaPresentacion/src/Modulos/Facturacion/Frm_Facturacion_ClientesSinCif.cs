/*
 * Read-only notice that binds the given client table to a non-editable grid and offers only
 * Aceptar to close. It exposes no result, so the caller cannot learn how it was closed.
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
    /// Aviso de la prefacturación: clientes a facturar sin CIF/NIF (Facturacion.PrefacturaClientesSinCif).
    /// </summary>
    public class Frm_Facturacion_ClientesSinCif : XtraForm
    {
        private LabelControl LblAviso;
        private GridControl GridClientes;
        private GridView gvClientes;
        private SimpleButton BtAceptar;

        public Frm_Facturacion_ClientesSinCif(DataTable dtClientes)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // The columns come from the table as given; no column layout is set here.
            GridClientes.DataSource = dtClientes;
        }

        private void InitializeComponent()
        {
            this.LblAviso = new LabelControl();
            this.GridClientes = new GridControl();
            this.gvClientes = new GridView();
            this.BtAceptar = new SimpleButton();
            this.SuspendLayout();
            this.LblAviso.Location = new System.Drawing.Point(12, 12);
            this.LblAviso.Name = "LblAviso";
            this.LblAviso.Tag = "MClientesSinCif";
            this.LblAviso.Text = "Clientes sin CIF";
            this.GridClientes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridClientes.Location = new System.Drawing.Point(12, 36);
            this.GridClientes.MainView = this.gvClientes;
            this.GridClientes.Name = "GridClientes";
            this.GridClientes.Size = new System.Drawing.Size(576, 300);
            this.gvClientes.OptionsBehavior.Editable = false;
            this.BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAceptar.Location = new System.Drawing.Point(498, 344);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblAviso, this.GridClientes, this.BtAceptar });
            this.Name = "Frm_Facturacion_ClientesSinCif";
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
