/*
 * A DevExpress WinForms form that lists, for a date range and an optional driver code, the
 * per-driver diet totals returned by ConsultaDieta, plus overtime hours and their amount computed
 * here. The constructor sets up masks and grid columns, and Load presets the range to the current
 * month and wires the date editors' events. Each date change, driver lookup or leaving the code
 * box calls CargarDatos, which merges three query results into one DataTable and binds it to the
 * grid. The print and export buttons work from whatever table or grid CargarDatos last produced.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;

namespace Capa_Presentacion.Modulos.Dietas
{
    public class Frm_Dieta_TotalesPorConductor : XtraForm
    {
        private DevExpress.XtraGrid.GridControl GridConductores;
        private GridView gvConductores;
        private SimpleButton BtExportar;
        private SimpleButton BtListadoPreliquidacion;
        private PictureEdit pictureEdit1;
        private DateEdit TxtFechaFin;
        private LabelControl labelControl1;
        private DateEdit TxtFechaIni;
        private SimpleButton BtBuscarConductor;
        /// <summary>
        /// Read-only display of the driver's name; it is filled by the lookup in
        /// TxtConductor_Cod_Leave or by the search form.
        /// </summary>
        private Uc_TextBox TxtConductor_Des;
        private LabelControl labelControl29;
        /// <summary>
        /// Numeric driver code; when it is empty, CargarDatos passes -1 to the queries in place of
        /// a code.
        /// </summary>
        private Uc_TextBox TxtConductor_Cod;
        private IContainer components = null;

        /// <summary>
        /// The grid column field names must match the columns of the table that CargarDatos builds.
        /// TOTAL_HORAS_EXTRA and TOTAL_IMPORTE_HORAS_EXTRA exist only because CargarDatos adds them
        /// after the query.
        /// </summary>
        public Frm_Dieta_TotalesPorConductor()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtConductor_Cod, 20);
            Utilidades.BloquearTxt(TxtConductor_Des);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tConductor"), 20, 100);
            Utilidades.AnadirColumnaImporte(gvConductores, "TOTAL_DIETA", Utilidades.Traducir("tTotalDietas"), 30, 50);
            Utilidades.AnadirColumnaImporte(gvConductores, "TOTAL_DIETA_SERVICIO", Utilidades.Traducir("tTotalDietasServicios"), 40, 50);
            Utilidades.AnadirColumnaImporte(gvConductores, "TOTAL_HORAS_EXTRA", Utilidades.Traducir("tHExtra"), 40, 50);
            Utilidades.AnadirColumnaImporte(gvConductores, "TOTAL_IMPORTE_HORAS_EXTRA", Utilidades.Traducir("tImporteHExtra"), 40, 50);
        }
        private void Frm_Dieta_TotalesPorConductor_Load(object sender, EventArgs e)
        {
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // DaysInMonth gives the last day, so a 30-day month yields the range day 1 to day 30,
            // and leap Februaries end on the 29th.
            TxtFechaFin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
            // These handlers are wired here rather than in InitializeComponent, and each of them
            // reloads the grid.
            TxtFechaIni.Leave += TxtFechaIni_Leave;
            TxtFechaIni.KeyDown += TxtFechaIni_KeyDown;
            TxtFechaFin.Leave += TxtFechaFin_Leave;
            TxtFechaFin.KeyDown += TxtFechaFin_KeyDown;
            CargarDatos();
        }

        private void TxtFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab or Return reloads the grid at once, without waiting for the editor to lose
            // focus.
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return) CargarDatos();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtFechaIni_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return) CargarDatos();
        }

        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtConductor_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // The search form fills both the code and name boxes, and then the grid is
                // reloaded with that driver.
                Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Des);
                CargarDatos();
            }
        }

        private void TxtConductor_Cod_Leave(object sender, EventArgs e)
        {
            // Only TxtConductor_Cod is wired to this handler, so sender is that box.
            TextEdit t = (TextEdit)sender;
            if (t.Text != "")
            {
                int codi = Convert.ToInt32(t.Text);
                ConsultaConductor cCond = new ConsultaConductor();
                // For an unknown code, an error is shown, both boxes are cleared and focus returns
                // to the code box.
                if (cCond.Existe(codi))
                {
                    Conductor conductor = cCond.CargarFicha(codi);
                    TxtConductor_Des.Text = conductor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    t.Text = "";
                    TxtConductor_Des.Text = "";
                    t.Focus();
                }
            }
            else TxtConductor_Des.Text = "";
            // The reload runs in every branch; after a failed lookup the code box is empty, so the
            // query runs with -1.
            CargarDatos();
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Des);
            CargarDatos();
        }
        private void CargarDatos()
        {
            // Both editors need a real date and non-empty text; otherwise nothing is queried and
            // the grid keeps its previous data.
            if (TxtFechaIni.DateTime != DateTime.MinValue && TxtFechaFin.DateTime != DateTime.MinValue && TxtFechaIni.Text.Length > 0
                && TxtFechaFin.Text.Length > 0)
            {
                int codConductor = -1;
                if (TxtConductor_Cod.Text.Length > 0) codConductor = Convert.ToInt32(TxtConductor_Cod.Text);
                //desde - hasta
                DataTable dt = new ConsultaDieta().ConsultaTotalesPorConductor(TxtFechaIni.DateTime, TxtFechaFin.DateTime, codConductor);
                // dtHE holds one row per driver and workday with shift start and end times.
                // dtPrecioHoraExtra holds the overtime price per driver.
                DataTable dtHE = new ConsultaConductorJornada().ConsultaGrid_SituacionDeHoras(codConductor, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
                DataTable dtPrecioHoraExtra = new ConsultaConductor().ConsultaPrecioHoraExtra();
                dt.Columns.Add("TOTAL_HORAS_EXTRA", typeof(double));
                dt.Columns.Add("TOTAL_IMPORTE_HORAS_EXTRA", typeof(decimal));
                //listado de códigos de conductor consultados
                List<int> codsConductor = new List<int>();
                DataView view = new DataView(dt);
                // ToTable with distinct set to true yields each driver code once, even if dt has
                // several rows for the same driver.
                DataTable dtConductores = view.ToTable(true, "COD_CONDUCTOR");
                foreach (DataRow row in dtConductores.Rows)
                {
                    codsConductor.Add(Convert.ToInt32(row["COD_CONDUCTOR"]));
                }
                //Calcular las horas de cada conductor
                for (int i = 0; i < codsConductor.Count; i++)
                {
                    int codConductorHE = codsConductor[i];
                    double totalHorasEmpleado = 0; //horas totales de cada empleado
                    double totalHoreHabiles = 0; //horas extra de cada empleado
                    //row original con todos los datos de conductor
                    DataRow rowOriginal = dt.Select("COD_CONDUCTOR = " + codConductorHE)[0];

                    //buscar registros del empleado seleccionado
                    DataRow[] rows = dtHE.Select("COD_CONDUCTOR = " + codConductorHE);

                    //por fecha
                    foreach (DataRow row in rows)
                    {
                        // Days with no first-shift start are skipped, adding neither worked hours
                        // nor overtime.
                        if (row["TURNO_1_INI"] != DBNull.Value)
                        {
                            //primero soprtar si es jornada partida o no
                            if (row["TURNO_2_INI"] == DBNull.Value)
                                row["TIPO_JORNADA"] = Utilidades.Traducir("tJornadaCompleta");
                            else
                                row["TIPO_JORNADA"] = Utilidades.Traducir("tJornadaPartida");
                            //turno 1
                            double horas = 0;
                            DateTime t1_ini = Convert.ToDateTime(row["TURNO_1_INI"]);
                            // A missing end time is treated as equal to the start, giving 0 hours;
                            // a shift from 08:00 to 14:30 gives 6.5.
                            DateTime t1_fin = row["TURNO_1_FIN"] == DBNull.Value ? t1_ini : Convert.ToDateTime(row["TURNO_1_FIN"]);
                            TimeSpan restaF1 = t1_fin - t1_ini;
                            horas = horas + restaF1.TotalHours;
                            //turno 2
                            if (row["TURNO_2_INI"] != DBNull.Value)
                            {
                                DateTime t2_ini = Convert.ToDateTime(row["TURNO_2_INI"]);
                                DateTime t2_fin = row["TURNO_2_FIN"] == DBNull.Value ? t2_ini : Convert.ToDateTime(row["TURNO_2_FIN"]);
                                TimeSpan restaF2 = t2_fin - t2_ini;
                                horas = horas + restaF2.TotalHours;
                            }

                            //totales
                            totalHorasEmpleado = totalHorasEmpleado + horas;
                            //Horas convenio
                            double horasConvenio = 0;
                            // A positive HORAS_JORNADA is taken as the agreed hours; otherwise the
                            // agreed hours stay 0, so every hour worked that day counts as
                            // overtime.
                            if (row["HORAS_JORNADA"] != DBNull.Value && Convert.ToInt32(row["HORAS_JORNADA"]) > 0)
                            {
                                horasConvenio = Convert.ToDouble(row["HORAS_JORNADA"]);
                                row["HORAS_JORNADA"] = horasConvenio;
                            }
                            else
                                row["HORAS_JORNADA"] = DBNull.Value;
                            //calcular las horas extra
                            DateTime dFecha = Convert.ToDateTime(row["FECHA_JORNADA"]);
                            // Extra can be negative: 6.5 hours worked against 8 agreed gives -1.5,
                            // which lowers the driver's total.
                            double extra = Math.Round(horas - horasConvenio, 2);
                            totalHoreHabiles = totalHoreHabiles + extra;
                        }
                    }

                    // Every distinct driver gets a value here, even 0 when no workday rows match.
                    rowOriginal["TOTAL_HORAS_EXTRA"] = totalHoreHabiles;

                    DataRow[] rowsPrecioHE = dtPrecioHoraExtra.Select("COD_CONDUCTOR = " + codConductorHE);
                    // The amount is set only when exactly one price row exists; otherwise the
                    // column stays DBNull. A null price counts as 0, so 3.5 hours at a price of 12
                    // gives 42.
                    if (rowsPrecioHE.Length == 1)
                    {
                        double importe = 0;
                        if (rowsPrecioHE[0]["PRECIO_HORA_EXTRA"] != DBNull.Value)
                            importe = Convert.ToDouble(rowsPrecioHE[0]["PRECIO_HORA_EXTRA"]);

                        rowOriginal["TOTAL_IMPORTE_HORAS_EXTRA"] = totalHoreHabiles * importe;
                    }
                }

                // The enriched table is bound as is; the print button reads it back from
                // DataSource.
                GridConductores.DataSource = dt;
            }
        }

        private void BtListadoPreliquidacion_Click(object sender, EventArgs e)
        {
            // Each comma-separated entry pairs a column name with its translation key for the
            // printed header.
            string cols = "COD_CONDUCTOR:tCodigo,NOMBRE:tNombre,TOTAL_DIETA:tTotalDietas,TOTAL_DIETA_SERVICIO:tTotalDietasServicios," +
                            "TOTAL_HORAS_EXTRA:tHExtra,TOTAL_IMPORTE_HORAS_EXTRA:tImporteHExtra";
            // The report reflects the last table CargarDatos bound.
            DataTable consulta = GridConductores.DataSource as DataTable;
            Impresion imp = new Impresion();
            string ficheroResultado = imp.ImpresionDataTable(consulta, Utilidades.Traducir("tDietasPorConductor"), cols, string.Empty, string.Empty, string.Empty, string.Empty);
            Utilidades.CerrarWaitingForm();
            Frm_Report frm = new Frm_Report(ficheroResultado);
            frm.ShowDialog();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // The grid control itself is passed, together with the form title.
            Frm_Exportar frm = new Frm_Exportar(GridConductores, this.Text);
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the BeginInit and EndInit calls bracket property setup. The code box's
        /// KeyDown and Leave handlers are wired here, while the date handlers are wired in Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Dieta_TotalesPorConductor));
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new GridView();
            this.BtExportar = new SimpleButton();
            this.BtListadoPreliquidacion = new SimpleButton();
            this.pictureEdit1 = new PictureEdit();
            this.TxtFechaFin = new DateEdit();
            this.labelControl1 = new LabelControl();
            this.TxtFechaIni = new DateEdit();
            this.BtBuscarConductor = new SimpleButton();
            this.TxtConductor_Des = new Uc_TextBox();
            this.labelControl29 = new LabelControl();
            this.TxtConductor_Cod = new Uc_TextBox();
            ((ISupportInitialize)(this.GridConductores)).BeginInit();
            ((ISupportInitialize)(this.gvConductores)).BeginInit();
            ((ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((ISupportInitialize)(this.TxtConductor_Des.Properties)).BeginInit();
            ((ISupportInitialize)(this.TxtConductor_Cod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = DockStyle.Bottom;
            this.GridConductores.Location = new System.Drawing.Point(0, 69);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(794, 460);
            this.GridConductores.TabIndex = 691;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductores.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            // 
            // BtExportar
            // 
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(645, 39);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(137, 24);
            this.BtExportar.TabIndex = 690;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new EventHandler(this.BtExportar_Click);
            // 
            // BtListadoPreliquidacion
            // 
            this.BtListadoPreliquidacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListadoPreliquidacion.ImageOptions.Image")));
            this.BtListadoPreliquidacion.Location = new System.Drawing.Point(645, 9);
            this.BtListadoPreliquidacion.Name = "BtListadoPreliquidacion";
            this.BtListadoPreliquidacion.Size = new System.Drawing.Size(137, 24);
            this.BtListadoPreliquidacion.TabIndex = 689;
            this.BtListadoPreliquidacion.Tag = "tImprimir";
            this.BtListadoPreliquidacion.Text = "tImprimir";
            this.BtListadoPreliquidacion.Click += new EventHandler(this.BtListadoPreliquidacion_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 688;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(263, 14);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(91, 20);
            this.TxtFechaFin.TabIndex = 682;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(72, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 687;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(166, 14);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(91, 20);
            this.TxtFechaIni.TabIndex = 681;
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(518, 40);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 686;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtConductor_Des
            // 
            this.TxtConductor_Des.Activar = true;
            this.TxtConductor_Des.EnterMoveNextControl = true;
            this.TxtConductor_Des.Location = new System.Drawing.Point(263, 41);
            this.TxtConductor_Des.Name = "TxtConductor_Des";
            this.TxtConductor_Des.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductor_Des.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Des.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Des.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Des.Size = new System.Drawing.Size(249, 20);
            this.TxtConductor_Des.TabIndex = 684;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(72, 43);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 685;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtConductor_Cod
            // 
            this.TxtConductor_Cod.Activar = true;
            this.TxtConductor_Cod.EnterMoveNextControl = true;
            this.TxtConductor_Cod.Location = new System.Drawing.Point(166, 40);
            this.TxtConductor_Cod.Name = "TxtConductor_Cod";
            this.TxtConductor_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Cod.Size = new System.Drawing.Size(91, 20);
            this.TxtConductor_Cod.TabIndex = 683;
            this.TxtConductor_Cod.KeyDown += new KeyEventHandler(this.TxtConductor_Cod_KeyDown);
            this.TxtConductor_Cod.Leave += new EventHandler(this.TxtConductor_Cod_Leave);
            // 
            // Frm_Dieta_TotalesPorConductor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 529);
            this.Controls.Add(this.GridConductores);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtListadoPreliquidacion);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtConductor_Des);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtConductor_Cod);
            this.Name = "Frm_Dieta_TotalesPorConductor";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "tDietas";
            this.Text = "tDietas";
            this.Load += new EventHandler(this.Frm_Dieta_TotalesPorConductor_Load);
            ((ISupportInitialize)(this.GridConductores)).EndInit();
            ((ISupportInitialize)(this.gvConductores)).EndInit();
            ((ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((ISupportInitialize)(this.TxtConductor_Des.Properties)).EndInit();
            ((ISupportInitialize)(this.TxtConductor_Cod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
