/*
 * Shows a read-only summary of one expense for one company: header labels, its attached documents
 * with a preview, and its payment entries. The constructor stores the two codes and builds the
 * grid columns. The Shown handler sizes the form and calls CargarDatos, which fills the labels,
 * fills dtArchivos, previews the first document through CargarDocumento and loads the payments
 * grid. Adding or opening a payment opens Frm_GastoVencimiento modally, then reloads the grid and
 * refocuses the row by ID_VENCIMIENTO.
 */
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_Resumen : XtraForm
    {
        /// <summary>
        /// Can be replaced by Globals.Empresa_Activa inside GridVencimientos_CargarDatos when it is
        /// zero or negative, and every later query then uses the replaced value.
        /// </summary>
        private int CodEmpresa;
        private int CodGasto;
        /// <summary>
        /// Shared by CargarDatos, which fills it, and CargarDocumento, which searches it by
        /// COD_DOCUMENTO. It starts empty, so a search before loading finds nothing.
        /// </summary>
        private DataTable dtArchivos = new DataTable();

        public Frm_Gasto_Resumen(int COD_EMPRESA, int COD_GASTO)
        {
            this.CodEmpresa = COD_EMPRESA;
            this.CodGasto = COD_GASTO;
            // The codes are assigned before this call, and the controls only exist once it has run
            // InitializeComponent.
            Frm_Inicializar_Form();
        }

        #region Eventos

        private void Frm_Inicializar_Form()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on the controls that call creates.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Incremented after each column, so the columns get consecutive positions starting at
            // 0.
            int ColIndex = 0;
            gvVencimientos.Columns.Clear();
            gvVencimientos.OptionsView.ShowAutoFilterRow = false;

            // ID_VENCIMIENTO and PAGADO get width 0 and false as the last argument. Their values
            // are still read through GetRowCellValue and GetListSourceRowCellValue.
            Utilidades.AnadirColumna(gvVencimientos, "ID_VENCIMIENTO", "", ColIndex++, 0, false);
            Utilidades.AnadirColumna(gvVencimientos, "PAGADO", "", ColIndex++, 0, false);
            Utilidades.AnadirColumnaFecha(gvVencimientos, "FECHA", Utilidades.Traducir("tFecha"), ColIndex++, 10);
            Utilidades.AnadirColumna(gvVencimientos, "FORMA_PAGO", Utilidades.Traducir("tFormaDePago"), ColIndex++, 20);
            Utilidades.AnadirColumnaImporte(gvVencimientos, "IMPORTE", Utilidades.Traducir("tImporte"), ColIndex++, 20);
            // This column's cells are produced by GvVencimientos_CustomUnboundColumnData, which
            // matches it by the name "colIMGPAGADO".
            Utilidades.AnadirColumnaImagen(gvVencimientos, "IMGPAGADO", Utilidades.Traducir("tPagado"), ColIndex++, 10);


            ColIndex = 0;
            gvDocumentos.Columns.Clear();
            gvDocumentos.OptionsView.ShowAutoFilterRow = false;

            Utilidades.AnadirColumna(gvDocumentos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), ColIndex++, 50);
            Utilidades.AnadirColumna(gvDocumentos, "CATEGORIA", Utilidades.Traducir("tCategoria"), ColIndex++, 50);
            Utilidades.AnadirColumnaFecha(gvDocumentos, "FECHA", Utilidades.Traducir("tFecha"), ColIndex++, 50);
            // GridDocumentos_Click reads this column with a direct (int) cast.
            Utilidades.AnadirColumna(gvDocumentos, "COD_DOCUMENTO", "", ColIndex++, 10, false);
            Utilidades.AnadirColumna(gvDocumentos, "ID_GUID", "", ColIndex++, 1, false);

            // Subscribed after the columns exist, so the handler only ever sees the columns added
            // above.
            this.gvVencimientos.CustomUnboundColumnData += GvVencimientos_CustomUnboundColumnData;

        }

        private void Frm_Gasto_Resumen_Shown(object sender, EventArgs e)
        {
            Screen screen = Screen.FromPoint(this.Location);
            // Example: a 1920x1040 working area gives a 1728x988 form, placed at (96, 26).
            // CenterToScreen then centers the form again.
            this.Size = new Size((int)(screen.WorkingArea.Width * 0.90), (int)(screen.WorkingArea.Height * 0.95));
            this.Location = new Point((screen.WorkingArea.Width - this.Width) / 2, (screen.WorkingArea.Height - this.Height) / 2);
            this.CenterToScreen();

            // Data is loaded here rather than in the constructor, so the queries run after the
            // form is first displayed.
            CargarDatos();
        }

        private void GvVencimientos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGPAGADO")
            {
                // Reads PAGADO from the data source row by ListSourceRowIndex, not from a visible
                // row handle. "S" picks image 1 and "N" picks image 0. Any other text, including
                // the empty string from DBNull, leaves the cell empty.
                object fila = gvVencimientos.GetListSourceRowCellValue(e.ListSourceRowIndex, "PAGADO");
                if (fila.ToString() == "S") e.Value = ImgEstadosVencimientos.Images[1];
                else if (fila.ToString() == "N") e.Value = ImgEstadosVencimientos.Images[0];
            }
        }

        private void Frm_Gasto_Resumen_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Métodos

        /// <summary>
        /// Loads the expense, its totals and its supplier first, because the header labels depend
        /// on all three.
        /// </summary>
        private void CargarDatos()
        {
            //Carga el gasto
            Gasto gasto = new ConsultaGasto().CargarFicha(CodGasto, CodEmpresa);
            GastoTotales gastoTotales = new ConsultaGastoTotales().CargarFicha(CodGasto, CodEmpresa);
            Proveedor proveedor = new ConsultaProveedor().CargarFicha(gasto.COD_PROVEEDOR);

            //Panel general
            LbValFecha.Text = Utilidades.FechaToString(gasto.FECHA_GASTO);
            LbValNumDocumento.Text = gasto.FACTURA_NUM;
            LbValProveedor.Text = proveedor.NOMBRE;
            LbValTotal.Text = Utilidades.ImporteToCurrency(gastoTotales.TOTAL);

            // The concept is looked up only for a positive code. Otherwise the category label and
            // its value are both hidden.
            if (gasto.COD_GASTO_CONCEPTO > 0)
            {
                GastoConcepto gastoConcepto = new ConsultaGastoConcepto().CargarFicha(gasto.COD_GASTO_CONCEPTO);
                LbValCategoria.Text = gastoConcepto.DESCRIPCION;
            }
            else
            {
                LbCategoria.Visible = false;
                LbValCategoria.Visible = false;
            }

            //Carga los documentos
            dtArchivos = Utilidades.AplicarPermisosCategorias(new ConsultaGastoDocumento().ConsultaGrid(CodEmpresa, CodGasto));

            // With zero documents only the payments are loaded and no preview is opened. With one
            // document the list panel is hidden. With more, the list is shown. In both of those
            // cases the first row is previewed.
            if (dtArchivos.Rows.Count == 0)
            {
                GridVencimientos_CargarDatos();
                return;
            }
            else if (dtArchivos.Rows.Count == 1)
            {
                PanelArchivos.Visible = false;
            }
            else
            {
                PanelArchivos.Visible = true;
                GridDocumentos.DataSource = dtArchivos;
            }


            //Primer documento


            int COD_DOCUMENTO = Convert.ToInt32(dtArchivos.Rows[0]["COD_DOCUMENTO"]);
            // Previews the document in row 0, whatever order the query returned.
            CargarDocumento(COD_DOCUMENTO);

            GridVencimientos_CargarDatos();
        }

        /// <summary>
        /// Scans every row and handles each one whose COD_DOCUMENTO matches. With duplicate codes
        /// each file is downloaded, and the last one shown stays on top. The file type is chosen by
        /// a substring test on the lowercased name, for example "Factura.PNG" becomes "factura.png"
        /// and takes the image branch. Any name without a known extension is opened with
        /// Process.Start.
        /// </summary>
        private void CargarDocumento(int COD_DOCUMENTO)
        {
            Utilidades.MostrarWaitingForm();

            for (int i = 0; i < dtArchivos.Rows.Count; i++)
            {
                if (Convert.ToInt32(dtArchivos.Rows[i]["COD_DOCUMENTO"]) == COD_DOCUMENTO)
                {
                    string ID_GUID = Convert.ToString(dtArchivos.Rows[i]["ID_GUID"]);
                    string NOMBRE = Convert.ToString(dtArchivos.Rows[i]["NOMBRE"]);

                    if (!EsNombreArchivoSimple(NOMBRE)) continue;

                    // The download happens before the path is built. The path uses NOMBRE before
                    // it is lowercased on the next lines.
                    GestionArchivos.Download("GAS_", ID_GUID, NOMBRE);

                    string rutaArchivoDestino = Globals.TEMP_PATH_IMPRESIONES + NOMBRE;

                    NOMBRE = NOMBRE.ToLower();
                    if (NOMBRE.Contains(".jpg") || NOMBRE.Contains(".jpeg") || NOMBRE.Contains(".png"))
                    {
                        Reports.Impresion impresion = new Reports.Impresion();
                        // Images are not shown directly. GastoPrevisualizacion produces a file
                        // from the image, and the browser navigates to the path it returns.
                        string filePath = impresion.GastoPrevisualizacion(rutaArchivoDestino);

                        // Fill docking plus BringToFront put this viewer over the other one in
                        // panel2.
                        wbVistaPrevia.Dock = DockStyle.Fill;
                        wbVistaPrevia.Navigate(filePath);
                        wbVistaPrevia.Visible = true;
                        wbVistaPrevia.BringToFront();
                    }
                    else if (NOMBRE.Contains(".pdf"))
                    {
                        pdfViewer.Dock = DockStyle.Fill;
                        pdfViewer.LoadDocument(rutaArchivoDestino);
                        pdfViewer.Visible = true;
                        pdfViewer.BringToFront();
                    }
                    else
                    {
                        Process.Start(rutaArchivoDestino);
                    }
                }
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Accepts only a single file name component. For example "a\\b.pdf" contains an invalid
        /// file-name character and is rejected, as are null, "." and "..". This keeps the
        /// concatenated path directly under TEMP_PATH_IMPRESIONES.
        /// </summary>
        private static bool EsNombreArchivoSimple(string nombre)
        {
            if (nombre == null) return false;
            if (nombre == "." || nombre == "..") return false;
            return nombre.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        private void GridDocumentos_Click(object sender, EventArgs e)
        {
            // Uses only the first selected row and ignores the auto-filter row handle.
            int[] rows = gvDocumentos.GetSelectedRows();
            if (rows.Length == 0) return;
            if (rows[0] == GridControl.AutoFilterRowHandle) return;

            int COD_DOCUMENTO = (int)gvDocumentos.GetRowCellValue(rows[0], "COD_DOCUMENTO");
            CargarDocumento(COD_DOCUMENTO);
        }

        private void BtModificar_Click(object sender, EventArgs e)
        {
            // The edit form is modal, and this summary closes after it returns, whatever the user
            // did there.
            Frm_Gasto frm_Gasto_Ficha = new Frm_Gasto(CodGasto, CodEmpresa);
            frm_Gasto_Ficha.ShowDialog();
            this.Close();
        }

        #endregion

        #region *** Pagos ***

        /// <summary>
        /// Any query exception is swallowed, and the grid keeps its previous data source.
        /// </summary>
        private void GridVencimientos_CargarDatos()
        {
            Dictionary<string, Object> WhereAnd = new Dictionary<string, Object>();
            WhereAnd.Add("COD_GASTO", CodGasto);
            if (CodEmpresa <= 0) CodEmpresa = Globals.Empresa_Activa;
            WhereAnd.Add("COD_EMPRESA", CodEmpresa);

            try
            {
                GridVencimientos.DataSource = new ConsultaGastoVencimiento().ConsultaGrid(WhereAnd);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Pending amount is the total minus the sum of IMPORTE over rows whose PAGADO is "S".
        /// Example: total 100 with 60 paid leaves 40, so the dialog opens. Only an exact zero shows
        /// the alert. Any other result, negative included, opens the dialog.
        /// </summary>
        private void GridVencimientos_Nuevo(bool ValoresPorDefecto)
        {
            //Importe total del documento
            GastoTotales gastoTotales = new ConsultaGastoTotales().CargarFicha(CodGasto, CodEmpresa);
            decimal Importe_Total = gastoTotales.TOTAL;
            decimal ImportePagado = 0;

            //Sumar los documentos ya pagados
            Dictionary<string, Object> WhereAnd = new Dictionary<string, Object>();
            WhereAnd.Add("COD_GASTO", CodGasto);
            WhereAnd.Add("COD_EMPRESA", CodEmpresa);
            DataTable dt = new ConsultaGastoVencimiento().ConsultaGrid(WhereAnd);
            foreach (DataRow row in dt.Rows)
            {
                if (row["PAGADO"] != DBNull.Value)
                {
                    if (Convert.ToString(row["PAGADO"]) == "S")
                    {
                        ImportePagado = ImportePagado + Convert.ToDecimal(row["IMPORTE"]);
                    }
                }
            }

            //Calcular importe pendiente
            decimal ImportePendiente = (decimal)Importe_Total - (decimal)ImportePagado;
            if (ImportePendiente == 0)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MElGastoEstaPagadoEnSuTotalidad",
                     Uc_MessageBox.Tipo.Info);
            }
            else
            {
                Gasto gasto = new ConsultaGasto().CargarFicha(CodGasto, CodEmpresa);

                // Forma de pago del proveedor

                Frm_GastoVencimiento frm_GastoVencimiento_Ficha = new Frm_GastoVencimiento(CodGasto, CodEmpresa);

                // When true, presets the expense date, the full total (not the pending amount) and
                // the paid flag. The only caller here passes false.
                if (ValoresPorDefecto)
                {
                    if (gasto.COD_PROVEEDOR > 0)
                    {
                        int COD_FORMA_PAGO_PROVEEDOR = new ConsultaProveedor().CargarFicha(gasto.COD_PROVEEDOR).COD_FORMA_PAGO;
                    }

                    frm_GastoVencimiento_Ficha.SetFecha(gasto.FECHA_GASTO);
                    frm_GastoVencimiento_Ficha.SetImporte(gastoTotales.TOTAL);
                    frm_GastoVencimiento_Ficha.SetPagada(true);
                }

                frm_GastoVencimiento_Ficha.ShowDialog();

                // The grid is reloaded and refocused only when the dialog reports an IdVencimiento
                // above zero.
                if (frm_GastoVencimiento_Ficha.IdVencimiento > 0)
                {
                    GridVencimientos_CargarDatos();
                    GridVencimientos_PosicionaRegistro(frm_GastoVencimiento_Ficha.IdVencimiento);
                }
            }
        }

        private void GridVencimientos_AbrirFicha()
        {
            // Acts only when exactly one row is selected.
            if (gvVencimientos.SelectedRowsCount != 1) return;

            int[] rows = gvVencimientos.GetSelectedRows();
            if (rows[0] == GridControl.AutoFilterRowHandle) return;
            int ID_VENCIMIENTO = (int)gvVencimientos.GetRowCellValue(rows[0], "ID_VENCIMIENTO");
            Frm_GastoVencimiento frm_GastoVencimiento_Ficha = new Frm_GastoVencimiento(CodGasto, CodEmpresa, ID_VENCIMIENTO);
            frm_GastoVencimiento_Ficha.ShowDialog();
            // Reloads after the dialog whatever its result, then refocuses the same entry.
            GridVencimientos_CargarDatos();
            GridVencimientos_PosicionaRegistro(ID_VENCIMIENTO);
        }

        private void GridVencimientos_PosicionaRegistro(int idVencimiento)
        {
            // When the entry is not found, LocateByValue returns InvalidRowHandle and the focus is
            // left unchanged.
            int index = gvVencimientos.LocateByValue("ID_VENCIMIENTO", idVencimiento);
            if (index != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvVencimientos.FocusedRowHandle = index;
                gvVencimientos.Focus();
            }
        }

        private void BtAnadir_Vencimiento_Click(object sender, EventArgs e)
        {
            GridVencimientos_Nuevo(false);
        }

        private void GridVencimientos_DoubleClick(object sender, EventArgs e)
        {
            GridVencimientos_AbrirFicha();
        }

        #endregion

        /// <summary>
        /// Also runs when BtModificar_Click closes the form after the edit dialog.
        /// </summary>
        private void Frm_Gasto_Resumen_FormClosed(object sender, FormClosedEventArgs e)
        {
            //importante eliminar los dispose
            pdfViewer.Dispose();
            wbVistaPrevia.Dispose();
        }
    }
}
