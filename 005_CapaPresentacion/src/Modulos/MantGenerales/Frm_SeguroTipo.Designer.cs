using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
	partial class Frm_SeguroTipo
	{
		private IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeguroTipo));
			BtCancelar = new DevExpress.XtraEditors.SimpleButton();
			BtAceptar = new DevExpress.XtraEditors.SimpleButton();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			TxtNombre = new UserControls.Uc_TextBox();
			TxtCodigo = new UserControls.Uc_TextBox();
			pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			((System.ComponentModel.ISupportInitialize)TxtNombre.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)TxtCodigo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
			SuspendLayout();
			// 
			// BtCancelar
			// 
			BtCancelar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
			BtCancelar.Appearance.ForeColor = Color.White;
			BtCancelar.Appearance.Options.UseBackColor = true;
			BtCancelar.Appearance.Options.UseForeColor = true;
			BtCancelar.ImageOptions.Image = (Image)resources.GetObject("BtCancelar.ImageOptions.Image");
			BtCancelar.Location = new Point(391, 64);
			BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			BtCancelar.Name = "BtCancelar";
			BtCancelar.Size = new Size(100, 24);
			BtCancelar.TabIndex = 3;
			BtCancelar.Tag = "tCancelar";
			BtCancelar.Text = "tCancelar";
			BtCancelar.Click += BtCancelar_Click;
			// 
			// BtAceptar
			// 
			BtAceptar.Appearance.BackColor = Color.FromArgb(148, 187, 29);
			BtAceptar.Appearance.ForeColor = Color.White;
			BtAceptar.Appearance.Options.UseBackColor = true;
			BtAceptar.Appearance.Options.UseForeColor = true;
			BtAceptar.ImageOptions.Image = (Image)resources.GetObject("BtAceptar.ImageOptions.Image");
			BtAceptar.Location = new Point(497, 64);
			BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			BtAceptar.Name = "BtAceptar";
			BtAceptar.Size = new Size(100, 24);
			BtAceptar.TabIndex = 2;
			BtAceptar.Tag = "tAceptar";
			BtAceptar.Text = "tAceptar";
			BtAceptar.Click += BtAceptar_Click;
			// 
			// labelControl2
			// 
			labelControl2.Location = new Point(93, 38);
			labelControl2.Name = "labelControl2";
			labelControl2.Size = new Size(58, 13);
			labelControl2.TabIndex = 41;
			labelControl2.Tag = "tDescripcion";
			labelControl2.Text = "tDescripcion";
			// 
			// labelControl1
			// 
			labelControl1.Location = new Point(93, 12);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(37, 13);
			labelControl1.TabIndex = 39;
			labelControl1.Tag = "tCodigo";
			labelControl1.Text = "tCodigo";
			// 
			// TxtNombre
			// 
			TxtNombre.Activar = true;
			TxtNombre.EnterMoveNextControl = true;
			TxtNombre.Location = new Point(203, 38);
			TxtNombre.Name = "TxtNombre";
			TxtNombre.Properties.Appearance.BackColor = Color.White;
			TxtNombre.Properties.Appearance.Options.UseBackColor = true;
			TxtNombre.Properties.AppearanceFocused.BorderColor = Color.Orange;
			TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
			TxtNombre.Properties.Mask.BeepOnError = true;
			TxtNombre.Properties.Mask.EditMask = ".{0,255}";
			TxtNombre.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			TxtNombre.Properties.MaxLength = 300;
			TxtNombre.Size = new Size(394, 20);
			TxtNombre.TabIndex = 1;
			// 
			// TxtCodigo
			// 
			TxtCodigo.Activar = true;
			TxtCodigo.EnterMoveNextControl = true;
			TxtCodigo.Location = new Point(203, 12);
			TxtCodigo.Name = "TxtCodigo";
			TxtCodigo.Properties.Appearance.BackColor = Color.White;
			TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
			TxtCodigo.Properties.AppearanceFocused.BorderColor = Color.Orange;
			TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
			TxtCodigo.Properties.Mask.BeepOnError = true;
			TxtCodigo.Properties.Mask.EditMask = "n0";
			TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			TxtCodigo.Properties.MaxLength = 9;
			TxtCodigo.Size = new Size(100, 20);
			TxtCodigo.TabIndex = 0;
			// 
			// pictureEdit1
			// 
			pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
			pictureEdit1.Location = new Point(12, 12);
			pictureEdit1.Name = "pictureEdit1";
			pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
			pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pictureEdit1.Size = new Size(57, 47);
			pictureEdit1.TabIndex = 675;
			// 
			// Frm_SeguroTipo
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(604, 94);
			Controls.Add(pictureEdit1);
			Controls.Add(BtCancelar);
			Controls.Add(BtAceptar);
			Controls.Add(TxtNombre);
			Controls.Add(labelControl2);
			Controls.Add(TxtCodigo);
			Controls.Add(labelControl1);
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Frm_SeguroTipo";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Tag = "tTiposSeguro";
			Text = "tTiposSeguro";
			Load += Frm_SeguroTipo_Load;
			KeyDown += Frm_SeguroTipo_KeyDown;
			((System.ComponentModel.ISupportInitialize)TxtNombre.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)TxtCodigo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton BtCancelar;
		private DevExpress.XtraEditors.SimpleButton BtAceptar;
		public UserControls.Uc_TextBox TxtNombre;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		public UserControls.Uc_TextBox TxtCodigo;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
	}
}
