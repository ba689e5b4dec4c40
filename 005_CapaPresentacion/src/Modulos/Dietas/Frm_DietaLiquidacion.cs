/*
 * Shows one diet settlement, identified by company code and settlement number, as a read-only
 * window and prints it in two layouts. The constructor stores the two keys, locks and masks every
 * header field and defines the grid columns. The Load handler then fetches the settlement,
 * resolves the driver and company names and binds the settlement's diet rows to the grid. Both
 * print buttons build a header from the displayed text boxes, offer an optional notes dialog,
 * render a template from a DataTable and show it in a report window. The print handlers read
 * values that only Load fills in, so they depend on it having run.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Dietas
{
	public class Frm_DietaLiquidacion : DevExpress.XtraEditors.XtraForm
	{
        public int iUltimoIdInsertado;
        /// <summary>
        /// Settlement number; with COD_EMPRESA it forms the key used by Load and by the grouped
        /// print query.
        /// </summary>
        public int NUM_LIQUIDACION;
        public int COD_EMPRESA;

        public string sOrigenError = string.Empty;
        public string sErrorAlCargar = string.Empty;

        #region "Declaraciones"
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConductor_Des;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNumLiquidacion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporte;
        private DevExpress.XtraGrid.GridControl GridContactos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConsulta;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtEmpresaDesc;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtImprimirAgrupado;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private DateEdit TxtPeriodo1;
        private DateEdit TxtPeriodo2;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "Constructor"
        /// <summary>
        /// The arguments are stored before any data access, because the Load handler reads the
        /// fields rather than these parameters.
        /// </summary>
        public Frm_DietaLiquidacion(int COD_EMPRESA, int NUM_LIQUIDACION)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.COD_EMPRESA = COD_EMPRESA;
            this.NUM_LIQUIDACION = NUM_LIQUIDACION;
            //Deshabilitar controles
            Utilidades.BloquearTxt(TxtConductor_Des);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtImporte);
            Utilidades.BloquearTxt(TxtNumLiquidacion);
            Utilidades.BloquearTxt(TxtEmpresaDesc);
            Utilidades.BloquearTxt(TxtPeriodo1);
            Utilidades.BloquearTxt(TxtPeriodo2);
           
            Utilidades.AplicarMascaraFecha(TxtPeriodo1);
            Utilidades.AplicarMascaraFecha(TxtPeriodo2);

            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            // The field names added here must match the columns of the table returned by
            // ConsultaDietasPorLiquidacion, or those grid columns stay empty.
            AnadirColumnas();
        }

        private void AnadirColumnas()
        {
            // The post-increment places the columns at positions 0 to 4 in call order, with widths
            // of 20, 60, 20, 20 and 20.
            int position = 0;
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_DIETA", Utilidades.Traducir("tFecha"), position++, 20);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDietaConcepto"), position++, 60);
            Utilidades.AnadirColumnaImporte(gvConsulta, "CANTIDAD", Utilidades.Traducir("tCantidad"), position++, 20);
            Utilidades.AnadirColumnaImporte(gvConsulta, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecio"), position++, 20);
            Utilidades.AnadirColumnaImporte(gvConsulta, "IMPORTE", Utilidades.Traducir("tTotal"), position++, 20);
        }

        #endregion

        #region "Load"
        private void Frm_DietaLiquidacion_Load(object sender, EventArgs e)
        {
            // The settlement record drives both name lookups: COD_CONDUCTOR gives the driver, and
            // its own COD_EMPRESA gives the company shown.
            DietaLiquidacion pDietaLiquidacion = new ConsultaDietaLiquidacion().CargarFicha(COD_EMPRESA, NUM_LIQUIDACION);
            TxtConductor_Des.Text = new ConsultaConductor().CargarFicha(pDietaLiquidacion.COD_CONDUCTOR).NOMBRE;
            TxtNumLiquidacion.Text = Convert.ToString(pDietaLiquidacion.NUM_LIQUIDACION);
            TxtImporte.Text = Convert.ToString(pDietaLiquidacion.IMPORTE);
            TxtFecha.DateTime = pDietaLiquidacion.FECHA;
            TxtPeriodo1.DateTime = pDietaLiquidacion.PERIODO_1;
            TxtPeriodo2.DateTime = pDietaLiquidacion.PERIODO_2;
            TxtEmpresaDesc.Text = new ConsultaEmpresa().CargarFicha(pDietaLiquidacion.COD_EMPRESA).NOMBRE;

            //Dietas
            GridContactos.DataSource = new ConsultaVDietaUnificada().ConsultaDietasPorLiquidacion(COD_EMPRESA, NUM_LIQUIDACION);

        }
        #endregion

        #region "Eventos de los controles"

        /// <summary>
        /// Escape reaches this handler even when a child control has focus, because
        /// InitializeComponent sets KeyPreview to true.
        /// </summary>
        private void Frm_DietaLiquidacion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        #endregion
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // The header notes are one line per field, each a translated label, ": " and the
            // displayed text, and are passed to the report as annotations.
            string sAnotaciones = string.Empty;

            sAnotaciones += Utilidades.Traducir("tFecha") + ": " + Utilidades.FechaToString(TxtFecha.DateTime) + Environment.NewLine;
            sAnotaciones += Utilidades.Traducir("tConductor") + ": " + TxtConductor_Des.Text + Environment.NewLine;
            sAnotaciones += Utilidades.Traducir("tEmpresa") + ": " + TxtEmpresaDesc.Text + Environment.NewLine;
            sAnotaciones += Utilidades.Traducir("tNumLiquidacion") + ": " + TxtNumLiquidacion.Text + Environment.NewLine;
            sAnotaciones += Utilidades.Traducir("tImporte") + ": " + TxtImporte.Text + Environment.NewLine;
            // For settlement 42 the title is the translated "tLiquidacion" text followed by " 42".
            string title = Utilidades.Traducir("tLiquidacion") + " " + TxtNumLiquidacion.Text;

            var Anotaciones = new Frm_AnotacionesImpDatatables();
            Anotaciones.ShowDialog();
            // Cancelling returns before the waiting form is shown, so there is nothing to close on
            // that path.
            if (Anotaciones.cancelado) return;
            // Extra notes are separated from the field lines by two blank lines; an empty entry
            // adds nothing.
            if (Anotaciones.texto != string.Empty) sAnotaciones += Environment.NewLine + Environment.NewLine + Anotaciones.texto;

            Utilidades.MostrarWaitingForm();

            var MyReport = new Impresion();

            // This print reuses the rows bound at Load instead of querying again, so it prints the
            // data as it was loaded.
            DataTable table = GridContactos.DataSource as DataTable;
            // The columns string holds comma-separated pairs of field name and translation key,
            // listing the same five fields as the grid.
            string columns = "FECHA_DIETA:tFecha,DESCRIPCION:tDietaConcepto,CANTIDAD:tCantidad,PRECIO_UNITARIO:tPrecio,IMPORTE:tTotal";
            string sTemplate = MyReport.ImpresionDataTable(table, title, columns, "FECHA_DIETA ASC", string.Empty, "IMPORTE", sAnotaciones);

            // The waiting form is closed before the report opens, because ShowDialog blocks until
            // the report window is closed.
            Utilidades.CerrarWaitingForm();

            Frm_Report FrmReport = new Frm_Report(sTemplate);
            FrmReport.ShowDialog();
        }
        /// <summary>
        /// This differs from BtImprimir_Click only in its data and columns: it runs a fresh grouped
        /// query and prints description, quantity and total sorted by description, without date or
        /// unit price.
        /// </summary>
        private void BtImprimirAgrupado_Click(object sender, EventArgs e)
        {
            string sAnotaciones = string.Empty;

            sAnotaciones += Utilidades.Traducir("tFecha") + ": " + Utilidades.FechaToString(TxtFecha.DateTime) + Environment.NewLine;
            sAnotaciones += Utilidades.Traducir("tConductor") + ": " + TxtConductor_Des.Text + Environment.NewLine;
            sAnotaciones += Utilidades.Traducir("tEmpresa") + ": " + TxtEmpresaDesc.Text + Environment.NewLine;
            sAnotaciones += Utilidades.Traducir("tNumLiquidacion") + ": " + TxtNumLiquidacion.Text + Environment.NewLine;
            sAnotaciones += Utilidades.Traducir("tImporte") + ": " + TxtImporte.Text + Environment.NewLine;
            string title = Utilidades.Traducir("tLiquidacion") + " " + TxtNumLiquidacion.Text;

            var Anotaciones = new Frm_AnotacionesImpDatatables();
            Anotaciones.ShowDialog();
            if (Anotaciones.cancelado) return;
            if (Anotaciones.texto != string.Empty) sAnotaciones += Environment.NewLine + Environment.NewLine + Anotaciones.texto;

            Utilidades.MostrarWaitingForm();

            var MyReport = new Impresion();

            // Unlike the detailed print, this table does not come from the grid, so the grid's
            // auto-filter has no effect on it.
            DataTable table = new ConsultaVDietaUnificada().ConsultaDietasPorLiquidacionAgrupado(COD_EMPRESA, NUM_LIQUIDACION);
            string columns = "DESCRIPCION:tDietaConcepto,CANTIDAD:tCantidad,IMPORTE:tTotal";
            string sTemplate = MyReport.ImpresionDataTable(table, title, columns, "DESCRIPCION ASC", string.Empty, "IMPORTE", sAnotaciones);

            Utilidades.CerrarWaitingForm();

            Frm_Report FrmReport = new Frm_Report(sTemplate);
            FrmReport.ShowDialog();
        }
        #region "Codigo generado por el diseñador de Windows Forms"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Only managed components are released when disposing; the base class handles the rest
			// of the form.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

        /// <summary>
        /// Designer layout: every header editor starts disabled, the grid is docked to the bottom
        /// and is not editable, and the Load, KeyDown and button Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DietaLiquidacion));
            this.TxtConductor_Des = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumLiquidacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridContactos = new DevExpress.XtraGrid.GridControl();
            this.gvConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEmpresaDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImprimirAgrupado = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPeriodo1 = new DevExpress.XtraEditors.DateEdit();
            this.TxtPeriodo2 = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Des.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumLiquidacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodo1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodo2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodo2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtConductor_Des
            // 
            this.TxtConductor_Des.Activar = true;
            this.TxtConductor_Des.Enabled = false;
            this.TxtConductor_Des.EnterMoveNextControl = true;
            this.TxtConductor_Des.Location = new System.Drawing.Point(159, 38);
            this.TxtConductor_Des.Name = "TxtConductor_Des";
            this.TxtConductor_Des.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor_Des.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Des.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Des.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Des.Size = new System.Drawing.Size(230, 20);
            this.TxtConductor_Des.TabIndex = 1;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(75, 41);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 109;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(75, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 107;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Enabled = false;
            this.TxtFecha.Location = new System.Drawing.Point(159, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(110, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(427, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 111;
            this.labelControl1.Tag = "tNumLiquidacion";
            this.labelControl1.Text = "tNumLiquidacion";
            // 
            // TxtNumLiquidacion
            // 
            this.TxtNumLiquidacion.Activar = true;
            this.TxtNumLiquidacion.Enabled = false;
            this.TxtNumLiquidacion.EnterMoveNextControl = true;
            this.TxtNumLiquidacion.Location = new System.Drawing.Point(534, 38);
            this.TxtNumLiquidacion.Name = "TxtNumLiquidacion";
            this.TxtNumLiquidacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumLiquidacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumLiquidacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumLiquidacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumLiquidacion.Size = new System.Drawing.Size(110, 20);
            this.TxtNumLiquidacion.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(427, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // TxtImporte
            // 
            this.TxtImporte.Activar = true;
            this.TxtImporte.Enabled = false;
            this.TxtImporte.EnterMoveNextControl = true;
            this.TxtImporte.Location = new System.Drawing.Point(534, 64);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporte.Size = new System.Drawing.Size(110, 20);
            this.TxtImporte.TabIndex = 4;
            // 
            // GridContactos
            // 
            this.GridContactos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridContactos.Location = new System.Drawing.Point(0, 90);
            this.GridContactos.MainView = this.gvConsulta;
            this.GridContactos.Name = "GridContactos";
            this.GridContactos.Size = new System.Drawing.Size(816, 439);
            this.GridContactos.TabIndex = 114;
            this.GridContactos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsulta});
            // 
            // gvConsulta
            // 
            this.gvConsulta.Appearance.EvenRow.Options.UseImage = true;
            this.gvConsulta.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConsulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConsulta.GridControl = this.GridContactos;
            this.gvConsulta.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsulta.Name = "gvConsulta";
            this.gvConsulta.OptionsBehavior.Editable = false;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.Location = new System.Drawing.Point(675, 34);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(129, 24);
            this.BtImprimir.TabIndex = 5;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // TxtEmpresaDesc
            // 
            this.TxtEmpresaDesc.Activar = true;
            this.TxtEmpresaDesc.Enabled = false;
            this.TxtEmpresaDesc.EnterMoveNextControl = true;
            this.TxtEmpresaDesc.Location = new System.Drawing.Point(159, 64);
            this.TxtEmpresaDesc.Name = "TxtEmpresaDesc";
            this.TxtEmpresaDesc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmpresaDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresaDesc.Size = new System.Drawing.Size(229, 20);
            this.TxtEmpresaDesc.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(75, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 117;
            this.labelControl3.Tag = "tEmpresa";
            this.labelControl3.Text = "tEmpresa";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 667;
            // 
            // BtImprimirAgrupado
            // 
            this.BtImprimirAgrupado.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirAgrupado.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirAgrupado.Appearance.Options.UseBackColor = true;
            this.BtImprimirAgrupado.Appearance.Options.UseForeColor = true;
            this.BtImprimirAgrupado.Location = new System.Drawing.Point(675, 60);
            this.BtImprimirAgrupado.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirAgrupado.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirAgrupado.Name = "BtImprimirAgrupado";
            this.BtImprimirAgrupado.Size = new System.Drawing.Size(129, 24);
            this.BtImprimirAgrupado.TabIndex = 668;
            this.BtImprimirAgrupado.Tag = "tImprimirAgrupado";
            this.BtImprimirAgrupado.Text = "tImprimirAgrupado";
            this.BtImprimirAgrupado.Click += new System.EventHandler(this.BtImprimirAgrupado_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(296, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 669;
            this.labelControl4.Tag = "tDesde";
            this.labelControl4.Text = "tDesde";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(475, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 13);
            this.labelControl5.TabIndex = 670;
            this.labelControl5.Tag = "tHasta";
            this.labelControl5.Text = "tHasta";
            // 
            // TxtPeriodo1
            // 
            this.TxtPeriodo1.EditValue = null;
            this.TxtPeriodo1.Enabled = false;
            this.TxtPeriodo1.Location = new System.Drawing.Point(346, 11);
            this.TxtPeriodo1.Name = "TxtPeriodo1";
            this.TxtPeriodo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtPeriodo1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtPeriodo1.Properties.Mask.BeepOnError = true;
            this.TxtPeriodo1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtPeriodo1.Size = new System.Drawing.Size(110, 20);
            this.TxtPeriodo1.TabIndex = 671;
            // 
            // TxtPeriodo2
            // 
            this.TxtPeriodo2.EditValue = null;
            this.TxtPeriodo2.Enabled = false;
            this.TxtPeriodo2.Location = new System.Drawing.Point(534, 12);
            this.TxtPeriodo2.Name = "TxtPeriodo2";
            this.TxtPeriodo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtPeriodo2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtPeriodo2.Properties.Mask.BeepOnError = true;
            this.TxtPeriodo2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtPeriodo2.Size = new System.Drawing.Size(110, 20);
            this.TxtPeriodo2.TabIndex = 672;
            // 
            // Frm_DietaLiquidacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 529);
            this.Controls.Add(this.TxtPeriodo2);
            this.Controls.Add(this.TxtPeriodo1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtImprimirAgrupado);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtEmpresaDesc);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.GridContactos);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtNumLiquidacion);
            this.Controls.Add(this.TxtConductor_Des);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFecha);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DietaLiquidacion";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDietasLiquidacion";
            this.Text = "tDietasLiquidacion";
            this.Load += new System.EventHandler(this.Frm_DietaLiquidacion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_DietaLiquidacion_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Des.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumLiquidacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodo1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodo2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPeriodo2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
