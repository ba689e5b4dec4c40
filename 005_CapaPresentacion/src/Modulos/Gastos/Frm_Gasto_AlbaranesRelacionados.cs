/*
 * Lets the user pick a workshop delivery note and link its reception record to the expense passed
 * in. Load reads the expense's supplier into the locked supplier boxes, and then queries delivery
 * notes for the active company, the date range and that supplier code. Every query after that
 * reads the code back from TxtCod_Proveedor.Text. Selecting a row in gvAlbaranes shows its number
 * and fills the article and document grids from that row's COD_TALLER_PEDIDO and
 * COD_TALLER_RECEPCION. Accepting writes CodGasto onto the reception and reloads the list, closing
 * the form once the list comes back empty.
 */
#region Using
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
#endregion

namespace Capa_Presentacion.Modulos.Gastos
{
    /// <summary>
    /// Frm_Gasto_AlbaranesRelacionados
    /// </summary>
    public partial class Frm_Gasto_AlbaranesRelacionados : DevExpress.XtraEditors.XtraForm
    {
        #region Declaraciones
        /// <summary>
        /// Expense whose supplier seeds the search in Load, and the value written to the chosen
        /// reception's COD_GASTO in BtAceptar_Click.
        /// </summary>
        int CodGasto;
        /// <summary>
        /// Company code passed to the article and document queries; the delivery-note list and the
        /// expense lookup use Globals.Empresa_Activa instead.
        /// </summary>
        int CodEmpresa;
        #endregion
        #region Constructores
        /// <summary>
        /// Constructor Frm
        /// </summary>
        public Frm_Gasto_AlbaranesRelacionados(int cod_gasto, int cod_empresa)
        {
            // Init builds the controls and grid columns before the two codes are stored, which
            // works because nothing reads them until the Load handler runs.
            Init();
            CodGasto = cod_gasto;
            CodEmpresa = cod_empresa;
        }
        #endregion
        #region Métodos de inicialización
        /// <summary>
        /// Init
        /// </summary>
        void Init()
        {
            //Inicializamos
            InitializeComponent();

            //Aplicamos el idioma al formulario
            Utilidades.AplicarIdiomaFormulario(this);

            //Aplicamos Focus
            Utilidades.EstiloFocus(this);

            // Load fills the company combo and both supplier boxes from the expense, so these
            // three are passed to BloquearTxt rather than left for free entry.
            Utilidades.BloquearTxt(CmbEmpresa);
            Utilidades.BloquearTxt(TxtCod_Proveedor);
            Utilidades.BloquearTxt(TxtDes_Proveedor);

            //Aplicamos mascaras
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            // Every query converts this box's Text with Convert.ToInt32, so an empty or
            // non-numeric value there throws FormatException.
            Utilidades.AplicarMascaraEntero(TxtCod_Proveedor);

            //Iniciamos los Grid
            IniciarGridAlbaranes();
            IniciarGridArticulos();
            IniciarGridDocumentos();
        }
        /// <summary>
        /// Iniciar Grid
        /// </summary>
        private void IniciarGridAlbaranes()
        {
            //Columnas manuales Grid
            gvAlbaranes.Columns.Clear();

            // The view must keep these two key fields, because CargarArticulos, CargarDocumentos
            // and BtAceptar_Click read them by field name and unbox them as int.
            Utilidades.AnadirColumna(gvAlbaranes, "COD_TALLER_PEDIDO", Utilidades.Traducir("tCodigo"), 10, 5, false);
            Utilidades.AnadirColumna(gvAlbaranes, "COD_TALLER_RECEPCION", Utilidades.Traducir("tCodigo"), 20, 5, false);
            // SeleccionAlbaran reads this field as a string to set the header label.
            Utilidades.AnadirColumna(gvAlbaranes, "NUM_ALBARAN", Utilidades.Traducir("tNumAlbaran"), 30, 105);
            Utilidades.AnadirColumnaFechaYHora(gvAlbaranes, "FECHA", Utilidades.Traducir("tFecha"), 40, 105);
            Utilidades.AnadirColumna(gvAlbaranes, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 50, 105);
            Utilidades.AnadirColumna(gvAlbaranes, "COD_GASTO", Utilidades.Traducir("tGasto"), 60, 60, false);
            Utilidades.AnadirColumna(gvAlbaranes, "COD_EMPRESA", Utilidades.Traducir("tEmpresa"), 70, 60, false);

            // Button column drawn with Imagenes.Images[0], the image keyed "edit.png" in the
            // designer.
            Utilidades.AnadirColumnaBoton(GridAlbaranes, gvAlbaranes, "BTN_ABRIR_ALBARAN", Utilidades.Traducir("tVacio"), 999, 20, Imagenes.Images[0]);

            // The button's repository item is looked up by the column's field name; clicking it
            // reruns SeleccionAlbaran for the currently selected row.
            GridAlbaranes.RepositoryItems["BTN_ABRIR_ALBARAN"].Click += Frm_Gasto_AlbaranesRelacionados_Click;

            Utilidades.ColumnasEditables(gvAlbaranes, new List<string> { "BTN_ABRIR_ALBARAN" });
        }


