namespace Capa_Presentacion.Modulos.Sistema
{
    partial class Frm_Auditor_Filtro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Auditor_Filtro));
            TxtNombreCliente = new UserControls.Uc_TextBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            TxtCodigo = new UserControls.Uc_TextBox();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            TxtDescripcion = new UserControls.Uc_TextBox();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            TxtDesCliente = new UserControls.Uc_TextBox();
            TxtCodCliente = new UserControls.Uc_TextBox();
            TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)TxtNombreCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescripcion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodCliente.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            SuspendLayout();
            // 
            // TxtNombreCliente
            // 
            TxtNombreCliente.Activar = true;
            TxtNombreCliente.EnterMoveNextControl = true;
            TxtNombreCliente.Location = new System.Drawing.Point(196, 149);
            TxtNombreCliente.Name = "TxtNombreCliente";
            TxtNombreCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtNombreCliente.Properties.Appearance.Options.UseBackColor = true;
            TxtNombreCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtNombreCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNombreCliente.Properties.Mask.BeepOnError = true;
            TxtNombreCliente.Properties.MaxLength = 255;
            TxtNombreCliente.Size = new System.Drawing.Size(372, 20);
            TxtNombreCliente.TabIndex = 626;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(86, 152);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(74, 13);
            labelControl2.TabIndex = 627;
            labelControl2.Tag = "tNombreCliente";
            labelControl2.Text = "tNombreCliente";
            // 
            // lbNumRegistros
            // 
            lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            lbNumRegistros.Appearance.Options.UseFont = true;
            lbNumRegistros.Appearance.Options.UseForeColor = true;
            lbNumRegistros.Location = new System.Drawing.Point(310, 261);
            lbNumRegistros.Name = "lbNumRegistros";
            lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            lbNumRegistros.TabIndex = 625;
            lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            labelControl6.Location = new System.Drawing.Point(86, 261);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(165, 37);
            labelControl6.TabIndex = 624;
            labelControl6.Tag = "tNumRegistros";
            labelControl6.Text = "tNumRegistros";
            // 
            // BtLimpiarFiltros
            // 
            BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            BtLimpiarFiltros.Appearance.Options.UseFont = true;
            BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            BtLimpiarFiltros.Location = new System.Drawing.Point(86, 228);
            BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            BtLimpiarFiltros.TabIndex = 615;
            BtLimpiarFiltros.Tag = "tLimpiar";
            BtLimpiarFiltros.Text = "tLimpiar";
            // 
            // BtMostrar
            // 
            BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            BtMostrar.Appearance.Options.UseBackColor = true;
            BtMostrar.Appearance.Options.UseFont = true;
            BtMostrar.Appearance.Options.UseForeColor = true;
            BtMostrar.Location = new System.Drawing.Point(233, 228);
            BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtMostrar.Name = "BtMostrar";
            BtMostrar.Size = new System.Drawing.Size(141, 27);
            BtMostrar.TabIndex = 614;
            BtMostrar.Tag = "tMostrar";
            BtMostrar.Text = "tMostrar";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(86, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(111, 37);
            labelControl1.TabIndex = 617;
            labelControl1.Tag = "tAuditoria";
            labelControl1.Text = "tAuditoria";
            // 
            // BtBuscarCliente
            // 
            BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            BtBuscarCliente.Appearance.Options.UseBackColor = true;
            BtBuscarCliente.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarCliente.ImageOptions.Image");
            BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtBuscarCliente.Location = new System.Drawing.Point(574, 123);
            BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscarCliente.Name = "BtBuscarCliente";
            BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            BtBuscarCliente.TabIndex = 618;
            BtBuscarCliente.Text = "simpleButton1";
            // 
            // TxtCodigo
            // 
            TxtCodigo.Activar = true;
            TxtCodigo.EnterMoveNextControl = true;
            TxtCodigo.Location = new System.Drawing.Point(196, 71);
            TxtCodigo.Name = "TxtCodigo";
            TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodigo.Properties.DisplayFormat.FormatString = "n0";
            TxtCodigo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtCodigo.Properties.Mask.BeepOnError = true;
            TxtCodigo.Size = new System.Drawing.Size(97, 20);
            TxtCodigo.TabIndex = 609;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(86, 74);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(37, 13);
            labelControl3.TabIndex = 623;
            labelControl3.Tag = "tCodigo";
            labelControl3.Text = "tCodigo";
            // 
            // TxtDescripcion
            // 
            TxtDescripcion.Activar = true;
            TxtDescripcion.EnterMoveNextControl = true;
            TxtDescripcion.Location = new System.Drawing.Point(196, 175);
            TxtDescripcion.Name = "TxtDescripcion";
            TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDescripcion.Properties.Mask.BeepOnError = true;
            TxtDescripcion.Properties.MaxLength = 255;
            TxtDescripcion.Size = new System.Drawing.Size(372, 20);
            TxtDescripcion.TabIndex = 613;
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(86, 178);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(58, 13);
            labelControl8.TabIndex = 622;
            labelControl8.Tag = "tDescripcion";
            labelControl8.Text = "tDescripcion";
            // 
            // labelControl25
            // 
            labelControl25.Location = new System.Drawing.Point(86, 126);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(37, 13);
            labelControl25.TabIndex = 621;
            labelControl25.Tag = "tCliente";
            labelControl25.Text = "tCliente";
            // 
            // TxtDesCliente
            // 
            TxtDesCliente.Activar = true;
            TxtDesCliente.CausesValidation = false;
            TxtDesCliente.EnterMoveNextControl = true;
            TxtDesCliente.Location = new System.Drawing.Point(302, 123);
            TxtDesCliente.Name = "TxtDesCliente";
            TxtDesCliente.Properties.AllowFocused = false;
            TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDesCliente.Size = new System.Drawing.Size(266, 20);
            TxtDesCliente.TabIndex = 620;
            // 
            // TxtCodCliente
            // 
            TxtCodCliente.Activar = true;
            TxtCodCliente.EnterMoveNextControl = true;
            TxtCodCliente.Location = new System.Drawing.Point(196, 123);
            TxtCodCliente.Name = "TxtCodCliente";
            TxtCodCliente.Properties.AllowFocused = false;
            TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodCliente.Size = new System.Drawing.Size(100, 20);
            TxtCodCliente.TabIndex = 612;
            // 
            // TxtFechaFin
            // 
            TxtFechaFin.EditValue = null;
            TxtFechaFin.Location = new System.Drawing.Point(302, 97);
            TxtFechaFin.Name = "TxtFechaFin";
            TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtFechaFin.Properties.Mask.BeepOnError = true;
            TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            TxtFechaFin.TabIndex = 611;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(86, 100);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(40, 13);
            labelControl15.TabIndex = 619;
            labelControl15.Tag = "tPeriodo";
            labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            TxtFechaIni.EditValue = null;
            TxtFechaIni.Location = new System.Drawing.Point(196, 97);
            TxtFechaIni.Name = "TxtFechaIni";
            TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtFechaIni.Properties.Mask.BeepOnError = true;
            TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            TxtFechaIni.TabIndex = 610;
            // 
            // panelControl2
            // 
            panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(labelControl16);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(70, 305);
            panelControl2.TabIndex = 628;
            // 
            // labelControl16
            // 
            labelControl16.Appearance.Image = (System.Drawing.Image)resources.GetObject("labelControl16.Appearance.Image");
            labelControl16.Appearance.Options.UseImage = true;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            labelControl16.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl16.ImageOptions.Image");
            labelControl16.Location = new System.Drawing.Point(1, -6);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(64, 64);
            labelControl16.TabIndex = 683;
            // 
            // Frm_Auditor_Filtro
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(611, 305);
            Controls.Add(panelControl2);
            Controls.Add(TxtNombreCliente);
            Controls.Add(labelControl2);
            Controls.Add(lbNumRegistros);
            Controls.Add(labelControl6);
            Controls.Add(BtLimpiarFiltros);
            Controls.Add(BtMostrar);
            Controls.Add(labelControl1);
            Controls.Add(BtBuscarCliente);
            Controls.Add(TxtCodigo);
            Controls.Add(labelControl3);
            Controls.Add(TxtDescripcion);
            Controls.Add(labelControl8);
            Controls.Add(labelControl25);
            Controls.Add(TxtDesCliente);
            Controls.Add(TxtCodCliente);
            Controls.Add(TxtFechaFin);
            Controls.Add(labelControl15);
            Controls.Add(TxtFechaIni);
            Name = "Frm_Auditor_Filtro";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Tag = "tAuditoria";
            Text = "tAuditoria";
            ((System.ComponentModel.ISupportInitialize)TxtNombreCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescripcion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodCliente.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public UserControls.Uc_TextBox TxtNombreCliente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        public UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private UserControls.Uc_TextBox TxtDesCliente;
        private UserControls.Uc_TextBox TxtCodCliente;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
