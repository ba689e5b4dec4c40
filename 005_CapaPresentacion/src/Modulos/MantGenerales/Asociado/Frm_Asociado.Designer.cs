namespace Capa_Presentacion.Modulos.MantGenerales.Asociado
{
    partial class Frm_Asociado
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public int COD_ASOCIADO = 0;
        private string estado;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Asociado));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgValor = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtAlias = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAsignarVehiculosVisibles = new DevExpress.XtraEditors.SimpleButton();
            this.BtDesasignarVehiculosVisibles = new DevExpress.XtraEditors.SimpleButton();
            this.TxtClaveReceptor = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClaveReceptor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(68, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tNombreAsociado";
            this.labelControl1.Text = "tNombreAsociado";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(166, 12);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(250, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(622, 533);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 11;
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
            this.BtAceptar.Location = new System.Drawing.Point(728, 533);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 10;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(68, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tClaveAsociado";
            this.labelControl2.Text = "tClaveAsociado";
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Location = new System.Drawing.Point(12, 139);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(816, 378);
            this.GridVehiculos.TabIndex = 7;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos});
            this.GridVehiculos.DoubleClick += new System.EventHandler(this.GridVehiculos_DoubleClick);
            // 
            // gvVehiculos
            // 
            this.gvVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos.GridControl = this.GridVehiculos;
            this.gvVehiculos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos.Name = "gvVehiculos";
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.gvVehiculos.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos.OptionsView.ShowGroupPanel = false;
            // 
            // ImgValor
            // 
            this.ImgValor.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgValor.ImageStream")));
            this.ImgValor.Images.SetKeyName(0, "ok_16px.png");
            this.ImgValor.Images.SetKeyName(1, "cancel_16px.png");
            // 
            // TxtAlias
            // 
            this.TxtAlias.Activar = true;
            this.TxtAlias.EnterMoveNextControl = true;
            this.TxtAlias.Location = new System.Drawing.Point(422, 12);
            this.TxtAlias.Name = "TxtAlias";
            this.TxtAlias.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAlias.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAlias.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAlias.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAlias.Properties.MaxLength = 255;
            this.TxtAlias.Size = new System.Drawing.Size(206, 20);
            this.TxtAlias.TabIndex = 2;
            this.TxtAlias.TabStop = false;
            this.TxtAlias.Visible = false;
            // 
            // BtAsignarVehiculosVisibles
            // 
            this.BtAsignarVehiculosVisibles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAsignarVehiculosVisibles.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtAsignarVehiculosVisibles.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignarVehiculosVisibles.Appearance.Options.UseBackColor = true;
            this.BtAsignarVehiculosVisibles.Appearance.Options.UseForeColor = true;
            this.BtAsignarVehiculosVisibles.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignarVehiculosVisibles.ImageOptions.Image")));
            this.BtAsignarVehiculosVisibles.Location = new System.Drawing.Point(12, 533);
            this.BtAsignarVehiculosVisibles.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignarVehiculosVisibles.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignarVehiculosVisibles.Name = "BtAsignarVehiculosVisibles";
            this.BtAsignarVehiculosVisibles.Size = new System.Drawing.Size(170, 24);
            this.BtAsignarVehiculosVisibles.TabIndex = 8;
            this.BtAsignarVehiculosVisibles.Tag = "tAsignarVehiculosVisibles";
            this.BtAsignarVehiculosVisibles.Text = "tAsignarVehiculosVisibles";
            this.BtAsignarVehiculosVisibles.Visible = false;
            this.BtAsignarVehiculosVisibles.Click += new System.EventHandler(this.BtAsignarVehiculosVisibles_Click);
            // 
            // BtDesasignarVehiculosVisibles
            // 
            this.BtDesasignarVehiculosVisibles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtDesasignarVehiculosVisibles.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtDesasignarVehiculosVisibles.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDesasignarVehiculosVisibles.Appearance.Options.UseBackColor = true;
            this.BtDesasignarVehiculosVisibles.Appearance.Options.UseForeColor = true;
            this.BtDesasignarVehiculosVisibles.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDesasignarVehiculosVisibles.ImageOptions.Image")));
            this.BtDesasignarVehiculosVisibles.Location = new System.Drawing.Point(188, 533);
            this.BtDesasignarVehiculosVisibles.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDesasignarVehiculosVisibles.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDesasignarVehiculosVisibles.Name = "BtDesasignarVehiculosVisibles";
            this.BtDesasignarVehiculosVisibles.Size = new System.Drawing.Size(170, 24);
            this.BtDesasignarVehiculosVisibles.TabIndex = 9;
            this.BtDesasignarVehiculosVisibles.Tag = "tDesasignarVehiculosVisibles";
            this.BtDesasignarVehiculosVisibles.Text = "tDesasignarVehiculosVisibles";
            this.BtDesasignarVehiculosVisibles.Visible = false;
            this.BtDesasignarVehiculosVisibles.Click += new System.EventHandler(this.BtDesasignarVehiculosVisibles_Click);
            // 
            // TxtClaveReceptor
            // 
            this.TxtClaveReceptor.Location = new System.Drawing.Point(166, 38);
            this.TxtClaveReceptor.Name = "TxtClaveReceptor";
            this.TxtClaveReceptor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtClaveReceptor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtClaveReceptor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtClaveReceptor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtClaveReceptor.Size = new System.Drawing.Size(662, 40);
            this.TxtClaveReceptor.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(12, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(816, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Tag = "MSelecionarVehiculosDelAsociado";
            this.labelControl3.Text = "MSelecionarVehiculosDelAsociado";
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(166, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(662, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Tag = "MExplicacionClaveAsociado";
            this.labelControl4.Text = "MExplicacionClaveAsociado";
            // 
            // Frm_Asociado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 569);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtClaveReceptor);
            this.Controls.Add(this.BtDesasignarVehiculosVisibles);
            this.Controls.Add(this.BtAsignarVehiculosVisibles);
            this.Controls.Add(this.TxtAlias);
            this.Controls.Add(this.GridVehiculos);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtDescripcion);
            this.Name = "Frm_Asociado";
            this.Tag = "tAsociado";
            this.Text = "tAsociado";
            this.Load += new System.EventHandler(this.Frm_Asociado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClaveReceptor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private DevExpress.Utils.ImageCollection ImgValor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtAlias;
        private DevExpress.XtraEditors.SimpleButton BtAsignarVehiculosVisibles;
        private DevExpress.XtraEditors.SimpleButton BtDesasignarVehiculosVisibles;
        private DevExpress.XtraEditors.MemoEdit TxtClaveReceptor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
