namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    partial class Uc_Card_CuentaBancaria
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PnlPadding = new System.Windows.Forms.Panel();
            this.BtVerMovimientos = new DevExpress.XtraEditors.SimpleButton();
            this.BtConciliacion = new DevExpress.XtraEditors.SimpleButton();
            this.LblIban = new DevExpress.XtraEditors.LabelControl();
            this.LblBalance = new DevExpress.XtraEditors.LabelControl();
            this.LblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.ImgBanco = new DevExpress.XtraEditors.LabelControl();
            this.PnlPadding.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlPadding
            // 
            this.PnlPadding.Controls.Add(this.BtVerMovimientos);
            this.PnlPadding.Controls.Add(this.BtConciliacion);
            this.PnlPadding.Controls.Add(this.LblIban);
            this.PnlPadding.Controls.Add(this.LblBalance);
            this.PnlPadding.Controls.Add(this.LblDescripcion);
            this.PnlPadding.Controls.Add(this.ImgBanco);
            this.PnlPadding.Location = new System.Drawing.Point(12, 12);
            this.PnlPadding.Name = "PnlPadding";
            this.PnlPadding.Size = new System.Drawing.Size(302, 98);
            this.PnlPadding.TabIndex = 0;
            // 
            // BtVerMovimientos
            // 
            this.BtVerMovimientos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtVerMovimientos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(153)))), ((int)(((byte)(53)))));
            this.BtVerMovimientos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerMovimientos.Appearance.Options.UseBackColor = true;
            this.BtVerMovimientos.Appearance.Options.UseForeColor = true;
            this.BtVerMovimientos.Location = new System.Drawing.Point(105, 77);
            this.BtVerMovimientos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerMovimientos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerMovimientos.Name = "BtVerMovimientos";
            this.BtVerMovimientos.Size = new System.Drawing.Size(93, 18);
            this.BtVerMovimientos.TabIndex = 5;
            this.BtVerMovimientos.Tag = "tMovimientos";
            this.BtVerMovimientos.Text = "tMovimientos";
            this.BtVerMovimientos.Click += new System.EventHandler(this.BtVerMovimientos_Click);
            // 
            // BtConciliacion
            // 
            this.BtConciliacion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtConciliacion.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtConciliacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConciliacion.Appearance.Options.UseBackColor = true;
            this.BtConciliacion.Appearance.Options.UseForeColor = true;
            this.BtConciliacion.Location = new System.Drawing.Point(204, 77);
            this.BtConciliacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConciliacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConciliacion.Name = "BtConciliacion";
            this.BtConciliacion.Size = new System.Drawing.Size(93, 18);
            this.BtConciliacion.TabIndex = 4;
            this.BtConciliacion.Tag = "tConciliacion";
            this.BtConciliacion.Text = "tConciliacion";
            this.BtConciliacion.Click += new System.EventHandler(this.BtConciliacion_Click);
            // 
            // LblIban
            // 
            this.LblIban.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIban.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblIban.Appearance.Options.UseFont = true;
            this.LblIban.Appearance.Options.UseForeColor = true;
            this.LblIban.Location = new System.Drawing.Point(105, 57);
            this.LblIban.Name = "LblIban";
            this.LblIban.Size = new System.Drawing.Size(168, 14);
            this.LblIban.TabIndex = 3;
            this.LblIban.Text = "ES0000000000000000000000";
            // 
            // LblBalance
            // 
            this.LblBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBalance.Appearance.Options.UseFont = true;
            this.LblBalance.Location = new System.Drawing.Point(105, 33);
            this.LblBalance.Name = "LblBalance";
            this.LblBalance.Size = new System.Drawing.Size(94, 18);
            this.LblBalance.TabIndex = 2;
            this.LblBalance.Text = "22.819,71 €";
            // 
            // LblDescripcion
            // 
            this.LblDescripcion.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDescripcion.Appearance.Options.UseFont = true;
            this.LblDescripcion.Location = new System.Drawing.Point(105, 11);
            this.LblDescripcion.Name = "LblDescripcion";
            this.LblDescripcion.Size = new System.Drawing.Size(99, 16);
            this.LblDescripcion.TabIndex = 1;
            this.LblDescripcion.Text = "Nombre producto";
            // 
            // ImgBanco
            // 
            this.ImgBanco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ImgBanco.Location = new System.Drawing.Point(3, 1);
            this.ImgBanco.Name = "ImgBanco";
            this.ImgBanco.Size = new System.Drawing.Size(96, 96);
            this.ImgBanco.TabIndex = 0;
            // 
            // Uc_Card_CuentaBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PnlPadding);
            this.Name = "Uc_Card_CuentaBancaria";
            this.Size = new System.Drawing.Size(325, 119);
            this.PnlPadding.ResumeLayout(false);
            this.PnlPadding.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PnlPadding;
        private DevExpress.XtraEditors.LabelControl LblIban;
        private DevExpress.XtraEditors.LabelControl LblBalance;
        private DevExpress.XtraEditors.LabelControl LblDescripcion;
        private DevExpress.XtraEditors.LabelControl ImgBanco;
        private DevExpress.XtraEditors.SimpleButton BtVerMovimientos;
        private DevExpress.XtraEditors.SimpleButton BtConciliacion;
    }
}