        /// <summary>
        /// Frm_Gasto_AlbaranesRelacionados_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Gasto_AlbaranesRelacionados_Click(object sender, EventArgs e)
        {
            // Refreshes the label, articles and documents for the selected delivery note.
            SeleccionAlbaran();
        }

        /// <summary>
        /// Iniciar Grid
        /// </summary>
        private void IniciarGridArticulos()
        {
            //Columnas manuales Grid
            gvArticulos.Columns.Clear();

            Utilidades.AnadirColumna(gvArticulos, "COD_TALLER_PEDIDO", Utilidades.Traducir("tPedido"), 10, 5);
            Utilidades.AnadirColumna(gvArticulos, "COD_TALLER_RECEPCION", Utilidades.Traducir("tRecepcion"), 20, 5, false);

            Utilidades.AnadirColumnaEntero(gvArticulos, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 20, 5);
            Utilidades.AnadirColumna(gvArticulos, "ARTICULO", Utilidades.Traducir("tArticulo"), 30, 105);
            Utilidades.AnadirColumnaEntero(gvArticulos, "UNIDADES_SOLICITADAS", Utilidades.Traducir("tUnidadesSolicitadas"), 40, 105);
            Utilidades.AnadirColumnaEntero(gvArticulos, "UNIDADES_RECIBIDAS", Utilidades.Traducir("tUnidadesRecibidas"), 50, 60);
            Utilidades.AnadirColumnaImporte(gvArticulos, "IMPORTE", Utilidades.Traducir("tImporteUnidad"), 50, 60);
            Utilidades.AnadirColumnaImporte(gvArticulos, "IMPORTE_TOTAL", Utilidades.Traducir("tImporteTotal"), 50, 60);
        }

        /// <summary>
        /// IniciarGridDocumentos
        /// </summary>
        public void IniciarGridDocumentos()
        {
            // AbrirDoc reads COD_DOCUMENTO from the focused document row and unboxes it as int.
            Utilidades.AnadirColumna(gvDocumentos, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), 0, 10, false);
            Utilidades.AnadirColumna(gvDocumentos, "ID_GUID", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvDocumentos, "FECHA", Utilidades.Traducir("tFecha"), 1, 10);
            Utilidades.AnadirColumna(gvDocumentos, "DESCRIPCION", Utilidades.Traducir("tDescripcionDocumento"), 2, 70);
            Utilidades.AnadirColumna(gvDocumentos, "DESC_CAT", Utilidades.Traducir("tCategoria"), 4, 50);
        }
        #endregion
        #region Gestión de Eventos del Formulario
        /// <summary>
        /// Load del Formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Gasto_AlbaranesRelacionados_Load(object sender, EventArgs e)
        {
            // The expense is loaded with the active company, and its COD_PROVEEDOR locates the
            // supplier whose code and name fill the boxes. The boxes must be filled before
            // CargarAlbaranes, which converts TxtCod_Proveedor.Text.
            Gasto fc = new ConsultaGasto().CargarFicha(CodGasto, Globals.Empresa_Activa);

            Proveedor p = new ConsultaProveedor().CargarFicha(fc.COD_PROVEEDOR);

            TxtCod_Proveedor.Text = Convert.ToString(p.COD_PROVEEDOR);
            TxtDes_Proveedor.Text = p.NOMBRE;

            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, Globals.Empresa_Activa);

            // Cleared here because SeleccionAlbaran sets the label only when exactly one row is
            // selected; with an empty result it stays blank.
            lblNumALbaran.Text = string.Empty;

            // The date editors start with a null EditValue in the designer, so the first query
            // uses whatever DateEdit.DateTime returns for an empty editor.
            CargarAlbaranes();

            // Preselects the first row. If the query returned nothing, no row is selected and the
            // loaders below return without binding.
            gvAlbaranes.SelectRow(0);

            SeleccionAlbaran();

            CargarArticulos();

