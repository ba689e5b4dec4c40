/*
 * A driver lookup dialog that shows drivers page by page, 50 at a time, and lets the user pick
 * one. Filter criteria live in the FrmFiltros instance. Values typed in the grid's auto-filter row
 * are copied into it by Base_AsignarFiltros, and copied back into that row by
 * Base_RecuperarFiltros after the filter dialog is accepted. Every reload goes through
 * CargarDatos, which counts the matching drivers and then fetches the page at iOffset in
 * campoOrden/dirOrden order. The grid's RowCountChanged then refreshes the range label and the
 * previous/next buttons. Double-clicking a data row stores its code and name in
 * sCodigo/sDescripcion and closes the form, so callers read those fields afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_Lupa : XtraForm
    {
        /// <summary>
        /// Holds the criteria (Filtros) used by every query. It is created once in the constructor
        /// and reused for the life of this form, so filter choices persist across reloads.
        /// </summary>
        Frm_Conductor_Filtro FrmFiltros;
        Pnl_Acciones panel;

        /// <summary>
        /// Total from the last CargarDatos. RowCountChanged uses it for the label and to decide
        /// whether another page exists.
        /// </summary>
        int iNumTotalRegistros;
        /// <summary>
        /// Selection results; both stay "" if the form closes without a row being chosen, for
        /// example with Escape.
        /// </summary>
        public string sCodigo = "";
        public string sDescripcion = "";

        public string _sOrigenError = "";

        //PAGINACION
        private int iBloqueRegistros = 50;
        /// <summary>
        /// Zero-based index of the first record on the current page. It moves in steps of
        /// iBloqueRegistros and is reset to 0 whenever the criteria change, so a new result always
        /// starts on its first page.
        /// </summary>
        private int iOffset = 0;
        private int iNumRegistros = 0;

        //ORDENACION
        private string campoOrden = "NOMBRE";
        private string dirOrden = "ASC";
        private List<string> camposOrden = new List<string>(); //Campos por los que se puede ordenar
        /// <summary>
        /// Resets the filter form, recounts, reloads from the first page, then copies the now empty
        /// criteria back so the auto-filter row is cleared too. Only the parameterless constructor
        /// wires this handler.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            this.iOffset = 0;
            this.FrmFiltros.InicializarFiltros();
            this.FrmFiltros.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }
        /// <summary>
        /// Handler for the per-row days-worked button: it opens the days-worked dialog for that
        /// row's driver. It does nothing unless exactly one data row is selected, so a click
        /// reaching the auto-filter row is ignored.
        /// </summary>
        private void ColumnEdit_Click(object sender, EventArgs e)
        {
            int[] rows = this.gvConductores.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            var codConductor = Convert.ToInt32(this.gvConductores.GetRowCellValue(rows[0], "COD_CONDUCTOR"));

            Frm_ConductorDiasTrabajadosIncidencias frm = new Frm_ConductorDiasTrabajadosIncidencias();
            frm.SetConductor(codConductor);
            frm.ShowDialog();
        }

        /// <summary>
        /// Full lookup setup: server-side filtering from the auto-filter row on code and name, a
        /// per-row days-worked button, and custom key and drawing handlers.
        /// </summary>
        public Frm_Conductor_Lupa()
        {
            this.InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The action panel is built in code and docked at the top. It supplies the filter,
            // clear, previous/next buttons and the record-count label; its action buttons are
            // hidden.
            this.panel = new Pnl_Acciones();
            this.panel.Parent = this;
            this.panel.Dock = DockStyle.Top;
            this.panel.BotoneraAccionesVisible(false);
            this.panel.BotoneraPaginacionVisible(true);

            this.panel.BtFiltro.Click += new EventHandler(this.BtFiltro_Click);
            this.panel.BtLimpiarFiltro.Click += new EventHandler(this.BtLimpiarFiltro_Click);
            this.panel.BtAnterior.Click += new EventHandler(this.BtAnterior_Click);
            this.panel.BtSiguiente.Click += new EventHandler(this.BtSiguiente_Click);
            this.panel.BtCrear.Text = Utilidades.Traducir("tNuevo");

            // These names are matched against a column's Name with its first three characters
            // removed (see Ordenar), so they must agree with the FieldNames given to the columns
            // below.
            this.camposOrden.Add("COD_CONDUCTOR");
            this.camposOrden.Add("TIPO_COL");
            this.camposOrden.Add("NOMBRE");
            this.camposOrden.Add("ALIAS");
            this.camposOrden.Add("ESTADO_COL");

            this.gvConductores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            Utilidades.AnadirColumna(this.gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 0, 10);
            Utilidades.AnadirColumnaImagen(this.gvConductores, "TIPO_COL", Utilidades.Traducir("tTipo"), 1, 10);
            Utilidades.AnadirColumna(this.gvConductores, "TIPO", Utilidades.Traducir("tTipo"), 2, 15,false);
            Utilidades.AnadirColumna(this.gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), 3, 50);
            Utilidades.AnadirColumna(this.gvConductores, "ALIAS", Utilidades.Traducir("tAlias"), 4, 50);
            Utilidades.AnadirColumnaImagen(this.gvConductores, "ESTADO_COL", Utilidades.Traducir("tEstado"), 5, 10);
            Utilidades.AnadirColumna(this.gvConductores, "ESTADO", Utilidades.Traducir("tEstado"), 6, 50, false);

            // The button column has to exist before its ColumnEdit is looked up by name on the
            // next line.
            Utilidades.AnadirColumnaBoton(this.GridConductores, this.gvConductores, "BT_DIAS_TRABAJADOS", Utilidades.Traducir("tDiasTrabajados"), 99, 20, this.ImgColumnas.Images[4]);
            this.gvConductores.Columns["BT_DIAS_TRABAJADOS"].ColumnEdit.Click += ColumnEdit_Click;


            Utilidades.ColumnasEditables(gvConductores, new List<string>() { "BT_DIAS_TRABAJADOS" });

            this.gvConductores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            // Auto-filter stays enabled only for COD_CONDUCTOR and NOMBRE, because
            // Base_AsignarFiltros only maps those two columns into FrmFiltros.
            for (int ii = 0; ii < this.gvConductores.Columns.Count; ii++)
            {
                if (this.gvConductores.Columns[ii].FieldName != "COD_CONDUCTOR" && this.gvConductores.Columns[ii].FieldName != "NOMBRE")
                    this.gvConductores.Columns[ii].OptionsFilter.AllowAutoFilter = false;
            }
            Utilidades.DeshabilitarOrdenacion(this.gvConductores);

            FrmFiltros = new Frm_Conductor_Filtro(1); 
            this.gvConductores.CustomUnboundColumnData += this.gvConductores_CustomUnboundColumnData;
            this.gvConductores.KeyDown += this.gvConductores_KeyDown;
            this.gvConductores.CustomDrawCell += this.gvConductores_CustomDrawCell;
            // Row filtering is taken over here, so the auto-filter row values reach the data only
            // through FrmFiltros and CargarDatos.
            this.gvConductores.CustomRowFilter += gvConductores_CustomRowFilter;
        }

        /// <summary>
        /// Leaner variant: no clear-filter handler, no button column, and every column's
        /// auto-filter uses Contains. It hooks no KeyDown, CustomDrawCell or CustomRowFilter
        /// handlers, so edits in the auto-filter row do not trigger a reload here.
        /// </summary>
        public Frm_Conductor_Lupa(bool TodoElPersonal)
        {
            this.InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.panel = new Pnl_Acciones();
            this.panel.Parent = this;
            this.panel.Dock = DockStyle.Top;
            this.panel.BotoneraAccionesVisible(false);
            this.panel.BotoneraPaginacionVisible(true);

            this.panel.BtFiltro.Click += new EventHandler(this.BtFiltro_Click);
            this.panel.BtAnterior.Click += new EventHandler(this.BtAnterior_Click);
            this.panel.BtSiguiente.Click += new EventHandler(this.BtSiguiente_Click);

            this.camposOrden.Add("COD_CONDUCTOR");
            this.camposOrden.Add("TIPO_COL");
            this.camposOrden.Add("NOMBRE");
            this.camposOrden.Add("ALIAS");
            this.camposOrden.Add("ESTADO_COL");

            Utilidades.AnadirColumna(this.gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 0, 10);
            Utilidades.AnadirColumnaImagen(this.gvConductores, "TIPO_COL", Utilidades.Traducir("tTipo"), 1, 10);
            Utilidades.AnadirColumna(this.gvConductores, "TIPO", Utilidades.Traducir("tTipo"), 2, 15, false);
            Utilidades.AnadirColumna(this.gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), 3, 50);
            Utilidades.AnadirColumna(this.gvConductores, "ALIAS", Utilidades.Traducir("tAlias"), 4, 50);
            Utilidades.AnadirColumnaImagen(this.gvConductores, "ESTADO_COL", Utilidades.Traducir("tEstado"), 5, 10);
            Utilidades.AnadirColumna(this.gvConductores, "ESTADO", Utilidades.Traducir("tEstado"), 6, 50, false);

            this.gvConductores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            for (int ii = 0; ii < this.gvConductores.Columns.Count; ii++)
            {
                this.gvConductores.Columns[ii].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }
            Utilidades.DeshabilitarOrdenacion(this.gvConductores);

            FrmFiltros = new Frm_Conductor_Filtro();
            this.gvConductores.CustomUnboundColumnData += this.gvConductores_CustomUnboundColumnData;
        }
        private void gvConductores_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Acts only on auto-filter row cells: any cell other than code or name is drawn grey and
        /// has its auto-filter switched off.
        /// </summary>
        private void gvConductores_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            var areasEditables = new List<string>() { "COD_CONDUCTOR", "NOMBRE" };
            if (!areasEditables.Contains(e.Column.FieldName))
            {
                e.Appearance.BackColor = Color.FromArgb(236, 236, 236);
                e.Column.OptionsFilter.AllowAutoFilter = false;
            }
        }
        /// <summary>
        /// When focus is in the auto-filter row and Tab, Enter, Left or Right is pressed, the
        /// focused cell's value becomes a filter criterion and the list reloads from the first
        /// page.
        /// </summary>
        private void gvConductores_KeyDown(object sender, KeyEventArgs e)
        {
            int[] rows = this.gvConductores.GetSelectedRows();
            if (rows.Length != 1) return;
            if (rows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return; //Solo interesa en la fila de filtrado
            var teclasEditables = new List<Keys>();
            teclasEditables.Add(Keys.Tab);
            teclasEditables.Add(Keys.Return);
            teclasEditables.Add(Keys.Left);
            teclasEditables.Add(Keys.Right);
            if (teclasEditables.Contains(e.KeyCode))
            {
                var columna = this.gvConductores.FocusedColumn.FieldName;
                var valor = this.gvConductores.GetRowCellValue(rows[0], columna);
                Base_AsignarFiltros(columna, valor);
                this.iOffset = 0;
                CargarDatos();
            }
        }
        /// <summary>
        /// Only COD_CONDUCTOR and NOMBRE are mapped. A code must be empty or an integer: "12" is
        /// copied to TxtCodConductor, while "12a" raises an error and clears the cell, leaving the
        /// filter text box unchanged. ContarRegistros runs in every case, including for unmapped
        /// columns.
        /// </summary>
        private void Base_AsignarFiltros(string Columna, object Valor)
        {
            int CursorAutoFilter = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            int iValor;
            var valor = Convert.ToString(Valor);
            if (Columna == "COD_CONDUCTOR")
            {
                if (valor.Length == 0 || int.TryParse(valor, out iValor))
                {
                    FrmFiltros.TxtCodConductor.Text = valor;
                }
                else if (valor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    this.gvConductores.SetRowCellValue(CursorAutoFilter, "COD_CONDUCTOR", string.Empty);
                }
            }
                
            else if (Columna == "NOMBRE")
                FrmFiltros.TxtNombre.Text = valor;
            FrmFiltros.ContarRegistros();
        }
        /// <summary>
        /// Reverse of Base_AsignarFiltros: writes the filter form's code and name back into the
        /// auto-filter row so the grid shows the criteria in force.
        /// </summary>
        private void Base_RecuperarFiltros()
        {
            int CursorAutoFilter = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            if (FrmFiltros.TxtCodConductor.Text.Length > 0)
            { this.gvConductores.SetRowCellValue(CursorAutoFilter, "COD_CONDUCTOR", this.FrmFiltros.TxtCodConductor.Text); }
            else
            { this.gvConductores.SetRowCellValue(CursorAutoFilter, "COD_CONDUCTOR", string.Empty); }

            this.gvConductores.SetRowCellValue(CursorAutoFilter, "NOMBRE", this.FrmFiltros.TxtNombre.Text);
        }
        /// <summary>
        /// There is no bound check here. RowCountChanged disables this button once iOffset +
        /// iBloqueRegistros reaches the total, and disables BtAnterior at offset 0, so the offset
        /// stays within the result.
        /// </summary>
        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            iOffset = iOffset + iBloqueRegistros;
            CargarDatos();
        }
        private void BtAnterior_Click(object sender, EventArgs e)
        {
            iOffset = iOffset - iBloqueRegistros;
            CargarDatos();
        }
        private void BtFiltro_Click(object sender, EventArgs e)
        {
            MostrarFiltro();
        }
        private void Frm_Conductor_Lupa_Load(object sender, EventArgs e)
        {
                   
        }
        /// <summary>
        /// CargarDatos runs only after the filter form's Show/Close pass. BringToFront keeps the
        /// days-worked button above the top-docked action panel, which covers the same area.
        /// </summary>
        private void Frm_Conductor_Lupa_Shown(object sender, EventArgs e)
        {
            FrmFiltros.Show();
            FrmFiltros.Close();
            CargarDatos();
            this.BtDiasTrabajados.BringToFront();
        }
        private void GridConductores_DoubleClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Fills the two image columns from the hidden ESTADO and TIPO values. ESTADO "A" gives
        /// image 0, "I" gives image 1, and any other value leaves the cell empty. TIPO "P" gives
        /// image 2, and anything else gives image 3.
        /// </summary>
        private void gvConductores_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colESTADO_COL")
            {
                Object codEstado = this.gvConductores.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (codEstado.ToString() == "A")
                    e.Value = ImgColumnas.Images[0];
                else if (codEstado.ToString() == "I")
                    e.Value = ImgColumnas.Images[1];
            }
            if (e.Column.Name == "colTIPO_COL")
            {
                Object tipoColaborador = this.gvConductores.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (tipoColaborador.ToString() == "P")
                    e.Value = ImgColumnas.Images[2];
                else
                    e.Value = ImgColumnas.Images[3];
            }
        }
        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even while the grid has
        /// focus: Escape closes without a selection, and F3 opens the filter dialog.
        /// </summary>
        private void Frm_Conductor_Lupa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.F3)
                this.MostrarFiltro();
        }
        /// <summary>
        /// Example: iOffset 50, 50 rows shown, total 120 gives "51 - 100 (120)". Previous is
        /// enabled and Next is enabled because 100 &lt; 120. At offset 100, 100 + 50 &gt;= 120, so
        /// Next is disabled. An empty result shows "1 - 0 (0)".
        /// </summary>
        private void gvConductores_RowCountChanged(object sender, EventArgs e)
        {
            this.panel.LblNumRegistros.Text = Convert.ToString((iOffset + 1)) + " - " + Convert.ToString(iOffset + this.gvConductores.RowCount) + " (" + this.iNumTotalRegistros.ToString() + ")";
            if (iOffset > 0)
                this.panel.BtAnterior.Enabled = true;
            else
                this.panel.BtAnterior.Enabled = false;

            if (iOffset + iBloqueRegistros >= iNumTotalRegistros)
                this.panel.BtSiguiente.Enabled = false;
            else
                this.panel.BtSiguiente.Enabled = true;
        }
        /// <summary>
        /// A click on a column header changes the sort. A double click anywhere else attempts a
        /// selection through DobleClick.
        /// </summary>
        private void gvConductores_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo hi = view.CalcHitInfo(e.Location);
            
            if (hi.InColumn) //Ordenar
            {
                if (this.camposOrden.Count > 0)
                    this.Ordenar(hi);
            }
            else
            {
                if (e.Clicks == 2)
                    this.DobleClick();
            }
        }
        /// <summary>
        /// The count and the page are both read with the same Filtros, so the label total matches
        /// the data. If either call throws, the message is shown and the grid keeps its previous
        /// data source.
        /// </summary>
        protected void CargarDatos()
        {
            try
            {
                ConsultaConductor consultaConductor = new ConsultaConductor();

                this.iNumTotalRegistros = consultaConductor.ContarConductores(this.FrmFiltros.Filtros);
                this.GridConductores.DataSource = consultaConductor.ConsultaGrid(this.FrmFiltros.Filtros, this.campoOrden, this.dirOrden, this.iOffset, this.iBloqueRegistros);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Utilidades.Traducir("tError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only when the dialog reports estadoCierre 1 is the list reloaded from the first page and
        /// the auto-filter row refreshed. Any other close leaves the grid as it was.
        /// </summary>
        private void MostrarFiltro()
        {
            FrmFiltros.ShowDialog();
            if (FrmFiltros.estadoCierre == 1)
            {
                this.iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }
        /// <summary>
        /// The &gt; -1 test excludes the auto-filter row, whose handle is negative, so
        /// double-clicking there never closes the form.
        /// </summary>
        private void DobleClick()
        {
            if (this.gvConductores.SelectedRowsCount == 1)
            {
                int[] selectedRows = this.gvConductores.GetSelectedRows();
                if (selectedRows[0] > -1)
                {
                    sCodigo = Convert.ToString(this.gvConductores.GetRowCellValue(selectedRows[0], "COD_CONDUCTOR"));
                    sDescripcion = Convert.ToString(this.gvConductores.GetRowCellValue(selectedRows[0], "NOMBRE"));
                    this.Close();
                }
            }
        }
        /// <summary>
        /// The column Name minus its three-character prefix is compared with camposOrden. Clicking
        /// colNOMBRE while sorted by NOMBRE ASC switches to DESC; clicking colALIAS switches to
        /// ALIAS ASC. Columns not in the list keep the current order, but the data is still
        /// reloaded.
        /// </summary>
        private void Ordenar(GridHitInfo hitInfo)
        {
            String sNombreSinPrefijo = hitInfo.Column.Name.Substring(3);

            if (camposOrden.Contains(sNombreSinPrefijo))
            {
                if (sNombreSinPrefijo == campoOrden)
                {
                    if (dirOrden == "ASC")
                        dirOrden = "DESC";
                    else
                        dirOrden = "ASC";
                }
                else
                {
                    campoOrden = sNombreSinPrefijo;
                    dirOrden = "ASC";
                }
            }

            CargarDatos();
        }
        /// <summary>
        /// Opens the days-worked dialog without a driver, unlike the per-row button in
        /// ColumnEdit_Click.
        /// </summary>
        private void BtDiasTrabajados_Click(object sender, EventArgs e)
        {
            Frm_ConductorDiasTrabajadosIncidencias frm = new Frm_ConductorDiasTrabajadosIncidencias();
            frm.ShowDialog();
        }
        /// <summary>
        /// The type choice is stored in FrmFiltros.CmbTipo, so it carries into later pages and
        /// filter dialogs. The reload starts at the first page, and CargarDatos recounts the total
        /// itself.
        /// </summary>
        private void BtMostrarPropios_Click(object sender, EventArgs e)
        {
            Utilidades.SeleccionarItemCombo(this.FrmFiltros.CmbTipo, "P");
            this.iOffset = 0;
            this.CargarDatos();
        }
        /// <summary>
        /// Same as BtMostrarPropios_Click, but selects type "C".
        /// </summary>
        private void BtMostrarColaboradores_Click(object sender, EventArgs e)
        {
            Utilidades.SeleccionarItemCombo(this.FrmFiltros.CmbTipo, "C");
            this.iOffset = 0;
            this.CargarDatos();
        }
    }
}
