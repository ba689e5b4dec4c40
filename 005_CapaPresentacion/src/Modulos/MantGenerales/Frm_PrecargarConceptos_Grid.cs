/*
 * Loads the concepts table into the grid, adds an int SELECCIONADO column set to 0 on each row,
 * and lets the user tick rows one by one or all at once. The row buttons and double-click open or
 * delete the concept, and each path reloads the grid afterwards. Accepting replaces the public
 * dtConceptos with a copy of only the ticked rows and closes the form.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_PrecargarConceptos_Grid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as an empty table. It is reset to an empty table when accepting finds nothing
        /// ticked, and it holds only the ticked rows after a successful accept.
        /// </summary>
        public DataTable dtConceptos = new DataTable();
        public Frm_PrecargarConceptos_Grid()
        {
            Init();
        }
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The check column name must match the column that CargarDatos adds to the table,
            // because BtAceptar_Click filters on it.
            Utilidades.AnadirColumnaCheckBox(GridConceptos, gvConceptos, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 0, 20);

            Utilidades.AnadirColumna(gvConceptos, "ID_COMPANY", string.Empty, 10, 1,false,false);

            Utilidades.AnadirColumna(gvConceptos, "COD_PRESUPUESTO", string.Empty, 0, 1, false, false);

            Utilidades.AnadirColumna(gvConceptos, "COD_SERVICIO", string.Empty, 0, 1, false, false);

            Utilidades.AnadirColumna(gvConceptos, "CONCEPTO", Utilidades.Traducir("tDescripcion"), 30, 120);

            Utilidades.AnadirColumna(gvConceptos, "COD_IVA", Utilidades.Traducir("tIVA"), 40, 11,false,false);

            Utilidades.AnadirColumnaImporte(gvConceptos, "POR_IVA", Utilidades.Traducir("tIVA"), 40, 11);

            Utilidades.AnadirColumnaBoton(GridConceptos, gvConceptos, "BTN_ABRIR_CONCEPTO", Utilidades.Traducir("tLiteralVacio"), 150, 20, Imagenes.Images[0]);
            // The Click handlers are looked up in RepositoryItems by the same name given to
            // AnadirColumnaBoton, so the two strings must stay equal.
            GridConceptos.RepositoryItems["BTN_ABRIR_CONCEPTO"].Click += AbrirConcepto_Click;

            Utilidades.AnadirColumnaBoton(GridConceptos, gvConceptos, "BTN_ELIMINAR_CONCEPTO", Utilidades.Traducir("tLiteralVacio"), 150, 20, Imagenes.Images[2]);
            GridConceptos.RepositoryItems["BTN_ELIMINAR_CONCEPTO"].Click += EliminarConcepto_Click;


            // Only these three columns accept input; the view itself is set non-editable in the
            // designer.
            Utilidades.ColumnasEditables(gvConceptos, new List<string> {"SELECCIONADO", "BTN_ABRIR_CONCEPTO", "BTN_ELIMINAR_CONCEPTO"});

        }
        private void AbrirConcepto_Click(object sender, EventArgs e)
        {
            GridConceptos_AbrirFicha();
        }
        private void EliminarConcepto_Click(object sender, EventArgs e)
        {
            EliminarRegistro();
        }


        private void CargarDatos()
        {
            // This local variable hides the public field, so reloading never changes the form's
            // result. Every reload sets all ticks back to 0, so ticks made before opening, adding
            // or deleting a concept are lost.
            DataTable dtConceptos = new ConsultaCompanyConfigConceptos().ConsultaGridConIva();

            // Añadir columna CHECKBOX
            dtConceptos.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow dr in dtConceptos.Rows) dr["SELECCIONADO"] = 0;
            GridConceptos.DataSource = dtConceptos;
        }
        private void Frm_PrecargarConceptos_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void GridConceptos_AbrirFicha()
        {
            // Acts only when exactly one row is selected. COD_CONCEPTO is not added as a grid
            // column, but it must exist in the bound table and be an int for the cast to work.
            if (gvConceptos.SelectedRowsCount == 1)
            {
                int[] selectedHandles = gvConceptos.GetSelectedRows();

                if (selectedHandles[0] > -1)
                {
                    int cod_Concepto;
                    cod_Concepto = (int)gvConceptos.GetRowCellValue(selectedHandles[0], "COD_CONCEPTO");

                    Frm_PrecargarConcepto frm = new Frm_PrecargarConcepto(cod_Concepto);
                    frm.ShowDialog();
                    CargarDatos();
                }
            }
        }
        private void EliminarRegistro()
        {
            // Any non-empty selection passes this check, but only the first selected row is
            // deleted.
            if (gvConceptos.SelectedRowsCount < 1) return;
            int[] selectedHandles = gvConceptos.GetSelectedRows();

            if (selectedHandles[0] > -1)

            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                {
                    int cod_Concepto;
                    cod_Concepto = (int)gvConceptos.GetRowCellValue(selectedHandles[0], "COD_CONCEPTO");
                    CompanyConfigConceptos BEConcepto = new ConsultaCompanyConfigConceptos().CargarFicha(cod_Concepto);

                    int regAfectados = BEConcepto.Delete();
                    // A result of -1 shows an error. The grid is reloaded in either case.
                    if (regAfectados == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    CargarDatos();
                }
            }
        }

        private void GridConceptos_DoubleClick(object sender, EventArgs e)
        {
            GridConceptos_AbrirFicha();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // If the data source is not a DataTable, the field becomes null and the form still
            // closes. When no row is ticked, the form stays open and the field is emptied.
            dtConceptos = GridConceptos.DataSource as DataTable;
            if (dtConceptos != null)
            {
                // Comprobar si se ha seleccionado algun registro
                if (dtConceptos.Select("SELECCIONADO = 1").Length == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoHasSeleccionadoNingunRegistro", Uc_MessageBox.Tipo.Info);
                    dtConceptos = new DataTable();
                    return;
                }
                // Hacer copia con solo los registros seleccionados
                dtConceptos = dtConceptos.Select("SELECCIONADO = 1").CopyToDataTable();
            }
            this.Close();
        }

        private void BtAnadirConcepto_Click(object sender, EventArgs e)
        {
            Frm_PrecargarConcepto frm = new Frm_PrecargarConcepto();
            frm.ShowDialog();
            CargarDatos();
        }

        private void ChkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int valor = 1;
            if (!ChkMarcarTodos.Checked) valor = 0;
            // Writes 1 or 0 to each row handle from 0 to RowCount - 1. CloseEditor and
            // UpdateCurrentRow then commit any pending edit on the focused row, so the table holds
            // the new values before accepting.
            for (int i = 0; i < gvConceptos.RowCount; i++)
            {
                gvConceptos.SetRowCellValue(i, "SELECCIONADO", valor);
            }

            gvConceptos.CloseEditor();
            gvConceptos.UpdateCurrentRow();
        }
    }
}
