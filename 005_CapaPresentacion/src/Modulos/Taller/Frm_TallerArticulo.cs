/*
 * Edits one workshop article record in a modal DevExpress form that runs in one of two modes, kept
 * in _sEstado as "INSERT" or "UPDATE" by the constructor that was used. Load fills the header
 * fields, and in update mode it also fills the supplier-purchase grid, the stock boxes, the
 * per-supplier chart, the work-order usage grid and the document grid. Most loaders and actions
 * read the article code back from TxtCodigo with Convert.ToInt32. The image actions instead use
 * _id, which is set only by the update constructor. Accept validates the required fields, builds a
 * TallerArticulo, calls Update or Insert, stores the code in iUltimoIdInsertado and closes. The
 * supplier and document tabs open child dialogs and reload their grids and stock values once each
 * dialog returns.
 */
#region using

using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Capa_Negocio.Documentos;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

#endregion using

namespace Capa_Presentacion.Modulos.Taller
{
    /// <summary>
    /// The form has no designer partial file; its layout, control creation and every event hookup
    /// are in InitializeComponent at the end of the class.
    /// </summary>
    public class Frm_TallerArticulo : DevExpress.XtraEditors.XtraForm
    {
        #region DesignerControlDeclarations

        #region Lista COntroles

        /// <summary>
        /// TxtCodigo is the field that nearly every method reads to get the current article code,
        /// so it must hold a parseable integer before any grid, stock or document routine runs.
        /// </summary>
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFamilia_Desc;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFamilia_Cod;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtUbicacion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage TabSeguimiento;
        private DevExpress.XtraGrid.GridControl gridArticuloProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticuloProveedor;
        private DevExpress.XtraTab.XtraTabPage TabObservaciones;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.SimpleButton BtBuscarArticuloFamilia;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtUnidadesAlmacenadas;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtLimiteAviso;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtDesbloquear;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtEliminarSeguimientoArticulo;
        private DevExpress.XtraEditors.SimpleButton BtAnadirSeguimientoArticulo;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabPage TabUtilizadoEn;
        private DevExpress.XtraGrid.GridControl gridUtilizadoEn;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUtilizadoEn;
        private DevExpress.XtraEditors.SimpleButton BtCargarImagen;
        private DevExpress.XtraEditors.SimpleButton BtEliminarImagen;
        private System.Windows.Forms.PictureBox LblImagen;
        private DevExpress.XtraEditors.SimpleButton BtRotarImgDerecha;
        private DevExpress.XtraEditors.SimpleButton BtRotarImgIzquierda;
        private DevExpress.XtraTab.XtraTabPage TabImagen;
        private DevExpress.XtraCharts.ChartControl ChartArticulos;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.XtraGrid.GridControl gridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDoc;
        private DevExpress.XtraEditors.SimpleButton BtModificarDoc;
        private DevExpress.XtraEditors.SimpleButton BtAnadirDoc;

        /// <summary>
        /// Holds designer components, and Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Lista Controles

        #endregion DesignerControlDeclarations

        //Esta region se incluyen las cabeceras de  los controles del formulario.

        #region Atributos Locales

        private string _sEstado;
        /// <summary>
        /// Receives sOrigenError plus the exception message when GridArticuloProveedor_CargarDatos
        /// fails, instead of showing an error to the user.
        /// </summary>
        private string sErrorAlCargar = "";
        /// <summary>
        /// Set in Frm_InicializarForm to the form's full type name and used as the prefix of stored
        /// load errors.
        /// </summary>
        public string sOrigenError = "";
        /// <summary>
        /// Set to the saved article code after a successful Insert or Update; it stays 0 when the
        /// form is closed with Cancel or the save fails.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        /// <summary>
        /// Article code given to the update constructor; CargarFicha, ActualizarImagen and
        /// BorrarLogotipo in the image code use it rather than TxtCodigo.
        /// </summary>
        public int _id;

        #endregion Atributos Locales

        #region Overrides del formulario

        /// <summary>
        /// Shared setup for both constructors: it opens the waiting form that
        /// Frm_TallerArticulo_Load closes at its end, then builds controls, applies language, focus
        /// style and masks, and defines the grid columns.
        /// </summary>
        private void Frm_InicializarForm()
        {
            Utilidades.MostrarWaitingForm();

            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Stock on hand starts locked; BtDesbloquear_Click can make it editable after the
            // master password check succeeds.
            Utilidades.BloquearTxt(TxtUnidadesAlmacenadas);
            // Codes get a numeric mask with a length argument of 20, while the two stock boxes get
            // a decimal mask so Accept can parse them as decimal.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtFamilia_Cod, 20);
            Utilidades.AplicarMascaraDecimal(TxtLimiteAviso);
            Utilidades.AplicarMascaraDecimal(TxtUnidadesAlmacenadas);

            //Para los errores en el traspaso de información de los métodos asincronos
            sOrigenError = this.GetType().ToString();

            // Each column's position comes from a counter that is incremented after use, so the
            // supplier grid ends up with COD_PROVEEDOR at 0, ID_REGISTRO at 1, and so on through
            // REFERENCIA at 6.
            Int32 iNumColGridProveedor = 0;
            Utilidades.AnadirColumna(gvArticuloProveedor, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), iNumColGridProveedor++, 10, false);
            Utilidades.AnadirColumna(gvArticuloProveedor, "ID_REGISTRO", Utilidades.Traducir("tCodigo"), iNumColGridProveedor++, 10, false);
            Utilidades.AnadirColumnaFecha(gvArticuloProveedor, "FECHA_COMPRA", Utilidades.Traducir("tFechaCompra"), iNumColGridProveedor++, 20);
            Utilidades.AnadirColumna(gvArticuloProveedor, "NOMBRE", Utilidades.Traducir("tProveedor"), iNumColGridProveedor++, 50);
            Utilidades.AnadirColumnaImporte(gvArticuloProveedor, "UNIDADES", Utilidades.Traducir("tUnidades"), iNumColGridProveedor++, 10);
            Utilidades.AnadirColumnaImporte(gvArticuloProveedor, "IMPORTE_UNIDAD", Utilidades.Traducir("tPrecioUnidad"), iNumColGridProveedor++, 15);
            Utilidades.AnadirColumna(gvArticuloProveedor, "REFERENCIA", Utilidades.Traducir("tReferencia"), iNumColGridProveedor++, 15);

            // The usage grid lists work-order entries where the article was used, with the vehicle
            // data beside the order code.
            Int32 iNumColGridUtilizadoEn = 0;
            Utilidades.AnadirColumnaFecha(gvUtilizadoEn, "FECHA_ENTRADA", Utilidades.Traducir("tFecha"), iNumColGridUtilizadoEn++, 75);
            Utilidades.AnadirColumnaImporte(gvUtilizadoEn, "UNIDADES", Utilidades.Traducir("tUnidades"), iNumColGridUtilizadoEn++, 75);
            Utilidades.AnadirColumna(gvUtilizadoEn, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), iNumColGridUtilizadoEn++, 75);
            Utilidades.AnadirColumna(gvUtilizadoEn, "MATRICULA", Utilidades.Traducir("tMatricula"), iNumColGridUtilizadoEn++, 100);
            Utilidades.AnadirColumna(gvUtilizadoEn, "MARCA", Utilidades.Traducir("tMarca"), iNumColGridUtilizadoEn++, 100);
            Utilidades.AnadirColumna(gvUtilizadoEn, "MODELO", Utilidades.Traducir("tModelo"), iNumColGridUtilizadoEn++, 100);
            Utilidades.AnadirColumna(gvUtilizadoEn, "COD_TALLER_ORDEN_TRABAJO", Utilidades.Traducir("tOrden"), iNumColGridUtilizadoEn++, 75);

