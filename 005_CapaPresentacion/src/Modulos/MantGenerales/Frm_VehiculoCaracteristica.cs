/*
 * Dialog for creating or editing one vehicle characteristic record, made of a numeric code and a
 * description. The constructor used sets Estado to INSERT or UPDATE. Both the Load handler and the
 * Accept handler branch on that value. On load the form either proposes the next code or fills the
 * fields from the stored record. On accept it validates the fields, builds a
 * VehiculoCaracteristicaMaestro and inserts or updates it. The form closes after a successful
 * save, on Cancel or on Escape.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_VehiculoCaracteristica :  XtraForm
    {
        /// <summary>
        /// Set only by the editing constructor; in UPDATE mode it is the key the save writes to.
        /// </summary>
        private int CodCaracteristica;
        private string Estado;

        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        public Uc_TextBox TxtDescripcion;
        private LabelControl labelControl2;
        public Uc_TextBox TxtCodigo;
        private LabelControl labelControl1;
        private PictureEdit pictureEdit1;
        private System.ComponentModel.IContainer components = null;

        public Frm_VehiculoCaracteristica()
        {
            InitForm();
            this.Estado = "INSERT";
        }

        public Frm_VehiculoCaracteristica(int CodCaracteristica)
        {
            InitForm();
            this.CodCaracteristica = CodCaracteristica;
            this.Estado = "UPDATE";
        }

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);

        }

        private void Frm_VehiculoCaracteristica_Load(object sender, EventArgs e)
        {
            ConsultaVehiculoCaracteristicaMaestro Consulta = new ConsultaVehiculoCaracteristicaMaestro();

            if (this.Estado == "INSERT")
            {
                // Proposes the next code as RecuperaId() + 1, so if it returns 14 the field shows
                // 15. The user may still change it, which is why Accept checks Existe before
                // inserting.
                TxtCodigo.Text = (Consulta.RecuperaId() + 1).ToString();
            }
            else if (this.Estado == "UPDATE")
            {
                VehiculoCaracteristicaMaestro Datos = Consulta.CargarFicha(this.CodCaracteristica);
                TxtCodigo.Text = Datos.COD_CARACTERISTICA.ToString();
                TxtDescripcion.Text = Datos.DESCRIPCION;
            }

        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Controles = new List<string>();
            Controles.Add(TxtCodigo.Name.ToString());
            Controles.Add(TxtDescripcion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray()))
                return;

            VehiculoCaracteristicaMaestro Datos = new VehiculoCaracteristicaMaestro();
            // Reached only after ValidarForm has accepted both fields.
            Datos.COD_CARACTERISTICA = Convert.ToInt32(TxtCodigo.Text);
            Datos.DESCRIPCION = TxtDescripcion.Text;


            if (this.Estado == "INSERT")
            {
                ConsultaVehiculoCaracteristicaMaestro Consulta = new ConsultaVehiculoCaracteristicaMaestro();

                // A duplicate code shows an error and leaves the form open without saving.
                if (Consulta.Existe(Datos.COD_CARACTERISTICA))
                {
                    Uc_MessageBox.Alert("tError", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // A result of -1 counts as failure; the form stays open so the user can retry,
                    // and any other value closes it.
                    int R = Datos.Insert();
                    if (R == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    else
                        this.Close();
                }
            }
            else if (this.Estado == "UPDATE")
            {
                // The key passed to the constructor replaces the code typed in TxtCodigo, so an
                // edit always updates the record that was opened.
                Datos.COD_CARACTERISTICA = this.CodCaracteristica;
                int R = Datos.Update();
                if (R == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }

        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtDescripcion_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        private void TxtCodigo_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form without saving, like Cancel.
        /// </summary>
        private void Frm_VehiculoCaracteristica_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs code, description, Accept, Cancel. The code box takes a whole number of
        /// at most 9 characters, and the description a regex mask of up to 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoCaracteristica));
            this.BtCancelar = new SimpleButton();
            this.BtAceptar = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.pictureEdit1 = new PictureEdit();
            this.TxtDescripcion = new Uc_TextBox();
            this.TxtCodigo = new Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new Point(385, 64);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new Size(100, 24);
            this.BtCancelar.TabIndex = 3;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new Point(491, 64);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new Size(100, 24);
            this.BtAceptar.TabIndex = 2;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(96, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(58, 13);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            this.labelControl2.Click += new EventHandler(this.labelControl2_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(96, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(37, 13);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            this.labelControl1.Click += new EventHandler(this.labelControl1_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new Size(57, 47);
            this.pictureEdit1.TabIndex = 678;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new Point(206, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Size = new Size(385, 20);
            this.TxtDescripcion.TabIndex = 1;
            this.TxtDescripcion.EditValueChanged += new EventHandler(this.TxtDescripcion_EditValueChanged);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new Point(206, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
            this.TxtCodigo.EditValueChanged += new EventHandler(this.TxtCodigo_EditValueChanged);
            // 
            // Frm_VehiculoCaracteristica
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(603, 95);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VehiculoCaracteristica";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "tVehiculoCaracteristica";
            this.Text = "tVehiculoCaracteristica";
            this.Load += new EventHandler(this.Frm_VehiculoCaracteristica_Load);
            this.KeyDown += new KeyEventHandler(this.Frm_VehiculoCaracteristica_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
