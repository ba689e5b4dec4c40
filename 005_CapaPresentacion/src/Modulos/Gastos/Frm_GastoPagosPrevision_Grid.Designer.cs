namespace Capa_Presentacion.Modulos.Gastos
{
	partial class Frm_GastoPagosPrevision_Grid
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GastoPagosPrevision_Grid));
			this.GridPagos = new DevExpress.XtraGrid.GridControl();
			this.gvPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
			this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
			this.TxtDesProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
			this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.TxtNumPagos = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ChkOcultarCobradas = new DevExpress.XtraEditors.CheckEdit();
			this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
			this.panel2 = new System.Windows.Forms.Panel();
			this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
			this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
			this.ImgPagado = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.GridPagos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPagos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtNumPagos.Properties)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkOcultarCobradas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ImgPagado)).BeginInit();
			this.SuspendLayout();
			// 
			// GridPagos
			// 
			this.GridPagos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GridPagos.Location = new System.Drawing.Point(0, 67);
			this.GridPagos.MainView = this.gvPagos;
			this.GridPagos.Name = "GridPagos";
			this.GridPagos.Size = new System.Drawing.Size(1232, 606);
			this.GridPagos.TabIndex = 1;
			this.GridPagos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvPagos});
			this.GridPagos.DoubleClick += new System.EventHandler(this.GridPagos_DoubleClick);
			// 
			// gvPagos
			// 
			this.gvPagos.Appearance.EvenRow.Options.UseImage = true;
			this.gvPagos.Appearance.SelectedRow.Options.UseImage = true;
			this.gvPagos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvPagos.GridControl = this.GridPagos;
			this.gvPagos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
			this.gvPagos.Name = "gvPagos";
			this.gvPagos.OptionsBehavior.Editable = false;
			this.gvPagos.OptionsCustomization.AllowGroup = false;
			this.gvPagos.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvPagos.OptionsView.ShowAutoFilterRow = true;
			this.gvPagos.OptionsView.ShowGroupPanel = false;
			// 
			// BtBuscar
			// 
			this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
			this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtBuscar.Appearance.Options.UseBackColor = true;
			this.BtBuscar.Appearance.Options.UseForeColor = true;
			this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
			this.BtBuscar.Location = new System.Drawing.Point(618, 31);
			this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBuscar.Margin = new System.Windows.Forms.Padding(1);
			this.BtBuscar.Name = "BtBuscar";
			this.BtBuscar.Size = new System.Drawing.Size(100, 24);
			this.BtBuscar.TabIndex = 9;
			this.BtBuscar.Tag = "tBuscar";
			this.BtBuscar.Text = "tBuscar";
			this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
			// 
			// TxtFechaFin
			// 
			this.TxtFechaFin.EditValue = null;
			this.TxtFechaFin.Location = new System.Drawing.Point(238, 9);
			this.TxtFechaFin.Name = "TxtFechaFin";
			this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtFechaFin.Properties.Mask.BeepOnError = true;
			this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
			this.TxtFechaFin.TabIndex = 3;
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(64, 12);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(40, 13);
			this.labelControl15.TabIndex = 1;
			this.labelControl15.Tag = "tPeriodo";
			this.labelControl15.Text = "tPeriodo";
			// 
			// TxtFechaIni
			// 
			this.TxtFechaIni.EditValue = null;
			this.TxtFechaIni.Location = new System.Drawing.Point(132, 9);
			this.TxtFechaIni.Name = "TxtFechaIni";
			this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.TxtFechaIni.Properties.Mask.BeepOnError = true;
			this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
			this.TxtFechaIni.TabIndex = 2;
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(64, 37);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(54, 13);
			this.labelControl25.TabIndex = 5;
			this.labelControl25.Tag = "tProveedor";
			this.labelControl25.Text = "tProveedor";
			// 
			// BtBuscarProveedor
			// 
			this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
			this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
			this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtBuscarProveedor.Location = new System.Drawing.Point(564, 35);
			this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBuscarProveedor.Name = "BtBuscarProveedor";
			this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
			this.BtBuscarProveedor.TabIndex = 7;
			this.BtBuscarProveedor.Text = "simpleButton1";
			this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
			// 
			// TxtDesProveedor
			// 
			this.TxtDesProveedor.Activar = true;
			this.TxtDesProveedor.CausesValidation = false;
			this.TxtDesProveedor.EnterMoveNextControl = true;
			this.TxtDesProveedor.Location = new System.Drawing.Point(238, 35);
			this.TxtDesProveedor.Name = "TxtDesProveedor";
			this.TxtDesProveedor.Properties.AllowFocused = false;
			this.TxtDesProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.TxtDesProveedor.Properties.Appearance.Options.UseBackColor = true;
			this.TxtDesProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtDesProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtDesProveedor.Size = new System.Drawing.Size(320, 20);
			this.TxtDesProveedor.TabIndex = 8;
			// 
			// TxtCodProveedor
			// 
			this.TxtCodProveedor.Activar = true;
			this.TxtCodProveedor.EnterMoveNextControl = true;
			this.TxtCodProveedor.Location = new System.Drawing.Point(132, 35);
			this.TxtCodProveedor.Name = "TxtCodProveedor";
			this.TxtCodProveedor.Properties.AllowFocused = false;
			this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
			this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtCodProveedor.Size = new System.Drawing.Size(100, 20);
			this.TxtCodProveedor.TabIndex = 6;
			this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
			this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
			// 
			// pictureEdit2
			// 
			this.pictureEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
			this.pictureEdit2.Location = new System.Drawing.Point(952, 19);
			this.pictureEdit2.Name = "pictureEdit2";
			this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit2.Size = new System.Drawing.Size(35, 35);
			this.pictureEdit2.TabIndex = 10;
			// 
			// TxtTotal
			// 
			this.TxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.TxtTotal.Location = new System.Drawing.Point(993, 34);
			this.TxtTotal.Name = "TxtTotal";
			this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
			this.TxtTotal.Size = new System.Drawing.Size(114, 20);
			this.TxtTotal.TabIndex = 12;
			// 
			// labelControl8
			// 
			this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl8.Location = new System.Drawing.Point(993, 15);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(28, 13);
			this.labelControl8.TabIndex = 11;
			this.labelControl8.Tag = "tTotal";
			this.labelControl8.Text = "tTotal";
			// 
			// TxtNumPagos
			// 
			this.TxtNumPagos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.TxtNumPagos.Location = new System.Drawing.Point(1113, 34);
			this.TxtNumPagos.Name = "TxtNumPagos";
			this.TxtNumPagos.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.TxtNumPagos.Properties.Appearance.Options.UseBackColor = true;
			this.TxtNumPagos.Size = new System.Drawing.Size(113, 20);
			this.TxtNumPagos.TabIndex = 14;
			// 
			// labelControl1
			// 
			this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl1.Location = new System.Drawing.Point(1113, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(83, 13);
			this.labelControl1.TabIndex = 13;
			this.labelControl1.Tag = "tNumeroDePagos";
			this.labelControl1.Text = "tNumeroDePagos";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panel1.Controls.Add(this.ChkOcultarCobradas);
			this.panel1.Controls.Add(this.pictureEdit3);
			this.panel1.Controls.Add(this.labelControl1);
			this.panel1.Controls.Add(this.TxtCodProveedor);
			this.panel1.Controls.Add(this.TxtNumPagos);
			this.panel1.Controls.Add(this.TxtDesProveedor);
			this.panel1.Controls.Add(this.pictureEdit2);
			this.panel1.Controls.Add(this.BtBuscarProveedor);
			this.panel1.Controls.Add(this.TxtTotal);
			this.panel1.Controls.Add(this.labelControl25);
			this.panel1.Controls.Add(this.labelControl8);
			this.panel1.Controls.Add(this.TxtFechaIni);
			this.panel1.Controls.Add(this.labelControl15);
			this.panel1.Controls.Add(this.BtBuscar);
			this.panel1.Controls.Add(this.TxtFechaFin);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1232, 67);
			this.panel1.TabIndex = 0;
			// 
			// ChkOcultarCobradas
			// 
			this.ChkOcultarCobradas.EditValue = true;
			this.ChkOcultarCobradas.Location = new System.Drawing.Point(356, 10);
			this.ChkOcultarCobradas.Name = "ChkOcultarCobradas";
			this.ChkOcultarCobradas.Properties.Caption = "tOcultarGastosPagados";
			this.ChkOcultarCobradas.Size = new System.Drawing.Size(202, 19);
			this.ChkOcultarCobradas.TabIndex = 4;
			this.ChkOcultarCobradas.Tag = "tOcultarGastosPagados";
			// 
			// pictureEdit3
			// 
			this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
			this.pictureEdit3.Location = new System.Drawing.Point(3, 8);
			this.pictureEdit3.Name = "pictureEdit3";
			this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit3.Size = new System.Drawing.Size(50, 50);
			this.pictureEdit3.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.panel2.Controls.Add(this.BtImprimir);
			this.panel2.Controls.Add(this.BtExportar);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 673);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1232, 44);
			this.panel2.TabIndex = 2;
			// 
			// BtImprimir
			// 
			this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtImprimir.Appearance.BackColor = System.Drawing.Color.DarkOrange;
			this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtImprimir.Appearance.Options.UseBackColor = true;
			this.BtImprimir.Appearance.Options.UseForeColor = true;
			this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
			this.BtImprimir.Location = new System.Drawing.Point(1126, 10);
			this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtImprimir.Name = "BtImprimir";
			this.BtImprimir.Size = new System.Drawing.Size(100, 24);
			this.BtImprimir.TabIndex = 1;
			this.BtImprimir.Tag = "tImprimir";
			this.BtImprimir.Text = "tImprimir";
			this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
			// 
			// BtExportar
			// 
			this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
			this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtExportar.Appearance.Options.UseBackColor = true;
			this.BtExportar.Appearance.Options.UseForeColor = true;
			this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
			this.BtExportar.Location = new System.Drawing.Point(1020, 10);
			this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtExportar.Name = "BtExportar";
			this.BtExportar.Size = new System.Drawing.Size(100, 24);
			this.BtExportar.TabIndex = 0;
			this.BtExportar.Tag = "tExportar";
			this.BtExportar.Text = "tExportar";
			this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
			// 
			// ImgPagado
			// 
			this.ImgPagado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPagado.ImageStream")));
			this.ImgPagado.Images.SetKeyName(0, "pagado");
			this.ImgPagado.Images.SetKeyName(1, "parcial");
			this.ImgPagado.Images.SetKeyName(2, "pendiente");
			// 
			// Frm_GastoPagosPrevision_Grid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1232, 717);
			this.Controls.Add(this.GridPagos);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "Frm_GastoPagosPrevision_Grid";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "tPrevisionPagos";
			this.Text = "tPrevisionPagos";
			this.Load += new System.EventHandler(this.Frm_GastoPagosPrevision_Grid_Load);
			((System.ComponentModel.ISupportInitialize)(this.GridPagos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvPagos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtNumPagos.Properties)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChkOcultarCobradas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ImgPagado)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraGrid.GridControl GridPagos;
		private DevExpress.XtraGrid.Views.Grid.GridView gvPagos;
		private DevExpress.XtraEditors.SimpleButton BtBuscar;
		private DevExpress.XtraEditors.DateEdit TxtFechaFin;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.DateEdit TxtFechaIni;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
		private Capa_Presentacion.UserControls.Uc_TextBox TxtDesProveedor;
		private Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
		private DevExpress.XtraEditors.PictureEdit pictureEdit2;
		private DevExpress.XtraEditors.TextEdit TxtTotal;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.TextEdit TxtNumPagos;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private DevExpress.XtraEditors.SimpleButton BtImprimir;
		private DevExpress.XtraEditors.SimpleButton BtExportar;
		public DevExpress.Utils.ImageCollection ImgPagado;
		private DevExpress.XtraEditors.PictureEdit pictureEdit3;
		private DevExpress.XtraEditors.CheckEdit ChkOcultarCobradas;
	}
}
