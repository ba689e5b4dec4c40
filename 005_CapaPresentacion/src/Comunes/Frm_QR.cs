/*
 * Shows a QR code for a given text and lets the user save it as a JPEG. The constructors only
 * store the inputs. The image is built later, in the Load handler that InitializeComponent wires
 * up, by one of two Utilidades generators chosen by Tipo. The save handler reads the same stored
 * strings to propose a file name, and then writes the image that is currently shown.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Comunes
{
    public class Frm_QR : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Picks the Utilidades generator used on Load; its numeric values are fixed explicitly.
        /// </summary>
        public enum TipoQR
        {
            Url = 0,
            String = 1
        }

        private TipoQR Tipo;
        private string StringACodificar;
        private string StringAMostrar;

        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit ImgQR;
        /// <summary>
        /// When false, the proposed file name omits StringACodificar; the three-argument
        /// constructor sets it to true.
        /// </summary>
        private bool mostrar_codificar = true;
        private DevExpress.XtraEditors.SimpleButton BtGuardarImagen;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Same as the four-argument form with mostrar_codificar set to true.
        /// </summary>
        public Frm_QR(string StringACodificar, TipoQR Tipo, string StringAMostrar)
        {
            Init(StringACodificar, Tipo, StringAMostrar, true);
        }

        public Frm_QR(string StringACodificar, TipoQR Tipo, string StringAMostrar, bool mostrar_codificar)
        {
            Init(StringACodificar, Tipo, StringAMostrar, mostrar_codificar);
        }

        /// <summary>
        /// Creates the controls before the form-wide language and focus helpers run on this form,
        /// then keeps the arguments for Load and for saving.
        /// </summary>
        private void Init(string StringACodificar, TipoQR Tipo, string StringAMostrar, bool mostrar_codificar)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.StringACodificar = StringACodificar;
            this.Tipo = Tipo;
            this.StringAMostrar = StringAMostrar;
            this.mostrar_codificar = mostrar_codificar;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the image here rather than in the constructor, with the waiting form shown around
        /// the work; a Tipo other than the two enum values leaves ImgQR without an image.
        /// </summary>
        private void Frm_Enruta_QR_Load(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            if (Tipo == TipoQR.Url)
            {
                this.ImgQR.Image = Utilidades.GenerarCodigoQR_URL(StringACodificar, StringAMostrar);
            }
            else if (Tipo == TipoQR.String)
            {
                this.ImgQR.Image = Utilidades.GenerarCodigoQR_String(StringACodificar, StringAMostrar);
            }
            Utilidades.CerrarWaitingForm();
        }

        private void BtGuardarImagen_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = ".jpg (*.jpg)|*.jpg";
            sf.FilterIndex = 1;
            sf.RestoreDirectory = true;
            // Example: StringACodificar "A1" and StringAMostrar "R7" give "A1-R7.jpg", or just
            // "R7.jpg" when mostrar_codificar is false.
            if (!mostrar_codificar)
                sf.FileName = StringAMostrar.Replace(" ", "_").Replace(" ", ",") + ".jpg";
            else
                sf.FileName = StringACodificar + "-" + StringAMostrar.Replace(" ", "_").Replace(" ", ",") + ".jpg";
            if (sf.ShowDialog() == DialogResult.OK)
            {
                // Saves the shown image in JPEG format, whatever extension the user typed, and
                // then opens Explorer on the folder that contains the file.
                this.ImgQR.Image.Save(sf.FileName, ImageFormat.Jpeg);
                Process.Start("explorer.exe", Path.GetDirectoryName(sf.FileName));
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form, so only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_QR));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgQR = new DevExpress.XtraEditors.PictureEdit();
            this.BtGuardarImagen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ImgQR.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(212, 322);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 726;
            this.BtAceptar.Tag = "tCerrar";
            this.BtAceptar.Text = "tCerrar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgQR
            // 
            this.ImgQR.Location = new System.Drawing.Point(12, 12);
            this.ImgQR.Name = "ImgQR";
            this.ImgQR.Properties.ReadOnly = true;
            this.ImgQR.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgQR.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.ImgQR.Size = new System.Drawing.Size(300, 300);
            this.ImgQR.TabIndex = 727;
            // 
            // BtGuardarImagen
            // 
            this.BtGuardarImagen.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtGuardarImagen.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGuardarImagen.Appearance.Options.UseBackColor = true;
            this.BtGuardarImagen.Appearance.Options.UseForeColor = true;
            this.BtGuardarImagen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardarImagen.ImageOptions.Image")));
            this.BtGuardarImagen.Location = new System.Drawing.Point(12, 322);
            this.BtGuardarImagen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGuardarImagen.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGuardarImagen.Name = "BtGuardarImagen";
            this.BtGuardarImagen.Size = new System.Drawing.Size(128, 24);
            this.BtGuardarImagen.TabIndex = 728;
            this.BtGuardarImagen.Tag = "tGuardarQR";
            this.BtGuardarImagen.Text = "tGuardarQR";
            this.BtGuardarImagen.Click += new System.EventHandler(this.BtGuardarImagen_Click);
            // 
            // Frm_QR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 356);
            this.Controls.Add(this.BtGuardarImagen);
            this.Controls.Add(this.ImgQR);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_QR";
            this.Tag = "tVerQR";
            this.Text = "tVerQR";
            this.Load += new System.EventHandler(this.Frm_Enruta_QR_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgQR.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
