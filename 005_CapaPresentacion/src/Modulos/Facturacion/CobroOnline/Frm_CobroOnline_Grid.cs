/*
 * Lists online charge records in a paged grid, 50 rows at a time, sorted by default on FECHA_HORA
 * descending. Filter state lives in a Frm_CobroOnline_Filtro created in the Load handler.
 * CargarDatos passes that filter's Filtros, the sort field and direction, and the current offset
 * to ConsultaCobroOnline to get both a total count and one block of rows. Typing in the grid's
 * filter cells writes into the filter form through Base_AsignarFiltros, and Base_RecuperarFiltros
 * copies the filter form back into those cells after a reload. Printing and export query every
 * matching row by passing offset 0 and int.MaxValue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.Utils;

using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Base;

using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Facturacion.CobroOnline
{
    public partial class Frm_CobroOnline_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Assigned only in the Load handler, so CargarDatos, Imprimir, Base_Exportar and the
        /// filter methods all depend on Load having run first.
        /// </summary>
        public Frm_CobroOnline_Filtro FormFiltro;

        #region INICIALIZAR DATOS
        public Frm_CobroOnline_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this._columnaID = "COD_COBRO_ONLINE";
            this._RegistroActual = 0;

            // These are the same three columns that Base_AsignarFiltros maps onto fields of the
            // filter form.
            this.ColumnasFiltrables = new List<string>() { "FECHA_HORA", "NOMBRE", "CONCEPTO"};

            this.Load += new EventHandler(Frm_CobroOnline_Grid_Load);
            this.Text = Utilidades.Traducir("tCobrosOnline");

            // The default order is FECHA_HORA with DESC; camposOrden holds the fields this grid
            // offers for sorting.
            this.campoOrden = "FECHA_HORA";
            this.camposOrden.Add("FECHA_HORA");
            this.camposOrden.Add("COD_COBRO_ONLINE");
            this.camposOrden.Add("NOMBRE");
            this.camposOrden.Add("CONCEPTO");
            this.camposOrden.Add("E_MAIL");
            this.camposOrden.Add("IMPORTE");
            this.dirOrden = "DESC";

            // Block size and starting offset handed to ConsultaGrid; the filter methods reset
            // iOffset to 0 whenever the filter changes.
            this.iBloqueRegistros = 50;
            this.iOffset = 0;

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_CobroOnline_Grid_KeyDown); //Captura de pulsación de teclas

            //UTILIDADES COMPLEMENTARIAS:
            this.AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            this.AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            this.AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            // Comma-separated pairs of data field and translation key, used by Imprimir as the
            // report's column list.
            camposExportacion = "FECHA_HORA:tFecha,NOMBRE:tNombre,CONCEPTO:tConcepto,E_MAIL:tMail,IMPORTE:tImporte,FECHA_HORA_COBRO:tCobro";
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables f1 = new Frm_AnotacionesImpDatatables();
            f1.ShowDialog();
            // Cancelling the annotation dialog ends printing before any query runs or the waiting
            // form appears.
            if (f1.cancelado == true) return;
            string anotaciones = f1.texto;

            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            // Offset 0 and int.MaxValue fetch all rows matching the filter, not just the page
            // shown in the grid.
            DataTable DTimpresion = new ConsultaCobroOnline().ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
            string camposExportacion = this.camposExportacion;

            // The data was queried with the grid's current sort, but the report call is given the
            // fixed expression "FECHA_HORA DESC".
            string path = impresion.ImpresionDataTable(DTimpresion, Utilidades.Traducir("tCobrosOnline"), camposExportacion, "FECHA_HORA DESC", string.Empty, string.Empty, anotaciones);
            Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(path);
            frm.ShowDialog();
        }

        private void Frm_CobroOnline_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += new EventHandler(this.BtLimpiarFiltro_Click);
            panel.LblNumRegistros.Visible = true;
            // The filter form must exist before CargarDatos, which reads its Filtros.
            FormFiltro = new Frm_CobroOnline_Filtro();
            CargarDatos();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Returns to the first page, resets and recounts the filter, reloads, then pushes the
            // now-empty filter values back into the grid's filter cells.
            iOffset = 0;
            FormFiltro.InicializarFiltros();
            FormFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }
        #endregion INICIALIZAR DATOS

        #region CARGAR DATOS
        protected override void Base_Inicializar_gvConsulta()
        {
            // Hidden key column; Base_AbrirFicha and Base_Eliminar read the record code from it.
            Utilidades.AnadirColumna(gvConsulta, "COD_COBRO_ONLINE", "", 0, 1, false);
            // Unbound image column; its values come from gvConsulta_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ESTADO", Utilidades.Traducir("tEstado"), 10, 20);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_HORA", Utilidades.Traducir("tFecha"), 20, 90);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 30, 150);
            Utilidades.AnadirColumna(gvConsulta, "CONCEPTO", Utilidades.Traducir("tConcepto"), 40, 150);
            Utilidades.AnadirColumna(gvConsulta, "E_MAIL", Utilidades.Traducir("tMail"), 45, 150);
            Utilidades.AnadirColumnaImporte(gvConsulta, "IMPORTE", Utilidades.Traducir("tImporte"), 50, 90);

            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_ESTADO")
            {
                // Convert.ToString turns null or DBNull into an empty string, so a row with no
                // FECHA_HORA_COBRO gets image 10 and a row with a collection time gets image 8.
                Object valor = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_HORA_COBRO"));
                if (valor == DBNull.Value || valor.ToString() == string.Empty) e.Value = ImgEstados.Images[10];
                else e.Value = ImgEstados.Images[8];
            }

        }

        protected override void CargarDatos()
        {
            ConsultaCobroOnline negocio = new ConsultaCobroOnline();

            // The count uses the same filters as the block query, so the total matches the rows
            // that can be paged through.
            iNumTotalRegistros = negocio.Contar(FormFiltro.Filtros);
            gridControlConsulta.DataSource = negocio.ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
            PosicionarRegistro();
        }
        #endregion CARGAR DATOS

        #region FUNCIONAMIENTO EDICION DE DATOS

        protected override void Base_Nuevo()
        {
            Frm_CobroOnline frm = new Frm_CobroOnline();
            frm.ShowDialog();
            // Whatever code the detail form reports is kept as the current record before the grid
            // is reloaded.
            _RegistroActual = frm.CodCobroOnline;
            CargarDatos();
        }

        protected override void Base_AbrirFicha()
        {
            // Only exactly one selected row opens the record; with none or several, nothing
            // happens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rowHandles = gridConsulta.GetSelectedRows();
                // Negative handles are not data rows, so they are skipped.
                if (rowHandles[0] > -1)
                {
                    int codigo = Convert.ToInt32(gridConsulta.GetRowCellValue(rowHandles[0], "COD_COBRO_ONLINE"));
                    Frm_CobroOnline frm = new Frm_CobroOnline(codigo);
                    frm.ShowDialog();
                    _RegistroActual = frm.CodCobroOnline;
                    CargarDatos();
                }
            }
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int iResultado;

                int[] rowHandles = gridConsulta.GetSelectedRows();
                if (rowHandles[0] == GridControl.InvalidRowHandle) return;
                int codigo = Convert.ToInt32(gvConsulta.GetRowCellValue(rowHandles[0], "COD_COBRO_ONLINE"));

                _RegistroActual = codigo;

                Capa_Negocio.CobroOnline negocio = new Capa_Negocio.CobroOnline();
                negocio.COD_COBRO_ONLINE = codigo;
                // Only results -1 and 1 show a message; for any other value the grid is neither
                // refreshed nor the user told anything.
                iResultado = negocio.Delete();

                if (iResultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iResultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }

            }
        }
        #endregion FUNCIONAMIENTO EDICION DE DATOS

        #region FUNCIONAMIENTO FILTROS
        protected override void MostrarFiltro()
        {
            FormFiltro.ShowDialog();
            // Only closing state 1 reloads the grid from the first page; any other closing state
            // leaves the current data and offset as they were.
            if (FormFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        protected override void Base_RecuperarFiltros()
        {
            int rowHandle = GridControl.InvalidRowHandle;

            // The date cell is filled only when the start and end dates are equal. Both at
            // DateTime.MinValue clears it, and a real range leaves the cell unchanged.
            if (FormFiltro.TxtFechaIni.DateTime == FormFiltro.TxtFechaFin.DateTime)
            {
                if (FormFiltro.TxtFechaIni.DateTime == DateTime.MinValue) gvConsulta.SetRowCellValue(rowHandle, "FECHA_HORA", string.Empty);
                else gvConsulta.SetRowCellValue(rowHandle, "FECHA_HORA", Utilidades.FechaToString(FormFiltro.TxtFechaIni.DateTime));
            }
            gvConsulta.SetRowCellValue(rowHandle, "NOMBRE", FormFiltro.TxtClienteNombre.Text);
            gvConsulta.SetRowCellValue(rowHandle, "CONCEPTO", FormFiltro.TxtConcepto.Text);
        }

        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            int rowHandle = GridControl.InvalidRowHandle;
            DateTime fecha;
            String s = Convert.ToString(Valor);

            if (Columna == "FECHA_HORA")
            {
                // Empty or parseable text is copied into both the start and end date boxes. For
                // example, "01/02/2024" sets both ends to that value. Unparseable text raises an
                // error alert and clears the date cell.
                if (s.Length == 0 || DateTime.TryParse(s, out fecha) == true)
                {
                    FormFiltro.TxtFechaIni.Text = s;
                    FormFiltro.TxtFechaFin.Text = s;
                }
                else if (s.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(rowHandle, "FECHA_HORA", string.Empty);
                }
            }
            else if (Columna == "NOMBRE") FormFiltro.TxtClienteNombre.Text = s;
            else if (Columna == "CONCEPTO") FormFiltro.TxtConcepto.Text = s;

            // Called after any column, including ones not mapped above.
            FormFiltro.ContarRegistros();
        }

        protected override void Base_Exportar()
        {
            try
            {
                gridControlExport.DataSource = new ConsultaCobroOnline().ConsultaGrid(FormFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
            }
            catch (Exception ex)
            {
                // Load errors are stored in sErrorAlCargar, prefixed with sOrigenError, instead of
                // being thrown.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        #endregion FUNCIONAMIENTO FILTROS

        private void Frm_CobroOnline_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the filter dialog through MostrarFiltro, so it follows the same reload
            // rules.
            if (e.KeyCode == Keys.F3)
            {
                MostrarFiltro();

            }

        }

    }

}
