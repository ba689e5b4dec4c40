namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_EncuestaUsuario_ExportarResultado
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EncuestaUsuario_ExportarResultado));
            this.GridExportar = new DevExpress.XtraGrid.GridControl();
            this.gvExportar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtCodEncuesta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesEncuesta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarEncuesta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEncuesta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridExportar
            // 
            this.GridExportar.Location = new System.Drawing.Point(10, 52);
            this.GridExportar.MainView = this.gvExportar;
            this.GridExportar.Name = "GridExportar";
            this.GridExportar.Size = new System.Drawing.Size(167, 46);
            this.GridExportar.TabIndex = 7;
            this.GridExportar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportar});
            this.GridExportar.Visible = false;
            // 
            // gvExportar
            // 
            this.gvExportar.Appearance.EvenRow.Options.UseImage = true;
            this.gvExportar.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExportar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvExportar.GridControl = this.GridExportar;
            this.gvExportar.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExportar.Name = "gvExportar";
            this.gvExportar.OptionsBehavior.Editable = false;
            this.gvExportar.OptionsCustomization.AllowGroup = false;
            this.gvExportar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExportar.OptionsView.ShowAutoFilterRow = true;
            this.gvExportar.OptionsView.ShowGroupPanel = false;
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Location = new System.Drawing.Point(369, 65);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(105, 24);
            this.BtExportar.TabIndex = 8;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(11, 55);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(40, 13);
            this.labelControl31.TabIndex = 4;
            this.labelControl31.Tag = "tPeriodo";
            this.labelControl31.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(72, 52);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 5;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(178, 52);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 6;
            // 
            // TxtCodEncuesta
            // 
            this.TxtCodEncuesta.Activar = true;
            this.TxtCodEncuesta.EnterMoveNextControl = true;
            this.TxtCodEncuesta.Location = new System.Drawing.Point(72, 23);
            this.TxtCodEncuesta.Name = "TxtCodEncuesta";
            this.TxtCodEncuesta.Properties.AllowFocused = false;
            this.TxtCodEncuesta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEncuesta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEncuesta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEncuesta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEncuesta.Size = new System.Drawing.Size(100, 20);
            this.TxtCodEncuesta.TabIndex = 1;
            this.TxtCodEncuesta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEncuesta_KeyDown);
            this.TxtCodEncuesta.Leave += new System.EventHandler(this.TxtCodEncuesta_Leave);
            // 
            // TxtDesEncuesta
            // 
            this.TxtDesEncuesta.Activar = true;
            this.TxtDesEncuesta.CausesValidation = false;
            this.TxtDesEncuesta.EnterMoveNextControl = true;
            this.TxtDesEncuesta.Location = new System.Drawing.Point(178, 23);
            this.TxtDesEncuesta.Name = "TxtDesEncuesta";
            this.TxtDesEncuesta.Properties.AllowFocused = false;
            this.TxtDesEncuesta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesEncuesta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesEncuesta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesEncuesta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesEncuesta.Size = new System.Drawing.Size(270, 20);
            this.TxtDesEncuesta.TabIndex = 2;
            // 
            // BtBuscarEncuesta
            // 
            this.BtBuscarEncuesta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEncuesta.Appearance.Options.UseBackColor = true;
            this.BtBuscarEncuesta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEncuesta.ImageOptions.Image")));
            this.BtBuscarEncuesta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarEncuesta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEncuesta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEncuesta.Location = new System.Drawing.Point(454, 23);
            this.BtBuscarEncuesta.Name = "BtBuscarEncuesta";
            this.BtBuscarEncuesta.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarEncuesta.TabIndex = 3;
            this.BtBuscarEncuesta.Text = "simpleButton1";
            this.BtBuscarEncuesta.Click += new System.EventHandler(this.BtBuscarEncuesta_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Tag = "tEncuesta";
            this.labelControl5.Text = "tEncuesta";
            // 
            // Frm_EncuestaUsuario_ExportarResultado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 101);
            this.Controls.Add(this.GridExportar);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtBuscarEncuesta);
            this.Controls.Add(this.TxtDesEncuesta);
            this.Controls.Add(this.TxtCodEncuesta);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.labelControl31);
            this.Name = "Frm_EncuestaUsuario_ExportarResultado";
            this.Tag = "tExportarEncuestaResultados";
            this.Text = "tExportarEncuestaResultados";
            ((System.ComponentModel.ISupportInitialize)(this.GridExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEncuesta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl GridExportar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportar;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private UserControls.Uc_TextBox TxtCodEncuesta;
        private UserControls.Uc_TextBox TxtDesEncuesta;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEncuesta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
