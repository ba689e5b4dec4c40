using Capa_Negocio;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.CierreJornadas
{
    partial class Frm_CierreVehiculo
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CierreVehiculo));
            TxtKmsLlegadaGaraje = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            TxtKmsSalidaGaraje = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            LbVehiculo = new DevExpress.XtraEditors.LabelControl();
            ChkEntregado = new DevExpress.XtraEditors.CheckEdit();
            TxtFechaEntrega = new DevExpress.XtraEditors.DateEdit();
            BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ImgCMandoServicios = new PictureBox();
            TxtTotal = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ChkVerificado = new DevExpress.XtraEditors.CheckEdit();
            TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)TxtKmsLlegadaGaraje.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsSalidaGaraje.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkEntregado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaEntrega.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaEntrega.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImgCMandoServicios).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkVerificado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtNotas.Properties).BeginInit();
            SuspendLayout();
            // 
            // TxtKmsLlegadaGaraje
            // 
            TxtKmsLlegadaGaraje.Location = new Point(184, 81);
            TxtKmsLlegadaGaraje.Name = "TxtKmsLlegadaGaraje";
            TxtKmsLlegadaGaraje.Size = new Size(115, 20);
            TxtKmsLlegadaGaraje.TabIndex = 1;
            TxtKmsLlegadaGaraje.Leave += TxtKmsLlegadaGaraje_Leave;
            // 
            // labelControl8
            // 
            labelControl8.Location = new Point(82, 84);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(92, 13);
            labelControl8.TabIndex = 8;
            labelControl8.Tag = "tKmsLlegadaGaraje";
            labelControl8.Text = "tKmsLlegadaGaraje";
            // 
            // TxtKmsSalidaGaraje
            // 
            TxtKmsSalidaGaraje.Location = new Point(184, 55);
            TxtKmsSalidaGaraje.Name = "TxtKmsSalidaGaraje";
            TxtKmsSalidaGaraje.Size = new Size(115, 20);
            TxtKmsSalidaGaraje.TabIndex = 0;
            TxtKmsSalidaGaraje.EditValueChanged += TxtKmsSalidaGaraje_EditValueChanged;
            TxtKmsSalidaGaraje.Leave += TxtKmsSalidaGaraje_Leave;
            // 
            // labelControl7
            // 
            labelControl7.Location = new Point(82, 58);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(83, 13);
            labelControl7.TabIndex = 9;
            labelControl7.Tag = "tKmsSalidaGaraje";
            labelControl7.Text = "tKmsSalidaGaraje";
            // 
            // LbVehiculo
            // 
            LbVehiculo.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LbVehiculo.Appearance.Options.UseFont = true;
            LbVehiculo.Location = new Point(82, 12);
            LbVehiculo.Name = "LbVehiculo";
            LbVehiculo.Size = new Size(84, 25);
            LbVehiculo.TabIndex = 10;
            LbVehiculo.Text = "XXXXXXX";
            // 
            // ChkEntregado
            // 
            ChkEntregado.Location = new Point(182, 251);
            ChkEntregado.Name = "ChkEntregado";
            ChkEntregado.Properties.Caption = "tEntregado";
            ChkEntregado.Size = new Size(75, 19);
            ChkEntregado.TabIndex = 6;
            ChkEntregado.Tag = "tEntregado";
            // 
            // TxtFechaEntrega
            // 
            TxtFechaEntrega.EditValue = null;
            TxtFechaEntrega.Location = new Point(289, 251);
            TxtFechaEntrega.Name = "TxtFechaEntrega";
            TxtFechaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaEntrega.Size = new Size(115, 20);
            TxtFechaEntrega.TabIndex = 3;
            // 
            // BtCancelar
            // 
            BtCancelar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            BtCancelar.Appearance.ForeColor = Color.White;
            BtCancelar.Appearance.Options.UseBackColor = true;
            BtCancelar.Appearance.Options.UseForeColor = true;
            BtCancelar.ImageOptions.Image = (Image)resources.GetObject("BtCancelar.ImageOptions.Image");
            BtCancelar.Location = new Point(271, 317);
            BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelar.Name = "BtCancelar";
            BtCancelar.Size = new Size(100, 24);
            BtCancelar.TabIndex = 5;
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
            BtAceptar.Location = new Point(377, 317);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new Size(100, 24);
            BtAceptar.TabIndex = 4;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += BtAceptar_Click;
            // 
            // ImgCMandoServicios
            // 
            ImgCMandoServicios.Image = (Image)resources.GetObject("ImgCMandoServicios.Image");
            ImgCMandoServicios.Location = new Point(12, 12);
            ImgCMandoServicios.Name = "ImgCMandoServicios";
            ImgCMandoServicios.Size = new Size(48, 48);
            ImgCMandoServicios.SizeMode = PictureBoxSizeMode.CenterImage;
            ImgCMandoServicios.TabIndex = 540;
            ImgCMandoServicios.TabStop = false;
            // 
            // TxtTotal
            // 
            TxtTotal.Location = new Point(184, 107);
            TxtTotal.Name = "TxtTotal";
            TxtTotal.Properties.Appearance.BackColor = Color.LemonChiffon;
            TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            TxtTotal.Size = new Size(115, 20);
            TxtTotal.TabIndex = 2;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(82, 110);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(28, 13);
            labelControl1.TabIndex = 7;
            labelControl1.Tag = "tTotal";
            labelControl1.Text = "tTotal";
            // 
            // ChkVerificado
            // 
            ChkVerificado.Location = new Point(182, 276);
            ChkVerificado.Name = "ChkVerificado";
            ChkVerificado.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ChkVerificado.Properties.Appearance.Options.UseFont = true;
            ChkVerificado.Properties.Caption = "tVerificado";
            ChkVerificado.Size = new Size(96, 19);
            ChkVerificado.TabIndex = 543;
            ChkVerificado.Tag = "tVerificado";
            // 
            // TxtNotas
            // 
            TxtNotas.Location = new Point(184, 133);
            TxtNotas.Name = "TxtNotas";
            TxtNotas.Properties.Appearance.BackColor = Color.White;
            TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            TxtNotas.Properties.AppearanceFocused.BorderColor = Color.Orange;
            TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNotas.Properties.MaxLength = 255;
            TxtNotas.Size = new Size(293, 112);
            TxtNotas.TabIndex = 541;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(80, 129);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(75, 13);
            labelControl4.TabIndex = 542;
            labelControl4.Tag = "tObservaciones";
            labelControl4.Text = "tObservaciones";
            // 
            // Frm_CierreVehiculo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(489, 350);
            Controls.Add(ChkVerificado);
            Controls.Add(TxtNotas);
            Controls.Add(labelControl4);
            Controls.Add(labelControl1);
            Controls.Add(TxtTotal);
            Controls.Add(ImgCMandoServicios);
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            Controls.Add(TxtFechaEntrega);
            Controls.Add(ChkEntregado);
            Controls.Add(LbVehiculo);
            Controls.Add(TxtKmsLlegadaGaraje);
            Controls.Add(labelControl8);
            Controls.Add(TxtKmsSalidaGaraje);
            Controls.Add(labelControl7);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_CierreVehiculo";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Tag = "tCierreKMSVehiculo";
            Text = "tCierreKMS";
            Load += Frm_CierreVehiculo_Load;
            ((System.ComponentModel.ISupportInitialize)TxtKmsLlegadaGaraje.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsSalidaGaraje.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkEntregado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaEntrega.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaEntrega.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgCMandoServicios).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkVerificado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtNotas.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit TxtKmsLlegadaGaraje;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtKmsSalidaGaraje;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl LbVehiculo;
        private DevExpress.XtraEditors.CheckEdit ChkEntregado;
        private DevExpress.XtraEditors.DateEdit TxtFechaEntrega;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private PictureBox ImgCMandoServicios;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ChkVerificado;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
