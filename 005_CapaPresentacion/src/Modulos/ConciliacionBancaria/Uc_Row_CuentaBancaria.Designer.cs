namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    partial class Uc_Row_CuentaBancaria
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Row_CuentaBancaria));
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            this.LblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.LblIban = new DevExpress.XtraEditors.LabelControl();
            this.LblCopiarIban = new DevExpress.XtraEditors.LabelControl();
            this.LblBalance = new DevExpress.XtraEditors.LabelControl();
            this.LblNumMovimientosPorConciliar = new DevExpress.XtraEditors.LabelControl();
            this.LblCopiado = new DevExpress.XtraEditors.LabelControl();
            this.tm = new DevExpress.Utils.Animation.TransitionManager(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LblFechaSincronizacion = new DevExpress.XtraEditors.LabelControl();
            this.ImgBanco = new DevExpress.XtraEditors.LabelControl();
            this.LblBorde = new DevExpress.XtraEditors.LabelControl();
            this.ImgProductoCaducado = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // LblDescripcion
            // 
            this.LblDescripcion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LblDescripcion.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.LblDescripcion.Appearance.Options.UseFont = true;
            this.LblDescripcion.Location = new System.Drawing.Point(159, 14);
            this.LblDescripcion.Name = "LblDescripcion";
            this.LblDescripcion.Size = new System.Drawing.Size(129, 18);
            this.LblDescripcion.TabIndex = 2;
            this.LblDescripcion.Text = "Nombre producto";
            this.LblDescripcion.Click += new System.EventHandler(this.RowItem_Click);
            // 
            // LblIban
            // 
            this.LblIban.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LblIban.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LblIban.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblIban.Appearance.Options.UseFont = true;
            this.LblIban.Appearance.Options.UseForeColor = true;
            this.LblIban.Location = new System.Drawing.Point(425, 39);
            this.LblIban.Name = "LblIban";
            this.LblIban.Size = new System.Drawing.Size(168, 14);
            this.LblIban.TabIndex = 4;
            this.LblIban.Text = "ES0000000000000000000000";
            this.LblIban.Click += new System.EventHandler(this.LblIban_Click);
            // 
            // LblCopiarIban
            // 
            this.LblCopiarIban.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LblCopiarIban.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LblCopiarIban.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblCopiarIban.Appearance.Options.UseFont = true;
            this.LblCopiarIban.Appearance.Options.UseForeColor = true;
            this.LblCopiarIban.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCopiarIban.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblCopiarIban.ImageOptions.Image")));
            this.LblCopiarIban.Location = new System.Drawing.Point(612, 38);
            this.LblCopiarIban.Name = "LblCopiarIban";
            this.LblCopiarIban.Size = new System.Drawing.Size(16, 16);
            this.LblCopiarIban.TabIndex = 5;
            this.LblCopiarIban.Click += new System.EventHandler(this.LblCopiarIban_Click);
            // 
            // LblBalance
            // 
            this.LblBalance.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LblBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.LblBalance.Appearance.Options.UseFont = true;
            this.LblBalance.Location = new System.Drawing.Point(753, 36);
            this.LblBalance.Name = "LblBalance";
            this.LblBalance.Size = new System.Drawing.Size(94, 18);
            this.LblBalance.TabIndex = 6;
            this.LblBalance.Text = "22.819,71 €";
            this.LblBalance.Click += new System.EventHandler(this.RowItem_Click);
            // 
            // LblNumMovimientosPorConciliar
            // 
            this.LblNumMovimientosPorConciliar.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LblNumMovimientosPorConciliar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LblNumMovimientosPorConciliar.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.LblNumMovimientosPorConciliar.Appearance.Options.UseFont = true;
            this.LblNumMovimientosPorConciliar.Appearance.Options.UseForeColor = true;
            this.LblNumMovimientosPorConciliar.Location = new System.Drawing.Point(899, 38);
            this.LblNumMovimientosPorConciliar.Name = "LblNumMovimientosPorConciliar";
            this.LblNumMovimientosPorConciliar.Size = new System.Drawing.Size(98, 14);
            this.LblNumMovimientosPorConciliar.TabIndex = 7;
            this.LblNumMovimientosPorConciliar.Text = "XX movimientos";
            // 
            // LblCopiado
            // 
            this.LblCopiado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LblCopiado.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LblCopiado.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblCopiado.Appearance.Options.UseFont = true;
            this.LblCopiado.Appearance.Options.UseForeColor = true;
            this.LblCopiado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCopiado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblCopiado.ImageOptions.Image")));
            this.LblCopiado.Location = new System.Drawing.Point(629, 38);
            this.LblCopiado.Name = "LblCopiado";
            this.LblCopiado.Size = new System.Drawing.Size(16, 16);
            this.LblCopiado.TabIndex = 8;
            this.LblCopiado.Visible = false;
            // 
            // tm
            // 
            this.tm.ShowWaitingIndicator = false;
            transition1.BarWaitingIndicatorProperties.Caption = "";
            transition1.BarWaitingIndicatorProperties.Description = "";
            transition1.Control = null;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.LineWaitingIndicatorProperties.Caption = "";
            transition1.LineWaitingIndicatorProperties.Description = "";
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.Caption = "";
            transition1.RingWaitingIndicatorProperties.Description = "";
            transition1.WaitingIndicatorProperties.Caption = "";
            transition1.WaitingIndicatorProperties.Description = "";
            this.tm.Transitions.Add(transition1);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl1.Location = new System.Drawing.Point(425, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Tag = "Banco";
            this.labelControl1.Text = "Banco";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl2.Location = new System.Drawing.Point(753, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "Saldo";
            this.labelControl2.Text = "Saldo";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelControl3.Location = new System.Drawing.Point(899, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Tag = "Por conciliar";
            this.labelControl3.Text = "Por conciliar";
            // 
            // LblFechaSincronizacion
            // 
            this.LblFechaSincronizacion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LblFechaSincronizacion.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.LblFechaSincronizacion.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.LblFechaSincronizacion.Appearance.Options.UseFont = true;
            this.LblFechaSincronizacion.Appearance.Options.UseForeColor = true;
            this.LblFechaSincronizacion.Location = new System.Drawing.Point(159, 40);
            this.LblFechaSincronizacion.Name = "LblFechaSincronizacion";
            this.LblFechaSincronizacion.Size = new System.Drawing.Size(243, 14);
            this.LblFechaSincronizacion.TabIndex = 12;
            this.LblFechaSincronizacion.Text = "Fecha de sincronizacion: XX/XX/XXXX HH:MM";
            this.LblFechaSincronizacion.Click += new System.EventHandler(this.RowItem_Click);
            // 
            // ImgBanco
            // 
            this.ImgBanco.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImgBanco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ImgBanco.Location = new System.Drawing.Point(19, 1);
            this.ImgBanco.Name = "ImgBanco";
            this.ImgBanco.Size = new System.Drawing.Size(66, 66);
            this.ImgBanco.TabIndex = 1;
            this.ImgBanco.Click += new System.EventHandler(this.RowItem_Click);
            // 
            // LblBorde
            // 
            this.LblBorde.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.LblBorde.Appearance.Options.UseBorderColor = true;
            this.LblBorde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblBorde.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblBorde.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblBorde.Location = new System.Drawing.Point(0, 0);
            this.LblBorde.Name = "LblBorde";
            this.LblBorde.Size = new System.Drawing.Size(1046, 1);
            this.LblBorde.TabIndex = 13;
            // 
            // ImgProductoCaducado
            // 
            this.ImgProductoCaducado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ImgProductoCaducado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ImgProductoCaducado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgProductoCaducado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ImgProductoCaducado.ImageOptions.Image")));
            this.ImgProductoCaducado.Location = new System.Drawing.Point(91, 18);
            this.ImgProductoCaducado.Name = "ImgProductoCaducado";
            this.ImgProductoCaducado.Size = new System.Drawing.Size(32, 32);
            this.ImgProductoCaducado.TabIndex = 14;
            this.ImgProductoCaducado.ToolTipController = this.toolTipController1;
            this.ImgProductoCaducado.Visible = false;
            this.ImgProductoCaducado.Click += new System.EventHandler(this.ImgProductoCaducado_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 1000;
            // 
            // Uc_Row_CuentaBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ImgProductoCaducado);
            this.Controls.Add(this.LblBorde);
            this.Controls.Add(this.LblFechaSincronizacion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.LblCopiado);
            this.Controls.Add(this.LblNumMovimientosPorConciliar);
            this.Controls.Add(this.LblBalance);
            this.Controls.Add(this.LblCopiarIban);
            this.Controls.Add(this.LblIban);
            this.Controls.Add(this.LblDescripcion);
            this.Controls.Add(this.ImgBanco);
            this.Name = "Uc_Row_CuentaBancaria";
            this.Size = new System.Drawing.Size(1046, 68);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl LblDescripcion;
        private DevExpress.XtraEditors.LabelControl LblIban;
        private DevExpress.XtraEditors.LabelControl LblCopiarIban;
        private DevExpress.XtraEditors.LabelControl LblBalance;
        private DevExpress.XtraEditors.LabelControl LblNumMovimientosPorConciliar;
        private DevExpress.XtraEditors.LabelControl LblCopiado;
        private DevExpress.Utils.Animation.TransitionManager tm;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl LblFechaSincronizacion;
        private DevExpress.XtraEditors.LabelControl ImgBanco;
        private DevExpress.XtraEditors.LabelControl LblBorde;
        public DevExpress.XtraEditors.LabelControl ImgProductoCaducado;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
