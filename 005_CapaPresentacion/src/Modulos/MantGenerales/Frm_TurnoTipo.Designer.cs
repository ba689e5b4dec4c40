namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_TurnoTipo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TurnoTipo));
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            TxtColor = new DevExpress.XtraEditors.ColorEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            TxtDescripcion = new UserControls.Uc_TextBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtCodigo = new UserControls.Uc_TextBox();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtColor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescripcion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigo.Properties).BeginInit();
            SuspendLayout();
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new System.Drawing.Point(12, 12);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Size = new System.Drawing.Size(50, 50);
            pictureEdit1.TabIndex = 0;
            // 
            // TxtColor
            // 
            TxtColor.EditValue = System.Drawing.Color.Empty;
            TxtColor.Location = new System.Drawing.Point(158, 61);
            TxtColor.Name = "TxtColor";
            TxtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtColor.Properties.NullColor = System.Drawing.Color.Empty;
            TxtColor.Size = new System.Drawing.Size(170, 20);
            TxtColor.TabIndex = 6;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(68, 64);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(29, 13);
            labelControl3.TabIndex = 5;
            labelControl3.Tag = "tColor";
            labelControl3.Text = "tColor";
            // 
            // BtCancelar
            // 
            BtCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(  231,   76,   60);
            BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            BtCancelar.Appearance.Options.UseBackColor = true;
            BtCancelar.Appearance.Options.UseForeColor = true;
            BtCancelar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtCancelar.ImageOptions.Image");
            BtCancelar.Location = new System.Drawing.Point(350, 92);
            BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelar.Name = "BtCancelar";
            BtCancelar.Size = new System.Drawing.Size(100, 24);
            BtCancelar.TabIndex = 8;
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Text = "tCancelar";
            BtCancelar.Click += BtCancelar_Click;
            // 
            // BtAceptar
            // 
            BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(  148,   187,   29);
            BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            BtAceptar.Appearance.Options.UseBackColor = true;
            BtAceptar.Appearance.Options.UseForeColor = true;
            BtAceptar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAceptar.ImageOptions.Image");
            BtAceptar.Location = new System.Drawing.Point(456, 92);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new System.Drawing.Size(100, 24);
            BtAceptar.TabIndex = 7;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += BtAceptar_Click;
            // 
            // TxtDescripcion
            // 
            TxtDescripcion.Activar = true;
            TxtDescripcion.EnterMoveNextControl = true;
            TxtDescripcion.Location = new System.Drawing.Point(158, 35);
            TxtDescripcion.Name = "TxtDescripcion";
            TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDescripcion.Properties.Mask.BeepOnError = true;
            TxtDescripcion.Properties.MaxLength = 255;
            TxtDescripcion.Size = new System.Drawing.Size(400, 20);
            TxtDescripcion.TabIndex = 4;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(68, 38);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(58, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Tag = "tDescripcion";
            labelControl2.Text = "tDescripcion";
            // 
            // TxtCodigo
            // 
            TxtCodigo.Activar = true;
            TxtCodigo.EnterMoveNextControl = true;
            TxtCodigo.Location = new System.Drawing.Point(158, 9);
            TxtCodigo.Name = "TxtCodigo";
            TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodigo.Properties.Mask.BeepOnError = true;
            TxtCodigo.Size = new System.Drawing.Size(100, 20);
            TxtCodigo.TabIndex = 2;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(68, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(37, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Tag = "tCodigo";
            labelControl1.Text = "tCodigo";
            // 
            // Frm_TurnoTipo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(568, 128);
            Controls.Add(pictureEdit1);
            Controls.Add(TxtColor);
            Controls.Add(labelControl3);
            Controls.Add(BtCancelar);
            Controls.Add(BtAceptar);
            Controls.Add(TxtDescripcion);
            Controls.Add(labelControl2);
            Controls.Add(TxtCodigo);
            Controls.Add(labelControl1);
            Name = "Frm_TurnoTipo";
            Tag = "tTurnoTipo";
            Text = "tTurnoTipo";
            Load += Frm_TurnoTipo_Load;
            KeyDown += Frm_TurnoTipo_KeyDown;
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtColor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescripcion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigo.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ColorEdit TxtColor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
