namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    partial class Frm_ObjetoPerdidoReclamacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ObjetoPerdidoReclamacion));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodigoPostal = new DevExpress.XtraEditors.TextEdit();
            this.CmbEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtMail = new DevExpress.XtraEditors.TextEdit();
            this.LblMail = new DevExpress.XtraEditors.LabelControl();
            this.LblProvincia = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new DevExpress.XtraEditors.TextEdit();
            this.TxtPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.LblCP_Poblacion = new DevExpress.XtraEditors.LabelControl();
            this.TxtMovil = new DevExpress.XtraEditors.TextEdit();
            this.LblMovil = new DevExpress.XtraEditors.LabelControl();
            this.TxtDireccion = new DevExpress.XtraEditors.TextEdit();
            this.LblDireccion = new DevExpress.XtraEditors.LabelControl();
            this.LblEstado = new DevExpress.XtraEditors.LabelControl();
            this.LblNIF = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new DevExpress.XtraEditors.TextEdit();
            this.LblNombre = new DevExpress.XtraEditors.LabelControl();
            this.LblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.LblNotas = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotasInternas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTipoObjetoPerdido_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTipoObjetoPerdido_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoObjetoPerdido = new DevExpress.XtraEditors.SimpleButton();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabObjetoPerdido = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarObjetoPerdido = new DevExpress.XtraEditors.SimpleButton();
            this.gridObjetosPerdidos = new DevExpress.XtraGrid.GridControl();
            this.gvObjetosPerdidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAnadirObjetoPerdido = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabNotas = new DevExpress.XtraTab.XtraTabPage();
            this.TabDocumento = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.gridDocumento = new DevExpress.XtraGrid.GridControl();
            this.gvDocumento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtNuevoDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.TabEntrega = new DevExpress.XtraTab.XtraTabPage();
            this.TxtNotasImpresion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.CmbIdioma = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.imgObjetosPerdidos = new DevExpress.Utils.ImageCollection(this.components);
            this.imgComboEstado = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListIdiomaComunicacion_Flechitas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtBuscarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtServicio_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtServicio_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotasInternas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoObjetoPerdido_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoObjetoPerdido_Cod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.TabObjetoPerdido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridObjetosPerdidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObjetosPerdidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabNotas.SuspendLayout();
            this.TabDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.TabEntrega.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotasImpresion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIdioma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgObjetosPerdidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion_Flechitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio_Cod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(793, 618);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 33;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(899, 618);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 32;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtCodigoPostal
            // 
            this.TxtCodigoPostal.Location = new System.Drawing.Point(623, 90);
            this.TxtCodigoPostal.Name = "TxtCodigoPostal";
            this.TxtCodigoPostal.Properties.MaxLength = 20;
            this.TxtCodigoPostal.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigoPostal.TabIndex = 25;
            // 
            // CmbEstado
            // 
            this.CmbEstado.Location = new System.Drawing.Point(296, 12);
            this.CmbEstado.Name = "CmbEstado";
            this.CmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEstado.Size = new System.Drawing.Size(129, 20);
            this.CmbEstado.TabIndex = 3;
            this.CmbEstado.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // TxtMail
            // 
            this.TxtMail.Location = new System.Drawing.Point(623, 38);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.MaxLength = 255;
            this.TxtMail.Size = new System.Drawing.Size(381, 20);
            this.TxtMail.TabIndex = 21;
            // 
            // LblMail
            // 
            this.LblMail.Appearance.Options.UseTextOptions = true;
            this.LblMail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblMail.Location = new System.Drawing.Point(495, 41);
            this.LblMail.Name = "LblMail";
            this.LblMail.Size = new System.Drawing.Size(22, 13);
            this.LblMail.TabIndex = 20;
            this.LblMail.Tag = "tMail";
            this.LblMail.Text = "tMail";
            // 
            // LblProvincia
            // 
            this.LblProvincia.Location = new System.Drawing.Point(495, 119);
            this.LblProvincia.Name = "LblProvincia";
            this.LblProvincia.Size = new System.Drawing.Size(47, 13);
            this.LblProvincia.TabIndex = 27;
            this.LblProvincia.Tag = "tProvincia";
            this.LblProvincia.Text = "tProvincia";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Location = new System.Drawing.Point(623, 116);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(381, 20);
            this.TxtProvincia.TabIndex = 28;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Location = new System.Drawing.Point(729, 90);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.MaxLength = 255;
            this.TxtPoblacion.Size = new System.Drawing.Size(275, 20);
            this.TxtPoblacion.TabIndex = 26;
            // 
            // LblCP_Poblacion
            // 
            this.LblCP_Poblacion.Location = new System.Drawing.Point(495, 93);
            this.LblCP_Poblacion.Name = "LblCP_Poblacion";
            this.LblCP_Poblacion.Size = new System.Drawing.Size(68, 13);
            this.LblCP_Poblacion.TabIndex = 24;
            this.LblCP_Poblacion.Tag = "tCP_Poblacion";
            this.LblCP_Poblacion.Text = "tCP_Poblacion";
            // 
            // TxtMovil
            // 
            this.TxtMovil.Location = new System.Drawing.Point(296, 90);
            this.TxtMovil.Name = "TxtMovil";
            this.TxtMovil.Properties.MaxLength = 20;
            this.TxtMovil.Size = new System.Drawing.Size(129, 20);
            this.TxtMovil.TabIndex = 11;
            // 
            // LblMovil
            // 
            this.LblMovil.Appearance.Options.UseTextOptions = true;
            this.LblMovil.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblMovil.Location = new System.Drawing.Point(243, 93);
            this.LblMovil.Name = "LblMovil";
            this.LblMovil.Size = new System.Drawing.Size(28, 13);
            this.LblMovil.TabIndex = 10;
            this.LblMovil.Tag = "tMovil";
            this.LblMovil.Text = "tMovil";
            // 
            // TxtDireccion
            // 
            this.TxtDireccion.Location = new System.Drawing.Point(623, 64);
            this.TxtDireccion.Name = "TxtDireccion";
            this.TxtDireccion.Properties.MaxLength = 255;
            this.TxtDireccion.Size = new System.Drawing.Size(381, 20);
            this.TxtDireccion.TabIndex = 23;
            // 
            // LblDireccion
            // 
            this.LblDireccion.Location = new System.Drawing.Point(495, 67);
            this.LblDireccion.Name = "LblDireccion";
            this.LblDireccion.Size = new System.Drawing.Size(47, 13);
            this.LblDireccion.TabIndex = 22;
            this.LblDireccion.Tag = "tDireccion";
            this.LblDireccion.Text = "tDireccion";
            // 
            // LblEstado
            // 
            this.LblEstado.Location = new System.Drawing.Point(243, 15);
            this.LblEstado.Name = "LblEstado";
            this.LblEstado.Size = new System.Drawing.Size(37, 13);
            this.LblEstado.TabIndex = 2;
            this.LblEstado.Tag = "tEstado";
            this.LblEstado.Text = "tEstado";
            // 
            // LblNIF
            // 
            this.LblNIF.Location = new System.Drawing.Point(15, 93);
            this.LblNIF.Name = "LblNIF";
            this.LblNIF.Size = new System.Drawing.Size(21, 13);
            this.LblNIF.TabIndex = 8;
            this.LblNIF.Tag = "tNIF";
            this.LblNIF.Text = "tNIF";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Location = new System.Drawing.Point(123, 64);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(302, 20);
            this.TxtNombre.TabIndex = 7;
            // 
            // LblNombre
            // 
            this.LblNombre.Location = new System.Drawing.Point(15, 67);
            this.LblNombre.Name = "LblNombre";
            this.LblNombre.Size = new System.Drawing.Size(41, 13);
            this.LblNombre.TabIndex = 6;
            this.LblNombre.Tag = "tNombre";
            this.LblNombre.Text = "tNombre";
            // 
            // LblCodigo
            // 
            this.LblCodigo.Location = new System.Drawing.Point(15, 15);
            this.LblCodigo.Name = "LblCodigo";
            this.LblCodigo.Size = new System.Drawing.Size(37, 13);
            this.LblCodigo.TabIndex = 0;
            this.LblCodigo.Tag = "tCodigo";
            this.LblCodigo.Text = "tCodigo";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(123, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(302, 20);
            this.TxtDescripcion.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Tag = "tDescripcion";
            this.labelControl1.Text = "tDescripcion";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(15, 119);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Tag = "tFecha";
            this.labelControl2.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(123, 116);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 13;
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(17, 32);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(949, 160);
            this.TxtNotas.TabIndex = 1;
            // 
            // LblNotas
            // 
            this.LblNotas.Location = new System.Drawing.Point(17, 13);
            this.LblNotas.Name = "LblNotas";
            this.LblNotas.Size = new System.Drawing.Size(191, 13);
            this.LblNotas.TabIndex = 0;
            this.LblNotas.Tag = "tNotasYComentariosPorParteDelUsuario";
            this.LblNotas.Text = "tNotasYComentariosPorParteDelUsuario";
            // 
            // TxtNotasInternas
            // 
            this.TxtNotasInternas.Location = new System.Drawing.Point(17, 217);
            this.TxtNotasInternas.Name = "TxtNotasInternas";
            this.TxtNotasInternas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotasInternas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotasInternas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotasInternas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotasInternas.Size = new System.Drawing.Size(949, 160);
            this.TxtNotasInternas.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 198);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(73, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Tag = "tNotasInternas";
            this.labelControl3.Text = "tNotasInternas";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(495, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Tag = "tObjetoPerdidoTipo";
            this.labelControl4.Text = "tObjetoPerdidoTipo";
            // 
            // TxtTipoObjetoPerdido_Desc
            // 
            this.TxtTipoObjetoPerdido_Desc.Activar = true;
            this.TxtTipoObjetoPerdido_Desc.EnterMoveNextControl = true;
            this.TxtTipoObjetoPerdido_Desc.Location = new System.Drawing.Point(729, 12);
            this.TxtTipoObjetoPerdido_Desc.Name = "TxtTipoObjetoPerdido_Desc";
            this.TxtTipoObjetoPerdido_Desc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTipoObjetoPerdido_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoObjetoPerdido_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoObjetoPerdido_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoObjetoPerdido_Desc.Properties.MaxLength = 255;
            this.TxtTipoObjetoPerdido_Desc.Size = new System.Drawing.Size(249, 20);
            this.TxtTipoObjetoPerdido_Desc.TabIndex = 18;
            // 
            // TxtTipoObjetoPerdido_Cod
            // 
            this.TxtTipoObjetoPerdido_Cod.Activar = true;
            this.TxtTipoObjetoPerdido_Cod.EnterMoveNextControl = true;
            this.TxtTipoObjetoPerdido_Cod.Location = new System.Drawing.Point(623, 12);
            this.TxtTipoObjetoPerdido_Cod.Name = "TxtTipoObjetoPerdido_Cod";
            this.TxtTipoObjetoPerdido_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTipoObjetoPerdido_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoObjetoPerdido_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoObjetoPerdido_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoObjetoPerdido_Cod.Properties.MaxLength = 9;
            this.TxtTipoObjetoPerdido_Cod.Size = new System.Drawing.Size(100, 20);
            this.TxtTipoObjetoPerdido_Cod.TabIndex = 17;
            this.TxtTipoObjetoPerdido_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtTipoObjetoPerdido_Cod_KeyDown);
            this.TxtTipoObjetoPerdido_Cod.Leave += new System.EventHandler(this.TxtTipoObjetoPerdido_Cod_Leave);
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(123, 90);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Properties.MaxLength = 20;
            this.TxtNIF.Size = new System.Drawing.Size(100, 20);
            this.TxtNIF.TabIndex = 9;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(123, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(76, 20);
            this.TxtCodigo.TabIndex = 1;
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2021, 4, 1, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(296, 116);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHora.Size = new System.Drawing.Size(78, 20);
            this.TxtHora.TabIndex = 15;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(243, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Tag = "tHora";
            this.labelControl5.Text = "tHora";
            // 
            // BtBuscarTipoObjetoPerdido
            // 
            this.BtBuscarTipoObjetoPerdido.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoObjetoPerdido.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoObjetoPerdido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoObjetoPerdido.ImageOptions.Image")));
            this.BtBuscarTipoObjetoPerdido.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.BtBuscarTipoObjetoPerdido.Location = new System.Drawing.Point(984, 12);
            this.BtBuscarTipoObjetoPerdido.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoObjetoPerdido.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoObjetoPerdido.Name = "BtBuscarTipoObjetoPerdido";
            this.BtBuscarTipoObjetoPerdido.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoObjetoPerdido.TabIndex = 19;
            this.BtBuscarTipoObjetoPerdido.Click += new System.EventHandler(this.BtBuscarTipoObjetoPerdido_Click);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // TabObjetoPerdido
            // 
            this.TabObjetoPerdido.Controls.Add(this.BtEliminarObjetoPerdido);
            this.TabObjetoPerdido.Controls.Add(this.gridObjetosPerdidos);
            this.TabObjetoPerdido.Controls.Add(this.BtAnadirObjetoPerdido);
            this.TabObjetoPerdido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabObjetoPerdido.ImageOptions.Image")));
            this.TabObjetoPerdido.Name = "TabObjetoPerdido";
            this.TabObjetoPerdido.Size = new System.Drawing.Size(983, 390);
            this.TabObjetoPerdido.Tag = "tObjetosPerdidos";
            this.TabObjetoPerdido.Text = "tObjetosPerdidos";
            // 
            // BtEliminarObjetoPerdido
            // 
            this.BtEliminarObjetoPerdido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarObjetoPerdido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarObjetoPerdido.ImageOptions.Image")));
            this.BtEliminarObjetoPerdido.Location = new System.Drawing.Point(748, 361);
            this.BtEliminarObjetoPerdido.Name = "BtEliminarObjetoPerdido";
            this.BtEliminarObjetoPerdido.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarObjetoPerdido.TabIndex = 2;
            this.BtEliminarObjetoPerdido.Tag = "tEliminar";
            this.BtEliminarObjetoPerdido.Text = "tEliminar";
            this.BtEliminarObjetoPerdido.Click += new System.EventHandler(this.BtEliminarObjetoPerdido_Click);
            // 
            // gridObjetosPerdidos
            // 
            this.gridObjetosPerdidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridObjetosPerdidos.Location = new System.Drawing.Point(0, 0);
            this.gridObjetosPerdidos.MainView = this.gvObjetosPerdidos;
            this.gridObjetosPerdidos.Name = "gridObjetosPerdidos";
            this.gridObjetosPerdidos.Size = new System.Drawing.Size(983, 355);
            this.gridObjetosPerdidos.TabIndex = 0;
            this.gridObjetosPerdidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvObjetosPerdidos,
            this.gridView4});
            // 
            // gvObjetosPerdidos
            // 
            this.gvObjetosPerdidos.Appearance.EvenRow.Options.UseImage = true;
            this.gvObjetosPerdidos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvObjetosPerdidos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvObjetosPerdidos.GridControl = this.gridObjetosPerdidos;
            this.gvObjetosPerdidos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvObjetosPerdidos.Name = "gvObjetosPerdidos";
            this.gvObjetosPerdidos.OptionsBehavior.Editable = false;
            this.gvObjetosPerdidos.OptionsCustomization.AllowGroup = false;
            this.gvObjetosPerdidos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvObjetosPerdidos.OptionsView.ShowAutoFilterRow = true;
            this.gvObjetosPerdidos.OptionsView.ShowGroupPanel = false;
            this.gvObjetosPerdidos.DoubleClick += new System.EventHandler(this.gvObjetosPerdidos_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridObjetosPerdidos;
            this.gridView4.Name = "gridView4";
            // 
            // BtAnadirObjetoPerdido
            // 
            this.BtAnadirObjetoPerdido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirObjetoPerdido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirObjetoPerdido.ImageOptions.Image")));
            this.BtAnadirObjetoPerdido.Location = new System.Drawing.Point(856, 361);
            this.BtAnadirObjetoPerdido.Name = "BtAnadirObjetoPerdido";
            this.BtAnadirObjetoPerdido.Size = new System.Drawing.Size(121, 23);
            this.BtAnadirObjetoPerdido.TabIndex = 1;
            this.BtAnadirObjetoPerdido.Tag = "tAnadir";
            this.BtAnadirObjetoPerdido.Text = "tAnadir";
            this.BtAnadirObjetoPerdido.Click += new System.EventHandler(this.BtAnadirObjetoPerdido_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(15, 185);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabNotas;
            this.xtraTabControl1.Size = new System.Drawing.Size(989, 421);
            this.xtraTabControl1.TabIndex = 29;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabNotas,
            this.TabObjetoPerdido,
            this.TabDocumento,
            this.TabEntrega});
            // 
            // TabNotas
            // 
            this.TabNotas.Controls.Add(this.TxtNotas);
            this.TabNotas.Controls.Add(this.LblNotas);
            this.TabNotas.Controls.Add(this.labelControl3);
            this.TabNotas.Controls.Add(this.TxtNotasInternas);
            this.TabNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNotas.ImageOptions.Image")));
            this.TabNotas.Name = "TabNotas";
            this.TabNotas.Size = new System.Drawing.Size(983, 390);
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
            this.TabDocumento.Size = new System.Drawing.Size(983, 390);
            this.TabDocumento.Tag = "tDocumentacionAsociada";
            this.TabDocumento.Text = "tDocumentacionAsociada";
            // 
            // BtModificarDocumento
            // 
            this.BtModificarDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumento.ImageOptions.Image")));
            this.BtModificarDocumento.Location = new System.Drawing.Point(763, 357);
            this.BtModificarDocumento.Name = "BtModificarDocumento";
            this.BtModificarDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtModificarDocumento.TabIndex = 6;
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
            this.gridDocumento.Size = new System.Drawing.Size(983, 347);
            this.gridDocumento.TabIndex = 4;
            this.gridDocumento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumento,
            this.gridView5});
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
            // gridView5
            // 
            this.gridView5.GridControl = this.gridDocumento;
            this.gridView5.Name = "gridView5";
            // 
            // BtNuevoDocumento
            // 
            this.BtNuevoDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumento.ImageOptions.Image")));
            this.BtNuevoDocumento.Location = new System.Drawing.Point(871, 357);
            this.BtNuevoDocumento.Name = "BtNuevoDocumento";
            this.BtNuevoDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoDocumento.TabIndex = 5;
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
            this.BtEliminarDocumento.Location = new System.Drawing.Point(655, 357);
            this.BtEliminarDocumento.Name = "BtEliminarDocumento";
            this.BtEliminarDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarDocumento.TabIndex = 7;
            this.BtEliminarDocumento.Tag = "tEliminar";
            this.BtEliminarDocumento.Text = "tEliminar";
            this.BtEliminarDocumento.Click += new System.EventHandler(this.BtEliminarDocumento_Click);
            // 
            // TabEntrega
            // 
            this.TabEntrega.Controls.Add(this.TxtNotasImpresion);
            this.TabEntrega.Controls.Add(this.labelControl6);
            this.TabEntrega.Controls.Add(this.CmbIdioma);
            this.TabEntrega.Controls.Add(this.BtDocumento);
            this.TabEntrega.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabEntrega.ImageOptions.Image")));
            this.TabEntrega.Name = "TabEntrega";
            this.TabEntrega.Size = new System.Drawing.Size(983, 390);
            this.TabEntrega.Tag = "tEntregarObjetos";
            this.TabEntrega.Text = "tEntregarObjetos";
            // 
            // TxtNotasImpresion
            // 
            this.TxtNotasImpresion.Location = new System.Drawing.Point(8, 34);
            this.TxtNotasImpresion.Name = "TxtNotasImpresion";
            this.TxtNotasImpresion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotasImpresion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotasImpresion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotasImpresion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotasImpresion.Size = new System.Drawing.Size(963, 298);
            this.TxtNotasImpresion.TabIndex = 33;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 13);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Tag = "tNotas";
            this.labelControl6.Text = "tNotas";
            // 
            // CmbIdioma
            // 
            this.CmbIdioma.Location = new System.Drawing.Point(673, 354);
            this.CmbIdioma.Name = "CmbIdioma";
            this.CmbIdioma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIdioma.Size = new System.Drawing.Size(129, 20);
            this.CmbIdioma.TabIndex = 30;
            this.CmbIdioma.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtDocumento
            // 
            this.BtDocumento.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtDocumento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDocumento.Appearance.Options.UseBackColor = true;
            this.BtDocumento.Appearance.Options.UseForeColor = true;
            this.BtDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDocumento.ImageOptions.Image")));
            this.BtDocumento.Location = new System.Drawing.Point(820, 352);
            this.BtDocumento.LookAndFeel.SkinName = "VS2010";
            this.BtDocumento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDocumento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDocumento.Name = "BtDocumento";
            this.BtDocumento.Size = new System.Drawing.Size(151, 24);
            this.BtDocumento.TabIndex = 31;
            this.BtDocumento.Tag = "tEntregarObjetos";
            this.BtDocumento.Text = "tEntregarObjetos";
            this.BtDocumento.Click += new System.EventHandler(this.BtDocumento_Click);
            // 
            // imgObjetosPerdidos
            // 
            this.imgObjetosPerdidos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgObjetosPerdidos.ImageStream")));
            this.imgObjetosPerdidos.Images.SetKeyName(0, "folder.png");
            this.imgObjetosPerdidos.Images.SetKeyName(1, "calendario.png");
            this.imgObjetosPerdidos.Images.SetKeyName(2, "task.png");
            // 
            // imgComboEstado
            // 
            this.imgComboEstado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgComboEstado.ImageStream")));
            this.imgComboEstado.Images.SetKeyName(0, "flecha_verde.png");
            // 
            // ImgListIdiomaComunicacion_Flechitas
            // 
            this.ImgListIdiomaComunicacion_Flechitas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion_Flechitas.ImageStream")));
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(1, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(2, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(3, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(4, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(5, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(6, "flechita.JPG");
            // 
            // BtBuscarServicio
            // 
            this.BtBuscarServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarServicio.ImageOptions.Image")));
            this.BtBuscarServicio.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.BtBuscarServicio.Location = new System.Drawing.Point(984, 142);
            this.BtBuscarServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarServicio.Name = "BtBuscarServicio";
            this.BtBuscarServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarServicio.TabIndex = 37;
            this.BtBuscarServicio.Click += new System.EventHandler(this.BtBuscarServicio_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.Location = new System.Drawing.Point(15, 145);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 34;
            this.labelControl8.Tag = "tServicio";
            this.labelControl8.Text = "tServicio";
            // 
            // TxtServicio_Desc
            // 
            this.TxtServicio_Desc.Activar = true;
            this.TxtServicio_Desc.EnterMoveNextControl = true;
            this.TxtServicio_Desc.Location = new System.Drawing.Point(230, 142);
            this.TxtServicio_Desc.Name = "TxtServicio_Desc";
            this.TxtServicio_Desc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtServicio_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtServicio_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtServicio_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtServicio_Desc.Properties.MaxLength = 255;
            this.TxtServicio_Desc.Size = new System.Drawing.Size(748, 20);
            this.TxtServicio_Desc.TabIndex = 36;
            // 
            // TxtServicio_Cod
            // 
            this.TxtServicio_Cod.Activar = true;
            this.TxtServicio_Cod.EnterMoveNextControl = true;
            this.TxtServicio_Cod.Location = new System.Drawing.Point(123, 142);
            this.TxtServicio_Cod.Name = "TxtServicio_Cod";
            this.TxtServicio_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtServicio_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtServicio_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtServicio_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtServicio_Cod.Properties.MaxLength = 9;
            this.TxtServicio_Cod.Size = new System.Drawing.Size(101, 20);
            this.TxtServicio_Cod.TabIndex = 35;
            // 
            // Frm_ObjetoPerdidoReclamacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 650);
            this.Controls.Add(this.BtBuscarServicio);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtServicio_Desc);
            this.Controls.Add(this.TxtServicio_Cod);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtBuscarTipoObjetoPerdido);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodigoPostal);
            this.Controls.Add(this.TxtTipoObjetoPerdido_Desc);
            this.Controls.Add(this.TxtTipoObjetoPerdido_Cod);
            this.Controls.Add(this.CmbEstado);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.LblMail);
            this.Controls.Add(this.LblProvincia);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.LblCP_Poblacion);
            this.Controls.Add(this.TxtMovil);
            this.Controls.Add(this.LblMovil);
            this.Controls.Add(this.TxtDireccion);
            this.Controls.Add(this.LblDireccion);
            this.Controls.Add(this.LblEstado);
            this.Controls.Add(this.LblNIF);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.LblNombre);
            this.Controls.Add(this.LblCodigo);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_ObjetoPerdidoReclamacion";
            this.Tag = "tObjetoPerdidoReclamacion";
            this.Text = "tObjetoPerdidoReclamacion";
            this.Load += new System.EventHandler(this.Frm_ObjetoPerdidoReclamacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMovil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotasInternas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoObjetoPerdido_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoObjetoPerdido_Cod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.TabObjetoPerdido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridObjetosPerdidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObjetosPerdidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabNotas.ResumeLayout(false);
            this.TabNotas.PerformLayout();
            this.TabDocumento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.TabEntrega.ResumeLayout(false);
            this.TabEntrega.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotasImpresion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIdioma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgObjetosPerdidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgComboEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion_Flechitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtServicio_Cod.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.TextEdit TxtCodigoPostal;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTipoObjetoPerdido_Desc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTipoObjetoPerdido_Cod;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEstado;
        private DevExpress.XtraEditors.TextEdit TxtMail;
        private DevExpress.XtraEditors.LabelControl LblMail;
        private DevExpress.XtraEditors.LabelControl LblProvincia;
        private DevExpress.XtraEditors.TextEdit TxtProvincia;
        private DevExpress.XtraEditors.TextEdit TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl LblCP_Poblacion;
        private DevExpress.XtraEditors.TextEdit TxtMovil;
        private DevExpress.XtraEditors.LabelControl LblMovil;
        private DevExpress.XtraEditors.TextEdit TxtDireccion;
        private DevExpress.XtraEditors.LabelControl LblDireccion;
        private DevExpress.XtraEditors.LabelControl LblEstado;
        private DevExpress.XtraEditors.LabelControl LblNIF;
        private DevExpress.XtraEditors.TextEdit TxtNombre;
        private DevExpress.XtraEditors.LabelControl LblNombre;
        private DevExpress.XtraEditors.LabelControl LblCodigo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNIF;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.TextEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl LblNotas;
        private DevExpress.XtraEditors.MemoEdit TxtNotasInternas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoObjetoPerdido;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage TabObjetoPerdido;
        private DevExpress.XtraGrid.GridControl gridObjetosPerdidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvObjetosPerdidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.Utils.ImageCollection imgObjetosPerdidos;
        private DevExpress.XtraEditors.SimpleButton BtEliminarObjetoPerdido;
        private DevExpress.XtraEditors.SimpleButton BtAnadirObjetoPerdido;
        private DevExpress.Utils.ImageCollection imgComboEstado;
        private DevExpress.XtraTab.XtraTabPage TabNotas;
        private DevExpress.XtraTab.XtraTabPage TabDocumento;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumento;
        private DevExpress.XtraGrid.GridControl gridDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumento;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtDocumento;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbIdioma;
        private DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion_Flechitas;
        private DevExpress.XtraTab.XtraTabPage TabEntrega;
        private DevExpress.XtraEditors.MemoEdit TxtNotasImpresion;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtBuscarServicio;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtServicio_Desc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtServicio_Cod;
    }
}
