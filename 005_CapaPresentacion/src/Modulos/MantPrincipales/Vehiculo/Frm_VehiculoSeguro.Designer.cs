namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_VehiculoSeguro
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoSeguro));
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.CboCompaniaAseguradora = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoSeguro = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ChkPolizaCaducada = new DevExpress.XtraEditors.CheckEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtWeb = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporte = new DevExpress.XtraEditors.TextEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtCorreoElectronico = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPersonaContacto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumPoliza = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtNuevaCompania = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoTipoSeguro = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCompaniaAseguradora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPolizaCaducada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersonaContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPoliza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(77, 12);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(113, 13);
            this.labelControl21.TabIndex = 84;
            this.labelControl21.Tag = "tCompaniaAseguradora";
            this.labelControl21.Text = "tCompaniaAseguradora";
            // 
            // CboCompaniaAseguradora
            // 
            this.CboCompaniaAseguradora.Location = new System.Drawing.Point(77, 31);
            this.CboCompaniaAseguradora.Name = "CboCompaniaAseguradora";
            this.CboCompaniaAseguradora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCompaniaAseguradora.Size = new System.Drawing.Size(293, 20);
            this.CboCompaniaAseguradora.TabIndex = 0;
            this.CboCompaniaAseguradora.EditValueChanged += new System.EventHandler(this.CboCompaniaAseguradora_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(405, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 86;
            this.labelControl2.Tag = "tNumeroPoliza";
            this.labelControl2.Text = "tNumeroPoliza";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(77, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Tag = "tTipoSeguro";
            this.labelControl1.Text = "tTipoSeguro";
            // 
            // CboTipoSeguro
            // 
            this.CboTipoSeguro.Location = new System.Drawing.Point(77, 76);
            this.CboTipoSeguro.Name = "CboTipoSeguro";
            this.CboTipoSeguro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoSeguro.Size = new System.Drawing.Size(293, 20);
            this.CboTipoSeguro.TabIndex = 2;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(689, 76);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 91;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(405, 57);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(29, 13);
            this.labelControl11.TabIndex = 90;
            this.labelControl11.Tag = "tInicio";
            this.labelControl11.Text = "tInicio";
            // 
            // TxtFechaDesde
            // 
            this.TxtFechaDesde.EditValue = null;
            this.TxtFechaDesde.Location = new System.Drawing.Point(405, 76);
            this.TxtFechaDesde.Name = "TxtFechaDesde";
            this.TxtFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaDesde.Size = new System.Drawing.Size(136, 20);
            this.TxtFechaDesde.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(547, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(26, 13);
            this.labelControl3.TabIndex = 93;
            this.labelControl3.Tag = "tFinal";
            this.labelControl3.Text = "tFinal";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(547, 76);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(136, 20);
            this.TxtFechaFin.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(77, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(87, 13);
            this.labelControl4.TabIndex = 95;
            this.labelControl4.Tag = "tPersonaContacto";
            this.labelControl4.Text = "tPersonaContacto";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(405, 102);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(89, 13);
            this.labelControl5.TabIndex = 97;
            this.labelControl5.Tag = "tCorreoElectronico";
            this.labelControl5.Text = "tCorreoElectronico";
            // 
            // ChkPolizaCaducada
            // 
            this.ChkPolizaCaducada.Location = new System.Drawing.Point(75, 205);
            this.ChkPolizaCaducada.Name = "ChkPolizaCaducada";
            this.ChkPolizaCaducada.Properties.Caption = "tPolizaCaducada";
            this.ChkPolizaCaducada.Size = new System.Drawing.Size(281, 19);
            this.ChkPolizaCaducada.TabIndex = 6;
            this.ChkPolizaCaducada.Tag = "tPolizaCaducada";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(496, 206);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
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
            this.BtAceptar.Location = new System.Drawing.Point(598, 206);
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
            // TxtWeb
            // 
            this.TxtWeb.Location = new System.Drawing.Point(77, 171);
            this.TxtWeb.Name = "TxtWeb";
            this.TxtWeb.Size = new System.Drawing.Size(293, 20);
            this.TxtWeb.TabIndex = 104;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(77, 152);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 105;
            this.labelControl6.Tag = "tWeb";
            this.labelControl6.Text = "tWeb";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(405, 152);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(42, 13);
            this.labelControl7.TabIndex = 107;
            this.labelControl7.Tag = "tImporte";
            this.labelControl7.Text = "tImporte";
            // 
            // TxtImporte
            // 
            this.TxtImporte.Location = new System.Drawing.Point(405, 171);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Size = new System.Drawing.Size(293, 20);
            this.TxtImporte.TabIndex = 5;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "group.png");
            this.ImgListTotal.Images.SetKeyName(1, "table_money.png");
            this.ImgListTotal.Images.SetKeyName(2, "building.png");
            this.ImgListTotal.Images.SetKeyName(3, "blogs.png");
            this.ImgListTotal.Images.SetKeyName(4, "column_four.png");
            this.ImgListTotal.Images.SetKeyName(5, "bullet_go.png");
            // 
            // TxtCorreoElectronico
            // 
            this.TxtCorreoElectronico.Activar = true;
            this.TxtCorreoElectronico.EnterMoveNextControl = true;
            this.TxtCorreoElectronico.Location = new System.Drawing.Point(405, 121);
            this.TxtCorreoElectronico.Name = "TxtCorreoElectronico";
            this.TxtCorreoElectronico.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCorreoElectronico.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCorreoElectronico.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCorreoElectronico.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCorreoElectronico.Size = new System.Drawing.Size(293, 20);
            this.TxtCorreoElectronico.TabIndex = 96;
            // 
            // TxtPersonaContacto
            // 
            this.TxtPersonaContacto.Activar = true;
            this.TxtPersonaContacto.EnterMoveNextControl = true;
            this.TxtPersonaContacto.Location = new System.Drawing.Point(77, 121);
            this.TxtPersonaContacto.Name = "TxtPersonaContacto";
            this.TxtPersonaContacto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPersonaContacto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPersonaContacto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPersonaContacto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPersonaContacto.Size = new System.Drawing.Size(293, 20);
            this.TxtPersonaContacto.TabIndex = 94;
            // 
            // TxtNumPoliza
            // 
            this.TxtNumPoliza.Activar = true;
            this.TxtNumPoliza.EnterMoveNextControl = true;
            this.TxtNumPoliza.Location = new System.Drawing.Point(405, 31);
            this.TxtNumPoliza.Name = "TxtNumPoliza";
            this.TxtNumPoliza.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumPoliza.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPoliza.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPoliza.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPoliza.Properties.MaxLength = 50;
            this.TxtNumPoliza.Size = new System.Drawing.Size(304, 20);
            this.TxtNumPoliza.TabIndex = 1;
            // 
            // BtNuevaCompania
            // 
            this.BtNuevaCompania.Appearance.BackColor = System.Drawing.Color.White;
            this.BtNuevaCompania.Appearance.Options.UseBackColor = true;
            this.BtNuevaCompania.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaCompania.ImageOptions.Image")));
            this.BtNuevaCompania.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtNuevaCompania.Location = new System.Drawing.Point(372, 31);
            this.BtNuevaCompania.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNuevaCompania.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNuevaCompania.Name = "BtNuevaCompania";
            this.BtNuevaCompania.Size = new System.Drawing.Size(20, 20);
            this.BtNuevaCompania.TabIndex = 515;
            this.BtNuevaCompania.Click += new System.EventHandler(this.BtNuevaCompania_Click);
            // 
            // BtNuevoTipoSeguro
            // 
            this.BtNuevoTipoSeguro.Appearance.BackColor = System.Drawing.Color.White;
            this.BtNuevoTipoSeguro.Appearance.Options.UseBackColor = true;
            this.BtNuevoTipoSeguro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoTipoSeguro.ImageOptions.Image")));
            this.BtNuevoTipoSeguro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtNuevoTipoSeguro.Location = new System.Drawing.Point(372, 76);
            this.BtNuevoTipoSeguro.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNuevoTipoSeguro.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNuevoTipoSeguro.Name = "BtNuevoTipoSeguro";
            this.BtNuevoTipoSeguro.Size = new System.Drawing.Size(20, 20);
            this.BtNuevoTipoSeguro.TabIndex = 516;
            this.BtNuevoTipoSeguro.Click += new System.EventHandler(this.BtNuevoTipoSeguro_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 678;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(49, 204);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.TabIndex = 679;
            // 
            // Frm_VehiculoSeguro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 240);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtNuevoTipoSeguro);
            this.Controls.Add(this.BtNuevaCompania);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtWeb);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.ChkPolizaCaducada);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtCorreoElectronico);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtPersonaContacto);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFechaDesde);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CboTipoSeguro);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNumPoliza);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.CboCompaniaAseguradora);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VehiculoSeguro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tVehiculoSeguro";
            this.Text = "tVehiculoSeguro";
            this.Load += new System.EventHandler(this.Frm_VehiculoSeguro_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_VehiculoSeguro_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.CboCompaniaAseguradora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPolizaCaducada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersonaContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPoliza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCompaniaAseguradora;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNumPoliza;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoSeguro;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit TxtFechaDesde;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPersonaContacto;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCorreoElectronico;
        private DevExpress.XtraEditors.CheckEdit ChkPolizaCaducada;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.TextEdit TxtWeb;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtImporte;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtNuevaCompania;
        private DevExpress.XtraEditors.SimpleButton BtNuevoTipoSeguro;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
    }
}
