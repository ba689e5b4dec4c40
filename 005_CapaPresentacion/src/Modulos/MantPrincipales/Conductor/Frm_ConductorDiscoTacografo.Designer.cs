namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_ConductorDiscoTacografo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorDiscoTacografo));
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaEntrega = new DevExpress.XtraEditors.DateEdit();
            this.LbFechaEntrega = new DevExpress.XtraEditors.LabelControl();
            this.ChkEntregado = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKmsFinales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKmsIniciales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVehiculoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVehiculoCod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkVerificado = new DevExpress.XtraEditors.CheckEdit();
            this.TxtKilometrosTotales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.LbChivatoUltimosKilometros = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEntrega.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEntregado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniciales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerificado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKilometrosTotales.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(159, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Size = new System.Drawing.Size(87, 20);
            this.TxtFecha.TabIndex = 0;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(65, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Tag = "tFecha";
            this.labelControl3.Text = "tFecha";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(533, 38);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 9;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(65, 41);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(43, 13);
            this.labelControl29.TabIndex = 14;
            this.labelControl29.Tag = "tVehiculo";
            this.labelControl29.Text = "tVehiculo";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(65, 93);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Tag = "tKmsIniciales";
            this.labelControl1.Text = "tKmsIniciales";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(261, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Tag = "tKmsFinales";
            this.labelControl2.Text = "tKmsFinales";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(65, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Tag = "tObservaciones";
            this.labelControl4.Text = "tObservaciones";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(159, 116);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Properties.MaxLength = 255;
            this.TxtNotas.Size = new System.Drawing.Size(368, 69);
            this.TxtNotas.TabIndex = 5;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(325, 222);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 8;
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
            this.BtAceptar.Location = new System.Drawing.Point(427, 222);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 7;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtFechaEntrega
            // 
            this.TxtFechaEntrega.EditValue = null;
            this.TxtFechaEntrega.Location = new System.Drawing.Point(323, 191);
            this.TxtFechaEntrega.Name = "TxtFechaEntrega";
            this.TxtFechaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaEntrega.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaEntrega.TabIndex = 6;
            // 
            // LbFechaEntrega
            // 
            this.LbFechaEntrega.Location = new System.Drawing.Point(284, 194);
            this.LbFechaEntrega.Name = "LbFechaEntrega";
            this.LbFechaEntrega.Size = new System.Drawing.Size(33, 13);
            this.LbFechaEntrega.TabIndex = 21;
            this.LbFechaEntrega.Tag = "tFecha";
            this.LbFechaEntrega.Text = "tFecha";
            // 
            // ChkEntregado
            // 
            this.ChkEntregado.Location = new System.Drawing.Point(157, 192);
            this.ChkEntregado.Name = "ChkEntregado";
            this.ChkEntregado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkEntregado.Properties.Appearance.Options.UseFont = true;
            this.ChkEntregado.Properties.Caption = "tEntregado";
            this.ChkEntregado.Size = new System.Drawing.Size(93, 19);
            this.ChkEntregado.TabIndex = 11;
            this.ChkEntregado.Tag = "tEntregado";
            this.ChkEntregado.EditValueChanged += new System.EventHandler(this.ChkEntregado_EditValueChanged);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(11, 10);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 12;
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(533, 64);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 10;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(65, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Tag = "tConductor";
            this.labelControl5.Text = "tConductor";
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(252, 64);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(275, 20);
            this.TxtDesConductor.TabIndex = 19;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(159, 64);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Properties.MaxLength = 9;
            this.TxtCodConductor.Size = new System.Drawing.Size(87, 20);
            this.TxtCodConductor.TabIndex = 2;
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            // 
            // TxtKmsFinales
            // 
            this.TxtKmsFinales.Activar = true;
            this.TxtKmsFinales.EnterMoveNextControl = true;
            this.TxtKmsFinales.Location = new System.Drawing.Point(323, 90);
            this.TxtKmsFinales.Name = "TxtKmsFinales";
            this.TxtKmsFinales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsFinales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsFinales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsFinales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsFinales.Properties.MaxLength = 9;
            this.TxtKmsFinales.Size = new System.Drawing.Size(87, 20);
            this.TxtKmsFinales.TabIndex = 4;
            this.TxtKmsFinales.Leave += new System.EventHandler(this.TxtKmsFinales_Leave);
            // 
            // TxtKmsIniciales
            // 
            this.TxtKmsIniciales.Activar = true;
            this.TxtKmsIniciales.EnterMoveNextControl = true;
            this.TxtKmsIniciales.Location = new System.Drawing.Point(159, 90);
            this.TxtKmsIniciales.Name = "TxtKmsIniciales";
            this.TxtKmsIniciales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsIniciales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsIniciales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsIniciales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsIniciales.Properties.MaxLength = 9;
            this.TxtKmsIniciales.Size = new System.Drawing.Size(87, 20);
            this.TxtKmsIniciales.TabIndex = 3;
            this.TxtKmsIniciales.Leave += new System.EventHandler(this.TxtKmsIniciales_Leave);
            // 
            // TxtVehiculoDesc
            // 
            this.TxtVehiculoDesc.Activar = true;
            this.TxtVehiculoDesc.EnterMoveNextControl = true;
            this.TxtVehiculoDesc.Location = new System.Drawing.Point(252, 38);
            this.TxtVehiculoDesc.Name = "TxtVehiculoDesc";
            this.TxtVehiculoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtVehiculoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculoDesc.Size = new System.Drawing.Size(275, 20);
            this.TxtVehiculoDesc.TabIndex = 20;
            // 
            // TxtVehiculoCod
            // 
            this.TxtVehiculoCod.Activar = true;
            this.TxtVehiculoCod.EnterMoveNextControl = true;
            this.TxtVehiculoCod.Location = new System.Drawing.Point(159, 38);
            this.TxtVehiculoCod.Name = "TxtVehiculoCod";
            this.TxtVehiculoCod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVehiculoCod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoCod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoCod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculoCod.Properties.MaxLength = 9;
            this.TxtVehiculoCod.Size = new System.Drawing.Size(87, 20);
            this.TxtVehiculoCod.TabIndex = 1;
            this.TxtVehiculoCod.Leave += new System.EventHandler(this.TxtVehiculoCod_Leave);
            this.TxtVehiculoCod.EditValueChanged += new System.EventHandler(this.TxtVehiculoCod_EditValueChanged);
            this.TxtVehiculoCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtVehiculoCod_KeyDown);
            // 
            // ChkVerificado
            // 
            this.ChkVerificado.Location = new System.Drawing.Point(451, 192);
            this.ChkVerificado.Name = "ChkVerificado";
            this.ChkVerificado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkVerificado.Properties.Appearance.Options.UseFont = true;
            this.ChkVerificado.Properties.Caption = "tVerificado";
            this.ChkVerificado.Size = new System.Drawing.Size(96, 19);
            this.ChkVerificado.TabIndex = 22;
            this.ChkVerificado.Tag = "tVerificado";
            // 
            // TxtKilometrosTotales
            // 
            this.TxtKilometrosTotales.Activar = true;
            this.TxtKilometrosTotales.EnterMoveNextControl = true;
            this.TxtKilometrosTotales.Location = new System.Drawing.Point(440, 90);
            this.TxtKilometrosTotales.Name = "TxtKilometrosTotales";
            this.TxtKilometrosTotales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKilometrosTotales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKilometrosTotales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKilometrosTotales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKilometrosTotales.Properties.MaxLength = 9;
            this.TxtKilometrosTotales.Size = new System.Drawing.Size(87, 20);
            this.TxtKilometrosTotales.TabIndex = 23;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(423, 92);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(8, 13);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Tag = ">";
            this.labelControl6.Text = ">";
            // 
            // LbChivatoUltimosKilometros
            // 
            this.LbChivatoUltimosKilometros.Location = new System.Drawing.Point(263, 15);
            this.LbChivatoUltimosKilometros.Name = "LbChivatoUltimosKilometros";
            this.LbChivatoUltimosKilometros.Size = new System.Drawing.Size(94, 13);
            this.LbChivatoUltimosKilometros.TabIndex = 25;
            this.LbChivatoUltimosKilometros.Tag = "tChivatoUltimosKms";
            this.LbChivatoUltimosKilometros.Text = "tChivatoUltimosKms";
            this.LbChivatoUltimosKilometros.Visible = false;
            // 
            // Frm_ConductorDiscoTacografo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 256);
            this.Controls.Add(this.LbChivatoUltimosKilometros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtKilometrosTotales);
            this.Controls.Add(this.ChkVerificado);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.ChkEntregado);
            this.Controls.Add(this.TxtFechaEntrega);
            this.Controls.Add(this.LbFechaEntrega);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtKmsFinales);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtKmsIniciales);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtVehiculoDesc);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtVehiculoCod);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ConductorDiscoTacografo";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantInfoTacografo";
            this.Text = "tMantInfoTacografo";
            this.Load += new System.EventHandler(this.Frm_ConductorDiscoTacografo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEntrega.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEntregado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniciales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerificado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKilometrosTotales.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtKmsIniciales;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtKmsFinales;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.DateEdit TxtFechaEntrega;
        private DevExpress.XtraEditors.LabelControl LbFechaEntrega;
        private DevExpress.XtraEditors.CheckEdit ChkEntregado;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculoDesc;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculoCod;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.CheckEdit ChkVerificado;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtKilometrosTotales;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl LbChivatoUltimosKilometros;
    }
}
