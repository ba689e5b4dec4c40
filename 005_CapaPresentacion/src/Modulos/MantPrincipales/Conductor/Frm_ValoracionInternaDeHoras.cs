/*
 * Lets the user review the hours valuation of discretionary services and routes in a period and
 * edit it. Buscar binds the query's DataTable to the grid, and edits in the grid mark the rows
 * Modified. Grabar walks that table and sends each modified row to ServicioDiscrecional or
 * ServReiteracion, depending on TIPO. Only after every row saves does it accept the changes.
 * Searching again replaces the table, so unsaved edits are lost.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    /// <summary>
    /// Valoración interna de horas de los servicios discrecionales y rutas de un periodo
    /// (ConsultaVServUnificada.ConsultaValoracionDeHoras): se edita VALORACION_HORAS en el grid y
    /// Grabar guarda las filas cambiadas en cada servicio.
    /// </summary>
    public class Frm_ValoracionInternaDeHoras : XtraForm
    {
        private LabelControl LblFechaIni;
        private LabelControl LblFechaFin;
        private LabelControl LblConductor;
        private DateEdit TxtFechaIni;
        private DateEdit TxtFechaFin;
        private Uc_TextBox TxtCodConductor;
        private CheckEdit ChkDiscrecional;
        private CheckEdit ChkReiteracion;
        private SimpleButton BtBuscar;
        private SimpleButton BtGrabar;
        private GridControl GridValoracion;
        private GridView gvValoracion;

        public Frm_ValoracionInternaDeHoras()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = DateTime.Today;
            // Every column except FECHA_SALIDA and VALORACION_HORAS gets the two extra true flags.
            int pos = 0;
            Utilidades.AnadirColumna(gvValoracion, "TIPO", Utilidades.Traducir("tTipo"), pos++, 60, true, true);
            Utilidades.AnadirColumna(gvValoracion, "CODIGO_DISPLAY", Utilidades.Traducir("tCodigo"), pos++, 50, true, true);
            Utilidades.AnadirColumnaFecha(gvValoracion, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), pos++, 80);
            Utilidades.AnadirColumna(gvValoracion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), pos++, 200, true, true);
            Utilidades.AnadirColumna(gvValoracion, "CLIENTE", Utilidades.Traducir("tCliente"), pos++, 150, true, true);
            Utilidades.AnadirColumna(gvValoracion, "VEHICULO", Utilidades.Traducir("tVehiculo"), pos++, 100, true, true);
            Utilidades.AnadirColumna(gvValoracion, "CONDUCTOR", Utilidades.Traducir("tConductor"), pos++, 150, true, true);
            Utilidades.AnadirColumna(gvValoracion, "VALORACION_HORAS", Utilidades.Traducir("tValoracionHoras"), pos++, 80);
        }

        private void InitializeComponent()
        {
            this.LblFechaIni = new LabelControl();
            this.LblFechaFin = new LabelControl();
            this.LblConductor = new LabelControl();
            this.TxtFechaIni = new DateEdit();
            this.TxtFechaFin = new DateEdit();
            this.TxtCodConductor = new Uc_TextBox();
            this.ChkDiscrecional = new CheckEdit();
            this.ChkReiteracion = new CheckEdit();
            this.BtBuscar = new SimpleButton();
            this.BtGrabar = new SimpleButton();
            this.GridValoracion = new GridControl();
            this.gvValoracion = new GridView();
            this.SuspendLayout();
            this.LblFechaIni.Location = new System.Drawing.Point(12, 15);
            this.LblFechaIni.Name = "LblFechaIni";
            this.LblFechaIni.Tag = "tFechaInicio";
            this.LblFechaIni.Text = "Fecha inicio";
            this.TxtFechaIni.Location = new System.Drawing.Point(90, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.LblFechaFin.Location = new System.Drawing.Point(205, 15);
            this.LblFechaFin.Name = "LblFechaFin";
            this.LblFechaFin.Tag = "tFechaFin";
            this.LblFechaFin.Text = "Fecha fin";
            this.TxtFechaFin.Location = new System.Drawing.Point(270, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.LblConductor.Location = new System.Drawing.Point(385, 15);
            this.LblConductor.Name = "LblConductor";
            this.LblConductor.Tag = "tConductor";
            this.LblConductor.Text = "Conductor";
            this.TxtCodConductor.Location = new System.Drawing.Point(450, 12);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Size = new System.Drawing.Size(60, 20);
            this.ChkDiscrecional.EditValue = true;
            this.ChkDiscrecional.Location = new System.Drawing.Point(12, 40);
            this.ChkDiscrecional.Name = "ChkDiscrecional";
            this.ChkDiscrecional.Properties.Caption = "Discrecional";
            this.ChkDiscrecional.Size = new System.Drawing.Size(120, 20);
            this.ChkDiscrecional.Tag = "tDiscrecional";
            this.ChkReiteracion.EditValue = true;
            this.ChkReiteracion.Location = new System.Drawing.Point(140, 40);
            this.ChkReiteracion.Name = "ChkReiteracion";
            this.ChkReiteracion.Properties.Caption = "Rutas";
            this.ChkReiteracion.Size = new System.Drawing.Size(120, 20);
            this.ChkReiteracion.Tag = "tRutas";
            this.BtBuscar.Location = new System.Drawing.Point(525, 9);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(90, 26);
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "Buscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            this.BtGrabar.Location = new System.Drawing.Point(625, 9);
            this.BtGrabar.Name = "BtGrabar";
            this.BtGrabar.Size = new System.Drawing.Size(90, 26);
            this.BtGrabar.Tag = "tGrabar";
            this.BtGrabar.Text = "Grabar";
            this.BtGrabar.Click += new System.EventHandler(this.BtGrabar_Click);
            this.GridValoracion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridValoracion.Location = new System.Drawing.Point(12, 68);
            this.GridValoracion.MainView = this.gvValoracion;
            this.GridValoracion.Name = "GridValoracion";
            this.GridValoracion.Size = new System.Drawing.Size(976, 420);
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.LblFechaIni);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.LblFechaFin);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.LblConductor);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.ChkDiscrecional);
            this.Controls.Add(this.ChkReiteracion);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.BtGrabar);
            this.Controls.Add(this.GridValoracion);
            this.Name = "Frm_ValoracionInternaDeHoras";
            this.Tag = "tValoracionInternaDeHoras";
            this.Text = "Valoración interna de horas";
            this.ResumeLayout(false);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            int codConductor = 0;
            // Non-numeric or empty text leaves codConductor at 0.
            int.TryParse(TxtCodConductor.Text, out codConductor);
            GridValoracion.DataSource = new ConsultaVServUnificada().ConsultaValoracionDeHoras(TxtFechaIni.DateTime, TxtFechaFin.DateTime, codConductor, ChkDiscrecional.Checked, ChkReiteracion.Checked);
        }

        private void BtGrabar_Click(object sender, EventArgs e)
        {
            // Nothing is saved before a first search, because the grid then has no DataTable.
            DataTable dt = GridValoracion.DataSource as DataTable;
            if (dt == null) return;

            foreach (DataRow fila in dt.Rows)
            {
                // Rows the user did not change are skipped, so only edited valuations are written.
                if (fila.RowState != DataRowState.Modified) continue;

                object valor = fila["VALORACION_HORAS"];
                // A TimeSpan value is used as is, and null or empty becomes zero. Any other text
                // is parsed, so "7:30" becomes 7 hours 30 minutes.
                TimeSpan horas = valor is TimeSpan t ? t : (valor == DBNull.Value || Convert.ToString(valor) == string.Empty ? TimeSpan.Zero : TimeSpan.Parse(Convert.ToString(valor)));
                int resultado;
                // DISCRE rows are keyed by code and invoice series; every other TIPO is saved as a
                // route by its code alone.
                if (Convert.ToString(fila["TIPO"]) == "DISCRE")
                    resultado = new ServicioDiscrecional { COD_SERV_DISCRE = Convert.ToInt32(fila["CODIGO"]), SERIE_FACT = Convert.ToString(fila["SERIE_FACT"]), VALORACION_HORAS = horas }.UpdateValoracionHoras();
                else
                    resultado = new ServReiteracion { COD_SERV_REITERACION = Convert.ToInt32(fila["CODIGO"]), VALORACION_HORAS = horas }.UpdateValoracionHoras();

                // The first failure stops the loop. Rows saved before it stay Modified because
                // AcceptChanges is never reached, and the next Grabar sends them again.
                if (resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            // Resetting the row states makes a later Grabar send only new edits.
            dt.AcceptChanges();
        }
    }
}
