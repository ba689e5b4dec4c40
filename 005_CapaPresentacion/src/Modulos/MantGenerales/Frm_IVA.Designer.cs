using DevExpress.Utils;
using System;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_IVA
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_IVA));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ChkIvaExento = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCuentaContableCompras = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCuentaContable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPorIva = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIvaExento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContableCompras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPorIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(332, 165);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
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
            this.BtAceptar.Location = new System.Drawing.Point(438, 165);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(82, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Tag = "tPorcIVA";
            this.labelControl3.Text = "tPorcIVA";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(82, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(173, 13);
            this.labelControl4.TabIndex = 47;
            this.labelControl4.Tag = "tCuentaContableVentasRepercutido";
            this.labelControl4.Text = "tCuentaContableVentasRepercutido";
            // 
            // ChkIvaExento
            // 
            this.ChkIvaExento.Location = new System.Drawing.Point(291, 142);
            this.ChkIvaExento.Name = "ChkIvaExento";
            this.ChkIvaExento.Properties.Caption = "";
            this.ChkIvaExento.Size = new System.Drawing.Size(75, 19);
            this.ChkIvaExento.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(82, 145);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Tag = "tExentoIVA";
            this.labelControl5.Text = "tExentoIVA";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 679;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(82, 119);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(174, 13);
            this.labelControl6.TabIndex = 681;
            this.labelControl6.Tag = "tCuentaContableComprasSoportado";
            this.labelControl6.Text = "tCuentaContableComprasSoportado";
            // 
            // TxtCuentaContableCompras
            // 
            this.TxtCuentaContableCompras.Activar = true;
            this.TxtCuentaContableCompras.EnterMoveNextControl = true;
            this.TxtCuentaContableCompras.Location = new System.Drawing.Point(292, 116);
            this.TxtCuentaContableCompras.Name = "TxtCuentaContableCompras";
            this.TxtCuentaContableCompras.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCuentaContableCompras.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCuentaContableCompras.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCuentaContableCompras.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCuentaContableCompras.Properties.Mask.BeepOnError = true;
            this.TxtCuentaContableCompras.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCuentaContableCompras.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCuentaContableCompras.Size = new System.Drawing.Size(302, 20);
            this.TxtCuentaContableCompras.TabIndex = 680;
            // 
            // TxtCuentaContable
            // 
            this.TxtCuentaContable.Activar = true;
            this.TxtCuentaContable.EnterMoveNextControl = true;
            this.TxtCuentaContable.Location = new System.Drawing.Point(292, 90);
            this.TxtCuentaContable.Name = "TxtCuentaContable";
            this.TxtCuentaContable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCuentaContable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCuentaContable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCuentaContable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCuentaContable.Properties.Mask.BeepOnError = true;
            this.TxtCuentaContable.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCuentaContable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCuentaContable.Size = new System.Drawing.Size(246, 20);
            this.TxtCuentaContable.TabIndex = 3;
            // 
            // TxtPorIva
            // 
            this.TxtPorIva.Activar = true;
            this.TxtPorIva.EnterMoveNextControl = true;
            this.TxtPorIva.Location = new System.Drawing.Point(292, 64);
            this.TxtPorIva.Name = "TxtPorIva";
            this.TxtPorIva.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPorIva.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPorIva.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPorIva.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPorIva.Properties.MaxLength = 5;
            this.TxtPorIva.Size = new System.Drawing.Size(84, 20);
            this.TxtPorIva.TabIndex = 2;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(292, 38);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.Mask.EditMask = ".{0,50}";
            this.TxtNombre.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNombre.Size = new System.Drawing.Size(246, 20);
            this.TxtNombre.TabIndex = 1;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(292, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 4;
            this.TxtCodigo.Size = new System.Drawing.Size(86, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // Frm_IVA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 201);
            this.Controls.Add(this.TxtCuentaContableCompras);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ChkIvaExento);
            this.Controls.Add(this.TxtCuentaContable);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtPorIva);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_IVA";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tTiposIVAs";
            this.Text = "tTiposIVAs";
            this.Load += new System.EventHandler(this.Frm_IVA_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_IVA_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ChkIvaExento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContableCompras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPorIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public UserControls.Uc_TextBox TxtPorIva;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public UserControls.Uc_TextBox TxtCuentaContable;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ChkIvaExento;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public UserControls.Uc_TextBox TxtCuentaContableCompras;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
