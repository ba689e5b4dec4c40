namespace Capa_Presentacion.Modulos.Facturacion.FacturaE
{
    partial class Frm_FacturaE_SeleccionarDir3_Ampliado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FacturaE_SeleccionarDir3_Ampliado));
            this.CmbOficinaContable = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CmbUnidadTramitadora = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CmbOrganoGestor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbOrganoProponente = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaContratoEmisor = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaOperacionEmisor = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaContratoReceptor = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaOperacionReceptor = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaExpediente = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaAlbaran = new DevExpress.XtraEditors.DateEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFinFacturacion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaInicioFacturacion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.LblNombreCliente = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtTextoLegal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLineaDelPedido = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumeroAlbaran = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtExpediente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtOperacionReceptor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtContratoReceptor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtOperacionEmisor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtContratoEmisor = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOficinaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUnidadTramitadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOrganoGestor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOrganoProponente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaContratoEmisor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaContratoEmisor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaOperacionEmisor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaOperacionEmisor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaContratoReceptor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaContratoReceptor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaOperacionReceptor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaOperacionReceptor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaExpediente.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaExpediente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlbaran.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlbaran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinFacturacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinFacturacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicioFacturacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicioFacturacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoLegal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLineaDelPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroAlbaran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtExpediente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOperacionReceptor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContratoReceptor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOperacionEmisor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContratoEmisor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbOficinaContable
            // 
            this.CmbOficinaContable.Location = new System.Drawing.Point(155, 93);
            this.CmbOficinaContable.Name = "CmbOficinaContable";
            this.CmbOficinaContable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbOficinaContable.Size = new System.Drawing.Size(214, 20);
            this.CmbOficinaContable.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 96);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Oficina Contable";
            // 
            // CmbUnidadTramitadora
            // 
            this.CmbUnidadTramitadora.Location = new System.Drawing.Point(155, 144);
            this.CmbUnidadTramitadora.Name = "CmbUnidadTramitadora";
            this.CmbUnidadTramitadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbUnidadTramitadora.Size = new System.Drawing.Size(214, 20);
            this.CmbUnidadTramitadora.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 147);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Unidad Tramitadora";
            // 
            // CmbOrganoGestor
            // 
            this.CmbOrganoGestor.Location = new System.Drawing.Point(567, 93);
            this.CmbOrganoGestor.Name = "CmbOrganoGestor";
            this.CmbOrganoGestor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbOrganoGestor.Size = new System.Drawing.Size(214, 20);
            this.CmbOrganoGestor.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(430, 96);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Órgano Gestor";
            // 
            // CmbOrganoProponente
            // 
            this.CmbOrganoProponente.Location = new System.Drawing.Point(567, 144);
            this.CmbOrganoProponente.Name = "CmbOrganoProponente";
            this.CmbOrganoProponente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbOrganoProponente.Size = new System.Drawing.Size(214, 20);
            this.CmbOrganoProponente.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(430, 147);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Órgano Proponente";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(307, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Oficina de registro o tramitación de las administraciones públicas";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(430, 119);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(270, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Delegación u organismo de la administración competente";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(12, 170);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(246, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Órgano encargado de la tramitación del expediente";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(430, 170);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(166, 13);
            this.labelControl8.TabIndex = 11;
            this.labelControl8.Text = "Identifica a quien encarga el gasto";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(12, 221);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(164, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Referencia del contrato del emisor";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 198);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(94, 13);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "Contrato del emisor";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(430, 221);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(141, 13);
            this.labelControl11.TabIndex = 17;
            this.labelControl11.Text = "Fecha del contrato del emisor";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(430, 198);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(107, 13);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "Fecha contrato emisor";
            // 
            // TxtFechaContratoEmisor
            // 
            this.TxtFechaContratoEmisor.EditValue = null;
            this.TxtFechaContratoEmisor.Location = new System.Drawing.Point(567, 195);
            this.TxtFechaContratoEmisor.Name = "TxtFechaContratoEmisor";
            this.TxtFechaContratoEmisor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaContratoEmisor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaContratoEmisor.Size = new System.Drawing.Size(140, 20);
            this.TxtFechaContratoEmisor.TabIndex = 15;
            // 
            // TxtFechaOperacionEmisor
            // 
            this.TxtFechaOperacionEmisor.EditValue = null;
            this.TxtFechaOperacionEmisor.Location = new System.Drawing.Point(567, 246);
            this.TxtFechaOperacionEmisor.Name = "TxtFechaOperacionEmisor";
            this.TxtFechaOperacionEmisor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaOperacionEmisor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaOperacionEmisor.Size = new System.Drawing.Size(140, 20);
            this.TxtFechaOperacionEmisor.TabIndex = 21;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(430, 272);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(346, 13);
            this.labelControl13.TabIndex = 23;
            this.labelControl13.Text = "Referencia de la operación, número de pedido, contrato, etc. del emisor";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(430, 249);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(113, 13);
            this.labelControl14.TabIndex = 20;
            this.labelControl14.Text = "Fecha operación emisor";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(12, 272);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(346, 13);
            this.labelControl15.TabIndex = 22;
            this.labelControl15.Text = "Referencia de la operación, número de pedido, contrato, etc. del emisor";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 249);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(83, 13);
            this.labelControl16.TabIndex = 18;
            this.labelControl16.Text = "Operación emisor";
            // 
            // TxtFechaContratoReceptor
            // 
            this.TxtFechaContratoReceptor.EditValue = null;
            this.TxtFechaContratoReceptor.Location = new System.Drawing.Point(567, 297);
            this.TxtFechaContratoReceptor.Name = "TxtFechaContratoReceptor";
            this.TxtFechaContratoReceptor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaContratoReceptor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaContratoReceptor.Size = new System.Drawing.Size(140, 20);
            this.TxtFechaContratoReceptor.TabIndex = 27;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(430, 323);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(151, 13);
            this.labelControl17.TabIndex = 29;
            this.labelControl17.Text = "Fecha del contrato del receptor";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(430, 300);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(117, 13);
            this.labelControl18.TabIndex = 26;
            this.labelControl18.Text = "Fecha contrato receptor";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(12, 323);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(174, 13);
            this.labelControl19.TabIndex = 28;
            this.labelControl19.Text = "Referencia del contrato del receptor";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(12, 300);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(87, 13);
            this.labelControl20.TabIndex = 24;
            this.labelControl20.Text = "Contrato receptor";
            // 
            // TxtFechaOperacionReceptor
            // 
            this.TxtFechaOperacionReceptor.EditValue = null;
            this.TxtFechaOperacionReceptor.Location = new System.Drawing.Point(567, 348);
            this.TxtFechaOperacionReceptor.Name = "TxtFechaOperacionReceptor";
            this.TxtFechaOperacionReceptor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaOperacionReceptor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaOperacionReceptor.Size = new System.Drawing.Size(140, 20);
            this.TxtFechaOperacionReceptor.TabIndex = 33;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(430, 374);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(279, 13);
            this.labelControl21.TabIndex = 35;
            this.labelControl21.Text = "Fecha de la operación, pedido, contrato, etc. del receptor";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(430, 351);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(123, 13);
            this.labelControl22.TabIndex = 32;
            this.labelControl22.Text = "Fecha operación receptor";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(12, 374);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(356, 13);
            this.labelControl23.TabIndex = 34;
            this.labelControl23.Text = "Referencia de la operación, número de pedido, contrato, etc. del receptor";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(12, 351);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(93, 13);
            this.labelControl24.TabIndex = 30;
            this.labelControl24.Text = "Operación receptor";
            // 
            // TxtFechaExpediente
            // 
            this.TxtFechaExpediente.EditValue = null;
            this.TxtFechaExpediente.Location = new System.Drawing.Point(567, 399);
            this.TxtFechaExpediente.Name = "TxtFechaExpediente";
            this.TxtFechaExpediente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaExpediente.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaExpediente.Size = new System.Drawing.Size(140, 20);
            this.TxtFechaExpediente.TabIndex = 39;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(430, 425);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(103, 13);
            this.labelControl25.TabIndex = 41;
            this.labelControl25.Text = "Fecha del expediente";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(430, 402);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(86, 13);
            this.labelControl26.TabIndex = 38;
            this.labelControl26.Text = "Fecha expediente";
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl27.Appearance.Options.UseForeColor = true;
            this.labelControl27.Location = new System.Drawing.Point(12, 425);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(126, 13);
            this.labelControl27.TabIndex = 40;
            this.labelControl27.Text = "Referencia del expediente";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(12, 402);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(54, 13);
            this.labelControl28.TabIndex = 36;
            this.labelControl28.Text = "Expediente";
            // 
            // TxtFechaAlbaran
            // 
            this.TxtFechaAlbaran.EditValue = null;
            this.TxtFechaAlbaran.Location = new System.Drawing.Point(567, 450);
            this.TxtFechaAlbaran.Name = "TxtFechaAlbaran";
            this.TxtFechaAlbaran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAlbaran.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAlbaran.Size = new System.Drawing.Size(140, 20);
            this.TxtFechaAlbaran.TabIndex = 45;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl29.Appearance.Options.UseForeColor = true;
            this.labelControl29.Location = new System.Drawing.Point(430, 476);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(85, 13);
            this.labelControl29.TabIndex = 47;
            this.labelControl29.Text = "Fecha del albarán";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(430, 453);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(68, 13);
            this.labelControl30.TabIndex = 44;
            this.labelControl30.Text = "Fecha albarán";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl31.Appearance.Options.UseForeColor = true;
            this.labelControl31.Location = new System.Drawing.Point(12, 476);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(160, 13);
            this.labelControl31.TabIndex = 46;
            this.labelControl31.Text = "Número de referencia del albarán";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(12, 453);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(76, 13);
            this.labelControl32.TabIndex = 42;
            this.labelControl32.Text = "Número albarán";
            // 
            // TxtFechaFinFacturacion
            // 
            this.TxtFechaFinFacturacion.EditValue = null;
            this.TxtFechaFinFacturacion.Location = new System.Drawing.Point(567, 501);
            this.TxtFechaFinFacturacion.Name = "TxtFechaFinFacturacion";
            this.TxtFechaFinFacturacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFinFacturacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFinFacturacion.Size = new System.Drawing.Size(140, 20);
            this.TxtFechaFinFacturacion.TabIndex = 51;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl33.Appearance.Options.UseForeColor = true;
            this.labelControl33.Location = new System.Drawing.Point(430, 527);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(187, 13);
            this.labelControl33.TabIndex = 53;
            this.labelControl33.Text = "Fecha de fin del periodo de facturación";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(430, 504);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(101, 13);
            this.labelControl34.TabIndex = 50;
            this.labelControl34.Text = "Fecha fin facturación";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Location = new System.Drawing.Point(12, 527);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(198, 13);
            this.labelControl35.TabIndex = 52;
            this.labelControl35.Text = "Fecha de inicio del periodo de facturación";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(12, 504);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(112, 13);
            this.labelControl36.TabIndex = 48;
            this.labelControl36.Text = "Fecha inicio facturación";
            // 
            // TxtFechaInicioFacturacion
            // 
            this.TxtFechaInicioFacturacion.EditValue = null;
            this.TxtFechaInicioFacturacion.Location = new System.Drawing.Point(155, 501);
            this.TxtFechaInicioFacturacion.Name = "TxtFechaInicioFacturacion";
            this.TxtFechaInicioFacturacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaInicioFacturacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaInicioFacturacion.Size = new System.Drawing.Size(140, 20);
            this.TxtFechaInicioFacturacion.TabIndex = 49;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl37.Appearance.Options.UseForeColor = true;
            this.labelControl37.Location = new System.Drawing.Point(430, 578);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(97, 13);
            this.labelControl37.TabIndex = 59;
            this.labelControl37.Text = "Texto legal adicional";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(430, 555);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(53, 13);
            this.labelControl38.TabIndex = 56;
            this.labelControl38.Text = "Texto legal";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(12, 578);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(188, 13);
            this.labelControl39.TabIndex = 58;
            this.labelControl39.Text = "Número de secuencia o línea del pedido";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(12, 555);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(77, 13);
            this.labelControl40.TabIndex = 54;
            this.labelControl40.Text = "Línea del pedido";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(579, 609);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 61;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(681, 609);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 60;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // LblNombreCliente
            // 
            this.LblNombreCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.LblNombreCliente.Appearance.Options.UseFont = true;
            this.LblNombreCliente.Location = new System.Drawing.Point(97, 27);
            this.LblNombreCliente.Name = "LblNombreCliente";
            this.LblNombreCliente.Size = new System.Drawing.Size(92, 17);
            this.LblNombreCliente.TabIndex = 721;
            this.LblNombreCliente.Text = "Cliente nombre";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(75, 25);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 720;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 719;
            // 
            // TxtTextoLegal
            // 
            this.TxtTextoLegal.Activar = true;
            this.TxtTextoLegal.EnterMoveNextControl = true;
            this.TxtTextoLegal.Location = new System.Drawing.Point(567, 552);
            this.TxtTextoLegal.Name = "TxtTextoLegal";
            this.TxtTextoLegal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTextoLegal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTextoLegal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTextoLegal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTextoLegal.Size = new System.Drawing.Size(214, 20);
            this.TxtTextoLegal.TabIndex = 57;
            // 
            // TxtLineaDelPedido
            // 
            this.TxtLineaDelPedido.Activar = true;
            this.TxtLineaDelPedido.EnterMoveNextControl = true;
            this.TxtLineaDelPedido.Location = new System.Drawing.Point(155, 552);
            this.TxtLineaDelPedido.Name = "TxtLineaDelPedido";
            this.TxtLineaDelPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLineaDelPedido.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLineaDelPedido.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLineaDelPedido.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLineaDelPedido.Size = new System.Drawing.Size(214, 20);
            this.TxtLineaDelPedido.TabIndex = 55;
            // 
            // TxtNumeroAlbaran
            // 
            this.TxtNumeroAlbaran.Activar = true;
            this.TxtNumeroAlbaran.EnterMoveNextControl = true;
            this.TxtNumeroAlbaran.Location = new System.Drawing.Point(155, 450);
            this.TxtNumeroAlbaran.Name = "TxtNumeroAlbaran";
            this.TxtNumeroAlbaran.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumeroAlbaran.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumeroAlbaran.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumeroAlbaran.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumeroAlbaran.Size = new System.Drawing.Size(214, 20);
            this.TxtNumeroAlbaran.TabIndex = 43;
            // 
            // TxtExpediente
            // 
            this.TxtExpediente.Activar = true;
            this.TxtExpediente.EnterMoveNextControl = true;
            this.TxtExpediente.Location = new System.Drawing.Point(155, 399);
            this.TxtExpediente.Name = "TxtExpediente";
            this.TxtExpediente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtExpediente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtExpediente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtExpediente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtExpediente.Size = new System.Drawing.Size(214, 20);
            this.TxtExpediente.TabIndex = 37;
            // 
            // TxtOperacionReceptor
            // 
            this.TxtOperacionReceptor.Activar = true;
            this.TxtOperacionReceptor.EnterMoveNextControl = true;
            this.TxtOperacionReceptor.Location = new System.Drawing.Point(155, 348);
            this.TxtOperacionReceptor.Name = "TxtOperacionReceptor";
            this.TxtOperacionReceptor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtOperacionReceptor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtOperacionReceptor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtOperacionReceptor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtOperacionReceptor.Size = new System.Drawing.Size(214, 20);
            this.TxtOperacionReceptor.TabIndex = 31;
            // 
            // TxtContratoReceptor
            // 
            this.TxtContratoReceptor.Activar = true;
            this.TxtContratoReceptor.EnterMoveNextControl = true;
            this.TxtContratoReceptor.Location = new System.Drawing.Point(155, 297);
            this.TxtContratoReceptor.Name = "TxtContratoReceptor";
            this.TxtContratoReceptor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContratoReceptor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContratoReceptor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContratoReceptor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContratoReceptor.Size = new System.Drawing.Size(214, 20);
            this.TxtContratoReceptor.TabIndex = 25;
            // 
            // TxtOperacionEmisor
            // 
            this.TxtOperacionEmisor.Activar = true;
            this.TxtOperacionEmisor.EnterMoveNextControl = true;
            this.TxtOperacionEmisor.Location = new System.Drawing.Point(155, 246);
            this.TxtOperacionEmisor.Name = "TxtOperacionEmisor";
            this.TxtOperacionEmisor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtOperacionEmisor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtOperacionEmisor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtOperacionEmisor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtOperacionEmisor.Size = new System.Drawing.Size(214, 20);
            this.TxtOperacionEmisor.TabIndex = 19;
            // 
            // TxtContratoEmisor
            // 
            this.TxtContratoEmisor.Activar = true;
            this.TxtContratoEmisor.EnterMoveNextControl = true;
            this.TxtContratoEmisor.Location = new System.Drawing.Point(155, 195);
            this.TxtContratoEmisor.Name = "TxtContratoEmisor";
            this.TxtContratoEmisor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContratoEmisor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContratoEmisor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContratoEmisor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContratoEmisor.Size = new System.Drawing.Size(214, 20);
            this.TxtContratoEmisor.TabIndex = 13;
            // 
            // Frm_FacturaE_SeleccionarDir3_Ampliado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 643);
            this.Controls.Add(this.LblNombreCliente);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtTextoLegal);
            this.Controls.Add(this.labelControl37);
            this.Controls.Add(this.labelControl38);
            this.Controls.Add(this.TxtLineaDelPedido);
            this.Controls.Add(this.labelControl39);
            this.Controls.Add(this.labelControl40);
            this.Controls.Add(this.TxtFechaInicioFacturacion);
            this.Controls.Add(this.TxtFechaFinFacturacion);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.labelControl36);
            this.Controls.Add(this.TxtFechaAlbaran);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.TxtNumeroAlbaran);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.TxtFechaExpediente);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.TxtExpediente);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.TxtFechaOperacionReceptor);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.TxtOperacionReceptor);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.TxtFechaContratoReceptor);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.TxtContratoReceptor);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.TxtFechaOperacionEmisor);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtOperacionEmisor);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.TxtFechaContratoEmisor);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtContratoEmisor);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.CmbOrganoProponente);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.CmbUnidadTramitadora);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CmbOrganoGestor);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CmbOficinaContable);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_FacturaE_SeleccionarDir3_Ampliado";
            this.Tag = "tFacturaE";
            this.Text = "tFacturaE";
            this.Load += new System.EventHandler(this.Frm_FacturaE_SeleccionarDir3_Ampliado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbOficinaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUnidadTramitadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOrganoGestor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbOrganoProponente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaContratoEmisor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaContratoEmisor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaOperacionEmisor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaOperacionEmisor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaContratoReceptor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaContratoReceptor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaOperacionReceptor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaOperacionReceptor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaExpediente.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaExpediente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlbaran.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAlbaran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinFacturacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinFacturacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicioFacturacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicioFacturacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoLegal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLineaDelPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroAlbaran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtExpediente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOperacionReceptor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContratoReceptor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOperacionEmisor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContratoEmisor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ImageComboBoxEdit CmbOficinaContable;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbUnidadTramitadora;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbOrganoGestor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbOrganoProponente;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtContratoEmisor;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit TxtFechaContratoEmisor;
        private DevExpress.XtraEditors.DateEdit TxtFechaOperacionEmisor;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtOperacionEmisor;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DateEdit TxtFechaContratoReceptor;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtContratoReceptor;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.DateEdit TxtFechaOperacionReceptor;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtOperacionReceptor;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.DateEdit TxtFechaExpediente;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtExpediente;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.DateEdit TxtFechaAlbaran;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNumeroAlbaran;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.DateEdit TxtFechaFinFacturacion;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.DateEdit TxtFechaInicioFacturacion;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtLineaDelPedido;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTextoLegal;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl LblNombreCliente;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
