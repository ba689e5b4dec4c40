/*
 * Dialog that creates or edits one expense concept record. The constructor with an id opens it in
 * update mode, and the parameterless one opens it in insert mode; Load and the Accept handler both
 * branch on that mode. In insert mode, Load proposes the next free code. In update mode, Load
 * locks the code field and fills the form from the stored record. Accept checks the required
 * fields, builds a GastoConcepto from the controls and saves it; on success it puts the saved code
 * in iUltimoIdInsertado and closes the form. The family code field fills in its description when
 * the user leaves it, presses F3 or clicks the search button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{
    public class Frm_GastoConcepto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; with any other value,
        /// Load and Accept skip every save or load branch.
        /// </summary>
        string _sEstado;
        /// <summary>
        /// Read only by the Shown handler, so a caller must set it after construction and before
        /// the form is first shown.
        /// </summary>
        public bool FaltaCuentaContable = false;
        /// <summary>
        /// Receives the saved code after a successful Insert or Update; it stays 0 if the user
        /// cancels, so callers can read it after the dialog closes.
        /// </summary>
        public int iUltimoIdInsertado;
        /// <summary>
        /// Used only in update mode, as the key passed to CargarFicha.
        /// </summary>
        public int idGastoConcepto;
        public string sOrigenError;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtBuscarGastoFamilia;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescGastoFamilia;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodGastoFamilia;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.CheckEdit ChkDedicadoRepostaje;
        private DevExpress.XtraEditors.CheckEdit ChkVisibleEnDriver;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCuentaContable;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;

        #region Métodos

        /// <summary>
        /// Shared by both constructors. InitializeComponent must run before the utility calls
        /// because they act on controls it creates. The wait form opened here is closed at the end
        /// of Load.
        /// </summary>
        private void Frm_InicializarForm()
        {
            Utiles.Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.BloquearTxt(TxtDescGastoFamilia);
            Utiles.Utilidades.MaxLengthNumDigitosContable(TxtCuentaContable, -1);
            sOrigenError = this.GetType().ToString();
            this.Shown += Frm_GastoConcepto_Shown;
        }

        /// <summary>
        /// Runs after the form is first displayed, so focus and the red background apply to a
        /// visible control.
        /// </summary>
        void Frm_GastoConcepto_Shown(object sender, EventArgs e)
        {
            if (FaltaCuentaContable)
            {
                TxtCuentaContable.Focus();
                TxtCuentaContable.BackColor = System.Drawing.Color.Red;
            }
        }

        #endregion

        #region Constructores

        public Frm_GastoConcepto(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            idGastoConcepto = id;
        }

        public Frm_GastoConcepto()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        #endregion

        private void Frm_GastoConcepto_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
                Capa_Negocio.ConsultaGastoConcepto consulta = new Capa_Negocio.ConsultaGastoConcepto();
                // Proposes the next code: if RecuperaId returns 41, the field shows "42". The
                // field stays editable, which is why Accept checks Existe before inserting.
                TxtCodigo.Text = Convert.ToString(consulta.RecuperaId() + 1);
            }
            else if (_sEstado == "UPDATE")
            {
                // The code is the record key in update mode, so it is locked to keep Update aimed
                // at the loaded record.
                Utiles.Utilidades.BloquearTxt(TxtCodigo);

                Capa_Negocio.ConsultaGastoConcepto consulta = new Capa_Negocio.ConsultaGastoConcepto();
                Capa_Negocio.GastoConcepto gastoConcepto = consulta.CargarFicha(idGastoConcepto);

                TxtCodigo.Text = Convert.ToString(gastoConcepto.COD_GASTO_CONCEPTO);
                TxtDescripcion.Text = gastoConcepto.DESCRIPCION;
                TxtCodGastoFamilia.Text = gastoConcepto.COD_GASTO_FAMILIA.ToString();
                ChkDedicadoRepostaje.Checked = gastoConcepto.DEDICADO_REPOSTAJE;
                ChkVisibleEnDriver.Checked = gastoConcepto.VISIBLE_EN_DRIVER;
                TxtCuentaContable.Text = gastoConcepto.CUENTA_CONTABLE;

                Capa_Negocio.ConsultaGastoFamilia consGastoFamilia = new Capa_Negocio.ConsultaGastoFamilia();
                Capa_Negocio.ConsultaIVA consIva = new Capa_Negocio.ConsultaIVA();
                // Loads the family record a second time only to show its description next to the
                // code.
                TxtDescGastoFamilia.Text = consGastoFamilia.CargarFicha(gastoConcepto.COD_GASTO_FAMILIA).DESCRIPCION.ToString();
            }
            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> camposIncorrectos = new List<string>();
            // The names of the required fields are passed to ValidarForm, and a failed check
            // leaves the form open with nothing saved.
            camposIncorrectos.Add(TxtCodigo.Name.ToString());
            camposIncorrectos.Add(TxtDescripcion.Name.ToString());
            camposIncorrectos.Add(TxtCodGastoFamilia.Name.ToString());

            if (!Utiles.ValidarFormularios.ValidarForm(this, camposIncorrectos.ToArray())) return;


            // TxtCodigo uses an n0 numeric mask, so its text may contain group separators, and
            // NumberStyles.Number accepts them; for example, "1,234" under an English culture
            // parses to 1234.
            Capa_Negocio.GastoConcepto gastoConcepto = new Capa_Negocio.GastoConcepto();
            Capa_Negocio.ConsultaGastoConcepto consultaGastoConcepto = new Capa_Negocio.ConsultaGastoConcepto();

            // int.Parse relies on ValidarForm having passed. An empty or non-numeric code
            // reaching this line would throw.
            gastoConcepto.COD_GASTO_CONCEPTO = int.Parse(TxtCodigo.Text, System.Globalization.NumberStyles.Number);
            gastoConcepto.DESCRIPCION = TxtDescripcion.Text;
            // The Leave handler clears any family code that is non-numeric or not found, so this
            // text is either an existing numeric code or empty.
            gastoConcepto.COD_GASTO_FAMILIA = Convert.ToInt32(TxtCodGastoFamilia.Text);
            gastoConcepto.DEDICADO_REPOSTAJE = ChkDedicadoRepostaje.Checked;
            gastoConcepto.VISIBLE_EN_DRIVER = ChkVisibleEnDriver.Checked;
            gastoConcepto.CUENTA_CONTABLE = TxtCuentaContable.Text;

            if (_sEstado == "UPDATE")
            {
                int iRetorno = gastoConcepto.Update();

                // Update signals failure with -1, and the form then stays open for a retry.
                if (iRetorno == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = gastoConcepto.COD_GASTO_CONCEPTO;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // Insert mode allows the user to overwrite the proposed code, so a duplicate is
                // rejected here before Insert is called.
                if (consultaGastoConcepto.Existe(gastoConcepto.COD_GASTO_CONCEPTO))
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int iRetorno = gastoConcepto.Insert();

                    if (iRetorno == -1)
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = gastoConcepto.COD_GASTO_CONCEPTO;
                        this.Close();
                    }
                }
            }
        }
        private void BtBuscarGastoFamilia_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscar(TxtCodGastoFamilia, TxtDescGastoFamilia, "GASTO_FAMILIA");
        }
        /// <summary>
        /// Checks the typed family code when focus leaves the field. Empty text only clears the
        /// description. Text that does not parse, such as "abc", or a code that does not exist
        /// shows an alert, clears both fields and puts focus back on the code.
        /// </summary>
        private void TxtCodGastoFamilia_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtCodGastoFamilia = (DevExpress.XtraEditors.TextEdit)sender;

            if (txtCodGastoFamilia.Text != "")
            {
                int iCodGastoFamilia;
                bool bCodigoNumerico = int.TryParse(txtCodGastoFamilia.Text, out iCodGastoFamilia);

                Capa_Negocio.ConsultaGastoFamilia consGastoFamilia = new Capa_Negocio.ConsultaGastoFamilia();

                // The && stops Existe from running with the 0 that TryParse leaves when the text
                // is not numeric.
                if (bCodigoNumerico && consGastoFamilia.Existe(iCodGastoFamilia))
                {
                    Capa_Negocio.GastoFamilia gastoFamilia = consGastoFamilia.CargarFicha(iCodGastoFamilia);
                    TxtDescGastoFamilia.Text = gastoFamilia.DESCRIPCION;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txtCodGastoFamilia.Text = "";
                    TxtDescGastoFamilia.Text = "";
                    txtCodGastoFamilia.Focus();
                }
            }
            else
                TxtDescGastoFamilia.Text = "";
        }
        /// <summary>
        /// F3 opens the same family search as the button beside the field.
        /// </summary>
        private void TxtCodGastoFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscar((DevExpress.XtraEditors.TextEdit)sender, TxtDescGastoFamilia, "GASTO_FAMILIA");
            }
        }
        /// <summary>
        /// Cancel has the highest TabIndex, so leaving it sends focus back to the first field.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtCodigo.Focus();
        }

        /// <summary>
        /// Disposes the designer container when one was created, then lets the base form release
        /// its controls.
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
        /// Builds and places the controls. Labels, buttons and the form carry key strings such as
        /// "tCodigo" in Tag and Text, and the form is then passed to AplicarIdiomaFormulario. The
        /// family description field has focus disabled so that Tab skips it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GastoConcepto));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarGastoFamilia = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescGastoFamilia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodGastoFamilia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkDedicadoRepostaje = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVisibleEnDriver = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCuentaContable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoFamilia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDedicadoRepostaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(373, 129);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 4;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(479, 129);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(127, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(127, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(127, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 57;
            this.labelControl4.Tag = "tGastoFamilia";
            this.labelControl4.Text = "tGastoFamilia";
            // 
            // BtBuscarGastoFamilia
            // 
            this.BtBuscarGastoFamilia.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarGastoFamilia.Appearance.Options.UseBackColor = true;
            this.BtBuscarGastoFamilia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarGastoFamilia.ImageOptions.Image")));
            this.BtBuscarGastoFamilia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarGastoFamilia.Location = new System.Drawing.Point(585, 65);
            this.BtBuscarGastoFamilia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarGastoFamilia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarGastoFamilia.Name = "BtBuscarGastoFamilia";
            this.BtBuscarGastoFamilia.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarGastoFamilia.TabIndex = 506;
            this.BtBuscarGastoFamilia.Text = "simpleButton1";
            this.BtBuscarGastoFamilia.Click += new System.EventHandler(this.BtBuscarGastoFamilia_Click);
            // 
            // TxtDescGastoFamilia
            // 
            this.TxtDescGastoFamilia.Activar = true;
            this.TxtDescGastoFamilia.EnterMoveNextControl = true;
            this.TxtDescGastoFamilia.Location = new System.Drawing.Point(344, 65);
            this.TxtDescGastoFamilia.Name = "TxtDescGastoFamilia";
            this.TxtDescGastoFamilia.Properties.AllowFocused = false;
            this.TxtDescGastoFamilia.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescGastoFamilia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescGastoFamilia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescGastoFamilia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescGastoFamilia.Size = new System.Drawing.Size(235, 20);
            this.TxtDescGastoFamilia.TabIndex = 505;
            // 
            // TxtCodGastoFamilia
            // 
            this.TxtCodGastoFamilia.Activar = true;
            this.TxtCodGastoFamilia.EnterMoveNextControl = true;
            this.TxtCodGastoFamilia.Location = new System.Drawing.Point(237, 65);
            this.TxtCodGastoFamilia.Name = "TxtCodGastoFamilia";
            this.TxtCodGastoFamilia.Properties.AllowFocused = false;
            this.TxtCodGastoFamilia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodGastoFamilia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodGastoFamilia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodGastoFamilia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodGastoFamilia.Properties.MaxLength = 9;
            this.TxtCodGastoFamilia.Size = new System.Drawing.Size(101, 20);
            this.TxtCodGastoFamilia.TabIndex = 2;
            this.TxtCodGastoFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodGastoFamilia_KeyDown);
            this.TxtCodGastoFamilia.Leave += new System.EventHandler(this.TxtCodGastoFamilia_Leave);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(237, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 50;
            this.TxtDescripcion.Size = new System.Drawing.Size(342, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(237, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 9;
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
            this.pictureEdit1.TabIndex = 668;
            // 
            // ChkDedicadoRepostaje
            // 
            this.ChkDedicadoRepostaje.Location = new System.Drawing.Point(32, 134);
            this.ChkDedicadoRepostaje.Name = "ChkDedicadoRepostaje";
            this.ChkDedicadoRepostaje.Properties.Caption = "tDedicadoRepostajes";
            this.ChkDedicadoRepostaje.Size = new System.Drawing.Size(249, 19);
            this.ChkDedicadoRepostaje.TabIndex = 669;
            this.ChkDedicadoRepostaje.Tag = "tDedicadoRepostajes";
            // 
            // ChkVisibleEnDriver
            // 
            this.ChkVisibleEnDriver.Location = new System.Drawing.Point(431, 13);
            this.ChkVisibleEnDriver.Name = "ChkVisibleEnDriver";
            this.ChkVisibleEnDriver.Properties.Caption = "Visible en Volcano Driver";
            this.ChkVisibleEnDriver.Size = new System.Drawing.Size(148, 19);
            this.ChkVisibleEnDriver.TabIndex = 670;
            this.ChkVisibleEnDriver.Tag = "tVisibleEnDriver";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(127, 94);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(82, 13);
            this.labelControl37.TabIndex = 671;
            this.labelControl37.Tag = "tCuentaContable";
            this.labelControl37.Text = "tCuentaContable";
            // 
            // TxtCuentaContable
            // 
            this.TxtCuentaContable.Activar = true;
            this.TxtCuentaContable.EnterMoveNextControl = true;
            this.TxtCuentaContable.Location = new System.Drawing.Point(237, 91);
            this.TxtCuentaContable.Name = "TxtCuentaContable";
            this.TxtCuentaContable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCuentaContable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCuentaContable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCuentaContable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCuentaContable.Properties.Mask.BeepOnError = true;
            this.TxtCuentaContable.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCuentaContable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCuentaContable.Size = new System.Drawing.Size(342, 20);
            this.TxtCuentaContable.TabIndex = 672;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(405, 12);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 674;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(6, 133);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.AllowFocused = false;
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.TabIndex = 675;
            // 
            // Frm_GastoConcepto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 160);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.TxtCuentaContable);
            this.Controls.Add(this.labelControl37);
            this.Controls.Add(this.ChkVisibleEnDriver);
            this.Controls.Add(this.ChkDedicadoRepostaje);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtBuscarGastoFamilia);
            this.Controls.Add(this.TxtDescGastoFamilia);
            this.Controls.Add(this.TxtCodGastoFamilia);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_GastoConcepto";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tGastoConcepto";
            this.Text = "tGastoConcepto";
            this.Load += new System.EventHandler(this.Frm_GastoConcepto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoFamilia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDedicadoRepostaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVisibleEnDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
