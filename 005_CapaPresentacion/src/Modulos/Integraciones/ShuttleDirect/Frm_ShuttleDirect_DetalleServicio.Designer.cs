namespace Capa_Presentacion.Modulos.Integraciones.ShuttleDirect
{
    partial class Frm_ShuttleDirect_DetalleServicio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ShuttleDirect_DetalleServicio));
            TxtInformacion = new DevExpress.XtraEditors.MemoEdit();
            BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            Icono = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(TxtInformacion.Properties)).BeginInit();
            SuspendLayout();
            // 
            // TxtInformacion
            // 
            TxtInformacion.Location = new System.Drawing.Point(8, 75);
            TxtInformacion.Name = "TxtInformacion";
            TxtInformacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtInformacion.Properties.Appearance.Options.UseBackColor = true;
            TxtInformacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtInformacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtInformacion.Size = new System.Drawing.Size(560, 385);
            TxtInformacion.TabIndex = 723;
            // 
            // BtAceptar
            // 
            BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            BtAceptar.Appearance.Options.UseBackColor = true;
            BtAceptar.Appearance.Options.UseBorderColor = true;
            BtAceptar.Appearance.Options.UseForeColor = true;
            BtAceptar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAceptar.ImageOptions.Image");
            BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtAceptar.Location = new System.Drawing.Point(468, 471);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new System.Drawing.Size(100, 24);
            BtAceptar.TabIndex = 722;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += BtAceptar_Click;
            // 
            // Icono
            // 
            Icono.Appearance.Image = (System.Drawing.Image)resources.GetObject("Icono.Appearance.Image");
            Icono.Appearance.Options.UseImage = true;
            Icono.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            Icono.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("Icono.ImageOptions.Image");
            Icono.Location = new System.Drawing.Point(8, 8);
            Icono.Name = "Icono";
            Icono.Size = new System.Drawing.Size(153, 61);
            Icono.TabIndex = 733;
            // 
            // Frm_ShuttleDirect_DetalleServicio
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(578, 505);
            Controls.Add(Icono);
            Controls.Add(TxtInformacion);
            Controls.Add(BtAceptar);
            Name = "Frm_ShuttleDirect_DetalleServicio";
            Tag = "tDetalle";
            Text = "tDetalle";
            ((System.ComponentModel.ISupportInitialize)(TxtInformacion.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit TxtInformacion;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl Icono;
    }
}
