/*
 * Lets the user pick an IVA code from an image combo box and exposes it in codIvaSeleccionado
 * after the form closes. The combo is filled at construction from Utilidades.CargarComboIVA, using
 * the active company's record. Cancelling, or closing without selecting, leaves the sentinel
 * _noSeleccionado (-1).
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    public class Frm_SeleccionarIva : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sentinel for "no choice"; callers compare codIvaSeleccionado against it.
        /// </summary>
        public static readonly int _noSeleccionado = -1;

        private DevExpress.XtraEditors.ImageComboBoxEdit cboIva;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtTraspasar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.Utils.ImageCollection ImgListTotal;

        /// <summary>
        /// CodIva Seleccionado
        /// </summary>
        public int codIvaSeleccionado = _noSeleccionado;

#pragma warning disable IDE0044 // Agregar modificador de solo lectura
        /// <summary>
        /// Assigned in InitializeComponent and owns ImgListTotal, so Dispose releases the image
        /// collection through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
#pragma warning restore IDE0044 // Agregar modificador de solo lectura

        public Frm_SeleccionarIva()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Loads the active company's record through ConsultaEmpresa and passes its COD_IVA,
            // with ImgListTotal and 0, to the combo loader.
            Utilidades.CargarComboIVA(cboIva, ImgListTotal, 0, new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).COD_IVA);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.codIvaSeleccionado = _noSeleccionado;
            this.Close();
        }

        private void BtTraspasar_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0, so an empty combo returns 0 rather
            // than -1.
            this.codIvaSeleccionado = Convert.ToInt32(cboIva.EditValue);
            this.Close();
        }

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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Metodo necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido del metodo con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeleccionarIva));
            this.cboIva = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtTraspasar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // cboIva
            // 
            this.cboIva.Location = new System.Drawing.Point(73, 19);
            this.cboIva.Name = "cboIva";
            this.cboIva.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIva.Size = new System.Drawing.Size(154, 20);
            this.cboIva.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tIVA";
            this.labelControl1.Text = "tIVA";
            // 
            // BtTraspasar
            // 
            this.BtTraspasar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTraspasar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtTraspasar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTraspasar.Appearance.Options.UseBackColor = true;
            this.BtTraspasar.Appearance.Options.UseForeColor = true;
            this.BtTraspasar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasar.ImageOptions.Image")));
            this.BtTraspasar.Location = new System.Drawing.Point(126, 56);
            this.BtTraspasar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTraspasar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTraspasar.Margin = new System.Windows.Forms.Padding(1);
            this.BtTraspasar.Name = "BtTraspasar";
            this.BtTraspasar.Size = new System.Drawing.Size(100, 24);
            this.BtTraspasar.TabIndex = 57;
            this.BtTraspasar.Tag = "tSeleccionar";
            this.BtTraspasar.Text = "tSeleccionar";
            this.BtTraspasar.Click += new System.EventHandler(this.BtTraspasar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(24, 56);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 56;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_SeleccionarIva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(236, 90);
            this.Controls.Add(this.BtTraspasar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cboIva);
            this.Name = "Frm_SeleccionarIva";
            this.Tag = "tSeleccionarIva";
            this.Text = "tSeleccionarIva";
            ((System.ComponentModel.ISupportInitialize)(this.cboIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
