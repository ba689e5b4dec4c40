namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    partial class Frm_ObjetoPerdido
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ObjetoPerdido));
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.LblNotas = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaEntrega = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoObjetoPerdido = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.ImgObjetoPerdido = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtServicio_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtServicio_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtConductor_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtConductor_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTipoObjetoPerdido_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTipoObjetoPerdido_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabNotas = new DevExpress.XtraTab.XtraTabPage();
            this.TabDocumento = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.gridDocumento = new DevExpress.XtraGrid.GridControl();
            this.gvDocumento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtNuevoDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEntrega.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgObjetoPerdido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio_Cod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Cod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoObjetoPerdido_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoObjetoPerdido_Cod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabNotas.SuspendLayout();
            this.TabDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(258, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Tag = "tObjetoPerdidoTipo";
            this.labelControl4.Text = "tObjetoPerdidoTipo";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(17, 32);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(727, 257);
            this.TxtNotas.TabIndex = 1;
            // 
            // LblNotas
            // 
            this.LblNotas.Location = new System.Drawing.Point(17, 13);
            this.LblNotas.Name = "LblNotas";
            this.LblNotas.Size = new System.Drawing.Size(32, 13);
            this.LblNotas.TabIndex = 0;
            this.LblNotas.Tag = "tNotas";
            this.LblNotas.Text = "tNotas";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(106, 49);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(24, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Tag = "tFecha";
            this.labelControl2.Text = "tFecha";
            // 
            // CmbEstado
            // 
            this.CmbEstado.Location = new System.Drawing.Point(105, 101);
            this.CmbEstado.Name = "CmbEstado";
            this.CmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEstado.Size = new System.Drawing.Size(285, 20);
            this.CmbEstado.TabIndex = 15;
            this.CmbEstado.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(590, 514);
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
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(696, 514);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 21;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(24, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(24, 105);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Tag = "tEstado";
            this.labelControl3.Text = "tEstado";
            // 
            // TxtFechaEntrega
            // 
            this.TxtFechaEntrega.EditValue = null;
            this.TxtFechaEntrega.Location = new System.Drawing.Point(106, 75);
            this.TxtFechaEntrega.Name = "TxtFechaEntrega";
            this.TxtFechaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaEntrega.Properties.Mask.BeepOnError = true;
            this.TxtFechaEntrega.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaEntrega.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaEntrega.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(24, 78);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Tag = "tFechaEntrega";
            this.labelControl5.Text = "tFechaEntrega";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Location = new System.Drawing.Point(258, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Tag = "tConductor";
            this.labelControl7.Text = "tConductor";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Location = new System.Drawing.Point(24, 130);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 16;
            this.labelControl8.Tag = "tServicio";
            this.labelControl8.Text = "tServicio";
            // 
            // BtBuscarTipoObjetoPerdido
            // 
            this.BtBuscarTipoObjetoPerdido.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarTipoObjetoPerdido.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoObjetoPerdido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoObjetoPerdido.ImageOptions.Image")));
            this.BtBuscarTipoObjetoPerdido.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.BtBuscarTipoObjetoPerdido.Location = new System.Drawing.Point(775, 21);
            this.BtBuscarTipoObjetoPerdido.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoObjetoPerdido.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoObjetoPerdido.Name = "BtBuscarTipoObjetoPerdido";
            this.BtBuscarTipoObjetoPerdido.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoObjetoPerdido.TabIndex = 5;
            this.BtBuscarTipoObjetoPerdido.Click += new System.EventHandler(this.BtBuscarTipoObjetoPerdido_Click);
            // 
            // BtBuscarServicio
            // 
            this.BtBuscarServicio.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarServicio.ImageOptions.Image")));
            this.BtBuscarServicio.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.BtBuscarServicio.Location = new System.Drawing.Point(775, 126);
            this.BtBuscarServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarServicio.Name = "BtBuscarServicio";
            this.BtBuscarServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarServicio.TabIndex = 19;
            this.BtBuscarServicio.Click += new System.EventHandler(this.BtBuscarServicio_Click);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(775, 47);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 11;
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // ImgObjetoPerdido
            // 
            this.ImgObjetoPerdido.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgObjetoPerdido.ImageStream")));
            this.ImgObjetoPerdido.Images.SetKeyName(0, "flecha_verde.png");
            this.ImgObjetoPerdido.Images.SetKeyName(1, "calendario.png");
            // 
            // TxtServicio_Desc
            // 
            this.TxtServicio_Desc.Activar = true;
            this.TxtServicio_Desc.EnterMoveNextControl = true;
            this.TxtServicio_Desc.Location = new System.Drawing.Point(212, 127);
            this.TxtServicio_Desc.Name = "TxtServicio_Desc";
            this.TxtServicio_Desc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtServicio_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtServicio_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtServicio_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtServicio_Desc.Properties.MaxLength = 255;
            this.TxtServicio_Desc.Size = new System.Drawing.Size(557, 20);
            this.TxtServicio_Desc.TabIndex = 18;
            // 
            // TxtServicio_Cod
            // 
            this.TxtServicio_Cod.Activar = true;
            this.TxtServicio_Cod.EnterMoveNextControl = true;
            this.TxtServicio_Cod.Location = new System.Drawing.Point(105, 127);
            this.TxtServicio_Cod.Name = "TxtServicio_Cod";
            this.TxtServicio_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtServicio_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtServicio_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtServicio_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtServicio_Cod.Properties.MaxLength = 9;
            this.TxtServicio_Cod.Size = new System.Drawing.Size(101, 20);
            this.TxtServicio_Cod.TabIndex = 17;
            this.TxtServicio_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtServicio_Cod_KeyDown);
            // 
            // TxtConductor_Desc
            // 
            this.TxtConductor_Desc.Activar = true;
            this.TxtConductor_Desc.EnterMoveNextControl = true;
            this.TxtConductor_Desc.Location = new System.Drawing.Point(494, 49);
            this.TxtConductor_Desc.Name = "TxtConductor_Desc";
            this.TxtConductor_Desc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Desc.Properties.MaxLength = 200;
            this.TxtConductor_Desc.Size = new System.Drawing.Size(275, 20);
            this.TxtConductor_Desc.TabIndex = 10;
            // 
            // TxtConductor_Cod
            // 
            this.TxtConductor_Cod.Activar = true;
            this.TxtConductor_Cod.EnterMoveNextControl = true;
            this.TxtConductor_Cod.Location = new System.Drawing.Point(388, 48);
            this.TxtConductor_Cod.Name = "TxtConductor_Cod";
            this.TxtConductor_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Cod.Properties.MaxLength = 9;
            this.TxtConductor_Cod.Size = new System.Drawing.Size(100, 20);
            this.TxtConductor_Cod.TabIndex = 9;
            this.TxtConductor_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtConductor_Cod_KeyDown);
            this.TxtConductor_Cod.Leave += new System.EventHandler(this.TxtConductor_Cod_Leave);
            // 
            // TxtTipoObjetoPerdido_Desc
            // 
            this.TxtTipoObjetoPerdido_Desc.Activar = true;
            this.TxtTipoObjetoPerdido_Desc.EnterMoveNextControl = true;
            this.TxtTipoObjetoPerdido_Desc.Location = new System.Drawing.Point(494, 23);
            this.TxtTipoObjetoPerdido_Desc.Name = "TxtTipoObjetoPerdido_Desc";
            this.TxtTipoObjetoPerdido_Desc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTipoObjetoPerdido_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoObjetoPerdido_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoObjetoPerdido_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoObjetoPerdido_Desc.Properties.MaxLength = 255;
            this.TxtTipoObjetoPerdido_Desc.Size = new System.Drawing.Size(275, 20);
            this.TxtTipoObjetoPerdido_Desc.TabIndex = 4;
            // 
            // TxtTipoObjetoPerdido_Cod
            // 
            this.TxtTipoObjetoPerdido_Cod.Activar = true;
            this.TxtTipoObjetoPerdido_Cod.EnterMoveNextControl = true;
            this.TxtTipoObjetoPerdido_Cod.Location = new System.Drawing.Point(388, 23);
            this.TxtTipoObjetoPerdido_Cod.Name = "TxtTipoObjetoPerdido_Cod";
            this.TxtTipoObjetoPerdido_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTipoObjetoPerdido_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoObjetoPerdido_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoObjetoPerdido_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoObjetoPerdido_Cod.Properties.MaxLength = 9;
            this.TxtTipoObjetoPerdido_Cod.Size = new System.Drawing.Size(100, 20);
            this.TxtTipoObjetoPerdido_Cod.TabIndex = 3;
            this.TxtTipoObjetoPerdido_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtTipoObjetoPerdido_Cod_KeyDown);
            this.TxtTipoObjetoPerdido_Cod.Leave += new System.EventHandler(this.TxtTipoObjetoPerdido_Cod_Leave);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(106, 23);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(23, 163);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabNotas;
            this.xtraTabControl1.Size = new System.Drawing.Size(773, 337);
            this.xtraTabControl1.TabIndex = 20;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabNotas,
            this.TabDocumento});
            // 
            // TabNotas
            // 
            this.TabNotas.Controls.Add(this.TxtNotas);
            this.TabNotas.Controls.Add(this.LblNotas);
            this.TabNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNotas.ImageOptions.Image")));
            this.TabNotas.Name = "TabNotas";
            this.TabNotas.Size = new System.Drawing.Size(767, 306);
            this.TabNotas.Tag = "tNotas";
            this.TabNotas.Text = "tNotas";
            // 
            // TabDocumento
            // 
            this.TabDocumento.Controls.Add(this.BtModificarDocumento);
            this.TabDocumento.Controls.Add(this.gridDocumento);
            this.TabDocumento.Controls.Add(this.BtNuevoDocumento);
            this.TabDocumento.Controls.Add(this.BtEliminarDocumento);
            this.TabDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumento.ImageOptions.Image")));
            this.TabDocumento.Name = "TabDocumento";
            this.TabDocumento.Size = new System.Drawing.Size(767, 306);
            this.TabDocumento.Tag = "tDocumentacionAsociada";
            this.TabDocumento.Text = "tDocumentacionAsociada";
            // 
            // BtModificarDocumento
            // 
            this.BtModificarDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumento.ImageOptions.Image")));
            this.BtModificarDocumento.Location = new System.Drawing.Point(549, 277);
            this.BtModificarDocumento.Name = "BtModificarDocumento";
            this.BtModificarDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtModificarDocumento.TabIndex = 2;
            this.BtModificarDocumento.Tag = "tModificar";
            this.BtModificarDocumento.Text = "tModificar";
            this.BtModificarDocumento.Click += new System.EventHandler(this.BtModificarDocumento_Click);
            // 
            // gridDocumento
            // 
            this.gridDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridDocumento.Location = new System.Drawing.Point(0, 0);
            this.gridDocumento.MainView = this.gvDocumento;
            this.gridDocumento.Name = "gridDocumento";
            this.gridDocumento.Size = new System.Drawing.Size(767, 271);
            this.gridDocumento.TabIndex = 0;
            this.gridDocumento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumento,
            this.gridView4});
            // 
            // gvDocumento
            // 
            this.gvDocumento.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumento.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumento.GridControl = this.gridDocumento;
            this.gvDocumento.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumento.Name = "gvDocumento";
            this.gvDocumento.OptionsBehavior.Editable = false;
            this.gvDocumento.OptionsCustomization.AllowGroup = false;
            this.gvDocumento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumento.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumento.OptionsView.ShowGroupPanel = false;
            this.gvDocumento.DoubleClick += new System.EventHandler(this.gvDocumento_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridDocumento;
            this.gridView4.Name = "gridView4";
            // 
            // BtNuevoDocumento
            // 
            this.BtNuevoDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumento.ImageOptions.Image")));
            this.BtNuevoDocumento.Location = new System.Drawing.Point(657, 277);
            this.BtNuevoDocumento.Name = "BtNuevoDocumento";
            this.BtNuevoDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoDocumento.TabIndex = 1;
            this.BtNuevoDocumento.Tag = "tNuevo";
            this.BtNuevoDocumento.Text = "tNuevo";
            this.BtNuevoDocumento.Click += new System.EventHandler(this.BtNuevoDocumento_Click);
            // 
            // BtEliminarDocumento
            // 
            this.BtEliminarDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumento.ImageOptions.Image")));
            this.BtEliminarDocumento.Location = new System.Drawing.Point(441, 277);
            this.BtEliminarDocumento.Name = "BtEliminarDocumento";
            this.BtEliminarDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarDocumento.TabIndex = 3;
            this.BtEliminarDocumento.Tag = "tEliminar";
            this.BtEliminarDocumento.Text = "tEliminar";
            this.BtEliminarDocumento.Click += new System.EventHandler(this.BtEliminarDocumento_Click);
            // 
            // Frm_ObjetoPerdido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 550);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.BtBuscarServicio);
            this.Controls.Add(this.BtBuscarTipoObjetoPerdido);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtServicio_Desc);
            this.Controls.Add(this.TxtServicio_Cod);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtConductor_Desc);
            this.Controls.Add(this.TxtConductor_Cod);
            this.Controls.Add(this.TxtFechaEntrega);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtTipoObjetoPerdido_Desc);
            this.Controls.Add(this.TxtTipoObjetoPerdido_Cod);
            this.Controls.Add(this.CmbEstado);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_ObjetoPerdido";
            this.Tag = "tObjetoPerdido";
            this.Text = "tObjetoPerdido";
            this.Load += new System.EventHandler(this.Frm_ObjetoPerdido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEntrega.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgObjetoPerdido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio_Cod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Cod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoObjetoPerdido_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoObjetoPerdido_Cod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabNotas.ResumeLayout(false);
            this.TabNotas.PerformLayout();
            this.TabDocumento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl LblNotas;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTipoObjetoPerdido_Desc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTipoObjetoPerdido_Cod;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEstado;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaEntrega;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConductor_Desc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConductor_Cod;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtServicio_Desc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtServicio_Cod;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoObjetoPerdido;
        private DevExpress.XtraEditors.SimpleButton BtBuscarServicio;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.Utils.ImageCollection ImgObjetoPerdido;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabDocumento;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumento;
        private DevExpress.XtraGrid.GridControl gridDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumento;
        private DevExpress.XtraTab.XtraTabPage TabNotas;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumento;
    }
}
