/*
 * Shows the kilometres per driver for a date range, for discretionary services, routes or both.
 * Buscar reads the filters and binds the query result to a read-only grid.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    /// <summary>
    /// Kilómetros recorridos por los conductores en los cierres de discrecionales y/o rutas de un
    /// periodo (ConsultaVServUnificada.ConsultaKilometrajeConductor); sin código, todos.
    /// </summary>
    public class Frm_KilometrajeConductor : XtraForm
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
        private GridControl GridKilometraje;
        private GridView gvKilometraje;

        public Frm_KilometrajeConductor()
        {
            // Columns are added after InitializeComponent because gvKilometraje must exist first.
            // pos++ gives them consecutive positions 0 to 9 in the order listed.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = DateTime.Today;
            int pos = 0;
            Utilidades.AnadirColumna(gvKilometraje, "TIPO_SERVICIO", Utilidades.Traducir("tTipo"), pos++, 30);
            Utilidades.AnadirColumna(gvKilometraje, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), pos++, 50);
            Utilidades.AnadirColumna(gvKilometraje, "NOMBRE", Utilidades.Traducir("tConductor"), pos++, 150);
            Utilidades.AnadirColumna(gvKilometraje, "MATRICULA", Utilidades.Traducir("tVehiculo"), pos++, 80);
            Utilidades.AnadirColumna(gvKilometraje, "COD_DISCRE", Utilidades.Traducir("tServicio"), pos++, 60);
            Utilidades.AnadirColumna(gvKilometraje, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), pos++, 200);
            Utilidades.AnadirColumnaFecha(gvKilometraje, "FECHA_INI", Utilidades.Traducir("tFecha"), pos++, 80);
            Utilidades.AnadirColumnaEntero(gvKilometraje, "KMS_INICIO", Utilidades.Traducir("tKmIni"), pos++, 60);
            Utilidades.AnadirColumnaEntero(gvKilometraje, "KMS_FIN", Utilidades.Traducir("tKmFin"), pos++, 60);
            // Only the distance column uses the amount format, with the extra true flag; the
            // odometer readings use the integer format.
            Utilidades.AnadirColumnaImporte(gvKilometraje, "KM_RECORRIDO", Utilidades.Traducir("tKms"), pos++, 60, true);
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
            this.GridKilometraje = new GridControl();
            this.gvKilometraje = new GridView();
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
            this.GridKilometraje.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GridKilometraje.Location = new System.Drawing.Point(12, 68);
            this.GridKilometraje.MainView = this.gvKilometraje;
            this.GridKilometraje.Name = "GridKilometraje";
            this.GridKilometraje.Size = new System.Drawing.Size(876, 420);
            this.gvKilometraje.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.LblFechaIni);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.LblFechaFin);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.LblConductor);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.ChkDiscrecional);
            this.Controls.Add(this.ChkReiteracion);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.GridKilometraje);
            this.Name = "Frm_KilometrajeConductor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tKilometrajeConductor";
            this.Text = "Kilometraje de conductores";
            this.ResumeLayout(false);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            // int.TryParse sets codConductor to 0 when the text is empty or not a number, so such
            // input queries every driver.
            int codConductor = 0;
            int.TryParse(TxtCodConductor.Text, out codConductor);
            // Both check boxes start checked, so a first search covers both kinds of service. The
            // dates are passed exactly as the editors hold them.
            GridKilometraje.DataSource = new ConsultaVServUnificada().ConsultaKilometrajeConductor(TxtFechaIni.DateTime, TxtFechaFin.DateTime, codConductor, ChkDiscrecional.Checked, ChkReiteracion.Checked);
        }
    }
}
