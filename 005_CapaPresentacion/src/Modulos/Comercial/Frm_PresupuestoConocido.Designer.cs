using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoConocido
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoConocido));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(317, 64);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 3;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(423, 64);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 2;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(189, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,150}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 150;
            this.TxtDescripcion.Size = new System.Drawing.Size(334, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(79, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(189, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(79, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 670;
            // 
            // Frm_PresupuestoConocido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 95);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PresupuestoConocido";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFormaContacto";
            this.Text = "tFormaContacto";
            this.Load += new System.EventHandler(this.Frm_PresupuestoConocido_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_PresupuestoConocido_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        public UserControls.Uc_TextBox TxtDescripcion;
        private LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtCodigo;
        private LabelControl labelControl1;
        private PictureEdit pictureEdit1;
    }
}
