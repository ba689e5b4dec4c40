/*
 * Shows a small dialog that creates or edits one budget contact-form record, made of a numeric
 * code and a description. The constructor chosen sets the mode: with an id it loads that record
 * and locks the code, and without one it proposes the next free code. BtAceptar_Click validates
 * both text boxes, saves through PresupuestoFormaContacto.Insert or Update, and on success stores
 * the saved code in iUltimoIdInsertado and closes. The caller reads that field after the form
 * closes.
 */
using System.Globalization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using System.Security.Principal;

namespace Capa_Presentacion.Modulos.Comercial
{
    public class Frm_PresupuestoFormaContacto : DevExpress.XtraEditors.XtraForm
    {
        #region DECLARACIONES
        /// <summary>
        /// Set only by the constructors; BtAceptar_Click branches on it, so any value other than
        /// these two would make Aceptar do nothing after validation.
        /// </summary>
        private string _sEstado; //Variable que almacena el estado del formulario (INSERT o UPDATE)
        /// <summary>
        /// Keeps its default 0 unless a save succeeds, so the caller reads it only after the form
        /// closes.
        /// </summary>
        public int iUltimoIdInsertado; //Variable que almacena el código del registro que se ha guardado 
        public string sOrigenError; //Variable para saber en que formulario se produce el error
        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// Frm_InicializarForm must run first, because the text boxes are null until
        /// InitializeComponent creates them. The code box is locked because it identifies the
        /// record that Update writes to.
        /// </summary>
        public Frm_PresupuestoFormaContacto(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            ConsultaPresupuestoFormaContacto c = new ConsultaPresupuestoFormaContacto();
            PresupuestoFormaContacto p = c.CargarFicha(id);
            TxtCodigo.Text = Convert.ToString(p.COD_FORMA_CONTACTO);
            TxtDescripcion.Text = p.DESCRIPCION; 
            Utilidades.BloquearTxt(TxtCodigo);
            
        }
        /// <summary>
        /// Proposes the highest stored code plus one, e.g. RecuperaId() returning 7 gives "8". The
        /// user may still change it, so uniqueness is checked again on save.
        /// </summary>
        public Frm_PresupuestoFormaContacto()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
            ConsultaPresupuestoFormaContacto c = new ConsultaPresupuestoFormaContacto();
            this.TxtCodigo.Text = (c.RecuperaId() + 1).ToString();
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Builds the controls, then applies the language and focus styling to them, which is why
        /// InitializeComponent comes first.
        /// </summary>
        private void Frm_InicializarForm()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.sOrigenError = this.GetType().ToString(); //Indicamos en que formulario se produce el error
        }
        #endregion

        #region EVENTOS
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Validamos los controles del formulario
            List<String> lControles = new List<String>();
            // Controls are passed by Name, so renaming a text box in the designer must be matched
            // here.
            lControles.Add(TxtCodigo.Name.ToString());
            lControles.Add(TxtDescripcion.Name.ToString());

            //Si los datos son correctos continuamos el proceso
            if (ValidarFormularios.ValidarForm(this, lControles.ToArray()))
            {
                PresupuestoFormaContacto pres = new PresupuestoFormaContacto();
                ConsultaPresupuestoFormaContacto fpres = new ConsultaPresupuestoFormaContacto();

                // The "n0" numeric mask can display group separators in the current culture, e.g.
                // "1.234" under a Spanish culture, so AllowThousands is needed or int.Parse would
                // throw.
                pres.COD_FORMA_CONTACTO = int.Parse(TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                pres.DESCRIPCION = TxtDescripcion.Text;
                                                
                if (_sEstado == "UPDATE")
                {
                    // Actualizamos el registro
                    int iResultado = pres.Update();
                    // Update and Insert report failure as -1; the form then stays open so the user
                    // can retry.
                    if (iResultado == -1)                    
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);                    
                    else
                    {                        
                        this.iUltimoIdInsertado = pres.COD_FORMA_CONTACTO;
                        this.Close();
                    }                    
                }
                else if (_sEstado == "INSERT")
                {
                    // Comprobamos que el Código no se ha utlizado ya
                    if (fpres.Existe(pres.COD_FORMA_CONTACTO))
                    {
                        Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        //INSERTAMOS EL CODIGO Y DESCRIPCION
                        int iResultado = pres.Insert();
                        if (iResultado == -1)
                        
                            Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                        
                        else
                        {
                            this.iUltimoIdInsertado = pres.COD_FORMA_CONTACTO; //Del nuevo registro insertado guardamos que Código tiene
                            this.Close();
                        }                        
                    }
                }
            }
        }
        #endregion                     

        #region DISEÑADOR
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The description mask accepts at most 150 characters, and the code mask accepts only
        /// whole numbers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoFormaContacto));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(374, 69);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 50;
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
            this.BtAceptar.Location = new System.Drawing.Point(480, 69);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 2;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(203, 43);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,150}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Size = new System.Drawing.Size(377, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(93, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(203, 17);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(93, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 671;
            // 
            // Frm_PresupuestoFormaContacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 100);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PresupuestoFormaContacto";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFormaContactoPresupuestos";
            this.Text = "tFormaContactoPresupuestos";
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        #endregion
    }
}
