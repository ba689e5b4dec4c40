namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_ConductorFormacion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorFormacion));
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTitulo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaHasta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtHoras = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCentroEducativo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCentroEducativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(78, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 75;
            this.labelControl6.Tag = "tTitulo";
            this.labelControl6.Text = "tTitulo";
            // 
            // TxtTitulo
            // 
            this.TxtTitulo.Activar = true;
            this.TxtTitulo.EnterMoveNextControl = true;
            this.TxtTitulo.Location = new System.Drawing.Point(172, 12);
            this.TxtTitulo.Name = "TxtTitulo";
            this.TxtTitulo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTitulo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTitulo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTitulo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTitulo.Properties.Mask.BeepOnError = true;
            this.TxtTitulo.Properties.Mask.EditMask = ".{0,150}";
            this.TxtTitulo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTitulo.Properties.MaxLength = 150;
            this.TxtTitulo.Size = new System.Drawing.Size(333, 20);
            this.TxtTitulo.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(78, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 13);
            this.labelControl5.TabIndex = 74;
            this.labelControl5.Tag = "tHoras";
            this.labelControl5.Text = "tHoras";
            // 
            // TxtFechaHasta
            // 
            this.TxtFechaHasta.EditValue = null;
            this.TxtFechaHasta.Location = new System.Drawing.Point(295, 64);
            this.TxtFechaHasta.Name = "TxtFechaHasta";
            this.TxtFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaHasta.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaHasta.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(280, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(11, 13);
            this.labelControl4.TabIndex = 73;
            this.labelControl4.Tag = "tA";
            this.labelControl4.Text = "tA";
            // 
            // TxtFechaDesde
            // 
            this.TxtFechaDesde.EditValue = null;
            this.TxtFechaDesde.Location = new System.Drawing.Point(172, 64);
            this.TxtFechaDesde.Name = "TxtFechaDesde";
            this.TxtFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaDesde.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaDesde.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(78, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 72;
            this.labelControl3.Tag = "tPeriodo";
            this.labelControl3.Text = "tPeriodo";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(303, 116);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 6;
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
            this.BtAceptar.Location = new System.Drawing.Point(405, 116);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtHoras
            // 
            this.TxtHoras.Activar = true;
            this.TxtHoras.EnterMoveNextControl = true;
            this.TxtHoras.Location = new System.Drawing.Point(172, 90);
            this.TxtHoras.Name = "TxtHoras";
            this.TxtHoras.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHoras.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHoras.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHoras.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHoras.Properties.Mask.BeepOnError = true;
            this.TxtHoras.Properties.Mask.EditMask = ".{0,150}";
            this.TxtHoras.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtHoras.Properties.MaxLength = 100;
            this.TxtHoras.Size = new System.Drawing.Size(100, 20);
            this.TxtHoras.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(78, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 13);
            this.labelControl1.TabIndex = 77;
            this.labelControl1.Tag = "tCentroEducativo";
            this.labelControl1.Text = "tCentroEducativo";
            // 
            // TxtCentroEducativo
            // 
            this.TxtCentroEducativo.Activar = true;
            this.TxtCentroEducativo.EnterMoveNextControl = true;
            this.TxtCentroEducativo.Location = new System.Drawing.Point(172, 38);
            this.TxtCentroEducativo.Name = "TxtCentroEducativo";
            this.TxtCentroEducativo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCentroEducativo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCentroEducativo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCentroEducativo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCentroEducativo.Properties.Mask.BeepOnError = true;
            this.TxtCentroEducativo.Properties.Mask.EditMask = ".{0,150}";
            this.TxtCentroEducativo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCentroEducativo.Properties.MaxLength = 100;
            this.TxtCentroEducativo.Size = new System.Drawing.Size(333, 20);
            this.TxtCentroEducativo.TabIndex = 1;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 680;
            // 
            // Frm_ConductorFormacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 148);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCentroEducativo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtTitulo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtFechaHasta);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtFechaDesde);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtHoras);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ConductorFormacion";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDatosFormacion";
            this.Text = "tDatosFormacion";
            this.Load += new System.EventHandler(this.Frm_ConductorFormacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCentroEducativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl6;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTitulo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit TxtFechaHasta;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit TxtFechaDesde;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtHoras;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCentroEducativo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