            CargarDocumentos();
        }

        /// <summary>
        /// CargarTodo
        /// </summary>
        private void CargarTodo()
        {
            // If no single row is selected after the reload, the article and document grids keep
            // their previous data sources, because both loaders return early.
            CargarAlbaranes();
            CargarArticulos();
            CargarDocumentos();
        }

        /// <summary>
        /// CargarAlbaranes
        /// </summary>
        private void CargarAlbaranes()
        {
            // Replaces the grid's data source. Dates come straight from the editors and the
            // supplier from the locked text box.
            GridAlbaranes.DataSource = new ConsultaTallerRecepcionAlbaran().ConsultaAlbaranGastosNoRelacionados(Globals.Empresa_Activa, TxtFechaIni.DateTime, TxtFechaFin.DateTime, Convert.ToInt32(TxtCod_Proveedor.Text));
        }

        /// <summary>
        /// CargarArticulos
        /// </summary>
        private void CargarArticulos()
        {
            // Both checks are needed: the count rules out zero or multiple selections, and the
            // handle test rules out a selected row that is not a data row.
            if (gvAlbaranes.SelectedRowsCount != 1) return;

            int[] pos = gvAlbaranes.GetSelectedRows();

            if ((pos.Length != 1) || (pos[0] == GridControl.InvalidRowHandle)) return;

            // Unboxing to int needs a non-null int in the cell; a null or DBNull value throws.
            int COD_TALLER_PEDIDO = (int)gvAlbaranes.GetRowCellValue(pos[0], "COD_TALLER_PEDIDO");
            int COD_TALLER_RECEPCION = (int)gvAlbaranes.GetRowCellValue(pos[0], "COD_TALLER_RECEPCION");

            // Articles are fetched for the pedido/recepción pair, the supplier and CodEmpresa, not
            // the active company.
            GridArticulos.DataSource = new ConsultaTallerPedidoRecepcionArticulos().ConsultaUnidadesRecibidas(COD_TALLER_PEDIDO, COD_TALLER_RECEPCION, Convert.ToInt32(TxtCod_Proveedor.Text), CodEmpresa);
        }

        /// <summary>
        /// CargarDocumentos
        /// </summary>
        private void CargarDocumentos()
        {

            if (gvAlbaranes.SelectedRowsCount != 1) return;

            int[] pos = gvAlbaranes.GetSelectedRows();

            if ((pos.Length != 1) || (pos[0] == GridControl.InvalidRowHandle)) return;

            int COD_TALLER_PEDIDO = (int)gvAlbaranes.GetRowCellValue(pos[0], "COD_TALLER_PEDIDO");
            int COD_TALLER_RECEPCION = (int)gvAlbaranes.GetRowCellValue(pos[0], "COD_TALLER_RECEPCION");

            // Same keys as the article query, fetching the documents attached to this delivery
            // note.
            GridDocumentos.DataSource = new ConsultaTallerRecepcionAlbaran().ConsultaGrid(COD_TALLER_PEDIDO, COD_TALLER_RECEPCION, Convert.ToInt32(TxtCod_Proveedor.Text), CodEmpresa);
        }

        /// <summary>
        /// SeleccionAlbaran
        /// </summary>
        private void SeleccionAlbaran()
        {
            // With zero or several rows selected, the label keeps its previous text, while the two
            // loaders still run and return early on their own guards.
            if (gvAlbaranes.SelectedRowsCount == 1)
            {
                int[] pos = gvAlbaranes.GetSelectedRows();

                if ((pos.Length != 1) || (pos[0] == GridControl.InvalidRowHandle)) return;

                string numAlbaran = (string)gvAlbaranes.GetRowCellValue(pos[0], "NUM_ALBARAN");

                lblNumALbaran.Text = numAlbaran;
            }

            CargarArticulos();

            CargarDocumentos();
        }


        #endregion

        #region Gestión de los Eventos del GridView
        /// <summary>
        ///  gv_FocusedRowChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvAlbaranes_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Each focus move reloads label, articles and documents, so a large result triggers
            // one pair of queries per row step.
            SeleccionAlbaran();
        }
        #endregion

        #region Gestión de Eventos de los Controles
        /// <summary>
        /// BtBuscar_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtBuscar_Click(object sender, EventArgs e)
        {
            // Only the company combo and supplier code are validated; if ValidarForm returns false
            // the search is not run.
            List<String> Lista_Controles = new List<string>();
            Lista_Controles.Add(CmbEmpresa.Name);
            Lista_Controles.Add(TxtCod_Proveedor.Name);

            if (!ValidarFormularios.ValidarForm(this, Lista_Controles.ToArray())) return;

            CargarTodo();
        }

        /// <summary>
        /// BtAceptar_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Same single-selection guard as the loaders; without exactly one valid row nothing is
            // linked.
            if (gvAlbaranes.SelectedRowsCount != 1) return;
            int[] pos = gvAlbaranes.GetSelectedRows();
            if ((pos.Length != 1) || (pos[0] == GridControl.InvalidRowHandle)) return;

            int COD_TALLER_PEDIDO = (int)gvAlbaranes.GetRowCellValue(pos[0], "COD_TALLER_PEDIDO");
            int COD_TALLER_RECEPCION = (int)gvAlbaranes.GetRowCellValue(pos[0], "COD_TALLER_RECEPCION");
            
            // The reception is loaded by its two-part key, given CodGasto, and saved; Update's
            // return value is treated as a row count.
            TallerPedidoRecepcion fc = new ConsultaTallerPedidoRecepcion().CargarFicha(COD_TALLER_PEDIDO, COD_TALLER_RECEPCION);

            fc.COD_GASTO = CodGasto;
            
            int ins = fc.Update();

            // A result of zero or less shows no message and leaves the grids as they were.
            if (ins > 0)
            {
                Uc_MessageBox.Alert("tInfo", "MAlbaranVinculadoCorrectamente", Uc_MessageBox.Tipo.Info);

                //Recargamos el grid
                CargarAlbaranes();

                // Example: with one delivery note listed, linking it and reloading returns zero
                // rows when the query leaves it out, so RowCount is 0 and the form closes.
                // Otherwise the first remaining row is selected and its details loaded.
                if (gvAlbaranes.RowCount > 0)
                {
                    gvAlbaranes.SelectRow(0);
                    SeleccionAlbaran();
                    CargarArticulos();
                    CargarDocumentos();
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// BtCancelar_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without linking anything.
            this.Close();
        }

        private void BtSolicitarPresupuestos_Click(object sender, EventArgs e)
        {
            // The documentation tab's button opens the selected document, the same as a
            // double-click on the grid.
            AbrirDoc();
        }

        /// <summary>
        /// AbrirDoc
        /// </summary>
        private void AbrirDoc()
        {
            // Only an empty selection is rejected; with several rows selected, pos[0] decides
            // which document opens.
            if (gvDocumentos.SelectedRowsCount == 0) return;

            int[] pos = gvDocumentos.GetSelectedRows();
            // All three keys come from the document row and are unboxed as int, so each must hold
            // a non-null int.
            int COD_DOCUMENTO = (int)gvDocumentos.GetRowCellValue(pos[0], "COD_DOCUMENTO");
            int COD_TALLER_PEDIDO = (int)gvDocumentos.GetRowCellValue(pos[0], "COD_TALLER_PEDIDO");
            int COD_TALLER_RECEPCION = (int)gvDocumentos.GetRowCellValue(pos[0], "COD_TALLER_RECEPCION");



            // iCod1 and iCod2 are assigned after construction but before ShowDialog, so the dialog
            // sees them once it is shown.
            Frm_Documento fd = new Frm_Documento("TALLER_PEDIDO_RECEPCION_ALBARAN", COD_DOCUMENTO, "TRA_");

            fd.iCod1 = COD_TALLER_PEDIDO;
            fd.iCod2 = COD_TALLER_RECEPCION;

            // ShowDialog blocks until the dialog closes; the document grid is then requeried so it
            // reflects the current state.
            fd.ShowDialog();

            CargarDocumentos();
        }

        /// <summary>
        /// AbrirAlbaran
        /// </summary>
        private void AbrirAlbaran()
        {
        }

        /// <summary>
        /// PosicionarRecepcion
        /// </summary>
        /// <param name="COD_PEDIDO_RECEPCION"></param>
        private void PosicionarRecepcion(int COD_PEDIDO_RECEPCION)
        {
            //Posicionamos el registro indicado
            int ind = gvAlbaranes.LocateByValue("COD_TALLER_RECEPCION", COD_PEDIDO_RECEPCION);
            // Int32.MinValue is the same value as GridControl.InvalidRowHandle, which
            // LocateByValue returns when no row matches.
            if (ind != Int32.MinValue)
            {
                // Changing the focused row raises FocusedRowChanged, which runs SeleccionAlbaran
                // for the located row.
                gvAlbaranes.FocusedRowHandle = ind;
                gvAlbaranes.Focus();
            }
        }

        /// <summary>
        /// gvDocumentos_DoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDocumentos_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a document row opens it through AbrirDoc.
            AbrirDoc();
        }
        #endregion
        #region Control Proveedor

        private void TxtCod_Proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the "PROVEEDOR_ALL" search, which receives both supplier boxes as its
            // targets.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtCod_Proveedor, TxtDes_Proveedor, "PROVEEDOR_ALL");
        }

        #endregion

    }
}
