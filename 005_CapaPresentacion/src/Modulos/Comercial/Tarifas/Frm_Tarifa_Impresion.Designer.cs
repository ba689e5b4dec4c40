namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    partial class Frm_Tarifa_Impresion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Tarifa_Impresion));
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTarifa = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescTarifa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTarifa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridTipoVehiculo = new DevExpress.XtraGrid.GridControl();
            this.gvTipoVehiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCondiciones = new DevExpress.XtraEditors.MemoEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtTextosPlantilla = new DevExpress.XtraEditors.PictureEdit();
            this.ChkSeleccionarTodos = new System.Windows.Forms.CheckBox();
            this.ChkHorizontal = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVertical = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCondiciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtTextosPlantilla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkHorizontal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVertical.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(55, 12);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(32, 13);
            this.labelControl25.TabIndex = 30;
            this.labelControl25.Tag = "tTarifa";
            this.labelControl25.Text = "tTarifa";
            // 
            // BtBuscarTarifa
            // 
            this.BtBuscarTarifa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTarifa.Appearance.Options.UseBackColor = true;
            this.BtBuscarTarifa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTarifa.ImageOptions.Image")));
            this.BtBuscarTarifa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTarifa.Location = new System.Drawing.Point(542, 9);
            this.BtBuscarTarifa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtBuscarTarifa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTarifa.Name = "BtBuscarTarifa";
            this.BtBuscarTarifa.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTarifa.TabIndex = 32;
            this.BtBuscarTarifa.Text = "simpleButton1";
            this.BtBuscarTarifa.Click += new System.EventHandler(this.BtBuscarTarifa_Click);
            // 
            // TxtDescTarifa
            // 
            this.TxtDescTarifa.Activar = true;
            this.TxtDescTarifa.CausesValidation = false;
            this.TxtDescTarifa.EnterMoveNextControl = true;
            this.TxtDescTarifa.Location = new System.Drawing.Point(221, 8);
            this.TxtDescTarifa.Name = "TxtDescTarifa";
            this.TxtDescTarifa.Properties.AllowFocused = false;
            this.TxtDescTarifa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescTarifa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescTarifa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescTarifa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescTarifa.Size = new System.Drawing.Size(320, 20);
            this.TxtDescTarifa.TabIndex = 31;
            // 
            // TxtCodTarifa
            // 
            this.TxtCodTarifa.Activar = true;
            this.TxtCodTarifa.EnterMoveNextControl = true;
            this.TxtCodTarifa.Location = new System.Drawing.Point(139, 8);
            this.TxtCodTarifa.Name = "TxtCodTarifa";
            this.TxtCodTarifa.Properties.AllowFocused = false;
            this.TxtCodTarifa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTarifa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTarifa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTarifa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTarifa.Size = new System.Drawing.Size(76, 20);
            this.TxtCodTarifa.TabIndex = 29;
            this.TxtCodTarifa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTarifa_KeyDown);
            this.TxtCodTarifa.Leave += new System.EventHandler(this.TxtCodTarifa_Leave);
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = ((object)(resources.GetObject("pictureEdit6.EditValue")));
            this.pictureEdit6.Location = new System.Drawing.Point(-2, 4);
            this.pictureEdit6.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Properties.ShowMenu = false;
            this.pictureEdit6.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit6.TabIndex = 33;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(55, 181);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Tag = "tTipoVehiculo";
            this.labelControl1.Text = "tTipoVehiculo";
            // 
            // GridTipoVehiculo
            // 
            this.GridTipoVehiculo.Location = new System.Drawing.Point(139, 181);
            this.GridTipoVehiculo.MainView = this.gvTipoVehiculo;
            this.GridTipoVehiculo.Name = "GridTipoVehiculo";
            this.GridTipoVehiculo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridTipoVehiculo.Size = new System.Drawing.Size(662, 283);
            this.GridTipoVehiculo.TabIndex = 567;
            this.GridTipoVehiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTipoVehiculo});
            // 
            // gvTipoVehiculo
            // 
            this.gvTipoVehiculo.Appearance.EvenRow.Options.UseImage = true;
            this.gvTipoVehiculo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvTipoVehiculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTipoVehiculo.GridControl = this.GridTipoVehiculo;
            this.gvTipoVehiculo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTipoVehiculo.Name = "gvTipoVehiculo";
            this.gvTipoVehiculo.OptionsBehavior.Editable = false;
            this.gvTipoVehiculo.OptionsCustomization.AllowGroup = false;
            this.gvTipoVehiculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTipoVehiculo.OptionsView.ShowAutoFilterRow = true;
            this.gvTipoVehiculo.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(55, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 568;
            this.labelControl2.Tag = "tCondiciones";
            this.labelControl2.Text = "tCondiciones";
            // 
            // TxtCondiciones
            // 
            this.TxtCondiciones.Location = new System.Drawing.Point(139, 35);
            this.TxtCondiciones.Name = "TxtCondiciones";
            this.TxtCondiciones.Size = new System.Drawing.Size(662, 117);
            this.TxtCondiciones.TabIndex = 569;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(701, 470);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 570;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(595, 470);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 571;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtTextosPlantilla
            // 
            this.BtTextosPlantilla.EditValue = ((object)(resources.GetObject("BtTextosPlantilla.EditValue")));
            this.BtTextosPlantilla.Location = new System.Drawing.Point(55, 54);
            this.BtTextosPlantilla.Margin = new System.Windows.Forms.Padding(1);
            this.BtTextosPlantilla.Name = "BtTextosPlantilla";
            this.BtTextosPlantilla.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtTextosPlantilla.Properties.Appearance.Options.UseBackColor = true;
            this.BtTextosPlantilla.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtTextosPlantilla.Properties.ShowMenu = false;
            this.BtTextosPlantilla.Size = new System.Drawing.Size(18, 19);
            this.BtTextosPlantilla.TabIndex = 572;
            this.BtTextosPlantilla.EditValueChanged += new System.EventHandler(this.BtTextosPlantilla_EditValueChanged);
            this.BtTextosPlantilla.Click += new System.EventHandler(this.BtTextosPlantilla_Click);
            // 
            // ChkSeleccionarTodos
            // 
            this.ChkSeleccionarTodos.AutoSize = true;
            this.ChkSeleccionarTodos.Location = new System.Drawing.Point(139, 160);
            this.ChkSeleccionarTodos.Name = "ChkSeleccionarTodos";
            this.ChkSeleccionarTodos.Size = new System.Drawing.Size(113, 17);
            this.ChkSeleccionarTodos.TabIndex = 573;
            this.ChkSeleccionarTodos.Tag = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.Text = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.UseVisualStyleBackColor = true;
            this.ChkSeleccionarTodos.CheckStateChanged += new System.EventHandler(this.ChkSeleccionarTodos_CheckStateChanged);
            // 
            // ChkHorizontal
            // 
            this.ChkHorizontal.EditValue = true;
            this.ChkHorizontal.Location = new System.Drawing.Point(12, 445);
            this.ChkHorizontal.Name = "ChkHorizontal";
            this.ChkHorizontal.Properties.Caption = "tHorizontal";
            this.ChkHorizontal.Size = new System.Drawing.Size(106, 19);
            this.ChkHorizontal.TabIndex = 574;
            this.ChkHorizontal.Tag = "tHorizontal";
            this.ChkHorizontal.CheckedChanged += new System.EventHandler(this.ChkHorizontal_CheckedChanged);
            // 
            // ChkVertical
            // 
            this.ChkVertical.Location = new System.Drawing.Point(12, 470);
            this.ChkVertical.Name = "ChkVertical";
            this.ChkVertical.Properties.Caption = "tVertical";
            this.ChkVertical.Size = new System.Drawing.Size(106, 19);
            this.ChkVertical.TabIndex = 575;
            this.ChkVertical.Tag = "tVertical";
            this.ChkVertical.CheckedChanged += new System.EventHandler(this.ChkVertical_CheckedChanged);
            // 
            // Frm_Tarifa_Impresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 501);
            this.Controls.Add(this.ChkVertical);
            this.Controls.Add(this.ChkHorizontal);
            this.Controls.Add(this.ChkSeleccionarTodos);
            this.Controls.Add(this.BtTextosPlantilla);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.TxtCondiciones);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.GridTipoVehiculo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarTarifa);
            this.Controls.Add(this.TxtDescTarifa);
            this.Controls.Add(this.TxtCodTarifa);
            this.Name = "Frm_Tarifa_Impresion";
            this.Tag = "tImpresionDeTarifas";
            this.Text = "tImpresionDeTarifas";
            this.Load += new System.EventHandler(this.Frm_Tarifa_Impresion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCondiciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtTextosPlantilla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkHorizontal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVertical.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTarifa;
        private UserControls.Uc_TextBox TxtDescTarifa;
        private UserControls.Uc_TextBox TxtCodTarifa;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridTipoVehiculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTipoVehiculo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit TxtCondiciones;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.PictureEdit BtTextosPlantilla;
        private System.Windows.Forms.CheckBox ChkSeleccionarTodos;
        private DevExpress.XtraEditors.CheckEdit ChkHorizontal;
        private DevExpress.XtraEditors.CheckEdit ChkVertical;
    }
}
