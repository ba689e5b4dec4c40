/*
 * Runs the SQL typed in TxtQuery through Capa_Negocio.InterfaceSQL. CONSULTA binds the returned
 * table to the grid, and EJECUTA shows the command's integer result and the layer's return message
 * as text. Both handlers show a waiting form, switch tabs and clear old output before calling.
 */
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_EjecucionSQL : DevExpress.XtraEditors.XtraForm
    {
        public Frm_EjecucionSQL()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
            // Columns keep their own widths instead of being squeezed to fit, so wide results
            // scroll horizontally.
            gvResultados.OptionsView.ColumnAutoWidth = false;
        }

        private void Limpiar()
        {
            GridResultados.DataSource = null;
            // Columns are removed so the next bound table builds its own rather than reusing the
            // previous query's.
            gvResultados.Columns.Clear();
            TxtResultados.Text = string.Empty;
        }

        private void BtConsultar_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            TabControl.SelectedTabPage = TabConsulta;
            Limpiar();
            System.Data.DataTable dt = Capa_Negocio.InterfaceSQL.EjecutarConsultaSQL(TxtQuery.Text);
            GridResultados.DataSource = dt;
            // The row count goes to the EJECUTA tab's text box, not the tab just selected.
            TxtResultados.Text = "[" + dt.Rows.Count.ToString() + "] Rows";
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
        }

        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            TabControl.SelectedTabPage = TabEjecuta;
            Limpiar();
            int result = Capa_Negocio.InterfaceSQL.EjecutarComandoSQL(TxtQuery.Text);
            TxtResultados.Text = "[" + result.ToString() + "] Result" + Environment.NewLine + "---------------------------" + Environment.NewLine;
            TxtResultados.Text += Capa_Negocio.InterfaceSQL.MensajeRetornoSQL;
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
        }
    }
}
