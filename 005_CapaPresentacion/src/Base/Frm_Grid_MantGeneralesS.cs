/*
 * A base maintenance screen that lists records in gvConsulta and leaves the data work to
 * subclasses through the virtual Base_* hooks, CargarDatos and MostrarFiltro, while it wires the
 * top action panel, the per-row open and delete buttons, paging and header sorting to those hooks.
 * Paging and sorting share the public fields iOffset, iBloqueRegistros, iNumTotalRegistros,
 * campoOrden and dirOrden: buttons and header clicks change them, then call CargarDatos, and the
 * RowCountChanged handler turns them back into the record label and button states. Side menu
 * entries are built by calling AnadirGrupo first and then AnadirUtilidad, AnadirFiltro or
 * AnadirFiltroEspecial, which store an ObjetoMenu in FuncionesMenu under the item name. Clicks are
 * dispatched by looking up that name again. On Shown, the grid layout is restored under the form
 * title and saved again whenever a column is moved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System.Drawing.Printing;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using static Capa_Negocio.Globals;
using System.Drawing;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.UserControls;
using static Capa_Presentacion.UserControls.Uc_MessageBox;
using static Capa_Presentacion.Utiles.Utilidades;
using DevExpress.XtraPdfViewer;

using DevExpress.XtraEditors;


namespace Capa_Presentacion.Base
{
    public partial class Frm_Grid_MantGeneralesS : DevExpress.XtraEditors.XtraForm
    {
        #region Propiedades

        //Grid

        public DevExpress.XtraGrid.GridControl gridControlConsulta
        {
            get
            {
                return gridControl;
            }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView gridConsulta
        {
            get
            {
                return gvConsulta;
            }
        }
        #endregion

        /// <summary>
        /// When this is not empty at Shown time, the error is logged and the form closes;
        /// BtExportar_Click also writes here, as sOrigenError followed by the exception message.
        /// </summary>
        public string sErrorAlCargar = String.Empty;
        public string sOrigenError = String.Empty;
        /// <summary>
        /// When left empty by the time Load runs, PanelAcciones hides the info button.
        /// </summary>
        public string sCodAyuda = String.Empty;

        /// <summary>
        /// Together with _columnaID, this holds the value that PosicionarRegistro searches for in
        /// the _columnaID column after a reload.
        /// </summary>
        public string _RegistroActual;
        public string _columnaID;
        private Pnl_Acciones panel;

        /// <summary>
        /// Page size: the previous and next buttons move iOffset by this amount, and
        /// RowCountChanged uses it to decide whether a further page exists.
        /// </summary>
        public int iBloqueRegistros = 50;
        public int iOffset = 0;
        public int iNumRegistros = 0;
        /// <summary>
        /// Never set in this class; the record label and the next-button check both read it, so
        /// CargarDatos must keep it current.
        /// </summary>
        public int iNumTotalRegistros;
        

        /// <summary>
        /// Current sort field and direction ("ASC" or "DESC"), changed only by Base_Ordenar.
        /// </summary>
        public string campoOrden = String.Empty;
        public string dirOrden = String.Empty;
        /// <summary>
        /// Field names that may be sorted by clicking a header, written without the three-character
        /// column-name prefix; while empty, header clicks do nothing.
        /// </summary>
        public List<String> camposOrden = new List<string>();

        /// <summary>
        /// Column Name values, such as "colBTN_ABRIR", that remain editable after
        /// AsignarColumnasEditables; all other columns are locked.
        /// </summary>
        public List<String> ColumnasEditables = new List<string>();

        /// <summary>
        /// Comma-separated "campo:titulo" pairs. For example "NOMBRE:tNombre,FECHA:tFecha" gives
        /// two export columns, NOMBRE and FECHA, with their titles translated.
        /// </summary>
        public string camposExportacion;
        public bool ExportacionTraducirColumnas = true; // Indica si al exportar las columnas se han de pasar por función traducción, evitando traducciones no deseadas en exportaciones

        //DATOS MENU

        public Dictionary<string, ObjetoMenu> FuncionesMenu = new Dictionary<string, ObjetoMenu>();
        /// <summary>
        /// Empty until Shown sets it to the form title; it is the key under which the grid layout
        /// is saved and restored.
        /// </summary>
        private string NombreLayoutGrid = String.Empty;

        #region Constructora y Cargar

        public Frm_Grid_MantGeneralesS()
        {
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            // Every clicked side menu link is dispatched through FuncionesMenu.
            BarControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(BarControl_LinkClicked);
            BarControl.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;

            FormClosing += new FormClosingEventHandler(Frm_Grid_MantGeneralesS_FormClosing);
            gvConsulta.ColumnPositionChanged += new EventHandler(gvConsulta_ColumnPositionChanged);
        }

        /// <summary>
        /// Persists the layout on every column move, so the order the user chooses is restored the
        /// next time a form with the same title opens.
        /// </summary>
        private void gvConsulta_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utilidades.ExportarGridLayout(gvConsulta, NombreLayoutGrid);
        }

        /// <summary>
        /// Order matters: the panel must exist before the button columns are added, because they
        /// reuse its images. The subclass columns from Base_Inicializar_gvConsulta must also be in
        /// place before AsignarColumnasEditables locks them.
        /// </summary>
        private void Frm_Grid_MantGenerales_Load(object sender, EventArgs e)
        {
            PanelAcciones();
            Base_Inicializar_gvConsulta();
            AnadirColumnaBoton(gridControlConsulta, gvConsulta, "BTN_ABRIR", Traducir("tLiteralVacio"), 98, 20, panel.BtModificar.Image);
            AnadirColumnaBoton(gridControlConsulta, gvConsulta, "BTN_ELIMINAR", Traducir("tLiteralVacio"), 99, 20, panel.BtEliminar.Image);
            // This lookup relies on AnadirColumnaBoton having registered repository items named
            // "BTN_ABRIR" and "BTN_ELIMINAR".
            gridControlConsulta.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(Btn_Abrir);
            gridControlConsulta.RepositoryItems["BTN_ELIMINAR"].Click += new EventHandler(Btn_Eliminar);

            ColumnasEditables.Add("colBTN_ABRIR");
            ColumnasEditables.Add("colBTN_ELIMINAR");
            // Makes the view editable overall but allows edits only in the button columns, so
            // their clicks fire while the data cells stay read-only.
            AsignarColumnasEditables();
            Utilidades.SetAccentInsensitiveFilter(gvConsulta);

            // When OcultarPanelesGrid is set, only Panel2 is shown, which hides the side
            // navigation bar.
            if (OcultarPanelesGrid)
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

        }

        /// <summary>
        /// Loops over every column currently in gvConsulta, so columns added after this call keep
        /// their default edit setting.
        /// </summary>
        public void AsignarColumnasEditables()
        {
            gvConsulta.OptionsBehavior.Editable = true;
            for (int ii = 0; ii < gvConsulta.Columns.Count; ii++)
            {
                if (ColumnasEditables.Contains(gvConsulta.Columns[ii].Name))
                {
                    gvConsulta.Columns[ii].OptionsColumn.AllowEdit = true;
                }
                else
                    gvConsulta.Columns[ii].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// Handler for the per-row delete button. It stops when no row is selected or when the
        /// first handle is negative, as for the auto-filter row, and calls Base_Eliminar only after
        /// the user confirms.
        /// </summary>
        private void Btn_Eliminar(object sender, EventArgs e)
        {
            int[] selectedRows = gridConsulta.GetSelectedRows();

            // Verifica si se selecciona una fila
            if (selectedRows.Length == 0) return;
            if (selectedRows[0] < 0) return;


            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                Base_Eliminar();
            }
        }

        /// <summary>
        /// The wait form opened here is not closed in this method, so closing it is left to
        /// Base_AbrirFicha or to what that method opens.
        /// </summary>
        private void Btn_Abrir(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            Base_AbrirFicha();
        }

        /// <summary>
        /// Builds the action panel, docks it above the grid in Panel2 and routes its buttons to the
        /// paging, filter and record hooks.
        /// </summary>
        private void PanelAcciones()
        {
            panel = new Pnl_Acciones();
            panel.BtCrear.Text = Utilidades.Traducir("tNuevo");
            panel.Parent = splitContainerControl1.Panel2;
            panel.Dock = DockStyle.Top;
            panel.BtModificar.Click += new EventHandler(BtModificar_Click);
            panel.BtEliminar.Click += new EventHandler(BtEliminar_Click);
            panel.BtInfo.Click += new EventHandler(BtInfo_Click);
            panel.BtSiguiente.Click += new EventHandler(BtSiguiente_Click);
            panel.BtAnterior.Click += new EventHandler(BtAnterior_Click);
            panel.BtFiltro.Click += new EventHandler(BtFiltro_Click);
            panel.BtCrear.Click += new EventHandler(BtCrear_Click);

            if (sCodAyuda == String.Empty)
                panel.BtInfo.Hide();

        }

        #region Botones panel acciones

        private void BtCrear_Click(object sender, EventArgs e)
        {
            Base_Nuevo();
        }

        private void BtFiltro_Click(object sender, EventArgs e)
        {
            MostrarFiltro();
        }

        /// <summary>
        /// There is no lower clamp here, for example 100 - 50 = 50. Going below zero is prevented
        /// only because RowCountChanged disables this button while iOffset is 0.
        /// </summary>
        private void BtAnterior_Click(object sender, EventArgs e)
        {
            iOffset = iOffset - iBloqueRegistros;
            CargarDatos();
        }

        /// <summary>
        /// Moves one block forward, for example 50 + 50 = 100. RowCountChanged disables this button
        /// once the next block would start at or past iNumTotalRegistros.
        /// </summary>
        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            iOffset = iOffset + iBloqueRegistros;
            CargarDatos();
        }

        private void BtInfo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Export failures are not shown here; they are only stored in sErrorAlCargar.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            try
            {
                Capa_Presentacion.Comunes.Frm_Exportar f = new Capa_Presentacion.Comunes.Frm_Exportar(gridControl, this.Text);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        private void BtEliminar_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridConsulta.GetSelectedRows();

            // Verifica si se selecciona una fila
            if (selectedRows.Length == 0) return;
            if (selectedRows[0] < 0) return;


            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                Base_Eliminar();
            }
        }

        /// <summary>
        /// Opens the record only when a real data row is selected, using the same checks as the
        /// delete buttons.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridConsulta.GetSelectedRows();

            // Verifica si se selecciona una fila
            if (selectedRows.Length == 0) return;
            if (selectedRows[0] < 0) return;

            Base_AbrirFicha();
        }

        private void BtNuevo_Click(object sender, EventArgs e)
        {
            Base_Nuevo();
        }
        #endregion

        /// <summary>
        /// Every clicked item must have been registered through one of the Anadir* helpers, because
        /// the dictionary indexer throws for names it does not contain.
        /// </summary>
        private void BarControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

            // "U" entries name a public parameterless method that is found on the runtime type, so
            // a subclass can provide it. A method that is missing or not public only raises an
            // error message.
            if (FuncionesMenu[e.Link.Item.Name].tipo == "U")
            {
                Type thisType = this.GetType();
                MethodInfo theMethod = thisType.GetMethod(FuncionesMenu[e.Link.Item.Name].valor[0]);

                if (theMethod != null)
                {

                    theMethod.Invoke(this, null);
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MFuncionNoDefinida", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
            }

            else if (FuncionesMenu[e.Link.Item.Name].tipo == "F")
            {
                // "F" entries cycle through states 0 → 1 → 2 → 0 and then rebuild the whole
                // group's filter from the new states.
                int estado = FuncionesMenu[e.Link.Item.Name].estado;
                CambiarEstadoFiltroBool(e.Link.Item, ref estado);
                FuncionesMenu[e.Link.Item.Name].estado = estado;
                string NombreGrupo = e.Link.Group.Name;
                AplicarFiltros(NombreGrupo);

            }

            else if (FuncionesMenu[e.Link.Item.Name].tipo == "FE")
            {
                // "FE" entries toggle between 0 and 1. The named public method receives the item's
                // ObjetoMenu only when the item is switched on. It may write the filter text into
                // valor[1], because AplicarFiltros then reads valor[estado]; a null value adds
                // nothing to the filter.
                int estado = FuncionesMenu[e.Link.Item.Name].estado;
                CambiarEstadoFiltroEspecial(e.Link.Item, ref estado);
                FuncionesMenu[e.Link.Item.Name].estado = estado;
                Type thisType = this.GetType();
                MethodInfo theMethod = thisType.GetMethod(FuncionesMenu[e.Link.Item.Name].valor[2]);

                string NombreGrupo = e.Link.Group.Name;
                if (theMethod != null)
                {
                    if (estado != 0)
                        theMethod.Invoke(this, new object[] { FuncionesMenu[e.Link.Item.Name] });
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MFuncionNoDefinida", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }

                AplicarFiltros(NombreGrupo);
            }

        }

        private void gvConsulta_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gridConsulta.GetSelectedRows();
            if (selectedRows.Length == 0 || selectedRows[0] < 0) return;

            Base_AbrirFicha();


        }



        private void gridControl_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gridConsulta.GetSelectedRows();
            if (selectedRows.Length == 0 || selectedRows[0] < 0) return;

            Base_AbrirFicha();
        }


        //Filtrar Grid

        protected void AplicarFiltros(string NombreGrupo)
        {

            // The filter is rebuilt from this group's items alone, so conditions set from other
            // groups are dropped from the view even though their estado values are kept.
            gvConsulta.ActiveFilter.Clear();
            // Starting with "1=1 " lets each fragment begin with an operator. For example, state 1
            // with FiltroSi "AND [ACTIVO] = 1" gives "1=1 AND [ACTIVO] = 1", while state 0 appends
            // only " ".
            string FiltroFinal = "1=1 ";
            foreach (DevExpress.XtraNavBar.NavBarItemLink elem in BarControl.Groups[NombreGrupo].ItemLinks)
            {
                FiltroFinal = FiltroFinal + FuncionesMenu[elem.ItemName].valor[FuncionesMenu[elem.ItemName].estado];
            }
            gvConsulta.ActiveFilterString = FiltroFinal;
        }

        #endregion

        /// <summary>
        /// The layout name is taken from the title here, so the subclass must set Text by Load at
        /// the latest for each screen to keep its own layout.
        /// </summary>
        private void Frm_Grid_MantGenerales_Shown(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            if (sErrorAlCargar != String.Empty)
            {
                Mensajes.ShowErrorWriteLog(sErrorAlCargar, Traducir("M0008"));
                this.Close();
            }

            NombreLayoutGrid = this.Text;
            Utilidades.ImportarGridLayout(gvConsulta, NombreLayoutGrid);
        }

        /// <summary>
        /// Three-state cycle for plain filters: state 1 shows image 0, state 2 shows image 1, and
        /// state 0 shows no image. Any other value is left unchanged.
        /// </summary>
        protected void CambiarEstadoFiltroBool(DevExpress.XtraNavBar.NavBarItem item, ref int estado)
        {
            if (estado == 0)
            {
                item.SmallImage = ImgUtilidades.Images[0];
                estado = 1;
            }
            else if (estado == 1)
            {
                item.SmallImage = ImgUtilidades.Images[1];
                estado = 2;
            }
            else if (estado == 2)
            {
                item.SmallImage = null;
                estado = 0;
            }
        }

        /// <summary>
        /// Two-state toggle for special filters, so their estado never reaches 2; this matters
        /// because valor[2] holds a method name, not a filter.
        /// </summary>
        protected void CambiarEstadoFiltroEspecial(DevExpress.XtraNavBar.NavBarItem item, ref int estado)
        {
            if (estado == 0)
            {
                item.SmallImage = ImgUtilidades.Images[0];
                estado = 1;
            }
            else if (estado == 1)
            {
                item.SmallImage = null;
                estado = 0;
            }
        }


        /// <summary>
        /// The named column must already exist. It becomes an unbound Object column shown as a
        /// picture, with auto filtering turned off, and NullText " " shows empty cells as blank.
        /// </summary>
        protected void ColumnaTipoImagen(string NombreColumna)
        {
            gvConsulta.Columns[NombreColumna].OptionsFilter.AllowAutoFilter = false;
            gvConsulta.Columns[NombreColumna].UnboundType = DevExpress.Data.UnboundColumnType.Object;
            DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pic = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            pic.NullText = " ";

            gvConsulta.Columns[NombreColumna].ColumnEdit = pic;

        }
        /// <summary>
        /// Must be called before any item is added to this group, because the item helpers and
        /// AplicarFiltros look the group up by NombreGrupo.
        /// </summary>
        protected void AnadirGrupo(string NombreGrupo, string Tag, int IndiceImagen)
        {

            DevExpress.XtraNavBar.NavBarGroup NavBarGroup1 = BarControl.Groups.Add();
            NavBarGroup1.Name = NombreGrupo;
            NavBarGroup1.Caption = Utilidades.Traducir(Tag);
            NavBarGroup1.Expanded = true;
            NavBarGroup1.LargeImage = ImgGrupoLateral.Images[IndiceImagen];
        }


        /// <summary>
        /// NombreItem must be unique across all menu entries, because Dictionary.Add throws on a
        /// duplicate key.
        /// </summary>
        protected void AnadirUtilidad(string NombreGrupo, string NombreItem, string Tag, int IndiceImagen, string NombreFuncion)
        {
            string[] valor = new string[1];
            DevExpress.XtraNavBar.NavBarGroup group = BarControl.Groups[NombreGrupo];
            DevExpress.XtraNavBar.NavBarItem item = BarControl.Items.Add();
            item.Name = NombreItem;
            item.Caption = Utilidades.Traducir(Tag);
            item.SmallImage = ImgUtilidades.Images[IndiceImagen];
            group.ItemLinks.Add(item);
            ObjetoMenu objetoMenu1 = new ObjetoMenu();
            objetoMenu1.tipo = "U";
            valor[0] = NombreFuncion;
            objetoMenu1.valor = valor;
            FuncionesMenu.Add(NombreItem, objetoMenu1);


        }

        /// <summary>
        /// valor is indexed by estado: 0 is a neutral " ", 1 is FiltroSi and 2 is FiltroNo. The
        /// item starts in state 0 with no image.
        /// </summary>
        protected void AnadirFiltro(string NombreGrupo, string NombreItem, string Tag, string FiltroSi, string FiltroNo)
        {
            string[] valor = new string[3];
            DevExpress.XtraNavBar.NavBarGroup group = BarControl.Groups[NombreGrupo];
            DevExpress.XtraNavBar.NavBarItem item = BarControl.Items.Add();
            item.Name = NombreItem;
            item.Caption = Utilidades.Traducir(Tag);

            group.ItemLinks.Add(item);

            ObjetoMenu objetoMenu1 = new ObjetoMenu();
            objetoMenu1.tipo = "F";
            valor[0] = " ";
            valor[1] = FiltroSi;
            valor[2] = FiltroNo;
            objetoMenu1.valor = valor;
            objetoMenu1.estado = 0;
            FuncionesMenu.Add(NombreItem, objetoMenu1);
        }
        /// <summary>
        /// valor[1] starts as null and valor[2] holds the name of the method that LinkClicked
        /// invokes.
        /// </summary>
        protected void AnadirFiltroEspecial(string NombreGrupo, string NombreItem, string Tag, string NombreFuncion)
        {
            string[] valor = new string[3];
            DevExpress.XtraNavBar.NavBarGroup group = BarControl.Groups[NombreGrupo];
            DevExpress.XtraNavBar.NavBarItem item = BarControl.Items.Add();
            item.Name = NombreItem;
            item.Caption = Utilidades.Traducir(Tag);
            group.ItemLinks.Add(item);

            ObjetoMenu objetoMenu1 = new ObjetoMenu();
            objetoMenu1.tipo = "FE";
            valor[0] = " ";
            valor[2] = NombreFuncion;
            objetoMenu1.valor = valor;
            objetoMenu1.estado = 0;
            FuncionesMenu.Add(NombreItem, objetoMenu1);
        }


        /// <summary>
        /// Called during Load before the button columns are added; the subclass defines the grid
        /// columns here.
        /// </summary>
        protected virtual void Base_Inicializar_gvConsulta()
        {

        }

        protected virtual void Base_Nuevo()
        {

        }

        protected virtual void Base_AbrirFicha()
        {

        }

        protected virtual void Base_Eliminar()
        {

        }

        protected virtual void Base_Imprimir()
        {

        }


        protected virtual void Base_Exportar()
        {

        }


        #region Paginacion
        /// <summary>
        /// Called for paging, sorting and Refrescar. The state it can read is iOffset,
        /// iBloqueRegistros, campoOrden and dirOrden.
        /// </summary>
        protected virtual void CargarDatos()
        {

        }


        protected virtual void MostrarFiltro()
        {


        }

        #endregion

        #region Mensajes
        protected virtual void Mostrar_Mensaje_Registro_Eliminado()
        {
            Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
        }

        protected virtual void Mostrar_Mensaje_Imposible_Eliminar_Registro()
        {
            Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion",
                "MImposibleEliminarRegistrosRelacionados",
                Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
        }
        #endregion


        /// <summary>
        /// Reloads the data and then tries to refocus the record stored in _RegistroActual.
        /// </summary>
        protected void Refrescar()
        {
            CargarDatos();
            PosicionarRegistro();
        }

        /// <summary>
        /// LocateByValue returns the first row whose _columnaID column equals _RegistroActual; if
        /// the record is no longer in the loaded page, the focus is left unchanged.
        /// </summary>
        protected void PosicionarRegistro()
        {
            /*Voy Ahora a recuperar el identificador que tenia activo con focus para posicionarlo*/


            int gridRowHandle = gvConsulta.LocateByValue(_columnaID, _RegistroActual);

            // Verifica si el registro activo se encuentra en el conjunto de datos.
            if (gridRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                // Establece el foco en el registro y la celda actual.
                gvConsulta.FocusedRowHandle = gridRowHandle;
                gvConsulta.Focus();
            }
        }

        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
        
            
        }



        /// <summary>
        /// KeyPreview is set, so Escape closes the form even when the grid has focus.
        /// </summary>
        private void Frm_Grid_MantGeneralesS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #region Grid
        /// <summary>
        /// For example, iOffset 50, 50 rows and a total of 120 give "51 - 100 (120)" and enable
        /// next, since 100 &lt; 120. At iOffset 100 the label reads "101 - 120 (120)" and next is
        /// disabled, since 150 is not less than 120.
        /// </summary>
        private void gvConsulta_RowCountChanged(object sender, EventArgs e)
        {
            panel.LblNumRegistros.Text = (Convert.ToString(iOffset + 1) + " - " + Convert.ToString(iOffset + gvConsulta.RowCount) + " (" + iNumTotalRegistros.ToString() + ")");
            if (iOffset > 0)
                panel.BtAnterior.Enabled = true;
            else
                panel.BtAnterior.Enabled = false;

            if (iOffset + iBloqueRegistros < iNumTotalRegistros)
                panel.BtSiguiente.Enabled = true;
            else
                panel.BtSiguiente.Enabled = false;
        }
        #endregion


        #region Ordenación

        /// <summary>
        /// Strips the first three characters of the column Name, for example "colNOMBRE" becomes
        /// "NOMBRE". Clicking the current field flips its direction and a new listed field starts
        /// ASC. Unlisted fields keep the current sort but still trigger a reload.
        /// </summary>
        protected virtual void Base_Ordenar(GridHitInfo hitInfo)
        {
            string campo = hitInfo.Column.Name.Substring(3);

            if (camposOrden.Contains(campo))
            {
                if (campo == campoOrden)
                {
                    if (dirOrden == "ASC")
                        dirOrden = "DESC";
                    else
                        dirOrden = "ASC";
                }
                else
                {
                    campoOrden = campo;
                    dirOrden = "ASC";
                }
            }

            CargarDatos();
        }
        #endregion

        #region Eventos Grid

        /// <summary>
        /// A header click sorts only when camposOrden has entries. A double click anywhere else
        /// calls Base_AbrirFicha without the selected-row check that the buttons make.
        /// </summary>
        private void gvConsulta_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView vista = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = vista.CalcHitInfo(e.Location);


            if (info.InColumn) //Si el elem pulsado es la cabecera de la columna
            {
                if (camposOrden.Count > 0)
                    Base_Ordenar(info);
            }
            else
             if (e.Clicks == 2) //Ha pulsado dos veces. Hacemos una apertura
            {
                Base_AbrirFicha();
            }

        }
        #endregion


        #region FormClosing

        private void Frm_Grid_MantGeneralesS_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        #region Exportar

        /// <summary>
        /// Being public and parameterless, this can be the target of an AnadirUtilidad entry. Each
        /// camposExportacion entry needs a ':' so that column[1] exists. When
        /// ExportacionTraducirColumnas is false, no columns are added here and Base_Exportar must
        /// build them.
        /// </summary>
        public void ExportarDatos()
        {
            Utilidades.MostrarWaitingForm();

            gridViewExport.Columns.Clear();
            string[] listaCampos = camposExportacion.Split(',');
            int numCampos = listaCampos.Length;

            if (ExportacionTraducirColumnas)
            {
                for (int ii = 0; ii < numCampos; ii++)
                {
                    string[] column = listaCampos[ii].Split(':');
                    string campo = column[0];
                    string titulo = column[1];

                    Utilidades.AnadirColumna(gridViewExport, campo, Utilidades.Traducir(titulo), ii);
                }

            }

            // Base_Exportar is expected to fill gridControlExport, the hidden grid that the export
            // dialog receives instead of the visible one.
            Base_Exportar();

            Capa_Presentacion.Comunes.Frm_Exportar f = new Capa_Presentacion.Comunes.Frm_Exportar(gridControlExport, this.Text);
            Utilidades.CerrarWaitingForm();

            // When no rows were produced, the method returns quietly and no dialog is shown.
            if (gridViewExport.RowCount == 0)
                return;

            f.ShowDialog();


        }




        #endregion

    }
}
