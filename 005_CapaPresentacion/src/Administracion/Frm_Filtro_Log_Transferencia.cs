/*
 * Collects filter values for a transfer log view and turns the non-empty ones into named
 * stored-procedure parameters. It opens the grid form with those parameters and the chosen
 * grouping while a wait form is shown, then closes itself.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO.Compression;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Capa_Negocio;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_Filtro_Log_Transferencia : DevExpress.XtraEditors.XtraForm
    {
        #region DECLARACIÓN VARIABLES
        /// <summary>
        /// Keyed by parameter name; it is rebuilt on each Mostrar click and then handed by
        /// reference to the grid form.
        /// </summary>
        public Dictionary<string, ParamProcedimiento> Filtros = new Dictionary<string, ParamProcedimiento>();
        private SplashScreenManager splashScreenManager1;
        #endregion
        public Frm_Filtro_Log_Transferencia()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }

        #region EVENTOS
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            this.TxtCompany.Text = "";
            // Clearing the date text makes MontarWhere leave those parameters out on the next
            // click.
            this.TxtFechaIni.Text = "";
            this.TxtFechaFin.Text = "";
        }
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Must run before the grid form is built, because the grid is given this dictionary
            // afterwards.
            MontarWhere();
            #region LOADING FORMULARIO
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption(Utiles.Utilidades.Traducir("tCargando"));
            splashScreenManager1.SetWaitFormDescription(Utiles.Utilidades.Traducir("tPorFavorEspere"));
            #endregion

            // Holds either DIAS or MESES, the values of the two radio items; MESES is the initial
            // selection.
            string TipoVisualizacion = this.RadioTipoVisualizacion.EditValue.ToString();

            Frm_Log_Transferencia_Grid Frm_Log_Transferencia = new Frm_Log_Transferencia_Grid(TipoVisualizacion);
            // The grid opens as an MDI child of whatever form owns this dialog.
            Frm_Log_Transferencia.MdiParent = this.Owner;
            Frm_Log_Transferencia.Filtros = this.Filtros;
            Frm_Log_Transferencia.Show();
            splashScreenManager1.CloseWaitForm();
            this.Close();

        }
        #endregion

        #region METODOS
        private void MontarWhere()
        {
            this.Filtros.Clear();
            // A parameter is added only when its field has text, so an empty form gives an empty
            // dictionary; the dates use the editor's DateTime value.
            if (this.TxtCompany.Text.Length > 0)
                this.Filtros.Add("COD_EMP", new ParamProcedimiento("COD_EMP", System.Data.SqlDbType.VarChar, this.TxtCompany.Text));
            if (this.TxtFechaIni.Text.Length > 0)
                this.Filtros.Add("PERIODO_INI", new ParamProcedimiento("PERIODO_INI", System.Data.SqlDbType.DateTime, this.TxtFechaIni.DateTime));
            if (this.TxtFechaFin.Text.Length > 0)
                this.Filtros.Add("PERIODO_FIN", new ParamProcedimiento("PERIODO_FIN", System.Data.SqlDbType.DateTime, this.TxtFechaFin.DateTime));
        }
        #endregion
    }
}
