/*
 * Builds a per-vehicle kilometre report for one company over a date period. The constructor lays
 * out the grid columns, tints them with the legend label colours and fills the company combo. The
 * accept handler validates both dates and loads the vehicle list through ConsultaVehiculo. It then
 * adds six integer columns and fills them from the REPOSTAJE and TACOGRAFO period queries by
 * matching COD_VEHICULO. Finally it binds the table and adds footer sums. Export and print read
 * what the accept handler bound, and each returns at once while the grid has no rows.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public class Frm_ConsultaKilometrajes : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtPeriodoIni;
        private DevExpress.XtraEditors.DateEdit TxtPeriodoFin;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraGrid.GridControl GridKilometraje;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKilometraje;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl LblColorRepostaje;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl LblColorTacografo;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private System.ComponentModel.IContainer components = null;

        public Frm_ConsultaKilometrajes()
        {
            // Must run first, because every following call reads controls that are created here.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtPeriodoIni);
            Utilidades.AplicarMascaraFecha(TxtPeriodoFin);

            Utilidades.AnadirColumna(gvKilometraje, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 10, 40);
            Utilidades.AnadirColumna(gvKilometraje, "MATRICULA", Utilidades.Traducir("tMatricula"), 20, 100);
            // The three REP_ and three TAC_ columns share the same captions, so the cell colour
            // set below is what tells the two groups apart.
            Utilidades.AnadirColumnaImporte(gvKilometraje, "REP_INI", Utilidades.Traducir("tInicio"), 30, 80);
            Utilidades.AnadirColumnaImporte(gvKilometraje, "REP_FIN", Utilidades.Traducir("tFin"), 30, 80);
            Utilidades.AnadirColumnaImporte(gvKilometraje, "REP_TOTAL", Utilidades.Traducir("tTotal"), 30, 80);
            Utilidades.AnadirColumnaImporte(gvKilometraje, "TAC_INI", Utilidades.Traducir("tInicio"), 30, 80);
            Utilidades.AnadirColumnaImporte(gvKilometraje, "TAC_FIN", Utilidades.Traducir("tFin"), 30, 80);
            Utilidades.AnadirColumnaImporte(gvKilometraje, "TAC_TOTAL", Utilidades.Traducir("tTotal"), 30, 80);

            // The colours are read from the legend swatches, which were already coloured in
            // InitializeComponent, so recolouring a swatch in the designer also recolours its
            // column group.
            gvKilometraje.Columns["REP_INI"].AppearanceCell.BackColor = LblColorRepostaje.BackColor;
            gvKilometraje.Columns["REP_FIN"].AppearanceCell.BackColor = LblColorRepostaje.BackColor;
            gvKilometraje.Columns["REP_TOTAL"].AppearanceCell.BackColor = LblColorRepostaje.BackColor;
            gvKilometraje.Columns["TAC_INI"].AppearanceCell.BackColor = LblColorTacografo.BackColor;
            gvKilometraje.Columns["TAC_FIN"].AppearanceCell.BackColor = LblColorTacografo.BackColor;
            gvKilometraje.Columns["TAC_TOTAL"].AppearanceCell.BackColor = LblColorTacografo.BackColor;

            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, -1);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> listControl = new List<string>();
            listControl.Add(TxtPeriodoIni.Name);
            listControl.Add(TxtPeriodoFin.Name);

            // Only the two date editors are validated, so the company value goes into the filter
            // exactly as the combo holds it.
            if (!ValidarFormularios.ValidarForm(this, listControl.ToArray())) return;

            Utilidades.MostrarWaitingForm();

            ConsultaVehiculo negocio = new ConsultaVehiculo();
            Dictionary<string, object> filtro = new Dictionary<string, object>();

            // Two fixed text filters plus the selected company narrow the vehicle list; the period
            // is not part of this query.
            AsignarFiltro(filtro, AsignarFiltrosTipo.Texto, "TIPO", "P");
            AsignarFiltro(filtro, AsignarFiltrosTipo.Texto, "ESTADO", "A");
            AsignarFiltro(filtro, AsignarFiltrosTipo.Texto, "COD_EMPRESA", CboEmpresa.EditValue);
            DataTable tabla = negocio.ConsultaGrid(filtro);

            // The columns are added after the query, so every existing row starts with DBNull in
            // them and keeps it when no match is found; the grid shows such cells as empty.
            tabla.Columns.Add("REP_INI", typeof(int));
            tabla.Columns.Add("REP_FIN", typeof(int));
            tabla.Columns.Add("REP_TOTAL", typeof(int));
            tabla.Columns.Add("TAC_INI", typeof(int));
            tabla.Columns.Add("TAC_FIN", typeof(int));
            tabla.Columns.Add("TAC_TOTAL", typeof(int));

            // Both queries take only the two dates, so they may return vehicles of any company;
            // rows for vehicles absent from tabla are simply never looked up.
            DataTable tablaRepostajes = negocio.ConsultaKilometrajes_REPOSTAJE(TxtPeriodoIni.DateTime, TxtPeriodoFin.DateTime);
            DataTable tablaTacografo = negocio.ConsultaKilometrajes_TACOGRAFO(TxtPeriodoIni.DateTime, TxtPeriodoFin.DateTime);

            foreach (DataRow dr in tabla.Rows)
            {
                int codVehiculo = Convert.ToInt32(dr["COD_VEHICULO"]);

                // Runs one filter-expression scan per vehicle; for code 12 the expression is
                // "COD_VEHICULO = 12", and only the first matching row is used.
                DataRow[] arrayRepostaje = tablaRepostajes.Select(string.Format("COD_VEHICULO = {0}", codVehiculo));
                if (arrayRepostaje.Length > 0)
                {
                    dr["REP_INI"] = arrayRepostaje[0]["INICIO"];
                    dr["REP_FIN"] = arrayRepostaje[0]["FIN"];
                    dr["REP_TOTAL"] = arrayRepostaje[0]["TOTAL"];
                }

                DataRow[] arrayTacografo = tablaTacografo.Select(string.Format("COD_VEHICULO = {0}", codVehiculo));
                if (arrayTacografo.Length > 0)
                {
                    dr["TAC_INI"] = arrayTacografo[0]["INICIO"];
                    dr["TAC_FIN"] = arrayTacografo[0]["FIN"];
                    dr["TAC_TOTAL"] = arrayTacografo[0]["TOTAL"];
                }
            }

            // Marks the rows as unchanged after the fill, so the bound table carries no pending
            // edits.
            tabla.AcceptChanges();

            GridKilometraje.DataSource = tabla;
            
            // PINTAR LAS SUMATORIAS.
            gvKilometraje.BeginSummaryUpdate();

            gvKilometraje.OptionsView.ShowFooter = true;

            // Clearing first keeps repeated clicks from stacking duplicate sum items in the
            // footer.
            gvKilometraje.Columns["REP_TOTAL"].Summary.Clear();
            gvKilometraje.Columns["TAC_TOTAL"].Summary.Clear();

            // Sum ignores empty cells, and "{0:n}" formats the total with group separators and two
            // decimals.
            GridColumnSummaryItem itemRepostaje = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "REP_TOTAL", "{0:n}");
            GridColumnSummaryItem itemTacografo = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TAC_TOTAL", "{0:n}");

            gvKilometraje.Columns["REP_TOTAL"].Summary.Add(itemRepostaje);
            gvKilometraje.Columns["TAC_TOTAL"].Summary.Add(itemTacografo);

            // Closing the update batch recalculates and repaints the footer once rather than after
            // each change.
            gvKilometraje.EndSummaryUpdate();

            Utilidades.CerrarWaitingForm();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // RowCount counts the view's visible rows, so an auto-filter that hides every row also
            // blocks export.
            if (gvKilometraje.RowCount == 0) return;

            Capa_Presentacion.Comunes.Frm_Exportar frm = new Capa_Presentacion.Comunes.Frm_Exportar(GridKilometraje, this.Text);
            frm.ShowDialog();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (gvKilometraje.RowCount == 0) return;

            Impresion imprimir = new Impresion();

            // Prints the whole bound table in COD_VEHICULO order, so any filter typed in the
            // grid's auto-filter row does not affect the report.
            DataTable tablaInforme = GridKilometraje.DataSource as DataTable;
            // Comma-separated pairs of column name and caption key, in the same order as the grid
            // columns.
            string camposVisibles = "COD_VEHICULO:tCodigo,MATRICULA:tMatricula,REP_INI:tInicio,REP_FIN:tFin,REP_TOTAL:tTotal,TAC_INI:tInicio,TAC_FIN:tFin,TAC_TOTAL:tTotal";

            // The last argument is a header line such as the translated period label, then ": ",
            // then the two formatted dates joined by " - ".
            string ruta = imprimir.ImpresionDataTable(tablaInforme, this.Text, camposVisibles, "COD_VEHICULO ASC", string.Empty, string.Empty, Utilidades.Traducir("tPeriodo") + ": " + FechaToString(TxtPeriodoIni.DateTime) + " - " + FechaToString(TxtPeriodoFin.DateTime));
            Utilidades.CerrarWaitingForm();
            Frm_Report frmReport = new Frm_Report(ruta);
            frmReport.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds ImgListTotal, so disposing it also releases the image
            // collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConsultaKilometrajes));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPeriodoIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtPeriodoFin = new DevExpress.XtraEditors.DateEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.GridKilometraje = new DevExpress.XtraGrid.GridControl();
            this.gvKilometraje = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LblColorRepostaje = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LblColorTacografo = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridKilometraje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKilometraje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(74, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // TxtPeriodoIni
            // 
            this.TxtPeriodoIni.EditValue = null;
            this.TxtPeriodoIni.Location = new System.Drawing.Point(139, 12);
            this.TxtPeriodoIni.Name = "TxtPeriodoIni";
            this.TxtPeriodoIni.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtPeriodoIni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPeriodoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtPeriodoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtPeriodoIni.Size = new System.Drawing.Size(100, 20);
            this.TxtPeriodoIni.TabIndex = 1;
            // 
            // TxtPeriodoFin
            // 
            this.TxtPeriodoFin.EditValue = null;
            this.TxtPeriodoFin.Location = new System.Drawing.Point(245, 12);
            this.TxtPeriodoFin.Name = "TxtPeriodoFin";
            this.TxtPeriodoFin.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtPeriodoFin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPeriodoFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtPeriodoFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtPeriodoFin.Size = new System.Drawing.Size(100, 20);
            this.TxtPeriodoFin.TabIndex = 2;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(797, 10);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // GridKilometraje
            // 
            this.GridKilometraje.Location = new System.Drawing.Point(74, 38);
            this.GridKilometraje.MainView = this.gvKilometraje;
            this.GridKilometraje.Name = "GridKilometraje";
            this.GridKilometraje.Size = new System.Drawing.Size(823, 499);
            this.GridKilometraje.TabIndex = 6;
            this.GridKilometraje.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKilometraje});
            // 
            // gvKilometraje
            // 
            this.gvKilometraje.Appearance.EvenRow.Options.UseImage = true;
            this.gvKilometraje.Appearance.SelectedRow.Options.UseImage = true;
            this.gvKilometraje.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvKilometraje.GridControl = this.GridKilometraje;
            this.gvKilometraje.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvKilometraje.Name = "gvKilometraje";
            this.gvKilometraje.OptionsBehavior.Editable = false;
            this.gvKilometraje.OptionsCustomization.AllowGroup = false;
            this.gvKilometraje.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvKilometraje.OptionsView.ShowAutoFilterRow = true;
            this.gvKilometraje.OptionsView.ShowGroupPanel = false;
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(777, 566);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(120, 24);
            this.BtExportar.TabIndex = 11;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(672, 566);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(101, 24);
            this.BtImprimir.TabIndex = 12;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(56, 52);
            this.pictureBox1.TabIndex = 627;
            this.pictureBox1.TabStop = false;
            // 
            // LblColorRepostaje
            // 
            this.LblColorRepostaje.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.LblColorRepostaje.Appearance.Options.UseBackColor = true;
            this.LblColorRepostaje.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorRepostaje.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColorRepostaje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColorRepostaje.Location = new System.Drawing.Point(74, 543);
            this.LblColorRepostaje.Name = "LblColorRepostaje";
            this.LblColorRepostaje.Size = new System.Drawing.Size(15, 15);
            this.LblColorRepostaje.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(95, 543);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(107, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Tag = "tKmsDesdeRepostajes";
            this.labelControl2.Text = "tKmsDesdeRepostajes";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(95, 566);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(102, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Tag = "tKmsDesdeTacografo";
            this.labelControl3.Text = "tKmsDesdeTacografo";
            // 
            // LblColorTacografo
            // 
            this.LblColorTacografo.Appearance.BackColor = System.Drawing.Color.LightCyan;
            this.LblColorTacografo.Appearance.Options.UseBackColor = true;
            this.LblColorTacografo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorTacografo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColorTacografo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColorTacografo.Location = new System.Drawing.Point(74, 566);
            this.LblColorTacografo.Name = "LblColorTacografo";
            this.LblColorTacografo.Size = new System.Drawing.Size(15, 15);
            this.LblColorTacografo.TabIndex = 9;
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(454, 12);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(232, 20);
            this.CboEmpresa.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(383, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Tag = "tEmpresa";
            this.labelControl4.Text = "tEmpresa";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(2, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(3, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(4, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(5, "bullet_go.png");
            // 
            // Frm_ConsultaKilometrajes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 596);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.LblColorTacografo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LblColorRepostaje);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.GridKilometraje);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtPeriodoFin);
            this.Controls.Add(this.TxtPeriodoIni);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ConsultaKilometrajes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tConsultaKilomentrajes";
            this.Text = "tConsultaKilomentrajes";
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodoFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridKilometraje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKilometraje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
