/*
 * Adds or edits one "other concept" line, holding a concept text, an amount, a VAT code and, when
 * the Colombian withholding module is enabled, a goods or services type, for a concept group code
 * and an invoice series. The constructor used sets estado to INSERT or UPDATE. The Load handler
 * then fills the fields with defaults or with the stored record. The accept button validates the
 * input, builds an OtrosConceptosFacturaImporte and calls Insert or Update by the same state. The
 * calculator button and the amount box share ImporteSinIVA to decide which amount is saved, and
 * accept closes the form only when the save does not return -1.
 */
using System;
using System.Collections.Generic;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;
using System.Drawing;
using System.Windows.Forms;
using static Capa_Negocio.Modulos;
namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    public class Frm_OtrosConceptosNuevo : DevExpress.XtraEditors.XtraForm
    {
        public int CodOtrosConceptos; 
        public string SerieFactura;
        public int CodConcepto;
        /// <summary>
        /// Holds INSERT or UPDATE. Load and the accept handler branch on it, and with any other
        /// value both skip their work.
        /// </summary>
        public string estado;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCalc;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
        private DevExpress.XtraEditors.TextEdit TxtImporte;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboBienServicio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// A value of -1 means the typed amount is used. Any other value is the calculator's
        /// result, which stays pending until TxtImporte changes.
        /// </summary>
        private decimal ImporteSinIVA = -1;
        private bool AccesoModuloRetencionesColombia = false;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// This is the insert path, so CodConcepto stays 0 and is never sent to the record.
        /// </summary>
        public Frm_OtrosConceptosNuevo(int CodigoOtrosConc, String SerFact)
        {
            InitForm();
            estado = "INSERT";
            CodOtrosConceptos=CodigoOtrosConc;
            SerieFactura=SerFact;
        }

        /// <summary>
        /// CodConc, together with the group code and the series, identifies the row that Load reads
        /// and Update writes.
        /// </summary>
        public Frm_OtrosConceptosNuevo(int CodigoOtrosConc, String SerFact, int CodConc)
        {
            InitForm();
            estado = "UPDATE";
            CodOtrosConceptos = CodigoOtrosConc;
            SerieFactura = SerFact;
            CodConcepto = CodConc;
        }

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            // Any change to the amount box drops a pending calculator result, including text
            // written by Load.
            TxtImporte.EditValueChanged += (s, ev) => ImporteSinIVA = -1;
            TxtImporte.Properties.MaxLength = 15;

            // Checked once per form against the current company. The result decides whether the
            // type combo is shown and whether TIPO_CONCEPTO is set on save.
            if (new ConsultaModulosAcceso().TieneAcceso(MODULO.RETENCIONES_COLOMBIA, Globals.ID_COMPANY)) AccesoModuloRetencionesColombia = true;
        }


        private void Frm_OtrosConceptosNuevo_Load(object sender, EventArgs e)
        {
            // For a new line, the VAT combo preselects the active company's VAT code, and a
            // non-empty configured default concept is prefilled with focus moved to the amount.
            if (estado == "INSERT")
            {
                if (AccesoModuloRetencionesColombia)
                {
                    CboBienServicio.Visible = true;
                    labelControl3.Visible = true;
                    Utilidades.CargarComboBienServicio(CboBienServicio, "S");
                }

                ConsultaEmpresa cs = new ConsultaEmpresa();
                int codIva = cs.CargarFicha(Globals.Empresa_Activa).COD_IVA;
                Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, codIva);
                string concepto = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).CONCEPTO_DEFECTO;
                if (concepto.Length > 0)
                {
                    TxtConcepto.Text = concepto;
                    TxtImporte.Focus();
                }
            }
            else if (estado == "UPDATE")
            {
                ConsultaOtrosConceptosFacturaImporte cs= new ConsultaOtrosConceptosFacturaImporte();
                OtrosConceptosFacturaImporte ofi = cs.CargarFicha(CodOtrosConceptos, SerieFactura, CodConcepto);
                TxtConcepto.Text = ofi.CONCEPTO;
                TxtImporte.Text = ofi.IMPORTE.ToString() ?? "";
                Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, ofi.COD_IVA);

                if (AccesoModuloRetencionesColombia)
                {
                    CboBienServicio.Visible = true;
                    labelControl3.Visible = true;
                    Utilidades.CargarComboBienServicio(CboBienServicio, ofi.TIPO_CONCEPTO);
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only the concept and amount controls are passed by name to the validator, so neither
            // combo is checked here.
            List<string> ctrValidar = new List<string>();
            ctrValidar.Add(TxtConcepto.Name.ToString());
            ctrValidar.Add(TxtImporte.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, ctrValidar.ToArray())) return;
            OtrosConceptosFacturaImporte ofi = new OtrosConceptosFacturaImporte();
            ofi.COD_OTROS_CONCEPTOS = CodOtrosConceptos;
            ofi.SERIE_FACT = SerieFactura;
            ofi.CONCEPTO = TxtConcepto.Text;
            // After a calculator run, its net amount is saved until the text box is edited again.
            // A later calculator run that returns -1 restores the typed amount.
            if (ImporteSinIVA == -1)
                ofi.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            else
                ofi.IMPORTE = ImporteSinIVA;
            ofi.COD_IVA = Convert.ToInt32(CmbIVA.EditValue.ToString());

            if (AccesoModuloRetencionesColombia)
            {
                // "S" is the fallback when no type is selected, which matches the value preloaded
                // for new lines.
                ofi.TIPO_CONCEPTO = "S";
                if (CboBienServicio.SelectedIndex != -1)
                    ofi.TIPO_CONCEPTO = Convert.ToString(CboBienServicio.EditValue);
            }

            if (estado == "INSERT")
            {
                int devolucion = ofi.Insert();
                // A result of -1 signals failure. The form stays open with an error so the user
                // can retry; any other result closes it.
                if (devolucion == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    this.Close();
                }
            }
            else if (estado == "UPDATE")
            {
                // The row key is set only for updates, and inserts leave it at its default.
                ofi.COD_CONCEPTO = CodConcepto;
                int devolucion=ofi.Update();
                if (devolucion == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                } 
                else this.Close();
            }
        }

        private void BtCalc_Click(object sender, EventArgs e)
        {
            // The VAT percentage comes from the VAT code selected at click time, so a later VAT
            // change does not alter a result already returned.
            decimal porIva=new ConsultaIVA().CargarFicha(Convert.ToInt32(CmbIVA.EditValue)).POR_IVA;
            Frm_Calculadora calc = new Frm_Calculadora(porIva, TxtImporte);
            calc.ShowDialog();
            // If the calculator writes to TxtImporte while open, the reset to -1 fires before this
            // assignment, so the returned value is what remains.
            ImporteSinIVA = calc.ImporteSinIva;  //Devuelve -1 cuando no ha calculado nada nuevo dentro da Frm_Calculadora
        }

        /// <summary>
        /// Disposing components also releases ImgListTotal, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. The type combo and its label start hidden and are shown only by
        /// Load, and the text values set here pass through Utilidades.AplicarIdiomaFormulario right
        /// after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_OtrosConceptosNuevo));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCalc = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.CmbIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtImporte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConcepto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.CboBienServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBienServicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(390, 72);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 160;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(496, 72);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 159;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCalc
            // 
            this.BtCalc.Appearance.BackColor = System.Drawing.Color.White;
            this.BtCalc.Appearance.Options.UseBackColor = true;
            this.BtCalc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalc.ImageOptions.Image")));
            this.BtCalc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtCalc.Location = new System.Drawing.Point(406, 28);
            this.BtCalc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCalc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCalc.Name = "BtCalc";
            this.BtCalc.Size = new System.Drawing.Size(20, 20);
            this.BtCalc.TabIndex = 157;
            this.BtCalc.Text = "CALC";
            this.BtCalc.Click += new System.EventHandler(this.BtCalc_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Location = new System.Drawing.Point(432, 12);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(21, 13);
            this.labelControl22.TabIndex = 156;
            this.labelControl22.Tag = "tIVA";
            this.labelControl22.Text = "tIVA";
            // 
            // CmbIVA
            // 
            this.CmbIVA.Location = new System.Drawing.Point(432, 31);
            this.CmbIVA.Name = "CmbIVA";
            this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
            this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIVA.Size = new System.Drawing.Size(164, 20);
            this.CmbIVA.TabIndex = 155;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Location = new System.Drawing.Point(300, 31);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Size = new System.Drawing.Size(100, 20);
            this.TxtImporte.TabIndex = 154;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(300, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 153;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Location = new System.Drawing.Point(75, 31);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Size = new System.Drawing.Size(219, 20);
            this.TxtConcepto.TabIndex = 152;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(75, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 151;
            this.labelControl1.Tag = "tConcepto";
            this.labelControl1.Text = "tConcepto";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 666;
            // 
            // CboBienServicio
            // 
            this.CboBienServicio.Location = new System.Drawing.Point(75, 76);
            this.CboBienServicio.Name = "CboBienServicio";
            this.CboBienServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboBienServicio.Properties.Appearance.Options.UseBackColor = true;
            this.CboBienServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboBienServicio.Size = new System.Drawing.Size(164, 20);
            this.CboBienServicio.TabIndex = 667;
            this.CboBienServicio.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(75, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 668;
            this.labelControl3.Tag = "tTipo";
            this.labelControl3.Text = "tTipo";
            this.labelControl3.Visible = false;
            // 
            // Frm_OtrosConceptosNuevo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 108);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CboBienServicio);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCalc);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.CmbIVA);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtConcepto);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_OtrosConceptosNuevo";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tImportesOtrosConceptos";
            this.Text = "tImportesOtrosConceptos";
            this.Load += new System.EventHandler(this.Frm_OtrosConceptosNuevo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBienServicio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