            // ID_GUID is kept in the document grid because BtEliminarDoc_Click reads it to remove
            // the stored file.
            Int32 iNumColGridDocumentos = 0;
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), iNumColGridDocumentos++, 10, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", iNumColGridDocumentos++, 0, false);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), iNumColGridDocumentos++, 10);
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcionDocumento"), iNumColGridDocumentos++, 70);
            Utilidades.AnadirColumna(gvDocumentacion, "DESC_CAT", Utilidades.Traducir("tCategoria"), iNumColGridDocumentos++, 50);
        }

        /// <summary>
        /// Insert mode: TxtCodigo stays enabled, so the user may overwrite the suggested code,
        /// which is why Accept checks Existe before inserting.
        /// </summary>
        public Frm_TallerArticulo()
        {
            Frm_InicializarForm();

            //Añadir
            _sEstado = "INSERT";

            // The supplier purchase buttons are turned off while the article does not yet exist.
            BtAnadirSeguimientoArticulo.Enabled = false;
            BtEliminarSeguimientoArticulo.Enabled = false;
        }

        /// <summary>
        /// Update mode: the code field is disabled because it identifies the record that Update
        /// will write.
        /// </summary>
        public Frm_TallerArticulo(int id)
        {
            Frm_InicializarForm();

            //Modificar
            _sEstado = "UPDATE";

            _id = id;
            TxtCodigo.Enabled = false;
        }

        /// <summary>
        /// Standard designer disposal of the components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrides del formulario

        #region Eventos de Carga y Aceptar

        //Aqui va la inicialización de controles, teniendo en cuenta el estado
        //por ejemplo, en update hay que llamar a la recuperación de información
        private void Frm_TallerArticulo_Load(object sender, EventArgs e)
        {
            // Runs after both constructors; the waiting form opened in Frm_InicializarForm is
            // closed at the end whichever branch is taken.
            var consulta = new ConsultaTallerArticulo();

            if (_sEstado == "INSERT")
            {
                // Suggests the next code as the highest existing one plus one, e.g. RecuperaId
                // returning 57 puts 58 in the box.
                TxtCodigo.Text = (consulta.RecuperaId() + 1).ToString();
            }
            else if (_sEstado == "UPDATE")
            {
                Utilidades.BloquearTxt(TxtCodigo);
                var ficha = consulta.CargarFicha(_id);
                TxtCodigo.Text = ficha.COD_ARTICULO.ToString();
                TxtReferencia.Text = ficha.REFERENCIA;
                TxtDescripcion.Text = ficha.DESCRIPCION;
                TxtFamilia_Cod.Text = ficha.COD_ARTICULO_FAMILIA.ToString();
                // The family description is loaded with a second query using the family code
                // stored on the article.
                TxtFamilia_Desc.Text = new ConsultaTallerArticuloFamilia().CargarFicha(ficha.COD_ARTICULO_FAMILIA).DESCRIPCION.ToString();
                TxtUbicacion.Text = ficha.UBICACION;
                TxtNotas.Text = ficha.OBSERVACION.ToString();
                TxtLimiteAviso.Text = ficha.STOCK_MINIMO.ToString();
                TxtUnidadesAlmacenadas.Text = ficha.STOCK_REAL.ToString();
                TxtNotas.Text = ficha.OBSERVACION.ToString();

                // Stock re-reads STOCK_REAL and STOCK_MINIMO and overwrites the two boxes that
                // were just filled from the record.
                Stock();
                // The supplier grid must be loaded before CargarGraficaArticulos, because the
                // chart is built from gridArticuloProveedor.DataSource.
                GridArticuloProveedor_CargarDatos();
                GridUtilizadoEn_CargarDatos();
                CargarGraficaArticulos();

                CargarDatosDocumentos();
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Refreshes both stock boxes from ObtenerStock for the code in TxtCodigo; it is called
        /// after every supplier-purchase change so the header shows the stored totals.
        /// </summary>
        private void Stock()
        {
            var consultaTallerArticulo = new ConsultaTallerArticulo();
            decimal res = consultaTallerArticulo.ObtenerStock(Convert.ToInt32(TxtCodigo.Text), "STOCK_REAL");
            TxtUnidadesAlmacenadas.Text = res.ToString();

            res = consultaTallerArticulo.ObtenerStock(Convert.ToInt32(TxtCodigo.Text), "STOCK_MINIMO");
            TxtLimiteAviso.Text = res.ToString();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the form; nothing is written unless ValidarFormularios accepts the three required
        /// fields, which are passed by control name.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> camposObligatorios = new List<string>();
            camposObligatorios.Add(TxtCodigo.Name.ToString());
            camposObligatorios.Add(TxtDescripcion.Name.ToString());
            camposObligatorios.Add(TxtFamilia_Cod.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, camposObligatorios.ToArray())) return;

            var tallerArticulo = new TallerArticulo();

            var consultaTallerArticulo = new ConsultaTallerArticulo();

            tallerArticulo.COD_ARTICULO = Convert.ToInt32(TxtCodigo.Text);
            tallerArticulo.REFERENCIA = TxtReferencia.Text;
            tallerArticulo.DESCRIPCION = TxtDescripcion.Text;
            tallerArticulo.COD_ARTICULO_FAMILIA = Convert.ToInt32(TxtFamilia_Cod.Text);
            tallerArticulo.UBICACION = TxtUbicacion.Text;
            tallerArticulo.OBSERVACION = TxtNotas.Text;

            // An empty minimum-stock box is saved as 0; otherwise dots become commas before
            // Convert.ToDecimal parses the text with the current culture.
            if (TxtLimiteAviso.Text.Length == 0)
                tallerArticulo.STOCK_MINIMO = 0;
            else
                tallerArticulo.STOCK_MINIMO = Convert.ToDecimal(TxtLimiteAviso.Text.Replace(".", ","));

            // The same empty-to-zero and dot-to-comma handling applies to stock on hand.
            if (TxtUnidadesAlmacenadas.Text.Length == 0)
                tallerArticulo.STOCK_REAL = 0;
            else
                tallerArticulo.STOCK_REAL = Convert.ToDecimal(TxtUnidadesAlmacenadas.Text.Replace(".", ","));

            if (_sEstado == "UPDATE")
            {
                // Update and Insert return -1 on failure; any other value is treated as success,
                // and only then does the form record the code and close.
                int ok = tallerArticulo.Update();

                if (ok == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = tallerArticulo.COD_ARTICULO;
                    Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // Because the code can be typed in insert mode, an existing code is rejected
                // before Insert, and the form stays open.
                if (consultaTallerArticulo.Existe(tallerArticulo.COD_ARTICULO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }

                int ok = tallerArticulo.Insert();

                if (ok == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = tallerArticulo.COD_ARTICULO;
                    Close();
                }
            }
        }

        #endregion Eventos de Carga y Aceptar

        #region Eventos de Botones

        /// <summary>
        /// Opens the shared search dialog over the family table, which fills both the family code
        /// box and the description box.
        /// </summary>
        private void BtBuscarArticuloFamilia_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtFamilia_Cod, TxtFamilia_Desc, "TALLER_ARTICULO_FAMILIA");
        }

        private void TxtFamilia_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the family code box gives the same search as the button.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtFamilia_Cod, TxtFamilia_Desc, "TALLER_ARTICULO_FAMILIA");
        }

        /// <summary>
        /// The stock-on-hand box becomes editable only when the master password dialog reports
        /// Correcto; cancelling or failing leaves it read-only.
        /// </summary>
        private void BtDesbloquear_Click(object sender, EventArgs e)
        {
            var frmMasterPassword = new Comunes.Frm_MasterPassword();
            frmMasterPassword.ShowDialog();
            if (frmMasterPassword.Correcto)
            {
                TxtUnidadesAlmacenadas.Properties.ReadOnly = false;
                TxtUnidadesAlmacenadas.Focus();
            }
        }

        /// <summary>
        /// Checks a typed family code when focus leaves the box. Empty text clears the description.
        /// A known code, e.g. 12, fills in family 12's description. An unknown code shows an alert,
        /// clears both boxes and puts focus back in the code box.
        /// </summary>
        private void TxtFamilia_Cod_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                var id = Convert.ToInt32(txt.Text);
                var consulta = new ConsultaTallerArticuloFamilia();
                if (consulta.Existe(id))
                {
                    var ficha = consulta.CargarFicha(id);
                    TxtFamilia_Desc.Text = ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtFamilia_Desc.Text = "";
                    txt.Focus();
                }
            }
            else
                TxtFamilia_Desc.Text = "";
        }

        #endregion Eventos de Botones

        #region Eventos Pestaña Seguimiento artículos

        /// <summary>
        /// These three handlers connect the supplier tab buttons and the grid double-click to the
        /// Grid* methods below.
        /// </summary>
        public void BtArticuloProveedor_Nuevo_Click(object sender, EventArgs e)
        {
            GridArticuloProveedor_Nuevo();
        }

        public void BtArticuloProveedor_Borrar_Click(object sender, EventArgs e)
        {
            GridArticuloProveedor_Eliminar();
        }

        public void gridArticuloProveedor_DoubleClick(object sender, EventArgs e)
        {
            GridArticuloProveedor_AbrirFicha();
        }

        /// <summary>
        /// Deletes one supplier purchase. It acts only when exactly one row is selected and the row
        /// handle is not negative, as it is for the auto-filter row.
        /// </summary>
        public void GridArticuloProveedor_Eliminar()
        {
            if (gvArticuloProveedor.SelectedRowsCount == 1)
            {
                int ok;
                int[] iFila = gvArticuloProveedor.GetSelectedRows();
                if (iFila.Length == 0) return;
                if (iFila[0] < 0) return;
                // ID_REGISTRO identifies the purchase row; the cast requires the column to hold an
                // int.
                var iIdRegistro = (int) gvArticuloProveedor.GetRowCellValue(iFila[0], "ID_REGISTRO");

                var articuloProveedor = new TallerArticuloProveedor {ID_REGISTRO = iIdRegistro};

                articuloProveedor.COD_ARTICULO = Convert.ToInt32(TxtCodigo.Text);
                int[] iFila1 = gvArticuloProveedor.GetSelectedRows();
                if (iFila1[0] < 0) return;

                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                {
                    ok = articuloProveedor.Delete();
                    // The row's UNIDADES are read from the grid before it is reloaded, so the
                    // handle still points at the deleted purchase; the article's STOCK_REAL is
                    // then reduced, e.g. 10 minus 4 leaves 6.
                    decimal iUnidades = Convert.ToDecimal(gvArticuloProveedor.GetRowCellValue(iFila1[0], "UNIDADES"));
                    var tallerArticulo = new ConsultaTallerArticulo().CargarFicha(articuloProveedor.COD_ARTICULO);
                    tallerArticulo.STOCK_REAL = tallerArticulo.STOCK_REAL - iUnidades;
                    tallerArticulo.Update();
                    Uc_MessageBox.Alert("tAtencion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                    // The grid is reloaded first, and then Stock copies the stored totals back
                    // into the header boxes.
                    GridArticuloProveedor_CargarDatos();
                    Stock();

                    if (ok == -1)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the purchases for the current code, using 0 when TxtCodigo is empty; exceptions
        /// are caught and kept in sErrorAlCargar.
        /// </summary>
        public void GridArticuloProveedor_CargarDatos()
        {
            int iCodigo;
            if (TxtCodigo.Text == string.Empty)
                iCodigo = 0;
            else iCodigo = Convert.ToInt32(TxtCodigo.Text);

            try
            {
                var consultaArticuloProveedor = new ConsultaTallerArticuloProveedor();
                gridArticuloProveedor.DataSource = consultaArticuloProveedor.ConsultaGrid(iCodigo);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Builds one bar per supplier with the summed units. For rows (supplier 3, 2 units),
        /// (supplier 5, 1) and (supplier 3, 4), the result is supplier 3 = 6 and supplier 5 = 1.
        /// </summary>
        private void CargarGraficaArticulos()
        {
            var consultaFacDetalle = new ConsultaFacturaDetalle();
            //Creamos nueva serie
            ChartArticulos.Series.Clear();

            var series = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tArticulos"), DevExpress.XtraCharts.ViewType.Bar);

            //Del control gridArticuloProveedor.DataSource cogemos la tabla, para añadir las unidades correspondientes a cada proveedor (se puede dar el caso q haya varias filas con mismo proveedor)
            //Filtramos la tabla y con un foreach comprobamos las filas de un mismo proveedor y asi sumar las unidades
            //Creamos una nueva tabla donde guardar lo anterior
            var tbl = gridArticuloProveedor.DataSource as DataTable;
            // Clone copies only the columns, giving an empty table with the same schema for the
            // grouped rows.
            var tblFiltrada = tbl.Clone();
            // Records suppliers already summed, so that later rows of the same supplier add no
            // second bar.
            var lCodProveedoresAlmacenados = new List<int>();

            foreach (DataRow row in tbl.Rows)
            {
                int iUnidades = 0;
                DataRow rowNueva = tblFiltrada.NewRow();

                // A supplier with an empty name is labelled with the translated tSinDefinir text;
                // the name comes from the first row seen for that supplier.
                if (Convert.ToString(row["NOMBRE"]) == string.Empty)
                    rowNueva["NOMBRE"] = Utilidades.Traducir("tSinDefinir");
                else rowNueva["NOMBRE"] = Convert.ToString(row["NOMBRE"]);

                int iCodigoProveedor = Convert.ToInt32(row["COD_PROVEEDOR"]);

                if (!(lCodProveedoresAlmacenados.Contains(iCodigoProveedor)))
                {
                    // Scans the whole table for every row whose supplier matches; each row's
                    // UNIDADES is converted to int before it is added, so fractional units are
                    // rounded.
                    foreach (DataRow row2 in tbl.Rows)
                    {
                        if (Convert.ToInt32(row2["COD_PROVEEDOR"]) == iCodigoProveedor)
                            iUnidades += Convert.ToInt32(row2["UNIDADES"]);
                    }

                    rowNueva["UNIDADES"] = iUnidades;
                    lCodProveedoresAlmacenados.Add(Convert.ToInt32(row["COD_PROVEEDOR"]));
                    tblFiltrada.Rows.Add(rowNueva);
                }
            }

            // Names form a qualitative axis and the summed UNIDADES the numeric values; the legend
            // is hidden because there is only one series.
            series.ShowInLegend = false;
            series.DataSource = tblFiltrada;
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series.ArgumentDataMember = "NOMBRE";
            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] {"UNIDADES"});

            //Se añade la serie al grafico
            ChartArticulos.Series.Add(series);
        }

        /// <summary>
        /// Opens an existing purchase for editing. It requires one selected row and a correct
        /// master password, and afterwards reloads the grid, refocuses the same ID_REGISTRO and
        /// refreshes the stock boxes.
        /// </summary>
        public void GridArticuloProveedor_AbrirFicha()
        {
            if (gvArticuloProveedor.SelectedRowsCount == 1)
            {
                var frmMasterPassword = new Comunes.Frm_MasterPassword();
                frmMasterPassword.ShowDialog();
                if (frmMasterPassword.Correcto)
                {
                    int[] iFila = gvArticuloProveedor.GetSelectedRows();
                    var iIdRegistro = (int)gvArticuloProveedor.GetRowCellValue(iFila[0], "ID_REGISTRO");
                    int iCod = Convert.ToInt32(TxtCodigo.Text);

                    var frmTallerArticuloProveedor = new Frm_TallerArticuloProveedor(iCod, iIdRegistro);
                    frmTallerArticuloProveedor.ShowDialog();

                    GridArticuloProveedor_CargarDatos();
                    GridArticuloProveedor_PosicionaRegistro(iIdRegistro);

                    Stock();
                }
            }
        }

        /// <summary>
        /// Opens the purchase dialog with only the article code, so it creates a new purchase; the
        /// grid and stock boxes are refreshed after the dialog closes.
        /// </summary>
        public void GridArticuloProveedor_Nuevo()
        {
            Frm_TallerArticuloProveedor frmArticuloProveedor = new Frm_TallerArticuloProveedor(Convert.ToInt32(TxtCodigo.Text));
            frmArticuloProveedor.ShowDialog();

            GridArticuloProveedor_CargarDatos();

            Stock();
        }

        /// <summary>
        /// LocateByValue returns Int32.MinValue, DevExpress's invalid row handle, when no row has
        /// that ID_REGISTRO; focus is then left unchanged.
        /// </summary>
        public void GridArticuloProveedor_PosicionaRegistro(int cod)
        {
            // Compruebo que hay filas, y busco el ID en la columna del grid para posicionarme en el
            int iFila = gvArticuloProveedor.LocateByValue("ID_REGISTRO", cod);
            if (iFila != Int32.MinValue)
            {
                gvArticuloProveedor.FocusedRowHandle = iFila;
                gvArticuloProveedor.Focus();
            }
        }

        #endregion Eventos Pestaña Seguimiento artículos

        #region Grids Utilizado en...

        /// <summary>
        /// Lists the work orders that use this article; unlike the other loaders it has no
        /// empty-code fallback.
        /// </summary>
        private void GridUtilizadoEn_CargarDatos()
        {
            var iCodigo = Convert.ToInt32(TxtCodigo.Text);
            var taller = new ConsultaTallerArticulo();

            DataTable datos = taller.OrdenesTrabajoDondeSeUtiliza(iCodigo);
            gridUtilizadoEn.DataSource = datos;
        }

        #endregion Grids Utilizado en...

        #region Documentación y fotografía

        /// <summary>
        /// Documents are passed through AplicarPermisosCategorias before binding, so the grid shows
        /// what that filter returns for the current user's categories.
        /// </summary>
        public void CargarDatosDocumentos()
        {
            int iCodigo;
            if (TxtCodigo.Text == string.Empty) iCodigo = 0; else iCodigo = Convert.ToInt32(TxtCodigo.Text);

            var consulta = new ConsultaTallerArticuloDocumento();
            gridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(consulta.ConsultaGrid(iCodigo));
        }

        /// <summary>
        /// Opens the document dialog for table TALLER_ARTICULO and prefix TAD, linked through iCod1
        /// to the current article code, then reloads the list.
        /// </summary>
        private void BtAnadirDoc_Click(object sender, EventArgs e)
        {
            int iCodigo;
            if (TxtCodigo.Text == string.Empty) iCodigo = 0; else iCodigo = Convert.ToInt32(TxtCodigo.Text);

            var frmDocumento = new Comunes.Frm_Documento("TALLER_ARTICULO", "TAD");

            frmDocumento.iCod1 = iCodigo;
            frmDocumento.ShowDialog();

            CargarDatosDocumentos();
        }

        private void BtModificarDoc_Click(object sender, EventArgs e)
        {
            AbrirDocumento();
        }

        /// <summary>
        /// Deletes one selected document after a Yes answer. The stored file is removed first
        /// through GestionArchivos with the row's ID_GUID, and the database row is deleted only if
        /// that returns true; otherwise an error is shown and the row remains.
        /// </summary>
        private void BtEliminarDoc_Click(object sender, EventArgs e)
        {
            if (gvDocumentacion.SelectedRowsCount == 1)
            {
                string sTituloAux = Utilidades.Traducir("MAtencion");
                string sMensajeAux = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult dr;
                dr = XtraMessageBox.Show(sMensajeAux, sTituloAux, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    int iCodigo;
                    if (TxtCodigo.Text == string.Empty) iCodigo = 0; else iCodigo = Convert.ToInt32(TxtCodigo.Text);

                    var documento = new TallerArticuloDocumento();

                    int[] iFila = gvDocumentacion.GetSelectedRows();
                    documento.COD_ARTICULO = iCodigo;
                    documento.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(iFila[0], "COD_DOCUMENTO");
                    documento.ID_GUID = (string)gvDocumentacion.GetRowCellValue(iFila[0], "ID_GUID");

                    var elimArchivo = GestionArchivos.Eliminar("TAD", documento.ID_GUID);

                    if (elimArchivo)
                    {
                        int ok = documento.Delete();
                        if (ok == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        CargarDatosDocumentos();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }

        private void gvDocumentacion_DoubleClick(object sender, System.EventArgs e)
        {
            AbrirDocumento();
        }

        /// <summary>
        /// Opens the selected document. It returns unless exactly one row is selected and that row
        /// is not the auto-filter row, and it reloads the list once the dialog closes.
        /// </summary>
        private void AbrirDocumento()
        {
            int[] iFila = gvDocumentacion.GetSelectedRows();
            if (iFila.Length != 1 || iFila[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int iCodigo = Convert.ToInt32(gvDocumentacion.GetRowCellValue(iFila[0], "COD_DOCUMENTO"));
            int iValorPK;
            if (TxtCodigo.Text == string.Empty)
                iValorPK = 0;
            else  iValorPK = Convert.ToInt32(TxtCodigo.Text);

            var frmDocumento = new Comunes.Frm_Documento("TALLER_ARTICULO", iCodigo, "TAD");

            frmDocumento.iCod1 = iValorPK;
            frmDocumento.ShowDialog();

            CargarDatosDocumentos();
        }

        #endregion Documentación y fotografía

        #region Eventos Pestaña Imagen

        /// <summary>
        /// When focus leaves Cancel, it moves back to the code field, so tabbing cycles through the
        /// form.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtCodigo.Focus();
        }

        /// <summary>
        /// Works only in update mode, since the image is written to the record identified by _id.
        /// </summary>
        private void BtCargarImagen_Click(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT") return;

            OpenFileDialog fileDlg = new OpenFileDialog();

            DialogResult result = fileDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Only files ending exactly in ".jpg" or ".JPG" pass; ".jpeg" or ".Jpg" are
                // rejected with an alert.
                if ((Path.GetExtension(fileDlg.FileName) != ".jpg") && (Path.GetExtension(fileDlg.FileName) != ".JPG"))
                {
                    Uc_MessageBox.Alert("MAtencion", "MFiltroAvisoSoloArchivosJPG", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Utilidades.MostrarWaitingForm();

                    string pic = fileDlg.FileName;
                    // The picture is shown at once, then encoded and saved; the display is not
                    // rolled back if the save returns false.
                    var imagen = LblImagen.Image = Image.FromFile(pic);

                    GuardarImagen(imagen);

                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        /// <summary>
        /// Encodes the image as JPEG into a memory stream and passes the stream's buffer to
        /// ActualizarImagen for record _id; it returns false only when the call returns -1.
        /// </summary>
        private bool GuardarImagen(Image imagen)
        {
            byte[] buffer;
            MemoryStream ms = new MemoryStream();
            imagen.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            buffer = ms.GetBuffer();

            var ficha = new ConsultaTallerArticulo().CargarFicha(_id);

            int ok = ficha.ActualizarImagen(buffer, _id);
            if (ok == -1)
            {
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Clears the stored image for _id in update mode; the picture box is emptied only when
        /// BorrarLogotipo returns exactly 1.
        /// </summary>
        private void BtEliminarImagen_Click(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT") return;
            Utilidades.MostrarWaitingForm();

            var ficha = new ConsultaTallerArticulo().CargarFicha(_id);

            int ok = ficha.BorrarLogotipo(_id);
            if (ok == 1)
            {
                LblImagen.Image = null;
            }

            Utilidades.CerrarWaitingForm();
        }

        private void BtRotarImgDerecha_Click(object sender, EventArgs e)
        {
            RotarImagen("DERECHA");
        }

        private void BtRotarImgIzquierda_Click(object sender, EventArgs e)
        {
            RotarImagen("IZQUIERDA");
        }

        /// <summary>
        /// Rotates the stored image, not the one shown. It reloads the bytes for _id, turns them
        /// 90° clockwise for DERECHA or 90° counter-clockwise (Rotate270) for IZQUIERDA, and saves
        /// them. The picture box is updated only if the save succeeds.
        /// </summary>
        private void RotarImagen(string IzquierdaDerecha)
        {
            if (_sEstado != "UPDATE") return;

            //Cargamos la ficha de nuevo para obtener el binario del campo IMAGEN
            var ficha = new ConsultaTallerArticulo().CargarFicha(_id);

            //Convertimos el binario a Image
            Image imagen = null;
            byte[] img = new byte[0];
            img = ficha.IMAGEN;
            // A record with no image bytes leaves imagen null, so nothing is rotated or saved.
            if (img != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(img);
                if (ms != null) imagen = System.Drawing.Image.FromStream(ms);
            }

            //Se rota la imagen
            if (imagen != null)
            {
                if (IzquierdaDerecha == "DERECHA")
                    imagen.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                else if (IzquierdaDerecha == "IZQUIERDA")
                    imagen.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);

                //Guardamos la imagen en la ddbb
                bool ok = GuardarImagen(imagen);
                if (ok) LblImagen.Image = imagen;
            }
        }

        /// <summary>
        /// Reloads the stored image from the database each time the Imagen tab is selected; when
        /// IMAGEN is null the box keeps its current picture.
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //Si pestaña = imagen se carga imagen
            if (xtraTabControl2.SelectedTabPage == TabImagen)
            {
                var consultas = new ConsultaTallerArticulo();
                var ficha = consultas.CargarFicha(_id);

                //Convertimos el binario a Image
                byte[] img = new byte[0];
                img = ficha.IMAGEN;
                if (img != null)
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(img);
                    if (ms != null) LblImagen.Image = System.Drawing.Image.FromStream(ms);
                }
            }
        }

        #endregion Eventos Pestaña Imagen

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-style layout. Besides sizes and positions, it attaches every handler in this
        /// class, including Load, the family box KeyDown and Leave, all button clicks, the tab
        /// change, and the double-clicks on gridArticuloProveedor and gvDocumentacion.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerArticulo));
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFamilia_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFamilia_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtUbicacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.TabSeguimiento = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.BtAnadirSeguimientoArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarSeguimientoArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.gridArticuloProveedor = new DevExpress.XtraGrid.GridControl();
            this.gvArticuloProveedor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChartArticulos = new DevExpress.XtraCharts.ChartControl();
            this.TabObservaciones = new DevExpress.XtraTab.XtraTabPage();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.TabUtilizadoEn = new DevExpress.XtraTab.XtraTabPage();
            this.gridUtilizadoEn = new DevExpress.XtraGrid.GridControl();
            this.gvUtilizadoEn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabImagen = new DevExpress.XtraTab.XtraTabPage();
            this.BtRotarImgIzquierda = new DevExpress.XtraEditors.SimpleButton();
            this.LblImagen = new System.Windows.Forms.PictureBox();
            this.BtCargarImagen = new DevExpress.XtraEditors.SimpleButton();
            this.BtRotarImgDerecha = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarImagen = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarArticuloFamilia = new DevExpress.XtraEditors.SimpleButton();
            this.TxtUnidadesAlmacenadas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLimiteAviso = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtDesbloquear = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            this.gridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtEliminarDoc = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDoc = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirDoc = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFamilia_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFamilia_Cod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUbicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.TabSeguimiento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridArticuloProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticuloProveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            this.TabObservaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            this.TabUtilizadoEn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUtilizadoEn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUtilizadoEn)).BeginInit();
            this.TabImagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LblImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnidadesAlmacenadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLimiteAviso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.TabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(162, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.MaxLength = 150;
            this.TxtDescripcion.Size = new System.Drawing.Size(327, 20);
            this.TxtDescripcion.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 53;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(162, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Size = new System.Drawing.Size(68, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(82, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // TxtFamilia_Desc
            // 
            this.TxtFamilia_Desc.Activar = true;
            this.TxtFamilia_Desc.EnterMoveNextControl = true;
            this.TxtFamilia_Desc.Location = new System.Drawing.Point(236, 64);
            this.TxtFamilia_Desc.Name = "TxtFamilia_Desc";
            this.TxtFamilia_Desc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFamilia_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFamilia_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFamilia_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFamilia_Desc.Properties.Mask.BeepOnError = true;
            this.TxtFamilia_Desc.Properties.Mask.EditMask = ".{0,50}";
            this.TxtFamilia_Desc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtFamilia_Desc.Size = new System.Drawing.Size(223, 20);
            this.TxtFamilia_Desc.TabIndex = 58;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 57;
            this.labelControl3.Tag = "tFamilia";
            this.labelControl3.Text = "tFamilia";
            // 
            // TxtFamilia_Cod
            // 
            this.TxtFamilia_Cod.Activar = true;
            this.TxtFamilia_Cod.EnterMoveNextControl = true;
            this.TxtFamilia_Cod.Location = new System.Drawing.Point(162, 64);
            this.TxtFamilia_Cod.Name = "TxtFamilia_Cod";
            this.TxtFamilia_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFamilia_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFamilia_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFamilia_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFamilia_Cod.Properties.Mask.BeepOnError = true;
            this.TxtFamilia_Cod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtFamilia_Cod.Properties.MaxLength = 9;
            this.TxtFamilia_Cod.Size = new System.Drawing.Size(68, 20);
            this.TxtFamilia_Cod.TabIndex = 3;
            this.TxtFamilia_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFamilia_Cod_KeyDown);
            this.TxtFamilia_Cod.Leave += new System.EventHandler(this.TxtFamilia_Cod_Leave);
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(320, 12);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.Mask.BeepOnError = true;
            this.TxtReferencia.Properties.MaxLength = 50;
            this.TxtReferencia.Size = new System.Drawing.Size(169, 20);
            this.TxtReferencia.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(258, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 13);
            this.labelControl4.TabIndex = 61;
            this.labelControl4.Tag = "tReferencia";
            this.labelControl4.Text = "tReferencia";
            // 
            // TxtUbicacion
            // 
            this.TxtUbicacion.Activar = true;
            this.TxtUbicacion.EnterMoveNextControl = true;
            this.TxtUbicacion.Location = new System.Drawing.Point(162, 90);
            this.TxtUbicacion.Name = "TxtUbicacion";
            this.TxtUbicacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUbicacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUbicacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUbicacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUbicacion.Properties.Mask.BeepOnError = true;
            this.TxtUbicacion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtUbicacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtUbicacion.Properties.MaxLength = 50;
            this.TxtUbicacion.Size = new System.Drawing.Size(327, 20);
            this.TxtUbicacion.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(82, 93);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 62;
            this.labelControl5.Tag = "tUbicacion";
            this.labelControl5.Text = "tUbicacion";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(12, 126);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.TabSeguimiento;
            this.xtraTabControl2.Size = new System.Drawing.Size(998, 386);
            this.xtraTabControl2.TabIndex = 7;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabSeguimiento,
            this.TabObservaciones,
            this.TabUtilizadoEn,
            this.TabImagen,
            this.TabDocumentacion});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            // 
            // TabSeguimiento
            // 
            this.TabSeguimiento.Controls.Add(this.panelControl5);
            this.TabSeguimiento.Controls.Add(this.gridArticuloProveedor);
            this.TabSeguimiento.Controls.Add(this.ChartArticulos);
            this.TabSeguimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabSeguimiento.ImageOptions.Image")));
            this.TabSeguimiento.Name = "TabSeguimiento";
            this.TabSeguimiento.Size = new System.Drawing.Size(992, 355);
            this.TabSeguimiento.Tag = "tSeguimientoArticulo";
            this.TabSeguimiento.Text = "tSeguimientoArticulo";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.Controls.Add(this.BtAnadirSeguimientoArticulo);
            this.panelControl5.Controls.Add(this.BtEliminarSeguimientoArticulo);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 320);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(556, 35);
            this.panelControl5.TabIndex = 643;
            // 
            // BtAnadirSeguimientoArticulo
            // 
            this.BtAnadirSeguimientoArticulo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirSeguimientoArticulo.ImageOptions.Image")));
            this.BtAnadirSeguimientoArticulo.Location = new System.Drawing.Point(452, 5);
            this.BtAnadirSeguimientoArticulo.Name = "BtAnadirSeguimientoArticulo";
            this.BtAnadirSeguimientoArticulo.Size = new System.Drawing.Size(96, 24);
            this.BtAnadirSeguimientoArticulo.TabIndex = 124;
            this.BtAnadirSeguimientoArticulo.Tag = "tAnadir";
            this.BtAnadirSeguimientoArticulo.Text = "tAnadir";
            this.BtAnadirSeguimientoArticulo.Click += new System.EventHandler(this.BtArticuloProveedor_Nuevo_Click);
            // 
            // BtEliminarSeguimientoArticulo
            // 
            this.BtEliminarSeguimientoArticulo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarSeguimientoArticulo.ImageOptions.Image")));
            this.BtEliminarSeguimientoArticulo.Location = new System.Drawing.Point(350, 5);
            this.BtEliminarSeguimientoArticulo.Name = "BtEliminarSeguimientoArticulo";
            this.BtEliminarSeguimientoArticulo.Size = new System.Drawing.Size(96, 24);
            this.BtEliminarSeguimientoArticulo.TabIndex = 125;
            this.BtEliminarSeguimientoArticulo.Tag = "tEliminar";
            this.BtEliminarSeguimientoArticulo.Text = "tEliminar";
            this.BtEliminarSeguimientoArticulo.Click += new System.EventHandler(this.BtArticuloProveedor_Borrar_Click);
            // 
            // gridArticuloProveedor
            // 
            this.gridArticuloProveedor.Location = new System.Drawing.Point(5, 0);
            this.gridArticuloProveedor.MainView = this.gvArticuloProveedor;
            this.gridArticuloProveedor.Name = "gridArticuloProveedor";
            this.gridArticuloProveedor.Size = new System.Drawing.Size(550, 320);
            this.gridArticuloProveedor.TabIndex = 0;
            this.gridArticuloProveedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticuloProveedor});
            this.gridArticuloProveedor.DoubleClick += new System.EventHandler(this.gridArticuloProveedor_DoubleClick);
            // 
            // gvArticuloProveedor
            // 
            this.gvArticuloProveedor.Appearance.EvenRow.Options.UseImage = true;
            this.gvArticuloProveedor.Appearance.SelectedRow.Options.UseImage = true;
            this.gvArticuloProveedor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvArticuloProveedor.GridControl = this.gridArticuloProveedor;
            this.gvArticuloProveedor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvArticuloProveedor.Name = "gvArticuloProveedor";
            this.gvArticuloProveedor.OptionsBehavior.Editable = false;
            this.gvArticuloProveedor.OptionsCustomization.AllowGroup = false;
            this.gvArticuloProveedor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvArticuloProveedor.OptionsView.ShowAutoFilterRow = true;
            this.gvArticuloProveedor.OptionsView.ShowGroupPanel = false;
            // 
            // ChartArticulos
            // 
            this.ChartArticulos.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            this.ChartArticulos.Dock = System.Windows.Forms.DockStyle.Right;
            this.ChartArticulos.IndicatorsPaletteName = "Aspect";
            this.ChartArticulos.Legend.Name = "Default Legend";
            this.ChartArticulos.Location = new System.Drawing.Point(556, 0);
            this.ChartArticulos.Name = "ChartArticulos";
            this.ChartArticulos.PaletteName = "Green Yellow";
            this.ChartArticulos.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.ChartArticulos.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.ChartArticulos.Size = new System.Drawing.Size(436, 355);
            this.ChartArticulos.TabIndex = 642;
            // 
            // TabObservaciones
            // 
            this.TabObservaciones.Controls.Add(this.TxtNotas);
            this.TabObservaciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabObservaciones.ImageOptions.Image")));
            this.TabObservaciones.Name = "TabObservaciones";
            this.TabObservaciones.Padding = new System.Windows.Forms.Padding(15);
            this.TabObservaciones.Size = new System.Drawing.Size(992, 355);
            this.TabObservaciones.Tag = "tObservaciones";
            this.TabObservaciones.Text = "tObservaciones";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtNotas.Location = new System.Drawing.Point(15, 15);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(962, 325);
            this.TxtNotas.TabIndex = 21;
            // 
            // TabUtilizadoEn
            // 
            this.TabUtilizadoEn.Controls.Add(this.gridUtilizadoEn);
            this.TabUtilizadoEn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabUtilizadoEn.ImageOptions.Image")));
            this.TabUtilizadoEn.Name = "TabUtilizadoEn";
            this.TabUtilizadoEn.Size = new System.Drawing.Size(992, 355);
            this.TabUtilizadoEn.Tag = "tArticuloUtilizadoEn";
            this.TabUtilizadoEn.Text = "tArticuloUtilizadoEn";
            // 
            // gridUtilizadoEn
            // 
            this.gridUtilizadoEn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUtilizadoEn.Location = new System.Drawing.Point(0, 0);
            this.gridUtilizadoEn.MainView = this.gvUtilizadoEn;
            this.gridUtilizadoEn.Name = "gridUtilizadoEn";
            this.gridUtilizadoEn.Size = new System.Drawing.Size(992, 355);
            this.gridUtilizadoEn.TabIndex = 1;
            this.gridUtilizadoEn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUtilizadoEn});
            // 
            // gvUtilizadoEn
            // 
            this.gvUtilizadoEn.Appearance.EvenRow.Options.UseImage = true;
            this.gvUtilizadoEn.Appearance.SelectedRow.Options.UseImage = true;
            this.gvUtilizadoEn.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUtilizadoEn.GridControl = this.gridUtilizadoEn;
            this.gvUtilizadoEn.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvUtilizadoEn.Name = "gvUtilizadoEn";
            this.gvUtilizadoEn.OptionsBehavior.Editable = false;
            this.gvUtilizadoEn.OptionsCustomization.AllowGroup = false;
            this.gvUtilizadoEn.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUtilizadoEn.OptionsView.ShowAutoFilterRow = true;
            this.gvUtilizadoEn.OptionsView.ShowGroupPanel = false;
            // 
            // TabImagen
            // 
            this.TabImagen.Controls.Add(this.BtRotarImgIzquierda);
            this.TabImagen.Controls.Add(this.LblImagen);
            this.TabImagen.Controls.Add(this.BtCargarImagen);
            this.TabImagen.Controls.Add(this.BtRotarImgDerecha);
            this.TabImagen.Controls.Add(this.BtEliminarImagen);
            this.TabImagen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabImagen.ImageOptions.Image")));
            this.TabImagen.Name = "TabImagen";
            this.TabImagen.Size = new System.Drawing.Size(992, 355);
            this.TabImagen.Tag = "tImagen";
            this.TabImagen.Text = "tImagen";
            // 
            // BtRotarImgIzquierda
            // 
            this.BtRotarImgIzquierda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRotarImgIzquierda.ImageOptions.Image")));
            this.BtRotarImgIzquierda.Location = new System.Drawing.Point(472, 328);
            this.BtRotarImgIzquierda.Name = "BtRotarImgIzquierda";
            this.BtRotarImgIzquierda.Size = new System.Drawing.Size(24, 24);
            this.BtRotarImgIzquierda.TabIndex = 131;
            this.BtRotarImgIzquierda.Click += new System.EventHandler(this.BtRotarImgIzquierda_Click);
            // 
            // LblImagen
            // 
            this.LblImagen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.LblImagen.Location = new System.Drawing.Point(346, 3);
            this.LblImagen.Name = "LblImagen";
            this.LblImagen.Size = new System.Drawing.Size(301, 319);
            this.LblImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LblImagen.TabIndex = 129;
            this.LblImagen.TabStop = false;
            // 
            // BtCargarImagen
            // 
            this.BtCargarImagen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCargarImagen.ImageOptions.Image")));
            this.BtCargarImagen.Location = new System.Drawing.Point(496, 328);
            this.BtCargarImagen.Name = "BtCargarImagen";
            this.BtCargarImagen.Size = new System.Drawing.Size(127, 24);
            this.BtCargarImagen.TabIndex = 128;
            this.BtCargarImagen.Tag = "tSeleccionar";
            this.BtCargarImagen.Text = "tSeleccionar";
            this.BtCargarImagen.Click += new System.EventHandler(this.BtCargarImagen_Click);
            // 
            // BtRotarImgDerecha
            // 
            this.BtRotarImgDerecha.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRotarImgDerecha.ImageOptions.Image")));
            this.BtRotarImgDerecha.Location = new System.Drawing.Point(623, 328);
            this.BtRotarImgDerecha.Name = "BtRotarImgDerecha";
            this.BtRotarImgDerecha.Size = new System.Drawing.Size(24, 24);
            this.BtRotarImgDerecha.TabIndex = 130;
            this.BtRotarImgDerecha.Click += new System.EventHandler(this.BtRotarImgDerecha_Click);
            // 
            // BtEliminarImagen
            // 
            this.BtEliminarImagen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarImagen.ImageOptions.Image")));
            this.BtEliminarImagen.Location = new System.Drawing.Point(346, 328);
            this.BtEliminarImagen.Name = "BtEliminarImagen";
            this.BtEliminarImagen.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarImagen.TabIndex = 127;
            this.BtEliminarImagen.Tag = "tEliminar";
            this.BtEliminarImagen.Text = "tEliminar";
            this.BtEliminarImagen.Click += new System.EventHandler(this.BtEliminarImagen_Click);
            // 
            // BtBuscarArticuloFamilia
            // 
            this.BtBuscarArticuloFamilia.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarArticuloFamilia.Appearance.Options.UseBackColor = true;
            this.BtBuscarArticuloFamilia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarArticuloFamilia.ImageOptions.Image")));
            this.BtBuscarArticuloFamilia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarArticuloFamilia.Location = new System.Drawing.Point(465, 64);
            this.BtBuscarArticuloFamilia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarArticuloFamilia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarArticuloFamilia.Name = "BtBuscarArticuloFamilia";
            this.BtBuscarArticuloFamilia.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarArticuloFamilia.TabIndex = 16;
            this.BtBuscarArticuloFamilia.Text = "simpleButton1";
            this.BtBuscarArticuloFamilia.Click += new System.EventHandler(this.BtBuscarArticuloFamilia_Click);
            // 
            // TxtUnidadesAlmacenadas
            // 
            this.TxtUnidadesAlmacenadas.Activar = true;
            this.TxtUnidadesAlmacenadas.EnterMoveNextControl = true;
            this.TxtUnidadesAlmacenadas.Location = new System.Drawing.Point(584, 34);
            this.TxtUnidadesAlmacenadas.Name = "TxtUnidadesAlmacenadas";
            this.TxtUnidadesAlmacenadas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUnidadesAlmacenadas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUnidadesAlmacenadas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUnidadesAlmacenadas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUnidadesAlmacenadas.Properties.Mask.BeepOnError = true;
            this.TxtUnidadesAlmacenadas.Properties.Mask.EditMask = "n";
            this.TxtUnidadesAlmacenadas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtUnidadesAlmacenadas.Properties.MaxLength = 9;
            this.TxtUnidadesAlmacenadas.Size = new System.Drawing.Size(139, 20);
            this.TxtUnidadesAlmacenadas.TabIndex = 6;
            // 
            // TxtLimiteAviso
            // 
            this.TxtLimiteAviso.Activar = true;
            this.TxtLimiteAviso.EnterMoveNextControl = true;
            this.TxtLimiteAviso.Location = new System.Drawing.Point(824, 33);
            this.TxtLimiteAviso.Name = "TxtLimiteAviso";
            this.TxtLimiteAviso.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLimiteAviso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLimiteAviso.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLimiteAviso.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLimiteAviso.Properties.Mask.BeepOnError = true;
            this.TxtLimiteAviso.Properties.Mask.EditMask = "n";
            this.TxtLimiteAviso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtLimiteAviso.Properties.MaxLength = 9;
            this.TxtLimiteAviso.Size = new System.Drawing.Size(139, 20);
            this.TxtLimiteAviso.TabIndex = 5;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(824, 15);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(57, 13);
            this.labelControl24.TabIndex = 93;
            this.labelControl24.Tag = "tLimiteAviso";
            this.labelControl24.Text = "tLimiteAviso";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(584, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(88, 13);
            this.labelControl6.TabIndex = 93;
            this.labelControl6.Tag = "tUnidadesAlmacen";
            this.labelControl6.Text = "tUnidadesAlmacen";
            // 
            // BtDesbloquear
            // 
            this.BtDesbloquear.Appearance.BackColor = System.Drawing.Color.White;
            this.BtDesbloquear.Appearance.Options.UseBackColor = true;
            this.BtDesbloquear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDesbloquear.ImageOptions.Image")));
            this.BtDesbloquear.Location = new System.Drawing.Point(729, 34);
            this.BtDesbloquear.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDesbloquear.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDesbloquear.Name = "BtDesbloquear";
            this.BtDesbloquear.Size = new System.Drawing.Size(20, 20);
            this.BtDesbloquear.TabIndex = 7;
            this.BtDesbloquear.Text = "simpleButton1";
            this.BtDesbloquear.Click += new System.EventHandler(this.BtDesbloquear_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(799, 519);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 6;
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
            this.BtAceptar.Location = new System.Drawing.Point(905, 519);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit4.TabIndex = 179;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(546, 15);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit3.TabIndex = 180;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(786, 15);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 181;
            // 
            // TabDocumentacion
            // 
            this.TabDocumentacion.Controls.Add(this.gridDocumentacion);
            this.TabDocumentacion.Controls.Add(this.BtEliminarDoc);
            this.TabDocumentacion.Controls.Add(this.BtModificarDoc);
            this.TabDocumentacion.Controls.Add(this.BtAnadirDoc);
            this.TabDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentacion.ImageOptions.Image")));
            this.TabDocumentacion.Name = "TabDocumentacion";
            this.TabDocumentacion.Size = new System.Drawing.Size(992, 355);
            this.TabDocumentacion.Tag = "tDocumentacion";
            this.TabDocumentacion.Text = "tDocumentacion";
            // 
            // gridDocumentacion
            // 
            this.gridDocumentacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridDocumentacion.Location = new System.Drawing.Point(0, 0);
            this.gridDocumentacion.MainView = this.gvDocumentacion;
            this.gridDocumentacion.Name = "gridDocumentacion";
            this.gridDocumentacion.Size = new System.Drawing.Size(992, 323);
            this.gridDocumentacion.TabIndex = 173;
            this.gridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion,
            this.gridView1});
            // 
            // gvDocumentacion
            // 
            this.gvDocumentacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentacion.GridControl = this.gridDocumentacion;
            this.gvDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvDocumentacion.OptionsBehavior.Editable = false;
            this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
            this.gvDocumentacion.DoubleClick += new System.EventHandler(this.gvDocumentacion_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridDocumentacion;
            this.gridView1.Name = "gridView1";
            // 
            // BtEliminarDoc
            // 
            this.BtEliminarDoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDoc.ImageOptions.Image")));
            this.BtEliminarDoc.Location = new System.Drawing.Point(671, 329);
            this.BtEliminarDoc.Name = "BtEliminarDoc";
            this.BtEliminarDoc.Size = new System.Drawing.Size(102, 23);
            this.BtEliminarDoc.TabIndex = 172;
            this.BtEliminarDoc.Tag = "tEliminar";
            this.BtEliminarDoc.Text = "tEliminar";
            this.BtEliminarDoc.Click += new System.EventHandler(this.BtEliminarDoc_Click);
            // 
            // BtModificarDoc
            // 
            this.BtModificarDoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDoc.ImageOptions.Image")));
            this.BtModificarDoc.Location = new System.Drawing.Point(779, 329);
            this.BtModificarDoc.Name = "BtModificarDoc";
            this.BtModificarDoc.Size = new System.Drawing.Size(102, 23);
            this.BtModificarDoc.TabIndex = 171;
            this.BtModificarDoc.Tag = "tModificar";
            this.BtModificarDoc.Text = "tModificar";
            this.BtModificarDoc.Click += new System.EventHandler(this.BtModificarDoc_Click);
            // 
            // BtAnadirDoc
            // 
            this.BtAnadirDoc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirDoc.ImageOptions.Image")));
            this.BtAnadirDoc.Location = new System.Drawing.Point(887, 329);
            this.BtAnadirDoc.Name = "BtAnadirDoc";
            this.BtAnadirDoc.Size = new System.Drawing.Size(102, 23);
            this.BtAnadirDoc.TabIndex = 170;
            this.BtAnadirDoc.Tag = "tAnadir";
            this.BtAnadirDoc.Text = "tAnadir";
            this.BtAnadirDoc.Click += new System.EventHandler(this.BtAnadirDoc_Click);
            // 
            // Frm_TallerArticulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 547);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtDesbloquear);
            this.Controls.Add(this.TxtLimiteAviso);
            this.Controls.Add(this.TxtUnidadesAlmacenadas);
            this.Controls.Add(this.BtBuscarArticuloFamilia);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.TxtUbicacion);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.TxtFamilia_Cod);
            this.Controls.Add(this.TxtFamilia_Desc);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TallerArticulo";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tArticulo";
            this.Text = "tArticulo";
            this.Load += new System.EventHandler(this.Frm_TallerArticulo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFamilia_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFamilia_Cod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUbicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.TabSeguimiento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridArticuloProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticuloProveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartArticulos)).EndInit();
            this.TabObservaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            this.TabUtilizadoEn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUtilizadoEn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUtilizadoEn)).EndInit();
            this.TabImagen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LblImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnidadesAlmacenadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLimiteAviso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.TabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
