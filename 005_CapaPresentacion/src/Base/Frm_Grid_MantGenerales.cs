/*
 * Base form for list screens that maintain records. It shows a grid, an action panel above it, a
 * collapsible side navigation bar and a right-click menu, and it wires their events to virtual
 * hooks that subclasses override to load, open, create, delete and export records. Paging state
 * (iOffset, iBloqueRegistros, iNumTotalRegistros) is shared by the pager buttons, the row-count
 * label and the subclass's CargarDatos. Side-bar entries are registered through AnadirGrupo and
 * the Anadir* item methods into FuncionesMenu, keyed by item name. Clicks are dispatched by entry
 * type, and utility names are invoked by reflection on the runtime form. The constructor wires
 * events, Load builds the panel and button columns, and Shown restores the saved grid layout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using System.Reflection;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Administracion;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;

namespace Capa_Presentacion.Base
{
    public class Frm_Grid_MantGenerales : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// _RegistroActual is the key value and _columnaID the field name that PosicionarRegistro
        /// searches for after a refresh. Both are set by subclasses.
        /// </summary>
        public int _RegistroActual;
        public string _columnaID;
        /// <summary>
        /// The action panel stays null until the Load handler runs PanelAcciones. Code that reads
        /// its buttons or label depends on that having happened.
        /// </summary>
        protected Pnl_Acciones panel;

        /// <summary>
        /// Total number of records across all pages. RowCountChanged uses it for the counter label
        /// and to decide whether a next page exists.
        /// </summary>
        public int iNumTotalRegistros;
        /// <summary>
        /// Comma-separated "field:tag" pairs read by ExportarDatos. When column translation is on,
        /// each pair needs a colon, because the part after it is read as the translation key.
        /// </summary>
        public string camposExportacion;
        public string UbicacionBD;


        DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        public DevExpress.XtraGrid.Views.Grid.GridView gvConsulta;
        internal DevExpress.XtraGrid.GridControl gridControl;

        /// <summary>
        /// Read-only accessors for the main grid control and its view.
        /// </summary>
        public GridControl gridControlConsulta
        {
            get { return gridControl; }

        }
        public GridView gridConsulta
        {
            get { return gvConsulta; }
        }

        internal DevExpress.XtraNavBar.NavBarControl BarControl;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Nuevo;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Modificar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Eliminar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Exportar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Salir;

        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;
        public string sCodAyuda = string.Empty;

        /// <summary>
        /// iBloqueRegistros is the page size and iOffset the zero-based position of the first
        /// loaded row. For example, with a block of 50, going from page two (offset 50) to the next
        /// page gives offset 100.
        /// </summary>
        public int iBloqueRegistros = 50;
        public int iOffset = 0;
        public int iNumRegistros = 0;

        /// <summary>
        /// These fields hold the current server-side sort column and its direction, "ASC" or
        /// "DESC". camposOrden lists the fields that may be sorted this way, and when it has any
        /// entries the grid's own header sorting is switched off.
        /// </summary>
        public string campoOrden = string.Empty;
        public string dirOrden = string.Empty;
        public List<string> camposOrden = new List<string>();
        /// <summary>
        /// Holds column Names, not field names, that AsignarColumnasEditables leaves editable. Load
        /// adds the two button columns here so their clicks reach the editors.
        /// </summary>
        public List<string> ColumnasEditables = new List<string>();
        public bool ExportacionTraducirColumnas = true;

        /// <summary>
        /// When this list is non-empty and the database location is ONLINE, typed auto-filter
        /// values go to Base_AsignarFiltros instead of filtering the loaded rows. Columns not
        /// listed here get their auto-filter cell disabled.
        /// </summary>
        public List<string> ColumnasFiltrables = new List<string>();
        /// <summary>
        /// Translation key for the delete confirmation, but only the right-click delete reads it.
        /// The panel button and the row button use the fixed key.
        /// </summary>
        public string TagMensajeEliminar = "MQuiereEliminarRegistro";
        /// <summary>
        /// Keyed by NavBarItem name. Dictionary.Add throws on a repeated name, so each registered
        /// item needs a unique name.
        /// </summary>
        public Dictionary<string, ObjetoMenu> FuncionesMenu = new Dictionary<string, ObjetoMenu>();
        /// <summary>
        /// Key under which the grid layout is saved and restored. It is set to the form Text in
        /// Shown, so before that any saved layout goes under the empty key.
        /// </summary>
        private string NombreLayoutGrid = string.Empty;
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        protected DevExpress.Utils.ImageCollection ImgFiltros;
        public DevExpress.Utils.ImageCollection ImgListTotal;
        public DevExpress.Utils.ImageCollection ImgCollectionLateral;
        public DevExpress.Utils.ImageCollection ImgCollectionItems;
        public DevExpress.Utils.ImageCollection ImgCollectionMenu;
        public DevExpress.Utils.ImageCollection ImgEstados;
        internal DevExpress.XtraGrid.GridControl gridControlExport;
        public GridView gridViewExport;
        DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        public DevExpress.Utils.ImageCollection ImgOrdenTrabajo;
        public DevExpress.Utils.ImageCollection ImgColoresSemaforo;
        public DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion;
        public DevExpress.Utils.ImageCollection ImgBotonDerecho;
        public DevExpress.Utils.ImageCollection ImgSiniestros;
        protected DevExpress.Utils.ImageCollection ImgAuditoria;
        public DevExpress.Utils.ImageCollection ImgColumnas;
        internal DevExpress.Utils.ToolTipController ToolTipGrid;
        public DevExpress.Utils.ImageCollection Imgs;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        public DevExpress.Utils.ImageCollection imgRecibido;
        public DevExpress.Utils.ImageCollection imgObjetoPerdido;
        public DevExpress.Utils.ImageCollection ImgValoracionEncuestas;
        public DevExpress.Utils.ImageCollection imgGestorDocumental;
        public DevExpress.Utils.ImageCollection ImgCollectionTipoServicio;
        public DevExpress.Utils.ImageCollection ImgOrigenDestino;
        public DevExpress.Utils.ImageCollection ImgEmpresa;
        public DevExpress.Utils.ImageCollection ImgSentidoRuta;
        public DevExpress.Utils.ImageCollection ImgRevisionVisual;
        public DevExpress.Utils.ImageCollection ImgRutas;
        #region "Inicializacion"

        public Frm_Grid_MantGenerales()
        {
            // Initialization has to come first because every following line uses controls it
            // creates.
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            BarControl.LinkClicked += new NavBarLinkEventHandler(BarControl_LinkClicked);
            BarControl.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;
            // Hides the filter panel, so filtering shows only through the auto-filter row and the
            // side-bar filters.
            this.gvConsulta.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridConsulta.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridConsulta_PopupMenuShowing);
            this.gvConsulta.ColumnPositionChanged += gvConsulta_ColumnPositionChanged;
            gvConsulta.ColumnWidthChanged += GvConsulta_ColumnWidthChanged;
        }

        /// <summary>
        /// Every column resize or reorder saves the layout at once, so the user's arrangement
        /// persists without a separate save step.
        /// </summary>
        private void GvConsulta_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            Utilidades.ExportarGridLayout(gvConsulta, NombreLayoutGrid);
        }

        void gvConsulta_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utilidades.ExportarGridLayout(gvConsulta, NombreLayoutGrid);
        }
        /// <summary>
        /// The menu is rebuilt on each opening. The default items are cleared, then four fixed
        /// items whose tags are matched in MenuBotonDerechoClick are added, then the registered
        /// utility entries.
        /// </summary>
        private void gridConsulta_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.Menu == null) return;
            DevExpress.XtraGrid.Menu.GridViewMenu menu = e.Menu;
            menu.Items.Clear();

            DXMenuItem item = new DXMenuItem(Utilidades.Traducir("tAbrir"), MenuBotonDerechoClick);
            item.Tag = "ABRIR_BASE";
            menu.Items.Add(item);

            item = new DXMenuItem(Utilidades.Traducir("tNuevo"), MenuBotonDerechoClick);
            item.Tag = "NUEVO_BASE";
            menu.Items.Add(item);

            item = new DXMenuItem(Utilidades.Traducir("tActualizar"), MenuBotonDerechoClick);
            item.Tag = "ACTUALIZAR_BASE";
            menu.Items.Add(item);

            item = new DXMenuItem(Utilidades.Traducir("tEliminar"), MenuBotonDerechoClick);
            item.Tag = "ELIMINAR_BASE";
            menu.Items.Add(item);

            bool agrupar = false;
            foreach (ObjetoMenu Func in FuncionesMenu.Values)
            {
                // Only utility entries are listed. They use valor[0] as the tag and valor[1] as
                // the caption, the layout AnadirUtilidad stores. Only the first listed entry
                // starts a group, so one separator divides the fixed items from them.
                if (Func.tipo != "U") continue;
                item = new DXMenuItem(Convert.ToString(Func.valor[1]), MenuBotonDerechoClick);
                item.Tag = Convert.ToString(Func.valor[0]);
                if (!agrupar)
                {
                    item.BeginGroup = true;
                    agrupar = true;
                }
                menu.Items.Add(item);
            }


        }

        /// <summary>
        /// The single-user check runs before any action; on failure it flags a logout and closes
        /// the MDI parent. Fixed tags map to base actions. Any other tag is treated as a method
        /// name, which must be public, parameterless and not overloaded on the runtime type to be
        /// found by GetMethod(string).
        /// </summary>
        private void MenuBotonDerechoClick(object sender, System.EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;


            if (!Utilidades.ComprobarUnicoUsuario())
            {
                Capa_Negocio.Globals.Logout = true;
                this.MdiParent.Close();
                return;
            }
            string a = Convert.ToString(item.Tag);
            if (a == "ABRIR_BASE")
            {
                Base_AbrirFicha();
                return;
            }

            if (a == "NUEVO_BASE")
            {
                Base_Nuevo();
                return;
            }

            if (a == "ACTUALIZAR_BASE")
            {
                Refrescar();
                return;
            }

            if (a == "ELIMINAR_BASE")
            {
                // A negative first handle means no data row is selected, for example the
                // auto-filter row, so nothing is deleted.
                int[] List = gridConsulta.GetSelectedRows();
                if (List.Length == 0) return;
                if (List[0] < 0) return;
                if (Uc_MessageBox.Confirm("tAtencion", TagMensajeEliminar))
                {
                    Base_Eliminar();
                }
                return;
            }

            // Resolving on the runtime type lets subclass methods named in AnadirUtilidad be
            // called without the base form knowing them.
            Type type = this.GetType();
            MethodInfo info = type.GetMethod(a);
            if (info != null) { info.Invoke(this, null); }
            else { Uc_MessageBox.Alert("tAtencion", "MFuncionNoDefinida", Uc_MessageBox.Tipo.Error); }

        }


        private void Frm_Grid_MantGenerales_Load(object sender, EventArgs e)
        {
            // The panel must exist before the button columns are added, because those columns take
            // their images from the panel's Modificar and Eliminar buttons.
            PanelAcciones();
            Utilidades.AplicarIdiomaFormulario(this);
            // Subclass columns are created first, so the two button columns and all later settings
            // apply to them too.
            Base_Inicializar_gvConsulta();
            Utilidades.AnadirColumnaBoton(gridControlConsulta, gvConsulta, "BTN_ABRIR", " ", 98, 20, panel.BtModificar.Image);
            Utilidades.AnadirColumnaBoton(gridControlConsulta, gvConsulta, "BTN_ELIMINAR", " ", 99, 20, panel.BtEliminar.Image);
            gridControlConsulta.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(Btn_Abrir);
            gridControlConsulta.RepositoryItems["BTN_ELIMINAR"].Click += new EventHandler(Btn_Eliminar);
            // These names must be in the list before AsignarColumnasEditables runs. Otherwise the
            // button columns would be read-only and their Click handlers would not fire.
            ColumnasEditables.Add("colBTN_ABRIR");
            ColumnasEditables.Add("colBTN_ELIMINAR");

            AsignarColumnasEditables();
            // Shows the info button whatever PanelAcciones decided from sCodAyuda.
            panel.BtInfo.Visible = true;

            gvConsulta.Columns["BTN_ELIMINAR"].Fixed = FixedStyle.Right;
            gvConsulta.Columns["BTN_ABRIR"].Fixed = FixedStyle.Right;
            Utilidades.SetContainsFilter(gvConsulta);
            // Accent-insensitive matching is set only when filtering stays local, that is when no
            // server-filtered columns are declared.
            if (ColumnasFiltrables.Count == 0) Utilidades.SetAccentInsensitiveFilter(gvConsulta);
            gvConsulta.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvConsulta_CustomDrawCell);
            gvConsulta.KeyDown += new KeyEventHandler(gvConsulta_KeyDown);
            gvConsulta.SubstituteFilter += GvConsulta_SubstituteFilter;
            // Affects only the columns present at this point, so columns added later keep their
            // own sort setting.
            SetOrdenColumnaEnClienteOServidor();
            if (Capa_Negocio.Globals.OcultarPanelesGrid) this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        /// <summary>
        /// If any server-sortable field is declared, grid sorting is disabled on every current
        /// column, so header clicks go through gvConsulta_MouseDown to Base_Ordenar. Otherwise
        /// local sorting is allowed.
        /// </summary>
        protected void SetOrdenColumnaEnClienteOServidor()
        {
            foreach (GridColumn col in this.gvConsulta.Columns)
            {
                col.OptionsColumn.AllowSort = (camposOrden.Count) > 0 ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;

            }
        }

        /// <summary>
        /// With server-side filter columns declared, the view's filter is replaced by criteria
        /// parsed from an empty string. The typed values then act only through Base_AsignarFiltros
        /// and the reload.
        /// </summary>
        private void GvConsulta_SubstituteFilter(object sender, DevExpress.Data.SubstituteFilterEventArgs e)
        {
            if (ColumnasFiltrables.Count > 0) e.Filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("");
        }

        private void gvConsulta_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the filter only while the panel's filter button is visible, so subclasses
            // that hide it also disable the key.
            if ((e.KeyCode == Keys.F3) && (panel.BtFiltro.Visible)) { MostrarFiltro(); }
            // Online server-side filtering: Tab, Enter, Left or Right in the auto-filter row sends
            // the typed value of the focused column to Base_AsignarFiltros and reloads from the first page.
            if ((ColumnasFiltrables.Count > 0) && (Capa_Negocio.Globals.UbicacionBD == "ONLINE"))
            {
                // Acts only when exactly one row is selected and it is the auto-filter row, so
                // navigation keys in data rows keep their normal behaviour.
                int[] List = gvConsulta.GetSelectedRows();
                if (List.Length != 1) return;
                if (List[0] != GridControl.AutoFilterRowHandle) return;
                List<Keys> Teclas = new List<Keys>();
                Teclas.Add(Keys.Tab); Teclas.Add(Keys.Return); Teclas.Add(Keys.Left); Teclas.Add(Keys.Right);
                if (Teclas.Contains(e.KeyCode))
                {
                    string Columna = gvConsulta.FocusedColumn.FieldName;
                    object Valor = gvConsulta.GetRowCellValue(List[0], Columna);
                    Base_AsignarFiltros(Columna, Valor);
                    iOffset = 0;
                    CargarDatos();
                }
            }
        }

        /// <summary>
        /// In online server-filter mode, auto-filter cells of columns not listed in
        /// ColumnasFiltrables get a fixed grey background. Auto-filtering on those columns is
        /// switched off as the cells are painted.
        /// </summary>
        private void gvConsulta_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if ((ColumnasFiltrables.Count > 0) && (Capa_Negocio.Globals.UbicacionBD == "ONLINE"))
            {
                if (e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
                if (!ColumnasFiltrables.Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.FromArgb(236, 236, 236);
                    e.Column.OptionsFilter.AllowAutoFilter = false;
                }
            }

        }

        /// <summary>
        /// Click handler of the per-row delete button column, guarded like the panel delete button.
        /// </summary>
        private void Btn_Eliminar(object sender, EventArgs e)
        {
            int[] List = gridConsulta.GetSelectedRows();
            if (List.Length == 0) return;
            if (List[0] < 0) return;

            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                Base_Eliminar();
            }

        }

        private void Btn_Abrir(object sender, System.EventArgs e)
        {
            ComprobarUsuarioUnicoYAbrir();
        }

        /// <summary>
        /// Makes the view editable as a whole, then allows editing only on columns whose Name is
        /// listed, so data cells stay read-only. It must be called again for columns added
        /// afterwards.
        /// </summary>
        public void AsignarColumnasEditables()
        {
            gvConsulta.OptionsBehavior.Editable = true;

            for (int i = 0; i < gvConsulta.Columns.Count; i++)
            {
                if (ColumnasEditables.Contains(gvConsulta.Columns[i].Name))
                {
                    gvConsulta.Columns[i].OptionsColumn.AllowEdit = true;
                }
                else gvConsulta.Columns[i].OptionsColumn.AllowEdit = false;


            }
        }

        /// <summary>
        /// Creates the action panel docked at the top of the grid's split panel and connects its
        /// buttons to this form's handlers. The info button is hidden when sCodAyuda is still empty
        /// at this point.
        /// </summary>
        private void PanelAcciones()
        {
            panel = new Pnl_Acciones();
            panel.Parent = splitContainerControl1.Panel2;
            panel.Dock = DockStyle.Top;
            panel.BtModificar.Click += new EventHandler(BtModificar_Click);
            panel.BtEliminar.Click += new EventHandler(BtEliminar_Click);
            panel.BtRecargar.Click += new EventHandler(BtRecargar_Click);
            panel.BtInfo.Click += new EventHandler(BtInfo_Click);
            panel.BtSiguiente.Click += new EventHandler(BtSiguiente_Click);
            panel.BtAnterior.Click += new EventHandler(BtAnterior_Click);
            panel.BtFiltro.Click += new EventHandler(BtFiltro_Click);
            panel.BtCrear.Click += new EventHandler(BtCrear_Click);

            if (sCodAyuda == string.Empty) panel.BtInfo.Hide();
        }

        private void BtFiltro_Click(object sender, System.EventArgs e) { MostrarFiltro(); }

        private void BtInfo_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the hidden export grid and shows the export dialog only if it ends up with
        /// rows.
        /// </summary>
        public void ExportarDatos()
        {

            Utilidades.MostrarWaitingForm();
            gridViewExport.Columns.Clear();

            string[] camposYTags = camposExportacion.Split(',');
            int longitud = camposYTags.Length;

            // Each pair becomes a column with a translated caption at its list position. For
            // example, "NOMBRE:tNombre,CODIGO:tCodigo" gives NOMBRE at 0 and CODIGO at 1. With
            // translation off, no columns are added here and Base_Exportar has to define them.
            if (ExportacionTraducirColumnas)
            {
                for (int i = 0; i < longitud; i++)
                {
                    string[] campoYTag = camposYTags[i].Split(':');
                    string camp = campoYTag[0];
                    string tag = campoYTag[1];
                    Utilidades.AnadirColumna(gridViewExport, camp, Utilidades.Traducir(tag), i, 0);
                }
            }

            // The subclass fills gridControlExport here. The waiting form is closed before the row
            // check, so it is closed even when nothing is exported.
            Base_Exportar();

            Frm_Exportar frm = new Frm_Exportar(gridControlExport, this.Text);
            frm.IndicarNombreDelArchivo(this.Text);
            Utilidades.CerrarWaitingForm();
            if (gridViewExport.RowCount == 0) return;
            frm.ShowDialog();
        }

        private void BtCrear_Click(object sender, System.EventArgs e)
        {
            Base_Nuevo();
        }

        private void BtSiguiente_Click(object sender, System.EventArgs e)
        {
            // No range check is done here; the pager buttons are enabled or disabled in
            // gvConsulta_RowCountChanged so the offset stays between 0 and the total. For example,
            // a block of 50 moves the offset from 50 to 100.
            iOffset += iBloqueRegistros;
            CargarDatos();
        }
        private void BtAnterior_Click(object sender, System.EventArgs e)
        {
            iOffset -= iBloqueRegistros;
            CargarDatos();
        }

        private void BtRecargar_Click(object sender, System.EventArgs e) { CargarDatos(); }

        /// <summary>
        /// Deletion asks for confirmation only when a real data row is selected; the subclass's
        /// Base_Eliminar does the work.
        /// </summary>
        private void BtEliminar_Click(object sender, System.EventArgs e)
        {
            int[] List = gridConsulta.GetSelectedRows();
            if (List.Length == 0) return;
            if (List[0] < 0) return;

            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                Base_Eliminar();
            }

        }

        private void BtModificar_Click(object sender, System.EventArgs e)
        {
            int[] List = gridConsulta.GetSelectedRows();
            if (List.Length == 0) return;
            if (List[0] < 0) return;
            ComprobarUsuarioUnicoYAbrir();
        }

        private void BtNuevo_Click(object sender, System.EventArgs e)
        {
            Base_Nuevo();
        }

        /// <summary>
        /// Ctrl+click, while translation help is on, opens the translation editor for the item's
        /// untranslated Tag instead of running the item.
        /// </summary>
        private void BarControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Keys modifierKeys = Control.ModifierKeys;
            if (modifierKeys == Keys.Control && Capa_Negocio.Globals.AyudaALaTraduccion)
            {
                Frm_Traducir frm = new Frm_Traducir(e.Link.Item.Tag.ToString());
                frm.ShowDialog();
                return;
            }


            if (!Utilidades.ComprobarUnicoUsuario())
            {
                Capa_Negocio.Globals.Logout = true;
                this.MdiParent.Close();
                return;
            }

            // Utility items hold the method name in valor[0], which is invoked without arguments
            // on the runtime form.
            if (FuncionesMenu[e.Link.Item.Name].tipo == "U")
            {
                Type type = this.GetType();
                MethodInfo info = type.GetMethod(FuncionesMenu[e.Link.Item.Name].valor[0]);
                if (info != null) { info.Invoke(this, null); }
                else { Uc_MessageBox.Alert("tAtencion", "MFuncionNoDefinida", Uc_MessageBox.Tipo.Error); }
                return;
            }

            // Three-state filters cycle estado 0 → 1 → 2 → 0. The whole group's filter is then
            // rebuilt, so several filters in one group combine.
            if (FuncionesMenu[e.Link.Item.Name].tipo == "F")
            {
                int v = FuncionesMenu[e.Link.Item.Name].estado;
                CambiarEstadoFiltroBool(e.Link.Item, ref v);
                FuncionesMenu[e.Link.Item.Name].estado = v;
                string NombreGrupo = e.Link.Group.Name;
                AplicarFiltros(NombreGrupo);
                return;
            }

            // Two-state filters call the method named in valor[2] only when switched on, passing
            // the ObjetoMenu itself. valor[1] starts null, and string concatenation in
            // AplicarFiltros treats null as empty.
            if (FuncionesMenu[e.Link.Item.Name].tipo == "FE")
            {
                int v = FuncionesMenu[e.Link.Item.Name].estado;
                CambiarEstadoFiltroEspecial(e.Link.Item, ref v);
                FuncionesMenu[e.Link.Item.Name].estado = v;
                Type type = this.GetType();
                MethodInfo info = type.GetMethod(FuncionesMenu[e.Link.Item.Name].valor[2]);
                string NombreGrupo = e.Link.Group.Name;
                if (info != null)
                {
                    if (v != 0) info.Invoke(this, new object[] { FuncionesMenu[e.Link.Item.Name] });
                }
                else { Uc_MessageBox.Alert("tAtencion", "MFuncionNoDefinida", Uc_MessageBox.Tipo.Error); }
                AplicarFiltros(NombreGrupo);
            }
        }

        /// <summary>
        /// A negative handle means the auto-filter row or no data row, so nothing is opened.
        /// </summary>
        private void gvConsulta_DoubleClick(object sender, System.EventArgs e)
        {
            int[] List = gridConsulta.GetSelectedRows();
            if (List[0] < 0) return;
            ComprobarUsuarioUnicoYAbrir();
        }

        private void gridControl_Click(object sender, System.EventArgs e)
        {
            int[] List = gridConsulta.GetSelectedRows();
            if (List[0] < 0) return;
            Base_AbrirFicha();
        }

        /// <summary>
        /// Builds the view filter from "1=1 " followed by valor[estado] of every item linked to the
        /// group. For example, an item in state 1 with "AND [Activo] = 1" and one in state 0 (" ")
        /// give "1=1 AND [Activo] = 1 ". Each filter text therefore has to begin with a joining
        /// operator such as AND.
        /// </summary>
        protected void AplicarFiltros(string NombreGrupo)
        {
            this.gvConsulta.ActiveFilter.Clear();
            string f = "1=1 ";
            foreach (NavBarItemLink item in BarControl.Groups[NombreGrupo].ItemLinks)
            {
                f = f + FuncionesMenu[item.ItemName].valor[FuncionesMenu[item.ItemName].estado];
            }
            gvConsulta.ActiveFilterString = f;
        }

        private void Frm_Grid_MantGenerales_Shown(object sender, System.EventArgs e)
        {
            // The window is maximized here because it is the point where the form's size takes
            // effect after display.
            this.WindowState = FormWindowState.Maximized;

            // A load error stored by a subclass is logged with a translated message and the form
            // is closed.
            if (sErrorAlCargar != string.Empty)
            {
                Mensajes.ShowErrorWriteLog(sErrorAlCargar, Utilidades.Traducir("M0008"));
                this.Close();
            }
            // The layout key is the form Text, so subclasses must set Text before Shown. Column
            // resizing is enabled only after the saved layout is imported.
            NombreLayoutGrid = this.Text;
            Utilidades.ImportarGridLayout(gvConsulta, NombreLayoutGrid);
            gvConsulta.OptionsCustomization.AllowColumnResizing = true;
        }

        /// <summary>
        /// estado doubles as the index into valor. 0 shows no icon and selects " ", 1 shows
        /// ImgFiltros image 0 and selects FiltroSi, and 2 shows image 1 and selects FiltroNo.
        /// </summary>
        protected void CambiarEstadoFiltroBool(NavBarItem item, ref int estado)
        {
            if (estado == 0)
            {
                item.SmallImage = ImgFiltros.Images[0];
                estado = 1;
            }
            else if (estado == 1)
            {
                item.SmallImage = ImgFiltros.Images[1];
                estado = 2;
            }
            else if (estado == 2)
            {
                item.SmallImage = null;
                estado = 0;
            }
        }

        protected void CambiarEstadoFiltroEspecial(NavBarItem item, ref int estado)
        {

            // Only two states: 0 (no filter, no icon) and 1 (filter on, ImgFiltros image 0).
            if (estado == 0)
            {
                item.SmallImage = ImgFiltros.Images[0];
                estado = 1;
            }
            else if (estado == 1)
            {
                item.SmallImage = null;
                estado = 0;
            }
        }

        /// <summary>
        /// Columnas de tipo Imagen
        /// </summary>
        protected void ColumnaTipoImagen(string NombreColumna)
        {
            // Turns the column into an unbound object column shown with a picture editor whose
            // null text is blank. Auto-filtering is disabled because images cannot be typed into
            // the filter row.
            gvConsulta.Columns[NombreColumna].OptionsFilter.AllowAutoFilter = false;
            gvConsulta.Columns[NombreColumna].UnboundType = DevExpress.Data.UnboundColumnType.Object;
            RepositoryItemPictureEdit editor = new RepositoryItemPictureEdit();
            editor.NullText = " ";
            gvConsulta.Columns[NombreColumna].ColumnEdit = editor;
        }

        /// <summary>
        /// Añadir grupo a la barra de opciones
        /// </summary>
        /// <param name="NombreGrupo">Nombre del grupo que se añade</param>
        /// <param name="Tag">Traduccion que ha de aparecer en la barra</param>
        protected void AnadirGrupo(string NombreGrupo, string Tag, int IndiceImagen = (int)Utilidades.POSIBLES_GRUPOS.seccion)
        {
            // A group must be added before its items, because the Anadir* item methods look the
            // group up by this name. The default image index comes from
            // Utilidades.POSIBLES_GRUPOS.seccion.
            NavBarGroup grupo = BarControl.Groups.Add();
            grupo.Name = NombreGrupo;
            grupo.Caption = Utilidades.Traducir(Tag);
            grupo.Expanded = true;
            grupo.LargeImage = ImgCollectionMenu.Images[IndiceImagen];
        }

        /// <summary>
        /// Anadir a las opciones la funcionalidad de un boton
        /// </summary>
        /// <param name="NombreGrupo">grupo al que pertence</param>
        /// <param name="NombreItem">Nombre del boton</param>
        /// <param name="Tag">Traduccion del boton</param>
        /// <param name="NombreFuncion">Funcion a ejecutar cuando se pulse</param>
        protected void AnadirUtilidad(string NombreGrupo, string NombreItem, string Tag, int IndiceImagen, string NombreFuncion)
        {
            // Utility entries store [method name, translated caption]. The right-click menu reads
            // both, and the item Tag keeps the untranslated key for the Ctrl+click translation
            // editor.
            string[] strings = new string[2];
            NavBarGroup grupo = BarControl.Groups[NombreGrupo];
            NavBarItem item = BarControl.Items.Add();
            item.Name = NombreItem;
            item.Caption = Utilidades.Traducir(Tag);
            item.SmallImage = ImgCollectionItems.Images[IndiceImagen];
            item.Tag = Tag;
            grupo.ItemLinks.Add(item);
            ObjetoMenu objetoMenu = new ObjetoMenu();
            objetoMenu.tipo = "U";
            strings[0] = NombreFuncion;
            strings[1] = item.Caption;
            objetoMenu.valor = strings;
            FuncionesMenu.Add(NombreItem, objetoMenu);
        }
        /// <summary>
        /// Anadir un filtro booleano  -- lleva tres estados sin filtrar - si - no
        /// </summary>
        /// <param name="NombreGrupo">grupo al que pertence</param>
        /// <param name="NombreItem">Nombre del boton</param>
        /// <param name="Tag">Traduccion del boton</param>
        /// <param name="FiltroSi">Filtro que se aplicara si se quiere filtrar true</param>
        /// <param name="FiltroNo">Filtro que se aplicara si se quiere filtrar false</param>
        protected void AnadirFiltro(string NombreGrupo, string NombreItem, string Tag, string FiltroSi, string FiltroNo)
        {
            // Three-state entries store [" ", FiltroSi, FiltroNo] so that valor[estado] gives the
            // text to append in AplicarFiltros, and they start unfiltered.
            string[] strings = new string[3];
            NavBarGroup grupo = BarControl.Groups[NombreGrupo];
            NavBarItem item = BarControl.Items.Add();
            item.Name = NombreItem;
            item.Caption = Utilidades.Traducir(Tag);
            grupo.ItemLinks.Add(item);
            ObjetoMenu objetoMenu = new ObjetoMenu();
            objetoMenu.tipo = "F";
            strings[0] = " ";
            strings[1] = FiltroSi;
            strings[2] = FiltroNo;
            objetoMenu.valor = strings;
            objetoMenu.estado = 0;
            FuncionesMenu.Add(NombreItem, objetoMenu);
        }

        /// <summary>
        /// Anadir un filtro que no es booleano  -- /lleva dos estados sin filtrar y con filtro
        /// </summary>
        /// <param name="NombreGrupo">grupo al que pertence</param>
        /// <param name="NombreItem">Nombre del boton</param>
        /// <param name="Tag">Traduccion del boton</param>
        /// <param name="NombreFuncion">Funcion que se llamara al activar el filtro</param>
        protected void AnadirFiltroEspecial(string NombreGrupo, string NombreItem, string Tag, string NombreFuncion)
        {
            // Special entries store [" ", null, method name]. valor[1] is left for the invoked
            // method to fill through the ObjetoMenu it receives.
            string[] strings = new string[3];
            NavBarGroup grupo = BarControl.Groups[NombreGrupo];
            NavBarItem item = BarControl.Items.Add();
            item.Name = NombreItem;
            item.Caption = Utilidades.Traducir(Tag);
            grupo.ItemLinks.Add(item);
            ObjetoMenu objetoMenu = new ObjetoMenu();
            objetoMenu.tipo = "FE";
            strings[0] = " ";
            strings[2] = NombreFuncion;
            objetoMenu.valor = strings;
            objetoMenu.estado = 0;
            FuncionesMenu.Add(NombreItem, objetoMenu);
        }
        #endregion
        #region Funciones que se usan por defecto

        /// <summary>
        /// Hooks for subclasses. The base versions do nothing, so a screen only gets loading,
        /// opening, creating, deleting, exporting or filtering behaviour by overriding them.
        /// </summary>
        protected virtual void Base_Inicializar_gvConsulta() { }
        protected virtual void Base_Nuevo() { }
        protected virtual void Base_AbrirFicha() { }
        protected virtual void Base_Eliminar() { }
        protected virtual void Base_Imprimir() { }
        protected virtual void Base_Exportar() { }
        protected virtual void CargarDatos() { }
        protected virtual void MostrarFiltro() { }

        /// <summary>
        /// Shared messages that subclasses can call after a delete, or override to change the
        /// wording.
        /// </summary>
        protected virtual void Mostrar_Mensaje_Registro_Eliminado() { Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info); }
        protected virtual void Mostrar_Mensaje_Imposible_Eliminar_Registro() { Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error); }

        protected virtual void Base_AsignarFiltros(string Columna, object Valor) { }
        protected virtual void Base_RecuperarFiltros() { }
        /// <summary>
        /// Reloads first and then refocuses the remembered record, because refocusing needs the new
        /// rows.
        /// </summary>
        protected void Refrescar() { CargarDatos(); PosicionarRegistro(); }

        #endregion
        #region Funciones que se no se si usaran o no
        protected void PosicionarRegistro()
        {
            // LocateByValue returns int.MinValue when no row has that value, in which case focus
            // is left unchanged.
            int rowhandler = gridConsulta.LocateByValue(_columnaID, _RegistroActual);
            if (rowhandler == int.MinValue) return;
            gridConsulta.FocusedRowHandle = rowhandler;
            gridConsulta.Focus();
        }
        /// <summary>
        /// KeyPreview is set, so these shortcuts reach the form even while the grid has focus.
        /// Escape closes the form, F2 creates a record and F5 refreshes.
        /// </summary>
        private void Frm_Grid_MantGenerales_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape) this.Close();
            if (e.KeyCode == Keys.F2) Base_Nuevo();
            if (e.KeyCode == Keys.F5) Refrescar();

        }
        /// <summary>
        /// Shows each column's Name and current visible width, one per line, in a message box.
        /// </summary>
        private void MensajeAnchoColumnasParaDisenarPantallas()
        {
            string mensaje = "";
            for (int i = 0; i < gvConsulta.Columns.Count; i++)
            {
                mensaje = mensaje + gvConsulta.Columns[i].Name + "   -   " + gvConsulta.Columns[i].VisibleWidth.ToString() + Environment.NewLine;
            }
            MessageBox.Show(mensaje);
        }
        /// <summary>
        /// The label shows first and last row of the page and the total. For example, offset 50, 50
        /// loaded rows and a total of 1234 give "51 - 100 (1,234)", with the group separator taken
        /// from the current culture.
        /// </summary>
        private void gvConsulta_RowCountChanged(object sender, System.EventArgs e)
        {
            if (iNumTotalRegistros == 0)
                panel.LblNumRegistros.Text = string.Empty;
            else
            {
                panel.LblNumRegistros.Text = Convert.ToString(iOffset + 1) + " - " +
                                             Convert.ToString(iOffset + gvConsulta.RowCount) +
                                             " (" + string.Format("{0:0,0.#}", iNumTotalRegistros) + ")";
            }

            if (iOffset > 0)
                panel.BtAnterior.Enabled = true;
            else
                panel.BtAnterior.Enabled = false;

            // Next is enabled only while more rows remain. With a block of 50 and a total of 1234,
            // offset 1150 gives 1200 < 1234, so it is enabled, while offset 1200 gives 1250, so it
            // is not.
            if (iOffset + iBloqueRegistros < iNumTotalRegistros)
                panel.BtSiguiente.Enabled = true;
            else
                panel.BtSiguiente.Enabled = false;
        }

        /// <summary>
        /// Clicking the current sort column toggles ASC and DESC. Another listed column becomes the
        /// sort column in ASC order. A column not in camposOrden leaves the sort unchanged, but
        /// data is still reloaded.
        /// </summary>
        protected virtual void Base_Ordenar(GridHitInfo hitInfo)
        {

            string Columna = hitInfo.Column.FieldName;
            if (camposOrden.Contains(Columna))
            {
                if (Columna == campoOrden)
                {
                    if (dirOrden == "ASC") dirOrden = "DESC"; else dirOrden = "ASC";
                }
                else
                {
                    campoOrden = Columna;
                    dirOrden = "ASC";
                }
            }
            CargarDatos();
        }

        private void gvConsulta_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);

            // Header clicks never open a record; they reach Base_Ordenar only when server sorting
            // is configured.
            if (hitInfo.InColumn)
            {
                if (camposOrden.Count > 0) Base_Ordenar(hitInfo);
                return;
            }

            // A double click outside the headers opens the current record after the single-user
            // check.
            if (e.Clicks == 2) ComprobarUsuarioUnicoYAbrir();

        }

        private void gridControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ComprobarUsuarioUnicoYAbrir();
            }
        }

        /// <summary>
        /// Shared open path. When another session holds the user, it flags a logout and closes the
        /// MDI parent instead of opening the record.
        /// </summary>
        private void ComprobarUsuarioUnicoYAbrir()
        {
            if (!Utilidades.ComprobarUnicoUsuario())
            {
                Capa_Negocio.Globals.Logout = true;
                this.MdiParent.Close();
            }
            else Base_AbrirFicha();
        }
        #endregion
        #region Codigo generado automaticamente

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the image collections and tooltip controller
            // created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the split container with the navigation bar collapsed to 46 pixels on the left
        /// and, on the right, the main grid plus a hidden export grid. It loads the image
        /// collections from resources and wires MouseDown, RowCountChanged, KeyDown, Load and
        /// Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Grid_MantGenerales));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.BarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.BarItem_Nuevo = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Modificar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Eliminar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Exportar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Salir = new DevExpress.XtraNavBar.NavBarItem();
            this.ImgCollectionLateral = new DevExpress.Utils.ImageCollection(this.components);
            this.gridControlExport = new DevExpress.XtraGrid.GridControl();
            this.gridViewExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gvConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ToolTipGrid = new DevExpress.Utils.ToolTipController(this.components);
            this.ImgCollectionMenu = new DevExpress.Utils.ImageCollection(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Capa_Presentacion.Frm_Wait), true, true);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgCollectionItems = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgFiltros = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgOrdenTrabajo = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColoresSemaforo = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListIdiomaComunicacion = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgBotonDerecho = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgSiniestros = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgAuditoria = new DevExpress.Utils.ImageCollection(this.components);
            this.Imgs = new DevExpress.Utils.ImageCollection(this.components);
            this.imgRecibido = new DevExpress.Utils.ImageCollection(this.components);
            this.imgObjetoPerdido = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgValoracionEncuestas = new DevExpress.Utils.ImageCollection(this.components);
            this.imgGestorDocumental = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgCollectionTipoServicio = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgOrigenDestino = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgEmpresa = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgSentidoRuta = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgRevisionVisual = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgRutas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrdenTrabajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColoresSemaforo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBotonDerecho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiniestros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAuditoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRecibido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgObjetoPerdido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgValoracionEncuestas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGestorDocumental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionTipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrigenDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRevisionVisual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRutas)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.BarControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlExport);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(799, 581);
            this.splitContainerControl1.SplitterPosition = 46;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // BarControl
            // 
            this.BarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.BarItem_Nuevo,
            this.BarItem_Modificar,
            this.BarItem_Eliminar,
            this.BarItem_Exportar,
            this.BarItem_Salir});
            this.BarControl.Location = new System.Drawing.Point(0, 0);
            this.BarControl.LookAndFeel.SkinName = "Office 2010 Silver";
            this.BarControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BarControl.Name = "BarControl";
            this.BarControl.OptionsNavPane.ExpandedWidth = 174;
            this.BarControl.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
            this.BarControl.Size = new System.Drawing.Size(46, 581);
            this.BarControl.SmallImages = this.ImgCollectionLateral;
            this.BarControl.TabIndex = 2;
            this.BarControl.Text = "navBarControl1";
            this.BarControl.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2013");
            // 
            // BarItem_Nuevo
            // 
            this.BarItem_Nuevo.Caption = "tCrearNuevo";
            this.BarItem_Nuevo.ImageOptions.SmallImageIndex = 0;
            this.BarItem_Nuevo.Name = "BarItem_Nuevo";
            this.BarItem_Nuevo.Tag = "tCrearNuevo";
            // 
            // BarItem_Modificar
            // 
            this.BarItem_Modificar.Caption = "tModificar";
            this.BarItem_Modificar.ImageOptions.SmallImageIndex = 1;
            this.BarItem_Modificar.Name = "BarItem_Modificar";
            this.BarItem_Modificar.Tag = "tModificar";
            // 
            // BarItem_Eliminar
            // 
            this.BarItem_Eliminar.Caption = "tEliminar";
            this.BarItem_Eliminar.ImageOptions.SmallImageIndex = 2;
            this.BarItem_Eliminar.Name = "BarItem_Eliminar";
            this.BarItem_Eliminar.Tag = "tEliminar";
            // 
            // BarItem_Exportar
            // 
            this.BarItem_Exportar.Caption = "tExportar";
            this.BarItem_Exportar.ImageOptions.SmallImageIndex = 3;
            this.BarItem_Exportar.Name = "BarItem_Exportar";
            this.BarItem_Exportar.Tag = "tExportar";
            // 
            // BarItem_Salir
            // 
            this.BarItem_Salir.Caption = "tSalir";
            this.BarItem_Salir.ImageOptions.SmallImageIndex = 4;
            this.BarItem_Salir.Name = "BarItem_Salir";
            this.BarItem_Salir.Tag = "tSalir";
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
            // 
            // gridControlExport
            // 
            this.gridControlExport.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridLevelNode1.RelationName = "Level1";
            this.gridControlExport.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlExport.Location = new System.Drawing.Point(11, 348);
            this.gridControlExport.MainView = this.gridViewExport;
            this.gridControlExport.Name = "gridControlExport";
            this.gridControlExport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.gridControlExport.Size = new System.Drawing.Size(426, 221);
            this.gridControlExport.TabIndex = 3;
            this.gridControlExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExport});
            this.gridControlExport.Visible = false;
            // 
            // gridViewExport
            // 
            this.gridViewExport.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gridViewExport.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewExport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewExport.GridControl = this.gridControlExport;
            this.gridViewExport.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gridViewExport.Name = "gridViewExport";
            this.gridViewExport.OptionsBehavior.Editable = false;
            this.gridViewExport.OptionsCustomization.AllowGroup = false;
            this.gridViewExport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewExport.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewExport.OptionsView.ShowAutoFilterRow = true;
            this.gridViewExport.OptionsView.ShowGroupPanel = false;
            this.gridViewExport.RowHeight = 25;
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
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gridLevelNode2.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gvConsulta;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.gridControl.Size = new System.Drawing.Size(748, 581);
            this.gridControl.TabIndex = 2;
            this.gridControl.ToolTipController = this.ToolTipGrid;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsulta});
            this.gridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControl_KeyDown);
            // 
            // gvConsulta
            // 
            this.gvConsulta.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gvConsulta.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvConsulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConsulta.GridControl = this.gridControl;
            this.gvConsulta.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsulta.Name = "gvConsulta";
            this.gvConsulta.OptionsBehavior.Editable = false;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsFind.AllowFindPanel = false;
            this.gvConsulta.OptionsMenu.EnableColumnMenu = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.EnableAppearanceEvenRow = true;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            this.gvConsulta.RowHeight = 25;
            this.gvConsulta.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvConsulta_MouseDown);
            this.gvConsulta.RowCountChanged += new System.EventHandler(this.gvConsulta_RowCountChanged);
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
            // ImgCollectionMenu
            // 
            this.ImgCollectionMenu.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgCollectionMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionMenu.ImageStream")));
            this.ImgCollectionMenu.Images.SetKeyName(0, "system_connection.png");
            this.ImgCollectionMenu.Images.SetKeyName(1, "system_settings.png");
            this.ImgCollectionMenu.Images.SetKeyName(2, "system_print.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "1_flag_filled_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "3_icons8_cancel_16px.png");
            this.ImgColumnas.Images.SetKeyName(3, "4_car_16px.png");
            this.ImgColumnas.Images.SetKeyName(4, "icons8_collaborator_male_16px.png");
            this.ImgColumnas.Images.SetKeyName(5, "icons8_messaging_16px.png");
            this.ImgColumnas.Images.SetKeyName(6, "7_signal_16px.png");
            this.ImgColumnas.Images.SetKeyName(7, "8_high_priority_16px.png");
            this.ImgColumnas.Images.SetKeyName(8, "9_agreement_16px.png");
            this.ImgColumnas.Images.SetKeyName(9, "10_schedule_16px.png");
            this.ImgColumnas.Images.SetKeyName(10, "11_opened_folder_16px.png");
            this.ImgColumnas.Images.SetKeyName(11, "12_fire_16px.png");
            this.ImgColumnas.Images.SetKeyName(12, "13_calendar_16px.png");
            this.ImgColumnas.Images.SetKeyName(13, "icons8_businessman_16px.png");
            this.ImgColumnas.Images.SetKeyName(14, "15_green_flag_16px.png");
            this.ImgColumnas.Images.SetKeyName(15, "16_paper_money_16px.png");
            this.ImgColumnas.Images.SetKeyName(16, "17_euro_bank_building_16px.png");
            this.ImgColumnas.Images.SetKeyName(17, "18_id_verified_16px.png");
            this.ImgColumnas.Images.SetKeyName(18, "19_staff_16px.png");
            this.ImgColumnas.Images.SetKeyName(19, "20_cell_phone_16px.png");
            this.ImgColumnas.Images.SetKeyName(20, "icons8_collaborator_male_16px.png");
            this.ImgColumnas.Images.SetKeyName(21, "icons8_team_16px.png");
            this.ImgColumnas.Images.SetKeyName(22, "23_coins_16px.png");
            this.ImgColumnas.Images.SetKeyName(23, "24_paper_money_16px.png");
            this.ImgColumnas.Images.SetKeyName(24, "25_stack_of_money_16px.png");
            this.ImgColumnas.Images.SetKeyName(25, "26_file_explorer_16px.png");
            this.ImgColumnas.Images.SetKeyName(26, "27_survey_16px.png");
            this.ImgColumnas.Images.SetKeyName(27, "28_full_battery_16px.png");
            this.ImgColumnas.Images.SetKeyName(28, "29_battery_level_16px.png");
            this.ImgColumnas.Images.SetKeyName(29, "icons8_flow_16px.png");
            this.ImgColumnas.Images.SetKeyName(30, "icons8_push_notifications_16px.png");
            this.ImgColumnas.Images.SetKeyName(31, "32_unavailable_16px.png");
            this.ImgColumnas.Images.SetKeyName(32, "icons8_task_completed_16px.png");
            this.ImgColumnas.Images.SetKeyName(33, "product_documents_16px.png");
            this.ImgColumnas.Images.SetKeyName(34, "33_location_16px.png");
            this.ImgColumnas.Images.SetKeyName(35, "public_transportation_16px.png");
            this.ImgColumnas.Images.SetKeyName(36, "messaging_rojo_16px.png");
            this.ImgColumnas.Images.SetKeyName(37, "do_not_touch_your_face_16px.png");
            this.ImgColumnas.Images.SetKeyName(38, "lock_16px.png");
            this.ImgColumnas.Images.SetKeyName(39, "pdf_16px.png");
            this.ImgColumnas.Images.SetKeyName(40, "crown_16px.png");
            this.ImgColumnas.Images.SetKeyName(41, "error_16px.png");
            this.ImgColumnas.Images.SetKeyName(42, "team_16px.png");
            this.ImgColumnas.Images.SetKeyName(43, "binder_16px.png");
            this.ImgColumnas.Images.SetKeyName(44, "email_send_16px.png");
            // 
            // ImgCollectionItems
            // 
            this.ImgCollectionItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionItems.ImageStream")));
            this.ImgCollectionItems.Images.SetKeyName(0, "simple_minus.png");
            this.ImgCollectionItems.Images.SetKeyName(1, "simple_minus.png");
            this.ImgCollectionItems.Images.SetKeyName(2, "simple_minus.png");
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "icons8_edit_property_16px.png");
            this.ImgEstados.Images.SetKeyName(1, "icons8_cash_16px_1.png");
            this.ImgEstados.Images.SetKeyName(2, "18_icons8_received_16px.png");
            this.ImgEstados.Images.SetKeyName(3, "icons8_ok_16px.png");
            this.ImgEstados.Images.SetKeyName(4, "3_icons8_cancel_16px.png");
            this.ImgEstados.Images.SetKeyName(5, "icons8_checked_16px.png");
            this.ImgEstados.Images.SetKeyName(6, "icons8_unavailable_16px_1.png");
            this.ImgEstados.Images.SetKeyName(7, "8_fire_16px.png");
            this.ImgEstados.Images.SetKeyName(8, "9_verde.png");
            this.ImgEstados.Images.SetKeyName(9, "10_amarillo.png");
            this.ImgEstados.Images.SetKeyName(10, "11_rojo.png");
            this.ImgEstados.Images.SetKeyName(11, "12_icons8_tree_structure_16px.png");
            this.ImgEstados.Images.SetKeyName(12, "13_icons8_request_money_16px.png");
            this.ImgEstados.Images.SetKeyName(13, "14_icons8_agreement_16px.png");
            this.ImgEstados.Images.SetKeyName(14, "15_schedule_16px.png");
            this.ImgEstados.Images.SetKeyName(15, "16_icons8_get_off_bus_16px.png");
            this.ImgEstados.Images.SetKeyName(16, "17_icons8_cash_16px.png");
            this.ImgEstados.Images.SetKeyName(17, "18_icons8_received_16px.png");
            this.ImgEstados.Images.SetKeyName(18, "19_icons8_attach_16px.png");
            this.ImgEstados.Images.SetKeyName(19, "20_icons8_received_16px_1.png");
            this.ImgEstados.Images.SetKeyName(20, "21_icons8_gas_pump_16px.png");
            this.ImgEstados.Images.SetKeyName(21, "22_icons8_new_copy_16px.png");
            this.ImgEstados.Images.SetKeyName(22, "23__unavailable_16px.png");
            this.ImgEstados.Images.SetKeyName(23, "24_icons8_empty_box_16px.png");
            this.ImgEstados.Images.SetKeyName(24, "25_icons8_document_16px.png");
            this.ImgEstados.Images.SetKeyName(25, "qr");
            this.ImgEstados.Images.SetKeyName(26, "verde_oscuro.png");
            this.ImgEstados.Images.SetKeyName(27, "amarillo_oscuro.png");
            this.ImgEstados.Images.SetKeyName(28, "rojo_oscuro.png");
            this.ImgEstados.Images.SetKeyName(29, "violeta.png");
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            this.ImgListTotal.Images.SetKeyName(2, "opened_folder_16px.png");
            // 
            // ImgFiltros
            // 
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgFiltros.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            // 
            // ImgOrdenTrabajo
            // 
            this.ImgOrdenTrabajo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgOrdenTrabajo.ImageStream")));
            this.ImgOrdenTrabajo.Images.SetKeyName(0, "icons8_maintenance_16px_1.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(1, "icons8_doctors_bag_16px.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(2, "icons8_high_priority_16px.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(3, "icons8_medium_priority_16px.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(4, "icons8_low_priority_16px.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(5, "icons8_cancel_16px_1.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(6, "icons8_pause_button_16px.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(7, "icons8_mechanic_16px_1.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(8, "icons8_pause_button_16px.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(9, "icons8_play_button_circled_16px.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(10, "2_icons8_ok_16px.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(11, "10_schedule_16px.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(12, "icons8_flow_16px.png");
            // 
            // ImgColoresSemaforo
            // 
            this.ImgColoresSemaforo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColoresSemaforo.ImageStream")));
            this.ImgColoresSemaforo.Images.SetKeyName(0, "9_verde.png");
            this.ImgColoresSemaforo.Images.SetKeyName(1, "10_amarillo.png");
            this.ImgColoresSemaforo.Images.SetKeyName(2, "11_rojo.png");
            // 
            // ImgListIdiomaComunicacion
            // 
            this.ImgListIdiomaComunicacion.ImageSize = new System.Drawing.Size(16, 13);
            this.ImgListIdiomaComunicacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion.ImageStream")));
            this.ImgListIdiomaComunicacion.Images.SetKeyName(0, "Spain.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(1, "catalan.gif");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(2, "France.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(3, "United_States.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(4, "gallego..png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(5, "Portugal.png");
            // 
            // ImgBotonDerecho
            // 
            this.ImgBotonDerecho.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgBotonDerecho.ImageStream")));
            this.ImgBotonDerecho.Images.SetKeyName(0, "add.png");
            // 
            // ImgSiniestros
            // 
            this.ImgSiniestros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSiniestros.ImageStream")));
            this.ImgSiniestros.Images.SetKeyName(0, "check.png");
            this.ImgSiniestros.Images.SetKeyName(1, "clock_forward.png");
            this.ImgSiniestros.Images.SetKeyName(2, "user.png");
            this.ImgSiniestros.Images.SetKeyName(3, "users.png");
            this.ImgSiniestros.Images.SetKeyName(4, "ambulance.png");
            // 
            // ImgAuditoria
            // 
            this.ImgAuditoria.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAuditoria.ImageStream")));
            this.ImgAuditoria.Images.SetKeyName(0, "close_16px.png");
            this.ImgAuditoria.Images.SetKeyName(1, "pencil_drawing_16px.png");
            this.ImgAuditoria.Images.SetKeyName(2, "opened_folder_green_32px.png");
            this.ImgAuditoria.Images.SetKeyName(3, "opened_folder_yellow_16px.png");
            this.ImgAuditoria.Images.SetKeyName(4, "estimate_16px.png");
            this.ImgAuditoria.Images.SetKeyName(5, "page_16px.png");
            this.ImgAuditoria.Images.SetKeyName(6, "opened_folder_turquoise_16px.png");
            // 
            // Imgs
            // 
            this.Imgs.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imgs.ImageStream")));
            this.Imgs.Images.SetKeyName(0, "1_icons8_get_off_bus_16px.png");
            this.Imgs.Images.SetKeyName(1, "2_opened_folder_16px.png");
            this.Imgs.Images.SetKeyName(2, "3_icons8_lock_16px.png");
            this.Imgs.Images.SetKeyName(3, "4_icons8_search_16px.png");
            this.Imgs.Images.SetKeyName(4, "5_icons8_user_groups_skin_type_7_16px.png");
            this.Imgs.Images.SetKeyName(5, "6_icons8_natural_user_interface_2_16px.png");
            this.Imgs.Images.SetKeyName(6, "7_icons8_adjust_16px.png");
            this.Imgs.Images.SetKeyName(7, "8_icons8_note_16px.png");
            this.Imgs.Images.SetKeyName(8, "9_icons8_answers_16px.png");
            this.Imgs.Images.SetKeyName(9, "10_icons8_delete_bin_16px.png");
            this.Imgs.Images.SetKeyName(10, "11_icons8_eye_16px.png");
            this.Imgs.Images.SetKeyName(11, "12_icons8_place_marker_16px.png");
            this.Imgs.Images.SetKeyName(12, "icons8_team_16px.png");
            this.Imgs.Images.SetKeyName(13, "14_icons8_android_16px.png");
            this.Imgs.Images.SetKeyName(14, "ok_16px.png");
            // 
            // imgRecibido
            // 
            this.imgRecibido.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgRecibido.ImageStream")));
            this.imgRecibido.Images.SetKeyName(0, "hand_truck_box.png");
            // 
            // imgObjetoPerdido
            // 
            this.imgObjetoPerdido.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgObjetoPerdido.ImageStream")));
            this.imgObjetoPerdido.Images.SetKeyName(0, "calendario.png");
            this.imgObjetoPerdido.Images.SetKeyName(1, "cancel.png");
            this.imgObjetoPerdido.Images.SetKeyName(2, "ok.png");
            this.imgObjetoPerdido.Images.SetKeyName(3, "movil.png");
            this.imgObjetoPerdido.Images.SetKeyName(4, "task.png");
            // 
            // ImgValoracionEncuestas
            // 
            this.ImgValoracionEncuestas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgValoracionEncuestas.ImageStream")));
            this.ImgValoracionEncuestas.Images.SetKeyName(0, "emoji_amarillo.png");
            this.ImgValoracionEncuestas.Images.SetKeyName(1, "emoji_naranja.png");
            this.ImgValoracionEncuestas.Images.SetKeyName(2, "emoji_rojo.png");
            this.ImgValoracionEncuestas.Images.SetKeyName(3, "emoji_verde_claro.png");
            this.ImgValoracionEncuestas.Images.SetKeyName(4, "emoji_verde_oscuro.png");
            // 
            // imgGestorDocumental
            // 
            this.imgGestorDocumental.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgGestorDocumental.ImageStream")));
            this.imgGestorDocumental.Images.SetKeyName(0, "opened_folder_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(1, "public_transportation_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(2, "team_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(3, "tourism_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(4, "administrator_male_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(5, "collaborator_male_skin_type_3_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(6, "condo_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(7, "page_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(8, "push_notifications_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(9, "star_filled_16px.png");
            this.imgGestorDocumental.Images.SetKeyName(10, "autograph_16px.png");
            // 
            // ImgCollectionTipoServicio
            // 
            this.ImgCollectionTipoServicio.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionTipoServicio.ImageStream")));
            this.ImgCollectionTipoServicio.Images.SetKeyName(0, "opened_folder_yellow_16px.png");
            this.ImgCollectionTipoServicio.Images.SetKeyName(1, "opened_folder_green_16px.png");
            this.ImgCollectionTipoServicio.Images.SetKeyName(2, "opened_folder_blue_16px.png");
            this.ImgCollectionTipoServicio.Images.SetKeyName(3, "opened_folder_purple_16px.png");
            // 
            // ImgOrigenDestino
            // 
            this.ImgOrigenDestino.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgOrigenDestino.ImageStream")));
            this.ImgOrigenDestino.Images.SetKeyName(0, "map_pinpoint_16px.png");
            this.ImgOrigenDestino.Images.SetKeyName(1, "pin_16px.png");
            // 
            // ImgEmpresa
            // 
            this.ImgEmpresa.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEmpresa.ImageStream")));
            this.ImgEmpresa.Images.SetKeyName(0, "condo_16px.png");
            this.ImgEmpresa.Images.SetKeyName(1, "add_folder_16px.png");
            // 
            // ImgSentidoRuta
            // 
            this.ImgSentidoRuta.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSentidoRuta.ImageStream")));
            this.ImgSentidoRuta.Images.SetKeyName(0, "chevron_left_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(1, "chevron_right_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(2, "available_updates_16px.png");
            // 
            // ImgRevisionVisual
            // 
            this.ImgRevisionVisual.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgRevisionVisual.ImageStream")));
            this.ImgRevisionVisual.Images.SetKeyName(0, "image_file_16px.png");
            // 
            // ImgRutas
            // 
            this.ImgRutas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgRutas.ImageStream")));
            this.ImgRutas.Images.SetKeyName(0, "map_marker_16px.png");
            // 
            // Frm_Grid_MantGenerales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 581);
            this.Controls.Add(this.splitContainerControl1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Frm_Grid_MantGenerales";
            this.Text = "Frm_Grid_MantGenerales";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_Grid_MantGenerales_Load);
            this.Shown += new System.EventHandler(this.Frm_Grid_MantGenerales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Grid_MantGenerales_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrdenTrabajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColoresSemaforo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBotonDerecho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSiniestros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAuditoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRecibido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgObjetoPerdido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgValoracionEncuestas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgGestorDocumental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionTipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrigenDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRevisionVisual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRutas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
