/*
 * A modal client lookup form. It shows a paged DevExpress grid of clients, filtered through a
 * separate filter dialog, and hands back the code and name of a double-clicked row through public
 * fields before closing. When the form is first shown it opens the filter dialog and then loads a
 * page. Each load counts the matching clients and fetches one block of rows at the current offset,
 * using the current sort field and direction. Paging buttons, column-header clicks, new clients
 * and filter changes adjust the offset, sort or filter state and then call CargarDatos, while the
 * grid's row-count event refreshes the range label and the paging buttons.
 */
using System;
using System.Collections.Generic;
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraGrid;
using System.Windows.Forms;
using System.Data;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Base;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_ClienteLupa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The filter dialog is created once in the constructor and reused, so its Filtros keep
        /// their values between openings; CargarDatos reads them on every load.
        /// </summary>
        Frm_Cliente_Filtro FrmFiltros;

        Pnl_Acciones panel;
        /// <summary>
        /// These are set by DobleClick from the selected row's COD_CLIENTE and NOMBRE just before
        /// closing, so they stay empty if the form is closed in any other way, such as with Escape.
        /// </summary>
        public string sCodigo = "";
        public string sDescripcion = "";
        /// <summary>
        /// Total rows matching the current filters, refreshed by CargarDatos and used for the range
        /// label and for disabling the "next" button.
        /// </summary>
        int iNumTotalRegistros;

        /// <summary>
        /// Page size and zero-based start of the current page: offset 50 with block 25 shows rows
        /// 51 to 75.
        /// </summary>
        int iBloqueRegistros = 25;
        int iOffset = 0;
        int iNumRegistros = 0;

        /// <summary>
        /// Sort column and direction passed to ConsultaGrid; only Ordenar changes them.
        /// </summary>
        string campoOrden = "NOMBRE";
        string dirOrden = "ASC";
        /// <summary>
        /// Column names allowed for sorting; Ordenar ignores header clicks on any column not listed
        /// here.
        /// </summary>
        List<string> camposOrden = new List<string>();

        public Frm_ClienteLupa()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The panel is docked at the top with the paging buttons shown and the action buttons
            // hidden, and its buttons' Click events are wired to this form below.
            panel = new Pnl_Acciones();
            panel.Parent = this;
            panel.Dock = DockStyle.Top;
            panel.BotoneraAccionesVisible(false);
            panel.BotoneraPaginacionVisible(true);

            panel.BtFiltro.Click += new System.EventHandler(this.BtFiltro_Click);
            panel.BtLimpiarFiltro.Click += new System.EventHandler(this.BtLimpiarFiltro_Click);
            panel.BtAnterior.Click += new System.EventHandler(this.BtAnterior_Click);
            panel.BtSiguiente.Click += new System.EventHandler(this.BtSiguiente_Click);
            panel.BtCrear.Visible = true;
            panel.BtCrear.Click += new System.EventHandler(this.BtCrear_Click);
            panel.BtCrear.Text = Utilidades.Traducir("tNuevo");

            // Se añaden los campos del grid por los que se puede hacer ordenación. El campo ha de ser el mismo que en la query
            camposOrden.Add("COD_CLIENTE");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("DOMICILIO");
            camposOrden.Add("COD_POSTAL");
            camposOrden.Add("POBLACION");
            camposOrden.Add("TELEFONO_1");
            camposOrden.Add("E_MAIL");
            camposOrden.Add("DESC_GRUPO");

            // Se ajustan las columnas del grid
            gvClientes.OptionsView.ColumnAutoWidth = true;
            gvClientes.OptionsView.ShowAutoFilterRow = false;
            Utilidades.AnadirColumna(this.gvClientes, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 1, 80);
            Utilidades.AnadirColumna(this.gvClientes, "NOMBRE", Utilidades.Traducir("tNombre"), 2, 240);
            Utilidades.AnadirColumnaImagen(this.gvClientes, "OFICINA_VIRTUAL_COL", Utilidades.Traducir("tVacio"), 3, 10);
            Utilidades.AnadirColumna(this.gvClientes, "ACTIVAR_INTERNET", Utilidades.Traducir("tVacio"), 3, 1, false);
            Utilidades.AnadirColumna(this.gvClientes, "DOMICILIO", Utilidades.Traducir("tDomicilio"), 3, 200);
            Utilidades.AnadirColumna(this.gvClientes, "COD_POSTAL", Utilidades.Traducir("tCodPostal"), 4, 50);
            Utilidades.AnadirColumna(this.gvClientes, "POBLACION", Utilidades.Traducir("tPoblacion"), 5, 150);
            Utilidades.AnadirColumna(this.gvClientes, "TELEFONO_1", Utilidades.Traducir("tTelefono"), 6, 80);

            Utilidades.AnadirColumna(this.gvClientes, "E_MAIL", Utilidades.Traducir("tMail"), 8, 150);
            Utilidades.AnadirColumna(this.gvClientes, "DESC_GRUPO", Utilidades.Traducir("tGrupo"), 9, 150);

            // The grid's own sorting is turned off, so header clicks sort only through Ordenar and
            // the query.
            Utilidades.DeshabilitarOrdenacion(gvClientes);

            FrmFiltros = new Frm_Cliente_Filtro();
        }

        /// <summary>
        /// Se ejecuta al clicar el botón  "Quitar filtro"
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // The offset goes back to the first page so it cannot point past the end of the
            // unfiltered results.
            this.iOffset = 0;
            FrmFiltros.InicializarFiltros();
            FrmFiltros.ContarRegistros();
            CargarDatos();
        }

        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            // There is no bounds check here because gvClientes_RowCountChanged disables these
            // buttons when no previous or next page exists.
            iOffset = iOffset + iBloqueRegistros;
            CargarDatos();
        }

        private void BtAnterior_Click(object sender, EventArgs e)
        {
            iOffset = iOffset - iBloqueRegistros;
            CargarDatos();
        }

        /// <summary>
        /// Se ejecuta al hacer click en el botón "Buscar"
        /// </summary>
        private void BtFiltro_Click(object sender, EventArgs e)
        {
            MostrarFiltro();
        }

        private void BtCrear_Click(object sender, EventArgs e)
        {
            Frm_Cliente frmAux = new Frm_Cliente();
            frmAux.ShowDialog();
            // A positive id means a client was saved, so the filter is narrowed to that code and
            // reloaded from the first page, which makes the new client visible.
            if (frmAux.iUltimoIdInsertado > 0)
            {
                FrmFiltros.TxtCodCliente.Text = Convert.ToString(frmAux.iUltimoIdInsertado);
                iOffset = 0;
                FrmFiltros.ContarRegistros();
                CargarDatos();
            }
        }

        private void Frm_ClienteLupa_Shown(object sender, EventArgs e)
        {
            // The filter dialog opens once on showing, and data loads afterwards however the
            // dialog was closed.
            FrmFiltros.ShowDialog();
            CargarDatos();
        }

        private void Frm_ClienteLupa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            else if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        private void gvClientes_RowCountChanged(object sender, EventArgs e)
        {
            // With offset 25, 25 rows shown and a total of 60, the label reads "26 - 50 (60)" and
            // both buttons are enabled. At offset 50 with 10 rows it reads "51 - 60 (60)", and
            // next is disabled because 50+25 >= 60.
            panel.LblNumRegistros.Text = Convert.ToString(iOffset + 1) + " - " + Convert.ToString(iOffset + gvClientes.RowCount) + " (" + iNumTotalRegistros.ToString() + ")";
            if (iOffset > 0) panel.BtAnterior.Enabled = true; else panel.BtAnterior.Enabled = false;
            if (iOffset + iBloqueRegistros >= iNumTotalRegistros) panel.BtSiguiente.Enabled = false; else panel.BtSiguiente.Enabled = true;
        }

        private void gvClientes_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // A click on a column header sorts, while a double click elsewhere picks the selected
            // row.
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);

            if (hitInfo.InColumn)
            {
                if (camposOrden.Count > 0) Ordenar(hitInfo);
            }
            else
            {
                if (e.Clicks == 2) DobleClick();
            }
        }

        private void CargarDatos()
        {
            // Any exception while counting or fetching is caught and ignored, and the grid keeps
            // its previous data source.
            try
            {
                DataTable dt;
                ConsultaCliente consultaCliente = new ConsultaCliente();

                // Cargamos el número total de registros
                iNumTotalRegistros = consultaCliente.ContarClientes(FrmFiltros.Filtros);

                dt = consultaCliente.ConsultaGrid(FrmFiltros.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
                GridClientes.DataSource = dt;
            }
            catch (Exception)
            {
            }
        }

        private void MostrarFiltro()
        {
            FrmFiltros.ShowDialog();
            // The grid reloads from the first page only when the dialog reports closing state 1;
            // otherwise the offset and data stay unchanged.
            if (FrmFiltros.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
            }
        }

        private void DobleClick()
        {
            // A row is returned only when exactly one row is selected and its handle is not
            // negative; otherwise the form stays open.
            if (gvClientes.SelectedRowsCount == 1)
            {
                int[] sRow = gvClientes.GetSelectedRows();
                if (sRow[0] > -1)
                {
                    sCodigo = Convert.ToString(gvClientes.GetRowCellValue(sRow[0], "COD_CLIENTE"));
                    sDescripcion = Convert.ToString(gvClientes.GetRowCellValue(sRow[0], "NOMBRE"));
                    this.Close();
                }
            }
        }

        private void Ordenar(GridHitInfo hitInfo)
        {
            // The first three characters of the column's Name are dropped to get the field.
            // Clicking the current field again toggles ASC and DESC, and a different field starts
            // at ASC.
            string sOldCampoOrden = hitInfo.Column.Name.Substring(3);
            if (camposOrden.Contains(sOldCampoOrden))
            {
                if (sOldCampoOrden == campoOrden)
                {
                    if (dirOrden == "ASC") dirOrden = "DESC"; else dirOrden = "ASC";
                }
                else
                {
                    campoOrden = sOldCampoOrden;
                    dirOrden = "ASC";
                }
            }
            // The reload happens even for a column that cannot be sorted, and it keeps the current
            // offset and order.
            CargarDatos();
        }

        private void Frm_ClienteLupa_Load(object sender, EventArgs e)
        {
        }
    }
}
