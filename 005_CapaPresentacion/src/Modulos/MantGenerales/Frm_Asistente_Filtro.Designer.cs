namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_Asistente_Filtro
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Asistente_Filtro));
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(90, 118);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Tag = "tEstado";
            this.labelControl9.Text = "tEstado";
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(178, 89);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Properties.Mask.BeepOnError = true;
            this.TxtCodCliente.Properties.MaxLength = 255;
            this.TxtCodCliente.Size = new System.Drawing.Size(237, 20);
            this.TxtCodCliente.TabIndex = 1;
            this.TxtCodCliente.EditValueChanged += new System.EventHandler(this.TxtCodCliente_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(90, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tCodigo";
            this.labelControl3.Text = "tCodigo";
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(127, 173);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 9;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(351, 206);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 11;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(127, 206);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(90, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(238, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLocalizadorAsistente";
            this.labelControl1.Text = "tLocalizadorAsistente";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(274, 173);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 8;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(178, 63);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(237, 20);
            this.TxtNombre.TabIndex = 0;
            this.TxtNombre.Leave += new System.EventHandler(this.TxtNombre_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(90, 66);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Tag = "tNombre";
            this.labelControl8.Text = "tNombre";
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(178, 115);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(237, 20);
            this.CboEstado.TabIndex = 2;
            this.CboEstado.SelectedIndexChanged += new System.EventHandler(this.CboEstado_SelectedIndexChanged);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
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
            this.panelControl2.Size = new System.Drawing.Size(70, 251);
            this.panelControl2.TabIndex = 549;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 683;
            // 
            // Frm_Asistente_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 251);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl8);
            this.KeyPreview = true;
            this.Name = "Frm_Asistente_Filtro";
            this.Tag = "tLocalizadorAsistente";
            this.Text = "tLocalizadorAsistente";
            this.VisibleChanged += new System.EventHandler(this.Frm_Asistente_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Asistente_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl9;
        public UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        public UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;

    }
}
