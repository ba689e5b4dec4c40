namespace Capa_Presentacion.Administracion
{
    partial class Frm_Encriptador
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtEnCopiar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton BtDesCopiar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit TxtEncriptadoEntrada;
        private DevExpress.XtraEditors.MemoEdit TxtEncriptadoSalida;
        private DevExpress.XtraEditors.MemoEdit TxtDesencriptadoEntrada;
        private DevExpress.XtraEditors.MemoEdit TxtDesencriptadoSalida;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            BtEnCopiar = new DevExpress.XtraEditors.SimpleButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            BtDesCopiar = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            TxtEncriptadoEntrada = new DevExpress.XtraEditors.MemoEdit();
            TxtEncriptadoSalida = new DevExpress.XtraEditors.MemoEdit();
            TxtDesencriptadoEntrada = new DevExpress.XtraEditors.MemoEdit();
            TxtDesencriptadoSalida = new DevExpress.XtraEditors.MemoEdit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtEncriptadoEntrada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEncriptadoSalida.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesencriptadoEntrada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesencriptadoSalida.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(6, 18);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(84, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Pegar ConnString";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(464, 18);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(99, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "ConnString de Salida";
            // 
            // BtEnCopiar
            // 
            BtEnCopiar.Location = new System.Drawing.Point(788, 125);
            BtEnCopiar.Name = "BtEnCopiar";
            BtEnCopiar.Size = new System.Drawing.Size(128, 23);
            BtEnCopiar.TabIndex = 4;
            BtEnCopiar.Text = "Copiar al Portapapeles";
            BtEnCopiar.Click += BtEnCopiar_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(BtEnCopiar);
            groupBox1.Controls.Add(labelControl2);
            groupBox1.Controls.Add(TxtEncriptadoSalida);
            groupBox1.Controls.Add(labelControl1);
            groupBox1.Controls.Add(TxtEncriptadoEntrada);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(927, 154);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Encriptar";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(TxtDesencriptadoSalida);
            groupBox2.Controls.Add(BtDesCopiar);
            groupBox2.Controls.Add(TxtDesencriptadoEntrada);
            groupBox2.Controls.Add(labelControl3);
            groupBox2.Controls.Add(labelControl4);
            groupBox2.Location = new System.Drawing.Point(18, 181);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(921, 171);
            groupBox2.TabIndex = 6;
            groupBox2.TabStop = false;
            groupBox2.Text = "Desencriptar";
            // 
            // BtDesCopiar
            // 
            BtDesCopiar.Location = new System.Drawing.Point(782, 138);
            BtDesCopiar.Name = "BtDesCopiar";
            BtDesCopiar.Size = new System.Drawing.Size(128, 23);
            BtDesCopiar.TabIndex = 4;
            BtDesCopiar.Text = "Copiar al Portapapeles";
            BtDesCopiar.Click += BtDesCopiar_Click;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(458, 19);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(99, 13);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "ConnString de Salida";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(6, 19);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(84, 13);
            labelControl4.TabIndex = 2;
            labelControl4.Text = "Pegar ConnString";
            // 
            // TxtEncriptadoEntrada
            // 
            TxtEncriptadoEntrada.Location = new System.Drawing.Point(6, 37);
            TxtEncriptadoEntrada.Name = "TxtEncriptadoEntrada";
            TxtEncriptadoEntrada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtEncriptadoEntrada.Properties.Appearance.Options.UseBackColor = true;
            TxtEncriptadoEntrada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtEncriptadoEntrada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtEncriptadoEntrada.Size = new System.Drawing.Size(452, 79);
            TxtEncriptadoEntrada.TabIndex = 7;
            TxtEncriptadoEntrada.EditValueChanged += TxtEncriptadoEntrada_EditValueChanged;
            // 
            // TxtEncriptadoSalida
            // 
            TxtEncriptadoSalida.Location = new System.Drawing.Point(464, 37);
            TxtEncriptadoSalida.Name = "TxtEncriptadoSalida";
            TxtEncriptadoSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtEncriptadoSalida.Properties.Appearance.Options.UseBackColor = true;
            TxtEncriptadoSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtEncriptadoSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtEncriptadoSalida.Size = new System.Drawing.Size(452, 79);
            TxtEncriptadoSalida.TabIndex = 8;
            // 
            // TxtDesencriptadoEntrada
            // 
            TxtDesencriptadoEntrada.Location = new System.Drawing.Point(0, 42);
            TxtDesencriptadoEntrada.Name = "TxtDesencriptadoEntrada";
            TxtDesencriptadoEntrada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtDesencriptadoEntrada.Properties.Appearance.Options.UseBackColor = true;
            TxtDesencriptadoEntrada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDesencriptadoEntrada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDesencriptadoEntrada.Size = new System.Drawing.Size(452, 90);
            TxtDesencriptadoEntrada.TabIndex = 9;
            TxtDesencriptadoEntrada.EditValueChanged += TxtDesencriptadoEntrada_EditValueChanged;
            // 
            // TxtDesencriptadoSalida
            // 
            TxtDesencriptadoSalida.Location = new System.Drawing.Point(458, 42);
            TxtDesencriptadoSalida.Name = "TxtDesencriptadoSalida";
            TxtDesencriptadoSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtDesencriptadoSalida.Properties.Appearance.Options.UseBackColor = true;
            TxtDesencriptadoSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDesencriptadoSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDesencriptadoSalida.Size = new System.Drawing.Size(452, 90);
            TxtDesencriptadoSalida.TabIndex = 10;
            // 
            // Frm_Encriptador
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(946, 370);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Name = "Frm_Encriptador";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Frm_Encriptador";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtEncriptadoEntrada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEncriptadoSalida.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesencriptadoEntrada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesencriptadoSalida.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
