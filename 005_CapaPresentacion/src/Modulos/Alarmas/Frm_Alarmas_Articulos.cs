/*
 * Shows the rows returned by AlarmasGenericas.CargarAlarmasArticulos in a grid of code, reference,
 * description, real stock, minimum stock, location and observation, and lets the user open one
 * row's article, print or export. The constructor builds the grid columns in code, wires the grid
 * events and fills the side menu, and the Load event then calls CargarDatos to bind the data. A
 * menu click looks up the item name in FuncionesMenu and calls the public method of that name
 * through reflection, so Imprimir and Exportar must stay public and parameterless. Opening an
 * article or printing reloads the data afterwards.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Taller;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;

namespace Capa_Presentacion.Modulos.Alarmas
{
    public class Frm_Alarmas_Articulos : XtraForm
    {
        private SplitContainerControl SplitAlarmas;
        internal NavBarControl BarControl;
        private NavBarItem BarItem_Nuevo;
        private NavBarItem BarItem_Modificar;
        private NavBarItem BarItem_Eliminar;
        private NavBarItem BarItem_Exportar;
        private NavBarItem BarItem_Salir;
        private DevExpress.XtraGrid.GridControl GridAlarmas;
        private GridView gvAlarmas;
        private GridView gridView1;
        public ImageCollection ImgCollectionItems;
        public ImageCollection ImgCollectionMenu;
        

        /// <summary>
        /// Used only as the source of the BtModificar image shown on the BT_ABRIR button column.
        /// </summary>
        private Pnl_Acciones BTimgs = new Pnl_Acciones();
        /// <summary>
        /// Keyed by nav bar item name; each value holds tipo "U" and valor as {method name,
        /// translated caption}. AnadirUtilidad fills it and BarControl_LinkClicked reads it; adding
        /// the same item name twice makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, ObjetoMenu> FuncionesMenu = new Dictionary<string, ObjetoMenu>();

        private System.ComponentModel.IContainer components = null;

        public Frm_Alarmas_Articulos()
        {
            InitializeComponent();

            /*------------------------ CARGAR IDIOMA ------------------------*/
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);

            /*------------------------ ESTILO ------------------------*/
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
            // The designer's repository items and columns are cleared so the grid holds only the
            // columns added below.
            GridAlarmas.RepositoryItems.Clear();
            gvAlarmas.Columns.Clear();

            // The designer leaves the view read-only, so editing is turned on here; the list
            // passed to ColumnasEditables names only BT_ABRIR.
            gvAlarmas.OptionsBehavior.Editable = true;
            Utilidades.AnadirColumna(gvAlarmas, "COD_ARTICULO", Utilidades.Traducir("tCodigo"),0 , 5);
            Utilidades.AnadirColumna(gvAlarmas, "REFERENCIA", Utilidades.Traducir("tReferencia"),  1, 85, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 85);
            Utilidades.AnadirColumnaEntero(gvAlarmas, "STOCK_REAL", Utilidades.Traducir("tUnidadesAlmacen"), 3, 85);
            Utilidades.AnadirColumnaEntero(gvAlarmas, "STOCK_MINIMO", Utilidades.Traducir("tLimiteAviso"), 3, 85);
            Utilidades.AnadirColumna(gvAlarmas, "UBICACION", Utilidades.Traducir("tUbicacion"), 3, 150, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "OBSERVACION", Utilidades.Traducir("tObservaciones"), 3, 70);
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);

            // Pinned to the right edge so the open button stays visible when the grid scrolls
            // sideways.
            gvAlarmas.Columns["BT_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            List<string> listaCeldasEditables = new List<string>();
            listaCeldasEditables.Add("BT_ABRIR");

            Utilidades.ColumnasEditables(gvAlarmas, listaCeldasEditables);

            // The grid button and a row double-click both end in AbrirArticulo.
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += new System.EventHandler( BtnAbrirArticulo_Click);

            gvAlarmas.DoubleClick += new System.EventHandler(gvAlarmas_DoubleClick);
            gvAlarmas.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvAlarmas_CustomDrawCell);
            Utilidades.SetContainsFilter(gvAlarmas);

            /*------------------------ MENU ------------------------*/
            BarControl.LinkClicked += new NavBarLinkEventHandler(BarControl_LinkClicked);

            // Each AnadirUtilidad call finds its group by this name, so the group must be added
            // first; the last argument of each utility is the method name invoked by reflection.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "Exportar");

            Utilidades.SetContainsFilter(gvAlarmas);
        }

        /// <summary>
        /// Asks for annotation text, copies the rows the view shows into a table, renders it to
        /// HTML and shows the report, then reloads the grid.
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables c = new Frm_AnotacionesImpDatatables();
            c.ShowDialog();

            if (c.cancelado)
                return;

            string InfoImp = c.texto;

            Utilidades.MostrarWaitingForm();

            Impresion objImpresion = new Impresion();
            // Clone copies only the schema, and the loop adds the view's visible rows in display
            // order, so the auto-filter applies: 40 rows filtered down to 3 print 3 rows.
            DataTable dt = ((DataTable)GridAlarmas.DataSource).Clone();

            for (int i = 0; i < gvAlarmas.RowCount; i++)
            {
                DataRow row = ((DataRowView)gvAlarmas.GetRow(i)).Row;
                dt.Rows.Add(row.ItemArray);
            }

            string FORMATO;

            // Comma-separated pairs of field name and translation key for the column header.
            FORMATO = "COD_ARTICULO:tCodigo,REFERENCIA:tReferencia,DESCRIPCION:tDescripcion,STOCK_REAL:tUnidadesAlmacen,STOCK_MINIMO:tLimiteAviso,UBICACION:tUbicacion,OBSERVACION:tObservaciones";

            string HTMLCode = objImpresion.ImpresionDataTable(dt, Utilidades.Traducir("tArticulos"), FORMATO, "DESCRIPCION ASC", string.Empty, string.Empty, InfoImp, "Portrait");

            Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(HTMLCode);
            frm.ShowDialog();

            CargarDatos();
        }
        
        /// <summary>
        /// For DESCRIPCION cells outside the auto-filter row, the cell text is turned into a color
        /// and a filled box is drawn behind it. e.Handled is not set, so the grid still draws the
        /// text on top, in black or white chosen from the box color.
        /// </summary>
        private void gvAlarmas_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "DESCRIPCION" && e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // Obtener el valor de la celda (en este caso, el color)
                string colorValue = Convert.ToString(gvAlarmas.GetRowCellValue(e.RowHandle, "DESCRIPCION"));

                // Convertir el valor del color a un objeto Color
                Color cellColor = Utilidades.ObtenerColorDesdeString(colorValue);

                SolidBrush brush = new SolidBrush(cellColor);

                SizeF textSize = e.Graphics.MeasureString(colorValue, e.Appearance.Font);

                float widthCasillero;

                // The box is as wide as the text, or the column width minus 6 when the column is
                // narrower: a column of 80 px with 120 px of text gives 74, and 50 px of text
                // gives 49.
                if (e.Column.VisibleWidth < textSize.Width - 1)
                    widthCasillero = e.Column.VisibleWidth - 6;
                else
                    widthCasillero = textSize.Width - 1;

                // A 2 px inset on the left and top, and 4 px off the height, keeps the box inside
                // the cell borders.
                Rectangle rect = new Rectangle(e.Bounds.Location.X + 2, e.Bounds.Location.Y + 2, Convert.ToInt32(widthCasillero), e.Bounds.Height - 4);
                rect = Rectangle.Round(rect);

                e.Graphics.FillRectangle(brush, rect);
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(brush.Color);

            }
        }

        private void gvAlarmas_DoubleClick(object sender, EventArgs e)
        {
            AbrirArticulo();
        }

        private void BtnAbrirArticulo_Click(object sender, EventArgs e)
        {
            AbrirArticulo();
        }

        /// <summary>
        /// Acts only when exactly one row is selected and it is not the auto-filter row; it opens
        /// the article by COD_ARTICULO in a modal form and reloads the grid afterwards.
        /// </summary>
        private void AbrirArticulo()
        {
            int[] FilasSeleccionadas = gvAlarmas.GetSelectedRows();
            if (FilasSeleccionadas.Length != 1)
                return;

            if (FilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int codArticulos = Convert.ToInt32(gvAlarmas.GetRowCellValue(FilasSeleccionadas[0], "COD_ARTICULO"));

            Frm_TallerArticulo fmArticulo = new Frm_TallerArticulo(codArticulos);
            fmArticulo.ShowDialog();
            CargarDatos();

            // Focus returns to the same row position after the reload, not to a row found again by
            // its code.
            gvAlarmas.FocusedRowHandle = FilasSeleccionadas[0];
            gvAlarmas.Focus();

        }

        /// <summary>
        /// Each DESCRIPCION gets one leading space before binding, and a null becomes a single
        /// space through Convert.ToString. The custom draw measures this same text with its space
        /// included.
        /// </summary>
        private void CargarDatos()
        {
            DataTable dt = new AlarmasGenericas().CargarAlarmasArticulos();

            foreach (DataRow row in dt.Rows)
            {
                row["DESCRIPCION"] = " " + Convert.ToString(row["DESCRIPCION"]);
            }
            GridAlarmas.DataSource = dt;
        }

        /// <summary>
        /// The button column is hidden while the export dialog runs so it is left out of the
        /// export, then shown again.
        /// </summary>
        public void Exportar()
        {
            gvAlarmas.Columns["BT_ABRIR"].Visible = false;
            Frm_Exportar frm = new Frm_Exportar(GridAlarmas, this.Text);
            frm.ShowDialog();
            gvAlarmas.Columns["BT_ABRIR"].Visible = true;
        }

        /// <summary>
        /// Data is bound on Load, after the constructor has built the columns.
        /// </summary>
        private void Frm_Alarmas_Articulos_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /*------------------------ FUNCIONES Y EVENTOS BARRA DE MENÚ ------------------------*/

        private void AnadirGrupo(string NombreGrupo, string Tag, int IndiceImagen)
        {
            // IndiceImagen indexes ImgCollectionMenu, which has three keyed images in the
            // designer.
            NavBarGroup BarG = BarControl.Groups.Add();
            BarG.Name = NombreGrupo;
            BarG.Caption = Utilidades.Traducir(Tag);
            BarG.Expanded = true;
            BarG.LargeImage = ImgCollectionMenu.Images[IndiceImagen];
        }

        private void AnadirUtilidad(string NombreGrupo, string NombreItem, string Tag, int IndiceImagen, string NombreFuncion)
        {
            string[] Funcion = new string[2];

            // The group is looked up by name, so AnadirGrupo must already have added it.
            NavBarGroup BarG = BarControl.Groups[NombreGrupo];
            NavBarItem BarI = BarControl.Items.Add();
            BarI.Name = NombreItem;
            BarI.Caption = Utilidades.Traducir(Tag);
            BarI.SmallImage = ImgCollectionItems.Images[IndiceImagen];
            BarG.ItemLinks.Add(BarI);


            FuncionesMenu.Add(NombreItem, new ObjetoMenu { tipo = "U", valor = Funcion = new string[] { NombreFuncion, BarI.Caption } });
        }

        /// <summary>
        /// Only items added through AnadirUtilidad have an entry in FuncionesMenu, so a click on
        /// any other item makes the indexer throw.
        /// </summary>
        private void BarControl_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (FuncionesMenu[e.Link.Item.Name].tipo == "U")
            {
                Type thisType = this.GetType();
                // GetMethod with only a name finds public methods, so a non-public or misspelled
                // name returns null and shows the MFuncionNoDefinida alert.
                MethodInfo theMethod = thisType.GetMethod(FuncionesMenu[e.Link.Item.Name].valor[0]);

                if (theMethod != null)
                {
                    // Invoked with no arguments, so the target method must take no parameters.
                    theMethod.Invoke(this, null);
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MFuncionNoDefinida", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        /*--------------------------------------------------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------------------------------------------------*/
        /*--------------------------------------------------------------------------------------------------------------------*/
        #region Diseñador

        protected override void Dispose(bool disposing)
        {
            // The components container owns both image collections, so they are disposed here.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a collapsed 46 px nav pane on the left and the grid on the right, sets the view
        /// to read-only with an auto-filter row, and wires the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Alarmas_Articulos));
            this.SplitAlarmas = new DevExpress.XtraEditors.SplitContainerControl();
            this.BarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.BarItem_Nuevo = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Modificar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Eliminar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Exportar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Salir = new DevExpress.XtraNavBar.NavBarItem();
            this.GridAlarmas = new DevExpress.XtraGrid.GridControl();
            this.gvAlarmas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgCollectionItems = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgCollectionMenu = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SplitAlarmas)).BeginInit();
            this.SplitAlarmas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // SplitAlarmas
            // 
            this.SplitAlarmas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitAlarmas.Location = new System.Drawing.Point(0, 0);
            this.SplitAlarmas.Name = "SplitAlarmas";
            this.SplitAlarmas.Panel1.Controls.Add(this.BarControl);
            this.SplitAlarmas.Panel1.Text = "Panel1";
            this.SplitAlarmas.Panel2.Controls.Add(this.GridAlarmas);
            this.SplitAlarmas.Panel2.Text = "Panel2";
            this.SplitAlarmas.Size = new System.Drawing.Size(870, 614);
            this.SplitAlarmas.SplitterPosition = 46;
            this.SplitAlarmas.TabIndex = 132;
            this.SplitAlarmas.Text = "splitContainerControl1";
            // 
            // BarControl
            // 
            this.BarControl.ActiveGroup = null;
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
            this.BarControl.Size = new System.Drawing.Size(46, 614);
            this.BarControl.TabIndex = 3;
            this.BarControl.Text = "navBarControl1";
            this.BarControl.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2013");
            // 
            // BarItem_Nuevo
            // 
            this.BarItem_Nuevo.Caption = "tCrearNuevo";
            this.BarItem_Nuevo.Name = "BarItem_Nuevo";
            this.BarItem_Nuevo.SmallImageIndex = 0;
            this.BarItem_Nuevo.Tag = "tCrearNuevo";
            // 
            // BarItem_Modificar
            // 
            this.BarItem_Modificar.Caption = "tModificar";
            this.BarItem_Modificar.Name = "BarItem_Modificar";
            this.BarItem_Modificar.SmallImageIndex = 1;
            this.BarItem_Modificar.Tag = "tModificar";
            // 
            // BarItem_Eliminar
            // 
            this.BarItem_Eliminar.Caption = "tEliminar";
            this.BarItem_Eliminar.Name = "BarItem_Eliminar";
            this.BarItem_Eliminar.SmallImageIndex = 2;
            this.BarItem_Eliminar.Tag = "tEliminar";
            // 
            // BarItem_Exportar
            // 
            this.BarItem_Exportar.Caption = "tExportar";
            this.BarItem_Exportar.Name = "BarItem_Exportar";
            this.BarItem_Exportar.SmallImageIndex = 3;
            this.BarItem_Exportar.Tag = "tExportar";
            // 
            // BarItem_Salir
            // 
            this.BarItem_Salir.Caption = "tSalir";
            this.BarItem_Salir.Name = "BarItem_Salir";
            this.BarItem_Salir.SmallImageIndex = 4;
            this.BarItem_Salir.Tag = "tSalir";
            // 
            // GridAlarmas
            // 
            this.GridAlarmas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridAlarmas.Location = new System.Drawing.Point(0, 0);
            this.GridAlarmas.MainView = this.gvAlarmas;
            this.GridAlarmas.Name = "GridAlarmas";
            this.GridAlarmas.Size = new System.Drawing.Size(819, 614);
            this.GridAlarmas.TabIndex = 126;
            this.GridAlarmas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlarmas,
            this.gridView1});
            // 
            // gvAlarmas
            // 
            this.gvAlarmas.Appearance.EvenRow.Options.UseImage = true;
            this.gvAlarmas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAlarmas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlarmas.GridControl = this.GridAlarmas;
            this.gvAlarmas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAlarmas.Name = "gvAlarmas";
            this.gvAlarmas.OptionsBehavior.Editable = false;
            this.gvAlarmas.OptionsCustomization.AllowGroup = false;
            this.gvAlarmas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlarmas.OptionsView.ShowAutoFilterRow = true;
            this.gvAlarmas.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GridAlarmas;
            this.gridView1.Name = "gridView1";
            // 
            // ImgCollectionItems
            // 
            this.ImgCollectionItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionItems.ImageStream")));
            this.ImgCollectionItems.Images.SetKeyName(0, "simple_minus.png");
            this.ImgCollectionItems.Images.SetKeyName(1, "simple_minus.png");
            this.ImgCollectionItems.Images.SetKeyName(2, "simple_minus.png");
            // 
            // ImgCollectionMenu
            // 
            this.ImgCollectionMenu.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgCollectionMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionMenu.ImageStream")));
            this.ImgCollectionMenu.Images.SetKeyName(0, "system_connection.png");
            this.ImgCollectionMenu.Images.SetKeyName(1, "system_settings.png");
            this.ImgCollectionMenu.Images.SetKeyName(2, "system_print.png");
            // 
            // Frm_Alarmas_Articulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 614);
            this.Controls.Add(this.SplitAlarmas);
            this.Name = "Frm_Alarmas_Articulos";
            this.Tag = "tArticulos";
            this.Text = "tArticulos";
            this.Load += new System.EventHandler(this.Frm_Alarmas_Articulos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SplitAlarmas)).EndInit();
            this.SplitAlarmas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
