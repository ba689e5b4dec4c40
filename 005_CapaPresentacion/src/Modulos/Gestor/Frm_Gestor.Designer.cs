namespace Capa_Presentacion.Modulos.Gestor
{
    partial class Frm_Gestor
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtContrasena;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtEmail;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.CheckEdit ChkGestorDeshabilitado;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabEmpresas;
        private DevExpress.XtraGrid.GridControl GridEmpresa;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpresa;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.PictureEdit BtVerPass;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gestor));
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtContrasena = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkGestorDeshabilitado = new DevExpress.XtraEditors.CheckEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtVerPass = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabEmpresas = new System.Windows.Forms.TabPage();
            this.GridEmpresa = new DevExpress.XtraGrid.GridControl();
            this.gvEmpresa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrasena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkGestorDeshabilitado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtVerPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.TabEmpresas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(482, 71);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(196, 13);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Tag = "MNotaFormatoPasswordUsuario";
            this.labelControl8.Text = "MNotaFormatoPasswordUsuario";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit1.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(408, 48);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Tag = "tContraseña";
            this.labelControl5.Text = "tContraseña";
            // 
            // TxtContrasena
            // 
            this.TxtContrasena.Activar = true;
            this.TxtContrasena.EnterMoveNextControl = true;
            this.TxtContrasena.Location = new System.Drawing.Point(482, 45);
            this.TxtContrasena.Name = "TxtContrasena";
            this.TxtContrasena.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtContrasena.Properties.Appearance.Options.UseBackColor = true;
            this.TxtContrasena.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtContrasena.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtContrasena.Properties.MaxLength = 16;
            this.TxtContrasena.Properties.PasswordChar = '*';
            this.TxtContrasena.Size = new System.Drawing.Size(170, 20);
            this.TxtContrasena.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(68, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Tag = "tEmail";
            this.labelControl2.Text = "tEmail";
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(121, 45);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.MaxLength = 255;
            this.TxtEmail.Size = new System.Drawing.Size(278, 20);
            this.TxtEmail.TabIndex = 8;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(12, 20);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit5.TabIndex = 0;
            // 
            // ChkGestorDeshabilitado
            // 
            this.ChkGestorDeshabilitado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkGestorDeshabilitado.Location = new System.Drawing.Point(32, 19);
            this.ChkGestorDeshabilitado.Name = "ChkGestorDeshabilitado";
            this.ChkGestorDeshabilitado.Properties.Caption = "tGestorDeshabilitado";
            this.ChkGestorDeshabilitado.Size = new System.Drawing.Size(169, 19);
            this.ChkGestorDeshabilitado.TabIndex = 1;
            this.ChkGestorDeshabilitado.Tag = "tGestorDeshabilitado";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(578, 12);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 2;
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
            this.BtCancelar.Location = new System.Drawing.Point(472, 12);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 3;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(192, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Tag = "tNombre";
            this.labelControl1.Text = "tNombre";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(245, 12);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(228, 20);
            this.TxtNombre.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(490, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Tag = "tTelefono";
            this.labelControl4.Text = "tTelefono";
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Activar = true;
            this.TxtTelefono.EditValue = "";
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(547, 12);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono.Properties.MaxLength = 100;
            this.TxtTelefono.Size = new System.Drawing.Size(131, 20);
            this.TxtTelefono.TabIndex = 6;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.BtVerPass);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.TxtCodigo);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.TxtTelefono);
            this.panelControl1.Controls.Add(this.TxtEmail);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.TxtContrasena);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.TxtNombre);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(690, 172);
            this.panelControl1.TabIndex = 0;
            // 
            // BtVerPass
            // 
            this.BtVerPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtVerPass.EditValue = ((object)(resources.GetObject("BtVerPass.EditValue")));
            this.BtVerPass.Location = new System.Drawing.Point(658, 45);
            this.BtVerPass.Name = "BtVerPass";
            this.BtVerPass.Properties.AllowFocused = false;
            this.BtVerPass.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtVerPass.Properties.Appearance.Options.UseBackColor = true;
            this.BtVerPass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtVerPass.Properties.ShowMenu = false;
            this.BtVerPass.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.BtVerPass.Size = new System.Drawing.Size(20, 20);
            this.BtVerPass.TabIndex = 12;
            this.BtVerPass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtVerPass_MouseDown);
            this.BtVerPass.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtVerPass_MouseUp);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(68, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(37, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Tag = "tCodigo";
            this.labelControl6.Text = "tCodigo";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(121, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Size = new System.Drawing.Size(56, 20);
            this.TxtCodigo.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.BtCancelar);
            this.panelControl2.Controls.Add(this.ChkGestorDeshabilitado);
            this.panelControl2.Controls.Add(this.BtAceptar);
            this.panelControl2.Controls.Add(this.pictureEdit5);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 570);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(690, 48);
            this.panelControl2.TabIndex = 2;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.TabEmpresas);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 172);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(690, 398);
            this.TabControl.TabIndex = 1;
            // 
            // TabEmpresas
            // 
            this.TabEmpresas.Controls.Add(this.GridEmpresa);
            this.TabEmpresas.Location = new System.Drawing.Point(4, 22);
            this.TabEmpresas.Name = "TabEmpresas";
            this.TabEmpresas.Padding = new System.Windows.Forms.Padding(3);
            this.TabEmpresas.Size = new System.Drawing.Size(682, 372);
            this.TabEmpresas.TabIndex = 3;
            this.TabEmpresas.Tag = "tEmpresa";
            this.TabEmpresas.Text = "tEmpresa";
            this.TabEmpresas.UseVisualStyleBackColor = true;
            // 
            // GridEmpresa
            // 
            this.GridEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEmpresa.Location = new System.Drawing.Point(3, 3);
            this.GridEmpresa.MainView = this.gvEmpresa;
            this.GridEmpresa.Name = "GridEmpresa";
            this.GridEmpresa.Size = new System.Drawing.Size(676, 366);
            this.GridEmpresa.TabIndex = 0;
            this.GridEmpresa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpresa});
            // 
            // gvEmpresa
            // 
            this.gvEmpresa.Appearance.EvenRow.Options.UseImage = true;
            this.gvEmpresa.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEmpresa.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEmpresa.GridControl = this.GridEmpresa;
            this.gvEmpresa.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEmpresa.Name = "gvEmpresa";
            this.gvEmpresa.OptionsBehavior.Editable = false;
            this.gvEmpresa.OptionsCustomization.AllowGroup = false;
            this.gvEmpresa.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmpresa.OptionsView.ShowAutoFilterRow = true;
            this.gvEmpresa.OptionsView.ShowGroupPanel = false;
            this.gvEmpresa.DoubleClick += new System.EventHandler(this.gvEmpresa_DoubleClick);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "cancel_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "opened_folder_16px.png");
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(121, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(278, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Tag = "MDescripcionEmailGestor";
            this.labelControl3.Text = "MDescripcionEmailGestor";
            // 
            // Frm_Gestor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 618);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_Gestor";
            this.Tag = "tGestor";
            this.Text = "tGestor";
            this.Load += new System.EventHandler(this.Frm_Gestor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContrasena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkGestorDeshabilitado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtVerPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this.TabEmpresas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
