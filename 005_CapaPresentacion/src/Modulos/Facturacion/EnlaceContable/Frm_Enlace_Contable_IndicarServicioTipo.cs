/*
 * A small dialog that collects a service type code and leaves the accepted code in the public
 * CodServicioTipo field, which the caller reads after the form closes. The user can type the code,
 * press F3 in the code box, or click the search button to run a lookup. Leaving the code box
 * checks the code through ConsultaServicioTipo and shows its description. Accept runs the form
 * validation on the code box, copies the code and closes.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public class Frm_Enlace_Contable_IndicarServicioTipo : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Enlace_Contable_IndicarServicioTipo()
        {
            InitializeComponent();

            //COMPONENTES
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesTipoServicio);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            //TEXBOX
            list.Add(TxtCodTipoServicio.Name.ToString());
            // If validation fails the method returns here, the form stays open and CodServicioTipo
            // keeps its earlier value.
            if (!ValidarFormularios.ValidarForm(this, list.ToArray())) return;

            CodServicioTipo = string.Empty;
            CodServicioTipo = TxtCodTipoServicio.Text;
            this.Close();
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 runs the same lookup as the search button, with the "SERVICIO_TIPO" key
                // filling both boxes.
                Utilidades.FormBuscar((TextEdit)sender, TxtDesTipoServicio, "SERVICIO_TIPO");
            }
        }

        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            // An empty code just clears the description. A code that does not exist shows an
            // error, clears both boxes and returns focus, so an unknown code is never left in
            // place.
            if (txt.Text != "")
            {
                String codigo = txt.Text;
                ConsultaServicioTipo cn = new ConsultaServicioTipo();
                if (cn.Existe(codigo))
                {
                    ServicioTipo Servicio = cn.CargarFicha(codigo);
                    TxtDesTipoServicio.Text = Servicio.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesTipoServicio.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesTipoServicio.Text = "";
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
        }

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        /// <summary>
        /// Starts empty and is written in this class only by BtAceptar_Click, so if it is still
        /// empty after the form closes, no code was accepted.
        /// </summary>
        public string CodServicioTipo = string.Empty;
        private LabelControl labelControl27;
        private SimpleButton BtBuscarTipoServicio;
        private UserControls.Uc_TextBox TxtDesTipoServicio;
        private UserControls.Uc_TextBox TxtCodTipoServicio;
        private SimpleButton BtAceptar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Enlace_Contable_IndicarServicioTipo));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 20);
            this.labelControl2.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(38, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(365, 16);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Tag = "MIndiqueElTipoDeServicioParaPoderRealizarElTraspasoContable";
            this.labelControl1.Text = "MIndiqueElTipoDeServicioParaPoderRealizarElTraspasoContable";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(13, 58);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(61, 13);
            this.labelControl27.TabIndex = 42;
            this.labelControl27.Tag = "tTipoServicio";
            this.labelControl27.Text = "tTipoServicio";
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(500, 54);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 41;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // TxtDesTipoServicio
            // 
            this.TxtDesTipoServicio.Activar = true;
            this.TxtDesTipoServicio.EnterMoveNextControl = true;
            this.TxtDesTipoServicio.Location = new System.Drawing.Point(179, 54);
            this.TxtDesTipoServicio.Name = "TxtDesTipoServicio";
            this.TxtDesTipoServicio.Properties.AllowFocused = false;
            this.TxtDesTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesTipoServicio.Size = new System.Drawing.Size(320, 20);
            this.TxtDesTipoServicio.TabIndex = 43;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(97, 54);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(76, 20);
            this.TxtCodTipoServicio.TabIndex = 40;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(420, 89);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 44;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_Enlace_Contable_IndicarServicioTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 125);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.BtBuscarTipoServicio);
            this.Controls.Add(this.TxtDesTipoServicio);
            this.Controls.Add(this.TxtCodTipoServicio);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Enlace_Contable_IndicarServicioTipo";
            this.Tag = "tServicioTipo";
            this.Text = "tServicioTipo";
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
