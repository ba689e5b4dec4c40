/*
 * A DevExpress form for creating or editing a tariff. Its header holds a code, a description, an
 * active flag and conditions, and around it sit a tree of service types and services, a
 * vehicle-type amounts grid, client and collaborator billing grids, and diets. The constructor
 * picks INSERT or UPDATE mode, and InitForm wires masks, permissions, grid columns, the tree
 * filter, the context menu and the export/import column map. Right-clicking the tree opens a menu
 * whose actions show Frm_TarifaServicio as a modal dialog, then call LoadDatos and reselect the
 * node. Aceptar validates, saves the header, and after a successful insert switches the form to
 * UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using static DevExpress.Utils.Svg.CommonSvgImages;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa : DevExpress.XtraEditors.XtraForm
    {
        #region INICIO
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the constructor used; Aceptar branches on it and
        /// moves it from INSERT to UPDATE once the insert succeeds.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Starts at -1, before any vehicle-type row index has been stored.
        /// </summary>
        private int RowTipoVehiculoSeleccionada = -1;
        /// <summary>
        /// When true, right-clicks on the tree return early, so the add/modify context menu never
        /// appears.
        /// </summary>
        public bool ModoSoloSeleccion = false;
        /// <summary>
        /// Set by the editing constructor, and by Aceptar to the entered code after a successful
        /// insert; the parameterless constructor leaves it at 0.
        /// </summary>
        public int CodTarifa;
        /// <summary>
        /// Copied into tarifa.CONDICIONES on every save; a tariff whose conditions were never set
        /// is saved with an empty string.
        /// </summary>
        private string Condiciones = string.Empty;
        private TreeView _treeCache;
        /// <summary>
        /// Maps data column names used for export/import to their translated headers; filled once
        /// at the end of InitForm.
        /// </summary>
        private Dictionary<string, string> columnasExportarImportar;
        public int CodTarifaTipoServicio;
        public int CodTarifaServicio;
        public int CodVehiculoTipo;

        private System.ComponentModel.IContainer components = null;
        private Panel PnlTop;
        public Uc_TextBox TxtCodigo;
        private LabelControl labelControl1;
        public Uc_TextBox TxtDescripcion;
        private LabelControl labelControl2;
        private TreeView TreeCategoriasTarifa;
        private PanelControl PnlRight;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private ImageList Imagenes;
        private GridControl GridTipoVehiculo;
        private GridView gvTipoVehiculo;
        private RepositoryItemImageEdit repositoryItemImageEdit4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private Panel panel2;
        private LabelControl LblDescripcionServicio;
        private SimpleButton BtTraspasar;
        private PictureEdit pictureEdit2;
        private ImageComboBoxEdit CboFiltrarTree;
        private SimpleButton BtCondiciones;
        private SimpleButton BtImprimir;
        public Uc_TextBox TxtImporteComisionista;
        private LabelControl labelControl15;
        public Uc_TextBox TxtImporteConductor;
        private LabelControl labelControl13;
        private ContextMenuStrip MenuContextual;
        private Panel PanelFiltro;
        public Uc_TextBox TxtFiltro;
        private LabelControl labelControl17;
        private Panel PnlLeft;
        private CheckEdit ChkEstado;
        private Panel PnlExportar;
        private SimpleButton BtExportarTarifa;
        private SimpleButton BtImportar;
        private Panel PnlProgressBar;
        private LabelControl lblPbImportacion;
        private ProgressBarControl pbImportacion;
        private SimpleButton BtCancelarImportacion;
        private SplitContainer splitContainerRight;
        private SplitContainer splitContainerLeft;
        private Panel panel1;
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private GridControl GridFacturacionCliente;
        private GridView gvFacturacionCliente;
        private Panel panel5;
        private GridControl GridFacturacionTotalesCliente;
        private GridView gvFacturacionTotalesCliente;
        private RepositoryItemImageEdit repositoryItemImageEdit6;
        private RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private Panel panel4;
        private SimpleButton BtEliminarImporteFactCliente;
        private SimpleButton BtModificarImporteFactCliente;
        private PictureEdit pictureEdit5;
        private SimpleButton BtNuevoImporteFactCliente;
        private TextEdit TxtSumaImportesCliente;
        private LabelControl labelControl16;
        private LabelControl labelControl34;
        private TextEdit TxtTotalIVACliente;
        private LabelControl labelControl7;
        private TextEdit TxtTotalCliente;
        private TextEdit TxtBaseImponibleCliente;
        private LabelControl labelControl14;
        private Panel panel3;
        public Uc_TextBox TxtPrecioKmsExtraCliente;
        private SimpleButton BtGuardarCliente;
        private LabelControl labelControl3;
        public Uc_TextBox TxtPrecioHoraExtraCliente;
        private LabelControl labelControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private GridControl GridFacturacionColaborador;
        private GridView gvFacturacionColaborador;
        private RepositoryItemImageEdit repositoryItemImageEdit3;
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private Panel panel7;
        private GridControl GridFacturacionTotalesColaborador;
        private GridView gvFacturacionTotalesColaborador;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private Panel panel8;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton5;
        private PictureEdit pictureEdit1;
        private SimpleButton simpleButton2;
        private TextEdit TxtSumaImportesColaborador;
        private LabelControl labelControl11;
        private LabelControl labelControl8;
        private TextEdit TxtTotalIvaColaborador;
        private LabelControl labelControl9;
        private TextEdit TxtTotalColaborador;
        private TextEdit TxtBaseImponibleColaborador;
        private LabelControl labelControl10;
        private Panel panel6;
        public Uc_TextBox TxtPrecioKmsExtraColaborador;
        private SimpleButton BtGuardarColaborador;
        private LabelControl labelControl6;
        public Uc_TextBox TxtPrecioHoraExtraColaborador;
        private LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabPage TabDietas;
        private GridControl GridDietas;
        private GridView gvDietas;
        private RepositoryItemImageEdit repositoryItemImageEdit2;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private Panel panel9;
        private SimpleButton BtNuevaDieta;
        private SimpleButton BtModificarDieta;
        private SimpleButton BtEliminarDieta;
        private DevExpress.XtraTab.XtraTabPage TabDietasPasajero;
        private LabelControl LblX1;
        private LabelControl LblX10;
        private LabelControl LblY10;
        private LabelControl LblX9;
        private LabelControl LblY9;
        private LabelControl LblX8;
        private LabelControl LblY8;
        private LabelControl LblX7;
        private LabelControl LblY7;
        private LabelControl LblX6;
        private LabelControl LblY6;
        private LabelControl LblX5;
        private LabelControl LblY5;
        private LabelControl LblX4;
        private LabelControl LblY4;
        private LabelControl LblX3;
        private LabelControl LblY3;
        private LabelControl LblX2;
        private LabelControl LblY2;
        private LabelControl LblY1;
        private SimpleButton BtnBuscarConcepto;
        private Uc_TextBox TxtDescConcepto;
        private Uc_TextBox TxtCodConcepto;
        private LabelControl labelControl12;
        private SimpleButton BtGuardarDietasPasajero;
        private GridView gridView1;
        private GridView gridView2;
        private GridView gridView3;
        private GridView gridView4;
        private GridView gridView5;
        private SimpleButton BtClientesRelacionados;

        /// <summary>
        /// Opens the form for a new tariff: Estado is INSERT and CodTarifa keeps its default of 0.
        /// </summary>
        public Frm_Tarifa()
        {
            InitForm();

            Estado = "INSERT";
        }

        /// <summary>
        /// Opens an existing tariff; the code is stored after InitForm has run, so anything
        /// InitForm triggers still sees CodTarifa as 0.
        /// </summary>
        public Frm_Tarifa(int CodTarifa)
        {
            InitForm();

            Estado = "UPDATE";
            this.CodTarifa = CodTarifa;
        }

        /// <summary>
        /// Shared setup for both constructors; InitializeComponent must run first because every
        /// later step uses designer-created controls.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();

            // Translation and focus styling are applied to the whole form before the individual
            // field masks below.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            #region ESTILO CAMPOS NUMERICO, FECHA, IMPORTE Y BLOQUEAR
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            LblDescripcionServicio.Text = string.Empty;
            Utilidades.AplicarMascaraImporte(TxtPrecioKmsExtraCliente);
            Utilidades.AplicarMascaraImporte(TxtPrecioHoraExtraCliente);
            Utilidades.AplicarMascaraImporte(TxtImporteConductor);
            Utilidades.AplicarMascaraImporte(TxtImporteComisionista);
            Utilidades.AplicarMascaraImporte(TxtPrecioKmsExtraColaborador);
            Utilidades.AplicarMascaraImporte(TxtPrecioHoraExtraColaborador);
            Utilidades.AplicarMascaraImporte(TxtBaseImponibleCliente);
            Utilidades.AplicarMascaraImporte(TxtTotalIVACliente);
            Utilidades.AplicarMascaraImporte(TxtSumaImportesCliente);
            Utilidades.AplicarMascaraImporte(TxtTotalCliente);
            Utilidades.AplicarMascaraImporte(TxtBaseImponibleColaborador);
            Utilidades.AplicarMascaraImporte(TxtTotalIvaColaborador);
            Utilidades.AplicarMascaraImporte(TxtSumaImportesColaborador);
            Utilidades.AplicarMascaraImporte(TxtTotalColaborador);
            Utilidades.AplicarMascaraNumerico(TxtCodConcepto, 20);
            // The description of the concept and all base, VAT, sum and total boxes are locked, so
            // only code fills them and the user cannot type over them.
            Utilidades.BloquearTxt(TxtDescConcepto);
            Utilidades.BloquearTxt(TxtBaseImponibleCliente);
            Utilidades.BloquearTxt(TxtBaseImponibleColaborador);
            Utilidades.BloquearTxt(TxtTotalIVACliente);
            Utilidades.BloquearTxt(TxtTotalIvaColaborador);
            Utilidades.BloquearTxt(TxtSumaImportesCliente);
            Utilidades.BloquearTxt(TxtSumaImportesColaborador);
            Utilidades.BloquearTxt(TxtTotalCliente);
            Utilidades.BloquearTxt(TxtTotalColaborador);

            #endregion
            #region PERMISOS

            // Users without permission to see traffic prices lose print, conditions, export and
            // import, and both split containers hide their second panel; the price columns of the
            // vehicle grid are also skipped below.
            if (!Utilidades.PuedoVerPreciosTrafico())
            {
                BtImprimir.Visible = false;
                BtCondiciones.Visible = false;
                splitContainerRight.Panel2Collapsed = true;
                BtExportarTarifa.Visible = false;
                BtImportar.Visible = false;
                splitContainerLeft.Panel2Collapsed = true;
            }

            #endregion
            #region GRIDS

            // Grid Tipo Vehiculo
            int pos = 0;
            // pos is shared by all the grids and keeps counting, so later grids receive positions
            // continuing from earlier ones. With price permission the vehicle grid takes 0 to 6
            // and client billing starts at 7; without it the vehicle grid takes 0 to 2 and client
            // billing starts at 3.
            Utilidades.AnadirColumna(gvTipoVehiculo, "COD_VEHICULO_TIPO", string.Empty, pos++, 0, false);
            Utilidades.AnadirColumna(gvTipoVehiculo, "DESCRIPCION", Utilidades.Traducir("tTipoVehiculo"), pos++, 100);
            if (Utilidades.PuedoVerPreciosTrafico())
            {
                Utilidades.AnadirColumnaImporte(gvTipoVehiculo, "TOTAL_IMPORTE", Utilidades.Traducir("tTotal"), pos++, 75);
                Utilidades.AnadirColumnaImporte(gvTipoVehiculo, "TOTAL_IMPORTE_PRO", Utilidades.Traducir("tColaborador"), pos++, 75);
                Utilidades.AnadirColumnaImporte(gvTipoVehiculo, "IMPORTE_CONDUCTOR", Utilidades.Traducir("tConductor"), pos++, 75);
                Utilidades.AnadirColumnaImporte(gvTipoVehiculo, "IMPORTE_COMISIONISTA", Utilidades.Traducir("tComisionista"), pos++, 75);
            }
            // The delete column shows image 2 of the Imagenes list and is registered under the
            // repository key BTN_ELIMINAR used further down.
            Utilidades.AnadirColumnaBoton(GridTipoVehiculo, gvTipoVehiculo, "BTN_ELIMINAR", Utilidades.Traducir("tLiteralVacio"), pos++, 20, Imagenes.Images[2]);

            // The view is made editable only so the delete button can be clicked; the loop then
            // disables editing on every column except the one named colBTN_ELIMINAR, so data cells
            // stay read-only.
            gvTipoVehiculo.OptionsBehavior.Editable = true;
            for (int i = 0; i < gvTipoVehiculo.Columns.Count; i++)
            {
                if (gvTipoVehiculo.Columns[i].Name == "colBTN_ELIMINAR")
                    gvTipoVehiculo.Columns[i].OptionsColumn.AllowEdit = true;
                else
                    gvTipoVehiculo.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // Clicks on the BTN_ELIMINAR button editor are routed to Frm_Tarifa_Click.
            GridTipoVehiculo.RepositoryItems["BTN_ELIMINAR"].Click += Frm_Tarifa_Click;

            // Grid Facturacion Cliente
            gvFacturacionCliente.OptionsView.ShowAutoFilterRow = false;
            // The concept code column is added with visibility false, keeping the key available on
            // the row while only concept, amount and VAT are shown.
            Utilidades.AnadirColumna(gvFacturacionCliente, "COD_CONCEPTO", string.Empty, pos++, 20, false);
            Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO", Utilidades.Traducir("tConcepto"), pos++, 100);
            Utilidades.AnadirColumnaImporte(gvFacturacionCliente, "IMPORTE", Utilidades.Traducir("tImporte"), pos++, 100);
            Utilidades.AnadirColumna(gvFacturacionCliente, "POR_IVA", Utilidades.Traducir("tIVA"), pos++, 100);

            // Grid Facturacion Totales Cliente
            gvFacturacionTotalesCliente.OptionsView.ShowAutoFilterRow = false;
            Utilidades.AnadirColumnaImporte(gvFacturacionTotalesCliente, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), pos++, 10);
            Utilidades.AnadirColumnaImporte(gvFacturacionTotalesCliente, "IMPORTE_IVA", Utilidades.Traducir("tIVA"), pos++, 10);
            Utilidades.AnadirColumna(gvFacturacionTotalesCliente, "POR_IVA", Utilidades.Traducir("tIVA") + "%", pos++, 10);

            // Grid Facturacion Colaborador
            gvFacturacionColaborador.OptionsView.ShowAutoFilterRow = false;
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_CONCEPTO", string.Empty, pos++, 0, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "CONCEPTO", Utilidades.Traducir("tConcepto"), pos++, 100);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "IMPORTE", Utilidades.Traducir("tImporte"), pos++, 100);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "POR_IVA", Utilidades.Traducir("tIVA"), pos++, 100);


            // Grid Facturacion Totales Colaborador
            gvFacturacionTotalesColaborador.OptionsView.ShowAutoFilterRow = false;
            Utilidades.AnadirColumnaImporte(gvFacturacionTotalesColaborador, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), pos++, 10);
            Utilidades.AnadirColumnaImporte(gvFacturacionTotalesColaborador, "IMPORTE_IVA", Utilidades.Traducir("tIVA"), pos++, 10);
            Utilidades.AnadirColumna(gvFacturacionTotalesColaborador, "POR_IVA", Utilidades.Traducir("tIVA") + "%", pos++, 10);

            // Grid Dietas
            gvDietas.OptionsView.ShowAutoFilterRow = false;
            // Both code columns are added hidden, so only the description, quantities, prices,
            // amount and company remain visible.
            Utilidades.AnadirColumna(gvDietas, "COD_DIETA", string.Empty, pos++, 1, false);
            Utilidades.AnadirColumna(gvDietas, "COD_EMPRESA", string.Empty, pos++, 1, false);
            Utilidades.AnadirColumna(gvDietas, "DESCRIPCION", Utilidades.Traducir("tDietaConcepto"), pos++, 150);
            Utilidades.AnadirColumnaImporte(gvDietas, "CANTIDAD", Utilidades.Traducir("tCantidad"), pos++, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecio"), pos++, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "IMPORTE", Utilidades.Traducir("tImporte"), pos++, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "EMPRESA", Utilidades.Traducir("tEmpresa"), pos++, 150);


            #endregion
            #region CONFIGURACION ARBOL
            Utilidades.AnadirItemCombo(CboFiltrarTree, Utilidades.Traducir("tVerTodos"), "TODOS");
            Utilidades.AnadirItemCombo(CboFiltrarTree, Utilidades.Traducir("tVerValorados"), "VALORADOS");
            Utilidades.AnadirItemCombo(CboFiltrarTree, Utilidades.Traducir("tVerNoValorados"), "PENDIENTES");
            // The handler is attached before the initial selection is set, so setting
            // SelectedIndex to 0 can already call LoadDatos during construction.
            CboFiltrarTree.SelectedIndexChanged += CboFiltrarTree_SelectedIndexChanged;
            CboFiltrarTree.SelectedIndex = 0;

            // Selecting a node runs TreeCategoriasTarifa_AfterSelect.
            TreeCategoriasTarifa.AfterSelect += TreeCategoriasTarifa_AfterSelect;

            // Images 3 and 4 of the Imagenes list are the add and modify icons; each item calls
            // its own handler.
            MenuContextual.Items.Add(Utilidades.Traducir("tAnadir"), Imagenes.Images[3], MenuContextual_Anadir_Click);
            MenuContextual.Items.Add(Utilidades.Traducir("tModificar"), Imagenes.Images[4], MenuContextual_Modificar_Click);
            TreeCategoriasTarifa.MouseUp += TreeCategoriasTarifa_MouseUp;

            #endregion
            #region CONFIGURACIÓN EXPORTAR IMPORTAR

            // Keys are data column names and values are translated headers; the _PRO keys carry
            // the collaborator amounts and get the translated collaborator word before their
            // header. Dictionary.Add throws on a repeated key, so each key must appear once.
            columnasExportarImportar = new Dictionary<string, string>();
            columnasExportarImportar.Add("TIPO_SERVICIO_DESCRIPCION", Utilidades.Traducir("tTipoServicio"));
            columnasExportarImportar.Add("SERVICIO_DESCRIPCION", Utilidades.Traducir("tServicio"));
            columnasExportarImportar.Add("VEHICULO_TIPO_DESCRIPCION", Utilidades.Traducir("tTipoVehiculo"));
            columnasExportarImportar.Add("IMPORTE", Utilidades.Traducir("tImporte"));
            columnasExportarImportar.Add("IMPORTE_KMS_EXTRA", Utilidades.Traducir("tPrecioKmsExtra"));
            columnasExportarImportar.Add("IMPORTE_HORA_EXTRA", Utilidades.Traducir("tPrecioHoraExtra"));
            columnasExportarImportar.Add("IMPORTE_CONDUCTOR", Utilidades.Traducir("tImporteConductor"));
            columnasExportarImportar.Add("IMPORTE_COMISIONISTA", Utilidades.Traducir("tImporteComisionista"));
            columnasExportarImportar.Add("IMPORTE_PRO", Utilidades.Traducir("tColaborador") + " " + Utilidades.Traducir("tImporte"));
            columnasExportarImportar.Add("IMPORTE_KMS_EXTRA_PRO", Utilidades.Traducir("tColaborador") + " " + Utilidades.Traducir("tPrecioKmsExtra"));
            columnasExportarImportar.Add("IMPORTE_HORA_EXTRA_PRO", Utilidades.Traducir("tColaborador") + " " + Utilidades.Traducir("tPrecioHoraExtra"));

            #endregion
        }
        #endregion
        #region MANTENIMIENTO ARBOL

        /// <summary>
        /// Shows the add/modify menu on a right-click in the tree, except in selection-only mode.
        /// </summary>
        private void TreeCategoriasTarifa_MouseUp(object sender, MouseEventArgs e)
        {
            if (ModoSoloSeleccion)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            Point pointClicked = new Point(e.X, e.Y);

            // GetNodeAt takes the click point in tree coordinates; selecting the hit node first
            // makes the menu handlers, which read SelectedNode, act on the node clicked. A click
            // on empty space keeps the previous selection and still shows the menu.
            TreeNode nodoSeleccionado = TreeCategoriasTarifa.GetNodeAt(pointClicked);

            if (nodoSeleccionado != null)
                TreeCategoriasTarifa.SelectedNode = nodoSeleccionado;

            MenuContextual.Show(TreeCategoriasTarifa, pointClicked);

            if (nodoSeleccionado != null)
                TreeCategoriasTarifa.SelectedNode = nodoSeleccionado;
        }

        /// <summary>
        /// Adds a service under the selected service type; if a service node is selected, its
        /// parent type is used instead.
        /// </summary>
        private void MenuContextual_Anadir_Click(object sender, EventArgs e)
        {

            TreeNode nodoMenu = TreeCategoriasTarifa.SelectedNode;

            if (nodoMenu == null)
                return;

            if (Convert.ToString(nodoMenu.Tag) == "TARIFA_SERVICIO")
            {
                nodoMenu = nodoMenu.Parent;
            }

            // The node's Name holds the numeric code of the service type; Convert.ToInt32 throws
            // if it is not numeric.
            int codModificado = Convert.ToInt32(nodoMenu.Name);

            Frm_TarifaServicio frm = new Frm_TarifaServicio();
            frm.CodTarifaTipoServicio = codModificado;
            // ShowDialog blocks until the service form closes, so the reload below always sees
            // what it saved.
            frm.ShowDialog();

            LoadDatos();
            // Reselects the node captured before the reload.
            TreeCategoriasTarifa.SelectedNode = nodoMenu;
        }


        private void MenuContextual_Modificar_Click(object sender, EventArgs e)
        {
            AbrirTarifaServicio();
        }

        /// <summary>
        /// Opens the selected service for editing; service-type nodes are ignored, because the
        /// dialog needs both a service code and its parent type code.
        /// </summary>
        private void AbrirTarifaServicio()
        {
            TreeNode nodoMenu = TreeCategoriasTarifa.SelectedNode;

            if (nodoMenu == null)
                return;

            if (Convert.ToString(nodoMenu.Tag) == "TARIFA_TIPO_SERVICIO")
                return;

            int codTarifaServicio = Convert.ToInt32(nodoMenu.Name);
            // A service node's Name is the service code and its parent's Name is the service type
            // code, e.g. service 12 under type 3 opens Frm_TarifaServicio(12, 3).
            int codTarifaTipoServicio = Convert.ToInt32(nodoMenu.Parent.Name);

            Frm_TarifaServicio frm = new Frm_TarifaServicio(codTarifaServicio, codTarifaTipoServicio);
            frm.ShowDialog();

            LoadDatos();
            TreeCategoriasTarifa.SelectedNode = nodoMenu;
        }

        /// <summary>
        /// Changing the tree filter reloads the data.
        /// </summary>
        private void CboFiltrarTree_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }


        #endregion
        #region MANTENIMIENTO

        /// <summary>
        /// Save and close.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar(true);
        }

        /// <summary>
        /// Saves the tariff header; CerrarForm asks for the form to close afterwards, which only
        /// the UPDATE branch does.
        /// </summary>
        private void Aceptar(bool CerrarForm)
        {
            List<string> lstTxtVerde = new List<string>();
            lstTxtVerde.Add(TxtCodigo.Name.ToString());
            lstTxtVerde.Add(TxtDescripcion.Name.ToString());

            // The code and description field names are passed to ValidarForm; if validation fails
            // nothing is saved.
            if (!ValidarFormularios.ValidarForm(this, lstTxtVerde.ToArray())) return;
            #region INSERT / UPDATE

            Tarifa tarifa = new Tarifa();

            // The code field has a numeric mask, and its text is converted straight to the tariff
            // key.
            tarifa.COD_TARIFA = Convert.ToInt32(TxtCodigo.Text);
            tarifa.DESCRIPCION = TxtDescripcion.Text;

            // The checkbox maps to the state letter: checked is "A", unchecked is "I".
            if (ChkEstado.Checked)
                tarifa.ESTADO = "A";
            else
                tarifa.ESTADO = "I";

            tarifa.CONDICIONES = Condiciones;

            if (Estado == "INSERT")
            {

                // A code that already exists is rejected before inserting; the error is shown and
                // focus goes back to the code field so it can be changed.
                if (new ConsultaTarifa().Existe(tarifa.COD_TARIFA))
                {
                    // Ya existe
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    TxtCodigo.Focus();
                    return;
                }
                // Insert returns 1 on success, and any other value is treated as failure.
                int ret = tarifa.Insert();

                // A failed insert is reported and the form stays in INSERT.
                if (ret != 1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }


                // After a successful insert the form switches to UPDATE and records the code, so a
                // second Aceptar updates the same record. For example, saving code 15 leaves
                // Estado UPDATE and CodTarifa 15, then reloads. The form stays open even when
                // CerrarForm is true.
                Estado = "UPDATE";
                CodTarifa = tarifa.COD_TARIFA;

                LoadDatos();
            }
            else if (Estado == "UPDATE")
            {

                // The update result is checked against 1 as well; the alert is shown on failure,
                // but the form still closes when CerrarForm is true.
                int ret = tarifa.Update();

                if (ret != 1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);

                if (CerrarForm)
                    Close();
            }
            #endregion
        }

        /// <summary>
        /// Closes without saving the header fields.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
