/*
 * A dialog for creating or editing one diet concept record, with its code, description, diet
 * group, unit price and touch-screen visibility flag. The parameterless constructor puts it in
 * insert mode, and the id constructor puts it in update mode for that record. Load fills the
 * fields: insert mode proposes the next code, and update mode reads the stored record, locks the
 * code and remembers the starting price. Accept validates the fields, builds a DietaConcepto and
 * calls Insert or Update. On success, iUltimoIdInsertado receives the code and the form closes;
 * after an update that changed the price, a list of the linked routes is shown first.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Dietas
{
    public class Frm_DietaConcepto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Variable para indicar si vamos a insertar o actualizar
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// id autonumérico del último registro guardado
        /// </summary>
        public int iUltimoIdInsertado;

        /// <summary>
        /// Key of the record to edit. Only the id constructor sets it, and Load reads it in update
        /// mode; it stays 0 in insert mode.
        /// </summary>
        public int COD_DIETA_CONCEPTO;

        /// <summary>
        /// Variable para guardar el posible control en el que se ha producido un error
        /// </summary>
        public string sOrigenError;

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Uc_TextBox TxtPrecioUnitario;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbGrupoDieta;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.CheckEdit ChkVisibleEnTouch;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;

		/// <summary>
		/// Price as loaded in update mode. Save compares the new price with it to detect a change;
		/// insert mode never uses it.
		/// </summary>
		private decimal precio_inicial_unidad = 0;

        private System.ComponentModel.IContainer components = null;

		#region Constructores

		public Frm_DietaConcepto(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            COD_DIETA_CONCEPTO = id;
        }
        public Frm_DietaConcepto()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        /// <summary>
        /// InitializeComponent must run before the language, focus style and masks are applied,
        /// because those calls work on the created controls. The waiting form opened here is closed
        /// at the end of Load.
        /// </summary>
        private void Frm_InicializarForm()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraImporte(TxtPrecioUnitario);
            sOrigenError = this.GetType().ToString();
        }
        #endregion
        private void Frm_DietaConcepto_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT") 
            {
                ConsultaDietaConcepto consulta = new ConsultaDietaConcepto();
                // Proposes the next code as RecuperaId() + 1, so 41 gives "42". The field stays
                // editable, so the save step checks Existe for duplicates.
                TxtCodigo.Text = (consulta.RecuperaId() + 1).ToString();
                Utilidades.CargarComboDietaFamilia(CmbGrupoDieta, ImgListTotal ,0,0);
            }
            else if (_sEstado == "UPDATE") 
            {
                ConsultaDietaConcepto consulta = new ConsultaDietaConcepto();
                DietaConcepto ficha = consulta.CargarFicha(COD_DIETA_CONCEPTO);
                TxtCodigo.Text = Convert.ToString(ficha.COD_DIETA_CONCEPTO);
                TxtDescripcion.Text = ficha.DESCRIPCION;
                // Selects the record's stored family in the combo, where insert mode passes 0.
                Utilidades.CargarComboDietaFamilia(CmbGrupoDieta, ImgListTotal, 0, ficha.COD_DIETA_FAMILIA);
                TxtPrecioUnitario.Text = Convert.ToString(ficha.PRECIO_UNIDAD);
                ChkVisibleEnTouch.Checked = ficha.VISIBLE_EN_TOUCH;
                // Locks the code so the update writes to the same key it loaded.
                TxtCodigo.Enabled = false;
				precio_inicial_unidad = Convert.ToDecimal(ficha.PRECIO_UNIDAD);
			}
            Utilidades.CerrarWaitingForm();
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            var listaCampos = new List<string>();

            listaCampos.Add(TxtCodigo.Name.ToString());
            listaCampos.Add(TxtDescripcion.Name.ToString());
            listaCampos.Add(TxtPrecioUnitario.Name.ToString());
            listaCampos.Add(CmbGrupoDieta.Name.ToString());

            // ValidarForm receives the names of the required controls; a false result stops the
            // save and leaves the form open.
            if (!ValidarFormularios.ValidarForm(this, listaCampos.ToArray()))
                return;

            // A code of "0" is refused by highlighting the field only, with no message and no
            // save.
            if (TxtCodigo.Text == "0")
            {
                TxtCodigo.BackColor = Color.Tomato;
                TxtCodigo.ForeColor = Color.Black;
            }
            else
            {
                DietaConcepto ficha = new DietaConcepto();
                ConsultaDietaConcepto consulta = new ConsultaDietaConcepto();

                ficha.COD_DIETA_CONCEPTO = Convert.ToInt32(TxtCodigo.Text);
                ficha.DESCRIPCION = TxtDescripcion.Text;
                // Reads the selected family through its string form, so a selection is required,
                // which the combo's place in the validated list is there to secure.
                ficha.COD_DIETA_FAMILIA = Convert.ToInt32(CmbGrupoDieta.EditValue.ToString());
                ficha.PRECIO_UNIDAD = Convert.ToDecimal(TxtPrecioUnitario.Text);
                ficha.VISIBLE_EN_TOUCH = ChkVisibleEnTouch.Checked;

                if (_sEstado == "UPDATE")
                {
                    int resultado = ficha.Update();
                    // Update returning -1 means it failed; an alert appears and the form stays
                    // open for another attempt.
                    if (resultado == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        iUltimoIdInsertado = ficha.COD_DIETA_CONCEPTO;

						// For example, a price loaded as 12.50 and saved as 13.00 differs, so
						// linked routes are checked. An unchanged price goes straight to Close.
						if (precio_inicial_unidad != ficha.PRECIO_UNIDAD)
						{
							//Comprobamos si hay algún concepto de ruta que estén ligados a este concepto de dieta
							//Si no existen rutas ligadas no se llama a la pantalla
							if (consulta.ConsultaRutasMismoConceptoDieta(ficha.COD_DIETA_CONCEPTO).Rows.Count > 0)
							{
								// Passes the new and old prices. ShowDialog blocks, so this form
								// closes only after the route list is dismissed.
								Frm_ListaRutas_ConDieta frm = new Frm_ListaRutas_ConDieta(ficha.COD_DIETA_CONCEPTO, ficha.PRECIO_UNIDAD, precio_inicial_unidad);

								frm.ShowDialog();
							}
						}


						Close();
                    }
                }
                else if (_sEstado == "INSERT")
                {
                    // The duplicate check exists only for insert mode, because only there is the
                    // code editable.
                    if (consulta.Existe(ficha.COD_DIETA_CONCEPTO))
                    {
                        Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        int resultado = ficha.Insert();
                        if (resultado == -1)
                            Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                        else
                        {
                            iUltimoIdInsertado = ficha.COD_DIETA_CONCEPTO;
                            Close();
                        }
                    }
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls. TxtDescripcion's regex mask allows up to 50 characters, and
        /// TxtCodigo's "n0" numeric mask allows whole numbers. Each caption equals its Tag, and
        /// AplicarIdiomaFormulario is called on the form after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DietaConcepto));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CmbGrupoDieta = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtPrecioUnitario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkVisibleEnTouch = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbGrupoDieta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnTouch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(338, 150);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 5;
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
            this.BtAceptar.Location = new System.Drawing.Point(444, 150);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 4;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(98, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 48;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(98, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(98, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 52;
            this.labelControl3.Tag = "tGrupoDieta";
            this.labelControl3.Text = "tGrupoDieta";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(98, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 57;
            this.labelControl5.Tag = "tPrecioUnitario";
            this.labelControl5.Text = "tPrecioUnitario";
            // 
            // CmbGrupoDieta
            // 
            this.CmbGrupoDieta.Location = new System.Drawing.Point(238, 64);
            this.CmbGrupoDieta.Name = "CmbGrupoDieta";
            this.CmbGrupoDieta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbGrupoDieta.Properties.Appearance.Options.UseBackColor = true;
            this.CmbGrupoDieta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbGrupoDieta.Size = new System.Drawing.Size(310, 20);
            this.CmbGrupoDieta.TabIndex = 2;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TxtPrecioUnitario
            // 
            this.TxtPrecioUnitario.Activar = true;
            this.TxtPrecioUnitario.EnterMoveNextControl = true;
            this.TxtPrecioUnitario.Location = new System.Drawing.Point(238, 90);
            this.TxtPrecioUnitario.Name = "TxtPrecioUnitario";
            this.TxtPrecioUnitario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecioUnitario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecioUnitario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecioUnitario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecioUnitario.Properties.Mask.BeepOnError = true;
            this.TxtPrecioUnitario.Properties.Mask.EditMask = "n";
            this.TxtPrecioUnitario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtPrecioUnitario.Size = new System.Drawing.Size(100, 20);
            this.TxtPrecioUnitario.TabIndex = 3;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(238, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Size = new System.Drawing.Size(310, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(238, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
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
            this.pictureEdit1.TabIndex = 667;
            // 
            // ChkVisibleEnTouch
            // 
            this.ChkVisibleEnTouch.Location = new System.Drawing.Point(236, 116);
            this.ChkVisibleEnTouch.Name = "ChkVisibleEnTouch";
            this.ChkVisibleEnTouch.Properties.Caption = "tVisibleDesdePantallaTactil";
            this.ChkVisibleEnTouch.Size = new System.Drawing.Size(308, 19);
            this.ChkVisibleEnTouch.TabIndex = 668;
            this.ChkVisibleEnTouch.Tag = "tVisibleDesdePantallaTactil";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(210, 115);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 669;
            // 
            // Frm_DietaConcepto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 186);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.ChkVisibleEnTouch);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.CmbGrupoDieta);
            this.Controls.Add(this.TxtPrecioUnitario);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DietaConcepto";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantenimientoDietas";
            this.Text = "tMantenimientoDietas";
            this.Load += new System.EventHandler(this.Frm_DietaConcepto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbGrupoDieta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnTouch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
