/*
 * Links one INE province to the company codEmpresa. The grid lists every province, and both a
 * double-click and Aceptar run the same handler. That handler inserts an EmpresaAfiliadoProvincia
 * row only when the link is not already there. It then stores the province code in
 * codProvinciaIneSeleccionada and closes the form.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    /// <summary>
    /// Añade al afiliado una provincia (INE) donde realiza el servicio; codProvinciaIneSeleccionada
    /// queda a 0 si no se añade ninguna.
    /// </summary>
    public class Frm_EmpresaAfiliado_Provincia : XtraForm
    {
        public int codProvinciaIneSeleccionada = 0;
        private int codEmpresa;

        private GridControl GridProvincias;
        private GridView gvProvincias;
        private SimpleButton BtAceptar;

        public Frm_EmpresaAfiliado_Provincia(int codEmpresa)
        {
            this.codEmpresa = codEmpresa;
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AnadirColumna(gvProvincias, "COD_PROVINCIA_INE", Utilidades.Traducir("tCodigo"), 0, 50);
            Utilidades.AnadirColumna(gvProvincias, "DESCRIPCION", Utilidades.Traducir("tProvincia"), 1, 200);
            GridProvincias.DataSource = new ConsultaGALLANEX_ProvinciaIne().ConsultaGrid();
        }

        private void InitializeComponent()
        {
            this.GridProvincias = new GridControl();
            this.gvProvincias = new GridView();
            this.BtAceptar = new SimpleButton();
            this.SuspendLayout();
            this.GridProvincias.Location = new System.Drawing.Point(12, 12);
            this.GridProvincias.MainView = this.gvProvincias;
            this.GridProvincias.Name = "GridProvincias";
            this.GridProvincias.Size = new System.Drawing.Size(360, 380);
            this.GridProvincias.DoubleClick += new System.EventHandler(this.BtAceptar_Click);
            this.gvProvincias.OptionsBehavior.Editable = false;
            this.BtAceptar.Location = new System.Drawing.Point(272, 400);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.ClientSize = new System.Drawing.Size(384, 438);
            this.Controls.Add(this.GridProvincias);
            this.Controls.Add(this.BtAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_EmpresaAfiliado_Provincia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tProvinciasDondeRealizaElServicio";
            this.Text = "Provincias";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            int[] filas = gvProvincias.GetSelectedRows();
            // Empty or multiple selections are ignored, and so are negative row handles such as
            // group or filter rows.
            if (filas.Length != 1 || filas[0] < 0) return;

            int codProvincia = Convert.ToInt32(gvProvincias.GetRowCellValue(filas[0], "COD_PROVINCIA_INE"));
            // An existing link is not inserted again, but it still counts as the chosen province.
            if (!new ConsultaEmpresaAfiliadoProvincia().Existe(codEmpresa, codProvincia))
            {
                EmpresaAfiliadoProvincia oReg = new EmpresaAfiliadoProvincia();
                oReg.COD_EMPRESA = codEmpresa;
                oReg.COD_PROVINCIA_INE = codProvincia;
                // When Insert returns -1, the dialog stays open and codProvinciaIneSeleccionada
                // keeps its previous value.
                if (oReg.Insert() == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            codProvinciaIneSeleccionada = codProvincia;
            this.Close();
        }
    }
}
