/*
 * Dialog that confirms the removal of a credit-note invoice and, if the user agrees, passes the
 * credited invoice code and the credit-note code to FacturaCabecera.EliminarAbono. The caller
 * fills both codes through SetCodigosFacturas before showing the form, and the constructor passes
 * both boxes to Utilidades.BloquearTxt. The accept handler validates the form, asks for
 * confirmation, deletes, and then closes.
 */
namespace Capa_Presentacion.Modulos.Facturacion
{
    using System;
    using System.ComponentModel;
    using Capa_Negocio;
    using System.Collections.Generic;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using Capa_Presentacion.UserControls;
    using Capa_Presentacion.Utiles;
    using System.Windows.Forms;

    public class Frm_EliminarAbono : XtraForm
    {
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private PictureEdit pictureEdit1;
        private Uc_TextBox TxtCodFactura;
        private LabelControl LbDescFacturaAbonada;
        private Uc_TextBox TxtCodAbono;
        private LabelControl labelControl1;
        private IContainer components = null;

        public Frm_EliminarAbono()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtCodAbono);
            Utilidades.BloquearTxt(TxtCodFactura);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The two code boxes are left out of ValidarFormularios.ValidarForm, so their content
            // is not checked here; only the other controls can stop the accept.
            List<string> controlesExceptuar = new List<string>();
            controlesExceptuar.Add(TxtCodFactura.Name.ToString());
            controlesExceptuar.Add(TxtCodAbono.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, controlesExceptuar.ToArray()))
                return;

            if (Uc_MessageBox.ConfirmMensajeNoTag("Atención", "Este proceso borrará la factura de ABONO. ¿Continuar?"))
            {
                FacturaCabecera factura = new FacturaCabecera();
                factura.EliminarAbono(TxtCodFactura.Text, TxtCodAbono.Text);
            }
            // Close runs both after a confirmed deletion and after a declined prompt; only a
            // failed validation keeps the form open.
            Close();
        }

        /// <summary>
        /// The first argument is the credited invoice and the second is the credit note, the same
        /// order in which BtAceptar_Click passes them to EliminarAbono.
        /// </summary>
        public void SetCodigosFacturas(string COD_FACTURA, string COD_FACTURA_ABONO)
        {
            TxtCodFactura.Text = COD_FACTURA;
            TxtCodAbono.Text = COD_FACTURA_ABONO;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EliminarAbono));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtCodFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LbDescFacturaAbonada = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodAbono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAbono.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(260, 80);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 614;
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
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(362, 80);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 613;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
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
            this.pictureEdit1.TabIndex = 664;
            // 
            // TxtCodFactura
            // 
            this.TxtCodFactura.Activar = true;
            this.TxtCodFactura.EnterMoveNextControl = true;
            this.TxtCodFactura.Location = new System.Drawing.Point(272, 33);
            this.TxtCodFactura.Name = "TxtCodFactura";
            this.TxtCodFactura.Properties.AllowFocused = false;
            this.TxtCodFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFactura.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtCodFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFactura.Properties.Appearance.Options.UseFont = true;
            this.TxtCodFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFactura.Size = new System.Drawing.Size(180, 26);
            this.TxtCodFactura.TabIndex = 663;
            // 
            // LbDescFacturaAbonada
            // 
            this.LbDescFacturaAbonada.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LbDescFacturaAbonada.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.LbDescFacturaAbonada.Appearance.Options.UseFont = true;
            this.LbDescFacturaAbonada.Appearance.Options.UseForeColor = true;
            this.LbDescFacturaAbonada.Location = new System.Drawing.Point(79, 11);
            this.LbDescFacturaAbonada.Margin = new System.Windows.Forms.Padding(1);
            this.LbDescFacturaAbonada.Name = "LbDescFacturaAbonada";
            this.LbDescFacturaAbonada.Size = new System.Drawing.Size(128, 18);
            this.LbDescFacturaAbonada.TabIndex = 666;
            this.LbDescFacturaAbonada.Tag = "Factura de abono";
            this.LbDescFacturaAbonada.Text = "Factura de abono";
            // 
            // TxtCodAbono
            // 
            this.TxtCodAbono.Activar = true;
            this.TxtCodAbono.EnterMoveNextControl = true;
            this.TxtCodAbono.Location = new System.Drawing.Point(75, 33);
            this.TxtCodAbono.Name = "TxtCodAbono";
            this.TxtCodAbono.Properties.AllowFocused = false;
            this.TxtCodAbono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodAbono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtCodAbono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodAbono.Properties.Appearance.Options.UseFont = true;
            this.TxtCodAbono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodAbono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodAbono.Size = new System.Drawing.Size(180, 26);
            this.TxtCodAbono.TabIndex = 667;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(272, 10);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(124, 18);
            this.labelControl1.TabIndex = 668;
            this.labelControl1.Tag = "Factura abonada";
            this.labelControl1.Text = "Factura abonada";
            // 
            // Frm_EliminarAbono
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 114);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodAbono);
            this.Controls.Add(this.LbDescFacturaAbonada);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtCodFactura);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EliminarAbono";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eliminar Abono";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAbono.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
