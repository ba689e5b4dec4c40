namespace Capa_Presentacion.Modulos.Taller
{
    partial class Frm_TallerArticulo_Filtro
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerArticulo_Filtro));
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarFamilia = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesFamilia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodFamilia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtUbicacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUbicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(85, 223);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 15;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(87, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(234, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLocalizadorArticulos";
            this.labelControl1.Text = "tLocalizadorArticulos";
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(309, 256);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 16;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(85, 256);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(232, 223);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 14;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(85, 84);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(58, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Tag = "tDescripcion";
            this.labelControl9.Text = "tDescripcion";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(85, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tPedido";
            this.labelControl2.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Tag = "tReferencia";
            this.labelControl3.Text = "tReferencia";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 136);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Tag = "tUbicacion";
            this.labelControl4.Text = "tUbicacion";
            // 
            // BtBuscarFamilia
            // 
            this.BtBuscarFamilia.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarFamilia.Appearance.Options.UseBackColor = true;
            this.BtBuscarFamilia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarFamilia.ImageOptions.Image")));
            this.BtBuscarFamilia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarFamilia.Location = new System.Drawing.Point(466, 159);
            this.BtBuscarFamilia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtBuscarFamilia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarFamilia.Name = "BtBuscarFamilia";
            this.BtBuscarFamilia.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarFamilia.TabIndex = 13;
            this.BtBuscarFamilia.TabStop = false;
            this.BtBuscarFamilia.Text = "simpleButton1";
            this.BtBuscarFamilia.Click += new System.EventHandler(this.BtBuscarFamilia_Click);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(85, 162);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(36, 13);
            this.labelControl25.TabIndex = 10;
            this.labelControl25.Tag = "tFamilia";
            this.labelControl25.Text = "tFamilia";
            // 
            // TxtDesFamilia
            // 
            this.TxtDesFamilia.Activar = true;
            this.TxtDesFamilia.CausesValidation = false;
            this.TxtDesFamilia.EnterMoveNextControl = true;
            this.TxtDesFamilia.Location = new System.Drawing.Point(267, 159);
            this.TxtDesFamilia.Name = "TxtDesFamilia";
            this.TxtDesFamilia.Properties.AllowFocused = false;
            this.TxtDesFamilia.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesFamilia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesFamilia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesFamilia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesFamilia.Size = new System.Drawing.Size(193, 20);
            this.TxtDesFamilia.TabIndex = 12;
            this.TxtDesFamilia.TabStop = false;
            this.TxtDesFamilia.Leave += new System.EventHandler(this.TxtDesFamilia_Leave);
            // 
            // TxtCodFamilia
            // 
            this.TxtCodFamilia.Activar = true;
            this.TxtCodFamilia.EnterMoveNextControl = true;
            this.TxtCodFamilia.Location = new System.Drawing.Point(195, 159);
            this.TxtCodFamilia.Name = "TxtCodFamilia";
            this.TxtCodFamilia.Properties.AllowFocused = false;
            this.TxtCodFamilia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFamilia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFamilia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFamilia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFamilia.Size = new System.Drawing.Size(66, 20);
            this.TxtCodFamilia.TabIndex = 11;
            this.TxtCodFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodFamilia_KeyDown);
            this.TxtCodFamilia.Leave += new System.EventHandler(this.TxtCodFamilia_Leave);
            // 
            // TxtUbicacion
            // 
            this.TxtUbicacion.Activar = true;
            this.TxtUbicacion.EnterMoveNextControl = true;
            this.TxtUbicacion.Location = new System.Drawing.Point(195, 133);
            this.TxtUbicacion.Name = "TxtUbicacion";
            this.TxtUbicacion.Properties.AllowFocused = false;
            this.TxtUbicacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUbicacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUbicacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUbicacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUbicacion.Size = new System.Drawing.Size(265, 20);
            this.TxtUbicacion.TabIndex = 9;
            this.TxtUbicacion.Leave += new System.EventHandler(this.TxtUbicacion_Leave);
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(195, 107);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.AllowFocused = false;
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Size = new System.Drawing.Size(265, 20);
            this.TxtReferencia.TabIndex = 7;
            this.TxtReferencia.Leave += new System.EventHandler(this.TxtReferencia_Leave);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(195, 55);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.AllowFocused = false;
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Size = new System.Drawing.Size(66, 20);
            this.TxtCodigo.TabIndex = 3;
            this.TxtCodigo.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(195, 81);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.AllowFocused = false;
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(265, 20);
            this.TxtDescripcion.TabIndex = 5;
            this.TxtDescripcion.Leave += new System.EventHandler(this.TxtDescripcion_Leave);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 307);
            this.panelControl2.TabIndex = 548;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 683;
            // 
            // Frm_TallerArticulo_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 307);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.BtBuscarFamilia);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtDesFamilia);
            this.Controls.Add(this.TxtCodFamilia);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtUbicacion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtDescripcion);
            this.Name = "Frm_TallerArticulo_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tLocalizadorArticulos";
            this.Text = "tLocalizadorArticulos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_TallerArticulo_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_TallerArticulo_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_TallerArticulo_Filtro_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUbicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public UserControls.Uc_TextBox TxtDescripcion;
        public UserControls.Uc_TextBox TxtCodigo;
        public UserControls.Uc_TextBox TxtReferencia;
        public UserControls.Uc_TextBox TxtUbicacion;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public UserControls.Uc_TextBox TxtDesFamilia;
        public UserControls.Uc_TextBox TxtCodFamilia;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarFamilia;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
