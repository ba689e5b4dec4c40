namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    partial class Frm_OtrosConceptos_DuplicarMasivo
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            this.GridOtrosConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvOtrosConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChkSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridOtrosConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtrosConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridOtrosConceptos
            // 
            this.GridOtrosConceptos.Location = new System.Drawing.Point(0, 29);
            this.GridOtrosConceptos.MainView = this.gvOtrosConceptos;
            this.GridOtrosConceptos.Margin = new System.Windows.Forms.Padding(0);
            this.GridOtrosConceptos.Name = "GridOtrosConceptos";
            this.GridOtrosConceptos.Size = new System.Drawing.Size(1096, 516);
            this.GridOtrosConceptos.TabIndex = 16;
            this.GridOtrosConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtrosConceptos});
            // 
            // gvOtrosConceptos
            // 
            this.gvOtrosConceptos.Appearance.EvenRow.Options.UseImage = true;
            this.gvOtrosConceptos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvOtrosConceptos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOtrosConceptos.GridControl = this.GridOtrosConceptos;
            this.gvOtrosConceptos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvOtrosConceptos.Name = "gvOtrosConceptos";
            this.gvOtrosConceptos.OptionsCustomization.AllowGroup = false;
            this.gvOtrosConceptos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOtrosConceptos.OptionsView.ShowAutoFilterRow = true;
            this.gvOtrosConceptos.OptionsView.ShowGroupPanel = false;
            this.gvOtrosConceptos.ColumnFilterChanged += new System.EventHandler(this.GvOtrosConceptos_ColumnFilterChanged);
            // 
            // ChkSeleccionarTodos
            // 
            this.ChkSeleccionarTodos.Location = new System.Drawing.Point(21, 7);
            this.ChkSeleccionarTodos.Name = "ChkSeleccionarTodos";
            this.ChkSeleccionarTodos.Properties.Caption = "tSeleccionar";
            this.ChkSeleccionarTodos.Size = new System.Drawing.Size(200, 19);
            this.ChkSeleccionarTodos.TabIndex = 17;
            this.ChkSeleccionarTodos.Tag = "tSeleccionar";
            this.ChkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodos_CheckedChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(722, 564);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 108;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(773, 561);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(153, 20);
            this.TxtFecha.TabIndex = 107;
            // 
            // BtDuplicar
            // 
            this.BtDuplicar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtDuplicar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDuplicar.Appearance.Options.UseBackColor = true;
            this.BtDuplicar.Appearance.Options.UseForeColor = true;
            this.BtDuplicar.Location = new System.Drawing.Point(964, 557);
            this.BtDuplicar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDuplicar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDuplicar.Name = "BtDuplicar";
            this.BtDuplicar.Size = new System.Drawing.Size(120, 24);
            this.BtDuplicar.TabIndex = 529;
            this.BtDuplicar.Tag = "tDuplicar";
            this.BtDuplicar.Text = "tDuplicar";
            this.BtDuplicar.Click += new System.EventHandler(this.BtDuplicar_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(131, 565);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(118, 18);
            this.lblTotal.TabIndex = 622;
            this.lblTotal.Tag = "countConceptos";
            this.lblTotal.Text = "countConceptos";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 565);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(106, 17);
            this.labelControl1.TabIndex = 621;
            this.labelControl1.Tag = "tTotalRegistros";
            this.labelControl1.Text = "tTotalRegistros";
            // 
            // Frm_OtrosConceptos_DuplicarMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 593);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtDuplicar);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.ChkSeleccionarTodos);
            this.Controls.Add(this.GridOtrosConceptos);
            this.Name = "Frm_OtrosConceptos_DuplicarMasivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDuplicarMasivo";
            this.Text = "tDuplicarMasivo";
            this.Load += new System.EventHandler(this.Frm_OtrosConceptos_DuplicarMasivo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridOtrosConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtrosConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridOtrosConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtrosConceptos;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodos;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtDuplicar;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
