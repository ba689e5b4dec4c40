/*
 * Lists voided invoices in a paged grid built on a shared base grid form, with a separate filter
 * form holding the current search criteria. On load the filter form is created and CargarDatos
 * rebuilds the grid columns, counts the matching rows and fetches one block starting at iOffset.
 * Filters travel both ways: Base_AsignarFiltros copies auto-filter row values into the filter
 * form's text boxes, and Base_RecuperarFiltros writes the filter form's values back into the
 * auto-filter row. Opening a row shows a detail form modally, then refreshes the grid and
 * refocuses the row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Capa_Presentacion.Utiles;

using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_FacturasAnuladas_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        #region INICIALIZACION
        /// <summary>
        /// Null until the Load handler runs, yet the filter, load and export overrides below all
        /// read it, so none of them may run before Load.
        /// </summary>
        public Frm_FacturasAnuladas_Filtro frmFiltros;
        #endregion

        #region INICIALIZACION
        public Frm_FacturasAnuladas_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Establecer que campos son filtrables mediante grid - campo por el que filtrar
            ColumnasFiltrables = new List<string>() { "COD_FACTURA", "CLI_NOMBRE", 
                "FECHA", "LOG_BORRADO_FECHA_HORA_BORRADO", "LOG_BORRADO_USUARIO" 
            };
            //AGRUPACIONES        
            AnadirGrupo("UTILIDADES", Utilidades.Traducir("tUtilidades"), 0);
            AnadirUtilidad("UTILIDADES", "Exportar", Utilidades.Traducir("tExportar"), 0, "ExportarDatos");

            // Each page holds 50 rows, and offset 0 is the first page; CargarDatos passes both
            // values to ConsultaGrid.
            iBloqueRegistros = 50;
            iOffset = 0;
        }
        private void Frm_FacturasAnuladas_Grid_Load(object sender, EventArgs e)
        {
            // Inicializara los formularios de filtors
            frmFiltros = new Frm_FacturasAnuladas_Filtro();
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            // Column building and the first query happen here rather than in the constructor,
            // because they need frmFiltros, which is created just above.
            CargarDatos();
            return;
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Resets to the first page, empties the filter form, reloads, and only then writes the
            // emptied values into the auto-filter row, since CargarDatos clears and re-adds the
            // columns that row refers to.
            iOffset = 0;
            frmFiltros.LimpiarFiltros();
            frmFiltros.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }
        #endregion

        #region EVENTOS DE LA BASE
        // Pagina concreta sobreescribira esta funcion para ser mas rapida la carga
        protected override void Base_Inicializar_gvConsulta()
        {
            camposExportacion = "ignorar:campos";
        }

        protected override void Base_AbrirFicha()
        {
            int[] RowHanles = gvConsulta.GetSelectedRows();
            // Does nothing unless exactly one row is selected and that row is not the auto-filter
            // row.
            if (RowHanles.Length != 1 || RowHanles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;
            // Recuperara los registros a abrir
            string sCodFactura = Convert.ToString(gvConsulta.GetRowCellValue(RowHanles[0], "COD_FACTURA"));
            // COD_EMPRESA, SERIE and ID_REGISTRO come from the zero-width identification columns
            // added in CargarDatos, so removing those columns would break this lookup.
            int iCodEmpresa = Convert.ToInt32(gvConsulta.GetRowCellValue(RowHanles[0], "COD_EMPRESA"));
            string sSerie = Convert.ToString(gvConsulta.GetRowCellValue(RowHanles[0], "SERIE"));
            int iId = Convert.ToInt32(gvConsulta.GetRowCellValue(RowHanles[0], "ID_REGISTRO"));
            // Cargar formulario
            Frm_FacturasAnuladas frm = new Frm_FacturasAnuladas(sCodFactura, iCodEmpresa, sSerie, iId);
            frm.ShowDialog();
            // Focus goes back to the same row handle after the refresh, which is a grid position
            // and not a particular invoice.
            _RegistroActual = RowHanles[0];
            Refrescar();
            gvConsulta.FocusedRowHandle = RowHanles[0];
        }
        protected override void MostrarFiltro()
        {
            frmFiltros.ShowDialog();
            // Only an OK close returns to the first page and reloads; cancelling leaves the grid
            // and page as they were.
            if (frmFiltros.estadoCierre == (int)DialogResult.OK) { iOffset = 0; CargarDatos(); Base_RecuperarFiltros(); }
        }

        protected override void Base_RecuperarFiltros()
        {
            int rIndex = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(rIndex, "COD_FACTURA", frmFiltros.TxtCodFactura.Text);
            gvConsulta.SetRowCellValue(rIndex, "CLI_NOMBRE", frmFiltros.TxtClienteNombre.Text);
            gvConsulta.SetRowCellValue(rIndex, "LOG_BORRADO_USUARIO", frmFiltros.TxtUsuarioAnulacion.Text);

            // A date cell in the auto-filter row can hold only one value, so it gets a date only
            // when start and end are equal and non-empty: 05/03 to 05/03 shows 05/03, while 01/03
            // to 31/03 leaves the cell empty even though the range still filters the query.
            gvConsulta.SetRowCellValue(rIndex, "FECHA", string.Empty);
            if (!string.IsNullOrEmpty(frmFiltros.TxtFechaIni.Text) && frmFiltros.TxtFechaIni.Text == frmFiltros.TxtFechaFin.Text)
            {
                gvConsulta.SetRowCellValue(rIndex, "FECHA", frmFiltros.TxtFechaIni.Text);
            }
            gvConsulta.SetRowCellValue(rIndex, "LOG_BORRADO_FECHA_HORA_BORRADO", string.Empty);
            if (!string.IsNullOrEmpty(frmFiltros.TxtFechaIniAnulacion.Text) && frmFiltros.TxtFechaIniAnulacion.Text == frmFiltros.TxtFechaFinAnulacion.Text)
            {
                gvConsulta.SetRowCellValue(rIndex, "LOG_BORRADO_FECHA_HORA_BORRADO", frmFiltros.TxtFechaIniAnulacion.Text);
            }
        }

        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            if (Columna == "COD_FACTURA") frmFiltros.TxtCodFactura.Text = Convert.ToString(Valor);
            else if (Columna == "CLI_NOMBRE") frmFiltros.TxtClienteNombre.Text = Convert.ToString(Valor);
            else if (Columna == "FECHA")
            {
                // Inverse of Base_RecuperarFiltros: one typed date becomes a one-day range by
                // filling both start and end with it.
                frmFiltros.TxtFechaIni.Text = Convert.ToString(Valor);
                frmFiltros.TxtFechaFin.Text = Convert.ToString(Valor);
            }
            else if (Columna == "LOG_BORRADO_FECHA_HORA_BORRADO")
            {
                frmFiltros.TxtFechaIniAnulacion.Text = Convert.ToString(Valor);
                frmFiltros.TxtFechaFinAnulacion.Text = Convert.ToString(Valor);
            }
            else if (Columna == "LOG_BORRADO_USUARIO") frmFiltros.TxtUsuarioAnulacion.Text = Convert.ToString(Valor);
            // Runs for every column, including ones not matched above, so the count refreshes
            // after any auto-filter edit.
            frmFiltros.ContarRegistros();
        }

        protected override void Base_Exportar()
        {
            // Export copies every grid column except those whose field name starts with "BTN_"
            // (here BTN_ABRIR), then queries from offset 0 with int.MaxValue as block size, so all
            // matching rows are exported rather than only the current page.
            gridViewExport.Columns.Clear();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvConsulta.Columns)
            {
                if (!c.FieldName.StartsWith("BTN_")) gridViewExport.Columns.Add(c);
            }
            // Recuperara los registros a abrir
            gridControlExport.DataSource = new ConsultaFacturaCabeceraBorrado().ConsultaGrid(frmFiltros.Filtros, 0, int.MaxValue);
        }

        protected override void CargarDatos()
        {
            // Limpios columnas y controles de filtrado
            gridControlConsulta.RepositoryItems.Clear();
            // Columns and repository items are rebuilt from scratch on every load, so the button
            // item and its Click handler below are created anew each time.
            gvConsulta.Columns.Clear();
            // iC numbers the columns in the order added: ID_REGISTRO is 0, COD_FACTURA is 3 and
            // BTN_ABRIR is 12.
            int iC = 0;
            // Columnas para identificacion
            Utilidades.AnadirColumna(gvConsulta, "ID_REGISTRO", Utilidades.Traducir("tIdRegistro"), iC++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_EMPRESA", String.Empty, iC++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "SERIE", String.Empty, iC++, 0, false);
            // Columnas visibles
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA", Utilidades.Traducir("tFactura"), iC++, 150, true, true);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha") + " " + Utilidades.Traducir("tFactura"), iC++, 90);
            Utilidades.AnadirColumna(gvConsulta, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), iC++, 100);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_IMPORTE", Utilidades.Traducir("tTotalBase"), iC++, 10);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_IVA", Utilidades.Traducir("tTotalIVA"), iC++, 10);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL", Utilidades.Traducir("tTotal"), iC++, 10);
            Utilidades.AnadirColumnaFechaYHora(gvConsulta, "LOG_BORRADO_FECHA_HORA_BORRADO", Utilidades.Traducir("tFechaAnulado"), iC++, 90);
            Utilidades.AnadirColumna(gvConsulta, "LOG_BORRADO_USUARIO", Utilidades.Traducir("tUsuario"), iC++, 30);
            Utilidades.AnadirColumna(gvConsulta, "MOTIVO", Utilidades.Traducir("tMotivo"), iC++, 100);

            Utilidades.AnadirColumnaBoton(gridControlConsulta, gvConsulta, "BTN_ABRIR", " ", iC++, 20, ImgColumnas.Images["11_opened_folder_16px.png"]);
            gridControlConsulta.RepositoryItems["BTN_ABRIR"].Click += Frm_FacturasAnuladas_Grid_Click;
            // Pinned to the right edge so the open button stays visible while scrolling
            // horizontally.
            gvConsulta.Columns["BTN_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // Only the button column is passed here as editable.
            Utilidades.ColumnasEditables(gvConsulta, new List<string>() {
                "BTN_ABRIR"
            });

            // Establecer criterios de busqueda y cargar datos en el grid 
            ConsultaFacturaCabeceraBorrado cData = new ConsultaFacturaCabeceraBorrado();
            // The total count and the single page use the same filters, so the count covers every
            // matching row, not just the 50 shown.
            iNumTotalRegistros = cData.Contar(frmFiltros.Filtros);
            gridControl.DataSource = cData.ConsultaGrid(frmFiltros.Filtros, iOffset, iBloqueRegistros);
        }
        private void Frm_FacturasAnuladas_Grid_Click(object sender, EventArgs e)
        {
            Base_AbrirFicha();
        }
        private void Frm_FacturasAnuladas_Grid_Shown(object sender, EventArgs e)
        {
            // Toolbar changes are made once the form is shown; Info and Create are hidden, paging
            // controls and the row count are shown.
            panel.BtInfo.Visible = false; //ocultar boton Info
            panel.BtCrear.Visible = false; //ocultar boton Crear
            panel.BotoneraPaginacionVisible(true);
            panel.LblNumRegistros.Visible = true;
            // Moves the reload button to x = 8 while keeping its current vertical position.
            panel.BtRecargar.Location = new System.Drawing.Point(8, panel.BtRecargar.Location.Y);
            Utilidades.CerrarWaitingForm();
        }
        #endregion

    }
}
