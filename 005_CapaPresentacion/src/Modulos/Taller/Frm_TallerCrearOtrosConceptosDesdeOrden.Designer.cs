using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerCrearOtrosConceptosDesdeOrden
    {


        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbTipoConcepto;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbFormaPago;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCod_Cliente;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDes_Cliente;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerCrearOtrosConceptosDesdeOrden));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.CmbTipoConcepto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbFormaPago = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CmbIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCod_Cliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDes_Cliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Cliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Cliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(7, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 697;
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(679, 38);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 695;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // CmbTipoConcepto
            // 
            this.CmbTipoConcepto.Location = new System.Drawing.Point(179, 118);
            this.CmbTipoConcepto.Name = "CmbTipoConcepto";
            this.CmbTipoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbTipoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.CmbTipoConcepto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTipoConcepto.Size = new System.Drawing.Size(238, 20);
            this.CmbTipoConcepto.TabIndex = 4;
            // 
            // CmbFormaPago
            // 
            this.CmbFormaPago.Location = new System.Drawing.Point(179, 90);
            this.CmbFormaPago.Name = "CmbFormaPago";
            this.CmbFormaPago.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbFormaPago.Properties.Appearance.Options.UseBackColor = true;
            this.CmbFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbFormaPago.Size = new System.Drawing.Size(238, 20);
            this.CmbFormaPago.TabIndex = 3;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(81, 67);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(58, 13);
            this.labelControl9.TabIndex = 692;
            this.labelControl9.Tag = "tDescripcion";
            this.labelControl9.Text = "tDescripcion";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(179, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(81, 121);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 686;
            this.labelControl3.Tag = "tTipoConcepto";
            this.labelControl3.Text = "tTipoConcepto";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(81, 93);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(71, 13);
            this.labelControl21.TabIndex = 693;
            this.labelControl21.Tag = "tFormaDePago";
            this.labelControl21.Text = "tFormaDePago";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(81, 41);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 13);
            this.labelControl7.TabIndex = 687;
            this.labelControl7.Tag = "tCliente";
            this.labelControl7.Text = "tCliente";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(487, 190);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 7;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(597, 190);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(81, 147);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 13);
            this.labelControl1.TabIndex = 704;
            this.labelControl1.Tag = "tIVA";
            this.labelControl1.Text = "tIVA";
            // 
            // CmbIVA
            // 
            this.CmbIVA.Location = new System.Drawing.Point(179, 144);
            this.CmbIVA.Name = "CmbIVA";
            this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
            this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIVA.Size = new System.Drawing.Size(238, 20);
            this.CmbIVA.TabIndex = 5;
            this.CmbIVA.Tag = "";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(81, 15);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(33, 13);
            this.labelControl14.TabIndex = 685;
            this.labelControl14.Tag = "tFecha";
            this.labelControl14.Text = "tFecha";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(179, 64);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,250}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Size = new System.Drawing.Size(494, 20);
            this.TxtDescripcion.TabIndex = 2;
            // 
            // TxtCod_Cliente
            // 
            this.TxtCod_Cliente.Activar = true;
            this.TxtCod_Cliente.EnterMoveNextControl = true;
            this.TxtCod_Cliente.Location = new System.Drawing.Point(179, 38);
            this.TxtCod_Cliente.Name = "TxtCod_Cliente";
            this.TxtCod_Cliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCod_Cliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCod_Cliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCod_Cliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCod_Cliente.Properties.Mask.BeepOnError = true;
            this.TxtCod_Cliente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCod_Cliente.Size = new System.Drawing.Size(81, 20);
            this.TxtCod_Cliente.TabIndex = 1;
            this.TxtCod_Cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCod_Cliente_KeyDown);
            this.TxtCod_Cliente.Leave += new System.EventHandler(this.TxtCod_Cliente_Leave);
            // 
            // TxtDes_Cliente
            // 
            this.TxtDes_Cliente.Activar = true;
            this.TxtDes_Cliente.Enabled = false;
            this.TxtDes_Cliente.EnterMoveNextControl = true;
            this.TxtDes_Cliente.Location = new System.Drawing.Point(266, 38);
            this.TxtDes_Cliente.Name = "TxtDes_Cliente";
            this.TxtDes_Cliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDes_Cliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDes_Cliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDes_Cliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDes_Cliente.Properties.Mask.BeepOnError = true;
            this.TxtDes_Cliente.Properties.Mask.EditMask = "n0";
            this.TxtDes_Cliente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtDes_Cliente.Size = new System.Drawing.Size(407, 20);
            this.TxtDes_Cliente.TabIndex = 688;
            // 
            // Frm_TallerCrearOtrosConceptosDesdeOrden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 224);
            this.Controls.Add(this.CmbIVA);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.CmbTipoConcepto);
            this.Controls.Add(this.CmbFormaPago);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.TxtCod_Cliente);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDes_Cliente);
            this.MaximumSize = new System.Drawing.Size(717, 256);
            this.MinimumSize = new System.Drawing.Size(717, 256);
            this.Name = "Frm_TallerCrearOtrosConceptosDesdeOrden";
            this.Tag = "tCrearOtrosConceptos";
            this.Text = "tCrearOtrosConceptos";
            this.Load += new System.EventHandler(this.Frm_TallerCrearOtrosConceptosDesdeOrden_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Cliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Cliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
