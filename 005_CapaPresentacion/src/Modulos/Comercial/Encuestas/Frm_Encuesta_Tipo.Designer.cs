namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_Encuesta_Tipo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Encuesta_Tipo));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkRelacionadoVehiculo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkRelacionadoConductor = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelacionadoVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelacionadoConductor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(209, 102);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 699;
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
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(315, 102);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 698;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(12, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(58, 13);
            this.labelControl6.TabIndex = 696;
            this.labelControl6.Tag = "tDescripcion";
            this.labelControl6.Text = "tDescripcion";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(100, 12);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,200}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 200;
            this.TxtDescripcion.Size = new System.Drawing.Size(317, 20);
            this.TxtDescripcion.TabIndex = 695;
            // 
            // ChkRelacionadoVehiculo
            // 
            this.ChkRelacionadoVehiculo.Location = new System.Drawing.Point(98, 38);
            this.ChkRelacionadoVehiculo.Name = "ChkRelacionadoVehiculo";
            this.ChkRelacionadoVehiculo.Properties.Caption = "tRelacionadoConVehiculo";
            this.ChkRelacionadoVehiculo.Size = new System.Drawing.Size(317, 19);
            this.ChkRelacionadoVehiculo.TabIndex = 700;
            this.ChkRelacionadoVehiculo.Tag = "tRelacionadoConVehiculo";
            this.ChkRelacionadoVehiculo.CheckedChanged += new System.EventHandler(this.ChkRelacionadoVehiculo_CheckedChanged);
            // 
            // ChkRelacionadoConductor
            // 
            this.ChkRelacionadoConductor.Location = new System.Drawing.Point(98, 63);
            this.ChkRelacionadoConductor.Name = "ChkRelacionadoConductor";
            this.ChkRelacionadoConductor.Properties.Caption = "tRelacionadoConConductor";
            this.ChkRelacionadoConductor.Size = new System.Drawing.Size(319, 19);
            this.ChkRelacionadoConductor.TabIndex = 701;
            this.ChkRelacionadoConductor.Tag = "tRelacionadoConConductor";
            this.ChkRelacionadoConductor.CheckedChanged += new System.EventHandler(this.ChkRelacionadoConductor_CheckedChanged);
            // 
            // Frm_Encuesta_Tipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 136);
            this.Controls.Add(this.ChkRelacionadoConductor);
            this.Controls.Add(this.ChkRelacionadoVehiculo);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl6);
            this.Name = "Frm_Encuesta_Tipo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tGrupoPreguntas";
            this.Text = "tGrupoPreguntas";
            this.Load += new System.EventHandler(this.Frm_Encuesta_Tipo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelacionadoVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRelacionadoConductor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit ChkRelacionadoVehiculo;
        private DevExpress.XtraEditors.CheckEdit ChkRelacionadoConductor;
    }
}
