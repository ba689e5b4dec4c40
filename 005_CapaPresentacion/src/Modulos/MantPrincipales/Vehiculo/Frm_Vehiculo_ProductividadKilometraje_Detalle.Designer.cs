namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_Vehiculo_ProductividadKilometraje_Detalle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Vehiculo_ProductividadKilometraje_Detalle));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblKmsVacios = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.GridTacografos = new DevExpress.XtraGrid.GridControl();
            this.gvTacografos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgCierreServicios = new DevExpress.XtraGrid.GridControl();
            this.gvCierres = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblKmCierre = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblKmsTacografos = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTacografos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTacografos)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCierreServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCierres)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tPeriodo";
            this.labelControl2.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(67, 6);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 4;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(173, 6);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblKmsVacios);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.lbl4);
            this.panel1.Controls.Add(this.TxtDesVehiculo);
            this.panel1.Controls.Add(this.TxtCodVehiculo);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.TxtFechaFin);
            this.panel1.Controls.Add(this.TxtFechaIni);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1265, 32);
            this.panel1.TabIndex = 6;
            // 
            // lblKmsVacios
            // 
            this.lblKmsVacios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKmsVacios.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblKmsVacios.Appearance.Options.UseFont = true;
            this.lblKmsVacios.Location = new System.Drawing.Point(1181, 9);
            this.lblKmsVacios.Name = "lblKmsVacios";
            this.lblKmsVacios.Size = new System.Drawing.Size(55, 14);
            this.lblKmsVacios.TabIndex = 515;
            this.lblKmsVacios.Tag = "";
            this.lblKmsVacios.Text = "kmsVacios";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(362, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 509;
            this.labelControl1.Tag = "tVehiculo";
            this.labelControl1.Text = "tVehiculo";
            // 
            // lbl4
            // 
            this.lbl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lbl4.Appearance.Options.UseFont = true;
            this.lbl4.Location = new System.Drawing.Point(1106, 9);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(69, 14);
            this.lbl4.TabIndex = 514;
            this.lbl4.Tag = "tPorKmVacio";
            this.lbl4.Text = "tPorKmVacio";
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(475, 6);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(258, 20);
            this.TxtDesVehiculo.TabIndex = 508;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(411, 6);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(58, 20);
            this.TxtCodVehiculo.TabIndex = 507;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GridTacografos);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(591, 466);
            this.panel2.TabIndex = 7;
            // 
            // GridTacografos
            // 
            this.GridTacografos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTacografos.Location = new System.Drawing.Point(0, 27);
            this.GridTacografos.MainView = this.gvTacografos;
            this.GridTacografos.Name = "GridTacografos";
            this.GridTacografos.Size = new System.Drawing.Size(591, 439);
            this.GridTacografos.TabIndex = 5;
            this.GridTacografos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTacografos});
            // 
            // gvTacografos
            // 
            this.gvTacografos.Appearance.EvenRow.Options.UseImage = true;
            this.gvTacografos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvTacografos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTacografos.GridControl = this.GridTacografos;
            this.gvTacografos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTacografos.Name = "gvTacografos";
            this.gvTacografos.OptionsBehavior.Editable = false;
            this.gvTacografos.OptionsCustomization.AllowGroup = false;
            this.gvTacografos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTacografos.OptionsView.ShowAutoFilterRow = true;
            this.gvTacografos.OptionsView.ShowGroupPanel = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.labelControl3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(591, 27);
            this.panel5.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 13);
            this.labelControl3.TabIndex = 510;
            this.labelControl3.Tag = "tCierresDeTacografo";
            this.labelControl3.Text = "tCierresDeTacografo";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgCierreServicios);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(610, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(655, 466);
            this.panel3.TabIndex = 8;
            // 
            // dgCierreServicios
            // 
            this.dgCierreServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCierreServicios.Location = new System.Drawing.Point(0, 27);
            this.dgCierreServicios.MainView = this.gvCierres;
            this.dgCierreServicios.Name = "dgCierreServicios";
            this.dgCierreServicios.Size = new System.Drawing.Size(655, 439);
            this.dgCierreServicios.TabIndex = 5;
            this.dgCierreServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCierres});
            // 
            // gvCierres
            // 
            this.gvCierres.Appearance.EvenRow.Options.UseImage = true;
            this.gvCierres.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCierres.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCierres.GridControl = this.dgCierreServicios;
            this.gvCierres.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCierres.Name = "gvCierres";
            this.gvCierres.OptionsBehavior.Editable = false;
            this.gvCierres.OptionsCustomization.AllowGroup = false;
            this.gvCierres.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCierres.OptionsView.ShowAutoFilterRow = true;
            this.gvCierres.OptionsView.ShowGroupPanel = false;
            this.gvCierres.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GvCierres_CustomUnboundColumnData);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.labelControl4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(655, 27);
            this.panel6.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 510;
            this.labelControl4.Tag = "tCierresDeServicios";
            this.labelControl4.Text = "tCierresDeServicios";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblKmCierre);
            this.panel4.Controls.Add(this.labelControl7);
            this.panel4.Controls.Add(this.lblKmsTacografos);
            this.panel4.Controls.Add(this.labelControl5);
            this.panel4.Controls.Add(this.BtAceptar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 498);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1265, 41);
            this.panel4.TabIndex = 10;
            // 
            // lblKmCierre
            // 
            this.lblKmCierre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKmCierre.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblKmCierre.Appearance.Options.UseFont = true;
            this.lblKmCierre.Location = new System.Drawing.Point(704, 12);
            this.lblKmCierre.Name = "lblKmCierre";
            this.lblKmCierre.Size = new System.Drawing.Size(21, 14);
            this.lblKmCierre.TabIndex = 513;
            this.lblKmCierre.Tag = "";
            this.lblKmCierre.Text = "kms";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(630, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 14);
            this.labelControl7.TabIndex = 512;
            this.labelControl7.Tag = "tKmsTotal";
            this.labelControl7.Text = "tKmsTotal";
            // 
            // lblKmsTacografos
            // 
            this.lblKmsTacografos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblKmsTacografos.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblKmsTacografos.Appearance.Options.UseFont = true;
            this.lblKmsTacografos.Location = new System.Drawing.Point(81, 13);
            this.lblKmsTacografos.Name = "lblKmsTacografos";
            this.lblKmsTacografos.Size = new System.Drawing.Size(21, 14);
            this.lblKmsTacografos.TabIndex = 511;
            this.lblKmsTacografos.Tag = "";
            this.lblKmsTacografos.Text = "kms";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(8, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 14);
            this.labelControl5.TabIndex = 510;
            this.labelControl5.Tag = "tKmsTotal";
            this.labelControl5.Text = "tKmsTotal";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1155, 7);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tCerrar";
            this.BtAceptar.Text = "tCerrar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(591, 32);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(19, 466);
            this.panel7.TabIndex = 11;
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "edit.png");
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "edit.png");
            this.Imagenes.Images.SetKeyName(1, "inbox_into.png");
            this.Imagenes.Images.SetKeyName(2, "graph.png");
            this.Imagenes.Images.SetKeyName(3, "map_route.png");
            this.Imagenes.Images.SetKeyName(4, "portfolio_folder.png");
            this.Imagenes.Images.SetKeyName(5, "document_pinned.png");
            // 
            // Frm_Vehiculo_ProductividadKilometraje_Detalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1265, 539);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Vehiculo_ProductividadKilometraje_Detalle";
            this.Tag = "tDetalle";
            this.Text = "tDetalle";
            this.Load += new System.EventHandler(this.Frm_Vehiculo_ProductividadKilometraje_Detalle_Load);
            this.Shown += new System.EventHandler(this.Frm_Vehiculo_ProductividadKilometraje_Detalle_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTacografos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTacografos)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCierreServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCierres)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraGrid.GridControl GridTacografos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTacografos;
        private DevExpress.XtraGrid.GridControl dgCierreServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCierres;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblKmsTacografos;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblKmsVacios;
        private DevExpress.XtraEditors.LabelControl lbl4;
        private DevExpress.XtraEditors.LabelControl lblKmCierre;
        private DevExpress.Utils.ImageCollection Imagenes;
    }
}
