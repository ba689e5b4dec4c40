/*
 * A dialog for choosing a vehicle and a driver. Both can be found by typing a code, pressing F3 or
 * using the search buttons. Choosing a vehicle that has an assigned driver (COD_CONDUCTOR > 0)
 * also fills in that driver. Every way of closing the form runs the FormClosing handler, which
 * writes the result into the public fields CodVehiculo and CodConductor. Callers should read those
 * fields only after the form has closed.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class Frm_DiscrecionalExpediente_AsignarRecursos : DevExpress.XtraEditors.XtraForm
    {
        private LabelControl labelControl1;
        private SimpleButton BtBuscarVehiculo;
        private Uc_TextBox TxtDesVehiculo;
        private LabelControl labelControl9;
        private Uc_TextBox TxtCodVehiculo;
        private SimpleButton BtBuscarConductor;
        private Uc_TextBox TxtDesConductor;
        private LabelControl labelControl29;
        public Uc_TextBox TxtCodConductor;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;
        /// <summary>
        /// Each stays -1 unless the form closes with both code boxes non-empty, so -1 means no
        /// complete selection.
        /// </summary>
        public int CodVehiculo = -1;
        public int CodConductor = -1;
        private System.ComponentModel.IContainer components = null;

        public Frm_DiscrecionalExpediente_AsignarRecursos()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The description boxes are passed to BloquearTxt, and their text comes only from the
            // lookups in this form.
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDesConductor);
        }

        /// <summary>
        /// The code boxes are emptied before Close so the FormClosing handler sees blank text and
        /// leaves both fields at -1, which lets a caller tell cancel from accept.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            TxtCodConductor.Text = string.Empty;
            TxtDesConductor.Text = string.Empty;
            TxtCodVehiculo.Text = string.Empty;
            TxtDesVehiculo.Text = string.Empty;
            this.Close();
        }

        /// <summary>
        /// F3 runs the same flow as the vehicle search button. A chosen vehicle's assigned driver
        /// overwrites the driver boxes, while a vehicle without one leaves them as they were.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                int CodigoVehiculo = -1;
                if (TxtCodVehiculo.Text.Length > 0)
                    CodigoVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
                if (CodigoVehiculo != -1)
                {
                    Vehiculo Ficha = new ConsultaVehiculo().CargarFicha(CodigoVehiculo);
                    if (Ficha.COD_CONDUCTOR > 0)
                    {
                        Conductor Ficha2 = new ConsultaConductor().CargarFicha(Ficha.COD_CONDUCTOR);
                        TxtCodConductor.Text = Ficha2.COD_CONDUCTOR.ToString();
                        TxtDesConductor.Text = Ficha2.NOMBRE;
                    }
                }
            }
        }

        /// <summary>
        /// Checks a typed vehicle code when focus leaves the box. An empty box clears the
        /// description. A code that parses and exists fills in the plate (MATRICULA) and any
        /// assigned driver. Anything else raises an alert and clears both boxes.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                int CodigoVehiculo;
                ConsultaVehiculo CVehiculos = new ConsultaVehiculo();
                // Because && short-circuits, text such as "12a" fails TryParse, and Existe is
                // never queried.
                if (int.TryParse(txt.Text, out CodigoVehiculo) && CVehiculos.Existe(CodigoVehiculo))
                {
                    Vehiculo Ficha = CVehiculos.CargarFicha(CodigoVehiculo);
                    TxtDesVehiculo.Text = Ficha.MATRICULA;
                    if (Ficha.COD_CONDUCTOR > 0)
                    {
                        Conductor Ficha2 = new ConsultaConductor().CargarFicha(Ficha.COD_CONDUCTOR);
                        TxtCodConductor.Text = Ficha2.COD_CONDUCTOR.ToString();
                        TxtDesConductor.Text = Ficha2.NOMBRE;
                    }
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesVehiculo.Text = "";
                    // Focus goes back to the empty box so the user has to re-enter or skip the
                    // code.
                    txt.Focus();
                }
            }
            else TxtDesVehiculo.Text = "";
        }

        /// <summary>
        /// After the search, a non-empty code box triggers the assigned-driver fill, as in the F3
        /// handler.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            int CodigoVehiculo = -1;
            if (TxtCodVehiculo.Text.Length > 0)
                CodigoVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
            if (CodigoVehiculo != -1)
            {
                Vehiculo Ficha = new ConsultaVehiculo().CargarFicha(CodigoVehiculo);
                if (Ficha.COD_CONDUCTOR > 0)
                {
                    Conductor Ficha2 = new ConsultaConductor().CargarFicha(Ficha.COD_CONDUCTOR);
                    TxtCodConductor.Text = Ficha2.COD_CONDUCTOR.ToString();
                    TxtDesConductor.Text = Ficha2.NOMBRE;
                }
            }
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }

        /// <summary>
        /// Same validation as the vehicle box, but a driver code never changes the vehicle boxes.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                int CodigoRegistro;
                ConsultaConductor CConductor = new ConsultaConductor();
                if (int.TryParse(txt.Text, out CodigoRegistro) && CConductor.Existe(CodigoRegistro))
                {
                    Conductor Ficha = CConductor.CargarFicha(CodigoRegistro);
                    TxtDesConductor.Text = Ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesConductor.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesConductor.Text = "";
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        /// <summary>
        /// Accepting only closes the form, and the FormClosing handler builds the result.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both fields are reset first, so a reopened form does not keep a stale result. For
        /// example, vehicle "7" with an empty driver box gives -1 and -1, while "7" and "3" give 7
        /// and 3.
        /// </summary>
        private void Frm_DiscrecionalExpediente_AsignarRecursos_FormClosing(object sender, FormClosingEventArgs e)
        {
            CodVehiculo = -1;
            CodConductor = -1;
            if (TxtCodVehiculo.Text.Length > 0 && TxtCodConductor.Text.Length > 0)
            {
                CodVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
                CodConductor = Convert.ToInt32(TxtCodConductor.Text);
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

        /// <summary>
        /// The handlers are attached here: KeyDown and Leave on both code boxes, Click on the four
        /// buttons, and FormClosing on the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DiscrecionalExpediente_AsignarRecursos));
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            TxtDesVehiculo = new UserControls.Uc_TextBox();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            TxtCodVehiculo = new UserControls.Uc_TextBox();
            BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            TxtDesConductor = new UserControls.Uc_TextBox();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            TxtCodConductor = new UserControls.Uc_TextBox();
            BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)TxtDesVehiculo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodVehiculo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodConductor.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Image = (System.Drawing.Image)resources.GetObject("labelControl1.Appearance.Image");
            labelControl1.Appearance.Options.UseImage = true;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl1.ImageOptions.Image");
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(38, 35);
            labelControl1.TabIndex = 0;
            // 
            // BtBuscarVehiculo
            // 
            BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            BtBuscarVehiculo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarVehiculo.ImageOptions.Image");
            BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtBuscarVehiculo.Location = new System.Drawing.Point(518, 12);
            BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            BtBuscarVehiculo.TabIndex = 71;
            BtBuscarVehiculo.Text = "simpleButton1";
            BtBuscarVehiculo.Click += BtBuscarVehiculo_Click;
            // 
            // TxtDesVehiculo
            // 
            TxtDesVehiculo.Activar = true;
            TxtDesVehiculo.EnterMoveNextControl = true;
            TxtDesVehiculo.Location = new System.Drawing.Point(267, 12);
            TxtDesVehiculo.Name = "TxtDesVehiculo";
            TxtDesVehiculo.Properties.AllowFocused = false;
            TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDesVehiculo.Size = new System.Drawing.Size(245, 20);
            TxtDesVehiculo.TabIndex = 76;
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(74, 15);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(43, 13);
            labelControl9.TabIndex = 74;
            labelControl9.Tag = "tVehiculo";
            labelControl9.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            TxtCodVehiculo.Activar = true;
            TxtCodVehiculo.EnterMoveNextControl = true;
            TxtCodVehiculo.Location = new System.Drawing.Point(161, 12);
            TxtCodVehiculo.Name = "TxtCodVehiculo";
            TxtCodVehiculo.Properties.AllowFocused = false;
            TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            TxtCodVehiculo.TabIndex = 70;
            TxtCodVehiculo.KeyDown += TxtCodVehiculo_KeyDown;
            TxtCodVehiculo.Leave += TxtCodVehiculo_Leave;
            // 
            // BtBuscarConductor
            // 
            BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            BtBuscarConductor.Appearance.Options.UseBackColor = true;
            BtBuscarConductor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarConductor.ImageOptions.Image");
            BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtBuscarConductor.Location = new System.Drawing.Point(518, 38);
            BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscarConductor.Name = "BtBuscarConductor";
            BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            BtBuscarConductor.TabIndex = 73;
            BtBuscarConductor.Text = "simpleButton1";
            BtBuscarConductor.Click += BtBuscarConductor_Click;
            // 
            // TxtDesConductor
            // 
            TxtDesConductor.Activar = true;
            TxtDesConductor.EnterMoveNextControl = true;
            TxtDesConductor.Location = new System.Drawing.Point(267, 38);
            TxtDesConductor.Name = "TxtDesConductor";
            TxtDesConductor.Properties.AllowFocused = false;
            TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDesConductor.Size = new System.Drawing.Size(245, 20);
            TxtDesConductor.TabIndex = 77;
            // 
            // labelControl29
            // 
            labelControl29.Location = new System.Drawing.Point(74, 41);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(54, 13);
            labelControl29.TabIndex = 75;
            labelControl29.Tag = "tConductor";
            labelControl29.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            TxtCodConductor.Activar = true;
            TxtCodConductor.EnterMoveNextControl = true;
            TxtCodConductor.Location = new System.Drawing.Point(161, 38);
            TxtCodConductor.Name = "TxtCodConductor";
            TxtCodConductor.Properties.AllowFocused = false;
            TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            TxtCodConductor.TabIndex = 72;
            TxtCodConductor.KeyDown += TxtCodConductor_KeyDown;
            TxtCodConductor.Leave += TxtCodConductor_Leave;
            // 
            // BtAceptar
            // 
            BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            BtAceptar.Appearance.Options.UseBackColor = true;
            BtAceptar.Appearance.Options.UseForeColor = true;
            BtAceptar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAceptar.ImageOptions.Image");
            BtAceptar.Location = new System.Drawing.Point(438, 78);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new System.Drawing.Size(100, 24);
            BtAceptar.TabIndex = 78;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += BtAceptar_Click;
            // 
            // BtCancelar
            // 
            BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            BtCancelar.Appearance.Options.UseBackColor = true;
            BtCancelar.Appearance.Options.UseForeColor = true;
            BtCancelar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtCancelar.ImageOptions.Image");
            BtCancelar.Location = new System.Drawing.Point(332, 78);
            BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelar.Name = "BtCancelar";
            BtCancelar.Size = new System.Drawing.Size(100, 24);
            BtCancelar.TabIndex = 79;
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Text = "tCancelar";
            BtCancelar.Click += BtCancelar_Click;
            // 
            // Frm_DiscrecionalExpediente_AsignarRecursos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(554, 114);
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            Controls.Add(BtBuscarVehiculo);
            Controls.Add(TxtDesVehiculo);
            Controls.Add(labelControl9);
            Controls.Add(TxtCodVehiculo);
            Controls.Add(BtBuscarConductor);
            Controls.Add(TxtDesConductor);
            Controls.Add(labelControl29);
            Controls.Add(TxtCodConductor);
            Controls.Add(labelControl1);
            Name = "Frm_DiscrecionalExpediente_AsignarRecursos";
            Tag = "tAsignarRecursos";
            Text = "tAsignarRecursos";
            FormClosing += Frm_DiscrecionalExpediente_AsignarRecursos_FormClosing;
            ((System.ComponentModel.ISupportInitialize)TxtDesVehiculo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodVehiculo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodConductor.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
