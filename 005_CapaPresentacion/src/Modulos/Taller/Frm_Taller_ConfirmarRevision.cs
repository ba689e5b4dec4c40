/*
 * Builds a 980×570 workshop revision form with a date, vehicle and driver code/description pairs,
 * two wide memo boxes for driver notes and actions taken, a state image combo, a workshop-part box
 * and action buttons. The constructor creates and places every control through
 * InitializeComponent, and Dispose releases the component container.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Taller
{
    public class Frm_Taller_ConfirmarRevision : Form
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private UserControls.Uc_TextBox TxtCodVehiculo;
        private UserControls.Uc_TextBox TxtDesConductor;
        /// <summary>
        /// Public, unlike most controls, so code holding the form can read or set the driver code
        /// directly.
        /// </summary>
        public UserControls.Uc_TextBox TxtCodConductor;
        private UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit TxtAnotacionesConductor;
        private DevExpress.XtraEditors.MemoEdit TxtAccionesRealizadas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Anchored bottom-right, as is BtAceptar, so both follow that corner when the form is
        /// resized while the other controls stay in place.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtTraspasarATaller;
        /// <summary>
        /// Also public, so a caller can fill in or read the workshop-part value.
        /// </summary>
        public UserControls.Uc_TextBox TxtParteTaller;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtAbrirParteTaller;
        private DevExpress.XtraEditors.SimpleButton BtCerrarRevision;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Created with the components container, so it is released when that container is
        /// disposed.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgList;
        private System.ComponentModel.IContainer components = null;
        public Frm_Taller_ConfirmarRevision()
        {
            // Every control field stays null until this runs, so nothing may touch them before it.
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed here, and base.Dispose handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Taller_ConfirmarRevision));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAnotacionesConductor = new DevExpress.XtraEditors.MemoEdit();
            this.TxtAccionesRealizadas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtTraspasarATaller = new DevExpress.XtraEditors.SimpleButton();
            this.TxtParteTaller = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtAbrirParteTaller = new DevExpress.XtraEditors.SimpleButton();
            this.BtCerrarRevision = new DevExpress.XtraEditors.SimpleButton();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotacionesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAccionesRealizadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParteTaller.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(88, 9);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 38);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(88, 35);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 1;
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(194, 61);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(266, 20);
            this.TxtDesConductor.TabIndex = 20;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(88, 61);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 2;
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(194, 35);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(266, 20);
            this.TxtDesVehiculo.TabIndex = 21;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(12, 64);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 17;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(88, 110);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(245, 25);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Tag = "tAnotacionesDelConductor";
            this.labelControl2.Text = "tAnotacionesDelConductor";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(12, 96);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 62);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Tag = "";
            // 
            // TxtAnotacionesConductor
            // 
            this.TxtAnotacionesConductor.Location = new System.Drawing.Point(12, 164);
            this.TxtAnotacionesConductor.Name = "TxtAnotacionesConductor";
            this.TxtAnotacionesConductor.Size = new System.Drawing.Size(956, 143);
            this.TxtAnotacionesConductor.TabIndex = 3;
            // 
            // TxtAccionesRealizadas
            // 
            this.TxtAccionesRealizadas.Location = new System.Drawing.Point(12, 381);
            this.TxtAccionesRealizadas.Name = "TxtAccionesRealizadas";
            this.TxtAccionesRealizadas.Size = new System.Drawing.Size(956, 143);
            this.TxtAccionesRealizadas.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.Options.UseImage = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(12, 313);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 62);
            this.labelControl4.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(88, 327);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(185, 25);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Tag = "tAccionesRealizadas";
            this.labelControl5.Text = "tAccionesRealizadas";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(762, 534);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 6;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(868, 534);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            // 
            // BtTraspasarATaller
            // 
            this.BtTraspasarATaller.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtTraspasarATaller.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTraspasarATaller.Appearance.Options.UseBackColor = true;
            this.BtTraspasarATaller.Appearance.Options.UseForeColor = true;
            this.BtTraspasarATaller.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasarATaller.ImageOptions.Image")));
            this.BtTraspasarATaller.Location = new System.Drawing.Point(12, 534);
            this.BtTraspasarATaller.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTraspasarATaller.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTraspasarATaller.Name = "BtTraspasarATaller";
            this.BtTraspasarATaller.Size = new System.Drawing.Size(176, 24);
            this.BtTraspasarATaller.TabIndex = 7;
            this.BtTraspasarATaller.Tag = "tGenerarOrdenTaller";
            this.BtTraspasarATaller.Text = "tGenerarOrdenTaller";
            // 
            // TxtParteTaller
            // 
            this.TxtParteTaller.Activar = true;
            this.TxtParteTaller.EnterMoveNextControl = true;
            this.TxtParteTaller.Location = new System.Drawing.Point(279, 538);
            this.TxtParteTaller.Name = "TxtParteTaller";
            this.TxtParteTaller.Properties.AllowFocused = false;
            this.TxtParteTaller.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtParteTaller.Properties.Appearance.Options.UseBackColor = true;
            this.TxtParteTaller.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtParteTaller.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtParteTaller.Size = new System.Drawing.Size(100, 20);
            this.TxtParteTaller.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(203, 541);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(56, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Tag = "tParteTaller";
            this.labelControl6.Text = "tParteTaller";
            // 
            // BtAbrirParteTaller
            // 
            this.BtAbrirParteTaller.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAbrirParteTaller.Appearance.Options.UseBackColor = true;
            this.BtAbrirParteTaller.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirParteTaller.ImageOptions.Image")));
            this.BtAbrirParteTaller.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtAbrirParteTaller.Location = new System.Drawing.Point(385, 538);
            this.BtAbrirParteTaller.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirParteTaller.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirParteTaller.Name = "BtAbrirParteTaller";
            this.BtAbrirParteTaller.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirParteTaller.TabIndex = 10;
            this.BtAbrirParteTaller.Text = "simpleButton1";
            // 
            // BtCerrarRevision
            // 
            this.BtCerrarRevision.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCerrarRevision.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrarRevision.Appearance.Options.UseBackColor = true;
            this.BtCerrarRevision.Appearance.Options.UseForeColor = true;
            this.BtCerrarRevision.Location = new System.Drawing.Point(836, 12);
            this.BtCerrarRevision.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrarRevision.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrarRevision.Name = "BtCerrarRevision";
            this.BtCerrarRevision.Size = new System.Drawing.Size(132, 24);
            this.BtCerrarRevision.TabIndex = 8;
            this.BtCerrarRevision.Tag = "tCerrarRevision";
            this.BtCerrarRevision.Text = "tCerrarRevision";
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(836, 42);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(132, 20);
            this.CboEstado.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(776, 45);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 13);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Tag = "tEstado";
            this.labelControl7.Text = "tEstado";
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_Taller_ConfirmarRevision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 570);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.BtCerrarRevision);
            this.Controls.Add(this.BtAbrirParteTaller);
            this.Controls.Add(this.TxtParteTaller);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtTraspasarATaller);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtAccionesRealizadas);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtAnotacionesConductor);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Taller_ConfirmarRevision";
            this.Text = "Frm_Taller_ConfirmarRevision";
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotacionesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAccionesRealizadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParteTaller.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
