/*
 * A WinForms dialog that creates or edits one passenger of a discretionary service, which is
 * identified by COD_SERV_DISCRE and SERIE_FACT. The constructor that is called sets estado to
 * insert or update mode. On Load, fields are filled from the stored record only in update mode.
 * The accept button validates the form, builds a fresh ServDiscrePasajero from the fields and
 * inserts or updates it. When the responsible box is checked and another passenger already holds
 * that flag, the user is asked whether to clear it first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;

using DXE = DevExpress.XtraEditors;
using DXGRID = DevExpress.XtraGrid;

using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class Frm_Discre_Pasajero : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set once by the constructor; it decides whether CargarDatos
        /// loads a record and which save call BtAceptar_Click makes.
        /// </summary>
        private string estado;
        private int COD_SERV_DISCRE;
        private string SERIE_FACT;
        /// <summary>
        /// In update mode this is the passenger being edited. In insert mode it stays 0 until a
        /// successful insert, then holds the new id for the caller to read.
        /// </summary>
        public int ID_PASAJERO;

        public Frm_Discre_Pasajero(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            estado = "INSERT";
            this.COD_SERV_DISCRE = COD_SERV_DISCRE;
            this.SERIE_FACT = SERIE_FACT;

            Init();
        }

        public Frm_Discre_Pasajero(int COD_SERV_DISCRE, string SERIE_FACT, int ID_PASAJERO)
        {
            estado = "UPDATE";
            this.COD_SERV_DISCRE = COD_SERV_DISCRE;
            this.SERIE_FACT = SERIE_FACT;
            this.ID_PASAJERO = ID_PASAJERO;

            Init();
        }

        /// <summary>
        /// Both constructors call this after setting their fields; controls are created before the
        /// language and focus utilities are applied to the form.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void Frm_Discre_Pasajero_Load(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        private void CargarDatos()
        {
            // In insert mode the fields keep their designer defaults.
            if (estado == "UPDATE")
            {
                ServDiscrePasajero ServDiscrePasajero = new ConsultaServDiscrePasajero().CargarFicha(COD_SERV_DISCRE, SERIE_FACT, ID_PASAJERO);

                TxtNombre.EditValue = Convert.ToString(ServDiscrePasajero.NOMBRE);
                TxtEmail.EditValue = Convert.ToString(ServDiscrePasajero.EMAIL);
                TxtTelefono.EditValue = Convert.ToString(ServDiscrePasajero.TELEFONO);
                ChkResponsable.Checked = ServDiscrePasajero.RESPONSABLE;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> controlesObligatorios = new List<string>();
            controlesObligatorios.Add(Convert.ToString(TxtNombre.Name));
            // TxtNombre is the only required control; a failed validation returns without saving.
            if (!ValidarFormularios.ValidarForm(this, controlesObligatorios.ToArray())) { return; }

            // The object is built new from the fields rather than loaded, so an update writes
            // every field from what is on screen.
            ServDiscrePasajero ServDiscrePasajero = new ServDiscrePasajero();
            ServDiscrePasajero.COD_SERV_DISCRE = COD_SERV_DISCRE;
            ServDiscrePasajero.SERIE_FACT = SERIE_FACT;
            ServDiscrePasajero.NOMBRE = Convert.ToString(TxtNombre.EditValue);
            ServDiscrePasajero.EMAIL = Convert.ToString(TxtEmail.EditValue);
            ServDiscrePasajero.TELEFONO = Convert.ToString(TxtTelefono.EditValue);

            if (!ChkResponsable.Checked)
            {
                ServDiscrePasajero.RESPONSABLE = false;
            }
            else
            {
                bool existe = false;
                int COD_RESPONSABLE_old = 0;
                (existe, COD_RESPONSABLE_old) = new ConsultaServDiscrePasajero().ExisteResponsable(COD_SERV_DISCRE, SERIE_FACT);

                // If the stored responsible is this same passenger, the flag stays set without
                // asking. In insert mode ID_PASAJERO is 0, so this matches only when
                // ExisteResponsable returns 0 as the code.
                if (COD_RESPONSABLE_old == ID_PASAJERO)
                { 
                    ServDiscrePasajero.RESPONSABLE = true; 
                }
                else
                {
                    if (!existe)
                    {
                        ServDiscrePasajero.RESPONSABLE = true;
                    }
                    else
                    { 
                        // If the user declines, this passenger is saved with the flag off and the
                        // existing responsible is left as is.
                        if (!Uc_MessageBox.Confirm("tAtencion", "MExistePasajerosResponsableDeseaCambiar"))
                        {
                            ServDiscrePasajero.RESPONSABLE = false;
                        }
                        else
                        { 
                            // Clearing runs as its own call before the insert or update below; a
                            // result of -1 stops here and nothing is saved for this passenger.
                            int result = ServDiscrePasajero.UpdateTodosPasajerosResponsableAFalse(COD_RESPONSABLE_old);
                            if (result == -1)
                            {
                                Uc_MessageBox.Alert("tError", "MErrorAlGuardarElNuevoResponsable", Uc_MessageBox.Tipo.Error);
                                return;
                            }

                            ServDiscrePasajero.RESPONSABLE = true;
                        }
                    }
                }
            }


            if (estado == "INSERT")
            {
                int result = ServDiscrePasajero.Insert();
                if (result == -1) { Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error); return; }

                // Copies the id found on the object after Insert, so code that opened the dialog
                // can read it once the form closes.
                ID_PASAJERO = ServDiscrePasajero.ID_PASAJERO;

                this.Close();
            }
            else if (estado == "UPDATE")
            {
                // The key comes from the form field because the object above was created empty.
                ServDiscrePasajero.ID_PASAJERO = ID_PASAJERO;

                int result = ServDiscrePasajero.Update();
                if (result == -1) { Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error); return; };

                this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the designer component container only when disposing from managed code.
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
        /// Captions and tags hold keys such as tNombre rather than display text. TxtNombre's Name
        /// here is the string that BtAceptar_Click passes as the required control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discre_Pasajero));
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ChkResponsable = new DevExpress.XtraEditors.CheckEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkResponsable.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(135, 12);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Size = new System.Drawing.Size(200, 20);
            this.TxtNombre.TabIndex = 2;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(68, 15);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(41, 13);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Tag = "tNombre";
            this.labelControl16.Text = "tNombre";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(68, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Tag = "tEmail";
            this.labelControl1.Text = "tEmail";
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EditValue = "";
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(135, 38);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.Mask.BeepOnError = true;
            this.TxtEmail.Size = new System.Drawing.Size(200, 20);
            this.TxtEmail.TabIndex = 4;
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Activar = true;
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(431, 12);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono.Properties.Mask.BeepOnError = true;
            this.TxtTelefono.Size = new System.Drawing.Size(140, 20);
            this.TxtTelefono.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(364, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Tag = "tTelefono";
            this.labelControl2.Text = "tTelefono";
            // 
            // ChkResponsable
            // 
            this.ChkResponsable.Location = new System.Drawing.Point(364, 38);
            this.ChkResponsable.Name = "ChkResponsable";
            this.ChkResponsable.Properties.Caption = "tResponsable";
            this.ChkResponsable.Size = new System.Drawing.Size(104, 19);
            this.ChkResponsable.TabIndex = 7;
            this.ChkResponsable.Tag = "tResponsable";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(475, 76);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 8;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(369, 76);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 9;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // Frm_Discre_Pasajero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 112);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.ChkResponsable);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl16);
            this.Name = "Frm_Discre_Pasajero";
            this.Tag = "tPasajero";
            this.Text = "tPasajero";
            this.Load += new System.EventHandler(this.Frm_Discre_Pasajero_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkResponsable.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Uc_TextBox TxtNombre;
        public LabelControl labelControl16;
        public PictureEdit pictureEdit1;
        public LabelControl labelControl1;
        public Uc_TextBox TxtEmail;
        public Uc_TextBox TxtTelefono;
        public LabelControl labelControl2;
        private CheckEdit ChkResponsable;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;
        private System.ComponentModel.IContainer components = null;
    }
}
