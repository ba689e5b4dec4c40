/*
 * Records one reception of goods against a workshop order and, once that reception is saved, lets
 * documents be attached to it. The constructor picks insert or update mode, and the Load event
 * calls CargarDatos to fill the article grid: in insert mode with the units still pending, in
 * update mode with the units this reception recorded. BtAceptar validates the header and, in
 * insert mode, checks that received totals stay within the requested units. It then saves the
 * header, and CambiarUnidadesRecibidas writes the article lines, supplier purchase rows and stock
 * increases. A successful insert switches the form to update mode and opens the document tab,
 * whose buttons reload the document list after each dialog.
 */
using Capa_Negocio;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerPedido_Recepcion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Order, reception and supplier keys shared by every query, save and document dialog in
        /// the form; set by the constructors and by ModoUpdate.
        /// </summary>
        private int CodPedido;
        private int CodRecepcion;
        private int CodProveedor;

        /// <summary>
        /// Either "INSERT" or "UPDATE"; it decides grid editability, which data CargarDatos loads
        /// and how BtAceptar saves, and it changes from INSERT to UPDATE after a successful insert.
        /// </summary>
        private String _estado;

        /// <summary>
        /// Editor given to the received units column in insert mode only.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit editTextRecibidas = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        /// <summary>
        /// Receives the message of any exception caught in CargarDatosDocumento, prefixed by
        /// sOrigenError, instead of letting the exception propagate.
        /// </summary>
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;

        /// <summary>
        /// prefijo is passed to the file store when a document is deleted; the document dialogs
        /// receive the same literal values directly.
        /// </summary>
        private string tabla = "TALLER_PEDIDO_RECEPCION_ALBARAN";
        private string prefijo = "TRA_";

        /// <summary>
        /// Insert mode: the new reception number is the last one for the order plus one, so if
        /// RecuperaId returns 3 this reception becomes 4.
        /// </summary>
        public Frm_TallerPedido_Recepcion(int cod_pedido, int cod_proveedor)
        {
            // Set before InitForm because IniciarGridRecepcion reads it to decide whether received
            // units can be edited.
            _estado = "INSERT";
            InitForm();

            CodPedido = cod_pedido;
            CodProveedor = cod_proveedor;            

            // CargarDatos recomputes this value on Load, so the number shown is the one current
            // when the form opens.
            CodRecepcion = new ConsultaTallerPedidoRecepcion().RecuperaId(CodPedido) + 1;
            TxtFecha.DateTime = DateTime.Now;
            TxtHora.Time = DateTime.Now;
            // The document tab stays disabled until BtAceptar has inserted the reception and
            // enables it.
            TabAlbaran.PageEnabled = false;
        }

        /// <summary>
        /// Update mode for an existing reception; header fields are locked and the grid is
        /// read-only.
        /// </summary>
        public Frm_TallerPedido_Recepcion(int cod_pedido, int cod_recepcion, int cod_proveedor)
        {
            _estado = "UPDATE";
            InitForm();
            ModoUpdate(cod_pedido, cod_recepcion, cod_proveedor);
        }

        /// <summary>
        /// InitializeComponent must run first, because every later step works on the controls it
        /// creates.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            
            IniciarGridRecepcion();
            Iniciar_Documentacion();

            Utiles.Utilidades.BloquearTxt(TxtCodRecepcion);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFecha);
            Utiles.Utilidades.AplicarMascaraHora(TxtHora);
        }

        /// <summary>
        /// Rebuilds the grid columns from scratch; only in insert mode is the received units column
        /// made editable and highlighted for input.
        /// </summary>
        private void IniciarGridRecepcion()
        {
            gvRecepcion.Columns.Clear();
            Utiles.Utilidades.AnadirColumna(gvRecepcion, "COD_TALLER_PEDIDO", Utiles.Utilidades.Traducir("tCodigo"), 10, 5, false);
            Utiles.Utilidades.AnadirColumna(gvRecepcion, "COD_TALLER_RECEPCION", Utiles.Utilidades.Traducir("tUsuario"), 30, 5, false);
            Utiles.Utilidades.AnadirColumnaEntero(gvRecepcion,  "COD_ARTICULO", Utiles.Utilidades.Traducir("tCodigo"), 10, 5);
            Utiles.Utilidades.AnadirColumna(gvRecepcion, "ARTICULO", Utiles.Utilidades.Traducir("tArticulo"), 20, 105);
            Utiles.Utilidades.AnadirColumnaEntero(gvRecepcion, "UNIDADES_SOLICITADAS", Utiles.Utilidades.Traducir("tUnidadesSolicitadas"), 30, 60);
            Utiles.Utilidades.AnadirColumnaEntero(gvRecepcion,"UNIDADES_RECIBIDAS", Utiles.Utilidades.Traducir("tUnidadesRecibidas"), 30, 60);            
            if (_estado == "INSERT")
            {
                gvRecepcion.Columns["UNIDADES_RECIBIDAS"].ColumnEdit = editTextRecibidas;
                gvRecepcion.Columns["UNIDADES_RECIBIDAS"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                Utiles.Utilidades.ColumnasEditables(gvRecepcion, new List<string> { "UNIDADES_RECIBIDAS" });
            }
        }

        /// <summary>
        /// The hidden COD_DOCUMENTO and ID_GUID columns are needed because AbrirDoc and the delete
        /// handler read both values from the selected row.
        /// </summary>
        public void Iniciar_Documentacion()
        {
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "COD_DOCUMENTO", Utiles.Utilidades.Traducir("tCodigo"), 0, 10, false);
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "ID_GUID", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumnaFecha(gvDocumentos, "FECHA", Utiles.Utilidades.Traducir("tFecha"), 1, 10);
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcionDocumento"), 2, 70);
            Utiles.Utilidades.AnadirColumna(gvDocumentos, "DESC_CAT", Utiles.Utilidades.Traducir("tCategoria"), 4, 50);
        }

        /// <summary>
        /// Stores the keys and locks date, time, delivery note number and observations; it is used
        /// by the update constructor and again after an insert succeeds.
        /// </summary>
        private void ModoUpdate(int cod_pedido, int cod_recepcion, int cod_proveedor)
        {
            CodPedido = cod_pedido;
            CodRecepcion = cod_recepcion;
            CodProveedor = cod_proveedor;
            Utiles.Utilidades.BloquearTxt(TxtFecha);
            Utiles.Utilidades.BloquearTxt(TxtHora);
            Utiles.Utilidades.BloquearTxt(TxtNumAlbaran);
            Utiles.Utilidades.BloquearTxt(TxtObservaciones);
        }

        private void Frm_TallerPedido_Recepcion_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Fills the article grid for the current mode; the per-order totals table is loaded first
        /// because insert mode needs it to work out pending units.
        /// </summary>
        private void CargarDatos() 
        {
            DataTable dt_recepcion = new DataTable();
            DataTable dt_recibidos = new ConsultaTallerPedidoRecepcionArticulos().ConsultaGridTotalRecibidosCompleto(CodPedido);
            List<DataRow> registrosParaEliminar = new List<DataRow>();

            if (_estado == "INSERT")
            {
                // Insert mode preselects the active company; update mode preselects the company
                // saved on the reception.
                Utiles.Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, Globals.Empresa_Activa);
                CodRecepcion = new ConsultaTallerPedidoRecepcion().RecuperaId(CodPedido) + 1;
                TxtCodRecepcion.Text = Convert.ToString(CodRecepcion);

                dt_recepcion = new ConsultaTallerPedidoRecepcionArticulos().ConsultaGrid(CodPedido);
                // Pending units are the requested units minus everything already received; for
                // example, 10 requested and 4 received pre-fills 6. Articles with 0 pending are
                // collected and removed after the loop, since removing rows from a
                // DataRowCollection while enumerating it throws.
                foreach (DataRow row_rec in dt_recepcion.Rows)
                {
                    // Indexing [0] requires the totals table to hold a row for every article of
                    // the order.
                    DataRow[] dtRowsRecibidos = dt_recibidos.Select("COD_ARTICULO = " + Convert.ToInt32(row_rec["COD_ARTICULO"]).ToString());
                    // A NULL total means nothing has been received yet, so it is treated as 0.
                    if (dtRowsRecibidos[0]["TOTAL_UNIDADES_RECIBIDAS"] == DBNull.Value) dtRowsRecibidos[0]["TOTAL_UNIDADES_RECIBIDAS"] = 0;
                    int solicitadasMenosRecibidas = (Convert.ToInt32(dtRowsRecibidos[0]["UNIDADES_SOLICITADAS"]) - Convert.ToInt32(dtRowsRecibidos[0]["TOTAL_UNIDADES_RECIBIDAS"]));
                    if (solicitadasMenosRecibidas == 0)
                        registrosParaEliminar.Add(row_rec);
                    else
                        row_rec["UNIDADES_RECIBIDAS"] = solicitadasMenosRecibidas;
                }
            }
            else if (_estado == "UPDATE")
            {
                TallerPedidoRecepcion recepcion = new ConsultaTallerPedidoRecepcion().CargarFicha(CodPedido, CodRecepcion);
                TxtCodRecepcion.Text = Convert.ToString(CodRecepcion);
                TxtFecha.DateTime = recepcion.FECHA;
                TxtHora.Time = recepcion.FECHA;
                Utiles.Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, recepcion.COD_EMPRESA);

                dt_recepcion = new ConsultaTallerPedidoRecepcionArticulos().ConsultaGrid(CodPedido, CodRecepcion);
                DataTable recibidos = new ConsultaTallerPedidoRecepcionArticulos().ConsultaUnidadesRecibidas(CodPedido, CodRecepcion, CodProveedor, Globals.Empresa_Activa);
                // Shows what this reception recorded; articles with 0 units here are marked
                // deleted, and AcceptChanges below drops them from the table.
                foreach (DataRow row_rec in dt_recepcion.Rows)
                {
                    DataRow[] dtRowsRecibidos = recibidos.Select("COD_ARTICULO = " + Convert.ToInt32(row_rec["COD_ARTICULO"]).ToString() + " AND COD_TALLER_PEDIDO = " + CodPedido.ToString() + " AND COD_TALLER_RECEPCION = " + CodRecepcion.ToString());
                    if (Convert.ToInt32(dtRowsRecibidos[0]["UNIDADES_RECIBIDAS"]) == 0)
                        row_rec.Delete();
                    else
                        row_rec["UNIDADES_RECIBIDAS"] = Convert.ToInt32(dtRowsRecibidos[0]["UNIDADES_RECIBIDAS"]);

                }


                TxtNumAlbaran.Text = recepcion.NUM_ALBARAN;
                TxtObservaciones.Text = recepcion.OBSERVACIONES;

                // Documents are loaded only in update mode, because insert mode has no saved
                // reception to attach them to.
                CargarDatosDocumento();
            }

            foreach (DataRow row in registrosParaEliminar)
            {
                dt_recepcion.Rows.Remove(row);
            }
            // Commits the deletions and the computed values so the table the grid binds to holds
            // only the kept rows, all in Unchanged state.
            dt_recepcion.AcceptChanges();
            GridRecepcion.DataSource = dt_recepcion;
        }

        /// <summary>
        /// Reloads the document list and refocuses the previously focused row handle; handle 0 is
        /// skipped because it is already the default focus.
        /// </summary>
        public void CargarDatosDocumento()
        {
            try
            {
                int row = 0;
                if (gvDocumentos.RowCount > 0) row = gvDocumentos.FocusedRowHandle;
                ConsultaTallerRecepcionAlbaran DatosDoc = new ConsultaTallerRecepcionAlbaran();
                GridDocumentos.DataSource = DatosDoc.ConsultaGrid(CodPedido, CodRecepcion, CodProveedor, Globals.Empresa_Activa);
                if (row > 0) GridDocumentacion_PosicionarRegistro(row);
            }
            catch (System.Exception ex) { sErrorAlCargar = sOrigenError + ex.Message; }
        }

        /// <summary>
        /// Saves the reception; TxtFecha and TxtNumAlbaran are the fields that ValidarForm checks,
        /// by control name, before anything else runs.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> campos = new List<string>();
            campos.Add(TxtFecha.Name.ToString());
            campos.Add(TxtNumAlbaran.Name);
            if (!Utiles.ValidarFormularios.ValidarForm(this, campos.ToArray())) return;

            DataTable recibidos = new ConsultaTallerPedidoRecepcionArticulos().ConsultaGridTotalRecibidosCompleto(CodPedido);
            DataTable dnGrid = GridRecepcion.DataSource as DataTable;

            //Cogemos todos los recibidos de los demás albaranes, de modo que sepamos en total cuanto se ha recibido de cada linea sin importar el albarán
            Dictionary<int, int> articulos = new System.Collections.Generic.Dictionary<int, int>();
            // Sums received units per article across all rows; for example, two rows for one
            // article with 3 and 2 give 5, and NULL counts as 0.
            foreach (DataRow row in recibidos.Rows)
            {
                if (row["TOTAL_UNIDADES_RECIBIDAS"] == DBNull.Value) row["TOTAL_UNIDADES_RECIBIDAS"] = 0;
                if (!articulos.ContainsKey(Convert.ToInt32(row["COD_ARTICULO"]))) articulos.Add(Convert.ToInt32(row["COD_ARTICULO"]), Convert.ToInt32(row["TOTAL_UNIDADES_RECIBIDAS"]));
                else
                {
                    int valor = articulos[Convert.ToInt32(row["COD_ARTICULO"])];
                    articulos[Convert.ToInt32(row["COD_ARTICULO"])] = valor + Convert.ToInt32(row["TOTAL_UNIDADES_RECIBIDAS"]);
                }
            }

            // For example, 5 already received plus 6 entered against 10 requested gives 11, which
            // is over 10, so an error is shown and nothing is saved. Empty cells count as 0, and
            // articles missing from the totals are not checked.
            if (_estado == "INSERT")
            {
                //Comprobamos que las unidades recibidas para cada articulo, sumandole los recibidos en otros albaranes no supere lo solicitado en total.
                foreach (DataRow row in dnGrid.Rows)
                {

                    if (articulos.ContainsKey(Convert.ToInt32(row["COD_ARTICULO"])))
                    {
                        int qunidadesRecibidas = 0;
                        if (Convert.ToString(row["UNIDADES_RECIBIDAS"]) != string.Empty) qunidadesRecibidas = Convert.ToInt32(row["UNIDADES_RECIBIDAS"]);
                        int qRecibidoActualmente = articulos[Convert.ToInt32(row["COD_ARTICULO"])] + qunidadesRecibidas;
                        int qSolicitado = Convert.ToInt32(row["UNIDADES_SOLICITADAS"]);
                        if (qRecibidoActualmente > qSolicitado)
                        {
                            UserControls.Uc_MessageBox.Alert("tError", "MNoSePuedeRecibirMasUnidadesDeLasQueSeSolicitaron", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                            return;
                        }
                    }
                }
            }
            TallerPedidoRecepcion recepcion = new TallerPedidoRecepcion();
            recepcion.COD_TALLER_PEDIDO = CodPedido;
            recepcion.COD_TALLER_RECEPCION = CodRecepcion;
            DateTime fecha = Convert.ToDateTime(TxtFecha.DateTime);
            DateTime hora = Convert.ToDateTime(TxtHora.Time);
            // Joins the date part of TxtFecha with the hour, minute and second of TxtHora;
            // milliseconds are dropped.
            recepcion.FECHA = new DateTime(fecha.Year, fecha.Month, fecha.Day, hora.Hour, hora.Minute, hora.Second);
            recepcion.NUM_ALBARAN = TxtNumAlbaran.Text;
            recepcion.OBSERVACIONES = TxtObservaciones.Text;
            recepcion.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);

            if (_estado == "INSERT")
            {


                // A result of -1 stops here, leaving the form in insert mode so the user can
                // retry.
                int res = recepcion.Insert();
                if (res == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }

                string mensaje = Utiles.Utilidades.Traducir("MRecepcionCreada") + Environment.NewLine + Utiles.Utilidades.Traducir("MAhoraPuedesAñadirElAlbaran");
                UserControls.Uc_MessageBox.Alert("tAtencion", mensaje, Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
                
                // Article lines are written after the header insert and while _estado is still
                // "INSERT", which CambiarUnidadesRecibidas needs in order to insert anything.
                CambiarUnidadesRecibidas();

                // Switches to update mode: the received column and header fields are locked, and
                // the document tab is enabled and brought to the front.
                _estado = "UPDATE";
                gvRecepcion.Columns["UNIDADES_RECIBIDAS"].OptionsColumn.AllowEdit = false;
                ModoUpdate(CodPedido, CodRecepcion, CodProveedor);

                TabAlbaran.PageEnabled = true;
                Tabs.SelectedTabPage = TabAlbaran;
            }
            else if (_estado == "UPDATE")
            {
                // In this mode CambiarUnidadesRecibidas inserts no lines, because its insert runs
                // only when _estado is "INSERT".
                int res = recepcion.Update();
                if (res == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }

                CambiarUnidadesRecibidas();
                Close();
            }

            // Reloads the grid; after an insert this goes through the UPDATE branch and shows the
            // units just saved.
            CargarDatos();
        }

        /// <summary>
        /// For each grid row with more than 0 units in insert mode, inserts a reception line. When
        /// that insert returns 1, it also records a supplier purchase using the order line's unit
        /// price and the next ID_REGISTRO for the article, then raises the article's stock.
        /// </summary>
        private void CambiarUnidadesRecibidas()
        {            
            DataTable dtGrid = GridRecepcion.DataSource as DataTable;

            foreach (DataRow row in dtGrid.Rows)
            {
                TallerPedidoRecepcionArticulos recepcionArticulo = new TallerPedidoRecepcionArticulos();
                recepcionArticulo.COD_TALLER_PEDIDO = CodPedido;
                recepcionArticulo.COD_ARTICULO = Convert.ToInt32(row["COD_ARTICULO"]);
                recepcionArticulo.COD_TALLER_RECEPCION = CodRecepcion;
                // An empty cell is stored as 0 units, and the insert below then skips that row.
                recepcionArticulo.UNIDADES_RECIBIDAS = Convert.ToString(row["UNIDADES_RECIBIDAS"]) == string.Empty ? 0 : Convert.ToInt32(row["UNIDADES_RECIBIDAS"]);
                int res = 0;

                if (_estado == "INSERT" && recepcionArticulo.UNIDADES_RECIBIDAS > 0)
                    res = recepcionArticulo.Insert();                

                if (res ==1)
                {
                    TallerArticuloProveedor art_prov = new TallerArticuloProveedor();
                    // The next registry id is per article: the last id returned for this article
                    // plus one.
                    art_prov.ID_REGISTRO = new ConsultaTallerArticuloProveedor().RecuperaId(Convert.ToInt32(row["COD_ARTICULO"])) + 1;
                    art_prov.COD_ARTICULO = Convert.ToInt32(row["COD_ARTICULO"]);
                    art_prov.COD_PROVEEDOR = CodProveedor;
                    art_prov.UNIDADES = Convert.ToString(row["UNIDADES_RECIBIDAS"]) == string.Empty ? 0 : Convert.ToInt32(row["UNIDADES_RECIBIDAS"]);
                    art_prov.DOCUMENTO = TxtNumAlbaran.Text;
                    art_prov.FECHA_COMPRA = TxtFecha.DateTime;
                    TallerPedidoArticulo pedArt = new ConsultaTallerPedidoArticulo().CargarFicha(CodPedido, Convert.ToInt32(row["COD_ARTICULO"]));
                    art_prov.IMPORTE_UNIDAD = pedArt.IMPORTE;
                    int iRes = art_prov.Insert();
                    TallerArticulo art = new ConsultaTallerArticulo().CargarFicha(Convert.ToInt32(row["COD_ARTICULO"]));
                    // Stock is read fresh before adding to it; for example, a stored 12 plus 6
                    // received gives 18.
                    art.STOCK_REAL = new ConsultaTallerArticulo().ObtenerStock(Convert.ToInt32(row["COD_ARTICULO"]), "STOCK_REAL");
                    art.STOCK_REAL += art_prov.UNIDADES;
                    art.Update();
                }
            }
        }

        /// <summary>
        /// Opens the document dialog for this table and prefix with the order and reception keys,
        /// then reloads the list after the modal dialog closes.
        /// </summary>
        private void BtNuevoDocumentacion_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Documento frm = new Comunes.Frm_Documento("TALLER_PEDIDO_RECEPCION_ALBARAN", "TRA_");
            frm.iCod1 = CodPedido;
            frm.iCod2 = CodRecepcion;
            frm.ShowDialog();
            CargarDatosDocumento();
        }

        private void GridDocumentacion_PosicionarRegistro(int id)
        {
            gvDocumentos.FocusedRowHandle = id;
        }

        /// <summary>
        /// Opens the first selected document; the int cast requires COD_DOCUMENTO to hold an int
        /// value.
        /// </summary>
        private void AbrirDoc()
        {
            if (gvDocumentos.RowCount == 0) return;
            if (gvDocumentos.SelectedRowsCount == 0) return;
            int[] Rows = gvDocumentos.GetSelectedRows();
            int cod_doc = (int)gvDocumentos.GetRowCellValue(Rows[0], "COD_DOCUMENTO");

            Comunes.Frm_Documento frm = new Comunes.Frm_Documento("TALLER_PEDIDO_RECEPCION_ALBARAN", cod_doc, "TRA_");
            frm.iCod1 = CodPedido;
            frm.iCod2 = CodRecepcion;
            frm.ShowDialog();
            CargarDatosDocumento();
        }

        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            AbrirDoc();
        }

        private void GridDocumentos_DoubleClick(object sender, EventArgs e)
        {
            AbrirDoc();
        }

        /// <summary>
        /// Acts only when exactly one row is selected and the user confirms. The stored file is
        /// removed first, through prefijo and the row's GUID, and the database record is deleted
        /// only if that removal succeeded.
        /// </summary>
        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            if (gvDocumentos.RowCount == 0) return;
            string mensa, header;
            if (gvDocumentos.SelectedRowsCount == 1)
            {
                header = Utiles.Utilidades.Traducir("MAtencion");
                mensa = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(mensa, header, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    TallerRecepcionAlbaran ra = new TallerRecepcionAlbaran();
                    int eliminar;
                    int[] Rows = gvDocumentos.GetSelectedRows();
                    // Checked after confirmation; an invalid handle returns before the waiting
                    // form is shown.
                    if (Rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
                    Utiles.Utilidades.MostrarWaitingForm();
                    ra.COD_TALLER_PEDIDO = CodPedido;
                    ra.COD_TALLER_RECEPCION = CodRecepcion;
                    ra.COD_DOCUMENTO = (int)gvDocumentos.GetRowCellValue(Rows[0], "COD_DOCUMENTO");
                    ra.ID_GUID = (string)gvDocumentos.GetRowCellValue(Rows[0], "ID_GUID");
                    bool eliminado = Capa_Negocio.Documentos.GestionArchivos.Eliminar(prefijo, ra.ID_GUID);
                    if (eliminado == true)
                    {
                        eliminar = ra.Delete();
                        if (eliminar == -1)
                        {
                            UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                            Utiles.Utilidades.CerrarWaitingForm();
                        }
                        // The list is reloaded whether or not the record delete returned -1.
                        CargarDatosDocumento();
                        Utiles.Utilidades.CerrarWaitingForm();
                    }
                    else
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        Utiles.Utilidades.CerrarWaitingForm();
                    }
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
