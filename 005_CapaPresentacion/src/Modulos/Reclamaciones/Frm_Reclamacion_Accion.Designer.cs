namespace Capa_Presentacion.Modulos.Reclamaciones
{
    partial class Frm_Reclamacion_Accion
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Reclamacion_Accion));
            pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            TxtAccionRealizada = new DevExpress.XtraEditors.MemoEdit();
            TxtFechaReal = new DevExpress.XtraEditors.DateEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            TxtAccionPrevista = new DevExpress.XtraEditors.MemoEdit();
            TxtFechaPrevista = new DevExpress.XtraEditors.DateEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAccionRealizada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaReal.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaReal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtAccionPrevista.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaPrevista.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaPrevista.Properties).BeginInit();
            SuspendLayout();
            // 
            // pictureEdit4
            // 
            pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            pictureEdit4.Location = new System.Drawing.Point(404, 5);
            pictureEdit4.Name = "pictureEdit4";
            pictureEdit4.Properties.AllowFocused = false;
            pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit4.Properties.ShowMenu = false;
            pictureEdit4.Size = new System.Drawing.Size(20, 20);
            pictureEdit4.TabIndex = 686;
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new System.Drawing.Point(9, 12);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Size = new System.Drawing.Size(57, 47);
            pictureEdit1.TabIndex = 685;
            // 
            // BtAceptar
            // 
            BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            BtAceptar.Appearance.Options.UseBackColor = true;
            BtAceptar.Appearance.Options.UseForeColor = true;
            BtAceptar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAceptar.ImageOptions.Image");
            BtAceptar.Location = new System.Drawing.Point(543, 421);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new System.Drawing.Size(100, 24);
            BtAceptar.TabIndex = 683;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += BtAceptar_Click;
            // 
            // BtCancelar
            // 
            BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            BtCancelar.Appearance.Options.UseBackColor = true;
            BtCancelar.Appearance.Options.UseForeColor = true;
            BtCancelar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtCancelar.ImageOptions.Image");
            BtCancelar.Location = new System.Drawing.Point(437, 421);
            BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelar.Name = "BtCancelar";
            BtCancelar.Size = new System.Drawing.Size(100, 24);
            BtCancelar.TabIndex = 684;
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Text = "tCancelar";
            BtCancelar.Click += BtCancelar_Click;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(80, 220);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(81, 13);
            labelControl1.TabIndex = 682;
            labelControl1.Tag = "tAccionRealizada";
            labelControl1.Text = "tAccionRealizada";
            // 
            // TxtAccionRealizada
            // 
            TxtAccionRealizada.Location = new System.Drawing.Point(77, 239);
            TxtAccionRealizada.Name = "TxtAccionRealizada";
            TxtAccionRealizada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtAccionRealizada.Properties.Appearance.Options.UseBackColor = true;
            TxtAccionRealizada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtAccionRealizada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtAccionRealizada.Size = new System.Drawing.Size(566, 176);
            TxtAccionRealizada.TabIndex = 680;
            // 
            // TxtFechaReal
            // 
            TxtFechaReal.EditValue = null;
            TxtFechaReal.Location = new System.Drawing.Point(529, 213);
            TxtFechaReal.Name = "TxtFechaReal";
            TxtFechaReal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaReal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaReal.Size = new System.Drawing.Size(114, 20);
            TxtFechaReal.TabIndex = 679;
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(427, 216);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(54, 13);
            labelControl4.TabIndex = 681;
            labelControl4.Tag = "tFechaReal";
            labelControl4.Text = "tFechaReal";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(80, 12);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(74, 13);
            labelControl3.TabIndex = 678;
            labelControl3.Tag = "tAccionPrevista";
            labelControl3.Text = "tAccionPrevista";
            // 
            // TxtAccionPrevista
            // 
            TxtAccionPrevista.Location = new System.Drawing.Point(77, 31);
            TxtAccionPrevista.Name = "TxtAccionPrevista";
            TxtAccionPrevista.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtAccionPrevista.Properties.Appearance.Options.UseBackColor = true;
            TxtAccionPrevista.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtAccionPrevista.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtAccionPrevista.Size = new System.Drawing.Size(566, 176);
            TxtAccionPrevista.TabIndex = 676;
            // 
            // TxtFechaPrevista
            // 
            TxtFechaPrevista.EditValue = null;
            TxtFechaPrevista.Location = new System.Drawing.Point(529, 5);
            TxtFechaPrevista.Name = "TxtFechaPrevista";
            TxtFechaPrevista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaPrevista.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaPrevista.Size = new System.Drawing.Size(114, 20);
            TxtFechaPrevista.TabIndex = 675;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(427, 8);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(72, 13);
            labelControl2.TabIndex = 677;
            labelControl2.Tag = "tFechaPrevista";
            labelControl2.Text = "tFechaPrevista";
            // 
            // Frm_Reclamacion_Accion
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(653, 450);
            Controls.Add(pictureEdit4);
            Controls.Add(pictureEdit1);
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            Controls.Add(labelControl1);
            Controls.Add(TxtAccionRealizada);
            Controls.Add(TxtFechaReal);
            Controls.Add(labelControl4);
            Controls.Add(labelControl3);
            Controls.Add(TxtAccionPrevista);
            Controls.Add(TxtFechaPrevista);
            Controls.Add(labelControl2);
            Name = "Frm_Reclamacion_Accion";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Tag = "tAcciones";
            Text = "tAcciones";
            Load += Frm_Reclamacion_Accion_Load;
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAccionRealizada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaReal.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaReal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAccionPrevista.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaPrevista.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaPrevista.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit TxtAccionRealizada;
        private DevExpress.XtraEditors.DateEdit TxtFechaReal;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit TxtAccionPrevista;
        private DevExpress.XtraEditors.DateEdit TxtFechaPrevista;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
