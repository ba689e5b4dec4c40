/*
 * Edits one workshop breakdown-origin record, a code plus a description, in a dialog. The
 * parameterless constructor opens it for insertion. The id constructor opens it for editing, locks
 * the code box, and Load fills both boxes from the record fetched by that id. Accept validates
 * both boxes, then inserts or updates through the record object. On success it stores the code in
 * iUltimoIdInsertado and closes; on failure it shows an alert and stays open.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_OrigenAveria : DevExpress.XtraEditors.XtraForm
    {
        #region Propiedades

        /// <summary>
        /// Holds "INSERT" or "UPDATE", set only by the constructors; the accept and load handlers
        /// branch on it.
        /// </summary>
        string _sEstado;
        /// <summary>
        /// Receives the saved code only after a successful insert or update, so a cancelled or
        /// failed form leaves it unchanged.
        /// </summary>
        public string iUltimoIdInsertado;
        /// <summary>
        /// Record key given to the editing constructor; read only by the load handler.
        /// </summary>
        string id;
        public string sOrigenError;

        #endregion
        #region constructores

        public Frm_OrigenAveria()
        {
            Frm_InicializarForm();

            _sEstado = "INSERT";
        }

        public Frm_OrigenAveria(string id)
        {
            Frm_InicializarForm();

            _sEstado = "UPDATE";

            this.id = id;

            // With the code box locked in edit mode, the code loaded in the load handler is the
            // one sent to Update.
            Utilidades.BloquearTxt(TxtCodigo);
        }

        #endregion
        #region Funciones
        private void Frm_InicializarForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Full type name of the form,
            // "Capa_Presentacion.Modulos.MantGenerales.Frm_OrigenAveria".
            sOrigenError = this.GetType().ToString();


        }

        #endregion

        #region Eventos
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {

            List<string> lNombreControles = new List<string>();

            lNombreControles.Add(TxtCodigo.Name.ToString());
            lNombreControles.Add(TxtDescripcion.Name.ToString());

            // Both boxes are checked by control name; if validation fails, nothing is saved and
            // the form stays open.
            if (!ValidarFormularios.ValidarForm(this, lNombreControles.ToArray()))
                return;


            TallerOrigenAveria Origen = new TallerOrigenAveria();
            ConsultaTallerOrigenAveria Consultas = new ConsultaTallerOrigenAveria();


            Origen.COD_TALLER_ORIGEN_AVERIA = TxtCodigo.Text;
            Origen.DESCRIPCION = TxtDescripcion.Text;

            if (_sEstado == "UPDATE")
            {
                // Only a result of -1 counts as failure; any other value, including 0, closes the
                // form.
                int Rdo = Origen.Update();
                if (Rdo == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);

                else
                {
                    iUltimoIdInsertado = Origen.COD_TALLER_ORIGEN_AVERIA;
                    this.Close();
                }
            }


            else if (_sEstado == "INSERT")
            {
                // The duplicate check runs only on insert; a code already in use shows an alert
                // and returns before Insert is called.
                if (Consultas.Existe(Origen.COD_TALLER_ORIGEN_AVERIA))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }

                int Rdo = Origen.Insert();
                if (Rdo == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);

                else
                {
                    iUltimoIdInsertado = Origen.COD_TALLER_ORIGEN_AVERIA;
                    this.Close();
                }

            }

        }

        private void Frm_OrigenAveria_Load(object sender, EventArgs e)
        {
            ConsultaTallerOrigenAveria Consulta = new ConsultaTallerOrigenAveria();

            // In insert mode both boxes start empty.
            if (_sEstado == "UPDATE")
            {
                TallerOrigenAveria Origen = Consulta.CargarFicha(id);
                TxtCodigo.Text = Convert.ToString(Origen.COD_TALLER_ORIGEN_AVERIA);
                TxtDescripcion.Text = Origen.DESCRIPCION;
     
            }
        }
        #endregion

        #region Diseño

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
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
        /// The code box uses mask "n0" with MaxLength 3, and the description box uses regex
        /// ".{0,100}" with MaxLength 100, so both limits apply to typed text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_OrigenAveria));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescripcion = new Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(10, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 23;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(351, 74);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 22;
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
            this.BtAceptar.Location = new System.Drawing.Point(457, 74);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 21;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(184, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,100}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 100;
            this.TxtDescripcion.Size = new System.Drawing.Size(374, 20);
            this.TxtDescripcion.TabIndex = 15;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(74, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(184, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.MaxLength = 3;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 13;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(74, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // Frm_OrigenAveria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 110);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_OrigenAveria";
            this.Tag = "tOrigenAveria";
            this.Text = "tOrigenAveria";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_OrigenAveria_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
