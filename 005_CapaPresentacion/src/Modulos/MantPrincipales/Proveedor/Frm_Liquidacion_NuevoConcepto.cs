/*
 * A modal dialog that adds or edits one concept line for a supplier settlement: a text, an amount
 * and a VAT code. The line belongs either to a reiteration service or to a discretionary service
 * with an invoice series. The constructor used sets Estado to INSERT or UPDATE, and Tipo chooses
 * between the "REITERACION" and "DISCRE" paths. Load fills the VAT combo and the fields, either
 * from the stored record or from defaults. Aceptar validates the inputs, builds the matching
 * business object and calls Insert or Update. After a successful save, the public CodConcepto
 * holds the saved key, and the form closes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor {
    public class Frm_Liquidacion_NuevoConcepto : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Starts at -1 and is changed only when the calculator dialog opened by BtCalc_Click
        /// closes.
        /// </summary>
        private decimal ImporteSinIVA = -1;

        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors. Load and Aceptar branch
        /// on it, so any other value makes both do nothing.
        /// </summary>
        private string Estado;
        private string Tipo;
        private int CodServicio;
        private string SerieFact;
        /// <summary>
        /// In UPDATE mode this is the key of the record to edit. In INSERT mode it stays 0 until
        /// Aceptar assigns the newly generated key.
        /// </summary>
        public int CodConcepto;

        private IContainer components = null;

        /// <summary>
        /// Insert mode. The new concept's key is only computed when the user accepts.
        /// </summary>
        public Frm_Liquidacion_NuevoConcepto(string Tipo, int CodServicio, string SerieFact) {
            InitForm();
            this.Estado = "INSERT";

            this.Tipo = Tipo;
            this.CodServicio = CodServicio;
            this.SerieFact = SerieFact;
        }

        public Frm_Liquidacion_NuevoConcepto(string Tipo, int CodServicio, string SerieFact, int CodConcepto) {
            InitForm();
            this.Estado = "UPDATE";

            this.Tipo = Tipo;
            this.CodServicio = CodServicio;
            this.SerieFact = SerieFact;
            this.CodConcepto = CodConcepto;
        }

        /// <summary>
        /// InitializeComponent must run before the language, focus-style and amount-mask helpers,
        /// because it creates the controls they work on.
        /// </summary>
        private void InitForm() {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AplicarMascaraImporte(TxtImporte);
        }

        private void Frm_Liquidacion_NuevoConcepto_Load(object sender, EventArgs e) {
            if (Estado == "INSERT") {
                // For a new concept, the VAT combo preselects the active company's default VAT
                // code.
                Capa_Presentacion.Utiles.Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa).COD_IVA);

                if (Tipo == "REITERACION") {
                    // The company's default concept text is prefilled only when the service has no
                    // concept rows yet, so only its first line gets the default.
                    if (new ConsultaServReiteracionImporteProveedor().ConsultaGrid(CodServicio).Rows.Count == 0) {
                        TxtConcepto.Text = new Capa_Negocio.ConsultaCompanyConfig().CargarFicha(Capa_Negocio.Globals.ID_COMPANY).CONCEPTO_DEFECTO;
                    }
                } else if (Tipo == "DISCRE") {
                    if (new ConsultaServicioDiscrecionalImporteProveedor().ConsultaGrid(CodServicio, SerieFact).Rows.Count == 0) {
                        TxtConcepto.Text = new Capa_Negocio.ConsultaCompanyConfig().CargarFicha(Capa_Negocio.Globals.ID_COMPANY).CONCEPTO_DEFECTO;
                    }
                }

            } else if (Estado == "UPDATE") {
                if (Tipo == "REITERACION") {
                    // The stored record is looked up by service key and concept key. The DISCRE
                    // branch also uses the invoice series.
                    ServReiteracionImporteProveedor sri = new Capa_Negocio.ConsultaServReiteracionImporteProveedor().CargarFicha(CodServicio, CodConcepto);
                    Utiles.Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, sri.COD_IVA);

                    TxtConcepto.Text = sri.CONCEPTO;
                    TxtImporte.Text = sri.IMPORTE.ToString();

                } else if (Tipo == "DISCRE") {
                    ServicioDiscrecionalImporteProveedor sdi = new Capa_Negocio.ConsultaServicioDiscrecionalImporteProveedor().CargarFicha(CodServicio, SerieFact, CodConcepto);
                    Utiles.Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, sdi.COD_IVA);

                    TxtConcepto.Text = sdi.CONCEPTO;
                    TxtImporte.Text = sdi.IMPORTE.ToString();
                }
            }
        }

        private void Frm_Liquidacion_NuevoConcepto_Shown(object sender, EventArgs e) {
            Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Escape closes the form without saving. This works because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        private void Frm_Liquidacion_NuevoConcepto_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e) {
            Aceptar();
        }

        private void BtCancelar_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void Aceptar() {
            List<string> lst = new List<string>();
            lst.Add(TxtConcepto.Name.ToString());
            lst.Add(TxtImporte.Name.ToString());
            lst.Add(CmbIVA.Name.ToString());

            // The validator receives the Name values of the three required controls. On a false
            // result the form stays open and nothing is saved.
            if (!Utiles.ValidarFormularios.ValidarForm(this, lst.ToArray())) return;



            if (Tipo == "REITERACION") {
                ServReiteracionImporteProveedor sri = new ServReiteracionImporteProveedor();
                sri.COD_SERV_REITERACION = CodServicio;
                sri.CONCEPTO = TxtConcepto.Text;
                // The amount text is parsed with the current culture, and the VAT code comes from
                // the combo's EditValue.
                sri.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
                sri.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);

                if (Estado == "INSERT") {
                    // The new key is the value RecuperaId returns for this service plus one. For
                    // example, if it returns 3, the concept is inserted with key 4.
                    sri.COD_CONCEPTO = new ConsultaServReiteracionImporteProveedor().RecuperaId(CodServicio) + 1;
                    int result = sri.Insert();
                    // For Insert, -1 means failure and any other result means success. The Update
                    // branches below accept only an exact result of 1.
                    if (result == -1) {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    } else {
                        // The key is copied before closing so the caller can read it from the
                        // public field after the dialog returns.
                        CodConcepto = sri.COD_CONCEPTO;
                        this.Close();
                    }

                } else if (Estado == "UPDATE") {
                    sri.COD_CONCEPTO = CodConcepto;
                    int result = sri.Update();
                    if (result != 1) {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    } else {
                        CodConcepto = sri.COD_CONCEPTO;
                        this.Close();
                    }
                }

            } else if (Tipo == "DISCRE") {
                ServicioDiscrecionalImporteProveedor sdi = new ServicioDiscrecionalImporteProveedor();
                sdi.COD_SERV_DISCRE = CodServicio;
                sdi.SERIE_FACT = SerieFact;
                sdi.CONCEPTO = TxtConcepto.Text;
                sdi.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
                sdi.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);

                if (Estado == "INSERT") {
                    // Same numbering as the reiteration path, but RecuperaId is scoped by both
                    // service and invoice series.
                    sdi.COD_CONCEPTO = new ConsultaServicioDiscrecionalImporteProveedor().RecuperaId(CodServicio, SerieFact) + 1;
                    int result = sdi.Insert();
                    if (result == -1) {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    } else {
                        CodConcepto = sdi.COD_CONCEPTO;
                        this.Close();
                    }

                } else if (Estado == "UPDATE") {
                    sdi.COD_CONCEPTO = CodConcepto;
                    int result = sdi.Update();
                    if (result != 1) {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    } else {
                        CodConcepto = sdi.COD_CONCEPTO;
                        this.Close();
                    }
                }
            }
        }

        private void BtCalc_Click(object sender, EventArgs e) {
            // The percentage comes from the VAT record of the currently selected code. The
            // calculator receives the amount editor itself rather than its text.
            decimal porIVA = new ConsultaIVA().CargarFicha(Convert.ToInt32(CmbIVA.EditValue)).POR_IVA;
            Comunes.Frm_Calculadora frm = new Comunes.Frm_Calculadora(porIVA, TxtImporte);
            frm.ShowDialog();

            // The value is read after ShowDialog returns, so it reflects whatever the calculator
            // held when it closed.
            this.ImporteSinIVA = frm.ImporteSinIva;
        }


        #region Generated Code

        /// <summary>
        /// Disposes the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The control Name values matter, because Aceptar passes them to the
        /// validator. ImgListTotal is the image list the VAT combo is filled with.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Liquidacion_NuevoConcepto));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCalc = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.CmbIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtImporte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConcepto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(463, 65);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 208;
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
            this.BtAceptar.Location = new System.Drawing.Point(565, 65);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 207;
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
            this.BtCalc.Location = new System.Drawing.Point(469, 31);
            this.BtCalc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCalc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCalc.Name = "BtCalc";
            this.BtCalc.Size = new System.Drawing.Size(20, 20);
            this.BtCalc.TabIndex = 205;
            this.BtCalc.Click += new System.EventHandler(this.BtCalc_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Location = new System.Drawing.Point(501, 12);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(21, 13);
            this.labelControl22.TabIndex = 204;
            this.labelControl22.Tag = "tIVA";
            this.labelControl22.Text = "tIVA";
            // 
            // CmbIVA
            // 
            this.CmbIVA.Location = new System.Drawing.Point(501, 31);
            this.CmbIVA.Name = "CmbIVA";
            this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
            this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIVA.Size = new System.Drawing.Size(164, 20);
            this.CmbIVA.TabIndex = 203;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Location = new System.Drawing.Point(363, 31);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Size = new System.Drawing.Size(100, 20);
            this.TxtImporte.TabIndex = 202;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(363, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 201;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Location = new System.Drawing.Point(79, 31);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Size = new System.Drawing.Size(278, 20);
            this.TxtConcepto.TabIndex = 200;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(79, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 199;
            this.labelControl1.Tag = "tConcepto";
            this.labelControl1.Text = "tConcepto";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl96
            // 
            this.labelControl96.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.Appearance.Image")));
            this.labelControl96.Appearance.Options.UseImage = true;
            this.labelControl96.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl96.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl96.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.ImageOptions.Image")));
            this.labelControl96.Location = new System.Drawing.Point(12, 12);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(48, 48);
            this.labelControl96.TabIndex = 675;
            // 
            // Frm_Liquidacion_NuevoConcepto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 100);
            this.Controls.Add(this.labelControl96);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCalc);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.CmbIVA);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtConcepto);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Liquidacion_NuevoConcepto";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tConcepto";
            this.Text = "tConcepto";
            this.Load += new System.EventHandler(this.Frm_Liquidacion_NuevoConcepto_Load);
            this.Shown += new System.EventHandler(this.Frm_Liquidacion_NuevoConcepto_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Liquidacion_NuevoConcepto_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCalc;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// Its EditValue holds the selected VAT code, which Aceptar and BtCalc_Click convert to an
        /// int.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
        private DevExpress.XtraEditors.TextEdit TxtImporte;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private LabelControl labelControl96;

        #endregion
    }
}
