/*
 * Shows manual-reading records in a grid filtered by company, manual and driver type, and lets the
 * user edit one record or print one record or the whole list. Every filter change goes through
 * CargarDatos. It reads the filters from the controls into fields, calls
 * ConsultaEmpresaManual.ConsultaManuales, rebinds the grid, expands the groups and restores the
 * focused row handle. The two image columns are unbound and are filled per row from LEIDO in
 * gvManuales_CustomUnboundColumnData. A click on a non-empty print cell prints that manual. The
 * constructor adds the columns and grouping before the first CargarDatos call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa_ManualesLeidos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Current filter values for the query; 0 is used when the text box is empty or the combo
        /// has no value.
        /// </summary>
        int codEmpresa = 0;
        int codManual = 0;
        int codConductorTipo = 0;
        /// <summary>
        /// Set only by the double-click handler; the single-row print method declares a local of
        /// the same name instead of using this field.
        /// </summary>
        int CodConductor = 0;
        public Frm_Empresa_ManualesLeidos()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            // Translation and styling run after InitializeComponent because they work on the
            // controls it creates.
            Utilidades.AplicarIdiomaFormulario(this);//Aplicar idioma
            Utilidades.EstiloFocus(this);
            Text = Utilidades.Traducir("tManualesPorConductor");
            Utilidades.AplicarMascaraEntero(TxtCodManual);
            Utilidades.AplicarMascaraEntero(TxtCodEmpresa);

            Utilidades.BloquearTxt(TxtDescEmpresa);
            Utilidades.BloquearTxt(TxtDesManual);
            Utilidades.BloquearTxt(TxtCodManual);
            Utilidades.CargarComboConductorTipo(CboConductorTipo, ImgEstados, 0, 0);

            //Configuro grid
            Utilidades.AnadirColumna(gvManuales, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 60);
            // Field names must match the columns of the table returned by ConsultaManuales and the
            // names read back in this class through GetRowCellValue and GetListSourceRowCellValue.
            Utilidades.AnadirColumna(gvManuales, "COD_CONDUCTOR", Utilidades.Traducir("tCodPersonal"), 20, 60);
            Utilidades.AnadirColumna(gvManuales, "NOMBRE_PERSONAL", Utilidades.Traducir("tPersonal"), 30, 60);
            Utilidades.AnadirColumna(gvManuales, "COD_MANUAL", Utilidades.Traducir("tCodManual"), 41, 60, false);
            Utilidades.AnadirColumna(gvManuales, "NOMBRE_MANUAL", Utilidades.Traducir("tManual"), 42, 60, false);
            Utilidades.AnadirColumna(gvManuales, "COD_CONDUCTOR_TIPO", Utilidades.Traducir("tConductorTipo"), 50, 60, false);
            Utilidades.AnadirColumna(gvManuales, "NOMBRE_CONDUCTOR_TIPO", Utilidades.Traducir("tConductorTipo"), 51, 60);
            Utilidades.AnadirColumna(gvManuales, "COD_EMPRESA", Utilidades.Traducir("tEmpresa"), 0, 60, false);
            Utilidades.AnadirColumna(gvManuales, "NOMBRE_EMPRESA", Utilidades.Traducir("tNombreEmpresa"), 60, 60);
            Utilidades.AnadirColumnaFecha(gvManuales, "FECHA_LEIDO", Utilidades.Traducir("tFecha"), 10, 60);
            Utilidades.AnadirColumna(gvManuales, "LEIDO", Utilidades.Traducir("tLeido"), 10, 85, false);
            // IMG_LEIDO and BTN_IMPRIMIR have no field in the data; their cell values are supplied
            // by gvManuales_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvManuales, "IMG_LEIDO", Utilidades.Traducir("tLeido"), 10, 10);
            Utilidades.AnadirColumnaImagen(gvManuales, "BTN_IMPRIMIR", Utilidades.Traducir("tImprimir"), 100, 10);
            gvManuales.RowCellClick += GvManuales_RowCellClick;
            // Rows are grouped first by company name, then by description, and CargarDatos expands
            // every group after each load.
            gvManuales.Columns["NOMBRE_EMPRESA"].GroupIndex = 0;
            gvManuales.Columns["DESCRIPCION"].GroupIndex = 1;
            GridManuales.DoubleClick += GridManuales_DoubleClick;
            CargarDatos();
        }

        /// <summary>
        /// Printing starts only on the print column and only when the cell holds an image, which
        /// happens only for read rows. It prints the current selection, not e.RowHandle.
        /// </summary>
        private void GvManuales_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            String nomcolumna = e.Column.Name;
            if (nomcolumna.Contains("BTN_IMPRIMIR"))
            {
                if (e.CellValue != null)
                    ImprimirUnManualLeido();
            }
        }
        /// <summary>
        /// Reloads the grid from the filter controls; called by every filter handler and after the
        /// edit dialog closes.
        /// </summary>
        private void CargarDatos()
        {
            // The focused handle is saved before rebinding and applied again afterwards. It is a
            // position, not a key, so if rows shift during the reload the focus lands on whatever
            // row now holds that handle.
            int id = 0; //Guardo el primer registro asi no lo cambiamos
            if (gvManuales.RowCount > 0)
                id = gvManuales.FocusedRowHandle;//Capturo al primero que HABIA seleccionado ya que luego se perderá porque estamos cargando el grid

            // An empty combo becomes 0, like an empty text box below.
            if (CboConductorTipo.EditValue == null)
                codConductorTipo = 0;
            else
                codConductorTipo = Convert.ToInt32(CboConductorTipo.EditValue);

            if (TxtCodEmpresa.Text == "")
                codEmpresa = 0;
            else
                codEmpresa = Convert.ToInt32(TxtCodEmpresa.Text);

            if (TxtCodManual.Text == "")
                codManual = 0;
            else
                codManual = Convert.ToInt32(TxtCodManual.Text);

            // A failing query is swallowed, so the grid keeps its previous DataSource; expanding
            // groups and restoring focus still run.
            try
            {
                Capa_Negocio.ConsultaEmpresaManual conMan = new Capa_Negocio.ConsultaEmpresaManual();
                DataTable dt = conMan.ConsultaManuales(codEmpresa, codConductorTipo, codManual);

                GridManuales.DataSource = dt;
            }
            catch (Exception ex) { ex.ToString(); }
            gvManuales.ExpandAllGroups();
            GridManuales_PosicionarRegistro(id);
        }
        /// <summary>
        /// Prints the read record of the one selected data row; nothing happens with an empty grid
        /// or any other selection count.
        /// </summary>
        private void ImprimirUnManualLeido()
        {
            if (gvManuales.RowCount == 0)
                return;

            if (gvManuales.SelectedRowsCount == 1)
            {
                int[] list = gvManuales.GetSelectedRows();
                // The InvalidRowHandle check stops a print when the selection does not resolve to
                // a valid row.
                if (list.Length != 1 || list[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

                // The direct (int) casts unbox the cell values, so these columns must hold Int32
                // values; a DBNull or other type throws here.
                int CodConductor = (int)gvManuales.GetRowCellValue(list[0], "COD_CONDUCTOR");
                int CodManual = (int)gvManuales.GetRowCellValue(list[0], "COD_MANUAL");

                // Impresion builds the report from company, driver and manual codes and returns
                // the string that Frm_Report takes; the report opens modally.
                String ds = new Reports.Impresion().ImprimirManualLeido((int)gvManuales.GetRowCellValue(list[0], "COD_EMPRESA"), CodConductor, CodManual);
                Reports.Frm_Report frm = new Reports.Frm_Report(ds);
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Maps a file extension to an icon in ImgExtensiones, ignoring case. For example "docx"
        /// becomes "DOCX", is found in Doc and returns image 2. Anything not listed falls through
        /// to image 3.
        /// </summary>
        private Image ImagenBotonMostrarFichero(string tipo)
        {
            System.Collections.ArrayList Img = new System.Collections.ArrayList { "JPG", "PNG", "GIF", "JPEG", "BMP", "TIFF" };
            System.Collections.ArrayList Zip = new System.Collections.ArrayList { "ZIP", "RAR", "7Z" };
            System.Collections.ArrayList Doc = new System.Collections.ArrayList { "DOC", "DOCX", "ODT" };
            System.Collections.ArrayList Txt = new System.Collections.ArrayList { "TXT" };
            System.Collections.ArrayList Xls = new System.Collections.ArrayList { "XLS", "XLSX" };
            System.Collections.ArrayList Pdf = new System.Collections.ArrayList { "PDF" };
            System.Collections.ArrayList Ppt = new System.Collections.ArrayList { "PPT", "PPTX" };
            System.Collections.ArrayList Msg = new System.Collections.ArrayList { "MSG" };
            Image Valor;

            if (Img.Contains(tipo.ToUpper()))
                Valor = ImgExtensiones.Images[0];
            else if (Zip.Contains(tipo.ToUpper()))
                Valor = ImgExtensiones.Images[1];
            else if (Doc.Contains(tipo.ToUpper()))
                Valor = ImgExtensiones.Images[2];
            else if (Txt.Contains(tipo.ToUpper()))
                Valor = ImgExtensiones.Images[4];
            else if (Xls.Contains(tipo.ToUpper()))
                Valor = ImgExtensiones.Images[5];
            else if (Pdf.Contains(tipo.ToUpper()))
                Valor = ImgExtensiones.Images[6];
            else if (Ppt.Contains(tipo.ToUpper()))
                Valor = ImgExtensiones.Images[7];
            else if (Msg.Contains(tipo.ToUpper()))
                Valor = ImgExtensiones.Images[8];
            else
                Valor = ImgExtensiones.Images[3];

            return Valor;
        }
        /// <summary>
        /// Opens the edit dialog for the first selected row, then reloads once the dialog closes.
        /// </summary>
        private void GridManuales_DoubleClick(object sender, EventArgs e)
        {
            int[] consumo = gvManuales.GetSelectedRows();
            // Group rows have negative handles, so the > -1 test skips them and only a data row
            // opens the dialog.
            if (consumo.Length > 0 && consumo[0] > -1)
            {
                // These fields are overwritten with the row's keys, but the CargarDatos call below
                // reads the filters back from the controls, so the row values do not become
                // filters.
                codManual = (int)gvManuales.GetRowCellValue(consumo[0], "COD_MANUAL");
                codEmpresa = (int)gvManuales.GetRowCellValue(consumo[0], "COD_EMPRESA");
                CodConductor = (int)gvManuales.GetRowCellValue(consumo[0], "COD_CONDUCTOR");
                Frm_Empresa_ManualConductor frm = new Frm_Empresa_ManualConductor(codEmpresa, codManual, CodConductor);
                frm.ShowDialog();
                CargarDatos();
            }
        }
        /// <summary>
        /// Fills both unbound image columns from the row's LEIDO value in the underlying list.
        /// </summary>
        private void gvManuales_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_LEIDO")
            {
                int valor;
                valor = Convert.ToInt32(gvManuales.GetListSourceRowCellValue(e.ListSourceRowIndex, "LEIDO"));
                // LEIDO equal to 1 shows image 0 of ImgEstados; any other value shows image 1.
                if (valor == 1)
                {
                    e.Value = ImgEstados.Images[0];
                }
                else
                {
                    e.Value = ImgEstados.Images[1];
                }
            }
            else if (e.Column.FieldName == "BTN_IMPRIMIR")
            {
                int valor;
                valor = Convert.ToInt32(gvManuales.GetListSourceRowCellValue(e.ListSourceRowIndex, "LEIDO"));
                // Only read rows get the print image (index 2); other rows keep a null cell, which
                // GvManuales_RowCellClick treats as no button.
                if (valor == 1)
                {
                    e.Value = ImgEstados.Images[2];
                }
            }
        }

        /// <summary>
        /// Looks up the typed company and shows its name, or warns and clears the name while
        /// keeping the code. An empty code also clears the manual filter. The grid is reloaded in
        /// every case.
        /// </summary>
        private void TxtCodEmpresa_Leave(object sender, EventArgs e)
        {
            if (TxtCodEmpresa.Text != "")
            {
                int codigo = Convert.ToInt32(TxtCodEmpresa.Text);
                Capa_Negocio.ConsultaEmpresa conEmpresa = new Capa_Negocio.ConsultaEmpresa();
                if (conEmpresa.Existe(codigo))
                {
                    Capa_Negocio.Empresa empresa = conEmpresa.CargarFicha(codigo);
                    TxtDescEmpresa.Text = empresa.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);//No existe en la tabla
                    TxtDescEmpresa.Text = "";
                }

            }
            else
            {
                TxtDescEmpresa.Text = "";
                TxtCodManual.Text = "";
                TxtDesManual.Text = "";
            }
            CargarDatos();
        }
        private void TxtCodEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the company search, which fills code and name, and then the grid is
            // reloaded.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodEmpresa, TxtDescEmpresa, "EMPRESA");
                CargarDatos();
            }
        }
        /// <summary>
        /// After the manual search, a chosen manual also sets the company fields to that manual's
        /// company, so both filters refer to the same company.
        /// </summary>
        private void BtBuscarManual_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodManual, TxtDesManual, "EMPRESA_MANUAL");

            if (TxtCodManual.Text != "")
            {
                Capa_Negocio.ConsultaEmpresaManual manual = new Capa_Negocio.ConsultaEmpresaManual();
                if (manual.Existe(Convert.ToInt32(TxtCodManual.Text)))
                {
                    Capa_Negocio.ConsultaEmpresa conEmpresa = new Capa_Negocio.ConsultaEmpresa();
                    Capa_Negocio.EmpresaManual empresa = manual.CargarFichaEmpresa(Convert.ToInt32(TxtCodManual.Text), TxtDesManual.Text);
                    Capa_Negocio.Empresa datosEmpresa = conEmpresa.CargarFicha(empresa.COD_EMPRESA);
                    TxtCodEmpresa.Text = Convert.ToString(datosEmpresa.COD_EMPRESA);
                    TxtDescEmpresa.Text = datosEmpresa.NOMBRE;
                }
            }
            CargarDatos();
        }
        /// <summary>
        /// Same search as F3 on the company code box, started from the button.
        /// </summary>
        private void BtBuscarEmpresa_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodEmpresa, TxtDescEmpresa, "EMPRESA");
            CargarDatos();
        }
        private void CboConductorTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 of a null EditValue gives 0. CargarDatos reads the combo again
            // anyway, so the value set here is replaced.
            codConductorTipo = Convert.ToInt32(CboConductorTipo.EditValue);
            CargarDatos();
        }
        /// <summary>
        /// Prints the whole current grid data through the generic table report, with free text
        /// taken from the annotation dialog.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            //Verificar si desea imprimir algo
            Reports.Frm_AnotacionesImpDatatables AnotacionesGenerales = new Reports.Frm_AnotacionesImpDatatables();
            AnotacionesGenerales.ShowDialog();
            // Closing the annotation dialog with cancel stops the print before any data is
            // touched.
            if (AnotacionesGenerales.cancelado == true) return;
            String Texto = AnotacionesGenerales.texto;


            // A copy is used so the added TITULO column never ends up in the grid's bound table.
            // Nothing is printed if DataSource is not a DataTable, for example when the first query
            // failed.
            DataTable origenDatos = GridManuales.DataSource as DataTable;
            if (origenDatos == null) return;
            DataTable ImprimirDatos = origenDatos.Copy();

            ImprimirDatos.Columns.Add("TITULO", typeof(string));

            // TITULO joins description and company, for example "Safety" and "North" give "Safety
            // - North". A DBNull part adds empty text.
            foreach (DataRow item in ImprimirDatos.Rows)
            {
                item["TITULO"] = Convert.ToString(item["DESCRIPCION"] + " - " + item["NOMBRE_EMPRESA"]);
            }
            
            // Each entry pairs a data column with the text key for its report heading, in
            // field:key form, separated by commas.
            string Columnas = "COD_CONDUCTOR:tCodigo,NOMBRE_PERSONAL:tNombre,NOMBRE_CONDUCTOR_TIPO:tConductorTipo,FECHA_LEIDO:tFechaLeido";

            String ds = new Reports.Impresion().ImpresionDataTable(ImprimirDatos, Utilidades.Traducir("tManuales"), Columnas, "TITULO,COD_CONDUCTOR", "TITULO", "", Texto);
            // The waiting form is closed before the report dialog opens.
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            Reports.Frm_Report frm = new Reports.Frm_Report(ds);
            frm.ShowDialog();
        }

        /// <summary>
        /// Closes the form without any other action.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears only the manual filter; the company filter is kept.
        /// </summary>
        private void btBorrar_Click(object sender, EventArgs e)
        {
            TxtCodManual.Text = string.Empty;
            TxtDesManual.Text = string.Empty;
            CargarDatos();
        }

        /// <summary>
        /// This is the Leave handler wired to the company code box. A valid code is written back as
        /// Convert.ToString(codigo), so "007" becomes "7", and the company name is filled in. An
        /// unknown code clears both boxes before the warning, so the reload that follows does not
        /// filter by company.
        /// </summary>
        private void TxtCodEmpresa_Leave_1(object sender, EventArgs e)
        {
            if (TxtCodEmpresa.Text != "")
            {
                int codigo = Convert.ToInt32(TxtCodEmpresa.Text);
                Capa_Negocio.ConsultaEmpresa conEmpresa = new Capa_Negocio.ConsultaEmpresa();
                if (conEmpresa.Existe(codigo))
                {
                    Capa_Negocio.Empresa empresa = conEmpresa.CargarFicha(codigo);
                    TxtCodEmpresa.Text = Convert.ToString(codigo);
                    TxtDescEmpresa.Text = empresa.NOMBRE;
                }
                else
                {
                    TxtCodEmpresa.Text = string.Empty;
                    TxtDescEmpresa.Text = string.Empty;
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);//No existe en la tabla
                }

            }
            else
            {
                TxtCodEmpresa.Text = string.Empty;
                TxtDescEmpresa.Text = string.Empty;
            }
            CargarDatos();
        }
        #region POSICIONAR REGISTRO
        /// <summary>
        /// Focuses the given row handle and gives the grid keyboard focus. The handle is 0 when the
        /// grid was empty before the reload.
        /// </summary>
        private void GridManuales_PosicionarRegistro(int id)
        {
            gvManuales.FocusedRowHandle = id;
            gvManuales.Focus();
        }
        #endregion
    }
}
