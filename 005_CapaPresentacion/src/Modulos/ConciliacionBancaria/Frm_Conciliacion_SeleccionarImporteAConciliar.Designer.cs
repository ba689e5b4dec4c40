namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    partial class Frm_Conciliacion_SeleccionarImporteAConciliar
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

        private void InitializeComponent()
        {
            this.TxtImporteMovimiento = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotalFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPendientePago = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMovimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPendientePago.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtImporteMovimiento
            // 
            this.TxtImporteMovimiento.Activar = true;
            this.TxtImporteMovimiento.EnterMoveNextControl = true;
            this.TxtImporteMovimiento.Location = new System.Drawing.Point(173, 78);
            this.TxtImporteMovimiento.Name = "TxtImporteMovimiento";
            this.TxtImporteMovimiento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteMovimiento.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteMovimiento.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteMovimiento.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteMovimiento.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteMovimiento.TabIndex = 11;
            // 
            // TxtTotalFactura
            // 
            this.TxtTotalFactura.Activar = true;
            this.TxtTotalFactura.EnterMoveNextControl = true;
            this.TxtTotalFactura.Location = new System.Drawing.Point(173, 104);
            this.TxtTotalFactura.Name = "TxtTotalFactura";
            this.TxtTotalFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalFactura.Size = new System.Drawing.Size(100, 20);
            this.TxtTotalFactura.TabIndex = 12;
            // 
            // TxtPendientePago
            // 
            this.TxtPendientePago.Activar = true;
            this.TxtPendientePago.EnterMoveNextControl = true;
            this.TxtPendientePago.Location = new System.Drawing.Point(173, 130);
            this.TxtPendientePago.Name = "TxtPendientePago";
            this.TxtPendientePago.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPendientePago.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPendientePago.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPendientePago.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPendientePago.Size = new System.Drawing.Size(100, 20);
            this.TxtPendientePago.TabIndex = 13;
            // 
            // Frm_Conciliacion_SeleccionarImporteAConciliar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.TxtPendientePago);
            this.Controls.Add(this.TxtTotalFactura);
            this.Controls.Add(this.TxtImporteMovimiento);
            this.Name = "Frm_Conciliacion_SeleccionarImporteAConciliar";
            this.Text = "Frm_Conciliacion_SeleccionarImporteAConciliar";
            this.Shown += new System.EventHandler(this.Frm_Conciliacion_SeleccionarImporteAConciliar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMovimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPendientePago.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteMovimiento;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalFactura;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPendientePago;
    }
}
