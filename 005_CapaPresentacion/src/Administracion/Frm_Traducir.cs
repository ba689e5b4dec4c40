/*
 * Shows the stored Spanish and English translations of one tag, saves or deletes them, and keeps
 * Globals.listaTraduccionesENG in step with the stored record. The constructor fills and locks the
 * tag box. Load then reads both translations and sets estado to "UPDATE" or "INSERT" from what
 * Existe returns for the tag. Aceptar relies on that estado to pick Insert or Update, and Borrar
 * removes the entry from both the list and the stored record.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Administracion
{
    public class Frm_Traducir : XtraForm
    {
        private LabelControl labelControl4;

        public UserControls.Uc_TextBox TxtEng;

        private LabelControl labelControl1;

        public UserControls.Uc_TextBox TxtCast;

        private SimpleButton BtAceptar;

        private SimpleButton BtCancelar;

        private LabelControl labelControl2;

        public UserControls.Uc_TextBox TxtTag;

        private SimpleButton BtBorrar;

        /// <summary>
        /// Set only by Load. While it is empty, or holds any value other than the two it checks
        /// for, Aceptar closes the form without saving.
        /// </summary>
        private string estado = string.Empty;

        private IContainer components = null;

        /// <summary>
        /// Formulario que nos permite traducir un TAG
        /// </summary>
        /// <param name="tag">TAG</param>
        public Frm_Traducir(string tag)
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario((XtraForm)this);
            Utilidades.EstiloFocus((XtraForm)this);
            // The tag and Spanish boxes are locked, so only the English text can be edited here.
            Utilidades.BloquearTxt((TextEdit)this.TxtTag);
            Utilidades.BloquearTxt((TextEdit)this.TxtCast);
            // Filled after InitializeComponent and before Load, because Load reads this box to
            // look up the translations.
            this.TxtTag.Text = tag;
        }

        private void Frm_Traducir_Load(object sender, EventArgs e)
        {
            this.TxtCast.Text = Utilidades.Traducir(this.TxtTag.Text, "es-ES");
            this.TxtEng.Text = Utilidades.Traducir(this.TxtTag.Text, "en-GB");
            ConsultaGallanexTraducciones consultaGallanexTraducciones = new ConsultaGallanexTraducciones();
            if (consultaGallanexTraducciones.Existe(this.TxtTag.Text))
            {
                this.estado = "UPDATE";
            }
            else
            {
                this.estado = "INSERT";
            }
        }

        /// <summary>
        /// Aceptar traducción
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (this.estado == "INSERT")
            {
                // A new record gets all three fields from the boxes, and its English text is added
                // under the tag.
                GallanexTraducciones gallanexTraducciones = new ConsultaGallanexTraducciones().CargarFicha(this.TxtTag.Text);
                gallanexTraducciones.TAG = this.TxtTag.Text;
                gallanexTraducciones.ESP = this.TxtCast.Text;
                gallanexTraducciones.ENG = this.TxtEng.Text;
                gallanexTraducciones.Insert();
                Globals.listaTraduccionesENG.Add(gallanexTraducciones.TAG, gallanexTraducciones.ENG);
            }
            else if (this.estado == "UPDATE")
            {
                // On update only ENG is written back, and the list entry is replaced by the
                // record's own TAG.
                GallanexTraducciones gallanexTraducciones2 = new ConsultaGallanexTraducciones().CargarFicha(this.TxtTag.Text);
                gallanexTraducciones2.ENG = this.TxtEng.Text;
                gallanexTraducciones2.Update();
                Globals.listaTraduccionesENG[gallanexTraducciones2.TAG] = gallanexTraducciones2.ENG;
            }
            base.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Borrar una traducción
        /// </summary>
        private void BtBorrar_Click(object sender, EventArgs e)
        {
            // The list entry is removed by the box text before the record is loaded and deleted.
            Globals.listaTraduccionesENG.Remove(this.TxtTag.Text);
            GallanexTraducciones gallanexTraducciones = new ConsultaGallanexTraducciones().CargarFicha(this.TxtTag.Text);
            gallanexTraducciones.Delete();
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the labels, the three text boxes and the three buttons, and wires Load and the
        /// button clicks to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Traducir));
            this.labelControl4 = new LabelControl();
            this.TxtEng = new UserControls.Uc_TextBox();
            this.labelControl1 = new LabelControl();
            this.TxtCast = new UserControls.Uc_TextBox();
            this.BtAceptar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.TxtTag = new UserControls.Uc_TextBox();
            this.BtBorrar = new SimpleButton();
            ((ISupportInitialize)this.TxtEng.Properties).BeginInit();
            ((ISupportInitialize)this.TxtCast.Properties).BeginInit();
            ((ISupportInitialize)this.TxtTag.Properties).BeginInit();
            base.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new Point(15, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(29, 13);
            this.labelControl4.TabIndex = 40;
            this.labelControl4.Tag = "Ingles";
            this.labelControl4.Text = "Ingles";
            // 
            // TxtEng
            // 
            this.TxtEng.Activar = true;
            this.TxtEng.EnterMoveNextControl = true;
            this.TxtEng.Location = new Point(70, 68);
            this.TxtEng.Name = "TxtEng";
            this.TxtEng.Properties.Appearance.BackColor = Color.White;
            this.TxtEng.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEng.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtEng.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEng.Properties.MaxLength = 200;
            this.TxtEng.Size = new Size(568, 20);
            this.TxtEng.TabIndex = 38;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(15, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(37, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Tag = "Español";
            this.labelControl1.Text = "Español";
            // 
            // TxtCast
            // 
            this.TxtCast.Activar = true;
            this.TxtCast.EnterMoveNextControl = true;
            this.TxtCast.Location = new Point(70, 42);
            this.TxtCast.Name = "TxtCast";
            this.TxtCast.Properties.Appearance.BackColor = Color.White;
            this.TxtCast.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCast.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtCast.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCast.Properties.MaxLength = 9;
            this.TxtCast.Size = new Size(568, 20);
            this.TxtCast.TabIndex = 37;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtAceptar.Appearance.BackColor = Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.BorderColor = Color.White;
            this.BtAceptar.Appearance.ForeColor = Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = (Image)resources.GetObject("BtAceptar.Image");
            this.BtAceptar.ImageLocation = ImageLocation.MiddleCenter;
            this.BtAceptar.Location = new Point(538, 113);
            this.BtAceptar.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new Size(100, 24);
            this.BtAceptar.TabIndex = 41;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtCancelar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = (Image)resources.GetObject("BtCancelar.Image");
            this.BtCancelar.Location = new Point(436, 113);
            this.BtCancelar.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new Size(100, 24);
            this.BtCancelar.TabIndex = 42;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new EventHandler(this.BtCancelar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(15, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(20, 13);
            this.labelControl2.TabIndex = 44;
            this.labelControl2.Tag = "TAG";
            this.labelControl2.Text = "TAG";
            // 
            // TxtTag
            // 
            this.TxtTag.Activar = true;
            this.TxtTag.EnterMoveNextControl = true;
            this.TxtTag.Location = new Point(70, 16);
            this.TxtTag.Name = "TxtTag";
            this.TxtTag.Properties.Appearance.BackColor = Color.White;
            this.TxtTag.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTag.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtTag.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTag.Properties.MaxLength = 9;
            this.TxtTag.Size = new Size(568, 20);
            this.TxtTag.TabIndex = 43;
            // 
            // BtBorrar
            // 
            this.BtBorrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtBorrar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            this.BtBorrar.Appearance.ForeColor = Color.White;
            this.BtBorrar.Appearance.Options.UseBackColor = true;
            this.BtBorrar.Appearance.Options.UseForeColor = true;
            this.BtBorrar.Image = (Image)resources.GetObject("BtBorrar.Image");
            this.BtBorrar.Location = new Point(15, 113);
            this.BtBorrar.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            this.BtBorrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrar.Margin = new Padding(1);
            this.BtBorrar.Name = "BtBorrar";
            this.BtBorrar.Size = new Size(100, 24);
            this.BtBorrar.TabIndex = 45;
            this.BtBorrar.Tag = "tEliminar";
            this.BtBorrar.Text = "tEliminar";
            this.BtBorrar.Click += new EventHandler(this.BtBorrar_Click);
            // 
            // Frm_Traducir
            // 
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(648, 147);
            base.Controls.Add(this.BtBorrar);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.TxtTag);
            base.Controls.Add(this.BtAceptar);
            base.Controls.Add(this.BtCancelar);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.TxtEng);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.TxtCast);
            base.Name = "Frm_Traducir";
            base.Tag = "Translator";
            this.Text = "Translator";
            this.Load += new EventHandler(this.Frm_Traducir_Load);
            ((ISupportInitialize)this.TxtEng.Properties).EndInit();
            ((ISupportInitialize)this.TxtCast.Properties).EndInit();
            ((ISupportInitialize)this.TxtTag.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
