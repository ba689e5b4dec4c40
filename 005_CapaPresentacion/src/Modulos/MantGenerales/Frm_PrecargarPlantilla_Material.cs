/*
 * Shows the material templates in a grid where the user can pick, open, add or delete one. Init
 * adds the grid columns, including two button columns wired to the open and delete handlers. Load
 * fills the grid, and each open, add or delete reloads it through CargarDatos once its dialog or
 * delete has finished. The Importar button and a double-click both run Importar. Importar copies
 * the first selected row's ID, description and notes into the public material field and then
 * closes the form, so the chosen values are left in that field.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler.Printing.Native;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_PrecargarPlantilla_Material : DevExpress.XtraEditors.XtraForm
    {
        public Frm_PrecargarPlantilla_Material()
        {
            Init();
        }
        void Init()
        {
            // InitializeComponent has to run first because it creates the grid, the view and the
            // Imagenes collection that the column setup below uses.
            InitializeComponent();
            this.AplicarIdiomaFormulario();
            this.EstiloFocus();
            
            #region Grid

            // Every row action reads ID_PLANTILLA_MATERIAL back with GetRowCellValue and casts it
            // to int, so this field name must match the data source.
            Utilidades.AnadirColumna(gvPlantillaMaterial, "ID_PLANTILLA_MATERIAL", string.Empty, 0, 1, false, false);
            Utilidades.AnadirColumna(gvPlantillaMaterial, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 10, 100);
            Utilidades.AnadirColumna(gvPlantillaMaterial, "NOTAS", Utilidades.Traducir("tNotas"), 20, 100);
            // Images[0] and Images[2] are the entries keyed "edit.png" and "delete.png" in the
            // designer, and the button names must match the keys that the next lines look up in
            // RepositoryItems.
            Utilidades.AnadirColumnaBoton(this.GridPlantillasMaterial, this.gvPlantillaMaterial, "BTN_ABRIR_CONCEPTO", Utilidades.Traducir("tLiteralVacio"), 150, 20, Imagenes.Images[0]);                                                   
            GridPlantillasMaterial.RepositoryItems["BTN_ABRIR_CONCEPTO"].Click += new EventHandler(this.AbrirConcepto_Click);
            Utilidades.AnadirColumnaBoton(this.GridPlantillasMaterial, this.gvPlantillaMaterial, "BTN_ELIMINAR_CONCEPTO", Utilidades.Traducir("tLiteralVacio"), 150, 20, Imagenes.Images[2]);
            GridPlantillasMaterial.RepositoryItems["BTN_ELIMINAR_CONCEPTO"].Click += new EventHandler(this.EliminarConcepto_Click);
            Utilidades.ColumnasEditables(this.gvPlantillaMaterial, new List<string>() { "BTN_ABRIR_CONCEPTO", "BTN_ELIMINAR_CONCEPTO" });

			#endregion
        }

        void CargarDatos()
        {            
            // This replaces the whole data source on each call, so the grid shows fresh data after
            // a load, an edit, an addition or a delete.
            GridPlantillasMaterial.DataSource = new ConsultaPlantillaMaterial().ConsultaGrid();                        
        }        

        void Frm_PrecargarPlantilla_Material_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #region Botones

        void AbrirConcepto_Click(object sender, EventArgs e)
        {
            Grid_AbrirFicha();            
        }               

        void EliminarConcepto_Click(object sender, EventArgs e)
        {
            EliminarRegistro();
        }
        #endregion

        #region Metodos        
        void Grid_AbrirFicha()
        {
            // The form opens only when exactly one row is selected, and a negative row handle also
            // returns without opening anything.
            if (gvPlantillaMaterial.SelectedRowsCount == 1)
            {
                int[] gridrows = gvPlantillaMaterial.GetSelectedRows();
                if (gridrows[0] < 0)
                    return;
                {
                    int idPlantillaMaterial = (int)gvPlantillaMaterial.GetRowCellValue(gridrows[0], "ID_PLANTILLA_MATERIAL");

                    Frm_PlantillaMaterial frm = new Frm_PlantillaMaterial(idPlantillaMaterial);
                    // ShowDialog blocks until the template form closes, so the reload below picks
                    // up any edits made there.
                    frm.ShowDialog();                    
                    CargarDatos();
                }
            }
        }
        void EliminarRegistro()
        {
            // When several rows are selected, only the first one is deleted.
            if (gvPlantillaMaterial.SelectedRowsCount < 1) return;

            int[] rows = gvPlantillaMaterial.GetSelectedRows();
            if (rows[0] < 0) return;

            if (!Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                return;
            }

            int idPlantillaMaterial = (int)gvPlantillaMaterial.GetRowCellValue(rows[0], "ID_PLANTILLA_MATERIAL");

            // The record is loaded again by its ID before Delete. A result of -1 shows an error,
            // and the grid is reloaded either way.
            PlantillaMaterial material = new ConsultaPlantillaMaterial().CargarFicha(idPlantillaMaterial);
            int result = material.Delete();
            if (result == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            }

            CargarDatos();
        }
		#endregion

        private void BtImportar_Click(object sender, EventArgs e)
        {
            Importar();
        }

        void Importar()
        {
            if (gvPlantillaMaterial.SelectedRowsCount < 1)
                return;

            int[] rows = gvPlantillaMaterial.GetSelectedRows();
            // If the first handle is negative, the fields keep their earlier values, but the form
            // still closes below.
            if (rows[0] > -1)
            {
                material.ID_PLANTILLA_MATERIAL = (int)gvPlantillaMaterial.GetRowCellValue(rows[0], "ID_PLANTILLA_MATERIAL");
                material.DESCRIPCION = (string)gvPlantillaMaterial.GetRowCellValue(rows[0], "DESCRIPCION");
                material.NOTAS = (string)gvPlantillaMaterial.GetRowCellValue(rows[0], "NOTAS");
            }

            Close();
        }

        private void BtAnadirMaterial_Click(object sender, EventArgs e)
        {
            // The parameterless constructor is used here to create a new template, whereas
            // Grid_AbrirFicha passes an existing ID.
            Frm_PlantillaMaterial frm = new Frm_PlantillaMaterial();
            frm.ShowDialog();
            CargarDatos();
        }

        private void gvPlantillaMaterial_DoubleClick(object sender, EventArgs e)
        {
            Importar();
        }
    }
}
