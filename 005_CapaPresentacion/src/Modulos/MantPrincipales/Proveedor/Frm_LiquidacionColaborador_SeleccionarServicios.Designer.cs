namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    partial class Frm_LiquidacionColaborador_SeleccionarServicios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LiquidacionColaborador_SeleccionarServicios));
            this.GridFacturacionColaborador = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionColaborador = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LbSumaColaborador = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LblCountServicios = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionColaborador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionColaborador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // GridFacturacionColaborador
            // 
            this.GridFacturacionColaborador.Location = new System.Drawing.Point(0, 60);
            this.GridFacturacionColaborador.MainView = this.gvFacturacionColaborador;
            this.GridFacturacionColaborador.Name = "GridFacturacionColaborador";
            this.GridFacturacionColaborador.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridFacturacionColaborador.Size = new System.Drawing.Size(1264, 379);
            this.GridFacturacionColaborador.TabIndex = 93;
            this.GridFacturacionColaborador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionColaborador});
            this.GridFacturacionColaborador.Click += new System.EventHandler(this.GridFacturacionColaborador_Click);
            // 
            // gvFacturacionColaborador
            // 
            this.gvFacturacionColaborador.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionColaborador.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionColaborador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionColaborador.GridControl = this.GridFacturacionColaborador;
            this.gvFacturacionColaborador.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionColaborador.Name = "gvFacturacionColaborador";
            this.gvFacturacionColaborador.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionColaborador.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionColaborador.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacionColaborador.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit8
            // 
            this.repositoryItemImageEdit8.AutoHeight = false;
            this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(41, 5);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(332, 16);
            this.labelControl25.TabIndex = 504;
            this.labelControl25.Tag = "tSeleccioneLosServiciosQueSeVanAFacturarAlColaborador";
            this.labelControl25.Text = "tSeleccioneLosServiciosQueSeVanAFacturarAlColaborador";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(1052, 443);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 507;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1154, 443);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 506;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(39, 31);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 19);
            this.ChkTodos.TabIndex = 680;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "graph.png");
            this.ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.panel3.Controls.Add(this.LbSumaColaborador);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Controls.Add(this.LblCountServicios);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Location = new System.Drawing.Point(0, 415);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(258, 62);
            this.panel3.TabIndex = 681;
            this.panel3.Visible = false;
            // 
            // LbSumaColaborador
            // 
            this.LbSumaColaborador.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.LbSumaColaborador.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbSumaColaborador.Appearance.Options.UseBackColor = true;
            this.LbSumaColaborador.Appearance.Options.UseForeColor = true;
            this.LbSumaColaborador.Appearance.Options.UseTextOptions = true;
            this.LbSumaColaborador.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbSumaColaborador.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbSumaColaborador.Location = new System.Drawing.Point(116, 31);
            this.LbSumaColaborador.Name = "LbSumaColaborador";
            this.LbSumaColaborador.Size = new System.Drawing.Size(115, 26);
            this.LbSumaColaborador.TabIndex = 543;
            this.LbSumaColaborador.Text = "0";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(86, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 541;
            this.pictureBox2.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(116, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(89, 13);
            this.labelControl6.TabIndex = 115;
            this.labelControl6.Tag = "tSumaColaborador";
            this.labelControl6.Text = "tSumaColaborador";
            // 
            // LblCountServicios
            // 
            this.LblCountServicios.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblCountServicios.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.LblCountServicios.Appearance.Options.UseFont = true;
            this.LblCountServicios.Appearance.Options.UseForeColor = true;
            this.LblCountServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCountServicios.Location = new System.Drawing.Point(17, 31);
            this.LblCountServicios.Name = "LblCountServicios";
            this.LblCountServicios.Size = new System.Drawing.Size(70, 29);
            this.LblCountServicios.TabIndex = 540;
            this.LblCountServicios.Text = "0";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(17, -2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 29);
            this.labelControl4.TabIndex = 539;
            this.labelControl4.Tag = "tServicios";
            this.labelControl4.Text = "tServicios";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(3, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 682;
            // 
            // Frm_LiquidacionColaborador_SeleccionarServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 477);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.GridFacturacionColaborador);
            this.Name = "Frm_LiquidacionColaborador_SeleccionarServicios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tSelecciona";
            this.Text = "tSelecciona";
            this.Load += new System.EventHandler(this.Frm_LiquidacionColaborador_SeleccionarServicios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionColaborador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionColaborador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridFacturacionColaborador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionColaborador;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl LbSumaColaborador;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl LblCountServicios;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
