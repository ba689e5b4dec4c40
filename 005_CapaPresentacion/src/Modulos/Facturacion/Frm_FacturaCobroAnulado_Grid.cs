/*
 * Lists annulled invoice payments in a paged grid, with a filter dialog, export of every matching
 * row, and a modal detail form opened for one selected row. The Load handler creates the single
 * filter form and performs the first load. From then on its Filtros feed both the count and page
 * queries in CargarDatos and the export query. Base_AsignarFiltros copies values typed in grid
 * filter cells into the dialog, and Base_RecuperarFiltros copies the dialog's values back into
 * that grid row. Any handler that touches frmFiltro depends on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Columns;

using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public class Frm_FacturaCobroAnulado_Grid : Base.Frm_Grid_MantGenerales
    {
        private IContainer components = null;
        public Frm_FacturaCobroAnulado_Filtro frmFiltro;

        public Frm_FacturaCobroAnulado_Grid()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Text = Utilidades.Traducir("tCobrosAnulados");
            // These four names are the columns that Base_AsignarFiltros and Base_RecuperarFiltros
            // translate to and from fields of the filter dialog.
            ColumnasFiltrables = new List<string>() { "COD_FACTURA", "FECHA", "LOG_BORRADO_FECHA_HORA_BORRADO", "LOG_BORRADO_USUARIO" };

            #region Utilidades
            AnadirGrupo("UTILIDADES", Utilidades.Traducir("tUtilidades"), 0);
            AnadirUtilidad("UTILIDADES", "Exportar", Utilidades.Traducir("tExportar"), 0, "ExportarDatos");
            #endregion

            // Paging starts at the first block; every filter change below resets this to 0 before
            // reloading.
            iOffset = 0;

            Load += new EventHandler(Frm_FacturaCobroAnulado_Grid_Load);
            Shown += new EventHandler(Frm_FacturaCobroAnulado_Grid_Shown);
        }

        private void Frm_FacturaCobroAnulado_Grid_Load(Object sender, EventArgs e)
        {
            // One instance is kept for the grid's lifetime, so values entered in the dialog
            // persist between openings.
            frmFiltro = new Frm_FacturaCobroAnulado_Filtro();

            ((Control)panel.BtLimpiarFiltro).Click += new EventHandler(BtLimpiarFiltro_Click);

            CargarDatos();
        }

        private void BtLimpiarFiltro_Click(Object sender, EventArgs e)
        {
            // The cleared query is shown from its first block rather than from the old page
            // position.
            iOffset = 0;

            frmFiltro.LimpiarRegistros();
            frmFiltro.ContarRegistros();
            CargarDatos();
            // Runs after the reload so the now-empty dialog values are copied back into the grid's
            // filter cells.
            Base_RecuperarFiltros();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            this.camposExportacion = "ignorar:campos";
        }

        protected override void Base_AbrirFicha()
        {
            int[] RowHandle = gvConsulta.GetSelectedRows();

            // Nothing opens unless exactly one row is selected and it is not the row used to hold
            // filter values.
            if (RowHandle.Length != 1 || RowHandle[0] == DevExpress.XtraGrid.GridControl.NewItemRowHandle) return;

            // Reads the record keys from the hidden columns added in CargarDatos, so those fields
            // must be present in the query result.
            String iCodFactura = Convert.ToString(gvConsulta.GetRowCellValue(RowHandle[0], "COD_FACTURA"));
            int iCodEmpresa = Convert.ToInt32(gvConsulta.GetRowCellValue(RowHandle[0], "COD_EMPRESA"));
            String iSerie = Convert.ToString(gvConsulta.GetRowCellValue(RowHandle[0], "SERIE"));
            int iIdCobro = Convert.ToInt32(gvConsulta.GetRowCellValue(RowHandle[0], "ID_COBRO"));
            int iId = Convert.ToInt32(gvConsulta.GetRowCellValue(RowHandle[0], "ID_REGISTRO"));


            Frm_FacturaCobroAnulado frm = new Frm_FacturaCobroAnulado(iCodFactura,iCodEmpresa,iSerie,iIdCobro,iId);
            frm.ShowDialog();

            // After the modal dialog closes, the data is refreshed and focus returns to the same
            // row handle. This is a position, so it may point at a different record if the refresh
            // changed the order.
            _RegistroActual = RowHandle[0];
            Refrescar();
            gvConsulta.FocusedRowHandle = RowHandle[0];
        }

        protected override void MostrarFiltro()
        {
            frmFiltro.ShowDialog();

            // Only a close state of 1 reloads. Any other close keeps the current data and page.
            if (frmFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        protected override void Base_RecuperarFiltros()
        {
            // Filter values are written into the row at NewItemRowHandle, the same handle
            // Base_AbrirFicha refuses to open.
            int Fila = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
          
            gvConsulta.SetRowCellValue(Fila, "COD_FACTURA", frmFiltro.TxtCodFactura.Text);
            gvConsulta.SetRowCellValue(Fila, "LOG_BORRADO_USUARIO", frmFiltro.TxtUsuarioAnulacion.Text);

            gvConsulta.SetRowCellValue(Fila, "FECHA", string.Empty);
            // A single cell can only show one date, so it is filled only when start and end are
            // equal and not empty. A true range leaves it blank.
            if (!string.IsNullOrEmpty(frmFiltro.TxtFechaIni.Text) && frmFiltro.TxtFechaIni.Text == frmFiltro.TxtFechaFin.Text)
            {
                gvConsulta.SetRowCellValue(Fila, "FECHA", frmFiltro.TxtFechaIni.Text);
            }

            gvConsulta.SetRowCellValue(Fila, "LOG_BORRADO_FECHA_HORA_BORRADO", string.Empty);
            if (!string.IsNullOrEmpty(frmFiltro.TxtFechaIniAnulacion.Text) && frmFiltro.TxtFechaIniAnulacion.Text == frmFiltro.TxtFechaFinAnulacion.Text)
            {
                gvConsulta.SetRowCellValue(Fila, "LOG_BORRADO_FECHA_HORA_BORRADO", frmFiltro.TxtFechaIniAnulacion.Text);
            }
        }

        /// <summary>
        /// Maps a value typed in a grid filter cell onto the dialog. A date becomes a one-day range
        /// with start equal to end, which is the case Base_RecuperarFiltros can show again.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, Object Valor)
        {
            if (Columna == "COD_FACTURA") frmFiltro.TxtCodFactura.Text = Convert.ToString(Valor);
            else if (Columna == "FECHA")
            {
                frmFiltro.TxtFechaIni.Text = Convert.ToString(Valor);
                frmFiltro.TxtFechaFin.Text = Convert.ToString(Valor);
            }
            else if (Columna == "LOG_BORRADO_FECHA_HORA_BORRADO")
            {
                frmFiltro.TxtFechaIniAnulacion.Text = Convert.ToString(Valor);
                frmFiltro.TxtFechaFinAnulacion.Text = Convert.ToString(Valor);
            }
            else if(Columna == "LOG_BORRADO_USUARIO") frmFiltro.TxtUsuarioAnulacion.Text = Convert.ToString(Valor);
                        

            // Runs for every column, including ones not mapped above.
            frmFiltro.ContarRegistros();
        }

        protected override void Base_Exportar()
        {
            gridViewExport.Columns.Clear();

            foreach (GridColumn col in gvConsulta.Columns)
            {
                // Button columns such as BTN_ABRIR are left out of the export. The other columns
                // are added as the same GridColumn objects used by gvConsulta.
                if (!col.FieldName.StartsWith("BTN_"))
                    gridViewExport.Columns.Add(col);
            }
            
            ConsultaFacturaCabeceraCobroBorrado Consulta = new ConsultaFacturaCabeceraCobroBorrado();
            // Offset 0 and int.MaxValue fetch all rows matching the current filters, not just the
            // visible page.
            gridControlExport.DataSource = Consulta.ConsultaGrid(frmFiltro.Filtros, 0, int.MaxValue);
        }

        protected override void CargarDatos()
        {
            // Columns and repository items are rebuilt on each load. Clearing the items discards
            // the previous button editor, so the Click handler below is attached to a new item
            // each time.
            gridControlConsulta.RepositoryItems.Clear();
            gvConsulta.Columns.Clear();
            
            int iNumCol = 0;

            // Width 0 and false keep these key columns out of view while Base_AbrirFicha can still
            // read them.
            Utilidades.AnadirColumna(gvConsulta, "COD_EMPRESA", string.Empty, iNumCol++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "SERIE", string.Empty, iNumCol++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "ID_COBRO", string.Empty, iNumCol++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "ID_REGISTRO", string.Empty, iNumCol++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA", Utilidades.Traducir("tFactura"), iNumCol++,90);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION_FORMA_COBRO", Utilidades.Traducir("tFormaCobro"), iNumCol++, 90);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), iNumCol++,70);
            Utilidades.AnadirColumnaImporte(gvConsulta, "IMPORTE", Utilidades.Traducir("tImporte"), iNumCol++,70);
            Utilidades.AnadirColumnaFechaYHora(gvConsulta, "LOG_BORRADO_FECHA_HORA_BORRADO", Utilidades.Traducir("tFechaAnulado"), iNumCol++,90);
            Utilidades.AnadirColumna(gvConsulta, "LOG_BORRADO_USUARIO", Utilidades.Traducir("tUsuario"), iNumCol++,30);
            Utilidades.AnadirColumna(gvConsulta, "MOTIVO", Utilidades.Traducir("tMotivo"), iNumCol++, 300);
            Utilidades.AnadirColumnaBoton(gridControlConsulta, gvConsulta, "BTN_ABRIR", " ", iNumCol++, 20, ImgColumnas.Images["11_opened_folder_16px.png"]);
            gridControlConsulta.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(Frm_FacturaCobroAnulado_Grid_Click);
            // Pinned to the right so the open button stays visible during horizontal scrolling.
            gvConsulta.Columns["BTN_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            Utilidades.ColumnasEditables(gvConsulta, new List<string>() { "BTN_ABRIR" });

            ConsultaFacturaCabeceraCobroBorrado Cont = new ConsultaFacturaCabeceraCobroBorrado();
            // The count and the page use the same Filtros, so the total shown agrees with the
            // paged data. Each page holds iBloqueRegistros rows starting at iOffset.
            iNumTotalRegistros = Cont.Contar(frmFiltro.Filtros);
            gridControl.DataSource = Cont.ConsultaGrid(frmFiltro.Filtros, iOffset, iBloqueRegistros);
        }

        private void Frm_FacturaCobroAnulado_Grid_Click(Object sender, EventArgs e)
        {
            // The row button reuses the normal open path, so the same single-selection check
            // applies.
            Base_AbrirFicha();
        }

        private void Frm_FacturaCobroAnulado_Grid_Shown(Object sender, EventArgs e)
        {
            // This grid only reviews records, so the info and create buttons are hidden and paging
            // with a record count is shown.
            panel.BtInfo.Visible = false;
            panel.BtCrear.Visible = false;
            panel.BotoneraPaginacionVisible(true);
            panel.LblNumRegistros.Visible = true;

            // Moves the reload button to the left edge once the other buttons are hidden.
            panel.BtRecargar.Location = new System.Drawing.Point(8, panel.BtRecargar.Location.Y);

            // Closes the waiting form once the grid is on screen.
            Utilidades.CerrarWaitingForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_FacturaCobroAnulado_Grid";
        }      
    }
}
