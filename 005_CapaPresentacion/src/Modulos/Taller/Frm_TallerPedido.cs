/*
 * Edits one supplier order: a header with supplier code, user, date and time, description and a
 * state code, plus three tabs that list the order's article lines, its receptions with per-article
 * received totals, and its attached documents. Both constructors run Init, which builds the
 * designer controls, applies masks and defines grid columns. The Load handler then calls
 * CargarDatos, which fills the header either with the next free code (insert mode) or from the
 * stored order (update mode) and binds all grids. Line, reception and document edits are written
 * to the database at once through the Capa_Negocio objects, and most are followed by reloading the
 * affected grids rather than patching them. The state combo decides which tab and buttons show,
 * and VisibleInvisiblePestanas, reached on load and on every state change, also checks and saves
 * an accepted state and closes the form when acceptance came from its button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Capa_Presentacion.Modulos.Taller
{
    /// <summary>
    /// A DevExpress XtraForm for one order; CodPedido, CodRecepcion, CodTallerPedidoDuplicar and
    /// the two error strings are the public fields that outside code can set or read.
    /// </summary>
    public class Frm_TallerPedido : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Form mode, "INSERT" or "UPDATE". The constructor sets it, and BtAceptar_Click switches
        /// it to "UPDATE" after the first successful insert. It is not the order state, which lives
        /// in CboEstado as a short code.
        /// </summary>
        private string sEstado;
        /// <summary>
        /// Key of the order being edited. In insert mode CargarDatos sets it to the highest stored
        /// id plus one, so 41 becomes 42. Every query and child insert on the form uses it.
        /// </summary>
        public int CodPedido;
        /// <summary>
        /// Set by CargarDatos to the first reception row's code when at least one reception exists.
        /// </summary>
        public int CodRecepcion;
        /// <summary>
        /// Article code of the last line added or picked for removal. QuitarArticulo decrements it
        /// after a delete and then tries to focus the line with that code.
        /// </summary>
        private int CodArticulos;
        private int unidadSolicitadaAnterior;

        /// <summary>
        /// Filled by CargarDatosDocumento with sOrigenError plus the exception message when loading
        /// documents fails, instead of throwing. It can be read from outside the form.
        /// </summary>
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;
        /// <summary>
        /// Table name and column prefix for this kind of record. The document dialogs and the file
        /// deletion below pass the same literal values directly.
        /// </summary>
        private string tabla = "TALLER_PEDIDO";
        private string prefijo = "TAP_";

        /* VARIABLES DE PROVEEDOR */
        Dictionary<string, object> FiltrosProveedor = new Dictionary<string, object>();

        /* VARIABLES PARA MOSTRAR LA PESTAÑA DE ARTICULOS*/
        private bool esLoad = true;
        /// <summary>
        /// Set by BtAceptarPresupuesto_Click just before the state becomes "A".
        /// VisibleInvisiblePestanas closes the form only when this flag and a passing
        /// ComprobacionAceptar coincide, and then clears it. A failed check also clears it.
        /// </summary>
        private bool btAceptar = false;

        /// <summary>
        /// -1 means no duplication. Any other value is the code of an existing order. Shown copies
        /// that order's supplier and description into the new header, and after the first save
        /// BtAceptar_Click copies its article lines into the new order and reloads.
        /// </summary>
        public int CodTallerPedidoDuplicar = -1;

        /// <summary>
        /// The full size, as InitializeComponent leaves it once the controls are scaled to the font.
        /// </summary>
        private System.Drawing.Size Tamano;

        #region CONSTRUCTOR

        /// <summary>
        /// Opens in insert mode with code 0 until Load assigns the next id. The height is cut to
        /// 141/643 of the designed height so only the header band shows: a form 643 pixels tall
        /// becomes 141, and integer division truncates other heights.
        /// </summary>
        public Frm_TallerPedido()
        {
            // Init must run first because it captures Tamano from the designer layout before the
            // size is changed below.
            Init();
            this.CodPedido = 0;
            this.sEstado = "INSERT";
            this.Size = new System.Drawing.Size(Tamano.Width, Tamano.Height * 141 / 643);
        }

        /// <summary>
        /// Opens an existing order in update mode at full size, with supplier and user locked and
        /// the state controls shown by BloquearVisibleEnUpdate.
        /// </summary>
        public Frm_TallerPedido(int cod_pedido)
        {
            Init();
            this.CodPedido = cod_pedido;
            this.sEstado = "UPDATE";
            this.Size = Tamano;
            BloquearVisibleEnUpdate();
        }

        /// <summary>
        /// Setup shared by both constructors. It opens a waiting form that CargarDatos closes at
        /// the end of Load, so the two calls stay paired across construction and loading.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            // Captured right after InitializeComponent and before any constructor resizes the
            // form, so it always holds the full designed size that later code restores.
            Tamano = this.Size;
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraEntero(TxtCodProveedor);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraHora(TxtHora);

            // The order code is generated rather than typed, and the supplier name comes from
            // lookups, so both boxes are locked.
            Utilidades.BloquearTxt(TxtCodPedido);
            Utilidades.BloquearTxt(TxtCodPedido);
            Utilidades.BloquearTxt(TxtProveedorDesc);

            /*FORMATO DE LAS COLUMNAS*/
            Utilidades.AplicarMascaraImporte(TxtTotalArticulos);

            // Columns are defined once here. CargarDatos later only swaps data sources, so the
            // columns must exist before Load binds the tables.
            IniciarGridArticulos();
            IniciarGridRecepcion();
            IniciarGridRecepcionArticulos();

            Iniciar_Documentacion();
        }

        #endregion

        #region GRID PEDIDO ARTICULO

        /// <summary>
        /// Shared editors for the two editable article columns. Their Leave events save the edited
        /// cell straight to the database.
        /// </summary>
        private RepositoryItemTextEdit editTextSolicitadas = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit editTextImporteUnidad = new RepositoryItemTextEdit();

        private void IniciarGridArticulos()
        {
            // The n2 numeric mask edits the unit price with two decimals, and the same mask
            // formats the value shown in the cell.
            editTextImporteUnidad.Mask.MaskType = MaskType.Numeric;
            editTextImporteUnidad.Mask.EditMask = "n2";
            editTextImporteUnidad.Mask.UseMaskAsDisplayFormat = true;

            // Saving hangs on Leave rather than on every value change, so a price or quantity is
            // written only when the cell editor loses focus.
            editTextImporteUnidad.Leave += editTextImporteUnidad_Leave;
            editTextSolicitadas.Leave += editTextSolicitadas_Leave;

            Utilidades.AnadirColumnaEntero(gvArticulos, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 1, 25);
            Utilidades.AnadirColumna(gvArticulos, "REFERENCIA", Utilidades.Traducir("tReferencia"), 10, 50);
            Utilidades.AnadirColumna(gvArticulos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 150);
            Utilidades.AnadirColumna(gvArticulos, "COD_TALLER_ARTICULO_FAMILIA", Utilidades.Traducir("tCodigo"), 30, 10, false);
            Utilidades.AnadirColumna(gvArticulos, "FAMILIA", Utilidades.Traducir("tFamiliaArticulos"), 40, 90);
            Utilidades.AnadirColumnaEntero(gvArticulos, "UNIDADES_SOLICITADAS", Utilidades.Traducir("tUnidadesSolicitadas"), 50, 70);
            // LemonChiffon marks the two columns the user can type into, matching the list made
            // editable below.
            gvArticulos.Columns["UNIDADES_SOLICITADAS"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvArticulos.Columns["UNIDADES_SOLICITADAS"].ColumnEdit = editTextSolicitadas;
            Utilidades.AnadirColumnaImporte(gvArticulos, "IMPORTE", Utilidades.Traducir("tImporteUnidad") + " " + Utilidades.Traducir("tSinIVA"), 60, 150, true);
            gvArticulos.Columns["IMPORTE"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvArticulos.Columns["IMPORTE"].ColumnEdit = editTextImporteUnidad;

            ColumnasEditablesArticulos(true);
        }

        /// <summary>
        /// Chooses which article columns accept edits: true allows units and unit price, false
        /// passes an empty list to Utilidades.ColumnasEditables.
        /// </summary>
        private void ColumnasEditablesArticulos(bool Editables)
        {
            if (Editables)
                Utilidades.ColumnasEditables(gvArticulos, new List<string>() { "UNIDADES_SOLICITADAS", "IMPORTE" });
            else
                Utilidades.ColumnasEditables(gvArticulos, new List<string>() { });
        }

        /// <summary>
        /// Units can change only while the order is pending (E) or requested (S). Any other state
        /// shows a warning and nothing is written to the database.
        /// </summary>
        private void editTextSolicitadas_Leave(object sender, EventArgs e)
        {
            if (Convert.ToString(CboEstado.EditValue) == "E") //Pendiente
                CambiarUnidadesSolicitadas();
            else if (Convert.ToString(CboEstado.EditValue) == "S") //Solicitado
                CambiarUnidadesSolicitadas();
            else
                Uc_MessageBox.Alert("tError", "MNoSePuedeCambiarLasUnidadesSolicitadas", Uc_MessageBox.Tipo.Warning);
        }

        /// <summary>
        /// The unit price allows one more state than the units do: E, S and P. Any other state only
        /// warns, and nothing is saved.
        /// </summary>
        private void editTextImporteUnidad_Leave(object sender, EventArgs e)
        {
            if (Convert.ToString(CboEstado.EditValue) == "E") //Pendiente
                CambiarImporteUnidad();
            else if (Convert.ToString(CboEstado.EditValue) == "S") //Solicitado
                CambiarImporteUnidad();
            else if (Convert.ToString(CboEstado.EditValue) == "P") //Pendiente de respuesta
                CambiarImporteUnidad();
            else
                Uc_MessageBox.Alert("tError", "MNoSePuedeCambiarElImportePorUnidad", Uc_MessageBox.Tipo.Warning);
        }

        #endregion

        #region GRID PEDIDO RECEPCION/RECEPCION ARTICULO

        /// <summary>
        /// Clears and rebuilds the reception list columns: a hidden order code, the reception code,
        /// date with time, NUM_ALBARAN and remarks.
        /// </summary>
        private void IniciarGridRecepcion()
        {
            gvRecepcion.Columns.Clear();
            Utilidades.AnadirColumna(gvRecepcion, "COD_TALLER_PEDIDO", Utilidades.Traducir("tCodigo"), 10, 5, false);
            Utilidades.AnadirColumnaEntero(gvRecepcion, "COD_TALLER_RECEPCION", Utilidades.Traducir("tRecepcion"), 20, 5);
            Utilidades.AnadirColumnaFechaYHora(gvRecepcion, "FECHA", Utilidades.Traducir("tFechaHoraRecepcion"), 30, 5);
            Utilidades.AnadirColumna(gvRecepcion, "NUM_ALBARAN", Utilidades.Traducir("tNumAlbaran"), 40, 40);
            Utilidades.AnadirColumna(gvRecepcion, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 50, 120);
        }

        /// <summary>
        /// One row per order article with requested and total received units. ESTADO_RECEPCION is a
        /// hidden text column that CargarRecepcionesArticulos computes. IMG_ESTADO_RECEPCION is an
        /// image column filled by the unbound-data handler wired at the end.
        /// </summary>
        private void IniciarGridRecepcionArticulos()
        {
            gvRecepcionArticulos.Columns.Clear();
            Utilidades.AnadirColumna(gvRecepcionArticulos, "COD_TALLER_PEDIDO", Utilidades.Traducir("tCodigo"), 10, 5, false);
            Utilidades.AnadirColumna(gvRecepcionArticulos, "COD_TALLER_RECEPCION", Utilidades.Traducir("tUsuario"), 30, 5, false);
            Utilidades.AnadirColumna(gvRecepcionArticulos, "ESTADO_RECEPCION", string.Empty, 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvRecepcionArticulos, "IMG_ESTADO_RECEPCION", Utilidades.Traducir("tEstadoRecepcion"), 2, 20);
            Utilidades.AnadirColumnaEntero(gvRecepcionArticulos, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 10, 5);
            Utilidades.AnadirColumna(gvRecepcionArticulos, "ARTICULO", Utilidades.Traducir("tArticulo"), 20, 105);
            Utilidades.AnadirColumna(gvRecepcionArticulos, "REFERENCIA", Utilidades.Traducir("tReferencia"), 21, 50);
            Utilidades.AnadirColumnaEntero(gvRecepcionArticulos, "UNIDADES_SOLICITADAS", Utilidades.Traducir("tUnidadesSolicitadas"), 30, 60);
            Utilidades.AnadirColumnaEntero(gvRecepcionArticulos, "TOTAL_UNIDADES_RECIBIDAS", Utilidades.Traducir("tTotalUnidadesRecibidas"), 30, 60);
            Utilidades.ColumnasEditables(gvRecepcionArticulos, new List<string>() { "UNIDADES_RECIBIDAS" });

            // A second unbound-data handler, GvPedidos_CustomUnboundColumnData, is wired in
            // InitializeComponent. Each one tests a different field name, so both can run on every
            // request without overwriting each other.
            gvRecepcionArticulos.CustomUnboundColumnData += GvRecepcionArticulos_CustomUnboundColumnData;
        }

        /// <summary>
        /// Loading waits for Load so the combos and grids built in Init exist. Shown runs after
        /// this and handles the duplication copy.
        /// </summary>
        private void Frm_TallerPedido_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Fills the whole form. It runs from Load and again after a duplicated order's lines are
        /// copied. Combos are filled before values are selected in them, articles and receptions
        /// are bound before the reception-article grid, and the state-change handler is attached
        /// only after the values are set.
        /// </summary>
        private void CargarDatos()
        {
            // Loads the fixed list of order states with "E" preselected, so a new order starts
            // pending. The user combo defaults to the logged-in user.
            Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, "E", "ESTADO_PEDIDO");
            Utilidades.CargarComboUsuarios(CmbUsuario, ImgListTotal, 0, Globals.LoggedUserID);

            if (sEstado == "INSERT")
            {
                // The result of RecuperaId is taken as the highest existing code, so with 41
                // stored the new order shows 42. The number is only displayed; nothing is written
                // until BtAceptar_Click inserts the header.
                int id = Convert.ToInt32(new ConsultaTallerPedido().RecuperaId());
                CodPedido = id + 1;
                TxtCodPedido.Text = Convert.ToString(CodPedido);
                TxtFecha.DateTime = DateTime.Now;
                TxtHora.Time = DateTime.Now;
            }
            else
            {
                lblEstado.Visible = true;
                CboEstado.Visible = true;

                TallerPedido pedido = new ConsultaTallerPedido().CargarFicha(CodPedido);
                TxtCodPedido.Text = Convert.ToString(CodPedido);
                // Date and time both come from the single FECHA value; BtAceptar_Click joins the
                // two boxes back into one value when saving.
                TxtFecha.DateTime = pedido.FECHA;
                TxtHora.Time = pedido.FECHA;
                Utilidades.SeleccionarItemCombo(CmbUsuario, Convert.ToString(pedido.COD_USUARIO));
                Utilidades.SeleccionarItemCombo(CboEstado, Convert.ToString(pedido.ESTADO));
                // An accepted order ("A") hides the accept, add and remove buttons. Every other
                // state shows them.
                bool visible = pedido.ESTADO == "A" ? false : true;
                BtAceptarPresupuesto.Visible = visible;
                BtAnadirArticulo.Visible = visible;
                BtQuitarArticulo.Visible = visible;
                // The supplier name is looked up from the supplier's own record by code.
                Proveedor Proveedor = new ConsultaProveedor().CargarFicha(pedido.COD_PROVEEDOR);
                TxtCodProveedor.Text = Convert.ToString(pedido.COD_PROVEEDOR);
                TxtProveedorDesc.Text = Proveedor.NOMBRE;
                TxtDescripcion.Text = pedido.DESCRIPCION;
            }

            // Images are assigned after the state list is loaded, because the loop walks the
            // combo's items.
            CargarImgEstados();

            CargarArticulos();
            CargarRecepciones();
            CargarDatosDocumento();

            // When receptions exist, the first row is selected and its code is kept in
            // CodRecepcion. The reception-article query below takes only the order code, so it
            // loads either way.
            if (gvRecepcion.RowCount > 0)
            {
                DataTable dt = GridRecepcion.DataSource as DataTable;
                CodRecepcion = Convert.ToInt32(dt.Rows[0]["COD_TALLER_RECEPCION"]);
                gvRecepcion.SelectRow(0);
            }
            CargarRecepcionesArticulos();

            // Closes the waiting form opened in Init.
            Utilidades.CerrarWaitingForm();

            // Removing the handler before adding it keeps one subscription when CargarDatos runs a
            // second time after duplication.
            CboEstado.SelectedValueChanged -= CboEstado_SelectedValueChanged;
            CboEstado.SelectedValueChanged += CboEstado_SelectedValueChanged;

            // The first call runs while esLoad is still true, so ComprobacionAceptar skips its
            // checks. The call then clears esLoad for every later state change.
            VisibleInvisiblePestanas();

            // The supplier can be changed only while the order is pending. In every other state
            // the code box is locked and the search button is hidden.
            if (Convert.ToString(CboEstado.EditValue) != "E") //Pendiente
            {
                Utilidades.BloquearTxt(TxtCodProveedor);
                BtBuscarProveedor.Visible = false;
            }
            else
            {
                Utilidades.DesbloquearTxt(TxtCodProveedor);
                BtBuscarProveedor.Visible = true;
            }
        }

        /// <summary>
        /// Maps state codes to ImgEstados indexes: E to 0, S to 2, A to 3 and R to 4. Items with
        /// other codes are left unchanged.
        /// </summary>
        private void CargarImgEstados()
        {
            CboEstado.Properties.SmallImages = ImgEstados;
            for (int i = 0; i < CboEstado.Properties.Items.Count; i++)
            {
                ImageComboBoxItem item = CboEstado.Properties.Items[i];
                if (item.Value.ToString() == "E") //PENDIENTE
                    item.ImageIndex = 0;
                else if (item.Value.ToString() == "S") //SOLICITADO
                    item.ImageIndex = 2;
                else if (item.Value.ToString() == "A") //ACEPTADO
                    item.ImageIndex = 3;
                else if (item.Value.ToString() == "R") //Recepcionado
                    item.ImageIndex = 4;
            }
        }
        /// <summary>
        /// Rebinds the article grid from the database and recomputes the total. Price and unit
        /// edits end here, so the total follows the stored values.
        /// </summary>
        private void CargarArticulos()
        {
            GridArticulos.DataSource = new ConsultaTallerPedidoArticulo().ConsultaGridArticuloPedido(CodPedido);

            /*CALCULAMOS EL PRECIO TOTAL DE TODOS LOS ARTICULOS*/
            CalcularTotalArticulos();
        }

        private void CargarRecepciones()
        {
            GridRecepcion.DataSource = new ConsultaTallerPedidoRecepcion().ConsultaGrid(CodPedido);
        }

        /// <summary>
        /// Builds the reception state in memory. Nulls become 0, then requested minus received
        /// picks the label. For example, 10 and 10 gives RECIBIDO, 10 and 0 gives SIN_RECIBIR, and
        /// 10 and 4 gives PARCIALMENTE_RECIBIDO. Over-delivery such as 10 and 12 also gives
        /// PARCIALMENTE_RECIBIDO. 0 requested with 0 received gives RECIBIDO because the first test
        /// wins.
        /// </summary>
        private void CargarRecepcionesArticulos()
        {
            DataTable dt = new ConsultaTallerPedidoRecepcionArticulos().ConsultaGridTotalRecibidos(CodPedido);
            dt.Columns.Add("ESTADO_RECEPCION", typeof(string));
            foreach (DataRow item in dt.Rows)
            {
                // Nulls are written back into the table as 0, so the grid shows 0 instead of a
                // blank, and CambiarEstadoRecepcion later reads these normalised values.
                if (item["TOTAL_UNIDADES_RECIBIDAS"] == DBNull.Value)
                    item["TOTAL_UNIDADES_RECIBIDAS"] = 0;
                if (item["UNIDADES_SOLICITADAS"] == DBNull.Value)
                    item["UNIDADES_SOLICITADAS"] = 0;

                if (Convert.ToInt32(item["UNIDADES_SOLICITADAS"]) - Convert.ToInt32(item["TOTAL_UNIDADES_RECIBIDAS"]) == 0)
                    item["ESTADO_RECEPCION"] = "RECIBIDO";
                else if (Convert.ToInt32(item["UNIDADES_SOLICITADAS"]) - Convert.ToInt32(item["TOTAL_UNIDADES_RECIBIDAS"]) == Convert.ToInt32(item["UNIDADES_SOLICITADAS"]))
                    item["ESTADO_RECEPCION"] = "SIN_RECIBIR";
                else
                    item["ESTADO_RECEPCION"] = "PARCIALMENTE_RECIBIDO";
            }

            GridRecepcionArticulos.DataSource = dt;
        }

        #region DOCUMENTOS
        /// <summary>
        /// Document grid columns. COD_DOCUMENTO and ID_GUID stay hidden, but AbrirDoc and
        /// BtEliminarDocumentacion_Click read them.
        /// </summary>
        public void Iniciar_Documentacion()
        {
            Utilidades.AnadirColumna(gvDocumentos, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), 0, 10, false);
            Utilidades.AnadirColumna(gvDocumentos, "ID_GUID", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvDocumentos, "FECHA", Utilidades.Traducir("tFecha"), 1, 10);
            Utilidades.AnadirColumna(gvDocumentos, "DESCRIPCION", Utilidades.Traducir("tDescripcionDocumento"), 2, 70);
            Utilidades.AnadirColumna(gvDocumentos, "DESC_CAT", Utilidades.Traducir("tCategoria"), 4, 50);
        }

        /// <summary>
        /// Reloads this order's documents as filtered by Utilidades.AplicarPermisosCategorias and
        /// tries to restore the focused row. Errors are caught and stored in sErrorAlCargar, so a
        /// failure shows no message and keeps the previous grid contents.
        /// </summary>
        public void CargarDatosDocumento()
        {
            try
            {
                // The old row handle is reused as a position in the new data. A handle of 0 or an
                // empty grid skips the restore.
                int index = 0;
                if (gvDocumentos.RowCount > 0)
                    index = gvDocumentos.FocusedRowHandle;

                ConsultaTallerPedidoDocumento ConsultaTallerPedidoDocumento = new ConsultaTallerPedidoDocumento();
                GridDocumentos.DataSource = Utilidades.AplicarPermisosCategorias(ConsultaTallerPedidoDocumento.ConsultaGrid(CodPedido));

                if (index > 0)
                    GridDocumentacion_PosicionarRegistro(index);
            }
            catch (Exception e)
            {
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Adds a TOTAL_POR_ARTICULO column to the bound table, fills it per row with units times
        /// unit price (nulls count as 0), and shows the SUM. For example, 3 units at 12.50 and 2
        /// units at 4.00 give 37.50 + 8.00 = 45.50.
        /// </summary>
        public void CalcularTotalArticulos()
        {
            // Reset first so an empty grid shows 0 instead of the previous total.
            TxtTotalArticulos.Text = "0";
            if (gvArticulos.RowCount == 0)
                return;

            DataTable dt = GridArticulos.DataSource as DataTable;
            // The column is added only when missing, because adding a duplicate column name to a
            // DataTable throws.
            if (!dt.Columns.Contains("TOTAL_POR_ARTICULO"))
                dt.Columns.Add("TOTAL_POR_ARTICULO", typeof(decimal));

            foreach (DataRow item in dt.Rows)
            {
                decimal uds = item["UNIDADES_SOLICITADAS"] == DBNull.Value ? 0 : Convert.ToDecimal(item["UNIDADES_SOLICITADAS"]);
                decimal importe = item["IMPORTE"] == DBNull.Value ? 0 : Convert.ToDecimal(item["IMPORTE"]);
                item["TOTAL_POR_ARTICULO"] = uds * importe;
            }

            // SUM over the helper column. With at least one row, every value has been set to a
            // number above, so the conversion receives a decimal.
            decimal total = Convert.ToDecimal(dt.Compute("SUM(TOTAL_POR_ARTICULO)", string.Empty));
            TxtTotalArticulos.Text = Utilidades.ImporteToString(total);
        }

        private void BtAnadirArticulo_Click(object sender, EventArgs e)
        {
            BuscarArticulo();
        }

        private void BtQuitarArticulo_Click_1(object sender, EventArgs e)
        {
            QuitarArticulo();
        }

        /// <summary>
        /// Lets the user pick one article in a search dialog and adds it as an order line. The
        /// database row is inserted through TallerPedidoArticulo.Insert, and a matching DataRow is
        /// appended to the bound table directly instead of reloading it.
        /// </summary>
        private void BuscarArticulo()
        {
            /*----AVISO DE QUE AL AÑADIR ARTICULO CUANDO ESTAN EN ESTADO ACEPTADO, RECEPCIONADO, PARCIALMENTE RECIBIDO O RECIBIDO*/
            if (Convert.ToString(CboEstado.EditValue) == "A" || Convert.ToString(CboEstado.EditValue) == "R" || Convert.ToString(CboEstado.EditValue) == "PR" || Convert.ToString(CboEstado.EditValue) == "RE")
                if (!Uc_MessageBox.Confirm("tInfo", "MSeguroQueQuiereAnadirElArticuloConElEstadoDelPedidoActual"))
                    return;

            int cod_articulo = 0;
            Comunes.Frm_Buscar frmBuscar = new Comunes.Frm_Buscar("TALLER_ARTICULO");
            frmBuscar.ShowDialog();
            // An empty code means the dialog was closed without a choice, and nothing changes.
            if (frmBuscar.sCodigo != string.Empty)
            {
                DataTable dt = GridArticulos.DataSource as DataTable;
                DataTable dtRecepcionArticulos = GridRecepcionArticulos.DataSource as DataTable;

                cod_articulo = Convert.ToInt32(frmBuscar.sCodigo);
                TallerArticulo articulo = new ConsultaTallerArticulo().CargarFicha(cod_articulo);
                // The row is built before the duplicate check. It reaches the table only when the
                // article is not already a line.
                DataRow dr = dt.NewRow();
                dr["COD_ARTICULO"] = articulo.COD_ARTICULO;
                dr["REFERENCIA"] = articulo.REFERENCIA;
                dr["DESCRIPCION"] = articulo.DESCRIPCION;
                dr["COD_ARTICULO_FAMILIA"] = articulo.COD_ARTICULO_FAMILIA;
                dr["FAMILIA"] = new ConsultaTallerArticuloFamilia().CargarFicha(articulo.COD_ARTICULO_FAMILIA).DESCRIPCION;
                dr["STOCK_MINIMO"] = articulo.STOCK_MINIMO;
                dr["STOCK_REAL"] = articulo.STOCK_REAL;

                TallerPedidoArticulo PedidoArticulo = new TallerPedidoArticulo();
                PedidoArticulo.COD_TALLER_PEDIDO = CodPedido;
                PedidoArticulo.COD_ARTICULO = articulo.COD_ARTICULO;
                CodArticulos = articulo.COD_ARTICULO;

                // The duplicate check scans every current line. On a match the user is warned, and
                // neither the database nor the table changes.
                bool exit = false;
                foreach (DataRow item in dt.Rows)
                {
                    if (cod_articulo == Convert.ToInt32(item["COD_ARTICULO"]))
                        exit = true;
                }

                int id = 0;
                if (exit)
                    Uc_MessageBox.Alert("tError", "MNoSePuedeAnadirPorqueYaExiste", Uc_MessageBox.Tipo.Warning);
                else
                {
                    id = PedidoArticulo.Insert();
                    dt.Rows.Add(dr);
                }

                // The same table is assigned again. The reception-article grid is then reloaded
                // from the database so it reflects the inserted line.
                GridArticulos.DataSource = dt;

                CargarRecepcionesArticulos();

                if (id > 0)
                    CodArticulos++;
            }
        }

        /// <summary>
        /// Deletes the selected order line after up to three confirmations, then reloads articles
        /// and reception articles. The last line cannot be removed while any reception exists. An
        /// auto-filter row or a multiple selection exits without action.
        /// </summary>
        private void QuitarArticulo()
        {
            /*----AVISO DE QUE AL ELIMINAR ARTICULO CUANDO ESTAN EN ESTADO ACEPTADO, RECEPCIONADO, PARCIALMENTE RECIBIDO O RECIBIDO*/
            if (Convert.ToString(CboEstado.EditValue) == "A" || Convert.ToString(CboEstado.EditValue) == "R" || Convert.ToString(CboEstado.EditValue) == "PR" || Convert.ToString(CboEstado.EditValue) == "RE")
                if (!Uc_MessageBox.Confirm("tInfo", "MSeguroQueQuiereQuitarElArticuloConElEstadoDelPedidoActual"))
                    return;

            // For example, one line and one reception stops here with an error, while one line and
            // no receptions can be deleted, which leaves an empty order.
            if (gvArticulos.RowCount == 1 && gvRecepcion.RowCount > 0)
            {
                Uc_MessageBox.Alert("tError", "MNoSePuedeBorrarEelUltimoArticuloPorqueHayRecepcionesRelacionadas", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (gvArticulos.SelectedRowsCount > 0)
            {
                int[] selectedRowHandles = gvArticulos.GetSelectedRows();
                if (selectedRowHandles.Length != 1 || selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
                    return;

                int COD_PEDIDO = CodPedido;
                // The cast needs COD_ARTICULO to come back as a boxed int.
                CodArticulos = (int)gvArticulos.GetRowCellValue(selectedRowHandles[0], "COD_ARTICULO");
                TallerPedidoArticulo PEDIDO_ARTICULO = new ConsultaTallerPedidoArticulo().CargarFicha(CodPedido, CodArticulos);

                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                {
                    if (Convert.ToString(CboEstado.EditValue) != "E" || Convert.ToString(CboEstado) != "S")
                    {
                        // A second confirmation, worded around the order's current state, comes
                        // before the delete.
                        if (Uc_MessageBox.Confirm("tInfo", "MSeguroQueQuiereBorrarElArticuloConElEstadoDelPedidoActual"))
                        {
                            // A negative result from Delete returns before any reload, so the grid
                            // still shows the line.
                            int id = PEDIDO_ARTICULO.Delete();
                            if (id < 0)
                                return;

                            CargarArticulos();
                            CargarRecepcionesArticulos();

                            if (id > 0)
                            {
                                if (CodArticulos > 0)
                                {
                                    CodArticulos--;
                                    GridArticulos_PosicionaRegistro(CodArticulos);
                                }
                            }
                        }
                    }
                }

                /*VEMOS CUANTAS PESTAÑAS DEBEMOS MOSTRAR*/
                VisibleInvisiblePestanas();
            }
        }

        /// <summary>
        /// Focuses the line with the given article code. When no line has it, the focus stays where
        /// it was.
        /// </summary>
        private void GridArticulos_PosicionaRegistro(int COD_ARTICULO)
        {
            int rowHandle = gvArticulos.LocateByValue("COD_ARTICULO", COD_ARTICULO);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvArticulos.FocusedRowHandle = rowHandle;
                gvArticulos.Focus();
            }
        }

        /// <summary>
        /// Saves the edited unit price of the single selected line. CloseEditor and
        /// UpdateCurrentRow push the editor value into the row first. Then the stored line is
        /// loaded, its price is changed and Update is called, and both article grids are reloaded,
        /// which also recomputes the total.
        /// </summary>
        private void CambiarImporteUnidad()
        {
            gvArticulos.CloseEditor();
            gvArticulos.UpdateCurrentRow();
            if (gvArticulos.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gvArticulos.GetSelectedRows();
                if (selectedRowHandles.Length != 1 || selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
                    return;

                int cod_articulo = (int)gvArticulos.GetRowCellValue(selectedRowHandles[0], "COD_ARTICULO");
                object o_importe_unidad = gvArticulos.GetRowCellValue(selectedRowHandles[0], "IMPORTE");
                // An empty cell means the price was cleared. Nothing is saved, so the stored price
                // stays as it was.
                if (o_importe_unidad == null || Convert.ToString(o_importe_unidad) == String.Empty)
                    return;
                decimal importe_unidad = Convert.ToDecimal(o_importe_unidad);

                TallerPedidoArticulo PEDIDO_ARTICULO = new ConsultaTallerPedidoArticulo().CargarFicha(CodPedido, cod_articulo);
                PEDIDO_ARTICULO.IMPORTE = importe_unidad;
                int id = PEDIDO_ARTICULO.Update();
                CargarArticulos();
                CargarRecepcionesArticulos();
            }
        }

        /// <summary>
        /// Follows the same steps as CambiarImporteUnidad but for UNIDADES. The reception-article
        /// reload recomputes each line's reception state: raising a line with 4 received of 4
        /// requested to 6 requested turns RECIBIDO into PARCIALMENTE_RECIBIDO.
        /// </summary>
        private void CambiarUnidadesSolicitadas()
        {
            // Without these two calls the row would still hold the old value when it is read
            // below.
            gvArticulos.CloseEditor();
            gvArticulos.UpdateCurrentRow();
            if (gvArticulos.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gvArticulos.GetSelectedRows();
                if (selectedRowHandles.Length != 1 || selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
                    return;

                int cod_articulo = (int)gvArticulos.GetRowCellValue(selectedRowHandles[0], "COD_ARTICULO");
                object o_unidades_Solicitadas = gvArticulos.GetRowCellValue(selectedRowHandles[0], "UNIDADES_SOLICITADAS");
                if (o_unidades_Solicitadas == null || Convert.ToString(o_unidades_Solicitadas) == String.Empty)
                    return;
                int unidades = Convert.ToInt32(o_unidades_Solicitadas);

                TallerPedidoArticulo PEDIDO_ARTICULO = new ConsultaTallerPedidoArticulo().CargarFicha(CodPedido, cod_articulo);
                PEDIDO_ARTICULO.UNIDADES = unidades;
                int id = PEDIDO_ARTICULO.Update();
                CargarArticulos();
                CargarRecepcionesArticulos();
            }
        }

        /// <summary>
        /// Colours the STOCK_REAL cell red when the minimum stock is at least the real stock, with
        /// nulls counting as 0. A minimum of 5 with stock 5 or 3 is red, and a minimum of 5 with
        /// stock 6 is not. Two empty values (0 against 0) are red.
        /// </summary>
        private void GvArticulos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != "STOCK_REAL")
                return;

            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int cantidad = 0;
            int stock = 0;

            if (gvArticulos.GetRowCellValue(e.RowHandle, "STOCK_MINIMO") != DBNull.Value)
                cantidad = Convert.ToInt32(gvArticulos.GetRowCellValue(e.RowHandle, "STOCK_MINIMO"));
            if (gvArticulos.GetRowCellValue(e.RowHandle, "STOCK_REAL") != DBNull.Value)
                stock = Convert.ToInt32(gvArticulos.GetRowCellValue(e.RowHandle, "STOCK_REAL"));

            if (cantidad >= stock)
                e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
        }

        /// <summary>
        /// Derives the order state from receptions after one is added or removed. No receptions
        /// gives "A", any line whose received total is null or differs from its requested units
        /// gives "PR", and all lines matched gives "RE". With receptions but no reception-article
        /// rows it returns an empty string. The local sEstado hides the form's mode field of the
        /// same name.
        /// </summary>
        private string CambiarEstadoRecepcion()
        {
            DataTable dt = GridRecepcionArticulos.DataSource as DataTable;
            string sEstado = string.Empty;
            int articulosPendientesRecibir = 0;
            foreach (DataRow item in dt.Rows)
            {
                if (item["TOTAL_UNIDADES_RECIBIDAS"] == DBNull.Value || Convert.ToInt32(item["TOTAL_UNIDADES_RECIBIDAS"]) != Convert.ToInt32(item["UNIDADES_SOLICITADAS"]))
                {
                    articulosPendientesRecibir++;
                }
            }

            if (gvRecepcion.RowCount == 0)
                sEstado = "A"; //CAMBIAMOS EL ESTADO POR SI HEMOS BORRADO TODOS LOS ALBARANES SE QUITE EL ESTADO RECEPCIONADO Y SE VUELVA A DAR PEDIDO ACEPTADO
            else if (articulosPendientesRecibir > 0)
                sEstado = "PR";
            else if (articulosPendientesRecibir == 0 && gvRecepcionArticulos.RowCount > 0)
                sEstado = "RE";

            return sEstado;
        }
       
        /// <summary>
        /// Wired in the designer to the reception-article view. For an IMGACEPTADO column it
        /// returns the first ImgColumnas image when the row's ACEPTADO is true. It leaves the cell
        /// empty when ACEPTADO is false or null.
        /// </summary>
        private void GvPedidos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMGACEPTADO")
            {
                object val = gvRecepcionArticulos.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACEPTADO");
                bool aceptado;
                if (val == DBNull.Value)
                    aceptado = false;
                else
                    aceptado = Convert.ToBoolean(val);

                if (aceptado)
                {
                    e.Value = ImgColumnas.Images[0];
                }
            }
        }

        /// <summary>
        /// Prints the order for the supplier and shows it in Frm_Report. When that dialog reports
        /// the mail was sent, the state combo is set to requested ("S"). Lines without requested
        /// units stop it with a message, and it returns quietly when the reception-article grid has
        /// no usable selection.
        /// </summary>
        private void BtSolicitarPresupuestos_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            // An empty order only warns here; execution continues into the checks below.
            if (gvArticulos.RowCount == 0)
                Uc_MessageBox.Alert("tError", "MNoSePuedeAceptarElPresupuestoSiNoHayArticulos", Uc_MessageBox.Tipo.Warning);

            DataTable dt1 = GridArticulos.DataSource as DataTable;
            foreach (DataRow item in dt1.Rows)
            {
                if (item["UNIDADES_SOLICITADAS"] == DBNull.Value)
                {
                    Uc_MessageBox.Alert("tAtencion", "MFaltaIndicarUnidadesParaSolicitar", Uc_MessageBox.Tipo.Info);
                    Utilidades.CerrarWaitingForm();
                    return;
                }
            }

            // The selection tested is the one on the reception-article grid. Its focused row is
            // remembered so GridPedido_PosicionarRegistro can restore it after the report.
            int[] selectedRowHandles = gvRecepcionArticulos.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }
            if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }
            if (selectedRowHandles.Length == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            int FOCUS = 0;
            if (gvRecepcionArticulos.FocusedRowHandle > -1)
                FOCUS = gvRecepcionArticulos.FocusedRowHandle;

            // The supplier code must parse as an integer here; an empty box makes Convert.ToInt32
            // throw.
            int ID_PROVEEDOR = Convert.ToInt32(TxtCodProveedor.Text);

            Impresion Impresion = new Impresion();
            // ImprimirPedidos receives the article table, the supplier code and the user text. An
            // empty returned path means there is nothing to show, and the state stays as it is.
            string file = Impresion.ImprimirPedidos(dt1, ID_PROVEEDOR, Convert.ToString(CmbUsuario.Text));
            Proveedor proveedor = new ConsultaProveedor().CargarFicha(ID_PROVEEDOR);
            Utilidades.CerrarWaitingForm();
            if (file != string.Empty)
            {
                Frm_Report frmReport = new Frm_Report(file);
                // The report dialog gets the supplier's e-mail address and, for a positive code,
                // the supplier code.
                frmReport.EmailDestino = proveedor.E_MAIL;
                if (TxtCodProveedor.Text.Length > 0)
                {
                    int codProveedor = Convert.ToInt32(TxtCodProveedor.Text);
                    if (codProveedor > 0)
                        frmReport.CodCliente = codProveedor;
                }
                frmReport.ShowDialog();

                if (frmReport.MailEnviado)
                {
                    /*CAMBIAMOS EL ESTADO CUANDO LO ENVIAS A SOLICITADO*/
                    Utilidades.SeleccionarItemCombo(CboEstado, "S");
                    GridPedido_PosicionarRegistro(FOCUS);
                }
            }
        }

        /// <summary>
        /// Relies on the state-change handler. With btAceptar set, VisibleInvisiblePestanas runs
        /// ComprobacionAceptar for "A", and a passing check saves the state and closes the form.
        /// </summary>
        private void BtAceptarPresupuesto_Click(object sender, EventArgs e)
        {
            btAceptar = true;
            CboEstado.EditValue = "A";
        }

        /// <summary>
        /// The argument is a row handle rather than a code, and it is applied to the
        /// reception-article view unchanged.
        /// </summary>
        private void GridPedido_PosicionarRegistro(int ID_RESPUESTA)
        {
            gvRecepcionArticulos.FocusedRowHandle = (ID_RESPUESTA);
            gvRecepcionArticulos.Focus();
        }

        /// <summary>
        /// Turns the computed ESTADO_RECEPCION text into an ImgEstados image: SIN_RECIBIR uses
        /// index 10, PARCIALMENTE_RECIBIDO 9 and RECIBIDO 8. Any other text leaves the cell empty.
        /// </summary>
        private void GvRecepcionArticulos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO_RECEPCION")
            {
                object val = gvRecepcionArticulos.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO_RECEPCION");
                if (val.ToString() == "SIN_RECIBIR")
                {
                    e.Value = ImgEstados.Images[10];
                }
                else if (val.ToString() == "PARCIALMENTE_RECIBIDO")
                {
                    e.Value = ImgEstados.Images[9];
                }
                else if (val.ToString() == "RECIBIDO")
                {
                    e.Value = ImgEstados.Images[8];
                }
            }
        }

        /// <summary>
        /// Opens the reception dialog for a new reception unless every line is already fully
        /// received. It then reloads receptions and their article totals and selects the state
        /// computed by CambiarEstadoRecepcion. Pending or requested orders ask for confirmation
        /// first.
        /// </summary>
        private void BtAnadirRecepcion_Click(object sender, EventArgs e)
        {
            /*AVISAMOS AL USUARIO QUE SI AÑADE RECEPCION CON ESTADO DIFERENTE A SOLICITADO*/
            if (Convert.ToString(CboEstado.EditValue) == "E" || Convert.ToString(CboEstado.EditValue) == "S")
                if (!Uc_MessageBox.Confirm("tInfo", "MSeguroQueQuiereAnadirLaRecepcionConElEstadoDelPedidoActual"))
                    return;

            DataTable dt = new ConsultaTallerPedidoRecepcionArticulos().ConsultaGridTotalRecibidosCompleto(CodPedido);

            bool recibidos = true;
            foreach (DataRow item in dt.Rows)
            {
                if (item["TOTAL_UNIDADES_RECIBIDAS"] == DBNull.Value)
                    item["TOTAL_UNIDADES_RECIBIDAS"] = 0;
                if (item["UNIDADES_SOLICITADAS"] == DBNull.Value)
                    item["UNIDADES_SOLICITADAS"] = 0;

                if (Convert.ToInt32(item["UNIDADES_SOLICITADAS"]) - Convert.ToInt32(item["TOTAL_UNIDADES_RECIBIDAS"]) != 0)
                {
                    recibidos = false;
                }
            }

            if (recibidos)
            {
                Uc_MessageBox.Alert("tError", "MNoSePuedeAnadirMasRecepcionesPorqueSeHanRecibidoLosArticulos", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                // The supplier code is taken from the header box and must parse as an integer.
                Frm_TallerPedido_Recepcion recepcion = new Frm_TallerPedido_Recepcion(CodPedido, Convert.ToInt32(TxtCodProveedor.Text));
                recepcion.ShowDialog();
                CargarRecepciones();
                CargarRecepcionesArticulos();
                
                // The state is recomputed only after both grids are reloaded, because
                // CambiarEstadoRecepcion reads their rows.
                Utilidades.SeleccionarItemCombo(CboEstado, CambiarEstadoRecepcion());
            }
        }

        /// <summary>
        /// Deletes the single selected reception when ConsultaTallerRecepcionAlbaran finds no
        /// related rows for this order, reception, supplier and active company. It then reloads
        /// both reception grids and recomputes the state.
        /// </summary>
        private void BtEliminarRecepcion_Click(object sender, EventArgs e)
        {
            if (gvRecepcion.RowCount == 0)
                return;


            /*AVISAMOS AL USUARIO QUE SI BORRAMOS RECEPCION CON ESTADO DIFERENTE A SOLICITADO*/
            if (Convert.ToString(CboEstado.EditValue) == "E" || Convert.ToString(CboEstado.EditValue) == "S")
                if (!Uc_MessageBox.Confirm("tInfo", "MSeguroQueQuiereELiminarLaRecepcionConElEstadoDelPedidoActual"))
                    return;

            if (gvRecepcion.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gvRecepcion.GetSelectedRows();
                if (selectedRowHandles.Length != 1 || selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
                    return;
                
                // The cast needs COD_TALLER_RECEPCION to come back as a boxed int.
                int cod_pedido_recepcion = (int)gvRecepcion.GetRowCellValue(selectedRowHandles[0], "COD_TALLER_RECEPCION");
                TallerPedidoRecepcion recepcion = new ConsultaTallerPedidoRecepcion().CargarFicha(CodPedido, cod_pedido_recepcion);

                DataTable dtAlbaranes = new ConsultaTallerRecepcionAlbaran().ConsultaGrid(CodPedido, cod_pedido_recepcion, Convert.ToInt32(TxtCodProveedor.Text), Globals.Empresa_Activa);
                if (dtAlbaranes.Rows.Count > 0)
                {
                    Uc_MessageBox.Alert("tError", "MNoSePuedeEliminarElRegistroPorQueTieneDocumentosRelacionados", Uc_MessageBox.Tipo.Error);
                    return;
                }

                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                {
                    /*ANTES DE BORRAR LA RECEPCION BORRAMOS TODAS LOS ARTICULOS*/
                    TallerPedidoRecepcionArticulos ob_Recepcion = new TallerPedidoRecepcionArticulos();
                    ob_Recepcion.COD_TALLER_PEDIDO = CodPedido;
                    ob_Recepcion.COD_TALLER_RECEPCION = cod_pedido_recepcion;
                    int id_articulos_borrados = ob_Recepcion.DeleteTodosArticulos();

                    int id = recepcion.Delete();

                    CargarRecepciones();
                    CargarRecepcionesArticulos();

                    // The same recompute as after adding a reception. With no reception left, the
                    // state returns to "A".
                    Utilidades.SeleccionarItemCombo(CboEstado, CambiarEstadoRecepcion());
                }
            }
        }

        /// <summary>
        /// Opens an existing reception in edit mode by order, reception and supplier code. It then
        /// reloads only the reception list and tries to refocus it; the reception-article grid and
        /// the state are not refreshed here.
        /// </summary>
        private void gvRecepcion_DoubleClick(object sender, EventArgs e)
        {
            if (gvRecepcion.RowCount == 0)
                return;

            int[] selectedRowHandles = gvRecepcion.GetSelectedRows();
            if (selectedRowHandles.Length == 0)
                return;
            // Negative handles, such as the auto-filter row, are ignored.
            if (selectedRowHandles[0] < 0)
                return;

            int recibido = (int)gvRecepcion.GetRowCellValue(selectedRowHandles[0], "COD_TALLER_RECEPCION");
            Frm_TallerPedido_Recepcion recepcion = new Frm_TallerPedido_Recepcion(CodPedido, recibido, Convert.ToInt32(TxtCodProveedor.Text));
            recepcion.ShowDialog();
            CargarRecepciones();
            PosicionarRecepcion(recibido);
        }

        /// <summary>
        /// Looks the row up by the field COD_PEDIDO_RECEPCION. An unmatched value returns
        /// InvalidRowHandle, and the focus is left unchanged.
        /// </summary>
        private void PosicionarRecepcion(int COD_PEDIDO_RECEPCION)
        {
            int rowHandle = gvRecepcion.LocateByValue("COD_PEDIDO_RECEPCION", COD_PEDIDO_RECEPCION);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvRecepcion.FocusedRowHandle = rowHandle;
                gvRecepcion.Focus();
            }
        }

        #region DOCUMENTOS
        /// <summary>
        /// Takes a row handle, not a document code.
        /// </summary>
        private void GridDocumentacion_PosicionarRegistro(int id)
        {
            gvDocumentos.FocusedRowHandle = id;
        }

        /// <summary>
        /// Creates a document tied to this order, passing the table name and prefix for this kind
        /// of record, then reloads the list.
        /// </summary>
        private void BtNuevoDocumentacion_Click(object sender, EventArgs e)
        {

            Comunes.Frm_Documento Documento = new Comunes.Frm_Documento("TALLER_PEDIDO", "TAP_");
            Documento.iCod1 = CodPedido;
            Documento.ShowDialog();

            CargarDatosDocumento();
        }

        /// <summary>
        /// Opens the first selected document in edit mode. An empty grid or no selection does
        /// nothing.
        /// </summary>
        private void AbrirDoc()
        {
            if (gvDocumentos.RowCount == 0)
                return;

            if (gvDocumentos.SelectedRowsCount == 0)
                return;

            // Mostramos el formulario de editar mandando los datos.
            int[] selectedRowHandles = gvDocumentos.GetSelectedRows();
            int cod_documento = (int)gvDocumentos.GetRowCellValue(selectedRowHandles[0], "COD_DOCUMENTO");

            Comunes.Frm_Documento Documento = new Comunes.Frm_Documento("TALLER_PEDIDO", cod_documento, "TAP_");
            Documento.iCod1 = CodPedido;
            Documento.ShowDialog();

            CargarDatosDocumento();
        }

        private void GridDocumentos_DoubleClick(object sender, EventArgs e)
        {
            AbrirDoc();
        }

        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            AbrirDoc();
        }
        #endregion

        /// <summary>
        /// Checks and saves an accepted state. During the first call from CargarDatos, esLoad is
        /// true and it returns true without checks. Afterwards an empty article grid fails. A state
        /// containing "A" fails when any line lacks units or price, restoring the stored state;
        /// otherwise it writes the state through the stored order's Update. Any other state returns
        /// true without saving.
        /// </summary>
        private bool ComprobacionAceptar()
        {
            // The stored order is loaded first because both the rollback of the combo and the
            // update use it.
            TallerPedido PEDIDO = new ConsultaTallerPedido().CargarFicha(CodPedido);
            // Once loading is over, an empty grid fails for any state, including non-accepted
            // ones.
            if (gvArticulos.RowCount == 0 && !esLoad)
            {
                btAceptar = false;
                Uc_MessageBox.Alert("tError", "MNoSePuedeAceptarElPresupuestoSiNoHayArticulos", Uc_MessageBox.Tipo.Warning);
                return false;
            }
            else if (Convert.ToString(CboEstado.EditValue).Contains("A") && !esLoad)
            {
                DataTable dt1 = GridArticulos.DataSource as DataTable;
                // For example, a line with 3 units and no price matches this filter and blocks
                // acceptance.
                DataRow[] filas = dt1.Select("UNIDADES_SOLICITADAS IS NULL OR IMPORTE IS NULL");
                if (filas.Length != 0)
                {
                    btAceptar = false;
                    // Restores the combo to the state stored in the database.
                    CboEstado.EditValue = Convert.ToString(PEDIDO.ESTADO);
                    Uc_MessageBox.Alert("tError", "MNoSePuedeAceptarElPresupuestoPorQueHayArticulosSInSolicitarOFaltaAñadirElImporte", Uc_MessageBox.Tipo.Error);
                    return false;
                }
                else
                {
                    /*RECUPERAMOS EL PEDIDO Y AÑADIMOS EL ESTADO*/
                    PEDIDO.ESTADO = Convert.ToString(CboEstado.EditValue);
                    PEDIDO.Update();
                    return true;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Runs on load and on every state change. It calls ComprobacionAceptar and clears esLoad.
        /// It shows the third tab (receptions, by the designer's tab order) only for states other
        /// than E and S. It closes the form when the accept button started the change and the check
        /// passed.
        /// </summary>
        private void VisibleInvisiblePestanas()
        {
            DataTable dt1 = GridArticulos.DataSource as DataTable;
            bool visibleTabArticulos = true;
            if (gvArticulos.RowCount == 0)
                visibleTabArticulos = false;
            bool aceptar = ComprobacionAceptar();

            esLoad = false;

            Tabs.TabPages[2].PageVisible = visibleTabArticulos;

            // For example, E or S hides the reception tab, while A, R, PR or RE shows it.
            if (Convert.ToString(CboEstado.EditValue) == "E") /*Pendiente*/
                Tabs.TabPages[2].PageVisible = false;
            else if (Convert.ToString(CboEstado.EditValue) == "S") //Solicitado
                Tabs.TabPages[2].PageVisible = false;
            else
                Tabs.TabPages[2].PageVisible = true;

            foreach (DataRow item in dt1.Rows)
            {
                object val = item["UNIDADES_SOLICITADAS"];
                if (val.ToString() == string.Empty && val.ToString() != "0")
                    visibleTabArticulos = false;
            }

            // Close runs only on the accept-button path; an ordinary state change never closes the
            // form.
            if (btAceptar && aceptar)
            {
                btAceptar = false;
                Close();
            }
        }

        #region BOTONES
        /// <summary>
        /// Checks date, user and supplier, then saves the header. In insert mode it inserts a
        /// pending order (E), switches to update mode and restores full size. It then either copies
        /// the lines of a duplicated order and reloads, or locks the header and opens the article
        /// search. In update mode it saves the header with the combo state and closes.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> cmpCtrls = new List<string>();
            cmpCtrls.Add(TxtFecha.Name.ToString());
            cmpCtrls.Add(CmbUsuario.Name);
            cmpCtrls.Add(TxtCodProveedor.Name);


            // ValidarForm receives the names of the controls that must be filled.
            if (!ValidarFormularios.ValidarForm(this, cmpCtrls.ToArray()))
                return;


            // Code 0 means no id has been assigned yet, as between the constructor and Load.
            if (Convert.ToInt32(TxtCodPedido.Text) == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoSePuedeGuardarElRegistroConCodigo0", Uc_MessageBox.Tipo.Error);
                return;
            }
            TallerPedido PEDIDO = new TallerPedido();
            PEDIDO.COD_TALLER_PEDIDO = Convert.ToInt32(TxtCodPedido.Text);
            if (CmbUsuario.SelectedIndex > -1)
                PEDIDO.COD_USUARIO = Convert.ToInt32(CmbUsuario.EditValue);
            // The date part from TxtFecha and the time part from TxtHora are joined into one
            // value, dropping milliseconds. A date of 3 May with a time of 14:30:15 becomes 3 May
            // 14:30:15.
            DateTime fecha = Convert.ToDateTime(TxtFecha.DateTime);
            DateTime hora = Convert.ToDateTime(TxtHora.Time);
            PEDIDO.FECHA = new DateTime(fecha.Year, fecha.Month, fecha.Day, hora.Hour, hora.Minute, hora.Second);


            PEDIDO.COD_PROVEEDOR = Convert.ToInt32(TxtCodProveedor.Text);
            PEDIDO.DESCRIPCION = TxtDescripcion.Text;
            int id = 0;
            if (sEstado == "INSERT")
            {
                PEDIDO.ESTADO = "E";
                id = PEDIDO.Insert();

                // -1 from Insert is treated as failure, and the form stays in insert mode.
                if (id == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }

                /*CAMBIAMOS A ESTADO UPDATE, PARA SABER QUE EL PEDIDO SE DIO A ALTA*/
                if (id > 0)
                {
                    // Switching the mode here makes the next click update instead of inserting
                    // again.
                    sEstado = "UPDATE";
                    this.Size = Tamano;
                    this.CenterToScreen();

                    // Aquí averiguamos si venimos de duplicar y si tenemos datos
                    if (CodTallerPedidoDuplicar != -1)
                    {
                        // Duplicamos
                        int resultado = new TallerPedidoArticulo().CopiarArticulosDelPedido(CodTallerPedidoDuplicar, PEDIDO.COD_TALLER_PEDIDO);

                        // Recargamos
                        CargarDatos();
                        // Returns before the message and the article search, because the copied
                        // lines already fill the order.
                        return;
                    }

                    string sMensaje = Utilidades.Traducir("MPedidoCreado") + Environment.NewLine + Utilidades.Traducir("MAhoraPuedesAsignarLosArticulos");
                    Uc_MessageBox.Alert("tAtencion", sMensaje, Uc_MessageBox.Tipo.Info);
                    Utilidades.BloquearTxt(TxtCodProveedor);
                    BtBuscarProveedor.Visible = false;
                    BloquearVisibleEnUpdate();
                    // Opens the article search right after creation so the first line can be
                    // added.
                    BuscarArticulo();
                }

            }
            else if (sEstado == "UPDATE")
            {
                // Saves the combo state as it stands, without the line checks that
                // ComprobacionAceptar applies to "A".
                PEDIDO.ESTADO = Convert.ToString(CboEstado.EditValue);
                id = PEDIDO.Update();
                Close();
            }
        }

        /// <summary>
        /// Locks supplier and user and shows the state controls. It runs at construction in update
        /// mode, after the first insert and on every state change, relocking those fields each
        /// time.
        /// </summary>
        private void BloquearVisibleEnUpdate()
        {
            Utilidades.BloquearTxt(TxtCodProveedor);
            BtBuscarProveedor.Visible = false;
            Utilidades.BloquearTxt(CmbUsuario);
            lblEstado.Visible = true;
            CboEstado.Visible = true;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_TallerPedido_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region PROVEEDOR
        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtProveedorDesc, "PROVEEDOR");
        }
        /// <summary>
        /// F3 opens the same supplier search, but only while the code box is editable.
        /// </summary>
        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (!TxtCodProveedor.Properties.ReadOnly)
            {
                if (e.KeyCode == Keys.F3)
                    Utilidades.FormBuscar(TxtCodProveedor, TxtProveedorDesc, "PROVEEDOR");
            }
        }

        /// <summary>
        /// Checks a typed supplier code when the box loses focus. An existing code fills the name.
        /// An unknown code warns, clears both boxes and returns focus. An empty box clears the
        /// name.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit control = (TextEdit)sender;
            if (control.Text != string.Empty)
            {
                // MaxLength 9 keeps a digit-only entry at or below 999,999,999, inside the int
                // range, so the conversion cannot overflow.
                int id = Convert.ToInt32(control.Text);
                ConsultaProveedor Buscar = new ConsultaProveedor();
                if (Buscar.Existe(id))
                {
                    Proveedor Proveedor = Buscar.CargarFicha(id);
                    TxtProveedorDesc.Text = Proveedor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    control.Text = string.Empty;
                    TxtProveedorDesc.Text = string.Empty;
                    control.Focus();
                }
            }
            else
            {
                TxtProveedorDesc.Text = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Deletes the selected document in two steps. First the stored file is removed through
        /// GestionArchivos.Eliminar using the TAP_ prefix and the row's GUID. Only if that succeeds
        /// is the database row deleted and the list reloaded. A failed file removal leaves the row
        /// in place.
        /// </summary>
        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            if (gvDocumentos.RowCount == 0)
                return;
            if (gvDocumentos.SelectedRowsCount == 1)
            {

                string pregunta = Utilidades.Traducir("MAtencion");
                string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult R = XtraMessageBox.Show(mensaje, pregunta, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (R == DialogResult.Yes)
                {
                    TallerPedidoDocumento ob = new TallerPedidoDocumento();
                    int[] selectedRowHandles = gvDocumentos.GetSelectedRows();
                    // This return happens before the waiting form is opened, so there is nothing
                    // to close.
                    if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
                        return;

                    Utilidades.MostrarWaitingForm();
                    ob.COD_TALLER_PEDIDO = CodPedido;
                    ob.COD_DOCUMENTO = (int)gvDocumentos.GetRowCellValue(selectedRowHandles[0], "COD_DOCUMENTO");
                    ob.ID_GUID = (string)gvDocumentos.GetRowCellValue(selectedRowHandles[0], "ID_GUID");

                    bool resultBorrar = Capa_Negocio.Documentos.GestionArchivos.Eliminar("TAP_", ob.ID_GUID);

                    if (resultBorrar)
                    {

                        int id = ob.Delete();
                        // On -1 the error is shown and the waiting form closed. The list is then
                        // reloaded, and the close call is repeated.
                        if (id == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                            Utilidades.CerrarWaitingForm();
                        }
                        CargarDatosDocumento();
                        Utilidades.CerrarWaitingForm();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
                        Utilidades.CerrarWaitingForm();
                    }
                }
            }
        }
     
        /// <summary>
        /// Every state change reruns the tab and acceptance logic and relocks the header fields.
        /// </summary>
        private void CboEstado_SelectedValueChanged(object sender, EventArgs e)
        {
            VisibleInvisiblePestanas();
            BloquearVisibleEnUpdate();
        }

        /// <summary>
        /// Runs after Load, so for a duplicated order the copied supplier and description overwrite
        /// the empty insert-mode header. A supplier code of 0 or less gets an empty name without a
        /// lookup.
        /// </summary>
        private void Frm_TallerPedido_Shown(object sender, EventArgs e)
        {
            if (CodTallerPedidoDuplicar != -1)
            {
                TallerPedido ob = new ConsultaTallerPedido().CargarFicha(CodTallerPedidoDuplicar);

                TxtCodProveedor.Text = ob.COD_PROVEEDOR.ToString();
                TxtProveedorDesc.Text = ob.COD_PROVEEDOR > 0 ? new ConsultaProveedor().CargarFicha(ob.COD_PROVEEDOR).NOMBRE : string.Empty;
                TxtDescripcion.Text = ob.DESCRIPCION;
            }
        }

        #region DISEÑADOR

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container also disposes the image collections created with it in
        /// InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: header fields at the top, a tab control holding articles, documents and
        /// receptions in that order, and accept and cancel buttons at the bottom. The reception
        /// tab, the state combo and its label start hidden. The article cell editors and the
        /// state-change handler are wired in code, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerPedido));
            this.TxtCodPedido = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtQuitarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.GridProveedores = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvProveedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CmbUsuario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.lblProveedor = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtProveedorDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.TabDocumentos = new DevExpress.XtraTab.XtraTabPage();
            this.GridDocumentos = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.TabRecepcion = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.BtEliminarRecepcion = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirRecepcion = new DevExpress.XtraEditors.SimpleButton();
            this.GridRecepcionArticulos = new DevExpress.XtraGrid.GridControl();
            this.gvRecepcionArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridRecepcion = new DevExpress.XtraGrid.GridControl();
            this.gvRecepcion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtSolicitarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.TabArticulos = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalArticulos = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridArticulos = new DevExpress.XtraGrid.GridControl();
            this.gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.BtAceptarPresupuesto = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.BtQuitarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.BtSolicitarPresupuestos = new DevExpress.XtraEditors.SimpleButton();
            this.GridGastoTotales = new DevExpress.XtraGrid.GridControl();
            this.gvGastoTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.lblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColEstados = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedorDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            this.TabDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.TabRecepcion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecepcionArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecepcionArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecepcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecepcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.TabArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalArticulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColEstados)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtCodPedido
            // 
            this.TxtCodPedido.Activar = true;
            this.TxtCodPedido.EnterMoveNextControl = true;
            this.TxtCodPedido.Location = new System.Drawing.Point(165, 12);
            this.TxtCodPedido.Name = "TxtCodPedido";
            this.TxtCodPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPedido.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPedido.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPedido.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPedido.Properties.Mask.BeepOnError = true;
            this.TxtCodPedido.Properties.Mask.EditMask = "n0";
            this.TxtCodPedido.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodPedido.Size = new System.Drawing.Size(118, 20);
            this.TxtCodPedido.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(96, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Tag = "tPedido";
            this.labelControl1.Text = "tPedido";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(13, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(61, 50);
            this.pictureEdit1.TabIndex = 18;
            // 
            // BtQuitarProveedor
            // 
            this.BtQuitarProveedor.Location = new System.Drawing.Point(0, 0);
            this.BtQuitarProveedor.Name = "BtQuitarProveedor";
            this.BtQuitarProveedor.Size = new System.Drawing.Size(75, 23);
            this.BtQuitarProveedor.TabIndex = 0;
            // 
            // BtAnadirProveedor
            // 
            this.BtAnadirProveedor.Location = new System.Drawing.Point(0, 0);
            this.BtAnadirProveedor.Name = "BtAnadirProveedor";
            this.BtAnadirProveedor.Size = new System.Drawing.Size(75, 23);
            this.BtAnadirProveedor.TabIndex = 0;
            // 
            // GridProveedores
            // 
            this.GridProveedores.Location = new System.Drawing.Point(0, 0);
            this.GridProveedores.MainView = this.gridView1;
            this.GridProveedores.Name = "GridProveedores";
            this.GridProveedores.Size = new System.Drawing.Size(400, 200);
            this.GridProveedores.TabIndex = 0;
            this.GridProveedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GridProveedores;
            this.gridView1.Name = "gridView1";
            // 
            // gvProveedores
            // 
            this.gvProveedores.Name = "gvProveedores";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(829, 36);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Size = new System.Drawing.Size(90, 20);
            this.TxtFecha.TabIndex = 6;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(710, 39);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(88, 13);
            this.labelControl17.TabIndex = 38;
            this.labelControl17.Tag = "tFechaHoraPedido";
            this.labelControl17.Text = "tFechaHoraPedido";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(710, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 13);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Tag = "tUsuario";
            this.labelControl8.Text = "tUsuario";
            // 
            // CmbUsuario
            // 
            this.CmbUsuario.Location = new System.Drawing.Point(799, 10);
            this.CmbUsuario.Name = "CmbUsuario";
            this.CmbUsuario.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.CmbUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbUsuario.Size = new System.Drawing.Size(187, 20);
            this.CmbUsuario.TabIndex = 4;
            this.CmbUsuario.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(776, 581);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 9;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtAceptar.Location = new System.Drawing.Point(882, 580);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 10;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "icons8_add_16px.png");
            this.ImgListTotal.Images.SetKeyName(2, "agreement_16px.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "icons8_add_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "icons8_cancel_16px_1.png");
            // 
            // lblProveedor
            // 
            this.lblProveedor.Location = new System.Drawing.Point(303, 13);
            this.lblProveedor.Name = "lblProveedor";
            this.lblProveedor.Size = new System.Drawing.Size(54, 13);
            this.lblProveedor.TabIndex = 701;
            this.lblProveedor.Tag = "tProveedor";
            this.lblProveedor.Text = "tProveedor";
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(671, 9);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 3;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // TxtProveedorDesc
            // 
            this.TxtProveedorDesc.Activar = true;
            this.TxtProveedorDesc.CausesValidation = false;
            this.TxtProveedorDesc.EnterMoveNextControl = true;
            this.TxtProveedorDesc.Location = new System.Drawing.Point(435, 10);
            this.TxtProveedorDesc.Name = "TxtProveedorDesc";
            this.TxtProveedorDesc.Properties.AllowFocused = false;
            this.TxtProveedorDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtProveedorDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProveedorDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProveedorDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProveedorDesc.Size = new System.Drawing.Size(231, 20);
            this.TxtProveedorDesc.TabIndex = 2;
            this.TxtProveedorDesc.TabStop = false;
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(372, 10);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Properties.MaxLength = 9;
            this.TxtCodProveedor.Size = new System.Drawing.Size(60, 20);
            this.TxtCodProveedor.TabIndex = 1;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(165, 62);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboEstado.Properties.Appearance.Options.UseBackColor = true;
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(239, 20);
            this.CboEstado.TabIndex = 8;
            this.CboEstado.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CboEstado.Visible = false;
            // 
            // lblEstado
            // 
            this.lblEstado.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado.Appearance.Options.UseFont = true;
            this.lblEstado.Location = new System.Drawing.Point(96, 65);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(37, 13);
            this.lblEstado.TabIndex = 706;
            this.lblEstado.Tag = "tEstado";
            this.lblEstado.Text = "tEstado";
            this.lblEstado.Visible = false;
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(926, 36);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHora.Size = new System.Drawing.Size(60, 20);
            this.TxtHora.TabIndex = 7;
            // 
            // TabDocumentos
            // 
            this.TabDocumentos.Controls.Add(this.GridDocumentos);
            this.TabDocumentos.Controls.Add(this.panelControl2);
            this.TabDocumentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentos.ImageOptions.Image")));
            this.TabDocumentos.Name = "TabDocumentos";
            this.TabDocumentos.Size = new System.Drawing.Size(970, 425);
            this.TabDocumentos.Tag = "tDocumentos";
            this.TabDocumentos.Text = "tDocumentos";
            // 
            // GridDocumentos
            // 
            this.GridDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDocumentos.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentos.MainView = this.gvDocumentos;
            this.GridDocumentos.Name = "GridDocumentos";
            this.GridDocumentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridDocumentos.Size = new System.Drawing.Size(970, 390);
            this.GridDocumentos.TabIndex = 1;
            this.GridDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentos});
            this.GridDocumentos.DoubleClick += new System.EventHandler(this.GridDocumentos_DoubleClick);
            // 
            // gvDocumentos
            // 
            this.gvDocumentos.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentos.GridControl = this.GridDocumentos;
            this.gvDocumentos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentos.Name = "gvDocumentos";
            this.gvDocumentos.OptionsBehavior.Editable = false;
            this.gvDocumentos.OptionsCustomization.AllowGroup = false;
            this.gvDocumentos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvDocumentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentos.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentos.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.BtEliminarDocumentacion);
            this.panelControl2.Controls.Add(this.BtModificarDocumentacion);
            this.panelControl2.Controls.Add(this.BtNuevoDocumentacion);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 390);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(970, 35);
            this.panelControl2.TabIndex = 96;
            // 
            // BtEliminarDocumentacion
            // 
            this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(657, 5);
            this.BtEliminarDocumentacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarDocumentacion.TabIndex = 20;
            this.BtEliminarDocumentacion.Tag = "tEliminar";
            this.BtEliminarDocumentacion.Text = "tEliminar";
            this.BtEliminarDocumentacion.Click += new System.EventHandler(this.BtEliminarDocumentacion_Click);
            // 
            // BtModificarDocumentacion
            // 
            this.BtModificarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumentacion.ImageOptions.Image")));
            this.BtModificarDocumentacion.Location = new System.Drawing.Point(761, 5);
            this.BtModificarDocumentacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
            this.BtModificarDocumentacion.Size = new System.Drawing.Size(102, 23);
            this.BtModificarDocumentacion.TabIndex = 21;
            this.BtModificarDocumentacion.Tag = "tModificar";
            this.BtModificarDocumentacion.Text = "tModificar";
            this.BtModificarDocumentacion.Click += new System.EventHandler(this.BtModificarDocumentacion_Click);
            // 
            // BtNuevoDocumentacion
            // 
            this.BtNuevoDocumentacion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumentacion.BackgroundImage")));
            this.BtNuevoDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumentacion.ImageOptions.Image")));
            this.BtNuevoDocumentacion.Location = new System.Drawing.Point(865, 5);
            this.BtNuevoDocumentacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtNuevoDocumentacion.Name = "BtNuevoDocumentacion";
            this.BtNuevoDocumentacion.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoDocumentacion.TabIndex = 19;
            this.BtNuevoDocumentacion.Tag = "tNuevo";
            this.BtNuevoDocumentacion.Text = "tNuevo";
            this.BtNuevoDocumentacion.Click += new System.EventHandler(this.BtNuevoDocumentacion_Click);
            // 
            // TabRecepcion
            // 
            this.TabRecepcion.Controls.Add(this.panelControl5);
            this.TabRecepcion.Controls.Add(this.GridRecepcionArticulos);
            this.TabRecepcion.Controls.Add(this.GridRecepcion);
            this.TabRecepcion.Controls.Add(this.BtSolicitarPedido);
            this.TabRecepcion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRecepcion.ImageOptions.Image")));
            this.TabRecepcion.Name = "TabRecepcion";
            this.TabRecepcion.PageVisible = false;
            this.TabRecepcion.Size = new System.Drawing.Size(970, 425);
            this.TabRecepcion.Tag = "tRecepcion";
            this.TabRecepcion.Text = "tRecepcion";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Controls.Add(this.BtEliminarRecepcion);
            this.panelControl5.Controls.Add(this.BtAnadirRecepcion);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 154);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(970, 35);
            this.panelControl5.TabIndex = 97;
            // 
            // BtEliminarRecepcion
            // 
            this.BtEliminarRecepcion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarRecepcion.ImageOptions.Image")));
            this.BtEliminarRecepcion.Location = new System.Drawing.Point(759, 5);
            this.BtEliminarRecepcion.Name = "BtEliminarRecepcion";
            this.BtEliminarRecepcion.Size = new System.Drawing.Size(100, 23);
            this.BtEliminarRecepcion.TabIndex = 0;
            this.BtEliminarRecepcion.Tag = "tEliminar";
            this.BtEliminarRecepcion.Text = "tEliminar";
            this.BtEliminarRecepcion.Click += new System.EventHandler(this.BtEliminarRecepcion_Click);
            // 
            // BtAnadirRecepcion
            // 
            this.BtAnadirRecepcion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirRecepcion.ImageOptions.Image")));
            this.BtAnadirRecepcion.Location = new System.Drawing.Point(865, 5);
            this.BtAnadirRecepcion.Name = "BtAnadirRecepcion";
            this.BtAnadirRecepcion.Size = new System.Drawing.Size(100, 23);
            this.BtAnadirRecepcion.TabIndex = 126;
            this.BtAnadirRecepcion.Tag = "tAnadir";
            this.BtAnadirRecepcion.Text = "tAnadir";
            this.BtAnadirRecepcion.Click += new System.EventHandler(this.BtAnadirRecepcion_Click);
            // 
            // GridRecepcionArticulos
            // 
            this.GridRecepcionArticulos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridRecepcionArticulos.Location = new System.Drawing.Point(0, 188);
            this.GridRecepcionArticulos.MainView = this.gvRecepcionArticulos;
            this.GridRecepcionArticulos.Name = "GridRecepcionArticulos";
            this.GridRecepcionArticulos.Size = new System.Drawing.Size(970, 237);
            this.GridRecepcionArticulos.TabIndex = 93;
            this.GridRecepcionArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecepcionArticulos,
            this.gridView4});
            // 
            // gvRecepcionArticulos
            // 
            this.gvRecepcionArticulos.Appearance.EvenRow.Options.UseImage = true;
            this.gvRecepcionArticulos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRecepcionArticulos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRecepcionArticulos.GridControl = this.GridRecepcionArticulos;
            this.gvRecepcionArticulos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRecepcionArticulos.Name = "gvRecepcionArticulos";
            this.gvRecepcionArticulos.OptionsBehavior.Editable = false;
            this.gvRecepcionArticulos.OptionsCustomization.AllowGroup = false;
            this.gvRecepcionArticulos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecepcionArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gvRecepcionArticulos.OptionsView.ShowGroupPanel = false;
            this.gvRecepcionArticulos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GvPedidos_CustomUnboundColumnData);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridRecepcionArticulos;
            this.gridView4.Name = "gridView4";
            // 
            // GridRecepcion
            // 
            this.GridRecepcion.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridRecepcion.Location = new System.Drawing.Point(0, 0);
            this.GridRecepcion.MainView = this.gvRecepcion;
            this.GridRecepcion.Name = "GridRecepcion";
            this.GridRecepcion.Size = new System.Drawing.Size(970, 154);
            this.GridRecepcion.TabIndex = 96;
            this.GridRecepcion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecepcion,
            this.gridView3});
            // 
            // gvRecepcion
            // 
            this.gvRecepcion.Appearance.EvenRow.Options.UseImage = true;
            this.gvRecepcion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRecepcion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRecepcion.GridControl = this.GridRecepcion;
            this.gvRecepcion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRecepcion.Name = "gvRecepcion";
            this.gvRecepcion.OptionsBehavior.Editable = false;
            this.gvRecepcion.OptionsCustomization.AllowGroup = false;
            this.gvRecepcion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRecepcion.OptionsView.ShowAutoFilterRow = true;
            this.gvRecepcion.OptionsView.ShowGroupPanel = false;
            this.gvRecepcion.DoubleClick += new System.EventHandler(this.gvRecepcion_DoubleClick);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.GridRecepcion;
            this.gridView3.Name = "gridView3";
            // 
            // BtSolicitarPedido
            // 
            this.BtSolicitarPedido.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSolicitarPedido.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSolicitarPedido.Appearance.Options.UseBackColor = true;
            this.BtSolicitarPedido.Appearance.Options.UseForeColor = true;
            this.BtSolicitarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtSolicitarPedido.Location = new System.Drawing.Point(5, 333);
            this.BtSolicitarPedido.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSolicitarPedido.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSolicitarPedido.Name = "BtSolicitarPedido";
            this.BtSolicitarPedido.Size = new System.Drawing.Size(100, 24);
            this.BtSolicitarPedido.TabIndex = 6;
            this.BtSolicitarPedido.Tag = "tSolicitarPedido";
            this.BtSolicitarPedido.Text = "tSolicitarPedido";
            // 
            // TabArticulos
            // 
            this.TabArticulos.Controls.Add(this.labelControl2);
            this.TabArticulos.Controls.Add(this.TxtTotalArticulos);
            this.TabArticulos.Controls.Add(this.GridArticulos);
            this.TabArticulos.Controls.Add(this.panelControl3);
            this.TabArticulos.Controls.Add(this.GridGastoTotales);
            this.TabArticulos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabArticulos.ImageOptions.Image")));
            this.TabArticulos.Name = "TabArticulos";
            this.TabArticulos.Size = new System.Drawing.Size(970, 425);
            this.TabArticulos.Tag = "tArticulos";
            this.TabArticulos.Text = "tArticulos";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(816, 367);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 703;
            this.labelControl2.Tag = "tTotal";
            this.labelControl2.Text = "tTotal";
            // 
            // TxtTotalArticulos
            // 
            this.TxtTotalArticulos.Activar = true;
            this.TxtTotalArticulos.CausesValidation = false;
            this.TxtTotalArticulos.EnterMoveNextControl = true;
            this.TxtTotalArticulos.Location = new System.Drawing.Point(865, 364);
            this.TxtTotalArticulos.Name = "TxtTotalArticulos";
            this.TxtTotalArticulos.Properties.AllowFocused = false;
            this.TxtTotalArticulos.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalArticulos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalArticulos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalArticulos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalArticulos.Size = new System.Drawing.Size(102, 20);
            this.TxtTotalArticulos.TabIndex = 702;
            this.TxtTotalArticulos.TabStop = false;
            // 
            // GridArticulos
            // 
            this.GridArticulos.Location = new System.Drawing.Point(0, 0);
            this.GridArticulos.MainView = this.gvArticulos;
            this.GridArticulos.Name = "GridArticulos";
            this.GridArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridArticulos.Size = new System.Drawing.Size(970, 358);
            this.GridArticulos.TabIndex = 0;
            this.GridArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulos,
            this.gridView6});
            // 
            // gvArticulos
            // 
            this.gvArticulos.Appearance.EvenRow.Options.UseImage = true;
            this.gvArticulos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvArticulos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvArticulos.GridControl = this.GridArticulos;
            this.gvArticulos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvArticulos.Name = "gvArticulos";
            this.gvArticulos.OptionsCustomization.AllowGroup = false;
            this.gvArticulos.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
            this.gvArticulos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gvArticulos.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.GridArticulos;
            this.gridView6.Name = "gridView6";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Controls.Add(this.BtAceptarPresupuesto);
            this.panelControl3.Controls.Add(this.BtAnadirArticulo);
            this.panelControl3.Controls.Add(this.BtQuitarArticulo);
            this.panelControl3.Controls.Add(this.BtSolicitarPresupuestos);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 390);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(970, 35);
            this.panelControl3.TabIndex = 96;
            // 
            // BtAceptarPresupuesto
            // 
            this.BtAceptarPresupuesto.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptarPresupuesto.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptarPresupuesto.Appearance.Options.UseBackColor = true;
            this.BtAceptarPresupuesto.Appearance.Options.UseForeColor = true;
            this.BtAceptarPresupuesto.Location = new System.Drawing.Point(138, 5);
            this.BtAceptarPresupuesto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptarPresupuesto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptarPresupuesto.Name = "BtAceptarPresupuesto";
            this.BtAceptarPresupuesto.Size = new System.Drawing.Size(127, 24);
            this.BtAceptarPresupuesto.TabIndex = 1;
            this.BtAceptarPresupuesto.Tag = "tAceptarPresupuesto";
            this.BtAceptarPresupuesto.Text = "tAceptarPresupuesto";
            this.BtAceptarPresupuesto.Click += new System.EventHandler(this.BtAceptarPresupuesto_Click);
            // 
            // BtAnadirArticulo
            // 
            this.BtAnadirArticulo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirArticulo.ImageOptions.Image")));
            this.BtAnadirArticulo.Location = new System.Drawing.Point(865, 5);
            this.BtAnadirArticulo.Name = "BtAnadirArticulo";
            this.BtAnadirArticulo.Size = new System.Drawing.Size(100, 23);
            this.BtAnadirArticulo.TabIndex = 3;
            this.BtAnadirArticulo.Tag = "tAnadir";
            this.BtAnadirArticulo.Text = "tAnadir";
            this.BtAnadirArticulo.Click += new System.EventHandler(this.BtAnadirArticulo_Click);
            // 
            // BtQuitarArticulo
            // 
            this.BtQuitarArticulo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtQuitarArticulo.ImageOptions.Image")));
            this.BtQuitarArticulo.Location = new System.Drawing.Point(759, 5);
            this.BtQuitarArticulo.Name = "BtQuitarArticulo";
            this.BtQuitarArticulo.Size = new System.Drawing.Size(100, 23);
            this.BtQuitarArticulo.TabIndex = 2;
            this.BtQuitarArticulo.Tag = "tQuitar";
            this.BtQuitarArticulo.Text = "tQuitar";
            this.BtQuitarArticulo.Click += new System.EventHandler(this.BtQuitarArticulo_Click_1);
            // 
            // BtSolicitarPresupuestos
            // 
            this.BtSolicitarPresupuestos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSolicitarPresupuestos.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSolicitarPresupuestos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSolicitarPresupuestos.Appearance.Options.UseBackColor = true;
            this.BtSolicitarPresupuestos.Appearance.Options.UseBorderColor = true;
            this.BtSolicitarPresupuestos.Appearance.Options.UseForeColor = true;
            this.BtSolicitarPresupuestos.Location = new System.Drawing.Point(5, 5);
            this.BtSolicitarPresupuestos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSolicitarPresupuestos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSolicitarPresupuestos.Name = "BtSolicitarPresupuestos";
            this.BtSolicitarPresupuestos.Size = new System.Drawing.Size(127, 24);
            this.BtSolicitarPresupuestos.TabIndex = 0;
            this.BtSolicitarPresupuestos.Tag = "tImprimirPedido";
            this.BtSolicitarPresupuestos.Text = "tImprimirPedido";
            this.BtSolicitarPresupuestos.Click += new System.EventHandler(this.BtSolicitarPresupuestos_Click);
            // 
            // GridGastoTotales
            // 
            this.GridGastoTotales.Location = new System.Drawing.Point(42, 98);
            this.GridGastoTotales.MainView = this.gvGastoTotales;
            this.GridGastoTotales.Name = "GridGastoTotales";
            this.GridGastoTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit6,
            this.repositoryItemPictureEdit6});
            this.GridGastoTotales.Size = new System.Drawing.Size(319, 102);
            this.GridGastoTotales.TabIndex = 2;
            this.GridGastoTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastoTotales,
            this.gridView5});
            // 
            // gvGastoTotales
            // 
            this.gvGastoTotales.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastoTotales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastoTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastoTotales.GridControl = this.GridGastoTotales;
            this.gvGastoTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastoTotales.Name = "gvGastoTotales";
            this.gvGastoTotales.OptionsBehavior.Editable = false;
            this.gvGastoTotales.OptionsCustomization.AllowGroup = false;
            this.gvGastoTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastoTotales.OptionsView.ShowAutoFilterRow = true;
            this.gvGastoTotales.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit6
            // 
            this.repositoryItemImageEdit6.AutoHeight = false;
            this.repositoryItemImageEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit6.Name = "repositoryItemImageEdit6";
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.GridGastoTotales;
            this.gridView5.Name = "gridView5";
            // 
            // Tabs
            // 
            this.Tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.Tabs.Location = new System.Drawing.Point(12, 114);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.TabArticulos;
            this.Tabs.Size = new System.Drawing.Size(976, 456);
            this.Tabs.TabIndex = 9;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabArticulos,
            this.TabDocumentos,
            this.TabRecepcion});
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Location = new System.Drawing.Point(96, 39);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(58, 13);
            this.lblDescripcion.TabIndex = 709;
            this.lblDescripcion.Tag = "tDescripcion";
            this.lblDescripcion.Text = "tDescripcion";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(165, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.AllowFocused = false;
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.MaxLength = 250;
            this.TxtDescripcion.Size = new System.Drawing.Size(501, 20);
            this.TxtDescripcion.TabIndex = 5;
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "icons8_create_16px.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "received_16px.png");
            this.ImgEstados.Images.SetKeyName(3, "2_icons8_ok_16px.png");
            this.ImgEstados.Images.SetKeyName(4, "3_icons8_cancel_16px.png");
            this.ImgEstados.Images.SetKeyName(5, "button.png");
            this.ImgEstados.Images.SetKeyName(6, "notebook2.png");
            this.ImgEstados.Images.SetKeyName(7, "flame.png");
            this.ImgEstados.Images.SetKeyName(8, "9_verde.png");
            this.ImgEstados.Images.SetKeyName(9, "10_amarillo.png");
            this.ImgEstados.Images.SetKeyName(10, "11_rojo.png");
            this.ImgEstados.Images.SetKeyName(11, "briefcase.png");
            this.ImgEstados.Images.SetKeyName(12, "money_refund.png");
            this.ImgEstados.Images.SetKeyName(13, "notebook.png");
            this.ImgEstados.Images.SetKeyName(14, "calendar_31.png");
            this.ImgEstados.Images.SetKeyName(15, "map_route.png");
            this.ImgEstados.Images.SetKeyName(16, "invoice_dollar.png");
            this.ImgEstados.Images.SetKeyName(17, "mail_attachment.png");
            this.ImgEstados.Images.SetKeyName(18, "document_attachment.png");
            this.ImgEstados.Images.SetKeyName(19, "mail_forward.png");
            this.ImgEstados.Images.SetKeyName(20, "fuel_dispenser.png");
            this.ImgEstados.Images.SetKeyName(21, "document_attachment.png");
            this.ImgEstados.Images.SetKeyName(22, "sign_forbidden.png");
            this.ImgEstados.Images.SetKeyName(23, "hand_truck_box.png");
            // 
            // ImgColEstados
            // 
            this.ImgColEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColEstados.ImageStream")));
            this.ImgColEstados.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgColEstados.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            this.ImgColEstados.Images.SetKeyName(2, "clock_forward.png");
            this.ImgColEstados.Images.SetKeyName(3, "clock_back.png");
            // 
            // Frm_TallerPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 611);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.lblProveedor);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtProveedorDesc);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.CmbUsuario);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtCodPedido);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Frm_TallerPedido";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tPedido";
            this.Text = "tPedido";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_TallerPedido_FormClosing);
            this.Load += new System.EventHandler(this.Frm_TallerPedido_Load);
            this.Shown += new System.EventHandler(this.Frm_TallerPedido_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedorDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            this.TabDocumentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.TabRecepcion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRecepcionArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecepcionArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRecepcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecepcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.TabArticulos.ResumeLayout(false);
            this.TabArticulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalArticulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColEstados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodPedido;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraGrid.GridControl GridProveedores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProveedores;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbUsuario;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtQuitarProveedor;
        private DevExpress.XtraEditors.SimpleButton BtAnadirProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl lblProveedor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtProveedorDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        /// <summary>
        /// Holds the order state code as EditValue; the codes used in this form are E, S, P, A, R,
        /// PR and RE. It starts hidden and is shown in update mode.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraTab.XtraTabPage TabDocumentos;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl GridDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTab.XtraTabPage TabRecepcion;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton BtEliminarRecepcion;
        private DevExpress.XtraEditors.SimpleButton BtAnadirRecepcion;
        private DevExpress.XtraGrid.GridControl GridRecepcionArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecepcionArticulos;
        private DevExpress.XtraGrid.GridControl GridRecepcion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecepcion;
        private DevExpress.XtraEditors.SimpleButton BtSolicitarPedido;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraTab.XtraTabPage TabArticulos;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton BtAnadirArticulo;
        private DevExpress.XtraEditors.SimpleButton BtQuitarArticulo;
        private DevExpress.XtraEditors.SimpleButton BtSolicitarPresupuestos;
        private DevExpress.XtraGrid.GridControl GridArticulos;
        /// <summary>
        /// Editable article grid; its data source is the DataTable that CalcularTotalArticulos and
        /// BuscarArticulo change in place.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.GridControl GridGastoTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastoTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        /// <summary>
        /// Tab index 2 is the reception tab, whose visibility VisibleInvisiblePestanas sets, so
        /// changing the tab order here changes which page it toggles.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl Tabs;
        public DevExpress.XtraEditors.LabelControl lblDescripcion;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        /// <summary>
        /// Indexes 0, 2, 3 and 4 are used for state icons and 8 to 10 for reception icons, so
        /// reordering this collection changes those images.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumentacion;
        private DevExpress.Utils.ImageCollection ImgColEstados;
        private DevExpress.XtraEditors.SimpleButton BtAceptarPresupuesto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalArticulos;

        #endregion
    }
}
