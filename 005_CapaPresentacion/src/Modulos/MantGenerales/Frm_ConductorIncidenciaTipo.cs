/*
 * Dialog for creating or editing one driver incident type record, made of a numeric code, a
 * description and a colour. The parameterless constructor opens it in insert mode; the constructor
 * taking an id opens it in update mode and locks the code box. On load, insert mode proposes a new
 * code and update mode fills the fields from the stored record. Accept validates the required
 * fields, builds an entity and calls Insert (after a duplicate check) or Update, then stores the
 * saved code and closes, so a caller can read iUltimoIdInsertado once the dialog returns.
 */
namespace Capa_Presentacion.Modulos.MantGenerales
{
    using Capa_Negocio;
    using Capa_Presentacion.UserControls;
    using Capa_Presentacion.Utiles;
    using DevExpress.XtraEditors;
    using System.Globalization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class Frm_ConductorIncidenciaTipo : XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; Load and the accept
        /// handler branch on it.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Receives the saved record's code just before a successful close; it keeps its default of
        /// 0 if the form is closed without saving.
        /// </summary>
        public int iUltimoIdInsertado;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        public Uc_TextBox TxtDescripcion;
        private LabelControl labelControl2;
        public Uc_TextBox TxtCodigo;
        private LabelControl labelControl1;
        public int id;
        public string sOrigenError;
        private LabelControl labelControl3;
        private ColorEdit TxtColor;
        private PictureEdit pictureEdit1;
        private IContainer components = null;

