/*
 * Shows the given client table in a non-editable grid and returns the user's choice through
 * Continuar, which the caller reads after the form closes. The grid binds straight to the
 * DataTable, so its columns are whatever that table holds.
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
    /// Aviso de la generación: clientes españoles con CIF/NIF/NIE incorrecto. Continuar queda a
    /// true solo si el usuario decide seguir facturando; cerrar de otro modo detiene la generación.
    /// </summary>
    public class Frm_Facturacion_ClientesConCifNifNieIncorrecto : XtraForm
    {
        /// <summary>
        /// False by default, so closing with the window's own close button counts as cancel.
        /// </summary>
        public bool Continuar = false;

        private LabelControl LblAviso;
        private GridControl GridClientes;
        private GridView gvClientes;
        private SimpleButton BtContinuar;
        private SimpleButton BtCancelar;

        public Frm_Facturacion_ClientesConCifNifNieIncorrecto(DataTable dtClientes)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            GridClientes.DataSource = dtClientes;
        }

        private void InitializeComponent()
        {
            this.LblAviso = new LabelControl();
            this.GridClientes = new GridControl();
            this.gvClientes = new GridView();
            this.BtContinuar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.SuspendLayout();
            this.LblAviso.Location = new System.Drawing.Point(12, 12);
            this.LblAviso.Name = "LblAviso";
            this.LblAviso.Tag = "MClientesConCifNifNieIncorrecto";
            this.LblAviso.Text = "Clientes con CIF/NIF/NIE incorrecto";
            this.GridClientes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridClientes.Location = new System.Drawing.Point(12, 36);
            this.GridClientes.MainView = this.gvClientes;
            this.GridClientes.Name = "GridClientes";
            this.GridClientes.Size = new System.Drawing.Size(576, 300);
            this.gvClientes.OptionsBehavior.Editable = false;
            this.BtContinuar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtContinuar.Location = new System.Drawing.Point(398, 344);
            this.BtContinuar.Name = "BtContinuar";
            this.BtContinuar.Size = new System.Drawing.Size(90, 26);
            this.BtContinuar.Tag = "tContinuar";
            this.BtContinuar.Text = "Continuar";
            this.BtContinuar.Click += new System.EventHandler(this.BtContinuar_Click);
            this.BtCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtCancelar.Location = new System.Drawing.Point(498, 344);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 26);
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "Cancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblAviso, this.GridClientes, this.BtContinuar, this.BtCancelar });
            this.Name = "Frm_Facturacion_ClientesConCifNifNieIncorrecto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAtencion";
            this.Text = "Atención";
            this.ResumeLayout(false);
        }

        private void BtContinuar_Click(object sender, EventArgs e)
        {
            Continuar = true;
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Continuar = false;
            this.Close();
        }
    }
}
