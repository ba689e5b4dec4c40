namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    partial class Uc_GraficoFlujoDeCajaSaldo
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.PnlBotonera = new System.Windows.Forms.Panel();
            this.LblColorSaldo = new DevExpress.XtraEditors.LabelControl();
            this.LblColorGastos = new DevExpress.XtraEditors.LabelControl();
            this.LblColorIngresos = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblSaldo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.LblIngresos = new DevExpress.XtraEditors.LabelControl();
            this.LblGastos = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.Grafico = new DevExpress.XtraCharts.ChartControl();
            this.PnlBotonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grafico)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlBotonera
            // 
            this.PnlBotonera.Controls.Add(this.LblColorSaldo);
            this.PnlBotonera.Controls.Add(this.LblColorGastos);
            this.PnlBotonera.Controls.Add(this.LblColorIngresos);
            this.PnlBotonera.Controls.Add(this.labelControl1);
            this.PnlBotonera.Controls.Add(this.LblSaldo);
            this.PnlBotonera.Controls.Add(this.labelControl19);
            this.PnlBotonera.Controls.Add(this.labelControl24);
            this.PnlBotonera.Controls.Add(this.LblIngresos);
            this.PnlBotonera.Controls.Add(this.LblGastos);
            this.PnlBotonera.Controls.Add(this.labelControl20);
            this.PnlBotonera.Controls.Add(this.labelControl22);
            this.PnlBotonera.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlBotonera.Location = new System.Drawing.Point(0, 0);
            this.PnlBotonera.Name = "PnlBotonera";
            this.PnlBotonera.Size = new System.Drawing.Size(1033, 63);
            this.PnlBotonera.TabIndex = 6;
            // 
            // LblColorSaldo
            // 
            this.LblColorSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblColorSaldo.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.LblColorSaldo.Appearance.Options.UseBackColor = true;
            this.LblColorSaldo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorSaldo.Location = new System.Drawing.Point(717, 21);
            this.LblColorSaldo.Name = "LblColorSaldo";
            this.LblColorSaldo.Size = new System.Drawing.Size(20, 20);
            this.LblColorSaldo.TabIndex = 10;
            this.LblColorSaldo.Paint += new System.Windows.Forms.PaintEventHandler(this.LblColorIngresosGastosSaldo_Paint);
            // 
            // LblColorGastos
            // 
            this.LblColorGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblColorGastos.Appearance.BackColor = System.Drawing.Color.Red;
            this.LblColorGastos.Appearance.Options.UseBackColor = true;
            this.LblColorGastos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorGastos.Location = new System.Drawing.Point(471, 21);
            this.LblColorGastos.Name = "LblColorGastos";
            this.LblColorGastos.Size = new System.Drawing.Size(20, 20);
            this.LblColorGastos.TabIndex = 9;
            this.LblColorGastos.Paint += new System.Windows.Forms.PaintEventHandler(this.LblColorIngresosGastosSaldo_Paint);
            // 
            // LblColorIngresos
            // 
            this.LblColorIngresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblColorIngresos.Appearance.BackColor = System.Drawing.Color.Green;
            this.LblColorIngresos.Appearance.Options.UseBackColor = true;
            this.LblColorIngresos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorIngresos.Location = new System.Drawing.Point(243, 21);
            this.LblColorIngresos.Name = "LblColorIngresos";
            this.LblColorIngresos.Size = new System.Drawing.Size(20, 20);
            this.LblColorIngresos.TabIndex = 8;
            this.LblColorIngresos.Paint += new System.Windows.Forms.PaintEventHandler(this.LblColorIngresosGastosSaldo_Paint);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(170, 23);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tFlujoDeTesoreria";
            this.labelControl1.Text = "tFlujoDeTesoreria";
            // 
            // LblSaldo
            // 
            this.LblSaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblSaldo.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSaldo.Appearance.Options.UseFont = true;
            this.LblSaldo.Location = new System.Drawing.Point(751, 28);
            this.LblSaldo.Name = "LblSaldo";
            this.LblSaldo.Size = new System.Drawing.Size(126, 23);
            this.LblSaldo.TabIndex = 7;
            this.LblSaldo.Tag = "";
            this.LblSaldo.Text = "123.456,78 €";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(12, 39);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 1;
            this.labelControl19.Tag = "tMesActual";
            this.labelControl19.Text = "tMesActual";
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(751, 11);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(34, 14);
            this.labelControl24.TabIndex = 6;
            this.labelControl24.Tag = "tSaldo";
            this.labelControl24.Text = "tSaldo";
            // 
            // LblIngresos
            // 
            this.LblIngresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblIngresos.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblIngresos.Appearance.Options.UseFont = true;
            this.LblIngresos.Location = new System.Drawing.Point(277, 28);
            this.LblIngresos.Name = "LblIngresos";
            this.LblIngresos.Size = new System.Drawing.Size(126, 23);
            this.LblIngresos.TabIndex = 3;
            this.LblIngresos.Tag = "";
            this.LblIngresos.Text = "123.456,78 €";
            // 
            // LblGastos
            // 
            this.LblGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblGastos.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblGastos.Appearance.Options.UseFont = true;
            this.LblGastos.Location = new System.Drawing.Point(505, 28);
            this.LblGastos.Name = "LblGastos";
            this.LblGastos.Size = new System.Drawing.Size(126, 23);
            this.LblGastos.TabIndex = 5;
            this.LblGastos.Tag = "";
            this.LblGastos.Text = "123.456,78 €";
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(277, 11);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(51, 14);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Tag = "tIngresos";
            this.labelControl20.Text = "tIngresos";
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(505, 11);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(41, 14);
            this.labelControl22.TabIndex = 4;
            this.labelControl22.Tag = "tGastos";
            this.labelControl22.Text = "tGastos";
            // 
            // Grafico
            // 
            this.Grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grafico.Legend.LegendID = -1;
            this.Grafico.Legend.Name = "Default Legend";
            this.Grafico.Location = new System.Drawing.Point(0, 63);
            this.Grafico.Name = "Grafico";
            this.Grafico.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.Grafico.Size = new System.Drawing.Size(1033, 337);
            this.Grafico.TabIndex = 7;
            this.Grafico.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.Grafico_CustomDrawCrosshair);
            // 
            // Uc_GraficoFlujoDeCajaSaldo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grafico);
            this.Controls.Add(this.PnlBotonera);
            this.Name = "Uc_GraficoFlujoDeCajaSaldo";
            this.Size = new System.Drawing.Size(1033, 400);
            this.Load += new System.EventHandler(this.Uc_GraficoFlujoDeCajaSaldo_Load);
            this.PnlBotonera.ResumeLayout(false);
            this.PnlBotonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grafico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PnlBotonera;
        private DevExpress.XtraEditors.LabelControl LblColorSaldo;
        private DevExpress.XtraEditors.LabelControl LblColorGastos;
        private DevExpress.XtraEditors.LabelControl LblColorIngresos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl LblSaldo;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl LblIngresos;
        private DevExpress.XtraEditors.LabelControl LblGastos;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraCharts.ChartControl Grafico;
    }
}
