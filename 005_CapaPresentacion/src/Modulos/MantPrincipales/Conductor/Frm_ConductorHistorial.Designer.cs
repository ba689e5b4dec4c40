namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_ConductorHistorial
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorHistorial));
            this.TxtFechaAlta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.TxtCursillosRecibidos = new DevExpress.XtraEditors.MemoEdit();
            this.TxtFechaBaja = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTipoContrato = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCursillosRecibidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaBaja.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaBaja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFechaAlta
            // 
            this.TxtFechaAlta.EditValue = null;
            this.TxtFechaAlta.Location = new System.Drawing.Point(175, 38);
            this.TxtFechaAlta.Name = "TxtFechaAlta";
            this.TxtFechaAlta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAlta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaAlta.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaAlta.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(81, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 59;
            this.labelControl3.Tag = "tFechaAlta";
            this.labelControl3.Text = "tFechaAlta";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(306, 224);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 7;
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
            this.BtAceptar.Location = new System.Drawing.Point(408, 224);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 6;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(81, 160);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 58;
            this.labelControl2.Tag = "tObservaciones";
            this.labelControl2.Text = "tObservaciones";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(81, 93);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Tag = "tCursillosRecibidos";
            this.labelControl1.Text = "tCursillosRecibidos";
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(175, 157);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtObservaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtObservaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtObservaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtObservaciones.Properties.MaxLength = 255;
            this.TxtObservaciones.Size = new System.Drawing.Size(333, 61);
            this.TxtObservaciones.TabIndex = 5;
            // 
            // TxtCursillosRecibidos
            // 
            this.TxtCursillosRecibidos.Location = new System.Drawing.Point(175, 90);
            this.TxtCursillosRecibidos.Name = "TxtCursillosRecibidos";
            this.TxtCursillosRecibidos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCursillosRecibidos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCursillosRecibidos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCursillosRecibidos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCursillosRecibidos.Properties.MaxLength = 255;
            this.TxtCursillosRecibidos.Size = new System.Drawing.Size(333, 61);
            this.TxtCursillosRecibidos.TabIndex = 4;
            // 
            // TxtFechaBaja
            // 
            this.TxtFechaBaja.EditValue = null;
            this.TxtFechaBaja.Location = new System.Drawing.Point(408, 38);
            this.TxtFechaBaja.Name = "TxtFechaBaja";
            this.TxtFechaBaja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaBaja.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaBaja.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaBaja.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(339, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 62;
            this.labelControl4.Tag = "tFechaBaja";
            this.labelControl4.Text = "tFechaBaja";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(81, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 13);
            this.labelControl5.TabIndex = 63;
            this.labelControl5.Tag = "tTipoContrato";
            this.labelControl5.Text = "tTipoContrato";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(81, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 13);
            this.labelControl6.TabIndex = 65;
            this.labelControl6.Tag = "tEmpresa";
            this.labelControl6.Text = "tEmpresa";
            // 
            // TxtEmpresa
            // 
            this.TxtEmpresa.Activar = true;
            this.TxtEmpresa.EnterMoveNextControl = true;
            this.TxtEmpresa.Location = new System.Drawing.Point(175, 12);
            this.TxtEmpresa.Name = "TxtEmpresa";
            this.TxtEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresa.Properties.Mask.BeepOnError = true;
            this.TxtEmpresa.Properties.Mask.EditMask = ".{0,150}";
            this.TxtEmpresa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtEmpresa.Properties.MaxLength = 200;
            this.TxtEmpresa.Size = new System.Drawing.Size(333, 20);
            this.TxtEmpresa.TabIndex = 0;
            // 
            // TxtTipoContrato
            // 
            this.TxtTipoContrato.Activar = true;
            this.TxtTipoContrato.EnterMoveNextControl = true;
            this.TxtTipoContrato.Location = new System.Drawing.Point(175, 64);
            this.TxtTipoContrato.Name = "TxtTipoContrato";
            this.TxtTipoContrato.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTipoContrato.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoContrato.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoContrato.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoContrato.Properties.Mask.BeepOnError = true;
            this.TxtTipoContrato.Properties.Mask.EditMask = ".{0,150}";
            this.TxtTipoContrato.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTipoContrato.Properties.MaxLength = 100;
            this.TxtTipoContrato.Size = new System.Drawing.Size(333, 20);
            this.TxtTipoContrato.TabIndex = 3;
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
            this.pictureEdit1.TabIndex = 681;
            // 
            // Frm_ConductorHistorial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 253);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtEmpresa);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtFechaBaja);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtCursillosRecibidos);
            this.Controls.Add(this.TxtFechaAlta);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtTipoContrato);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtObservaciones);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ConductorHistorial";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tConductorHistorial";
            this.Text = "tConductorHistorial";
            this.Load += new System.EventHandler(this.Frm_ConductorHistorial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCursillosRecibidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaBaja.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaBaja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit TxtFechaAlta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTipoContrato;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraEditors.MemoEdit TxtCursillosRecibidos;
        private DevExpress.XtraEditors.DateEdit TxtFechaBaja;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtEmpresa;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
