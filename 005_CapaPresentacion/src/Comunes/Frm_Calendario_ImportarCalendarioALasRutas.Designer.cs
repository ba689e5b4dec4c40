namespace Capa_Presentacion.Comunes
{
    partial class Frm_Calendario_ImportarCalendarioALasRutas
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton BtRutas;
        private DevExpress.XtraEditors.SimpleButton BtLineaRegular;
        #region Component Designer generated code
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private System.Windows.Forms.CheckBox ChkNoCalAno;
        private System.Windows.Forms.Label LbAno;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Calendario_ImportarCalendarioALasRutas));
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtRutas = new DevExpress.XtraEditors.SimpleButton();
            this.BtLineaRegular = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkNoCalAno = new System.Windows.Forms.CheckBox();
            this.LbAno = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(0, 45);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridServicios.Size = new System.Drawing.Size(1123, 523);
            this.GridServicios.TabIndex = 564;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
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
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(922, 572);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 614;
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
            this.BtAceptar.Location = new System.Drawing.Point(1024, 572);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 613;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtRutas
            // 
            this.BtRutas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtRutas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRutas.Appearance.Options.UseBackColor = true;
            this.BtRutas.Appearance.Options.UseForeColor = true;
            this.BtRutas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRutas.ImageOptions.Image")));
            this.BtRutas.Location = new System.Drawing.Point(49, 9);
            this.BtRutas.LookAndFeel.SkinName = "VS2010";
            this.BtRutas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRutas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRutas.Name = "BtRutas";
            this.BtRutas.Size = new System.Drawing.Size(141, 24);
            this.BtRutas.TabIndex = 615;
            this.BtRutas.Tag = "tRutas";
            this.BtRutas.Text = "tRutas";
            this.BtRutas.Click += new System.EventHandler(this.BtRutas_Click);
            // 
            // BtLineaRegular
            // 
            this.BtLineaRegular.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLineaRegular.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLineaRegular.Appearance.Options.UseBackColor = true;
            this.BtLineaRegular.Appearance.Options.UseForeColor = true;
            this.BtLineaRegular.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLineaRegular.ImageOptions.Image")));
            this.BtLineaRegular.Location = new System.Drawing.Point(196, 9);
            this.BtLineaRegular.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLineaRegular.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLineaRegular.Name = "BtLineaRegular";
            this.BtLineaRegular.Size = new System.Drawing.Size(141, 24);
            this.BtLineaRegular.TabIndex = 616;
            this.BtLineaRegular.Tag = "tLineaRegular";
            this.BtLineaRegular.Text = "tLineaRegular";
            this.BtLineaRegular.Click += new System.EventHandler(this.BtLineaRegular_Click);
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = ((object)(resources.GetObject("pictureEdit7.EditValue")));
            this.pictureEdit7.Location = new System.Drawing.Point(10, 9);
            this.pictureEdit7.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit7.TabIndex = 672;
            // 
            // ChkNoCalAno
            // 
            this.ChkNoCalAno.AutoSize = true;
            this.ChkNoCalAno.Location = new System.Drawing.Point(898, 15);
            this.ChkNoCalAno.Name = "ChkNoCalAno";
            this.ChkNoCalAno.Size = new System.Drawing.Size(134, 17);
            this.ChkNoCalAno.TabIndex = 675;
            this.ChkNoCalAno.Tag = "tSinCalendarioDefinido";
            this.ChkNoCalAno.Text = "tSinCalendarioDefinido";
            this.ChkNoCalAno.UseVisualStyleBackColor = true;
            this.ChkNoCalAno.CheckedChanged += new System.EventHandler(this.ChkNoCalAno_CheckedChanged);
            // 
            // LbAno
            // 
            this.LbAno.AutoSize = true;
            this.LbAno.Font = new System.Drawing.Font("Tahoma", 16F);
            this.LbAno.Location = new System.Drawing.Point(1052, 7);
            this.LbAno.Name = "LbAno";
            this.LbAno.Size = new System.Drawing.Size(60, 27);
            this.LbAno.TabIndex = 676;
            this.LbAno.Text = "0000";
            // 
            // Frm_Calendario_ImportarCalendarioALasRutas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 602);
            this.Controls.Add(this.LbAno);
            this.Controls.Add(this.ChkNoCalAno);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.BtLineaRegular);
            this.Controls.Add(this.BtRutas);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridServicios);
            this.Name = "Frm_Calendario_ImportarCalendarioALasRutas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tImportarCalendarioALasRutas";
            this.Text = "tImportarCalendarioALasRutas";
            this.Load += new System.EventHandler(this.Frm_Calendario_ImportarCalendarioALasRutas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
