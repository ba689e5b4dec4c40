namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    partial class Frm_Enlace_Contable_Visor
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Capa_Presentacion.UserControls.Uc_Visor_ArchivoContable Visor1;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Nuevo;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Modificar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Eliminar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Exportar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Salir;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Capa_Presentacion.UserControls.Uc_Visor_ArchivoContable Visor2;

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
            this.BarItem_Nuevo = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Modificar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Eliminar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Exportar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Salir = new DevExpress.XtraNavBar.NavBarItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Visor1 = new Capa_Presentacion.UserControls.Uc_Visor_ArchivoContable();
            this.Visor2 = new Capa_Presentacion.UserControls.Uc_Visor_ArchivoContable();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BarItem_Nuevo
            // 
            this.BarItem_Nuevo.Caption = "tCrearNuevo";
            this.BarItem_Nuevo.ImageOptions.SmallImageIndex = 0;
            this.BarItem_Nuevo.Name = "BarItem_Nuevo";
            this.BarItem_Nuevo.Tag = "tCrearNuevo";
            // 
            // BarItem_Modificar
            // 
            this.BarItem_Modificar.Caption = "tModificar";
            this.BarItem_Modificar.ImageOptions.SmallImageIndex = 1;
            this.BarItem_Modificar.Name = "BarItem_Modificar";
            this.BarItem_Modificar.Tag = "tModificar";
            // 
            // BarItem_Eliminar
            // 
            this.BarItem_Eliminar.Caption = "tEliminar";
            this.BarItem_Eliminar.ImageOptions.SmallImageIndex = 2;
            this.BarItem_Eliminar.Name = "BarItem_Eliminar";
            this.BarItem_Eliminar.Tag = "tEliminar";
            // 
            // BarItem_Exportar
            // 
            this.BarItem_Exportar.Caption = "tExportar";
            this.BarItem_Exportar.ImageOptions.SmallImageIndex = 3;
            this.BarItem_Exportar.Name = "BarItem_Exportar";
            this.BarItem_Exportar.Tag = "tExportar";
            // 
            // BarItem_Salir
            // 
            this.BarItem_Salir.Caption = "tSalir";
            this.BarItem_Salir.ImageOptions.SmallImageIndex = 4;
            this.BarItem_Salir.Name = "BarItem_Salir";
            this.BarItem_Salir.Tag = "tSalir";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Visor1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Visor2);
            this.splitContainer1.Size = new System.Drawing.Size(1138, 620);
            this.splitContainer1.SplitterDistance = 322;
            this.splitContainer1.TabIndex = 1;
            // 
            // Visor1
            // 
            this.Visor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Visor1.Location = new System.Drawing.Point(0, 0);
            this.Visor1.Name = "Visor1";
            this.Visor1.PathArchivoAVisualizar = null;
            this.Visor1.Size = new System.Drawing.Size(1138, 322);
            this.Visor1.TabIndex = 0;
            // 
            // Visor2
            // 
            this.Visor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Visor2.Location = new System.Drawing.Point(0, 0);
            this.Visor2.Name = "Visor2";
            this.Visor2.PathArchivoAVisualizar = null;
            this.Visor2.Size = new System.Drawing.Size(1138, 294);
            this.Visor2.TabIndex = 1;
            // 
            // Frm_Enlace_Contable_Visor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 620);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Frm_Enlace_Contable_Visor";
            this.Tag = "tVisorEnlaceContable";
            this.Text = "tVisorEnlaceContable";
            this.Load += new System.EventHandler(this.Frm_Enlace_Contable_Visor_A3_Load);
            this.Resize += new System.EventHandler(this.Frm_Enlace_Contable_Visor_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
