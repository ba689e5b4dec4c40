/*
 * Lists budgets in a paged grid, with the search criteria kept in a separate filter dialog,
 * formFiltro. The constructor sets the ID column, the default sort, the export column map and the
 * filterable columns; Base_Inicializar_gvConsulta builds the grid columns. The grid's auto-filter
 * row and formFiltro are kept in step in both directions: Base_AsignarFiltros copies one typed
 * cell into the dialog, and Base_RecuperarFiltros writes the dialog's values back into the row.
 * CargarDatos and Base_Exportar both query with formFiltro.Filtros, so formFiltro must exist,
 * which only happens once Load has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoLocalizar_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Null until Frm_PresupuestoLocalizar_Grid_Load creates it; filtering, loading, exporting
        /// and the clear button all read it.
        /// </summary>
        public Frm_PresupuestoLocalizar_Filtro formFiltro;

        public Frm_PresupuestoLocalizar_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = GetType().ToString();
            // Base_AbrirFicha reads this same column from the selected row to open the budget.
            _columnaID = "COD_PRESUPUESTO";
            sCodAyuda = "presupuestos";
            // Newest departures come first by default; campoOrden and dirOrden are passed
            // unchanged to both the paged query and the export query.
            campoOrden = "FECHA_SALIDA";
            dirOrden = "DESC";
            camposOrden.Add("COD_PRESUPUESTO");
            camposOrden.Add("FECHA_SALIDA");
            camposOrden.Add("NUM_PLAZAS");
            camposOrden.Add("POBLACION_SALIDA");
            camposOrden.Add("POBLACION_LLEGADA");
            // Comma-separated "column:translationKey" pairs; Base_Exportar rewrites the ESTADO
            // values to translated yes/no text before export.
            camposExportacion =
                "ESTADO:tConfirmado,FECHA_SALIDA:tFechaSalida,COD_PRESUPUESTO:tPresupuesto,NUM_PLAZAS:tNumPlazas,DESCRIPCION:tServicio,LUGAR_SALIDA:tLugarSalida,LUGAR_LLEGADA:tLugarLlegada,DESCRIPCION_ITINERARIO:tItinerario,TOTAL_IMPORTE:tImporte,CLI_NOMBRE:tCliente,POBLACION_SALIDA:tPoblacionSalida,POBLACION_LLEGADA:tPoblacionLlegada";
            ColumnasFiltrables = new List<string> { "FECHA_SALIDA", "DESCRIPCION", "LUGAR_LLEGADA", "LUGAR_SALIDA", "DESCRIPCION_ITINERARIO", "CLI_NOMBRE" };
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 2, "ExportarDatos");
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            // ESTADO must stay in the view because gvServicios_CustomUnboundColumnData reads it
            // for each row to fill the IMGESTADO image column.
            Utilidades.AnadirColumna(gvConsulta, "COD_SERVICIO", Utilidades.Traducir("tCodigo"), 0, 1, false);
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", Utilidades.Traducir("tVacio"), 0, 10, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGESTADO", Utilidades.Traducir("tEstado"), 0, 20);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 0, 80);
            Utilidades.AnadirColumna(gvConsulta, "COD_PRESUPUESTO", Utilidades.Traducir("tPresupuesto"), 1, 50);
            Utilidades.AnadirColumna(gvConsulta, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), 2, 40, true, true);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tServicio"), 3, 250, true, true);
            Utilidades.AnadirColumna(gvConsulta, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarLlegada"), 4, 200, true, true);
            Utilidades.AnadirColumna(gvConsulta, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), 5, 200, true, true);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION_ITINERARIO", Utilidades.Traducir("tItinerario"), 6, 200, true, true);
            Utilidades.AnadirColumnaImporte(gvConsulta, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), 7, 80);
            Utilidades.AnadirColumna(gvConsulta, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), 8, 150);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION_SALIDA", Utilidades.Traducir("tPoblacionSalida"), 9, 135);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION_LLEGADA", Utilidades.Traducir("tPoblacionLlegada"), 10, 135);

            gvConsulta.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
            // Row order comes from campoOrden and dirOrden in the query, not from sorting in the
            // view.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        /// <summary>
        /// Maps one auto-filter cell onto its field in formFiltro; LUGAR_LLEGADA goes to
        /// TxtLugarRegreso. A column not listed here, such as NUM_PLAZAS, changes no field but
        /// still triggers the recount at the end.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            int rowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            string sValor = Convert.ToString(Valor);
            if (Columna == "DESCRIPCION")
            {
                formFiltro.TxtDescripcion.Text = sValor;
            }

            if (Columna == "LUGAR_LLEGADA")
            {
                formFiltro.TxtLugarRegreso.Text = sValor;
            }

            if (Columna == "LUGAR_SALIDA")
            {
                formFiltro.TxtLugarSalida.Text = sValor;
            }

            if (Columna == "DESCRIPCION_ITINERARIO")
            {
                formFiltro.TxtDescripcionItinerario.Text = sValor;
            }

            if (Columna == "CLI_NOMBRE")
            {
                formFiltro.TxtNombreCliente.Text = sValor;
            }

            // A single cell holds one date, so it is copied into both the minimum and the maximum
            // bound; empty text clears both bounds.
            if (Columna == "FECHA_SALIDA")
            {
                DateTime Fecha;
                if (sValor.Length == 0 || DateTime.TryParse(sValor, out Fecha))
                {
                    formFiltro.TxtFechaSalidaMin.Text = sValor;
                    formFiltro.TxtFechaSalidaMax.Text = sValor;
                }
                else if (sValor.Length > 0)
                {
                    // Text that does not parse as a date raises an alert and clears the cell, and
                    // the dialog's date bounds keep their previous values.
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(rowHandle, "FECHA_SALIDA", string.Empty);
                }
            }

            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Inverse of Base_AsignarFiltros. FECHA_SALIDA is shown only when the minimum equals the
        /// maximum, because one cell cannot show a range; a real range leaves the cell empty.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int rowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            gvConsulta.SetRowCellValue(rowHandle, "DESCRIPCION", formFiltro.TxtDescripcion.Text);
            gvConsulta.SetRowCellValue(rowHandle, "LUGAR_LLEGADA", formFiltro.TxtLugarRegreso.Text);
            gvConsulta.SetRowCellValue(rowHandle, "LUGAR_SALIDA", formFiltro.TxtLugarSalida.Text);
            if (formFiltro.TxtFechaSalidaMin.Text == formFiltro.TxtFechaSalidaMax.Text)
                gvConsulta.SetRowCellValue(rowHandle, "FECHA_SALIDA", formFiltro.TxtFechaSalidaMin.Text);
            else
                gvConsulta.SetRowCellValue(rowHandle, "FECHA_SALIDA", string.Empty);
            gvConsulta.SetRowCellValue(rowHandle, "DESCRIPCION_ITINERARIO", formFiltro.TxtDescripcionItinerario.Text);
            gvConsulta.SetRowCellValue(rowHandle, "CLI_NOMBRE", formFiltro.TxtNombreCliente.Text);
        }

        protected override void Base_Exportar()
        {
            try
            {
                // Offset 0 with int.MaxValue as the block size fetches every matching row, not
                // just the page on screen.
                var dt = new Capa_Negocio.ConsultaPresupuestoServicio().ConsultaGridServicios(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);

                foreach (DataRow dr in dt.Rows)
                {
                    // The comparison ignores case, so "s" and "S" both become tSi; anything else,
                    // including an empty or null value, becomes tNo.
                    if (Convert.ToString(dr["ESTADO"]).ToLower() == "s")
                    {
                        dr["ESTADO"] = Utilidades.Traducir("tSi");
                    }
                    else
                    {
                        dr["ESTADO"] = Utilidades.Traducir("tNo");
                    }
                }

                gridControlExport.DataSource = dt;
            }
            catch (Exception e)
            {
                // Errors are stored in sErrorAlCargar instead of being thrown.
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }

        /// <summary>
        /// Matching is case-sensitive: only "N" maps to image 4 and only "S" to image 3; any other
        /// ESTADO leaves e.Value untouched.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGESTADO")
            {
                object valorEstado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                string sValor = Convert.ToString(valorEstado);
                if (sValor == "N")
                    e.Value = ImgEstados.Images[4];
                else if (sValor == "S")
                    e.Value = ImgEstados.Images[3];
            }
        }

        /// <summary>
        /// Shows the navigation, filter, info and clear-filter buttons, hides delete, modify and
        /// reload, and creates formFiltro before the first CargarDatos, which needs its Filtros.
        /// </summary>
        private void Frm_PresupuestoLocalizar_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;
            panel.BtEliminar.Visible = false;
            panel.BtModificar.Visible = false;
            panel.BtInfo.Visible = true;
            panel.BtRecargar.Visible = false;
            formFiltro = new Frm_PresupuestoLocalizar_Filtro();
            CargarDatos();
        }

        /// <summary>
        /// The offset goes back to the first page before reloading; the dialog is reset and
        /// recounted, the grid is reloaded, and only then are the now-empty filters copied back
        /// into the filter row.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        /// <summary>
        /// Two queries use the same filters: the total count that drives paging, and the block of
        /// iBloqueRegistros rows starting at iOffset.
        /// </summary>
        protected override void CargarDatos()
        {
            Capa_Negocio.ConsultaPresupuestoServicio consulta = new Capa_Negocio.ConsultaPresupuestoServicio();
            iNumTotalRegistros = consulta.ContarServicios(formFiltro.Filtros);
            gridControlConsulta.DataSource = consulta.ConsultaGridServicios(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }

        /// <summary>
        /// Acts only when exactly one row is selected and it is not the auto-filter row.
        /// COD_PRESUPUESTO must come back as a boxed int for the direct cast. The grid is refreshed
        /// after the modal form closes, so edits made there show up.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] row = gridConsulta.GetSelectedRows();
                if (row[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
                int id = (int)gridConsulta.GetRowCellValue(row[0], "COD_PRESUPUESTO");
                _RegistroActual = id;

                Frm_Presupuesto formFicha = new Frm_Presupuesto(id);
                AddOwnedForm(formFicha);
                formFicha.ShowDialog();
                Refrescar();
            }
        }

        /// <summary>
        /// The grid is reloaded from the first page only when the dialog closes with estadoCierre
        /// equal to 1; any other close leaves the grid as it was.
        /// </summary>
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        private void Frm_PresupuestoLocalizar_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same filter dialog as the filter button.
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }
    }
}
