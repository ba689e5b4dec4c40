/*
 * Dialog for entering one amount line of an expense: a concept text, an amount, a VAT code and,
 * optionally, an expense concept code. The constructors choose insert or update mode, and whether
 * the form was opened from the expense distribution window. Load fills the fields: on insert from
 * the parent expense, its supplier and the company settings, and on update from the stored line.
 * Aceptar validates, builds a GastoImporte and inserts or updates it, or, when opened from
 * distribution, closes without saving and leaves the values in the public controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Gastos
{
    public class Frm_GastoImporte : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; both Load and Aceptar
        /// branch on it.
        /// </summary>
        private string Estado;
        public int CodGasto;
        public int CodConcepto;
        private int CodEmpresa;
        /// <summary>
        /// Minus one means the calculator has not been used. Once the calculator sets it, Aceptar
        /// saves this value instead of the amount field, until the field is edited again.
        /// </summary>
        private System.Decimal ImporteSinIVA = System.Decimal.MinusOne;
        /// <summary>
        /// When true, Aceptar closes without inserting or updating, and Load's update branch does
        /// not read the stored line.
        /// </summary>
        private bool AbiertoDesdeReparticionDeGastos = false;
        /// <summary>
        /// Becomes true as soon as Aceptar passes validation, even if the later insert or update
        /// then fails.
        /// </summary>
        public bool PulsadoAceptar = false;
        /// <summary>
        /// Magnitude given to GastoImporteContabilizacion; on insert, Load copies it into the
        /// amount field when it is above zero.
        /// </summary>
        private System.Decimal _importeAConciliar;

        /// <summary>
        /// Must be set before the form loads, because Load reads it to show the concept controls
        /// and Aceptar reads it to make the concept code required.
        /// </summary>
        public bool gasto_por_concepto = false;
        /// <summary>
        /// Concept code saved on insert when gasto_por_concepto is false.
        /// </summary>
        public int COD_GASTO_CONCEPTO = 0;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCalc;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
        public DevExpress.XtraEditors.TextEdit TxtImporte;
        public DevExpress.XtraEditors.TextEdit TxtConcepto;
        public Uc_TextBox TxtCodGastoConcepto;
        public Uc_TextBox TxtDescGastoConcepto;
        public DevExpress.XtraEditors.SimpleButton BtBuscarGastoConcepto;
        private DevExpress.XtraEditors.PictureEdit ImgGastoConcepto;

        public Frm_GastoImporte(int CodEmpresa, int CodGasto)
        {
            InitForm();
            Estado = "INSERT";
            this.CodEmpresa = CodEmpresa;
            this.CodGasto = CodGasto;
        }

        public Frm_GastoImporte(int CodEmpresa, int CodGasto, int CodConcepto)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodEmpresa = CodEmpresa;
            this.CodGasto = CodGasto;
            this.CodConcepto = CodConcepto;
        }

        // Contructor para cuando se abre desde ReparticionGastos ventana
        public Frm_GastoImporte()
        {
            InitForm();
            AbiertoDesdeReparticionDeGastos = true;
            Estado = "INSERT";
        }

        /// <summary>
        /// Prefills the fields and uses UPDATE mode; because the flag marks it as opened from
        /// distribution, Load does not overwrite these values from the database.
        /// </summary>
        public Frm_GastoImporte(string Concepto, decimal Importe, int CodIva)
        {
            InitForm();
            AbiertoDesdeReparticionDeGastos = true;
            Estado = "UPDATE";
            TxtConcepto.Text = Concepto;
            TxtImporte.Text = Importe.ToString();
            Utiles.Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, CodIva);
        }

        // Para cuando se abre desde Contabilizacion documentos proveedor
        public void GastoImporteContabilizacion(decimal IMPORTE_A_CONCILIAR)
        {
            // Keeps the absolute value, so -150.25 and 150.25 both store 150.25; call it before
            // the form loads for it to take effect.
            _importeAConciliar = IMPORTE_A_CONCILIAR > 0 ? IMPORTE_A_CONCILIAR : -IMPORTE_A_CONCILIAR;
        }


        private void InitForm()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);


            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodGastoConcepto, 20);
            Utiles.Utilidades.AplicarMascaraImporte(TxtImporte);
            // Any edit to the amount drops the calculator result. BtCalc_Click assigns the result
            // only after its dialog closes, so the result is not cleared during the dialog.
            TxtImporte.EditValueChanged += (s, ev) => ImporteSinIVA = System.Decimal.MinusOne;

            Utiles.Utilidades.BloquearTxt(TxtDescGastoConcepto);
            // Replaces the designer's MaxLength of 9 after the amount mask is applied.
            TxtImporte.Properties.MaxLength = 15;

        }

        private void Frm_GastoImporte_Load(object sender, EventArgs e)
        {
            // All four concept controls share the same visibility.
            ImgGastoConcepto.Visible = gasto_por_concepto;
            TxtCodGastoConcepto.Visible = gasto_por_concepto;
            TxtDescGastoConcepto.Visible = gasto_por_concepto;
            BtBuscarGastoConcepto.Visible = gasto_por_concepto;


            if (Estado == "INSERT")
            {
                // On insert, the default VAT code comes from the supplier of the parent expense,
                // and the concept text comes from the company default.
                int CodigoProveedor = (new Capa_Negocio.ConsultaGasto()).CargarFicha(CodGasto, CodEmpresa).COD_PROVEEDOR;
                int CODIVA = (new Capa_Negocio.ConsultaProveedor()).CargarFicha(CodigoProveedor).COD_IVA;
                Utiles.Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, CODIVA);
                TxtConcepto.Text = (new Capa_Negocio.ConsultaCompanyConfig()).CargarFicha(Capa_Negocio.Globals.ID_COMPANY).CONCEPTO_DEFECTO;
                if( _importeAConciliar > 0 )
                {
                    TxtImporte.Text = Convert.ToString(_importeAConciliar);
                }
                
            }
            else if (AbiertoDesdeReparticionDeGastos == false && Estado == "UPDATE")
            {
                // On update, the stored line's values replace the fields; the description is only
                // looked up when a concept code above zero is stored.
                Capa_Negocio.GastoImporte BE = new Capa_Negocio.ConsultaGastoImporte().CargarFicha(CodEmpresa, CodGasto, CodConcepto);
                TxtConcepto.Text = BE.CONCEPTO;
                TxtImporte.Text = BE.IMPORTE.ToString();
                Utiles.Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, BE.COD_IVA);
                if (BE.COD_GASTO_CONCEPTO > 0)
                {
                    TxtCodGastoConcepto.Text = Convert.ToString(BE.COD_GASTO_CONCEPTO);
                    TxtDescGastoConcepto.Text = new Capa_Negocio.ConsultaGastoConcepto().CargarFicha(BE.COD_GASTO_CONCEPTO).DESCRIPCION;
                }
            }
        }

        void Frm_GastoImporte_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            // KeyPreview is enabled in InitializeComponent, so Escape and Return reach this
            // handler from any focused control.
            if (e.KeyCode == Keys.Return) Aceptar();
        }

        void Aceptar()
        {
            if (gasto_por_concepto) 
            {
                List<string> controlesObligatorios = new List<string>();
                controlesObligatorios.Add(TxtCodGastoConcepto.Name.ToString());
                // Stops here when the required concept code is empty, leaving PulsadoAceptar
                // unchanged.
                if (!Utiles.ValidarFormularios.ValidarForm(this, controlesObligatorios.ToArray()))
                { return; }
            }


            PulsadoAceptar = true;
            Capa_Negocio.GastoImporte BE = new Capa_Negocio.GastoImporte();

            BE.COD_GASTO = CodGasto;
            BE.CONCEPTO = TxtConcepto.Text;
            BE.COD_EMPRESA = CodEmpresa;
            // Minus one means no calculator result, so the typed amount is parsed; an empty field
            // leaves IMPORTE at its default.
            if (ImporteSinIVA == -1)
            {
                if (TxtImporte.Text.Length > 0) BE.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            }
            else
            {
                BE.IMPORTE = ImporteSinIVA;
            }
            // The VAT code is set only when an entry is selected in the combo.
            if (CmbIVA.SelectedIndex != -1) BE.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);

            // Nothing is written here; the entered values stay in the public controls after the
            // form closes.
            if (AbiertoDesdeReparticionDeGastos == true) Close();
            else
            {
                if (Estado == "INSERT")
                {
                    if (gasto_por_concepto)
                    {
                        // The typed code is used only when the concept controls are shown;
                        // otherwise the value preset in COD_GASTO_CONCEPTO is used.
                        if (TxtCodGastoConcepto.Text.Length > 0) BE.COD_GASTO_CONCEPTO = Convert.ToInt32(TxtCodGastoConcepto.Text);
                        else BE.COD_GASTO_CONCEPTO = 0;
                    }
                    else
                    {
                        BE.COD_GASTO_CONCEPTO = COD_GASTO_CONCEPTO;
                    }
                    // A result of -1 means the insert failed and the form stays open; on success
                    // the new key is copied to CodConcepto before closing.
                    int resultado = BE.Insert();
                    if (resultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        CodConcepto = BE.COD_CONCEPTO;
                        Close();
                    }

                }
                else if (Estado == "UPDATE")
                {
                    // Update reads the concept code field whether or not it is visible, and an
                    // empty field stores 0.
                    BE.COD_CONCEPTO = CodConcepto;
                    if (TxtCodGastoConcepto.Text.Length > 0) BE.COD_GASTO_CONCEPTO = Convert.ToInt32(TxtCodGastoConcepto.Text);
                    else BE.COD_GASTO_CONCEPTO = 0;
                    // As with insert, -1 keeps the form open so the user can retry.
                    int resultado = BE.Update();
                    if (resultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    else Close();
                }
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtCalc_Click(object sender, EventArgs e)
        {
            // The VAT percentage is looked up from the selected code; the calculator receives that
            // percentage and the amount field, and its ImporteSinIva becomes the value Aceptar
            // saves.
            decimal Porcentaje = (new Capa_Negocio.ConsultaIVA()).CargarFicha(Convert.ToInt32(CmbIVA.EditValue)).POR_IVA;
            Comunes.Frm_Calculadora frm = new Comunes.Frm_Calculadora(Porcentaje, TxtImporte);
            frm.ShowDialog();
            ImporteSinIVA = frm.ImporteSinIva;
        }

        private void BtBuscarGastoConcepto_Click(object sender, EventArgs e)
        {
            // Shares the "CONCEPTO_GASTO" lookup with the F3 key in the code field and fills both
            // the code and the description.
            Utiles.Utilidades.FormBuscar(TxtCodGastoConcepto, TxtDescGastoConcepto, "CONCEPTO_GASTO");
        }

        private void TxtCodGastoConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            // Busqueda
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscar(TxtCodGastoConcepto, TxtDescGastoConcepto, "CONCEPTO_GASTO");
            }
        }

        private void TxtCodGastoConcepto_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            // A non-empty code must exist; otherwise both fields are cleared and focus returns to
            // the code. For example, an unknown code 77 shows an error and empties the field.
            if (txt.Text != string.Empty)
            {
                int CodigoNumerico = Convert.ToInt32(txt.Text);
                Capa_Negocio.ConsultaGastoConcepto Consulta = new Capa_Negocio.ConsultaGastoConcepto();
                if (Consulta.Existe(CodigoNumerico))
                {
                    Capa_Negocio.GastoConcepto BE = Consulta.CargarFicha(CodigoNumerico);
                    TxtDescGastoConcepto.Text = BE.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescGastoConcepto.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
            {
                // Clearing the code also clears the description, so the two never disagree.
                TxtDescGastoConcepto.Text = string.Empty;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires all controls; InitForm calls it first, because the masks and
        /// handlers it adds need these controls to exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GastoImporte));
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
            this.BtBuscarGastoConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodGastoConcepto = new Uc_TextBox();
            this.TxtDescGastoConcepto = new Uc_TextBox();
            this.ImgGastoConcepto = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGastoConcepto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(365, 95);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 13;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(471, 95);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 12;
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
            this.BtCalc.Location = new System.Drawing.Point(415, 34);
            this.BtCalc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCalc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCalc.Name = "BtCalc";
            this.BtCalc.Size = new System.Drawing.Size(20, 20);
            this.BtCalc.TabIndex = 5;
            this.BtCalc.Click += new System.EventHandler(this.BtCalc_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Location = new System.Drawing.Point(443, 12);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(21, 13);
            this.labelControl22.TabIndex = 6;
            this.labelControl22.Tag = "tIVA";
            this.labelControl22.Text = "tIVA";
            // 
            // CmbIVA
            // 
            this.CmbIVA.Location = new System.Drawing.Point(443, 34);
            this.CmbIVA.Name = "CmbIVA";
            this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
            this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIVA.Size = new System.Drawing.Size(129, 20);
            this.CmbIVA.TabIndex = 7;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Location = new System.Drawing.Point(309, 34);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.MaxLength = 9;
            this.TxtImporte.Size = new System.Drawing.Size(100, 20);
            this.TxtImporte.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(309, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Location = new System.Drawing.Point(84, 34);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Properties.MaxLength = 50;
            this.TxtConcepto.Size = new System.Drawing.Size(219, 20);
            this.TxtConcepto.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(84, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 1;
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
            this.pictureEdit1.TabIndex = 0;
            // 
            // BtBuscarGastoConcepto
            // 
            this.BtBuscarGastoConcepto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarGastoConcepto.Appearance.Options.UseBackColor = true;
            this.BtBuscarGastoConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarGastoConcepto.ImageOptions.Image")));
            this.BtBuscarGastoConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarGastoConcepto.Location = new System.Drawing.Point(415, 65);
            this.BtBuscarGastoConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarGastoConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarGastoConcepto.Name = "BtBuscarGastoConcepto";
            this.BtBuscarGastoConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarGastoConcepto.TabIndex = 11;
            this.BtBuscarGastoConcepto.TabStop = false;
            this.BtBuscarGastoConcepto.Text = "simpleButton1";
            this.BtBuscarGastoConcepto.Click += new System.EventHandler(this.BtBuscarGastoConcepto_Click);
            // 
            // TxtCodGastoConcepto
            // 
            this.TxtCodGastoConcepto.Activar = true;
            this.TxtCodGastoConcepto.EnterMoveNextControl = true;
            this.TxtCodGastoConcepto.Location = new System.Drawing.Point(84, 65);
            this.TxtCodGastoConcepto.Name = "TxtCodGastoConcepto";
            this.TxtCodGastoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodGastoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodGastoConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodGastoConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodGastoConcepto.Properties.Mask.BeepOnError = true;
            this.TxtCodGastoConcepto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodGastoConcepto.Size = new System.Drawing.Size(64, 20);
            this.TxtCodGastoConcepto.TabIndex = 9;
            this.TxtCodGastoConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodGastoConcepto_KeyDown);
            this.TxtCodGastoConcepto.Leave += new System.EventHandler(this.TxtCodGastoConcepto_Leave);
            // 
            // TxtDescGastoConcepto
            // 
            this.TxtDescGastoConcepto.Activar = true;
            this.TxtDescGastoConcepto.EnterMoveNextControl = true;
            this.TxtDescGastoConcepto.Location = new System.Drawing.Point(154, 65);
            this.TxtDescGastoConcepto.Name = "TxtDescGastoConcepto";
            this.TxtDescGastoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescGastoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescGastoConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescGastoConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescGastoConcepto.Properties.Mask.BeepOnError = true;
            this.TxtDescGastoConcepto.Size = new System.Drawing.Size(255, 20);
            this.TxtDescGastoConcepto.TabIndex = 10;
            // 
            // ImgGastoConcepto
            // 
            this.ImgGastoConcepto.EditValue = resources.GetObject("ImgGastoConcepto.EditValue");
            this.ImgGastoConcepto.Location = new System.Drawing.Point(58, 65);
            this.ImgGastoConcepto.Name = "ImgGastoConcepto";
            this.ImgGastoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgGastoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.ImgGastoConcepto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgGastoConcepto.Size = new System.Drawing.Size(20, 20);
            this.ImgGastoConcepto.TabIndex = 14;
            // 
            // Frm_GastoImporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 126);
            this.Controls.Add(this.ImgGastoConcepto);
            this.Controls.Add(this.TxtCodGastoConcepto);
            this.Controls.Add(this.TxtDescGastoConcepto);
            this.Controls.Add(this.BtBuscarGastoConcepto);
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
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_GastoImporte";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tImporte";
            this.Text = "tImporte";
            this.Load += new System.EventHandler(this.Frm_GastoImporte_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_GastoImporte_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGastoConcepto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
