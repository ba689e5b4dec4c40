namespace Capa_Presentacion.Modulos.MantGenerales {
    partial class Frm_AsistenteIncidencia {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AsistenteIncidencia));
            this.ChkAfectaDietario = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaDesde = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaHasta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTipoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTipoCod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAfectaDietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ChkAfectaDietario
            // 
            this.ChkAfectaDietario.Location = new System.Drawing.Point(87, 12);
            this.ChkAfectaDietario.Name = "ChkAfectaDietario";
            this.ChkAfectaDietario.Properties.Caption = "tAfectaDietario";
            this.ChkAfectaDietario.Size = new System.Drawing.Size(188, 19);
            this.ChkAfectaDietario.TabIndex = 0;
            this.ChkAfectaDietario.Tag = "tAfectaDietario";
            this.ChkAfectaDietario.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(87, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tFechaDesde";
            this.labelControl1.Text = "tFechaDesde";
            // 
            // TxtFechaDesde
            // 
            this.TxtFechaDesde.EditValue = null;
            this.TxtFechaDesde.Location = new System.Drawing.Point(173, 83);
            this.TxtFechaDesde.Name = "TxtFechaDesde";
            this.TxtFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaDesde.Properties.Mask.BeepOnError = true;
            this.TxtFechaDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaDesde.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaDesde.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(329, 86);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(55, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tHoraSalida";
            this.labelControl2.Text = "tHoraSalida";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(87, 112);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Tag = "tFechaHasta";
            this.labelControl3.Text = "tFechaHasta";
            // 
            // TxtFechaHasta
            // 
            this.TxtFechaHasta.EditValue = null;
            this.TxtFechaHasta.Location = new System.Drawing.Point(173, 109);
            this.TxtFechaHasta.Name = "TxtFechaHasta";
            this.TxtFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaHasta.Properties.Mask.BeepOnError = true;
            this.TxtFechaHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaHasta.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaHasta.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(329, 112);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Tag = "tHoraLlegada";
            this.labelControl4.Text = "tHoraLlegada";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(87, 138);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Tag = "tObservaciones";
            this.labelControl5.Text = "tObservaciones";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(173, 135);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(338, 96);
            this.TxtDescripcion.TabIndex = 5;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(305, 246);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 7;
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
            this.BtAceptar.Location = new System.Drawing.Point(411, 246);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 6;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 15);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 671;
            // 
            // BtBuscarIncidencia
            // 
            this.BtBuscarIncidencia.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarIncidencia.Appearance.Options.UseBackColor = true;
            this.BtBuscarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarIncidencia.ImageOptions.Image")));
            this.BtBuscarIncidencia.Location = new System.Drawing.Point(516, 60);
            this.BtBuscarIncidencia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarIncidencia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarIncidencia.Name = "BtBuscarIncidencia";
            this.BtBuscarIncidencia.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarIncidencia.TabIndex = 673;
            this.BtBuscarIncidencia.Text = "simpleButton1";
            this.BtBuscarIncidencia.Click += new System.EventHandler(this.BtBuscarIncidencia_Click);
            // 
            // TxtTipoDesc
            // 
            this.TxtTipoDesc.Activar = true;
            this.TxtTipoDesc.EnterMoveNextControl = true;
            this.TxtTipoDesc.Location = new System.Drawing.Point(235, 60);
            this.TxtTipoDesc.Name = "TxtTipoDesc";
            this.TxtTipoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTipoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoDesc.Size = new System.Drawing.Size(276, 20);
            this.TxtTipoDesc.TabIndex = 675;
            // 
            // TxtTipoCod
            // 
            this.TxtTipoCod.Activar = true;
            this.TxtTipoCod.EnterMoveNextControl = true;
            this.TxtTipoCod.Location = new System.Drawing.Point(172, 59);
            this.TxtTipoCod.Name = "TxtTipoCod";
            this.TxtTipoCod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTipoCod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoCod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoCod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoCod.Properties.Mask.BeepOnError = true;
            this.TxtTipoCod.Properties.MaxLength = 100;
            this.TxtTipoCod.Size = new System.Drawing.Size(57, 20);
            this.TxtTipoCod.TabIndex = 0;
            this.TxtTipoCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtTipoCod_KeyDown);
            this.TxtTipoCod.Leave += new System.EventHandler(this.TxtTipoCod_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(87, 62);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 13);
            this.labelControl6.TabIndex = 674;
            this.labelControl6.Tag = "tTipo";
            this.labelControl6.Text = "tTipo";
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2014, 11, 27, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(411, 83);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraSalida.Size = new System.Drawing.Size(100, 20);
            this.TxtHoraSalida.TabIndex = 676;
            // 
            // TxtHoraLlegada
            // 
            this.TxtHoraLlegada.EditValue = new System.DateTime(2014, 11, 27, 0, 0, 0, 0);
            this.TxtHoraLlegada.Location = new System.Drawing.Point(411, 109);
            this.TxtHoraLlegada.Name = "TxtHoraLlegada";
            this.TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraLlegada.Size = new System.Drawing.Size(100, 20);
            this.TxtHoraLlegada.TabIndex = 677;
            // 
            // Frm_AsistenteIncidencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 283);
            this.Controls.Add(this.TxtHoraLlegada);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.BtBuscarIncidencia);
            this.Controls.Add(this.TxtTipoDesc);
            this.Controls.Add(this.TxtTipoCod);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtFechaHasta);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaDesde);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ChkAfectaDietario);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_AsistenteIncidencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tIncidencia";
            this.Text = "tIncidencia";
            this.Load += new System.EventHandler(this.Frm_AsistenteIncidencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChkAfectaDietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipoCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit ChkAfectaDietario;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtFechaDesde;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaHasta;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcion;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarIncidencia;
        private UserControls.Uc_TextBox TxtTipoDesc;
        public UserControls.Uc_TextBox TxtTipoCod;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegada;
    }
}
