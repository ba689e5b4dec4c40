/*
 * Grid of suppliers with their expense per quarter (T1 to T4) and total for a chosen fiscal year,
 * taken from ConsultaGasto.Empresas347PorCliente. The constructor defaults the year to the
 * previous one and defines the columns. The Shown event runs the same search handler as the
 * button, so the grid is already filled when the form opens. Export hands the grid and the form
 * title to Frm_Exportar.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Gastos
{
    /// <summary>
    /// Modelo 347 de gastos: proveedores de la empresa activa con su gasto por trimestre en el
    /// ejercicio elegido (ConsultaGasto.Empresas347PorCliente). Por defecto el ejercicio anterior.
    /// </summary>
    public class Frm_Gasto_Documento347 : XtraForm
    {
        private LabelControl LblEjercicio;
        private SpinEdit TxtEjercicio;
        private SimpleButton BtBuscar;
        private GridControl GridProveedores;
        private GridView gvProveedores;
        private SimpleButton BtExportar;

        public Frm_Gasto_Documento347()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Defaults to the calendar year before today's, which must stay within the 1900 to
            // 2999 range of the spin box.
            TxtEjercicio.Value = DateTime.Now.Year - 1;

            // Columns bind by field name, so these names must match the fields returned by
            // Empresas347PorCliente; the indices 0 to 7 set the order.
            Utilidades.AnadirColumna(gvProveedores, "COD_PROVEEDOR", string.Empty, 0, 1, false);
            Utilidades.AnadirColumna(gvProveedores, "NIF", Utilidades.Traducir("tCIF"), 1, 100);
            Utilidades.AnadirColumna(gvProveedores, "NOMBRE", Utilidades.Traducir("tProveedor"), 2, 200);
            Utilidades.AnadirColumnaImporte(gvProveedores, "T1", Utilidades.Traducir("tTrimestre1"), 3, 100);
            Utilidades.AnadirColumnaImporte(gvProveedores, "T2", Utilidades.Traducir("tTrimestre2"), 4, 100);
            Utilidades.AnadirColumnaImporte(gvProveedores, "T3", Utilidades.Traducir("tTrimestre3"), 5, 100);
            Utilidades.AnadirColumnaImporte(gvProveedores, "T4", Utilidades.Traducir("tTrimestre4"), 6, 100);
            Utilidades.AnadirColumnaImporte(gvProveedores, "TOTAL", Utilidades.Traducir("tTotal"), 7, 100);
        }

        private void InitializeComponent()
        {
            this.LblEjercicio = new LabelControl();
            this.TxtEjercicio = new SpinEdit();
            this.BtBuscar = new SimpleButton();
            this.GridProveedores = new GridControl();
            this.gvProveedores = new GridView();
            this.BtExportar = new SimpleButton();
            this.SuspendLayout();
            this.LblEjercicio.Location = new System.Drawing.Point(12, 15);
            this.LblEjercicio.Name = "LblEjercicio";
            this.LblEjercicio.Tag = "tEjercicio";
            this.LblEjercicio.Text = "Ejercicio";
            this.TxtEjercicio.Location = new System.Drawing.Point(90, 12);
            this.TxtEjercicio.Name = "TxtEjercicio";
            this.TxtEjercicio.Properties.MinValue = 1900;
            this.TxtEjercicio.Properties.MaxValue = 2999;
            this.TxtEjercicio.Size = new System.Drawing.Size(80, 20);
            this.BtBuscar.Location = new System.Drawing.Point(185, 9);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(90, 26);
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "Buscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            this.GridProveedores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridProveedores.Location = new System.Drawing.Point(12, 45);
            this.GridProveedores.MainView = this.gvProveedores;
            this.GridProveedores.Name = "GridProveedores";
            this.GridProveedores.Size = new System.Drawing.Size(776, 411);
            this.gvProveedores.OptionsBehavior.Editable = false;
            this.BtExportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtExportar.Location = new System.Drawing.Point(698, 464);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(90, 26);
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "Exportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblEjercicio, this.TxtEjercicio, this.BtBuscar, this.GridProveedores, this.BtExportar });
            this.Name = "Frm_Gasto_Documento347";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDocumento347";
            this.Text = "Documento 347";
            this.Shown += new System.EventHandler(this.BtBuscar_Click);
            this.ResumeLayout(false);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            // The spin value is converted to an int year, and each search replaces the grid's data
            // source entirely.
            GridProveedores.DataSource = new ConsultaGasto().Empresas347PorCliente(Convert.ToInt32(TxtEjercicio.Value));
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Exports whatever the grid currently shows, so changing the year without searching
            // again exports the previous results.
            Frm_Exportar frm = new Frm_Exportar(GridProveedores, this.Text);
            frm.ShowDialog();
        }
    }
}
