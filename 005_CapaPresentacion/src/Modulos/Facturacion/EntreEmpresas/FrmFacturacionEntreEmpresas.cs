/*
 * A Windows Forms screen that lists services run by one company's vehicles for a destination
 * company's clients over a date range and lets the user mark chosen ones as settled. Buscar loads
 * a DataTable from the business layer, adds a SELECCIONADO flag set to 0 on every row and binds it
 * to the grid. Checkbox edits, "all" toggling and filter changes all rewrite that flag and then
 * call ContarTotalSeleccionado, which recounts flagged rows into lblTotal. Settling collects
 * flagged rows, splits their CODIGO values by TIPO into two lists, sends both to
 * MarcarComoLiquidados and closes the form on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Facturacion.EntreEmpresas
{
    public partial class FrmFacturacionEntreEmpresas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled only by CboEmpresaDestino_SelectedIndexChanged and passed to both the search and
        /// the settle call instead of the company code; it is empty while no destination is
        /// selected.
        /// </summary>
        private string AbreviaturaEmpresaDestino = string.Empty;

        public FrmFacturacionEntreEmpresas()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.BloquearTxt(TxtTotal);

            // The SELECCIONADO checkbox column is the only editable one; TIPO, CODIGO and
            // SERIE_FACT are hidden but are read by double-click, export and settling.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 0, 20);
            Utilidades.AnadirColumna(gvServicios, "TIPO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "CODIGO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", "", 0, 0, false);
                        
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), 5, 20);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 10, 80);
            Utilidades.AnadirColumna(gvServicios, "CODIGO_DISPLAY", Utilidades.Traducir("tCodigo"), 20, 60, true, false);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 30, 100);
            Utilidades.AnadirColumna(gvServicios, "VEHICULO", Utilidades.Traducir("tVehiculo"), 40, 80);
            Utilidades.AnadirColumnaEntero(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 40, 80);
            Utilidades.AnadirColumna(gvServicios, "CLIENTE", Utilidades.Traducir("tCliente"), 50, 80);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), 60, 80);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL_BASE", Utilidades.Traducir("tBaseImponible"), 61, 80);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL_IVA", Utilidades.Traducir("tIVA"), 62, 80);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utilidades.Traducir("tTotal"), 63, 80);           

            // IMG_TIPO has no source field in the query result; its images come from
            // gvServicios_CustomUnboundColumnData.
            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;

            List<string> ColEditables = new List<string>();
            ColEditables.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvServicios, ColEditables); //Las columnas de esta lista son las únicas que se podrán editar de la tabla

            Utilidades.CargarComboEmpresas(CboEmpresaOrigen, null, 0, Globals.Empresa_Activa);
            Utilidades.CargarComboEmpresas(CboEmpresaDestino, null, 0, 0);


            // Looks up the repository item by name, so it must stay after the checkbox column is
            // added above.
            GridServicios.RepositoryItems["SELECCIONADO"].EditValueChanged += FrmFacturacionEntreEmpresas_EditValueChanged;
        }

        /// <summary>
        /// Before the first search the grid has no DataTable and ContarTotalSeleccionado returns
        /// early, so this is the count shown until then.
        /// </summary>
        private void FrmFacturacionEntreEmpresas_Load(object sender, EventArgs e)
        {
            lblTotal.Text = "0";
        }

        private void FrmFacturacionEntreEmpresas_EditValueChanged(object sender, EventArgs e)
        {
            // Closing the editor and updating the row writes the clicked checkbox value into the
            // DataRow; without this the count would still see the old value.
            gvServicios.CloseEditor();
            gvServicios.UpdateCurrentRow();
            ContarTotalSeleccionado();
        }

        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only the column named "colIMG_TIPO" is filled; TIPO "REITERACION" gets image 0 and
            // any other value, including empty, gets image 1.
            if (e.Column.Name == "colIMG_TIPO")
            {
                string Tipo = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));

                if (Tipo == "REITERACION") e.Value = ImgListTotal.Images[0];
                else e.Value = ImgListTotal.Images[1];
            }
        }

        private void CboEmpresaDestino_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected; otherwise the company record is loaded by
            // the combo's EditValue to get its abbreviation.
            if (CboEmpresaDestino.SelectedIndex == -1) AbreviaturaEmpresaDestino = string.Empty;
            else AbreviaturaEmpresaDestino = new ConsultaEmpresa().CargarFicha(Convert.ToInt32(CboEmpresaDestino.EditValue)).ABREVIATURA;
        }


        private void BtBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            List<string> ListaObligatorios = new List<string>();
            ListaObligatorios.Add(CboEmpresaDestino.Name.ToString());
            ListaObligatorios.Add(CboEmpresaOrigen.Name.ToString());
            ListaObligatorios.Add(TxtFechaIni.Name.ToString());
            ListaObligatorios.Add(TxtFechaFin.Name.ToString());
            // Stops without searching if any of the four named controls fails validation.
            if (!ValidarFormularios.ValidarForm(this, ListaObligatorios.ToArray())) return;

            int CodEmpresaOrigen = Convert.ToInt32(CboEmpresaOrigen.EditValue);

            DataTable Ds = new Capa_Negocio.Facturacion().FacturacionEntreEmpresas(CodEmpresaOrigen, AbreviaturaEmpresaDestino, TxtFechaIni.DateTime, TxtFechaFin.DateTime, ChkMostrarSoloServiciosPendientesDeFacturar.Checked);

            // The flag column is added client-side and set to 0 per row, so each search starts
            // with nothing marked.
            Ds.Columns.Add("SELECCIONADO", typeof(int));

            decimal TotalImporte = 0;

            foreach (DataRow row in Ds.Rows)
            {
                // Sums every returned row, not just the marked ones, skipping nulls: amounts
                // 100.50, null and 20 give 120.50.
                if (row["TOTAL_IMPORTE"] != DBNull.Value) TotalImporte += Convert.ToDecimal(row["TOTAL_IMPORTE"]);
                row["SELECCIONADO"] = 0;
            }

            GridServicios.DataSource = Ds;

            TxtTotal.Text = Utilidades.ImporteToString(TotalImporte);

            // Resets lblTotal to 0, since every flag was just set to 0.
            ContarTotalSeleccionado();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Export shows the type as text. It writes "R" or "D" into TIPO on each visible row,
            // which overwrites the values that double-click and settling read. The original values
            // are put back after the dialog, and the Buscar call at the end reloads the rows and
            // resets all marks.
            gvServicios.Columns["IMG_TIPO"].Visible = false;
            gvServicios.Columns["TIPO"].Visible = true;

            // Original values are kept by view row index and restored by the same index, so the
            // row order must not change while the export dialog is open.
            List<string> TiposOriginales = new List<string>();
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                TiposOriginales.Add(Convert.ToString(gvServicios.GetRowCellValue(i, "TIPO")));
                // "REITERACION" becomes "R"; every other value becomes "D".
                if (Convert.ToString(gvServicios.GetRowCellValue(i, "TIPO")) == "REITERACION") gvServicios.SetRowCellValue(i, "TIPO", "R");
                else gvServicios.SetRowCellValue(i, "TIPO", "D");
            }

            Frm_Exportar f = new Frm_Exportar(GridServicios, this.Text);
            f.ShowDialog();

            for (int i = 0; i < TiposOriginales.Count; i++) gvServicios.SetRowCellValue(i, "TIPO", TiposOriginales[i]);

            gvServicios.Columns["IMG_TIPO"].Visible = true;
            gvServicios.Columns["TIPO"].Visible = false;

            Buscar();
        }

        private void BtMarcarFacturadoEntreEmpresas_Click(object sender, EventArgs e)
        {
            if (gvServicios.RowCount < 1) return;

            DataTable Tabla = GridServicios.DataSource as DataTable;

            // Select runs on the whole DataTable, including rows hidden by the grid filter;
            // gvServicios_ColumnFilterChanged clears all flags so hidden rows cannot stay marked.
            DataRow[] Filas = Tabla.Select("SELECCIONADO = 1");

            if (Tabla.Select("SELECCIONADO = 1").Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHasSeleccionadoNingunRegistro", Uc_MessageBox.Tipo.Info);
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                string Texto = Utilidades.Traducir("MDeseaMarcarComoLiquidadosEstosServiciosMarcados");
                // The %SERVICIOS% placeholder takes the count last written by
                // ContarTotalSeleccionado.
                Texto = Texto.Replace("%SERVICIOS%", lblTotal.Text);

                if (Uc_MessageBox.Confirm("tAtencion", Texto,Utilidades.Traducir("MRecuerdeQueDebeRealizarUnaFacturaALaEmpresaATravesDeOtrosConceptos")))
                {
                    int CodEmpresaOrigen = Convert.ToInt32(CboEmpresaOrigen.EditValue);
                    List<int> Discre = new List<int>();
                    List<int> Reitera = new List<int>();

                    for (int i = 0; i < Filas.Length; i++)
                    {
                        if (Convert.ToInt32(Filas[i]["SELECCIONADO"]) == 1)
                        {
                            // TIPO "DISCRE" goes to the Discre list; any other type is sent as a
                            // reiteration code.
                            if (Convert.ToString(Filas[i]["TIPO"]) == "DISCRE") Discre.Add(Convert.ToInt32(Filas[i]["CODIGO"]));
                            else Reitera.Add(Convert.ToInt32(Filas[i]["CODIGO"]));
                        }
                    }

                    bool Resultado = new Capa_Negocio.Facturacion().MarcarComoLiquidados(CodEmpresaOrigen, AbreviaturaEmpresaDestino, TxtFechaIni.DateTime, TxtFechaFin.DateTime, ChkMostrarSoloServiciosPendientesDeFacturar.Checked, Discre, Reitera);

                    // On failure the form stays open with its marks intact; on success it closes
                    // instead of reloading.
                    if (!Resultado)
                    {
                        Uc_MessageBox.Alert("tAtencion", "tErrorAlMarcarServiciosComoLiquidados", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        Close();
                    }
                }
            }
        }

        private void gvServicios_DoubleClick(object sender, EventArgs e)
        {
            int[] Filas = gvServicios.GetSelectedRows();

            // Acts only when exactly one valid row is selected, such as a double-click on a data
            // row.
            if (Filas.Length != 1 || Filas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            string Tipo = Convert.ToString(gvServicios.GetRowCellValue(Filas[0], "TIPO"));
            int Codigo = Convert.ToInt32(gvServicios.GetRowCellValue(Filas[0], "CODIGO"));
            string SerieFactura = Convert.ToString(gvServicios.GetRowCellValue(Filas[0], "SERIE_FACT"));

            // "DISCRE" opens the discretionary service with its code and invoice series; any other
            // type opens the route reiteration form with the code alone. Both are modal.
            if (Tipo == "DISCRE")
            {
                Modulos.Trafico.Discrecional.Frm_Discrecional f = new Modulos.Trafico.Discrecional.Frm_Discrecional(Codigo, SerieFactura);
                f.ShowDialog();
            }
            else
            {
                Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion f = new Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion(Codigo);
                f.ShowDialog();
            }
        }

        private void ChkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int Marcado = 1;
            if (!ChkMarcarTodos.Checked) Marcado = 0;

            // RowCount covers only rows passing the current filter, so "all" marks or clears just
            // the visible rows.
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                gvServicios.SetRowCellValue(i, "SELECCIONADO", Marcado);
            }
            gvServicios.CloseEditor();
            gvServicios.UpdateCurrentRow();
            ContarTotalSeleccionado();
        }


        private void gvServicios_ColumnFilterChanged(object sender, EventArgs e)
        {
            // If the box was checked, this raises ChkMarcarTodos_CheckedChanged, which clears the
            // visible rows before the loop below clears the rest.
            ChkMarcarTodos.Checked = false;

            DataTable Tabla = GridServicios.DataSource as DataTable;
            if (Tabla == null) return;

            // Clears every row in the table, including those the new filter hides, so a later
            // settle only acts on rows the user can see marked.
            foreach (DataRow row in Tabla.Rows)
                row["SELECCIONADO"] = 0;

            Tabla.AcceptChanges();
            GridServicios.RefreshDataSource();

            // The view is also cleared row by row so the grid's own values agree with the table.
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                gvServicios.SetRowCellValue(i, "SELECCIONADO", 0);
            }

            gvServicios.RefreshData();

            ContarTotalSeleccionado();
        }

        private void ContarTotalSeleccionado()
        {
            DataTable Tabla = GridServicios.DataSource as DataTable;
            if (Tabla == null) return;
            // AcceptChanges commits pending row edits before Select; with three rows flagged 1 the
            // label shows "3", and with no DataTable bound it returns without changing the label.
            Tabla.AcceptChanges();
            DataRow[] Filas = Tabla.Select("SELECCIONADO = 1");
            lblTotal.Text = Convert.ToString(Filas.Length);
        }
    }
}
