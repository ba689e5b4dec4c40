using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discre_Dialog_Impresion_Recibo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discre_Dialog_Impresion_Recibo));
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkIncluir = new DevExpress.XtraEditors.CheckEdit();
            this.ChkNoIncluir = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIncluir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoIncluir.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit7.TabIndex = 683;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(189, 88);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 682;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(295, 88);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 681;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ChkIncluir
            // 
            this.ChkIncluir.Location = new System.Drawing.Point(78, 22);
            this.ChkIncluir.Name = "ChkIncluir";
            this.ChkIncluir.Properties.Caption = "tIncluirDatosDeLaEmpresaYServicio";
            this.ChkIncluir.Size = new System.Drawing.Size(317, 19);
            this.ChkIncluir.TabIndex = 684;
            this.ChkIncluir.Tag = "tIncluirDatosDeLaEmpresaYServicio";
            this.ChkIncluir.CheckedChanged += new System.EventHandler(this.ChkIncluir_CheckedChanged);
            // 
            // ChkNoIncluir
            // 
            this.ChkNoIncluir.Location = new System.Drawing.Point(78, 47);
            this.ChkNoIncluir.Name = "ChkNoIncluir";
            this.ChkNoIncluir.Properties.Caption = "tNoIncluirDatosEmpresa";
            this.ChkNoIncluir.Size = new System.Drawing.Size(317, 19);
            this.ChkNoIncluir.TabIndex = 685;
            this.ChkNoIncluir.Tag = "tNoIncluirDatosEmpresa";
            this.ChkNoIncluir.CheckedChanged += new System.EventHandler(this.ChkNoIncluir_CheckedChanged);
            // 
            // Frm_Discre_Dialog_Impresion_Recibo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 124);
            this.Controls.Add(this.ChkNoIncluir);
            this.Controls.Add(this.ChkIncluir);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_Discre_Dialog_Impresion_Recibo";
            this.Tag = "tRecibo";
            this.Text = "tRecibo";
            this.Load += new System.EventHandler(this.Frm_Discre_Dialog_Impresion_Recibo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIncluir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoIncluir.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PictureEdit pictureEdit7;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private CheckEdit ChkIncluir;
        private CheckEdit ChkNoIncluir;

    }
}
