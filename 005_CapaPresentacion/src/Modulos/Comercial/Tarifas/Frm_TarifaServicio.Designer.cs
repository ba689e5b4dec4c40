using Capa_Presentacion.UserControls;
using System.ComponentModel;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    partial class Frm_TarifaServicio
    {
        /// <summary>
        ///  Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        ///  Método necesario para admitir el Diseñador. No se puede modificar
        ///  el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TarifaServicio));
            this.TxtDescripcion = new Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.CboTarifaTipoServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKms = new Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageItinerario = new DevExpress.XtraTab.XtraTabPage();
            this.TxtItinerario = new DevExpress.XtraEditors.MemoEdit();
            this.TabPageNotas = new DevExpress.XtraTab.XtraTabPage();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.TxtDuracion = new DevExpress.XtraEditors.TimeEdit();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesTipoServicio = new Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodTipoServicio = new Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscarLugarLlegada = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarLugarSalida = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPoblacionLlegada = new Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacionSalida = new Uc_TextBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugarLlegada = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLugarSalida = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarMunicipoOrigen = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarMunicipoDestino = new DevExpress.XtraEditors.SimpleButton();
            this.BtGeolocalizacionSalida = new DevExpress.XtraEditors.SimpleButton();
            this.BtGeolocalizacionLlegada = new DevExpress.XtraEditors.SimpleButton();
            this.ImgLugarSalidaGeolocalizado = new DevExpress.XtraEditors.PictureEdit();
            this.ImgLugarLlegadaGeolocalizado = new DevExpress.XtraEditors.PictureEdit();
            this.TxtCoordYSalida = new DevExpress.XtraEditors.TextEdit();
            this.TxtCoordXSalida = new DevExpress.XtraEditors.TextEdit();
            this.TxtCoordYLlegada = new DevExpress.XtraEditors.TextEdit();
            this.TxtCoordXLlegada = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodMunicipioOrigen = new Uc_TextBox();
            this.TxtCodMunicipioDestino = new Uc_TextBox();
            this.ToolTipImagen = new DevExpress.Utils.ToolTipController(this.components);
            this.BtGoogleDirecciones = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTarifaTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.TabPageItinerario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtItinerario.Properties)).BeginInit();
            this.TabPageNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDuracion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLugarSalidaGeolocalizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLugarLlegadaGeolocalizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordYSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordXSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordYLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordXLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipioOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipioDestino.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(220, 58);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.MaxLength = 500;
            this.TxtDescripcion.Size = new System.Drawing.Size(356, 20);
            this.TxtDescripcion.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(80, 61);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(220, 9);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 10;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(80, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(370, 544);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 12;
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
            this.BtAceptar.Location = new System.Drawing.Point(476, 544);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 11;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // CboTarifaTipoServicio
            // 
            this.CboTarifaTipoServicio.Location = new System.Drawing.Point(220, 33);
            this.CboTarifaTipoServicio.Name = "CboTarifaTipoServicio";
            this.CboTarifaTipoServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTarifaTipoServicio.Size = new System.Drawing.Size(356, 20);
            this.CboTarifaTipoServicio.TabIndex = 1;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(80, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 15;
            this.labelControl3.Tag = "tTarifaTipo";
            this.labelControl3.Text = "tTarifaTipo";
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = true;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(220, 110);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Properties.Mask.BeepOnError = true;
            this.TxtKms.Properties.Mask.EditMask = ".{0,50}";
            this.TxtKms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtKms.Properties.MaxLength = 50;
            this.TxtKms.Size = new System.Drawing.Size(100, 20);
            this.TxtKms.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(81, 113);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(23, 13);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Tag = "tKms";
            this.labelControl4.Text = "tKms";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(397, 113);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Tag = "tDuracion";
            this.labelControl5.Text = "tDuracion";
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.TabControl.Location = new System.Drawing.Point(80, 317);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.TabPageItinerario;
            this.TabControl.Size = new System.Drawing.Size(496, 223);
            this.TabControl.TabIndex = 10;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageItinerario,
            this.TabPageNotas});
            // 
            // TabPageItinerario
            // 
            this.TabPageItinerario.Controls.Add(this.TxtItinerario);
            this.TabPageItinerario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPageItinerario.ImageOptions.Image")));
            this.TabPageItinerario.Name = "TabPageItinerario";
            this.TabPageItinerario.Size = new System.Drawing.Size(490, 192);
            this.TabPageItinerario.Tag = "tItinerario";
            this.TabPageItinerario.Text = "tItinerario";
            // 
            // TxtItinerario
            // 
            this.TxtItinerario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtItinerario.Location = new System.Drawing.Point(0, 0);
            this.TxtItinerario.Name = "TxtItinerario";
            this.TxtItinerario.Size = new System.Drawing.Size(490, 192);
            this.TxtItinerario.TabIndex = 0;
            // 
            // TabPageNotas
            // 
            this.TabPageNotas.Controls.Add(this.TxtNotas);
            this.TabPageNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPageNotas.ImageOptions.Image")));
            this.TabPageNotas.Name = "TabPageNotas";
            this.TabPageNotas.Size = new System.Drawing.Size(490, 192);
            this.TabPageNotas.Tag = "tNotas";
            this.TabPageNotas.Text = "tNotas";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtNotas.Location = new System.Drawing.Point(0, 0);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(490, 192);
            this.TxtNotas.TabIndex = 1;
            // 
            // TxtDuracion
            // 
            this.TxtDuracion.EditValue = new System.DateTime(2014, 11, 18, 0, 0, 0, 0);
            this.TxtDuracion.Location = new System.Drawing.Point(499, 110);
            this.TxtDuracion.Name = "TxtDuracion";
            this.TxtDuracion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDuracion.Size = new System.Drawing.Size(77, 20);
            this.TxtDuracion.TabIndex = 5;
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(552, 84);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarTipoServicio.TabIndex = 27;
            this.BtBuscarTipoServicio.TabStop = false;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // TxtDesTipoServicio
            // 
            this.TxtDesTipoServicio.Activar = true;
            this.TxtDesTipoServicio.EnterMoveNextControl = true;
            this.TxtDesTipoServicio.Location = new System.Drawing.Point(326, 84);
            this.TxtDesTipoServicio.Name = "TxtDesTipoServicio";
            this.TxtDesTipoServicio.Properties.AllowFocused = false;
            this.TxtDesTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesTipoServicio.Size = new System.Drawing.Size(220, 20);
            this.TxtDesTipoServicio.TabIndex = 26;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(81, 87);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(61, 13);
            this.labelControl29.TabIndex = 17;
            this.labelControl29.Tag = "tTipoServicio";
            this.labelControl29.Text = "tTipoServicio";
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(220, 84);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(100, 20);
            this.TxtCodTipoServicio.TabIndex = 3;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 13;
            // 
            // BtBuscarLugarLlegada
            // 
            this.BtBuscarLugarLlegada.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarLugarLlegada.Appearance.Options.UseBackColor = true;
            this.BtBuscarLugarLlegada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarLugarLlegada.ImageOptions.Image")));
            this.BtBuscarLugarLlegada.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarLugarLlegada.Location = new System.Drawing.Point(556, 143);
            this.BtBuscarLugarLlegada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarLugarLlegada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarLugarLlegada.Name = "BtBuscarLugarLlegada";
            this.BtBuscarLugarLlegada.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarLugarLlegada.TabIndex = 28;
            this.BtBuscarLugarLlegada.Click += new System.EventHandler(this.BtBuscarLugarLlegada_Click);
            // 
            // BtBuscarLugarSalida
            // 
            this.BtBuscarLugarSalida.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarLugarSalida.Appearance.Options.UseBackColor = true;
            this.BtBuscarLugarSalida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarLugarSalida.ImageOptions.Image")));
            this.BtBuscarLugarSalida.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarLugarSalida.Location = new System.Drawing.Point(300, 143);
            this.BtBuscarLugarSalida.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarLugarSalida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarLugarSalida.Name = "BtBuscarLugarSalida";
            this.BtBuscarLugarSalida.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarLugarSalida.TabIndex = 23;
            this.BtBuscarLugarSalida.Click += new System.EventHandler(this.BtBuscarLugarSalida_Click);
            // 
            // TxtPoblacionLlegada
            // 
            this.TxtPoblacionLlegada.Activar = true;
            this.TxtPoblacionLlegada.EnterMoveNextControl = true;
            this.TxtPoblacionLlegada.Location = new System.Drawing.Point(326, 265);
            this.TxtPoblacionLlegada.Name = "TxtPoblacionLlegada";
            this.TxtPoblacionLlegada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionLlegada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionLlegada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionLlegada.Properties.Mask.BeepOnError = true;
            this.TxtPoblacionLlegada.Size = new System.Drawing.Size(224, 20);
            this.TxtPoblacionLlegada.TabIndex = 9;
            this.TxtPoblacionLlegada.Leave += new System.EventHandler(this.TxtPoblacionLlegada_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(326, 250);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(86, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Tag = "tPoblacionLlegada";
            this.labelControl12.Text = "tPoblacionLlegada";
            // 
            // TxtPoblacionSalida
            // 
            this.TxtPoblacionSalida.Activar = true;
            this.TxtPoblacionSalida.EnterMoveNextControl = true;
            this.TxtPoblacionSalida.Location = new System.Drawing.Point(80, 266);
            this.TxtPoblacionSalida.Name = "TxtPoblacionSalida";
            this.TxtPoblacionSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionSalida.Properties.Mask.BeepOnError = true;
            this.TxtPoblacionSalida.Size = new System.Drawing.Size(214, 20);
            this.TxtPoblacionSalida.TabIndex = 7;
            this.TxtPoblacionSalida.Leave += new System.EventHandler(this.TxtPoblacionSalida_Leave);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(80, 250);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(77, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Tag = "tPoblacionSalida";
            this.labelControl11.Text = "tPoblacionSalida";
            // 
            // TxtLugarLlegada
            // 
            this.TxtLugarLlegada.Location = new System.Drawing.Point(326, 167);
            this.TxtLugarLlegada.Name = "TxtLugarLlegada";
            this.TxtLugarLlegada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarLlegada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarLlegada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarLlegada.Size = new System.Drawing.Size(250, 78);
            this.TxtLugarLlegada.TabIndex = 8;
            this.TxtLugarLlegada.Leave += new System.EventHandler(this.TxtLugarLlegada_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(326, 150);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(68, 13);
            this.labelControl10.TabIndex = 24;
            this.labelControl10.Tag = "tLugarLlegada";
            this.labelControl10.Text = "tLugarLlegada";
            // 
            // TxtLugarSalida
            // 
            this.TxtLugarSalida.Location = new System.Drawing.Point(80, 167);
            this.TxtLugarSalida.Name = "TxtLugarSalida";
            this.TxtLugarSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarSalida.Size = new System.Drawing.Size(240, 78);
            this.TxtLugarSalida.TabIndex = 6;
            this.TxtLugarSalida.Leave += new System.EventHandler(this.TxtLugarSalida_Leave);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(81, 150);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(59, 13);
            this.labelControl13.TabIndex = 19;
            this.labelControl13.Tag = "tLugarSalida";
            this.labelControl13.Text = "tLugarSalida";
            // 
            // BtBuscarMunicipoOrigen
            // 
            this.BtBuscarMunicipoOrigen.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarMunicipoOrigen.Appearance.Options.UseBackColor = true;
            this.BtBuscarMunicipoOrigen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarMunicipoOrigen.ImageOptions.Image")));
            this.BtBuscarMunicipoOrigen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarMunicipoOrigen.Location = new System.Drawing.Point(300, 265);
            this.BtBuscarMunicipoOrigen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarMunicipoOrigen.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarMunicipoOrigen.Name = "BtBuscarMunicipoOrigen";
            this.BtBuscarMunicipoOrigen.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarMunicipoOrigen.TabIndex = 703;
            this.BtBuscarMunicipoOrigen.Text = "simpleButton1";
            this.BtBuscarMunicipoOrigen.Visible = false;
            this.BtBuscarMunicipoOrigen.Click += new System.EventHandler(this.BtBuscarMunicipoOrigen_Click);
            // 
            // BtBuscarMunicipoDestino
            // 
            this.BtBuscarMunicipoDestino.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarMunicipoDestino.Appearance.Options.UseBackColor = true;
            this.BtBuscarMunicipoDestino.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarMunicipoDestino.ImageOptions.Image")));
            this.BtBuscarMunicipoDestino.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarMunicipoDestino.Location = new System.Drawing.Point(556, 265);
            this.BtBuscarMunicipoDestino.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarMunicipoDestino.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarMunicipoDestino.Name = "BtBuscarMunicipoDestino";
            this.BtBuscarMunicipoDestino.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarMunicipoDestino.TabIndex = 704;
            this.BtBuscarMunicipoDestino.Text = "simpleButton1";
            this.BtBuscarMunicipoDestino.Visible = false;
            this.BtBuscarMunicipoDestino.Click += new System.EventHandler(this.BtBuscarMunicipoDestino_Click);
            // 
            // BtGeolocalizacionSalida
            // 
            this.BtGeolocalizacionSalida.Appearance.BackColor = System.Drawing.Color.White;
            this.BtGeolocalizacionSalida.Appearance.Options.UseBackColor = true;
            this.BtGeolocalizacionSalida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGeolocalizacionSalida.ImageOptions.Image")));
            this.BtGeolocalizacionSalida.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtGeolocalizacionSalida.Location = new System.Drawing.Point(274, 143);
            this.BtGeolocalizacionSalida.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGeolocalizacionSalida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGeolocalizacionSalida.Name = "BtGeolocalizacionSalida";
            this.BtGeolocalizacionSalida.Size = new System.Drawing.Size(20, 20);
            this.BtGeolocalizacionSalida.TabIndex = 712;
            this.BtGeolocalizacionSalida.Click += new System.EventHandler(this.BtGeolocalizacionSalida_Click);
            // 
            // BtGeolocalizacionLlegada
            // 
            this.BtGeolocalizacionLlegada.Appearance.BackColor = System.Drawing.Color.White;
            this.BtGeolocalizacionLlegada.Appearance.Options.UseBackColor = true;
            this.BtGeolocalizacionLlegada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGeolocalizacionLlegada.ImageOptions.Image")));
            this.BtGeolocalizacionLlegada.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtGeolocalizacionLlegada.Location = new System.Drawing.Point(530, 143);
            this.BtGeolocalizacionLlegada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGeolocalizacionLlegada.LookAndFeel.UseDefaultLookAndFeel = false;            
            this.BtGeolocalizacionLlegada.Name = "BtGeolocalizacionLlegada";
            this.BtGeolocalizacionLlegada.Size = new System.Drawing.Size(20, 20);
            this.BtGeolocalizacionLlegada.TabIndex = 713;
            this.BtGeolocalizacionLlegada.Click += new System.EventHandler(this.BtGeolocalizacionLlegada_Click);
            // 
            // ImgLugarSalidaGeolocalizado
            // 
            this.ImgLugarSalidaGeolocalizado.EditValue = ((object)(resources.GetObject("ImgLugarSalidaGeolocalizado.EditValue")));
            this.ImgLugarSalidaGeolocalizado.Location = new System.Drawing.Point(248, 143);
            this.ImgLugarSalidaGeolocalizado.Name = "ImgLugarSalidaGeolocalizado";
            this.ImgLugarSalidaGeolocalizado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgLugarSalidaGeolocalizado.Properties.Appearance.Options.UseBackColor = true;
            this.ImgLugarSalidaGeolocalizado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgLugarSalidaGeolocalizado.Properties.ShowMenu = false;
            this.ImgLugarSalidaGeolocalizado.Size = new System.Drawing.Size(20, 20);
            this.ImgLugarSalidaGeolocalizado.TabIndex = 715;
            this.ImgLugarSalidaGeolocalizado.Visible = false;
            // 
            // ImgLugarLlegadaGeolocalizado
            // 
            this.ImgLugarLlegadaGeolocalizado.EditValue = ((object)(resources.GetObject("ImgLugarLlegadaGeolocalizado.EditValue")));
            this.ImgLugarLlegadaGeolocalizado.Location = new System.Drawing.Point(504, 143);
            this.ImgLugarLlegadaGeolocalizado.Name = "ImgLugarLlegadaGeolocalizado";
            this.ImgLugarLlegadaGeolocalizado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgLugarLlegadaGeolocalizado.Properties.Appearance.Options.UseBackColor = true;
            this.ImgLugarLlegadaGeolocalizado.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgLugarLlegadaGeolocalizado.Properties.ShowMenu = false;
            this.ImgLugarLlegadaGeolocalizado.Size = new System.Drawing.Size(20, 20);
            this.ImgLugarLlegadaGeolocalizado.TabIndex = 716;
            this.ImgLugarLlegadaGeolocalizado.Visible = false;
            // 
            // TxtCoordYSalida
            // 
            this.TxtCoordYSalida.Location = new System.Drawing.Point(225, 147);
            this.TxtCoordYSalida.Name = "TxtCoordYSalida";
            this.TxtCoordYSalida.Properties.Mask.BeepOnError = true;
            this.TxtCoordYSalida.Properties.MaxLength = 50;
            this.TxtCoordYSalida.Size = new System.Drawing.Size(17, 20);
            this.TxtCoordYSalida.TabIndex = 718;
            this.TxtCoordYSalida.Visible = false;
            // 
            // TxtCoordXSalida
            // 
            this.TxtCoordXSalida.Location = new System.Drawing.Point(203, 147);
            this.TxtCoordXSalida.Name = "TxtCoordXSalida";
            this.TxtCoordXSalida.Properties.Mask.BeepOnError = true;
            this.TxtCoordXSalida.Properties.MaxLength = 50;
            this.TxtCoordXSalida.Size = new System.Drawing.Size(16, 20);
            this.TxtCoordXSalida.TabIndex = 717;
            this.TxtCoordXSalida.Visible = false;
            // 
            // TxtCoordYLlegada
            // 
            this.TxtCoordYLlegada.Location = new System.Drawing.Point(481, 147);
            this.TxtCoordYLlegada.Name = "TxtCoordYLlegada";
            this.TxtCoordYLlegada.Properties.Mask.BeepOnError = true;
            this.TxtCoordYLlegada.Properties.MaxLength = 50;
            this.TxtCoordYLlegada.Size = new System.Drawing.Size(17, 20);
            this.TxtCoordYLlegada.TabIndex = 720;
            this.TxtCoordYLlegada.Visible = false;
            // 
            // TxtCoordXLlegada
            // 
            this.TxtCoordXLlegada.Location = new System.Drawing.Point(459, 147);
            this.TxtCoordXLlegada.Name = "TxtCoordXLlegada";
            this.TxtCoordXLlegada.Properties.Mask.BeepOnError = true;
            this.TxtCoordXLlegada.Properties.MaxLength = 50;
            this.TxtCoordXLlegada.Size = new System.Drawing.Size(16, 20);
            this.TxtCoordXLlegada.TabIndex = 719;
            this.TxtCoordXLlegada.Visible = false;
            // 
            // TxtCodMunicipioOrigen
            // 
            this.TxtCodMunicipioOrigen.Activar = true;
            this.TxtCodMunicipioOrigen.EnterMoveNextControl = true;
            this.TxtCodMunicipioOrigen.Location = new System.Drawing.Point(163, 245);
            this.TxtCodMunicipioOrigen.Name = "TxtCodMunicipioOrigen";
            this.TxtCodMunicipioOrigen.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodMunicipioOrigen.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodMunicipioOrigen.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodMunicipioOrigen.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodMunicipioOrigen.Size = new System.Drawing.Size(39, 20);
            this.TxtCodMunicipioOrigen.TabIndex = 721;
            this.TxtCodMunicipioOrigen.Visible = false;
            // 
            // TxtCodMunicipioDestino
            // 
            this.TxtCodMunicipioDestino.Activar = true;
            this.TxtCodMunicipioDestino.EnterMoveNextControl = true;
            this.TxtCodMunicipioDestino.Location = new System.Drawing.Point(418, 245);
            this.TxtCodMunicipioDestino.Name = "TxtCodMunicipioDestino";
            this.TxtCodMunicipioDestino.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodMunicipioDestino.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodMunicipioDestino.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodMunicipioDestino.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodMunicipioDestino.Size = new System.Drawing.Size(39, 20);
            this.TxtCodMunicipioDestino.TabIndex = 722;
            this.TxtCodMunicipioDestino.Visible = false;
            // 
            // ToolTipImagen
            // 
            this.ToolTipImagen.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipImagen_GetActiveObjectInfo);
            // 
            // BtGoogleDirecciones
            // 
            this.BtGoogleDirecciones.Appearance.BackColor = System.Drawing.Color.White;
            this.BtGoogleDirecciones.Appearance.Options.UseBackColor = true;
            this.BtGoogleDirecciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGoogleDirecciones.ImageOptions.Image")));
            this.BtGoogleDirecciones.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtGoogleDirecciones.Location = new System.Drawing.Point(326, 110);
            this.BtGoogleDirecciones.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGoogleDirecciones.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGoogleDirecciones.Name = "BtGoogleDirecciones";
            this.BtGoogleDirecciones.Size = new System.Drawing.Size(20, 20);
            this.BtGoogleDirecciones.TabIndex = 723;
            this.BtGoogleDirecciones.Click += new System.EventHandler(this.BtGoogleDirecciones_Click);
            // 
            // Frm_TarifaServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 574);
            this.Controls.Add(this.BtGoogleDirecciones);
            this.Controls.Add(this.TxtCodMunicipioDestino);
            this.Controls.Add(this.TxtCodMunicipioOrigen);
            this.Controls.Add(this.TxtCoordYLlegada);
            this.Controls.Add(this.TxtCoordXLlegada);
            this.Controls.Add(this.TxtCoordYSalida);
            this.Controls.Add(this.TxtCoordXSalida);
            this.Controls.Add(this.ImgLugarLlegadaGeolocalizado);
            this.Controls.Add(this.ImgLugarSalidaGeolocalizado);
            this.Controls.Add(this.BtGeolocalizacionLlegada);
            this.Controls.Add(this.BtGeolocalizacionSalida);
            this.Controls.Add(this.BtBuscarMunicipoDestino);
            this.Controls.Add(this.BtBuscarMunicipoOrigen);
            this.Controls.Add(this.BtBuscarLugarLlegada);
            this.Controls.Add(this.BtBuscarLugarSalida);
            this.Controls.Add(this.TxtPoblacionLlegada);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtPoblacionSalida);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtLugarLlegada);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtLugarSalida);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtBuscarTipoServicio);
            this.Controls.Add(this.TxtDesTipoServicio);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodTipoServicio);
            this.Controls.Add(this.TxtDuracion);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CboTarifaTipoServicio);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_TarifaServicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tTarifaServicio";
            this.Text = "tTarifaServicio";
            this.Load += new System.EventHandler(this.Frm_TarifaServicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTarifaTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.TabPageItinerario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtItinerario.Properties)).EndInit();
            this.TabPageNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDuracion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLugarSalidaGeolocalizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLugarLlegadaGeolocalizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordYSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordXSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordYLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordXLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipioOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipioDestino.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
