namespace Capa_Presentacion.Modulos.Siniestros
{
    partial class Frm_Sinietro_Pantalla_Documentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Sinietro_Pantalla_Documentos));
            this.GridDocumentos = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarCategoria = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtModificar = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtModificar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDocumentos
            // 
            this.GridDocumentos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridDocumentos.Location = new System.Drawing.Point(0, 65);
            this.GridDocumentos.MainView = this.gvDocumentos;
            this.GridDocumentos.Name = "GridDocumentos";
            this.GridDocumentos.Size = new System.Drawing.Size(1213, 497);
            this.GridDocumentos.TabIndex = 691;
            this.GridDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentos});
            this.GridDocumentos.DoubleClick += new System.EventHandler(this.GridDocumentos_DoubleClick);
            // 
            // gvDocumentos
            // 
            this.gvDocumentos.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentos.GridControl = this.GridDocumentos;
            this.gvDocumentos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentos.Name = "gvDocumentos";
            this.gvDocumentos.OptionsBehavior.Editable = false;
            this.gvDocumentos.OptionsCustomization.AllowGroup = false;
            this.gvDocumentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentos.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentos.OptionsView.ShowGroupPanel = false;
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
            this.TxtFechaFin.Location = new System.Drawing.Point(785, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(91, 20);
            this.TxtFechaFin.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(594, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 687;
            this.labelControl1.Tag = "tFechaSiniestro";
            this.labelControl1.Text = "tFechaSiniestro";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(688, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(91, 20);
            this.TxtFechaIni.TabIndex = 2;
            // 
            // BtBuscarCategoria
            // 
            this.BtBuscarCategoria.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCategoria.Appearance.Options.UseBackColor = true;
            this.BtBuscarCategoria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCategoria.ImageOptions.Image")));
            this.BtBuscarCategoria.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCategoria.Location = new System.Drawing.Point(543, 38);
            this.BtBuscarCategoria.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCategoria.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCategoria.Name = "BtBuscarCategoria";
            this.BtBuscarCategoria.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCategoria.TabIndex = 695;
            this.BtBuscarCategoria.Click += new System.EventHandler(this.BtBuscarCategoria_Click);
            // 
            // TxtDesCategoria
            // 
            this.TxtDesCategoria.Activar = true;
            this.TxtDesCategoria.EnterMoveNextControl = true;
            this.TxtDesCategoria.Location = new System.Drawing.Point(265, 38);
            this.TxtDesCategoria.Name = "TxtDesCategoria";
            this.TxtDesCategoria.Properties.AllowFocused = false;
            this.TxtDesCategoria.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCategoria.Size = new System.Drawing.Size(272, 20);
            this.TxtDesCategoria.TabIndex = 693;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(74, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 13);
            this.labelControl9.TabIndex = 694;
            this.labelControl9.Tag = "tCategoria";
            this.labelControl9.Text = "tCategoria";
            // 
            // TxtCodCategoria
            // 
            this.TxtCodCategoria.Activar = true;
            this.TxtCodCategoria.EnterMoveNextControl = true;
            this.TxtCodCategoria.Location = new System.Drawing.Point(169, 38);
            this.TxtCodCategoria.Name = "TxtCodCategoria";
            this.TxtCodCategoria.Properties.AllowFocused = false;
            this.TxtCodCategoria.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCategoria.Properties.MaxLength = 9;
            this.TxtCodCategoria.Size = new System.Drawing.Size(90, 20);
            this.TxtCodCategoria.TabIndex = 1;
            this.TxtCodCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCategoria_KeyDown);
            this.TxtCodCategoria.Leave += new System.EventHandler(this.TxtCodCategoria_Leave);
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(1074, 9);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(127, 23);
            this.BtBuscar.TabIndex = 4;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            this.BtBuscar.Leave += new System.EventHandler(this.BtBuscar_Leave);
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(543, 12);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 700;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(265, 12);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(272, 20);
            this.TxtDesVehiculo.TabIndex = 699;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(74, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 698;
            this.labelControl2.Tag = "tVehiculo";
            this.labelControl2.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(169, 12);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(90, 20);
            this.TxtCodVehiculo.TabIndex = 0;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // BtModificar
            // 
            this.BtModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtModificar.EditValue = resources.GetObject("BtModificar.EditValue");
            this.BtModificar.Location = new System.Drawing.Point(764, 75);
            this.BtModificar.Margin = new System.Windows.Forms.Padding(1);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtModificar.Properties.Appearance.Options.UseBackColor = true;
            this.BtModificar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtModificar.Size = new System.Drawing.Size(32, 22);
            this.BtModificar.TabIndex = 701;
            this.BtModificar.Visible = false;
            // 
            // Frm_Sinietro_Pantalla_Documentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1213, 562);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.BtBuscarCategoria);
            this.Controls.Add(this.TxtDesCategoria);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodCategoria);
            this.Controls.Add(this.GridDocumentos);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtModificar);
            this.Name = "Frm_Sinietro_Pantalla_Documentos";
            this.Tag = "tVerDocumentacionRelacionada";
            this.Text = "tVerDocumentacionRelacionada";
            this.Load += new System.EventHandler(this.Frm_Sinietro_Pantalla_Documentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtModificar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl GridDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCategoria;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCategoria;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCategoria;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        protected internal DevExpress.XtraEditors.PictureEdit BtModificar;
    }
}
