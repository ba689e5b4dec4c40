/*
 * Shows a searchable list of vehicles and returns the one the user double-clicks. The filter
 * criteria live in a separate filter form, FrmFiltros, which is reused for the form's whole life;
 * every load in CargarDatos passes FrmFiltros.Filtros, the sort field and direction, and the page
 * offset and size to ConsultaVehiculo. The grid's auto-filter row is kept in step with the filter
 * form both ways: Base_AsignarFiltros copies typed values into it, and Base_RecuperarFiltros
 * writes them back after a dialog or clear. On a double-click the picked code and plate go into
 * sCodigo and sDescripcion, and the form closes.
 */
namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo  {  
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using System.Collections.Generic;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.Data;
    using Capa_Negocio;
    using Capa_Presentacion.Base;
    using Capa_Presentacion.Utiles;
    using Capa_Presentacion.UserControls;


    public partial class Frm_Vehiculo_Lupa : DevExpress.XtraEditors.XtraForm
    {
        private Frm_Vehiculo_Filtro FrmFiltros;
        private Pnl_Acciones panel;
        /// <summary>
        /// Page size for ConsultaGrid. At int.MaxValue the first page holds every row, and iOffset
        /// + iBloqueRegistros at offset 0 is never below the total, so Siguiente stays disabled.
        /// </summary>
        private int iBloqueRegistros = int.MaxValue;        
        private int iOffset = 0;
        private int iNumRegistros = 0;
        /// <summary>
        /// Total row count from the last ContarVehiculos call. It drives the "(total)" part of the
        /// label and whether Siguiente is enabled.
        /// </summary>
        private int iNumTotalRegistros;
        /// <summary>
        /// Current server-side sort, passed to ConsultaGrid. Ordenar changes it and reloads.
        /// </summary>
        private string campoOrden = "COD_VEHICULO";
        private string dirOrden = "ASC";
        /// <summary>
        /// Read by the caller after the form closes. They stay empty if the form is closed with
        /// Escape or without a valid row.
        /// </summary>
        public string sCodigo = "";
        public string sDescripcion = "";
        public string _sOrigenError = "";
        /// <summary>
        /// Field names that a header click may sort by. Ordenar matches them against a column's
        /// Name minus its first three characters.
        /// </summary>
        List<string> camposOrden = new List<string>();

        public Frm_Vehiculo_Lupa()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The paging and filter buttons belong to this panel, built in code rather than in the
            // designer. The action buttons are hidden, so this form only searches and picks.
            panel = new Pnl_Acciones();
            panel.Parent = this;
            panel.Dock = DockStyle.Top;
            panel.BotoneraAccionesVisible(false);
            panel.BotoneraPaginacionVisible(true);
            panel.BtFiltro.Click += new EventHandler(BtFiltro_Click);
            panel.BtLimpiarFiltro.Click += new EventHandler(BtLimpiarFiltro_Click);
            panel.BtAnterior.Click += new EventHandler(BtAnterior_Click);
            panel.BtSiguiente.Click += new EventHandler(BtSiguiente_Click);
            panel.BtCrear.Text = Utilidades.Traducir("tNuevo");

            camposOrden.Add("COD_VEHICULO");
            camposOrden.Add("MATRICULA");
            camposOrden.Add("ESTADO_COL");
            camposOrden.Add("MARCA");
            camposOrden.Add("MODELO");
            camposOrden.Add("NUM_PLAZAS");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("FECHA_FINAL_ITV");
            camposOrden.Add("LONGITUD");
            camposOrden.Add("ALTURA");

            gvVehiculos.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 1, 50);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), 2, 90, true, false);
            Utilidades.AnadirColumna(gvVehiculos, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 3, 25);
            Utilidades.AnadirColumna(gvVehiculos, "MARCA", Utilidades.Traducir("tMarca"), 4, 100);
            Utilidades.AnadirColumna(gvVehiculos, "MODELO", Utilidades.Traducir("tModelo"), 5, 120);
            Utilidades.AnadirColumna(gvVehiculos, "NOMBRE", Utilidades.Traducir("tConductor"), 6, 300);
            // Only code and plate get an auto-filter cell, because Base_AsignarFiltros passes only
            // those two columns to the filter form.
            for (int x = 0; x < gvVehiculos.Columns.Count; x++)
            {
                if (gvVehiculos.Columns[x].FieldName != "COD_VEHICULO" && gvVehiculos.Columns[x].FieldName != "MATRICULA") gvVehiculos.Columns[x].OptionsFilter.AllowAutoFilter = false;
            }
            // Header clicks are handled in gvVehiculos_MouseDown and Ordenar, which reload the
            // data in the order set by campoOrden and dirOrden.
            Utilidades.DeshabilitarOrdenacion(gvVehiculos);

            FrmFiltros = new Frm_Vehiculo_Filtro();

            gvVehiculos.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvVehiculos_CustomUnboundColumnData);
            gvVehiculos.KeyDown += new System.Windows.Forms.KeyEventHandler(gvVehiculos_KeyDown);
            gvVehiculos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvVehiculos_CustomDrawCell);
            gvVehiculos.CustomRowFilter += new RowFilterEventHandler(gvVehiculos_CustomRowFilter);
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Clearing restarts at the first page, resets and recounts the filters, then reloads.
            // Only after that are the emptied values written back into the auto-filter row.
            iOffset = 0;
            FrmFiltros.InicializarFiltros();
            FrmFiltros.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            // Moves one block forward or back. gvVehiculos_RowCountChanged enables these buttons
            // only when such a page can exist.
            iOffset += iBloqueRegistros;
            CargarDatos();
        }

        private void BtAnterior_Click(object sender, EventArgs e)
        {
            iOffset -= iBloqueRegistros;
            CargarDatos();
        }

        private void BtFiltro_Click(object sender, EventArgs e)
        {
            MostrarFiltro();
        }

        private void Frm_Vehiculo_Lupa_Shown(object sender, EventArgs e)
        {
            // The filter form is shown and closed once before its CboTipo value is read here;
            // MostrarFiltro later reuses the same instance as a dialog.
            FrmFiltros.Show();
            FrmFiltros.Close();
            // Type "C" is the value BtMostrarColaboradores selects, so the columns are hidden here
            // the same way that handler hides them.
            if (FrmFiltros.CboTipo.EditValue == "C")
            {
                gvVehiculos.Columns["MARCA"].Visible=false;
                gvVehiculos.Columns["MODELO"].Visible=false;
            }
            CargarDatos();
        }
        //***************************************************************
        //*-- DECLARACION DE CAMPOS CALCULADOS PARA EL GRID. --//
        //***************************************************************
        private void gvVehiculos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            DateTime fechaagenda;
            DateTime hoy = DateTime.Now;
            TimeSpan ts;
            // ESTADO "A" gets image 0 and "I" gets image 1. Any other state leaves the cell
            // without an image.
            if (e.Column.Name == "colESTADO_COL")
            {
                object CampoESTADO_COL = gvVehiculos.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (CampoESTADO_COL.ToString() == "A")
                {
                    e.Value = ImgColumnas.Images[0];
                }
                else if (CampoESTADO_COL.ToString() == "I")
                {
                    e.Value = ImgColumnas.Images[1];
                }
            }
            if (e.Column.Name == "colFECHA_ITV_COL")
            {
                object CampoFECHA_ITV = gvVehiculos.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_FINAL_ITV");
                // An empty date means no icon. Otherwise the icon appears when the days left are
                // at or under the warning limit. For example, with a limit of 30, a date 10 days
                // ahead gives ts.Days = 10, so the icon shows. A date already past gives a
                // negative Days, so it shows too. TimeSpan.Days drops the partial day, so 30 days
                // and 23 hours counts as 30.
                if (CampoFECHA_ITV.ToString().Length > 0)
                {
                    fechaagenda = Convert.ToDateTime(CampoFECHA_ITV.ToString());
                    ts = fechaagenda - hoy;
                    if (ts.Days <= Globals.AppNumDiasAvisoCaducidades) e.Value = ImgColumnas.Images[3];                     
                }
            }
            if (e.Column.Name == "colFECHA_TACO_COL")
            {
                object CampoFECHA_TACO = gvVehiculos.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_FINAL_TACOGRAFO");
                if (CampoFECHA_TACO.ToString().Length > 0)
                {
                    fechaagenda = Convert.ToDateTime(CampoFECHA_TACO.ToString());
                    ts = fechaagenda - hoy;
                    if (ts.Days <= Globals.AppNumDiasAvisoCaducidades) e.Value = ImgColumnas.Images[3]; 
                }
            }
            // This column always shows image 2, whatever the row holds.
            if (e.Column.Name == "colCONDUCTOR_COL")
            {
                e.Value = ImgColumnas.Images[2];
            }


        }


        private void Frm_Vehiculo_Lupa_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the grid has focus. Escape
            // closes without setting sCodigo.
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.F3)
                MostrarFiltro();
            
        }

        private void gvVehiculos_RowCountChanged(object sender, EventArgs e)
        {
            // Runs after each new DataSource. For example, offset 0 with 25 rows and a total of 25
            // shows "1 - 25 (25)" and disables both buttons. An empty result shows "1 - 0 (0)".
            panel.LblNumRegistros.Text = Convert.ToString(iOffset + 1) + " - " + Convert.ToString(iOffset + gvVehiculos.RowCount) + " (" + iNumTotalRegistros.ToString() + ")";
            if (iOffset > 0) panel.BtAnterior.Enabled = true;
            else panel.BtAnterior.Enabled = false;
            if (iOffset + iBloqueRegistros >= iNumTotalRegistros) panel.BtSiguiente.Enabled = false;
            else panel.BtSiguiente.Enabled = true;

        }

        private void gvVehiculos_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);

            // A click on a column header sorts. A double-click anywhere else tries to pick the
            // selected row.
            if (hitInfo.InColumn)
            {
                if (camposOrden.Count > 0)
                    Ordenar(hitInfo);
            }
            else
            {
                if (e.Clicks == 2) DobleClick();
            }
        }

        private void gvVehiculos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int[] selectedRows = gvVehiculos.GetSelectedRows();
            // Reacts only while the auto-filter row is the single selected row. Only Tab, Enter,
            // Left and Right commit the typed value, so plain typing does not reload on every
            // keystroke.
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] != GridControl.AutoFilterRowHandle) return;
            List<Keys> TeclasValidas = new List<Keys>();
            TeclasValidas.Add(Keys.Tab);
            TeclasValidas.Add(Keys.Enter);
            TeclasValidas.Add(Keys.Left);
            TeclasValidas.Add(Keys.Right);

            if (TeclasValidas.Contains(e.KeyCode))
            {
                String Columna = gvVehiculos.FocusedColumn.FieldName;
                object Valor = gvVehiculos.GetRowCellValue(selectedRows[0], Columna);
                Base_AsignarFiltros(Columna, Valor);
                // A new filter restarts at the first page.
                iOffset = 0;
                CargarDatos();
            }
        }
        
        //**************************************
        //**-- GUARDA LOS FILTROS.
        //**************************************
        private void Base_AsignarFiltros(String Columna, Object Valor)
        {
            int iRow = GridControl.AutoFilterRowHandle;
            int iEntero;
            String sCampo = Convert.ToString(Valor);
            if (Columna == "COD_VEHICULO")
            {
                // A code becomes a one-value range. For example, "12" sets both Desde and Hasta to
                // 12, and an empty cell clears both. Text that is not an integer shows an error
                // and blanks the cell, leaving the filter form's code range as it was.
                if (sCampo.Length == 0 || int.TryParse(sCampo, out iEntero))
                {
                    FrmFiltros.TxtCodigoDesde.Text = sCampo;
                    FrmFiltros.TxtCodigoHasta.Text = sCampo;
                }
                else if (sCampo.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvVehiculos.SetRowCellValue(iRow, "COD_VEHICULO", string.Empty);
                }
            }
            else if (Columna == "MATRICULA") FrmFiltros.TxtMatricula.Text = sCampo;            
            // Recounts after every change, whatever the column or outcome.
            FrmFiltros.ContarRegistros();
        }

        private void gvVehiculos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the auto-filter row is painted here. Its non-editable cells are greyed out, and
            // auto-filter stays off for them.
            if (e.RowHandle != GridControl.AutoFilterRowHandle) return;

            List<string> camposEditables = new List<string>() { "COD_VEHICULO", "MATRICULA" };
            if (!camposEditables.Contains(e.Column.FieldName))
            {
                e.Appearance.BackColor = Color.FromArgb(236, 236, 236);
                e.Column.OptionsFilter.AllowAutoFilter = false;
            }
        }

        //**************************************
        //**-- RECUPERAR FILTROS.
        //**************************************
        private void Base_RecuperarFiltros()
        {
            int iRow = GridControl.AutoFilterRowHandle;
            // The one auto-filter cell can only show a single code. It shows the value when Desde
            // equals Hasta, and is blanked when the form holds a real range.
            if (FrmFiltros.TxtCodigoDesde.Text == FrmFiltros.TxtCodigoHasta.Text)
            {
                gvVehiculos.SetRowCellValue(iRow, "COD_VEHICULO", FrmFiltros.TxtCodigoDesde.Text);
            }
            else gvVehiculos.SetRowCellValue(iRow, "COD_VEHICULO", string.Empty);
            gvVehiculos.SetRowCellValue(iRow, "MATRICULA", FrmFiltros.TxtMatricula.Text);

        }

        private void gvVehiculos_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Every row is marked handled, so the grid does not filter rows itself. The typed
            // values take effect only through the query in CargarDatos.
            e.Handled = true;
        }
        //**************************************
        //**-- CARGA LOS DATOS DEL GRID.
        //**************************************
        private void CargarDatos()
        {
            try
            {
                // The count is taken before the DataSource is set, because setting it raises
                // RowCountChanged, which reads iNumTotalRegistros for the label and buttons. Any
                // exception is caught and ignored, so a failed query leaves the earlier rows in
                // the grid.
                ConsultaVehiculo Consulta = new ConsultaVehiculo();                
                //**-- Cuenta de registros para el paginado.
                iNumTotalRegistros = Consulta.ContarVehiculos(FrmFiltros.Filtros);
                //**-- Carga el grid.
                GridVehiculos.DataSource = Consulta.ConsultaGrid(FrmFiltros.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
            }
            catch (Exception)
            {
            }

        }        
        
        private void MostrarFiltro()
        {
            // Modal; only when estadoCierre is 1 does the grid go back to the first page, reload
            // and copy the filters into the auto-filter row.
            FrmFiltros.ShowDialog();            
            if (FrmFiltros.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        private void DobleClick()
        {
            if (gvVehiculos.SelectedRowsCount == 1)
            {
                int[] iRow = gvVehiculos.GetSelectedRows();
                // Exactly one row must be selected, and its handle must be zero or more. This
                // leaves out special rows such as the auto-filter row, whose handle is negative.
                if (iRow[0] > -1)
                {
                    this.sCodigo = Convert.ToString(gvVehiculos.GetRowCellValue(iRow[0], "COD_VEHICULO"));
                    this.sDescripcion = Convert.ToString(gvVehiculos.GetRowCellValue(iRow[0], "MATRICULA"));
                    this.Close();
                }
            }
        }

        private void Ordenar(GridHitInfo hitInfo)
        {
            // The column's Name is assumed to have a three-character prefix; for example
            // "colMARCA" gives "MARCA". Clicking the current field flips ASC and DESC, and a new
            // field starts at ASC. A field not in camposOrden keeps the current order, but the
            // data still reloads.
            string fieldName = hitInfo.Column.Name.Substring(3);
            if (camposOrden.Contains(fieldName))
            {
                if (fieldName == campoOrden)
                {
                    if (dirOrden == "ASC") dirOrden = "DESC";
                    else dirOrden = "ASC";
                }
                else
                {
                    campoOrden = fieldName;
                    dirOrden = "ASC";
                }
            }
            CargarDatos();
        }

        private void BtMostrarPropios_Click(object sender, EventArgs e)
        {
            // Switches the filter type to "P" and restores the columns the "C" view hides, in
            // their original order and widths, before reloading.
            Utilidades.SeleccionarItemCombo(FrmFiltros.CboTipo, "P");
            gvVehiculos.Columns["COD_VEHICULO"].VisibleIndex = 1;
            gvVehiculos.Columns["MATRICULA"].VisibleIndex = 2;
            gvVehiculos.Columns["MATRICULA"].Width = 90;
            gvVehiculos.Columns["NUM_PLAZAS"].Visible = true;
            gvVehiculos.Columns["NUM_PLAZAS"].VisibleIndex = 3;
            gvVehiculos.Columns["MARCA"].Visible = true;
            gvVehiculos.Columns["MARCA"].VisibleIndex = 4;
            gvVehiculos.Columns["MODELO"].Visible = true;
            gvVehiculos.Columns["MODELO"].VisibleIndex = 5;
            gvVehiculos.Columns["NOMBRE"].VisibleIndex = 6;
            CargarDatos();
        }

        private void BtMostrarColaboradores_Click(object sender, EventArgs e)
        {
            // Switches the filter type to "C" and hides brand, model and seats. BtMostrarPropios
            // brings them back.
            Utilidades.SeleccionarItemCombo(FrmFiltros.CboTipo, "C");
            gvVehiculos.Columns["MARCA"].Visible = false;
            gvVehiculos.Columns["MODELO"].Visible = false;
            gvVehiculos.Columns["NUM_PLAZAS"].Visible = false;
            CargarDatos();
        }
    }
}
