namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_Repostaje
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_Repostaje));
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtTipoExterno = new DevExpress.XtraEditors.CheckButton();
            this.BtTipoInterno = new DevExpress.XtraEditors.CheckButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.CboDepositoOProveedor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LblDepositoOProveedor = new DevExpress.XtraEditors.LabelControl();
            this.LblTipoCombustible = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoCombustible = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtTactil_0 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_SUPR = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_6 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_9 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_8 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_7 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_PUNTO = new DevExpress.XtraEditors.SimpleButton();
            this.TxtLitros = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDepositoOProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoCombustible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl11.Location = new System.Drawing.Point(75, 462);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(74, 37);
            this.labelControl11.TabIndex = 716;
            this.labelControl11.Tag = "tFecha";
            this.labelControl11.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(72, 499);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFecha.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(292, 64);
            this.TxtFecha.TabIndex = 5;
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(370, 499);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtHoraSalida.Properties.Appearance.Options.UseFont = true;
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalida.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtHoraSalida.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtHoraSalida.Size = new System.Drawing.Size(202, 64);
            this.TxtHoraSalida.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl2.Location = new System.Drawing.Point(370, 462);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(63, 37);
            this.labelControl2.TabIndex = 718;
            this.labelControl2.Tag = "tHora";
            this.labelControl2.Text = "tHora";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl4.Location = new System.Drawing.Point(77, 104);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 37);
            this.labelControl4.TabIndex = 721;
            this.labelControl4.Tag = "tTipo";
            this.labelControl4.Text = "tTipo";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.BtBuscarVehiculo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtBuscarVehiculo.Appearance.Options.UseFont = true;
            this.BtBuscarVehiculo.Appearance.Options.UseForeColor = true;
            this.BtBuscarVehiculo.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.Image")));
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(384, 187);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(188, 45);
            this.BtBuscarVehiculo.TabIndex = 724;
            this.BtBuscarVehiculo.Tag = "tBuscar";
            this.BtBuscarVehiculo.Text = "tBuscar";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl5.Location = new System.Drawing.Point(69, 145);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(105, 37);
            this.labelControl5.TabIndex = 723;
            this.labelControl5.Tag = "tVehiculo";
            this.labelControl5.Text = "tVehiculo";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl14.Location = new System.Drawing.Point(578, 568);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(68, 37);
            this.labelControl14.TabIndex = 727;
            this.labelControl14.Tag = "tLitros";
            this.labelControl14.Text = "tLitros";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl13.Location = new System.Drawing.Point(370, 568);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(97, 37);
            this.labelControl13.TabIndex = 729;
            this.labelControl13.Tag = "tImporte";
            this.labelControl13.Text = "tImporte";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Location = new System.Drawing.Point(72, 568);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(54, 37);
            this.labelControl6.TabIndex = 730;
            this.labelControl6.Tag = "tKms";
            this.labelControl6.Text = "tKms";
            // 
            // BtVolver
            // 
            this.BtVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVolver.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtVolver.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtVolver.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolver.Appearance.Options.UseBackColor = true;
            this.BtVolver.Appearance.Options.UseFont = true;
            this.BtVolver.Appearance.Options.UseForeColor = true;
            this.BtVolver.Image = ((System.Drawing.Image)(resources.GetObject("BtVolver.Image")));
            this.BtVolver.Location = new System.Drawing.Point(10, 693);
            this.BtVolver.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolver.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolver.Margin = new System.Windows.Forms.Padding(1);
            this.BtVolver.Name = "BtVolver";
            this.BtVolver.Size = new System.Drawing.Size(190, 57);
            this.BtVolver.TabIndex = 11;
            this.BtVolver.Tag = "tCerrar";
            this.BtVolver.Text = "tCerrar";
            this.BtVolver.Click += new System.EventHandler(this.BtVolver_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAceptar.Location = new System.Drawing.Point(808, 693);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 10;
            this.BtAceptar.Tag = "tGuardar";
            this.BtAceptar.Text = "tGuardar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtTipoExterno
            // 
            this.BtTipoExterno.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.BtTipoExterno.Appearance.Options.UseFont = true;
            this.BtTipoExterno.Image = ((System.Drawing.Image)(resources.GetObject("BtTipoExterno.Image")));
            this.BtTipoExterno.Location = new System.Drawing.Point(555, 88);
            this.BtTipoExterno.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTipoExterno.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTipoExterno.Name = "BtTipoExterno";
            this.BtTipoExterno.Size = new System.Drawing.Size(309, 57);
            this.BtTipoExterno.TabIndex = 1;
            this.BtTipoExterno.Tag = "tExterno";
            this.BtTipoExterno.Text = "tExterno";
            this.BtTipoExterno.CheckedChanged += new System.EventHandler(this.BtTipoExterno_CheckedChanged);
            // 
            // BtTipoInterno
            // 
            this.BtTipoInterno.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.BtTipoInterno.Appearance.Options.UseFont = true;
            this.BtTipoInterno.Image = ((System.Drawing.Image)(resources.GetObject("BtTipoInterno.Image")));
            this.BtTipoInterno.Location = new System.Drawing.Point(240, 88);
            this.BtTipoInterno.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTipoInterno.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTipoInterno.Name = "BtTipoInterno";
            this.BtTipoInterno.Size = new System.Drawing.Size(309, 57);
            this.BtTipoInterno.TabIndex = 0;
            this.BtTipoInterno.Tag = "tInterno";
            this.BtTipoInterno.Text = "tInterno";
            this.BtTipoInterno.CheckedChanged += new System.EventHandler(this.BtTipoInterno_CheckedChanged);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // CboDepositoOProveedor
            // 
            this.CboDepositoOProveedor.Location = new System.Drawing.Point(69, 286);
            this.CboDepositoOProveedor.Name = "CboDepositoOProveedor";
            this.CboDepositoOProveedor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.CboDepositoOProveedor.Properties.Appearance.Options.UseFont = true;
            this.CboDepositoOProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboDepositoOProveedor.Size = new System.Drawing.Size(503, 64);
            this.CboDepositoOProveedor.TabIndex = 3;
            // 
            // LblDepositoOProveedor
            // 
            this.LblDepositoOProveedor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.LblDepositoOProveedor.Location = new System.Drawing.Point(69, 249);
            this.LblDepositoOProveedor.Name = "LblDepositoOProveedor";
            this.LblDepositoOProveedor.Size = new System.Drawing.Size(120, 37);
            this.LblDepositoOProveedor.TabIndex = 745;
            this.LblDepositoOProveedor.Text = "XXXXXXXX";
            // 
            // LblTipoCombustible
            // 
            this.LblTipoCombustible.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.LblTipoCombustible.Location = new System.Drawing.Point(68, 356);
            this.LblTipoCombustible.Name = "LblTipoCombustible";
            this.LblTipoCombustible.Size = new System.Drawing.Size(126, 37);
            this.LblTipoCombustible.TabIndex = 747;
            this.LblTipoCombustible.Tag = "tTipoGasoil";
            this.LblTipoCombustible.Text = "tTipoGasoil";
            // 
            // CboTipoCombustible
            // 
            this.CboTipoCombustible.Location = new System.Drawing.Point(69, 393);
            this.CboTipoCombustible.Name = "CboTipoCombustible";
            this.CboTipoCombustible.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.CboTipoCombustible.Properties.Appearance.Options.UseFont = true;
            this.CboTipoCombustible.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoCombustible.Size = new System.Drawing.Size(503, 64);
            this.CboTipoCombustible.TabIndex = 4;
            // 
            // BtTactil_0
            // 
            this.BtTactil_0.AllowFocus = false;
            this.BtTactil_0.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_0.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_0.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_0.Appearance.Options.UseBackColor = true;
            this.BtTactil_0.Appearance.Options.UseFont = true;
            this.BtTactil_0.Appearance.Options.UseForeColor = true;
            this.BtTactil_0.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_0.Location = new System.Drawing.Point(777, 436);
            this.BtTactil_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_0.Name = "BtTactil_0";
            this.BtTactil_0.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_0.TabIndex = 749;
            this.BtTactil_0.Text = "0";
            // 
            // BtTactil_SUPR
            // 
            this.BtTactil_SUPR.AllowFocus = false;
            this.BtTactil_SUPR.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_SUPR.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_SUPR.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_SUPR.Appearance.Options.UseBackColor = true;
            this.BtTactil_SUPR.Appearance.Options.UseFont = true;
            this.BtTactil_SUPR.Appearance.Options.UseForeColor = true;
            this.BtTactil_SUPR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_SUPR.Location = new System.Drawing.Point(689, 436);
            this.BtTactil_SUPR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_SUPR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_SUPR.Name = "BtTactil_SUPR";
            this.BtTactil_SUPR.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_SUPR.TabIndex = 750;
            this.BtTactil_SUPR.Text = "Supr";
            // 
            // BtTactil_3
            // 
            this.BtTactil_3.AllowFocus = false;
            this.BtTactil_3.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_3.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_3.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_3.Appearance.Options.UseBackColor = true;
            this.BtTactil_3.Appearance.Options.UseFont = true;
            this.BtTactil_3.Appearance.Options.UseForeColor = true;
            this.BtTactil_3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_3.Location = new System.Drawing.Point(865, 364);
            this.BtTactil_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_3.Name = "BtTactil_3";
            this.BtTactil_3.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_3.TabIndex = 751;
            this.BtTactil_3.Text = "3";
            // 
            // BtTactil_2
            // 
            this.BtTactil_2.AllowFocus = false;
            this.BtTactil_2.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_2.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_2.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_2.Appearance.Options.UseBackColor = true;
            this.BtTactil_2.Appearance.Options.UseFont = true;
            this.BtTactil_2.Appearance.Options.UseForeColor = true;
            this.BtTactil_2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_2.Location = new System.Drawing.Point(777, 364);
            this.BtTactil_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_2.Name = "BtTactil_2";
            this.BtTactil_2.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_2.TabIndex = 752;
            this.BtTactil_2.Text = "2";
            // 
            // BtTactil_1
            // 
            this.BtTactil_1.AllowFocus = false;
            this.BtTactil_1.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_1.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_1.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_1.Appearance.Options.UseBackColor = true;
            this.BtTactil_1.Appearance.Options.UseFont = true;
            this.BtTactil_1.Appearance.Options.UseForeColor = true;
            this.BtTactil_1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_1.Location = new System.Drawing.Point(689, 364);
            this.BtTactil_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_1.Name = "BtTactil_1";
            this.BtTactil_1.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_1.TabIndex = 753;
            this.BtTactil_1.Text = "1";
            // 
            // BtTactil_6
            // 
            this.BtTactil_6.AllowFocus = false;
            this.BtTactil_6.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_6.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_6.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_6.Appearance.Options.UseBackColor = true;
            this.BtTactil_6.Appearance.Options.UseFont = true;
            this.BtTactil_6.Appearance.Options.UseForeColor = true;
            this.BtTactil_6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_6.Location = new System.Drawing.Point(865, 292);
            this.BtTactil_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_6.Name = "BtTactil_6";
            this.BtTactil_6.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_6.TabIndex = 754;
            this.BtTactil_6.Text = "6";
            // 
            // BtTactil_5
            // 
            this.BtTactil_5.AllowFocus = false;
            this.BtTactil_5.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_5.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_5.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_5.Appearance.Options.UseBackColor = true;
            this.BtTactil_5.Appearance.Options.UseFont = true;
            this.BtTactil_5.Appearance.Options.UseForeColor = true;
            this.BtTactil_5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_5.Location = new System.Drawing.Point(777, 292);
            this.BtTactil_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_5.Name = "BtTactil_5";
            this.BtTactil_5.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_5.TabIndex = 755;
            this.BtTactil_5.Text = "5";
            // 
            // BtTactil_4
            // 
            this.BtTactil_4.AllowFocus = false;
            this.BtTactil_4.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_4.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_4.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_4.Appearance.Options.UseBackColor = true;
            this.BtTactil_4.Appearance.Options.UseFont = true;
            this.BtTactil_4.Appearance.Options.UseForeColor = true;
            this.BtTactil_4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_4.Location = new System.Drawing.Point(689, 292);
            this.BtTactil_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_4.Name = "BtTactil_4";
            this.BtTactil_4.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_4.TabIndex = 756;
            this.BtTactil_4.Text = "4";
            // 
            // BtTactil_9
            // 
            this.BtTactil_9.AllowFocus = false;
            this.BtTactil_9.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_9.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_9.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_9.Appearance.Options.UseBackColor = true;
            this.BtTactil_9.Appearance.Options.UseFont = true;
            this.BtTactil_9.Appearance.Options.UseForeColor = true;
            this.BtTactil_9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_9.Location = new System.Drawing.Point(865, 220);
            this.BtTactil_9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_9.Name = "BtTactil_9";
            this.BtTactil_9.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_9.TabIndex = 757;
            this.BtTactil_9.Text = "9";
            // 
            // BtTactil_8
            // 
            this.BtTactil_8.AllowFocus = false;
            this.BtTactil_8.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_8.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_8.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_8.Appearance.Options.UseBackColor = true;
            this.BtTactil_8.Appearance.Options.UseFont = true;
            this.BtTactil_8.Appearance.Options.UseForeColor = true;
            this.BtTactil_8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_8.Location = new System.Drawing.Point(777, 220);
            this.BtTactil_8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_8.Name = "BtTactil_8";
            this.BtTactil_8.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_8.TabIndex = 758;
            this.BtTactil_8.Text = "8";
            // 
            // BtTactil_7
            // 
            this.BtTactil_7.AllowFocus = false;
            this.BtTactil_7.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_7.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_7.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_7.Appearance.Options.UseBackColor = true;
            this.BtTactil_7.Appearance.Options.UseFont = true;
            this.BtTactil_7.Appearance.Options.UseForeColor = true;
            this.BtTactil_7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_7.Location = new System.Drawing.Point(689, 220);
            this.BtTactil_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_7.Name = "BtTactil_7";
            this.BtTactil_7.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_7.TabIndex = 748;
            this.BtTactil_7.Text = "7";
            // 
            // BtTactil_PUNTO
            // 
            this.BtTactil_PUNTO.AllowFocus = false;
            this.BtTactil_PUNTO.Appearance.BackColor = System.Drawing.Color.FromArgb(133, 133, 145);
            this.BtTactil_PUNTO.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_PUNTO.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_PUNTO.Appearance.Options.UseBackColor = true;
            this.BtTactil_PUNTO.Appearance.Options.UseFont = true;
            this.BtTactil_PUNTO.Appearance.Options.UseForeColor = true;
            this.BtTactil_PUNTO.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_PUNTO.Location = new System.Drawing.Point(865, 436);
            this.BtTactil_PUNTO.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_PUNTO.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_PUNTO.Name = "BtTactil_PUNTO";
            this.BtTactil_PUNTO.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_PUNTO.TabIndex = 760;
            this.BtTactil_PUNTO.Text = ".";
            // 
            // TxtLitros
            // 
            this.TxtLitros.Activar = true;
            this.TxtLitros.EnterMoveNextControl = true;
            this.TxtLitros.Location = new System.Drawing.Point(578, 606);
            this.TxtLitros.Name = "TxtLitros";
            this.TxtLitros.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLitros.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtLitros.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLitros.Properties.Appearance.Options.UseFont = true;
            this.TxtLitros.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLitros.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLitros.Properties.Mask.BeepOnError = true;
            this.TxtLitros.Size = new System.Drawing.Size(265, 64);
            this.TxtLitros.TabIndex = 759;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Activar = true;
            this.TxtImporte.EnterMoveNextControl = true;
            this.TxtImporte.Location = new System.Drawing.Point(370, 606);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporte.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporte.Properties.Appearance.Options.UseFont = true;
            this.TxtImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporte.Properties.Mask.BeepOnError = true;
            this.TxtImporte.Size = new System.Drawing.Size(202, 64);
            this.TxtImporte.TabIndex = 8;
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = true;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(72, 606);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKms.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.Appearance.Options.UseFont = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Properties.Mask.BeepOnError = true;
            this.TxtKms.Size = new System.Drawing.Size(292, 64);
            this.TxtKms.TabIndex = 7;
            // 
            // TxtVehiculo
            // 
            this.TxtVehiculo.Activar = true;
            this.TxtVehiculo.EnterMoveNextControl = true;
            this.TxtVehiculo.Location = new System.Drawing.Point(69, 181);
            this.TxtVehiculo.Name = "TxtVehiculo";
            this.TxtVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVehiculo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculo.Properties.Appearance.Options.UseFont = true;
            this.TxtVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculo.Properties.Mask.BeepOnError = true;
            this.TxtVehiculo.Properties.Mask.EditMask = "n0";
            this.TxtVehiculo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtVehiculo.Size = new System.Drawing.Size(309, 64);
            this.TxtVehiculo.TabIndex = 2;
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(10, 9, 27);
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.LblNombreConductor);
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl7);
            this.PanelControlHorario.Controls.Add(this.labelControl1);
            this.PanelControlHorario.Controls.Add(this.labelControl8);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1008, 83);
            this.PanelControlHorario.TabIndex = 762;
            // 
            // LblNombreConductor
            // 
            this.LblNombreConductor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombreConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblNombreConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNombreConductor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblNombreConductor.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblNombreConductor.Location = new System.Drawing.Point(490, 0);
            this.LblNombreConductor.Name = "LblNombreConductor";
            this.LblNombreConductor.Size = new System.Drawing.Size(518, 83);
            this.LblNombreConductor.TabIndex = 693;
            this.LblNombreConductor.Tag = " ";
            this.LblNombreConductor.Text = "<>";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(7, 9);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit3.TabIndex = 689;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Wingdings 3", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl7.Location = new System.Drawing.Point(78, 19);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 45);
            this.labelControl7.TabIndex = 688;
            this.labelControl7.Text = "w";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(119, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 21);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Tag = "tRepostajesExplicacion";
            this.labelControl1.Text = "tRepostajesExplicacion";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Location = new System.Drawing.Point(119, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(128, 37);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tRepostajes";
            this.labelControl8.Text = "tRepostajes";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(7, 187);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 824;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(9, 498);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 52);
            this.labelControl3.TabIndex = 825;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(6, 89);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit2.TabIndex = 826;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(8, 613);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit7.TabIndex = 827;
            // 
            // Frm_Touch_Repostaje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 760);
            this.ControlBox = false;
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.BtTactil_PUNTO);
            this.Controls.Add(this.TxtLitros);
            this.Controls.Add(this.BtTactil_0);
            this.Controls.Add(this.BtTactil_SUPR);
            this.Controls.Add(this.BtTactil_3);
            this.Controls.Add(this.BtTactil_2);
            this.Controls.Add(this.BtTactil_1);
            this.Controls.Add(this.BtTactil_6);
            this.Controls.Add(this.BtTactil_5);
            this.Controls.Add(this.BtTactil_4);
            this.Controls.Add(this.BtTactil_9);
            this.Controls.Add(this.BtTactil_8);
            this.Controls.Add(this.BtTactil_7);
            this.Controls.Add(this.LblTipoCombustible);
            this.Controls.Add(this.CboTipoCombustible);
            this.Controls.Add(this.LblDepositoOProveedor);
            this.Controls.Add(this.CboDepositoOProveedor);
            this.Controls.Add(this.BtTipoExterno);
            this.Controls.Add(this.BtTipoInterno);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtVehiculo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFecha);
            this.Name = "Frm_Touch_Repostaje";
            this.Tag = "tVolcanoTouch";
            this.Text = "tVolcanoTouch";
            this.Load += new System.EventHandler(this.Frm_Touch_Repostaje_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_Repostaje_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDepositoOProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoCombustible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporte;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKms;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.CheckButton BtTipoExterno;
        private DevExpress.XtraEditors.CheckButton BtTipoInterno;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboDepositoOProveedor;
        private DevExpress.XtraEditors.LabelControl LblDepositoOProveedor;
        private DevExpress.XtraEditors.LabelControl LblTipoCombustible;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoCombustible;
        private DevExpress.XtraEditors.SimpleButton BtTactil_0;
        private DevExpress.XtraEditors.SimpleButton BtTactil_SUPR;
        private DevExpress.XtraEditors.SimpleButton BtTactil_3;
        private DevExpress.XtraEditors.SimpleButton BtTactil_2;
        private DevExpress.XtraEditors.SimpleButton BtTactil_1;
        private DevExpress.XtraEditors.SimpleButton BtTactil_6;
        private DevExpress.XtraEditors.SimpleButton BtTactil_5;
        private DevExpress.XtraEditors.SimpleButton BtTactil_4;
        private DevExpress.XtraEditors.SimpleButton BtTactil_9;
        private DevExpress.XtraEditors.SimpleButton BtTactil_8;
        private DevExpress.XtraEditors.SimpleButton BtTactil_7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtLitros;
        private DevExpress.XtraEditors.SimpleButton BtTactil_PUNTO;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.LabelControl LblNombreConductor;
    }
}
