namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_CrearRefuerzo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CrearRefuerzo));
            this.TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            this.TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.TxtHoraPresentacion = new DevExpress.XtraEditors.TimeEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.TxtServicio = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtCliente = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.ChkNoFacturar = new DevExpress.XtraEditors.CheckEdit();
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicioParte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CmbCrearRefuerzoComo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListCombo = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtDesTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoFacturar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbCrearRefuerzoComo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtHoraLlegada
            // 
            this.TxtHoraLlegada.EditValue = new System.DateTime(2013, 7, 18, 0, 0, 0, 0);
            this.TxtHoraLlegada.Location = new System.Drawing.Point(268, 83);
            this.TxtHoraLlegada.Name = "TxtHoraLlegada";
            this.TxtHoraLlegada.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraLlegada.Properties.NullText = " ";
            this.TxtHoraLlegada.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraLlegada.TabIndex = 6;
            // 
            // TxtFechaLlegada
            // 
            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Location = new System.Drawing.Point(179, 83);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Size = new System.Drawing.Size(83, 20);
            this.TxtFechaLlegada.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(61, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 13);
            this.label10.TabIndex = 544;
            this.label10.Tag = "tFechaLlegada";
            this.label10.Text = "tFechaLlegada";
            // 
            // TxtHoraPresentacion
            // 
            this.TxtHoraPresentacion.EditValue = new System.DateTime(2013, 7, 18, 0, 0, 0, 0);
            this.TxtHoraPresentacion.Location = new System.Drawing.Point(457, 62);
            this.TxtHoraPresentacion.Name = "TxtHoraPresentacion";
            this.TxtHoraPresentacion.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TxtHoraPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraPresentacion.Properties.NullText = " ";
            this.TxtHoraPresentacion.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraPresentacion.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(355, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 13);
            this.label9.TabIndex = 542;
            this.label9.Tag = "tHoraPresentacion";
            this.label9.Text = "tHoraPresentacion";
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2013, 7, 18, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(268, 62);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraSalida.Properties.NullText = " ";
            this.TxtHoraSalida.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraSalida.TabIndex = 3;
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new System.Drawing.Point(179, 62);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Size = new System.Drawing.Size(83, 20);
            this.TxtFechaSalida.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(61, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 539;
            this.label6.Tag = "tFechaSalida";
            this.label6.Text = "tFechaSalida";
            // 
            // TxtServicio
            // 
            this.TxtServicio.Location = new System.Drawing.Point(179, 41);
            this.TxtServicio.Name = "TxtServicio";
            this.TxtServicio.Size = new System.Drawing.Size(411, 20);
            this.TxtServicio.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(61, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 537;
            this.label3.Tag = "tServicio";
            this.label3.Text = "tServicio";
            // 
            // TxtCliente
            // 
            this.TxtCliente.Location = new System.Drawing.Point(179, 20);
            this.TxtCliente.Name = "TxtCliente";
            this.TxtCliente.Size = new System.Drawing.Size(411, 20);
            this.TxtCliente.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 536;
            this.label1.Tag = "tCliente";
            this.label1.Text = "tCliente";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(2, 12);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit2.TabIndex = 681;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(509, 176);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 11;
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
            this.BtCancelar.Location = new System.Drawing.Point(403, 176);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 12;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(64, 129);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(61, 13);
            this.labelControl27.TabIndex = 687;
            this.labelControl27.Tag = "tTipoServicio";
            this.labelControl27.Text = "tTipoServicio";
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(594, 126);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 8;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // ChkNoFacturar
            // 
            this.ChkNoFacturar.EditValue = true;
            this.ChkNoFacturar.Location = new System.Drawing.Point(341, 148);
            this.ChkNoFacturar.Name = "ChkNoFacturar";
            this.ChkNoFacturar.Properties.Caption = "tNoFacturar";
            this.ChkNoFacturar.Size = new System.Drawing.Size(110, 19);
            this.ChkNoFacturar.TabIndex = 10;
            this.ChkNoFacturar.Tag = "tNoFacturar";
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(64, 107);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 708;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Location = new System.Drawing.Point(179, 104);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new System.Drawing.Size(409, 20);
            this.CboTipoServicioParte.TabIndex = 9;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(2, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(3, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(4, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(5, "bullet_go.png");
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(64, 151);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(102, 13);
            this.labelControl1.TabIndex = 709;
            this.labelControl1.Tag = "tCrearRefuerzoComo";
            this.labelControl1.Text = "tCrearRefuerzoComo";
            // 
            // CmbCrearRefuerzoComo
            // 
            this.CmbCrearRefuerzoComo.Location = new System.Drawing.Point(179, 148);
            this.CmbCrearRefuerzoComo.Name = "CmbCrearRefuerzoComo";
            this.CmbCrearRefuerzoComo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbCrearRefuerzoComo.Size = new System.Drawing.Size(144, 20);
            this.CmbCrearRefuerzoComo.TabIndex = 710;
            // 
            // ImgListCombo
            // 
            this.ImgListCombo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListCombo.ImageStream")));
            this.ImgListCombo.Images.SetKeyName(0, "lineas32.png");
            this.ImgListCombo.Images.SetKeyName(1, "opened_folder_16px.png");
            // 
            // TxtDesTipoServicio
            // 
            this.TxtDesTipoServicio.Activar = true;
            this.TxtDesTipoServicio.EnterMoveNextControl = true;
            this.TxtDesTipoServicio.Location = new System.Drawing.Point(268, 126);
            this.TxtDesTipoServicio.Name = "TxtDesTipoServicio";
            this.TxtDesTipoServicio.Properties.AllowFocused = false;
            this.TxtDesTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesTipoServicio.Size = new System.Drawing.Size(320, 20);
            this.TxtDesTipoServicio.TabIndex = 686;
            this.TxtDesTipoServicio.TabStop = false;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(179, 126);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(83, 20);
            this.TxtCodTipoServicio.TabIndex = 7;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // Frm_CrearRefuerzo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 212);
            this.Controls.Add(this.CmbCrearRefuerzoComo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.LbTipoServicioROTT);
            this.Controls.Add(this.CboTipoServicioParte);
            this.Controls.Add(this.ChkNoFacturar);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.BtBuscarTipoServicio);
            this.Controls.Add(this.TxtDesTipoServicio);
            this.Controls.Add(this.TxtCodTipoServicio);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.TxtHoraLlegada);
            this.Controls.Add(this.TxtFechaLlegada);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TxtHoraPresentacion);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.TxtFechaSalida);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TxtServicio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TxtCliente);
            this.Controls.Add(this.label1);
            this.Name = "Frm_CrearRefuerzo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCrearRefuerzo";
            this.Text = "tCrearRefuerzo";
            this.Load += new System.EventHandler(this.Frm_CrearRefuerzo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoFacturar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbCrearRefuerzoComo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegada;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPresentacion;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit TxtServicio;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit TxtCliente;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoServicio;
        private DevExpress.XtraEditors.CheckEdit ChkNoFacturar;
        private DevExpress.XtraEditors.LabelControl LbTipoServicioROTT;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicioParte;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbCrearRefuerzoComo;
        private DevExpress.Utils.ImageCollection ImgListCombo;
    }
}
