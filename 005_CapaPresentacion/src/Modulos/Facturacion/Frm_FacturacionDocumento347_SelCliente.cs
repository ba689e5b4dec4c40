/*
 * Lets the user pick one client from those found for a given NIF and exposes that client's code in
 * the public COD_CLIENTE field. The constructor stores the NIF and defines the grid columns, and
 * the Load handler queries ConsultaCliente.ConsultaGrid with that NIF and binds the returned
 * table. Both the accept button and a double-click on the grid go through AceptarCliente, which
 * sets COD_CLIENTE and closes the form. The caller reads the field after the form has closed.
 */
namespace Capa_Presentacion.Modulos.Facturacion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using Capa_Negocio;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Windows.Forms;
    using Capa_Presentacion.UserControls;
    using Capa_Presentacion.Utiles;

    public class Frm_FacturacionDocumento347_SelCliente : XtraForm
    {
        private string nif;
        /// <summary>
        /// Stays 0 unless a row is accepted, so cancelling or closing the window leaves 0 for the
        /// caller to see.
        /// </summary>
        public int COD_CLIENTE=0;
        private DevExpress.XtraGrid.GridControl GridEmpresas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpresas;
        private LabelControl labelControl3;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;
        private IContainer components = null;

        public Frm_FacturacionDocumento347_SelCliente(string nif_)
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            nif = nif_;
            /// Columnas

            Utilidades.AnadirColumna(gvEmpresas, "COD_CLIENTE", string.Empty, 0, 1,false);
            Utilidades.AnadirColumna(gvEmpresas, "NIF", Utilidades.Traducir("tCIF"), 1, 100);
            Utilidades.AnadirColumna(gvEmpresas, "NOMBRE", Utilidades.Traducir("tNombre"), 2, 200);
            Utilidades.AnadirColumna(gvEmpresas, "DOMICILIO", Utilidades.Traducir("tDomicilio"), 3, 100);
            Utilidades.AnadirColumna(gvEmpresas, "COD_POSTAL", Utilidades.Traducir("tCodigoPostal"), 4, 100);
            Utilidades.AnadirColumna(gvEmpresas, "POBLACION", Utilidades.Traducir("tPoblacion"), 5, 100);
        }

        private void Frm_FacturacionDocumento347_SelCliente_Load(object sender, EventArgs e)
        {
            ConsultaCliente objCliente = new ConsultaCliente();
            Dictionary<string, dynamic> diccFiltro = new Dictionary<string, dynamic>();
            // The NIF given to the constructor is sent under the NIF_TRATADO key, and the returned
            // DataTable is bound to the grid as it is.
            diccFiltro["NIF_TRATADO"] = nif;
            DataTable dt = objCliente.ConsultaGrid(diccFiltro);
            this.GridEmpresas.DataSource = dt;          
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Acts only when exactly one row is selected. With no selection or with several selected
        /// rows, nothing happens and the form stays open.
        /// </summary>
        private void AceptarCliente()
        {
            if (this.gvEmpresas.SelectedRowsCount == 1)
            {
                int[] selectedRows = this.gvEmpresas.GetSelectedRows();

                // The auto-filter row is shown (ShowAutoFilterRow), so it can be the selected
                // handle. In that case the method returns without setting COD_CLIENTE or closing.
                if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                // Reads the COD_CLIENTE cell of the selected row; for example, a cell holding 42
                // sets COD_CLIENTE to 42 just before Close.
                COD_CLIENTE = Convert.ToInt32(this.gvEmpresas.GetRowCellValue(selectedRows[0], "COD_CLIENTE"));
              
                 Close();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            AceptarCliente();
        }

        /// <summary>
        /// Accepts in the same way as the button, so it also needs exactly one selected row that is
        /// not the filter row.
        /// </summary>
        private void GridEmpresas_DoubleClick(object sender, EventArgs e)
        {
            AceptarCliente();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FacturacionDocumento347_SelCliente));
         this.GridEmpresas = new DevExpress.XtraGrid.GridControl();
         this.gvEmpresas = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
         this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
         this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
         ((System.ComponentModel.ISupportInitialize)(this.GridEmpresas)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvEmpresas)).BeginInit();
         this.SuspendLayout();
         // 
         // GridEmpresas
         // 
         this.GridEmpresas.Location = new System.Drawing.Point(3, 43);
         this.GridEmpresas.MainView = this.gvEmpresas;
         this.GridEmpresas.Name = "GridEmpresas";
         this.GridEmpresas.Size = new System.Drawing.Size(704, 198);
         this.GridEmpresas.TabIndex = 677;
         this.GridEmpresas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpresas});
         this.GridEmpresas.DoubleClick += new System.EventHandler(this.GridEmpresas_DoubleClick);
         // 
         // gvEmpresas
         // 
         this.gvEmpresas.Appearance.EvenRow.Options.UseImage = true;
         this.gvEmpresas.Appearance.SelectedRow.Options.UseImage = true;
         this.gvEmpresas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
         this.gvEmpresas.GridControl = this.GridEmpresas;
         this.gvEmpresas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
         this.gvEmpresas.Name = "gvEmpresas";
         this.gvEmpresas.OptionsBehavior.Editable = false;
         this.gvEmpresas.OptionsCustomization.AllowGroup = false;
         this.gvEmpresas.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.gvEmpresas.OptionsView.ShowAutoFilterRow = true;
         this.gvEmpresas.OptionsView.ShowGroupPanel = false;
         // 
         // labelControl3
         // 
         this.labelControl3.Location = new System.Drawing.Point(24, 16);
         this.labelControl3.Name = "labelControl3";
         this.labelControl3.Size = new System.Drawing.Size(248, 13);
         this.labelControl3.TabIndex = 694;
         this.labelControl3.Tag = "tSeleccioneElClienteAlQueQuiereEnviarElDocumento";
         this.labelControl3.Text = "tSeleccioneElClienteAlQueQuiereEnviarElDocumento";
         // 
         // BtAceptar
         // 
         this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
         this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
         this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
         this.BtAceptar.Appearance.Options.UseBackColor = true;
         this.BtAceptar.Appearance.Options.UseBorderColor = true;
         this.BtAceptar.Appearance.Options.UseForeColor = true;
         this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
         this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
         this.BtAceptar.Location = new System.Drawing.Point(600, 254);
         this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
         this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
         this.BtAceptar.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
         this.BtAceptar.Name = "BtAceptar";
         this.BtAceptar.Size = new System.Drawing.Size(100, 24);
         this.BtAceptar.TabIndex = 695;
         this.BtAceptar.Tag = "tAceptar";
         this.BtAceptar.Text = "tAceptar";
         this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
         // 
         // BtCancelar
         // 
         this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
         this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
         this.BtCancelar.Appearance.Options.UseBackColor = true;
         this.BtCancelar.Appearance.Options.UseForeColor = true;
         this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
         this.BtCancelar.Location = new System.Drawing.Point(498, 254);
         this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
         this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
         this.BtCancelar.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
         this.BtCancelar.Name = "BtCancelar";
         this.BtCancelar.Size = new System.Drawing.Size(100, 24);
         this.BtCancelar.TabIndex = 696;
         this.BtCancelar.Tag = "tCancelar";
         this.BtCancelar.Text = "tCancelar";
         this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
         // 
         // Frm_FacturacionDocumento347_SelCliente
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(710, 288);
         this.Controls.Add(this.BtAceptar);
         this.Controls.Add(this.BtCancelar);
         this.Controls.Add(this.labelControl3);
         this.Controls.Add(this.GridEmpresas);
         this.Name = "Frm_FacturacionDocumento347_SelCliente";
         this.Tag = "tListadoDeEmpresasParaDocumento347";
         this.Text = "tListadoDeEmpresasParaDocumento347";
         this.Load += new System.EventHandler(this.Frm_FacturacionDocumento347_SelCliente_Load);
         ((System.ComponentModel.ISupportInitialize)(this.GridEmpresas)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvEmpresas)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
     
   }
}
