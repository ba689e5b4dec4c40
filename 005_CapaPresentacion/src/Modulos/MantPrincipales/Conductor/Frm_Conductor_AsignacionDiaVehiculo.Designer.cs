namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_AsignacionDiaVehiculo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_AsignacionDiaVehiculo));
            this.BtCopiarAsignacionAlDia = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaCopiarAsignacion = new DevExpress.XtraEditors.DateEdit();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtManana = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtDesasignarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlTop = new DevExpress.XtraEditors.PanelControl();
            this.PnlBottom = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCopiarAsignacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCopiarAsignacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).BeginInit();
            this.PnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtCopiarAsignacionAlDia
            // 
            this.BtCopiarAsignacionAlDia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCopiarAsignacionAlDia.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCopiarAsignacionAlDia.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCopiarAsignacionAlDia.Appearance.Options.UseBackColor = true;
            this.BtCopiarAsignacionAlDia.Appearance.Options.UseForeColor = true;
            this.BtCopiarAsignacionAlDia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCopiarAsignacionAlDia.ImageOptions.Image")));
            this.BtCopiarAsignacionAlDia.Location = new System.Drawing.Point(804, 13);
            this.BtCopiarAsignacionAlDia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCopiarAsignacionAlDia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCopiarAsignacionAlDia.Name = "BtCopiarAsignacionAlDia";
            this.BtCopiarAsignacionAlDia.Size = new System.Drawing.Size(180, 24);
            this.BtCopiarAsignacionAlDia.TabIndex = 6;
            this.BtCopiarAsignacionAlDia.Tag = "tCopiarAsignacionAlDia";
            this.BtCopiarAsignacionAlDia.Text = "tCopiarAsignacionAlDia";
            this.BtCopiarAsignacionAlDia.Click += new System.EventHandler(this.BtCopiarAsignacionAlDia_Click);
            // 
            // TxtFechaCopiarAsignacion
            // 
            this.TxtFechaCopiarAsignacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFechaCopiarAsignacion.EditValue = null;
            this.TxtFechaCopiarAsignacion.Location = new System.Drawing.Point(698, 15);
            this.TxtFechaCopiarAsignacion.Name = "TxtFechaCopiarAsignacion";
            this.TxtFechaCopiarAsignacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaCopiarAsignacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaCopiarAsignacion.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaCopiarAsignacion.TabIndex = 5;
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(132, 16);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 2;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConductores.Location = new System.Drawing.Point(0, 50);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(998, 498);
            this.GridConductores.TabIndex = 1;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAyer.Location = new System.Drawing.Point(107, 16);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(22, 20);
            this.BtAyer.TabIndex = 3;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtManana
            // 
            this.BtManana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtManana.Appearance.Options.UseBackColor = true;
            this.BtManana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtManana.ImageOptions.Image")));
            this.BtManana.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtManana.Location = new System.Drawing.Point(235, 16);
            this.BtManana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtManana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtManana.Margin = new System.Windows.Forms.Padding(0);
            this.BtManana.Name = "BtManana";
            this.BtManana.Size = new System.Drawing.Size(22, 20);
            this.BtManana.TabIndex = 4;
            this.BtManana.Click += new System.EventHandler(this.BtManana_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(60, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tFecha";
            this.labelControl2.Text = "tFecha";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 8);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 0;
            // 
            // BtDesasignarTodos
            // 
            this.BtDesasignarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDesasignarTodos.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtDesasignarTodos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDesasignarTodos.Appearance.Options.UseBackColor = true;
            this.BtDesasignarTodos.Appearance.Options.UseForeColor = true;
            this.BtDesasignarTodos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDesasignarTodos.ImageOptions.Image")));
            this.BtDesasignarTodos.Location = new System.Drawing.Point(12, 13);
            this.BtDesasignarTodos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDesasignarTodos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDesasignarTodos.Name = "BtDesasignarTodos";
            this.BtDesasignarTodos.Size = new System.Drawing.Size(140, 24);
            this.BtDesasignarTodos.TabIndex = 0;
            this.BtDesasignarTodos.Tag = "tDesasignarTodos";
            this.BtDesasignarTodos.Text = "tDesasignarTodos";
            this.BtDesasignarTodos.Click += new System.EventHandler(this.BtDesasignarTodos_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(884, 13);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 1;
            this.BtAceptar.Tag = "tConfirmar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "search_more_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "opened_folder_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "group_16px.png");
            // 
            // PnlTop
            // 
            this.PnlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PnlTop.Appearance.Options.UseBackColor = true;
            this.PnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlTop.Controls.Add(this.BtAyer);
            this.PnlTop.Controls.Add(this.pictureEdit1);
            this.PnlTop.Controls.Add(this.BtManana);
            this.PnlTop.Controls.Add(this.TxtFecha);
            this.PnlTop.Controls.Add(this.labelControl2);
            this.PnlTop.Controls.Add(this.TxtFechaCopiarAsignacion);
            this.PnlTop.Controls.Add(this.BtCopiarAsignacionAlDia);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(998, 50);
            this.PnlTop.TabIndex = 0;
            // 
            // PnlBottom
            // 
            this.PnlBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PnlBottom.Appearance.Options.UseBackColor = true;
            this.PnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlBottom.Controls.Add(this.BtDesasignarTodos);
            this.PnlBottom.Controls.Add(this.BtAceptar);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(0, 548);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(998, 50);
            this.PnlBottom.TabIndex = 2;
            // 
            // Frm_Conductor_AsignacionDiaVehiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 598);
            this.Controls.Add(this.GridConductores);
            this.Controls.Add(this.PnlBottom);
            this.Controls.Add(this.PnlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Conductor_AsignacionDiaVehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAsignacionDeVehiculos";
            this.Text = "tAsignacionDeVehiculos";
            this.Load += new System.EventHandler(this.Frm_Conductor_AsignacionDiaVehiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCopiarAsignacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCopiarAsignacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).EndInit();
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).EndInit();
            this.PnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit TxtFechaCopiarAsignacion;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtCopiarAsignacionAlDia;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.SimpleButton BtManana;
        private DevExpress.XtraEditors.SimpleButton BtDesasignarTodos;
        private DevExpress.XtraEditors.PanelControl PnlTop;
        private DevExpress.XtraEditors.PanelControl PnlBottom;
    }
}
