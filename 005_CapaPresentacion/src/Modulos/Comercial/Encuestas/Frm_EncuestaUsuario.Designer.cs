namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_EncuestaUsuario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EncuestaUsuario));
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ChkMostrarGrupo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIdiomaES = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIdiomaCA = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIdiomaEN = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIdiomaGA = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIdiomaFR = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIdiomaPT = new DevExpress.XtraEditors.CheckEdit();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabGrupos_Preguntas = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarTipo = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarTipo = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoTipo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridPreguntas = new DevExpress.XtraGrid.GridControl();
            this.gvPreguntas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtModificarPregunta = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarPregunta = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoPregunta = new DevExpress.XtraEditors.SimpleButton();
            this.GridEncuestaTipo = new DevExpress.XtraGrid.GridControl();
            this.gvEncuestaTipo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabCaracteristicas = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtModificarCaracteristicasValor = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarCaracteristicasValor = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoCaracteristicasValor = new DevExpress.XtraEditors.SimpleButton();
            this.GridCaracteristicasValor = new DevExpress.XtraGrid.GridControl();
            this.gvCaracteristicasValor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtModificarCaracteristicas = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarCaracteristicas = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoCaracteristicas = new DevExpress.XtraEditors.SimpleButton();
            this.GridCaracteristicas = new DevExpress.XtraGrid.GridControl();
            this.gvCaracteristicas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChkPerfilDiscre = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPerfilRegular = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPerfilRuta = new DevExpress.XtraEditors.CheckEdit();
            this.TabLiteralLOPD = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.TabLopd_ES = new DevExpress.XtraTab.XtraTabPage();
            this.TxtLiteralLOPD_ES = new DevExpress.XtraEditors.MemoEdit();
            this.TabLopd_CA = new DevExpress.XtraTab.XtraTabPage();
            this.TxtLiteralLOPD_CA = new DevExpress.XtraEditors.MemoEdit();
            this.TabLopd_EU = new DevExpress.XtraTab.XtraTabPage();
            this.TxtLiteralLOPD_EU = new DevExpress.XtraEditors.MemoEdit();
            this.TabLopd_GA = new DevExpress.XtraTab.XtraTabPage();
            this.TxtLiteralLOPD_GA = new DevExpress.XtraEditors.MemoEdit();
            this.TabLopd_EN = new DevExpress.XtraTab.XtraTabPage();
            this.TxtLiteralLOPD_EN = new DevExpress.XtraEditors.MemoEdit();
            this.TabLopd_DE = new DevExpress.XtraTab.XtraTabPage();
            this.TxtLiteralLOPD_DE = new DevExpress.XtraEditors.MemoEdit();
            this.TabLopd_FR = new DevExpress.XtraTab.XtraTabPage();
            this.TxtLiteralLOPD_FR = new DevExpress.XtraEditors.MemoEdit();
            this.TabLopd_PT = new DevExpress.XtraTab.XtraTabPage();
            this.TxtLiteralLOPD_PT = new DevExpress.XtraEditors.MemoEdit();
            this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkIdiomaEU = new DevExpress.XtraEditors.CheckEdit();
            this.ChkSolicitarEmail = new DevExpress.XtraEditors.CheckEdit();
            this.ImgRelacionadoCon = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkEncuestaActiva = new DevExpress.XtraEditors.CheckEdit();
            this.ChkIdiomaDE = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaCA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaEN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaGA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaFR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.TabGrupos_Preguntas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridPreguntas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreguntas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestaTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestaTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.TabCaracteristicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicasValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicasValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPerfilDiscre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPerfilRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPerfilRuta.Properties)).BeginInit();
            this.TabLiteralLOPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.TabLopd_ES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_ES.Properties)).BeginInit();
            this.TabLopd_CA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_CA.Properties)).BeginInit();
            this.TabLopd_EU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_EU.Properties)).BeginInit();
            this.TabLopd_GA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_GA.Properties)).BeginInit();
            this.TabLopd_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_EN.Properties)).BeginInit();
            this.TabLopd_DE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_DE.Properties)).BeginInit();
            this.TabLopd_FR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_FR.Properties)).BeginInit();
            this.TabLopd_PT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_PT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaEU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSolicitarEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRelacionadoCon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEncuestaActiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(12, 15);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit7.TabIndex = 0;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(156, 41);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.Mask.EditMask = ".{0,200}";
            this.TxtNombre.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNombre.Properties.MaxLength = 200;
            this.TxtNombre.Size = new System.Drawing.Size(380, 20);
            this.TxtNombre.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(68, 44);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(41, 13);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Tag = "tNombre";
            this.labelControl6.Text = "tNombre";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.Enabled = false;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(156, 15);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "d";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Size = new System.Drawing.Size(95, 20);
            this.TxtCodigo.TabIndex = 2;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(68, 18);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(37, 13);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Tag = "tCodigo";
            this.labelControl16.Text = "tCodigo";
            // 
            // ChkMostrarGrupo
            // 
            this.ChkMostrarGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkMostrarGrupo.Location = new System.Drawing.Point(8, 317);
            this.ChkMostrarGrupo.Name = "ChkMostrarGrupo";
            this.ChkMostrarGrupo.Properties.Caption = "tMostrarGrupo";
            this.ChkMostrarGrupo.Size = new System.Drawing.Size(146, 19);
            this.ChkMostrarGrupo.TabIndex = 5;
            this.ChkMostrarGrupo.Tag = "tMostrarGrupo";
            // 
            // ChkIdiomaES
            // 
            this.ChkIdiomaES.Location = new System.Drawing.Point(609, 12);
            this.ChkIdiomaES.Name = "ChkIdiomaES";
            this.ChkIdiomaES.Properties.Caption = "tIdiomaES";
            this.ChkIdiomaES.Size = new System.Drawing.Size(101, 19);
            this.ChkIdiomaES.TabIndex = 6;
            this.ChkIdiomaES.Tag = "tIdiomaES";
            // 
            // ChkIdiomaCA
            // 
            this.ChkIdiomaCA.Location = new System.Drawing.Point(752, 12);
            this.ChkIdiomaCA.Name = "ChkIdiomaCA";
            this.ChkIdiomaCA.Properties.Caption = "tIdiomaCA";
            this.ChkIdiomaCA.Size = new System.Drawing.Size(101, 19);
            this.ChkIdiomaCA.TabIndex = 8;
            this.ChkIdiomaCA.Tag = "tIdiomaCA";
            // 
            // ChkIdiomaEN
            // 
            this.ChkIdiomaEN.Location = new System.Drawing.Point(609, 41);
            this.ChkIdiomaEN.Name = "ChkIdiomaEN";
            this.ChkIdiomaEN.Properties.Caption = "tIdiomaEN";
            this.ChkIdiomaEN.Size = new System.Drawing.Size(101, 19);
            this.ChkIdiomaEN.TabIndex = 14;
            this.ChkIdiomaEN.Tag = "tIdiomaEN";
            // 
            // ChkIdiomaGA
            // 
            this.ChkIdiomaGA.Location = new System.Drawing.Point(1038, 12);
            this.ChkIdiomaGA.Name = "ChkIdiomaGA";
            this.ChkIdiomaGA.Properties.Caption = "tIdiomaGA";
            this.ChkIdiomaGA.Size = new System.Drawing.Size(101, 19);
            this.ChkIdiomaGA.TabIndex = 12;
            this.ChkIdiomaGA.Tag = "tIdiomaGA";
            // 
            // ChkIdiomaFR
            // 
            this.ChkIdiomaFR.Location = new System.Drawing.Point(895, 41);
            this.ChkIdiomaFR.Name = "ChkIdiomaFR";
            this.ChkIdiomaFR.Properties.Caption = "tIdiomaFR";
            this.ChkIdiomaFR.Size = new System.Drawing.Size(101, 19);
            this.ChkIdiomaFR.TabIndex = 18;
            this.ChkIdiomaFR.Tag = "tIdiomaFR";
            // 
            // ChkIdiomaPT
            // 
            this.ChkIdiomaPT.Location = new System.Drawing.Point(1038, 41);
            this.ChkIdiomaPT.Name = "ChkIdiomaPT";
            this.ChkIdiomaPT.Properties.Caption = "tIdiomaPT";
            this.ChkIdiomaPT.Size = new System.Drawing.Size(101, 19);
            this.ChkIdiomaPT.TabIndex = 20;
            this.ChkIdiomaPT.Tag = "tIdiomaPT";
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(12, 85);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.TabGrupos_Preguntas;
            this.tabControl1.Size = new System.Drawing.Size(1128, 378);
            this.tabControl1.TabIndex = 21;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabGrupos_Preguntas,
            this.TabCaracteristicas,
            this.TabLiteralLOPD});
            // 
            // TabGrupos_Preguntas
            // 
            this.TabGrupos_Preguntas.Controls.Add(this.BtModificarTipo);
            this.TabGrupos_Preguntas.Controls.Add(this.BtEliminarTipo);
            this.TabGrupos_Preguntas.Controls.Add(this.BtNuevoTipo);
            this.TabGrupos_Preguntas.Controls.Add(this.labelControl3);
            this.TabGrupos_Preguntas.Controls.Add(this.labelControl2);
            this.TabGrupos_Preguntas.Controls.Add(this.GridPreguntas);
            this.TabGrupos_Preguntas.Controls.Add(this.BtModificarPregunta);
            this.TabGrupos_Preguntas.Controls.Add(this.BtEliminarPregunta);
            this.TabGrupos_Preguntas.Controls.Add(this.BtNuevoPregunta);
            this.TabGrupos_Preguntas.Controls.Add(this.GridEncuestaTipo);
            this.TabGrupos_Preguntas.Controls.Add(this.ChkMostrarGrupo);
            this.TabGrupos_Preguntas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabGrupos_Preguntas.ImageOptions.Image")));
            this.TabGrupos_Preguntas.Name = "TabGrupos_Preguntas";
            this.TabGrupos_Preguntas.Size = new System.Drawing.Size(1122, 347);
            this.TabGrupos_Preguntas.Tag = "tGruposYPreguntas";
            this.TabGrupos_Preguntas.Text = "tGruposYPreguntas";
            // 
            // BtModificarTipo
            // 
            this.BtModificarTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarTipo.ImageOptions.Image")));
            this.BtModificarTipo.Location = new System.Drawing.Point(315, 315);
            this.BtModificarTipo.Name = "BtModificarTipo";
            this.BtModificarTipo.Size = new System.Drawing.Size(96, 23);
            this.BtModificarTipo.TabIndex = 3;
            this.BtModificarTipo.Tag = "tModificar";
            this.BtModificarTipo.Text = "tModificar";
            this.BtModificarTipo.Click += new System.EventHandler(this.BtModificarTipo_Click);
            // 
            // BtEliminarTipo
            // 
            this.BtEliminarTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarTipo.ImageOptions.Image")));
            this.BtEliminarTipo.Location = new System.Drawing.Point(213, 315);
            this.BtEliminarTipo.Name = "BtEliminarTipo";
            this.BtEliminarTipo.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarTipo.TabIndex = 4;
            this.BtEliminarTipo.Tag = "tEliminar";
            this.BtEliminarTipo.Text = "tEliminar";
            this.BtEliminarTipo.Click += new System.EventHandler(this.BtEliminarTipo_Click);
            // 
            // BtNuevoTipo
            // 
            this.BtNuevoTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoTipo.ImageOptions.Image")));
            this.BtNuevoTipo.Location = new System.Drawing.Point(417, 315);
            this.BtNuevoTipo.Name = "BtNuevoTipo";
            this.BtNuevoTipo.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoTipo.TabIndex = 2;
            this.BtNuevoTipo.Tag = "tNuevo";
            this.BtNuevoTipo.Text = "tNuevo";
            this.BtNuevoTipo.Click += new System.EventHandler(this.BtNuevoTipo_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(599, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 16);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Tag = "tPreguntas";
            this.labelControl3.Text = "tPreguntas";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 16);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Tag = "tGrupoPreguntas";
            this.labelControl2.Text = "tGrupoPreguntas";
            // 
            // GridPreguntas
            // 
            this.GridPreguntas.Location = new System.Drawing.Point(599, 38);
            this.GridPreguntas.MainView = this.gvPreguntas;
            this.GridPreguntas.Name = "GridPreguntas";
            this.GridPreguntas.Size = new System.Drawing.Size(515, 270);
            this.GridPreguntas.TabIndex = 7;
            this.GridPreguntas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPreguntas,
            this.gridView2});
            // 
            // gvPreguntas
            // 
            this.gvPreguntas.Appearance.EvenRow.Options.UseImage = true;
            this.gvPreguntas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvPreguntas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPreguntas.GridControl = this.GridPreguntas;
            this.gvPreguntas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPreguntas.Name = "gvPreguntas";
            this.gvPreguntas.OptionsBehavior.Editable = false;
            this.gvPreguntas.OptionsCustomization.AllowGroup = false;
            this.gvPreguntas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPreguntas.OptionsView.ShowAutoFilterRow = true;
            this.gvPreguntas.OptionsView.ShowGroupPanel = false;
            this.gvPreguntas.DoubleClick += new System.EventHandler(this.gvPreguntas_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GridPreguntas;
            this.gridView2.Name = "gridView2";
            // 
            // BtModificarPregunta
            // 
            this.BtModificarPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarPregunta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarPregunta.ImageOptions.Image")));
            this.BtModificarPregunta.Location = new System.Drawing.Point(906, 315);
            this.BtModificarPregunta.Name = "BtModificarPregunta";
            this.BtModificarPregunta.Size = new System.Drawing.Size(96, 23);
            this.BtModificarPregunta.TabIndex = 9;
            this.BtModificarPregunta.Tag = "tModificar";
            this.BtModificarPregunta.Text = "tModificar";
            this.BtModificarPregunta.Click += new System.EventHandler(this.BtModificarPregunta_Click);
            // 
            // BtEliminarPregunta
            // 
            this.BtEliminarPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarPregunta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarPregunta.ImageOptions.Image")));
            this.BtEliminarPregunta.Location = new System.Drawing.Point(804, 315);
            this.BtEliminarPregunta.Name = "BtEliminarPregunta";
            this.BtEliminarPregunta.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarPregunta.TabIndex = 10;
            this.BtEliminarPregunta.Tag = "tEliminar";
            this.BtEliminarPregunta.Text = "tEliminar";
            this.BtEliminarPregunta.Click += new System.EventHandler(this.BtEliminarPregunta_Click);
            // 
            // BtNuevoPregunta
            // 
            this.BtNuevoPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoPregunta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoPregunta.ImageOptions.Image")));
            this.BtNuevoPregunta.Location = new System.Drawing.Point(1008, 315);
            this.BtNuevoPregunta.Name = "BtNuevoPregunta";
            this.BtNuevoPregunta.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoPregunta.TabIndex = 8;
            this.BtNuevoPregunta.Tag = "tNuevo";
            this.BtNuevoPregunta.Text = "tNuevo";
            this.BtNuevoPregunta.Click += new System.EventHandler(this.BtNuevoPregunta_Click);
            // 
            // GridEncuestaTipo
            // 
            this.GridEncuestaTipo.Location = new System.Drawing.Point(8, 38);
            this.GridEncuestaTipo.MainView = this.gvEncuestaTipo;
            this.GridEncuestaTipo.Name = "GridEncuestaTipo";
            this.GridEncuestaTipo.Size = new System.Drawing.Size(515, 270);
            this.GridEncuestaTipo.TabIndex = 1;
            this.GridEncuestaTipo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEncuestaTipo,
            this.gridView4});
            this.GridEncuestaTipo.DoubleClick += new System.EventHandler(this.GridEncuestaTipo_DoubleClick);
            // 
            // gvEncuestaTipo
            // 
            this.gvEncuestaTipo.Appearance.EvenRow.Options.UseImage = true;
            this.gvEncuestaTipo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEncuestaTipo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEncuestaTipo.GridControl = this.GridEncuestaTipo;
            this.gvEncuestaTipo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEncuestaTipo.Name = "gvEncuestaTipo";
            this.gvEncuestaTipo.OptionsBehavior.Editable = false;
            this.gvEncuestaTipo.OptionsCustomization.AllowGroup = false;
            this.gvEncuestaTipo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEncuestaTipo.OptionsView.ShowAutoFilterRow = true;
            this.gvEncuestaTipo.OptionsView.ShowGroupPanel = false;
            this.gvEncuestaTipo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvEncuestaTipo_FocusedRowChanged);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridEncuestaTipo;
            this.gridView4.Name = "gridView4";
            // 
            // TabCaracteristicas
            // 
            this.TabCaracteristicas.Controls.Add(this.labelControl4);
            this.TabCaracteristicas.Controls.Add(this.BtModificarCaracteristicasValor);
            this.TabCaracteristicas.Controls.Add(this.BtEliminarCaracteristicasValor);
            this.TabCaracteristicas.Controls.Add(this.BtNuevoCaracteristicasValor);
            this.TabCaracteristicas.Controls.Add(this.GridCaracteristicasValor);
            this.TabCaracteristicas.Controls.Add(this.labelControl1);
            this.TabCaracteristicas.Controls.Add(this.BtModificarCaracteristicas);
            this.TabCaracteristicas.Controls.Add(this.BtEliminarCaracteristicas);
            this.TabCaracteristicas.Controls.Add(this.BtNuevoCaracteristicas);
            this.TabCaracteristicas.Controls.Add(this.GridCaracteristicas);
            this.TabCaracteristicas.Controls.Add(this.ChkPerfilDiscre);
            this.TabCaracteristicas.Controls.Add(this.ChkPerfilRegular);
            this.TabCaracteristicas.Controls.Add(this.ChkPerfilRuta);
            this.TabCaracteristicas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCaracteristicas.ImageOptions.Image")));
            this.TabCaracteristicas.Name = "TabCaracteristicas";
            this.TabCaracteristicas.Size = new System.Drawing.Size(1122, 347);
            this.TabCaracteristicas.Tag = "tCaracteristicas";
            this.TabCaracteristicas.Text = "tCaracteristicas";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(596, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 16);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Tag = "tValor";
            this.labelControl4.Text = "tValor";
            // 
            // BtModificarCaracteristicasValor
            // 
            this.BtModificarCaracteristicasValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarCaracteristicasValor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarCaracteristicasValor.ImageOptions.Image")));
            this.BtModificarCaracteristicasValor.Location = new System.Drawing.Point(903, 313);
            this.BtModificarCaracteristicasValor.Name = "BtModificarCaracteristicasValor";
            this.BtModificarCaracteristicasValor.Size = new System.Drawing.Size(96, 23);
            this.BtModificarCaracteristicasValor.TabIndex = 11;
            this.BtModificarCaracteristicasValor.Tag = "tModificar";
            this.BtModificarCaracteristicasValor.Text = "tModificar";
            this.BtModificarCaracteristicasValor.Click += new System.EventHandler(this.BtModificarCaracteristicasValor_Click);
            // 
            // BtEliminarCaracteristicasValor
            // 
            this.BtEliminarCaracteristicasValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarCaracteristicasValor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarCaracteristicasValor.ImageOptions.Image")));
            this.BtEliminarCaracteristicasValor.Location = new System.Drawing.Point(801, 313);
            this.BtEliminarCaracteristicasValor.Name = "BtEliminarCaracteristicasValor";
            this.BtEliminarCaracteristicasValor.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarCaracteristicasValor.TabIndex = 12;
            this.BtEliminarCaracteristicasValor.Tag = "tEliminar";
            this.BtEliminarCaracteristicasValor.Text = "tEliminar";
            this.BtEliminarCaracteristicasValor.Click += new System.EventHandler(this.BtEliminarCaracteristicasValor_Click);
            // 
            // BtNuevoCaracteristicasValor
            // 
            this.BtNuevoCaracteristicasValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoCaracteristicasValor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoCaracteristicasValor.ImageOptions.Image")));
            this.BtNuevoCaracteristicasValor.Location = new System.Drawing.Point(1005, 313);
            this.BtNuevoCaracteristicasValor.Name = "BtNuevoCaracteristicasValor";
            this.BtNuevoCaracteristicasValor.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoCaracteristicasValor.TabIndex = 10;
            this.BtNuevoCaracteristicasValor.Tag = "tNuevo";
            this.BtNuevoCaracteristicasValor.Text = "tNuevo";
            this.BtNuevoCaracteristicasValor.Click += new System.EventHandler(this.BtNuevoCaracteristicasValor_Click);
            // 
            // GridCaracteristicasValor
            // 
            this.GridCaracteristicasValor.Location = new System.Drawing.Point(596, 63);
            this.GridCaracteristicasValor.MainView = this.gvCaracteristicasValor;
            this.GridCaracteristicasValor.Name = "GridCaracteristicasValor";
            this.GridCaracteristicasValor.Size = new System.Drawing.Size(515, 244);
            this.GridCaracteristicasValor.TabIndex = 9;
            this.GridCaracteristicasValor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCaracteristicasValor,
            this.gridView5});
            this.GridCaracteristicasValor.DoubleClick += new System.EventHandler(this.GridCaracteristicasValor_DoubleClick);
            // 
            // gvCaracteristicasValor
            // 
            this.gvCaracteristicasValor.Appearance.EvenRow.Options.UseImage = true;
            this.gvCaracteristicasValor.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCaracteristicasValor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCaracteristicasValor.GridControl = this.GridCaracteristicasValor;
            this.gvCaracteristicasValor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCaracteristicasValor.Name = "gvCaracteristicasValor";
            this.gvCaracteristicasValor.OptionsBehavior.Editable = false;
            this.gvCaracteristicasValor.OptionsCustomization.AllowGroup = false;
            this.gvCaracteristicasValor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCaracteristicasValor.OptionsView.ShowAutoFilterRow = true;
            this.gvCaracteristicasValor.OptionsView.ShowGroupPanel = false;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.GridCaracteristicasValor;
            this.gridView5.Name = "gridView5";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Tag = "tCaracteristicas";
            this.labelControl1.Text = "tCaracteristicas";
            // 
            // BtModificarCaracteristicas
            // 
            this.BtModificarCaracteristicas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarCaracteristicas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarCaracteristicas.ImageOptions.Image")));
            this.BtModificarCaracteristicas.Location = new System.Drawing.Point(315, 313);
            this.BtModificarCaracteristicas.Name = "BtModificarCaracteristicas";
            this.BtModificarCaracteristicas.Size = new System.Drawing.Size(96, 23);
            this.BtModificarCaracteristicas.TabIndex = 6;
            this.BtModificarCaracteristicas.Tag = "tModificar";
            this.BtModificarCaracteristicas.Text = "tModificar";
            this.BtModificarCaracteristicas.Click += new System.EventHandler(this.BtModificarCaracteristicas_Click);
            // 
            // BtEliminarCaracteristicas
            // 
            this.BtEliminarCaracteristicas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarCaracteristicas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarCaracteristicas.ImageOptions.Image")));
            this.BtEliminarCaracteristicas.Location = new System.Drawing.Point(213, 313);
            this.BtEliminarCaracteristicas.Name = "BtEliminarCaracteristicas";
            this.BtEliminarCaracteristicas.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarCaracteristicas.TabIndex = 7;
            this.BtEliminarCaracteristicas.Tag = "tEliminar";
            this.BtEliminarCaracteristicas.Text = "tEliminar";
            this.BtEliminarCaracteristicas.Click += new System.EventHandler(this.BtEliminarCaracteristicas_Click);
            // 
            // BtNuevoCaracteristicas
            // 
            this.BtNuevoCaracteristicas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoCaracteristicas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoCaracteristicas.ImageOptions.Image")));
            this.BtNuevoCaracteristicas.Location = new System.Drawing.Point(417, 313);
            this.BtNuevoCaracteristicas.Name = "BtNuevoCaracteristicas";
            this.BtNuevoCaracteristicas.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoCaracteristicas.TabIndex = 5;
            this.BtNuevoCaracteristicas.Tag = "tNuevo";
            this.BtNuevoCaracteristicas.Text = "tNuevo";
            this.BtNuevoCaracteristicas.Click += new System.EventHandler(this.BtNuevoCaracteristicas_Click);
            // 
            // GridCaracteristicas
            // 
            this.GridCaracteristicas.Location = new System.Drawing.Point(8, 63);
            this.GridCaracteristicas.MainView = this.gvCaracteristicas;
            this.GridCaracteristicas.Name = "GridCaracteristicas";
            this.GridCaracteristicas.Size = new System.Drawing.Size(515, 244);
            this.GridCaracteristicas.TabIndex = 4;
            this.GridCaracteristicas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCaracteristicas,
            this.gridView3});
            this.GridCaracteristicas.DoubleClick += new System.EventHandler(this.GridCaracteristicas_DoubleClick);
            // 
            // gvCaracteristicas
            // 
            this.gvCaracteristicas.Appearance.EvenRow.Options.UseImage = true;
            this.gvCaracteristicas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCaracteristicas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCaracteristicas.GridControl = this.GridCaracteristicas;
            this.gvCaracteristicas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCaracteristicas.Name = "gvCaracteristicas";
            this.gvCaracteristicas.OptionsBehavior.Editable = false;
            this.gvCaracteristicas.OptionsCustomization.AllowGroup = false;
            this.gvCaracteristicas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCaracteristicas.OptionsView.ShowAutoFilterRow = true;
            this.gvCaracteristicas.OptionsView.ShowGroupPanel = false;
            this.gvCaracteristicas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCaracteristicas_FocusedRowChanged);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.GridCaracteristicas;
            this.gridView3.Name = "gridView3";
            // 
            // ChkPerfilDiscre
            // 
            this.ChkPerfilDiscre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkPerfilDiscre.Location = new System.Drawing.Point(244, 10);
            this.ChkPerfilDiscre.Name = "ChkPerfilDiscre";
            this.ChkPerfilDiscre.Properties.Caption = "tPerfilDiscre";
            this.ChkPerfilDiscre.Size = new System.Drawing.Size(136, 19);
            this.ChkPerfilDiscre.TabIndex = 2;
            this.ChkPerfilDiscre.Tag = "tPerfilDiscre";
            // 
            // ChkPerfilRegular
            // 
            this.ChkPerfilRegular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkPerfilRegular.Location = new System.Drawing.Point(126, 10);
            this.ChkPerfilRegular.Name = "ChkPerfilRegular";
            this.ChkPerfilRegular.Properties.Caption = "tPerfilRegular";
            this.ChkPerfilRegular.Size = new System.Drawing.Size(112, 19);
            this.ChkPerfilRegular.TabIndex = 1;
            this.ChkPerfilRegular.Tag = "tPerfilRegular";
            // 
            // ChkPerfilRuta
            // 
            this.ChkPerfilRuta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkPerfilRuta.Location = new System.Drawing.Point(8, 10);
            this.ChkPerfilRuta.Name = "ChkPerfilRuta";
            this.ChkPerfilRuta.Properties.Caption = "tPerfilRuta";
            this.ChkPerfilRuta.Size = new System.Drawing.Size(112, 19);
            this.ChkPerfilRuta.TabIndex = 0;
            this.ChkPerfilRuta.Tag = "tPerfilRuta";
            // 
            // TabLiteralLOPD
            // 
            this.TabLiteralLOPD.Controls.Add(this.xtraTabControl2);
            this.TabLiteralLOPD.Controls.Add(this.pictureEdit16);
            this.TabLiteralLOPD.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabLiteralLOPD.ImageOptions.Image")));
            this.TabLiteralLOPD.Name = "TabLiteralLOPD";
            this.TabLiteralLOPD.Size = new System.Drawing.Size(1122, 347);
            this.TabLiteralLOPD.Tag = "tLiteralLOPD";
            this.TabLiteralLOPD.Text = "tLiteralLOPD";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl2.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl2.Location = new System.Drawing.Point(77, 16);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.TabLopd_ES;
            this.xtraTabControl2.Size = new System.Drawing.Size(1024, 318);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabLopd_ES,
            this.TabLopd_CA,
            this.TabLopd_EU,
            this.TabLopd_GA,
            this.TabLopd_EN,
            this.TabLopd_DE,
            this.TabLopd_FR,
            this.TabLopd_PT});
            // 
            // TabLopd_ES
            // 
            this.TabLopd_ES.Controls.Add(this.TxtLiteralLOPD_ES);
            this.TabLopd_ES.Name = "TabLopd_ES";
            this.TabLopd_ES.Size = new System.Drawing.Size(954, 312);
            this.TabLopd_ES.Tag = "tIdiomaES";
            this.TabLopd_ES.Text = "tIdiomaES";
            // 
            // TxtLiteralLOPD_ES
            // 
            this.TxtLiteralLOPD_ES.Location = new System.Drawing.Point(15, 16);
            this.TxtLiteralLOPD_ES.Name = "TxtLiteralLOPD_ES";
            this.TxtLiteralLOPD_ES.Size = new System.Drawing.Size(925, 281);
            this.TxtLiteralLOPD_ES.TabIndex = 0;
            // 
            // TabLopd_CA
            // 
            this.TabLopd_CA.Controls.Add(this.TxtLiteralLOPD_CA);
            this.TabLopd_CA.Name = "TabLopd_CA";
            this.TabLopd_CA.Size = new System.Drawing.Size(954, 312);
            this.TabLopd_CA.Tag = "tIdiomaCA";
            this.TabLopd_CA.Text = "tIdiomaCA";
            // 
            // TxtLiteralLOPD_CA
            // 
            this.TxtLiteralLOPD_CA.Location = new System.Drawing.Point(15, 16);
            this.TxtLiteralLOPD_CA.Name = "TxtLiteralLOPD_CA";
            this.TxtLiteralLOPD_CA.Size = new System.Drawing.Size(925, 281);
            this.TxtLiteralLOPD_CA.TabIndex = 21;
            // 
            // TabLopd_EU
            // 
            this.TabLopd_EU.Controls.Add(this.TxtLiteralLOPD_EU);
            this.TabLopd_EU.Name = "TabLopd_EU";
            this.TabLopd_EU.Size = new System.Drawing.Size(954, 312);
            this.TabLopd_EU.Tag = "tIdiomaEU";
            this.TabLopd_EU.Text = "tIdiomaEU";
            // 
            // TxtLiteralLOPD_EU
            // 
            this.TxtLiteralLOPD_EU.Location = new System.Drawing.Point(15, 16);
            this.TxtLiteralLOPD_EU.Name = "TxtLiteralLOPD_EU";
            this.TxtLiteralLOPD_EU.Size = new System.Drawing.Size(925, 281);
            this.TxtLiteralLOPD_EU.TabIndex = 21;
            // 
            // TabLopd_GA
            // 
            this.TabLopd_GA.Controls.Add(this.TxtLiteralLOPD_GA);
            this.TabLopd_GA.Name = "TabLopd_GA";
            this.TabLopd_GA.Size = new System.Drawing.Size(954, 312);
            this.TabLopd_GA.Tag = "tIdiomaGA";
            this.TabLopd_GA.Text = "tIdiomaGA";
            // 
            // TxtLiteralLOPD_GA
            // 
            this.TxtLiteralLOPD_GA.Location = new System.Drawing.Point(15, 16);
            this.TxtLiteralLOPD_GA.Name = "TxtLiteralLOPD_GA";
            this.TxtLiteralLOPD_GA.Size = new System.Drawing.Size(925, 281);
            this.TxtLiteralLOPD_GA.TabIndex = 21;
            // 
            // TabLopd_EN
            // 
            this.TabLopd_EN.Controls.Add(this.TxtLiteralLOPD_EN);
            this.TabLopd_EN.Name = "TabLopd_EN";
            this.TabLopd_EN.Size = new System.Drawing.Size(954, 312);
            this.TabLopd_EN.Tag = "tIdiomaEN";
            this.TabLopd_EN.Text = "tIdiomaEN";
            // 
            // TxtLiteralLOPD_EN
            // 
            this.TxtLiteralLOPD_EN.Location = new System.Drawing.Point(15, 16);
            this.TxtLiteralLOPD_EN.Name = "TxtLiteralLOPD_EN";
            this.TxtLiteralLOPD_EN.Size = new System.Drawing.Size(925, 281);
            this.TxtLiteralLOPD_EN.TabIndex = 21;
            // 
            // TabLopd_DE
            // 
            this.TabLopd_DE.Controls.Add(this.TxtLiteralLOPD_DE);
            this.TabLopd_DE.Name = "TabLopd_DE";
            this.TabLopd_DE.Size = new System.Drawing.Size(954, 312);
            this.TabLopd_DE.Tag = "tIdiomaDE";
            this.TabLopd_DE.Text = "tIdiomaDE";
            // 
            // TxtLiteralLOPD_DE
            // 
            this.TxtLiteralLOPD_DE.Location = new System.Drawing.Point(15, 16);
            this.TxtLiteralLOPD_DE.Name = "TxtLiteralLOPD_DE";
            this.TxtLiteralLOPD_DE.Size = new System.Drawing.Size(925, 281);
            this.TxtLiteralLOPD_DE.TabIndex = 22;
            // 
            // TabLopd_FR
            // 
            this.TabLopd_FR.Controls.Add(this.TxtLiteralLOPD_FR);
            this.TabLopd_FR.Name = "TabLopd_FR";
            this.TabLopd_FR.Size = new System.Drawing.Size(954, 312);
            this.TabLopd_FR.Tag = "tIdiomaFR";
            this.TabLopd_FR.Text = "tIdiomaFR";
            // 
            // TxtLiteralLOPD_FR
            // 
            this.TxtLiteralLOPD_FR.Location = new System.Drawing.Point(15, 16);
            this.TxtLiteralLOPD_FR.Name = "TxtLiteralLOPD_FR";
            this.TxtLiteralLOPD_FR.Size = new System.Drawing.Size(925, 281);
            this.TxtLiteralLOPD_FR.TabIndex = 21;
            // 
            // TabLopd_PT
            // 
            this.TabLopd_PT.Controls.Add(this.TxtLiteralLOPD_PT);
            this.TabLopd_PT.Name = "TabLopd_PT";
            this.TabLopd_PT.Size = new System.Drawing.Size(954, 312);
            this.TabLopd_PT.Tag = "tIdiomaPT";
            this.TabLopd_PT.Text = "tIdiomaPT";
            // 
            // TxtLiteralLOPD_PT
            // 
            this.TxtLiteralLOPD_PT.Location = new System.Drawing.Point(15, 16);
            this.TxtLiteralLOPD_PT.Name = "TxtLiteralLOPD_PT";
            this.TxtLiteralLOPD_PT.Size = new System.Drawing.Size(925, 281);
            this.TxtLiteralLOPD_PT.TabIndex = 21;
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = resources.GetObject("pictureEdit16.EditValue");
            this.pictureEdit16.Location = new System.Drawing.Point(17, 16);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit16.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit16.TabIndex = 0;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(930, 483);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 26;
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
            this.BtAceptar.Location = new System.Drawing.Point(1036, 483);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 25;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ChkIdiomaEU
            // 
            this.ChkIdiomaEU.Location = new System.Drawing.Point(895, 12);
            this.ChkIdiomaEU.Name = "ChkIdiomaEU";
            this.ChkIdiomaEU.Properties.Caption = "tIdiomaEU";
            this.ChkIdiomaEU.Size = new System.Drawing.Size(101, 19);
            this.ChkIdiomaEU.TabIndex = 10;
            this.ChkIdiomaEU.Tag = "tIdiomaEU";
            // 
            // ChkSolicitarEmail
            // 
            this.ChkSolicitarEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkSolicitarEmail.Location = new System.Drawing.Point(179, 489);
            this.ChkSolicitarEmail.Name = "ChkSolicitarEmail";
            this.ChkSolicitarEmail.Properties.Caption = "tSolicitarEmail";
            this.ChkSolicitarEmail.Size = new System.Drawing.Size(272, 19);
            this.ChkSolicitarEmail.TabIndex = 24;
            this.ChkSolicitarEmail.Tag = "tSolicitarEmail";
            // 
            // ImgRelacionadoCon
            // 
            this.ImgRelacionadoCon.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgRelacionadoCon.ImageStream")));
            this.ImgRelacionadoCon.Images.SetKeyName(0, "icons8_public_transportation_16px.png");
            this.ImgRelacionadoCon.Images.SetKeyName(1, "icons8_collaborator_male_16px.png");
            // 
            // ChkEncuestaActiva
            // 
            this.ChkEncuestaActiva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkEncuestaActiva.Location = new System.Drawing.Point(35, 488);
            this.ChkEncuestaActiva.Name = "ChkEncuestaActiva";
            this.ChkEncuestaActiva.Properties.Caption = "tEncuestaActiva";
            this.ChkEncuestaActiva.Size = new System.Drawing.Size(138, 19);
            this.ChkEncuestaActiva.TabIndex = 22;
            this.ChkEncuestaActiva.Tag = "tEncuestaActiva";
            // 
            // ChkIdiomaDE
            // 
            this.ChkIdiomaDE.Location = new System.Drawing.Point(752, 41);
            this.ChkIdiomaDE.Name = "ChkIdiomaDE";
            this.ChkIdiomaDE.Properties.Caption = "tIdiomaDE";
            this.ChkIdiomaDE.Size = new System.Drawing.Size(101, 19);
            this.ChkIdiomaDE.TabIndex = 16;
            this.ChkIdiomaDE.Tag = "tIdiomaDE";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(573, 6);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit1.TabIndex = 5;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(573, 35);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit2.TabIndex = 13;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(716, 6);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit3.TabIndex = 7;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(716, 35);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit4.TabIndex = 15;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(859, 6);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit5.TabIndex = 9;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(859, 35);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit6.TabIndex = 17;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new System.Drawing.Point(1002, 6);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit8.TabIndex = 11;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = resources.GetObject("pictureEdit9.EditValue");
            this.pictureEdit9.Location = new System.Drawing.Point(1002, 35);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit9.TabIndex = 19;
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            this.pictureEdit10.Location = new System.Drawing.Point(14, 488);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit10.TabIndex = 27;
            // 
            // Frm_EncuestaUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 519);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.ChkIdiomaDE);
            this.Controls.Add(this.ChkEncuestaActiva);
            this.Controls.Add(this.ChkSolicitarEmail);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ChkIdiomaPT);
            this.Controls.Add(this.ChkIdiomaFR);
            this.Controls.Add(this.ChkIdiomaGA);
            this.Controls.Add(this.ChkIdiomaEU);
            this.Controls.Add(this.ChkIdiomaEN);
            this.Controls.Add(this.ChkIdiomaCA);
            this.Controls.Add(this.ChkIdiomaES);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl16);
            this.Name = "Frm_EncuestaUsuario";
            this.Tag = "tEncuestaUsuario";
            this.Text = "tEncuestaUsuario";
            this.Load += new System.EventHandler(this.Frm_EncuestaUsuario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaCA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaEN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaGA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaFR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.TabGrupos_Preguntas.ResumeLayout(false);
            this.TabGrupos_Preguntas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridPreguntas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreguntas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestaTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestaTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.TabCaracteristicas.ResumeLayout(false);
            this.TabCaracteristicas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicasValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicasValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPerfilDiscre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPerfilRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPerfilRuta.Properties)).EndInit();
            this.TabLiteralLOPD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.TabLopd_ES.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_ES.Properties)).EndInit();
            this.TabLopd_CA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_CA.Properties)).EndInit();
            this.TabLopd_EU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_EU.Properties)).EndInit();
            this.TabLopd_GA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_GA.Properties)).EndInit();
            this.TabLopd_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_EN.Properties)).EndInit();
            this.TabLopd_DE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_DE.Properties)).EndInit();
            this.TabLopd_FR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_FR.Properties)).EndInit();
            this.TabLopd_PT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_PT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaEU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSolicitarEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRelacionadoCon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEncuestaActiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIdiomaDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit ChkMostrarGrupo;
        private DevExpress.XtraEditors.CheckEdit ChkIdiomaES;
        private DevExpress.XtraEditors.CheckEdit ChkIdiomaCA;
        private DevExpress.XtraEditors.CheckEdit ChkIdiomaEN;
        private DevExpress.XtraEditors.CheckEdit ChkIdiomaGA;
        private DevExpress.XtraEditors.CheckEdit ChkIdiomaFR;
        private DevExpress.XtraEditors.CheckEdit ChkIdiomaPT;
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage TabGrupos_Preguntas;
        private DevExpress.XtraGrid.GridControl GridEncuestaTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEncuestaTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridPreguntas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPreguntas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton BtModificarPregunta;
        private DevExpress.XtraEditors.SimpleButton BtEliminarPregunta;
        private DevExpress.XtraEditors.SimpleButton BtNuevoPregunta;
        private DevExpress.XtraEditors.SimpleButton BtModificarTipo;
        private DevExpress.XtraEditors.SimpleButton BtEliminarTipo;
        private DevExpress.XtraEditors.SimpleButton BtNuevoTipo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit ChkIdiomaEU;
        private DevExpress.XtraEditors.CheckEdit ChkSolicitarEmail;
        public DevExpress.Utils.ImageCollection ImgRelacionadoCon;
        private DevExpress.XtraTab.XtraTabPage TabLiteralLOPD;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage TabLopd_ES;
        private DevExpress.XtraEditors.MemoEdit TxtLiteralLOPD_ES;
        private DevExpress.XtraTab.XtraTabPage TabLopd_CA;
        private DevExpress.XtraEditors.MemoEdit TxtLiteralLOPD_CA;
        private DevExpress.XtraTab.XtraTabPage TabLopd_EN;
        private DevExpress.XtraEditors.MemoEdit TxtLiteralLOPD_EN;
        private DevExpress.XtraTab.XtraTabPage TabLopd_EU;
        private DevExpress.XtraEditors.MemoEdit TxtLiteralLOPD_EU;
        private DevExpress.XtraTab.XtraTabPage TabLopd_GA;
        private DevExpress.XtraEditors.MemoEdit TxtLiteralLOPD_GA;
        private DevExpress.XtraTab.XtraTabPage TabLopd_FR;
        private DevExpress.XtraEditors.MemoEdit TxtLiteralLOPD_FR;
        private DevExpress.XtraTab.XtraTabPage TabLopd_PT;
        private DevExpress.XtraEditors.MemoEdit TxtLiteralLOPD_PT;
        private DevExpress.XtraEditors.PictureEdit pictureEdit16;
        private DevExpress.XtraEditors.CheckEdit ChkEncuestaActiva;
        private DevExpress.XtraEditors.CheckEdit ChkIdiomaDE;
        private DevExpress.XtraTab.XtraTabPage TabLopd_DE;
        private DevExpress.XtraEditors.MemoEdit TxtLiteralLOPD_DE;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraTab.XtraTabPage TabCaracteristicas;
        private DevExpress.XtraEditors.CheckEdit ChkPerfilDiscre;
        private DevExpress.XtraEditors.CheckEdit ChkPerfilRegular;
        private DevExpress.XtraEditors.CheckEdit ChkPerfilRuta;
        private DevExpress.XtraEditors.SimpleButton BtModificarCaracteristicas;
        private DevExpress.XtraEditors.SimpleButton BtEliminarCaracteristicas;
        private DevExpress.XtraEditors.SimpleButton BtNuevoCaracteristicas;
        private DevExpress.XtraGrid.GridControl GridCaracteristicas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtModificarCaracteristicasValor;
        private DevExpress.XtraEditors.SimpleButton BtEliminarCaracteristicasValor;
        private DevExpress.XtraEditors.SimpleButton BtNuevoCaracteristicasValor;
        private DevExpress.XtraGrid.GridControl GridCaracteristicasValor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicasValor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
    }
}
