/*
 * Asks the user for one date and returns it through the public Fecha field after the form closes.
 * DateTime.MinValue means "none" everywhere here: as the constructor argument it leaves the editor
 * empty, and on FechaMin and FechaMax it means no limit. As the result it means nothing was
 * accepted. The limits are read only on Load, so a caller must set them between construction and
 * showing the form.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    public class Frm_SeleccionarFecha : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// FechaMin
        /// </summary>
        public DateTime FechaMin { get; set; } = DateTime.MinValue;

        /// <summary>
        /// FechaMax
        /// </summary>
        public DateTime FechaMax { get; set; } = DateTime.MinValue;

        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Fecha
        /// </summary>
        public DateTime Fecha = DateTime.MinValue;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens with an empty date editor.
        /// </summary>
        public Frm_SeleccionarFecha()
        {
            InitForm();
        }

        /// <summary>
        /// A Fecha of DateTime.MinValue also leaves the editor empty.
        /// </summary>
        public Frm_SeleccionarFecha(DateTime Fecha)
        {
            InitForm(Fecha);
        }

        private void InitForm()
        {
            this.InitForm(DateTime.MinValue);
        }

        /// <summary>
        /// The date mask is applied before the initial value is assigned, so the value appears in
        /// the masked format.
        /// </summary>
        private void InitForm(DateTime Fecha)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(this.TxtFecha);
            if (Fecha != DateTime.MinValue) this.TxtFecha.DateTime = Fecha;
        }

        /// <summary>
        /// Closing the window any other way never reaches this handler, so Fecha keeps
        /// DateTime.MinValue.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Fecha = this.TxtFecha.DateTime;
            // Empty editor text overrides whatever TxtFecha.DateTime reported, so the caller sees
            // DateTime.MinValue.
            if (this.TxtFecha.Text.Length == 0) this.Fecha = DateTime.MinValue;
            this.Close();
        }

        private void Frm_SeleccionarFecha_Load(object sender, EventArgs e)
        {
            // Both limits must be set. If only one is given, neither is applied.
            if (FechaMin != DateTime.MinValue && FechaMax != DateTime.MinValue)
            {
                TxtFecha.Properties.MinValue = FechaMin;
                TxtFecha.Properties.MaxValue = FechaMax;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null in this form, so this branch is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Metodo necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del metodo con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeleccionarFecha));
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(50, 37);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(10, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 1;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(128, 75);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 22;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(50, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(102, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Tag = "tSeleccioneUnaFecha";
            this.labelControl2.Text = "tSeleccioneUnaFecha";
            // 
            // Frm_SeleccionarFecha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(238, 111);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtFecha);
            this.Name = "Frm_SeleccionarFecha";
            this.Tag = "tFecha";
            this.Text = "tFecha";
            this.Load += new System.EventHandler(this.Frm_SeleccionarFecha_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