        /// <summary>
        /// Shared setup for both constructors; it must run first because InitializeComponent
        /// creates the controls the later calls work on.
        /// </summary>
        private void Frm_InicializarForm()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario((XtraForm) this);                                                    // Funcion para establecer el idioma del formulario. Todos los mensajes .Text o .Tag y MessageBox.Show() deben estar en el "diccionario"
            Utilidades.EstiloFocus((XtraForm) this);
            this.sOrigenError = ((object) this).GetType().ToString();
        }

        /// <summary>
        /// Update mode: id is the code of the record to load, and the code box is locked so the key
        /// cannot be changed.
        /// </summary>
        public Frm_ConductorIncidenciaTipo(int id)
        {
            this.Frm_InicializarForm();
            this._sEstado = "UPDATE";
            this.id = id;
            Utilidades.BloquearTxt((TextEdit) this.TxtCodigo);
        }

        public Frm_ConductorIncidenciaTipo()
        {
            this.Frm_InicializarForm();
            this._sEstado = "INSERT";
        }
        private void Frm_ConductorIncidenciaTipo_Load(object sender, EventArgs e)
        {
            ConsultaConductorIncidenciaTipo consultaConductorIncidenciaTipo = new ConsultaConductorIncidenciaTipo();
            if (this._sEstado == "INSERT")
            {
                // Proposes the next code, e.g. RecuperaId returning 41 shows 42; the user can
                // still overwrite it before accepting.
                this.TxtCodigo.Text = (consultaConductorIncidenciaTipo.RecuperaId() + 1).ToString();
            }
            else if (this._sEstado == "UPDATE")
            {
                // Fills the boxes from the record whose code was passed to the update constructor.
                ConductorIncidenciaTipo conductorIncidenciaTipo = consultaConductorIncidenciaTipo.CargarFicha(this.id);
                this.TxtCodigo.Text = Convert.ToString(conductorIncidenciaTipo.COD_CONDUCTOR_INCIDENCIA_TIPO);
                this.TxtDescripcion.Text = conductorIncidenciaTipo.DESCRIPCION;
                this.TxtColor.Text = conductorIncidenciaTipo.COLOR;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {

            #region Validaciones
            List<string> list = new List<string>();
            // The list carries control names, not values; ValidarForm looks the controls up by
            // name.
            list.Add(this.TxtCodigo.Name.ToString());                       // Añadir a la lista todos los campos OBLIGATORIOS para que valide que no estén vacios
            list.Add(this.TxtDescripcion.Name.ToString());                  // En caso de que falte alguno, el propio sistema muestra el mensaje de alerta y el control.Focus() en el campo en cuestión

            // A false result means a required field is empty; nothing is saved and the form stays
            // open.
            if (ValidarFormularios.ValidarForm((Form)this, list.ToArray()))
            {
                #endregion

                // The code text is parsed with the current culture and allows group separators,
                // because the n0 mask can show a value such as 1234 with a thousands separator.
                ConductorIncidenciaTipo dato = new ConductorIncidenciaTipo();
                ConsultaConductorIncidenciaTipo cons = new ConsultaConductorIncidenciaTipo();             // En caso de que haya que validar más cosas (que un campo, que haya introducido un código válido, que el
                                                                                                          // numerico, que el tiene elementos asignados, tal... esto sí que tendrá que ajustarse a cada caso)
                                                                                                          // Validaciones, etc...
                                                                                                          // verificar que campos no validados por Validaciones Generales son validos, correctos, etc..
                dato.COD_CONDUCTOR_INCIDENCIA_TIPO = int.Parse(this.TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);              // E implementar los propios MessageBox

                dato.DESCRIPCION = this.TxtDescripcion.Text;
                // The colour is stored as its ARGB integer in decimal text, e.g. opaque red gives
                // "-65536".
                dato.COLOR = this.TxtColor.Color.ToArgb().ToString();
                    if (this._sEstado == "UPDATE")
                    {
                        // A result of -1 is reported as a save error and keeps the form open; any
                        // other value counts as success.
                        int resultado = dato.Update();
                        if (resultado == -1)
                            Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        else
                        {
                            this.iUltimoIdInsertado = dato.COD_CONDUCTOR_INCIDENCIA_TIPO;
                            this.Close();
                        }
                    }
                    else if (this._sEstado == "INSERT")
                    {
                        // An existing record with the same code blocks the insert and leaves the
                        // form open for correction.
                        if (cons.Existe(dato.COD_CONDUCTOR_INCIDENCIA_TIPO))
                        {
                            Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                        }
                        else
                        {
                            int resultado = dato.Insert();
                            if (resultado == -1)
                                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                            else
                            {
                                this.iUltimoIdInsertado = dato.COD_CONDUCTOR_INCIDENCIA_TIPO;
                                this.Close();
                            }
                        }
                    }
                }
            }           

        

        private void Frm_ConductorIncidenciaTipo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees Escape even while an
            // editor has focus.
            if (e.KeyCode != Keys.Escape)
                return;
            this.Close();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the code box uses a numeric n0 mask with at most 9 characters, and the
        /// description box is capped at 250 characters by both its regex mask and MaxLength.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorIncidenciaTipo));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtColor = new DevExpress.XtraEditors.ColorEdit();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(371, 91);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 4;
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
            this.BtAceptar.Location = new System.Drawing.Point(477, 91);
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
            this.labelControl2.Location = new System.Drawing.Point(75, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(75, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(75, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Tag = "tColor";
            this.labelControl3.Text = "tColor";
            // 
            // TxtColor
            // 
            this.TxtColor.EditValue = System.Drawing.Color.Empty;
            this.TxtColor.Location = new System.Drawing.Point(185, 64);
            this.TxtColor.Name = "TxtColor";
            this.TxtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtColor.Size = new System.Drawing.Size(109, 20);
            this.TxtColor.TabIndex = 2;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(185, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,250}";
            this.TxtDescripcion.Properties.Mask.IgnoreMaskBlank = false;
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.Mask.ShowPlaceHolders = false;
            this.TxtDescripcion.Properties.MaxLength = 250;
            this.TxtDescripcion.Size = new System.Drawing.Size(392, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(185, 12);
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
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 675;
            // 
            // Frm_ConductorIncidenciaTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 126);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtColor);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ConductorIncidenciaTipo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tTipoIncidenciasConductores";
            this.Text = "tTipoIncidenciasConductores";
            this.Load += new System.EventHandler(this.Frm_ConductorIncidenciaTipo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_ConductorIncidenciaTipo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
