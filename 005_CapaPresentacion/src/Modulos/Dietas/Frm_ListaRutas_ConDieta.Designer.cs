namespace Capa_Presentacion.Modulos.Dietas
{
    partial class Frm_ListaRutas_ConDieta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ListaRutas_ConDieta));
            this.gridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChkTodos = new System.Windows.Forms.CheckBox();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.imgGridRutas = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtAntiguoPrecioUnitarioConceptoDieta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNuevoPrecioUnitarioConceptoDieta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAntiguoPrecioUnitarioConceptoDieta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNuevoPrecioUnitarioConceptoDieta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRutas
            // 
            this.gridRutas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRutas.Location = new System.Drawing.Point(12, 84);
            this.gridRutas.MainView = this.gvRutas;
            this.gridRutas.Name = "gridRutas";
            this.gridRutas.Size = new System.Drawing.Size(1066, 335);
            this.gridRutas.TabIndex = 3;
            this.gridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.gridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            // 
            // ChkTodos
            // 
            this.ChkTodos.AutoSize = true;
            this.ChkTodos.Location = new System.Drawing.Point(12, 61);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Size = new System.Drawing.Size(59, 17);
            this.ChkTodos.TabIndex = 2;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.Text = "tTodos";
            this.ChkTodos.UseVisualStyleBackColor = true;
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(872, 432);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 7;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(978, 432);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 6;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(234, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tRutasVigentesDiaHoyEsteConceptoDieta";
            this.labelControl1.Text = "tRutasVigentesDiaHoyEsteConceptoDieta";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(12, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(218, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tSeleccioneQueRutasQuiereActualizarElPrecio";
            this.labelControl2.Text = "tSeleccioneQueRutasQuiereActualizarElPrecio";
            // 
            // imgGridRutas
            // 
            this.imgGridRutas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgGridRutas.ImageStream")));
            this.imgGridRutas.Images.SetKeyName(0, "calendario.png");
            this.imgGridRutas.Images.SetKeyName(1, "administrator_male_16px.png");
            // 
            // TxtAntiguoPrecioUnitarioConceptoDieta
            // 
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Activar = true;
            this.TxtAntiguoPrecioUnitarioConceptoDieta.EnterMoveNextControl = true;
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Location = new System.Drawing.Point(1006, 9);
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Name = "TxtAntiguoPrecioUnitarioConceptoDieta";
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Properties.Mask.BeepOnError = true;
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Properties.Mask.EditMask = "n0";
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtAntiguoPrecioUnitarioConceptoDieta.Size = new System.Drawing.Size(72, 20);
            this.TxtAntiguoPrecioUnitarioConceptoDieta.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(777, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(178, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tAntiguoPrecioUnitarioConceptoDieta";
            this.labelControl3.Text = "tAntiguoPrecioUnitarioConceptoDieta";
            // 
            // TxtNuevoPrecioUnitarioConceptoDieta
            // 
            this.TxtNuevoPrecioUnitarioConceptoDieta.Activar = true;
            this.TxtNuevoPrecioUnitarioConceptoDieta.EnterMoveNextControl = true;
            this.TxtNuevoPrecioUnitarioConceptoDieta.Location = new System.Drawing.Point(1006, 35);
            this.TxtNuevoPrecioUnitarioConceptoDieta.Name = "TxtNuevoPrecioUnitarioConceptoDieta";
            this.TxtNuevoPrecioUnitarioConceptoDieta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNuevoPrecioUnitarioConceptoDieta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNuevoPrecioUnitarioConceptoDieta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNuevoPrecioUnitarioConceptoDieta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNuevoPrecioUnitarioConceptoDieta.Properties.Mask.BeepOnError = true;
            this.TxtNuevoPrecioUnitarioConceptoDieta.Properties.Mask.EditMask = "n0";
            this.TxtNuevoPrecioUnitarioConceptoDieta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtNuevoPrecioUnitarioConceptoDieta.Size = new System.Drawing.Size(72, 20);
            this.TxtNuevoPrecioUnitarioConceptoDieta.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(777, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(172, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Tag = "tNuevoPrecioUnitarioConceptoDieta";
            this.labelControl4.Text = "tNuevoPrecioUnitarioConceptoDieta";
            // 
            // Frm_ListaRutas_ConDieta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 468);
            this.Controls.Add(this.TxtNuevoPrecioUnitarioConceptoDieta);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtAntiguoPrecioUnitarioConceptoDieta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.gridRutas);
            this.Name = "Frm_ListaRutas_ConDieta";
            this.Tag = "tRutasVigentes";
            this.Text = "tRutasVigentes";
            this.Load += new System.EventHandler(this.Frm_ListaRutas_ConDieta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAntiguoPrecioUnitarioConceptoDieta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNuevoPrecioUnitarioConceptoDieta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private System.Windows.Forms.CheckBox ChkTodos;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection imgGridRutas;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtAntiguoPrecioUnitarioConceptoDieta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNuevoPrecioUnitarioConceptoDieta;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
