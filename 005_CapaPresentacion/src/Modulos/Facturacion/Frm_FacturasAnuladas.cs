/*
 * Loads one deleted invoice record by its key plus ID_REGISTRO and turns it into name/value rows.
 * Every column of that record is then shown as its own line in a read-only grid.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Facturacion
{
    /// <summary>
    /// Ficha de solo lectura de una factura anulada (FACTURA_CABECERA_BORRADO): un campo por fila.
    /// </summary>
    public class Frm_FacturasAnuladas : XtraForm
    {
        private GridControl GridFicha;
        private GridView gvFicha;
        private SimpleButton BtCerrar;

        public Frm_FacturasAnuladas(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_REGISTRO)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Runs after AplicarIdiomaFormulario, so the title becomes the current text followed
            // by the invoice code.
            this.Text = this.Text + " " + COD_FACTURA;
            DataTable dtFicha = new ConsultaFacturaCabeceraBorrado().ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, ID_REGISTRO);
            GridFicha.DataSource = CamposYValores(dtFicha);
        }

        /// <summary>
        /// Una fila (CAMPO, VALOR) por columna del primer registro; vacía si no hay registro.
        /// </summary>
        internal static DataTable CamposYValores(DataTable dtFicha)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CAMPO", typeof(string));
            dt.Columns.Add("VALOR", typeof(string));
            // With no record the two empty columns are returned, so the grid still shows its
            // headers and Rows[0] is never read.
            if (dtFicha.Rows.Count == 0) return dt;
            // Only the first row is read. For example, columns COD_FACTURA and SERIE holding F1
            // and A give rows (COD_FACTURA, F1) and (SERIE, A). Convert.ToString turns DBNull into
            // an empty string.
            foreach (DataColumn c in dtFicha.Columns)
                dt.Rows.Add(c.ColumnName, Convert.ToString(dtFicha.Rows[0][c]));
            return dt;
        }

        private void InitializeComponent()
        {
            this.GridFicha = new GridControl();
            this.gvFicha = new GridView();
            this.BtCerrar = new SimpleButton();
            this.SuspendLayout();
            this.GridFicha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridFicha.Location = new System.Drawing.Point(12, 12);
            this.GridFicha.MainView = this.gvFicha;
            this.GridFicha.Name = "GridFicha";
            this.GridFicha.Size = new System.Drawing.Size(476, 424);
            this.gvFicha.OptionsBehavior.Editable = false;
            this.BtCerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtCerrar.Location = new System.Drawing.Point(398, 444);
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(90, 26);
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "Cerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            this.ClientSize = new System.Drawing.Size(500, 480);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.GridFicha, this.BtCerrar });
            this.Name = "Frm_FacturasAnuladas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFacturasAnuladas";
            this.Text = "Factura anulada";
            this.ResumeLayout(false);
        }

        private void BtCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
