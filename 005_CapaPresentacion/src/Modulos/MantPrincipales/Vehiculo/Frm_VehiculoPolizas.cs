/*
 * Shows a read-only list of every vehicle's insurance policy, loaded once when the form is built.
 * There is no refresh, so new data only appears when the form is opened again.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    /// <summary>
    /// Pólizas de seguro de los vehículos (ConsultaVehiculo.ConsultaPolizas).
    /// </summary>
    public class Frm_VehiculoPolizas : XtraForm
    {
        private GridControl GridPolizas;
        private GridView gvPolizas;

        public Frm_VehiculoPolizas()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Each field name must match a column of the ConsultaPolizas result exactly, or that
            // column stays empty. The fourth argument fixes the display order and the fifth the
            // width.
            Utilidades.AnadirColumna(gvPolizas, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 0, 50);
            Utilidades.AnadirColumna(gvPolizas, "MATRICULA", Utilidades.Traducir("tMatricula"), 1, 80);
            Utilidades.AnadirColumna(gvPolizas, "NOMBRE", Utilidades.Traducir("tCompania"), 2, 150);
            Utilidades.AnadirColumna(gvPolizas, "POLIZA_SEGURO", Utilidades.Traducir("tPoliza"), 3, 100);
            Utilidades.AnadirColumnaFecha(gvPolizas, "FECHA_FINAL_SEGURO", Utilidades.Traducir("tFechaFinal"), 4, 80);
            Utilidades.AnadirColumna(gvPolizas, "TIPO_SEGURO", Utilidades.Traducir("tTipo"), 5, 100);
            Utilidades.AnadirColumnaImporte(gvPolizas, "IMPORTE", Utilidades.Traducir("tImporte"), 6, 80, true);
            // The columns are added before binding, so the grid keeps this layout instead of
            // building one from the data.
            GridPolizas.DataSource = new ConsultaVehiculo().ConsultaPolizas();
        }

        private void InitializeComponent()
        {
            this.GridPolizas = new GridControl();
            this.gvPolizas = new GridView();
            this.SuspendLayout();
            this.GridPolizas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPolizas.MainView = this.gvPolizas;
            this.GridPolizas.Name = "GridPolizas";
            this.gvPolizas.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.GridPolizas);
            this.Name = "Frm_VehiculoPolizas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tPolizas";
            this.Text = "Pólizas";
            this.ResumeLayout(false);
        }
    }
}
