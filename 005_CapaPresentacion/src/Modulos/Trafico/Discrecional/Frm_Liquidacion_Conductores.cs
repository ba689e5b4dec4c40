/*
 * Lists a driver's services within a date range, totals the driver amounts, and lets the user mark
 * them as settled, open one, export or print the list. The constructor builds the grid columns.
 * Searching validates the form, loads a DataTable from ConsultaVServUnificada, binds it to
 * GridServicios and sums IMPORTE_CONDUCTOR into TxtTotal. Marking as settled and opening a row
 * both call Buscar again afterwards, so the grid and total are refreshed. Printing reads the
 * DataTable bound to the grid, and exporting swaps text and icon columns only while its dialog is
 * open.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Liquidacion_Conductores : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Liquidacion_Conductores()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraImporte(TxtTotal);

            // The designer leaves the view read-only; it is switched on here so the button column
            // can be clicked, and ColumnasEditables then receives a list naming only BTN_ABRIR.
            gvServicios.OptionsBehavior.Editable = true;

            // Each call takes columna and then increments it, so column order follows call order
            // and inserting a call shifts the index of every later column.
            int columna = 0;
            // CODIGO and SERIE_FACT are added with width 0; Abrir reads them by field name to open
            // the selected service.
            Utilidades.AnadirColumna(gvServicios, "CODIGO", string.Empty, columna++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, columna++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TIPO", Utilidades.Traducir("tTipo"), columna++, 80, false);
            // IMG_TIPO has no data in the table; gvServicios_CustomUnboundColumnData fills it from
            // TIPO and two other fields of the same row.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), columna++, 20);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV", Utilidades.Traducir("tCodigo"), columna++, 80, true, true);

            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), columna++, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), columna++, 50);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), columna++, 120);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), columna++, 150);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION_SERVICIO_TIPO", Utilidades.Traducir("tTipoServicio"), columna++, 80);
            Utilidades.AnadirColumna(gvServicios, "TIPO_VEHICULO_DESCRIPCION", Utilidades.Traducir("tTipoVehiculo"), columna++, 80);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), columna++, 60, true, true);

            // LIQUIDADO_CONDUCTOR holds "S" for settled rows, and IMG_LIQUIDADO shows that value
            // as an icon.
            Utilidades.AnadirColumna(gvServicios, "LIQUIDADO_CONDUCTOR", Utilidades.Traducir("tLiquidado"), columna++, 20, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_LIQUIDADO", Utilidades.Traducir("tLiquidado"), columna++, 20);
            Utilidades.AnadirColumnaImporte(gvServicios, "IMPORTE_CONDUCTOR", Utilidades.Traducir("tImporte"), columna++, 60);
         
            // The button's repository item is looked up again by the same name "BTN_ABRIR" to
            // attach its click handler, so the two names must match.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR", Utilidades.Traducir("tLiteralVacio"), columna++, 20, ImgListTotal.Images["pencil_drawing_16px.png"]);
            GridServicios.RepositoryItems["BTN_ABRIR"].Click += Frm_Liquidacion_Conductores_Click;
            List<string> columnassoloLectura = new List<string>();
            columnassoloLectura.Add("BTN_ABRIR");
            Utilidades.ColumnasEditables(gvServicios, columnassoloLectura);

            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
        }

        private void Frm_Liquidacion_Conductores_Click(object sender, EventArgs e)
        {
            Abrir();
        }

        /// <summary>
        /// Supplies icons for the two unbound columns, reading other fields of the same data-source
        /// row through ListSourceRowIndex, so the lookup stays correct when the view is sorted or
        /// filtered.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_LIQUIDADO")
            {
                object oLiquidadoConductor = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "LIQUIDADO_CONDUCTOR");
                // Any value other than "S", DBNull included, shows the cancel icon; for example
                // "N" gives cancel_16px.png.
                if (oLiquidadoConductor != DBNull.Value && oLiquidadoConductor.ToString() == "S")
                    e.Value = ImgListTotal.Images["check_16px.png"];
                else
                    e.Value = ImgListTotal.Images["cancel_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_TIPO")
            {
                string tipo = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));
                object oLargoRecorrido = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "LARGO_RECORRIDO");
                object oReiteracionEnRutaRegular = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA_LINEA_REGULAR");

                if (tipo == "DISCRE")
                {
                    // A DISCRE row with LARGO_RECORRIDO true shows the international icon; null,
                    // DBNull or false shows the discretionary one.
                    if (oLargoRecorrido != null && oLargoRecorrido != DBNull.Value && Convert.ToBoolean(oLargoRecorrido))
                    {
                        e.Value = ImgListTotal.Images["internacional_16px.png"];
                    }
                    else
                    {
                        e.Value = ImgListTotal.Images["discrecional_16px.png"];
                    }
                }
                else if (tipo == "REITERACION")
                {
                    // Reiteration rows choose between the route and line icons the same way; a
                    // TIPO other than DISCRE or REITERACION leaves e.Value unset and the cell
                    // empty.
                    if (oReiteracionEnRutaRegular != null && oReiteracionEnRutaRegular != DBNull.Value && Convert.ToBoolean(oReiteracionEnRutaRegular))
                    {
                        e.Value = ImgListTotal.Images["rutas_16px.png"];
                    }
                    else
                    {
                        e.Value = ImgListTotal.Images["lineas_16px.png"];
                    }
                }
            }
        }

        /// <summary>
        /// An empty code clears the name; otherwise the text must parse as an int and the driver
        /// must exist, else an error is shown and both boxes are cleared.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit oTxt = (TextEdit)sender;
            if (oTxt.Text != string.Empty)
            {
                int CodConductor;
                ConsultaConductor oConsulta = new ConsultaConductor();
                // The && stops Existe from being called when the text is not a number, e.g. "12a".
                if (int.TryParse(oTxt.Text, out CodConductor) && oConsulta.Existe(CodConductor))
                {
                    Conductor oConductor = oConsulta.CargarFicha(CodConductor);
                    TxtDesConductor.Text = oConductor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    oTxt.Text = string.Empty;
                    // Focus goes back to the code box so the user can enter a valid code.
                    oTxt.Focus();
                    TxtDesConductor.Text = string.Empty;
                }
            }
            else
                TxtDesConductor.Text = string.Empty;
        }   

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same driver lookup as the button beside the name box; it fills both the
            // code and the name.
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        private void BtBuscarComisionista_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            if (!ValidarForm())
                return;
            Buscar();
        }

        /// <summary>
        /// Expects TxtCodConductor to hold an integer: Convert.ToInt32 throws on empty or
        /// non-numeric text.
        /// </summary>
        private void Buscar()
        {
            int codConductor = Convert.ToInt32(TxtCodConductor.Text);
    
            // The checkbox value is passed as the pending-only flag, and the dates come from each
            // editor's DateTime.
            DataTable dt = new ConsultaVServUnificada().ConsultaLiquidacionConductores(TxtFechaIni.DateTime, TxtFechaFin.DateTime, codConductor, ChkMostrarSoloServiciosPendientesDeFacturar.Checked);
            // The table is bound before the empty check, so an empty result also clears the rows
            // of an earlier search.
            GridServicios.DataSource = dt;

            if (dt.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayServiciosPendientesDeLiquidar", Uc_MessageBox.Tipo.Warning);
                TxtTotal.Text = string.Empty;
            }
            else
            {
                // DBNull amounts are skipped; for example 120.50, DBNull and 30 give 150.50.
                decimal total = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["IMPORTE_CONDUCTOR"] != DBNull.Value)
                    {
                        total += Convert.ToDecimal(dt.Rows[i]["IMPORTE_CONDUCTOR"]);
                    }
                }
                TxtTotal.Text = total.ToString();
            }
        }

        private bool ValidarForm()
        {
            List<string> txtExcluir = new List<string>();
            txtExcluir.Add(TxtDesConductor.Name.ToString());
            txtExcluir.Add(TxtCodConductor.Name.ToString());
            txtExcluir.Add(TxtFechaIni.Name);
            txtExcluir.Add(TxtFechaFin.Name);

            // The four control names go to ValidarFormularios.ValidarForm as an array, and its
            // result is returned unchanged.
            if (!ValidarFormularios.ValidarForm(this, txtExcluir.ToArray()))
                return false;

            return true;
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // The text columns TIPO and LIQUIDADO_CONDUCTOR replace the icon columns so the export
            // carries their values; ShowDialog blocks, so the layout is restored only after the
            // export dialog closes.
            if (gvServicios.DataRowCount > 0)
            {
                // nameof(SERVICIO.TIPO) yields "TIPO", the column's field name.
                gvServicios.Columns[nameof(SERVICIO.TIPO)].Visible = true;
                gvServicios.Columns[nameof(SERVICIO.LIQUIDADO_CONDUCTOR)].Visible = true;
                gvServicios.Columns["IMG_TIPO"].Visible = false;
                gvServicios.Columns["IMG_LIQUIDADO"].Visible = false;

                Comunes.Frm_Exportar frm = new Comunes.Frm_Exportar(GridServicios, this.Text);
                frm.ShowDialog();

                gvServicios.Columns[nameof(SERVICIO.TIPO)].Visible = false;
                gvServicios.Columns[nameof(SERVICIO.LIQUIDADO_CONDUCTOR)].Visible = false;
                gvServicios.Columns["IMG_TIPO"].Visible = true;
                gvServicios.Columns["IMG_LIQUIDADO"].Visible = true;
            }
        }
  
        /// <summary>
        /// Marks services by driver and date range, not by the grid rows or the checkbox, so rows
        /// hidden by the filter row fall in the range too.
        /// </summary>
        private void BtMarcarFacturadoEntreEmpresas_Click(object sender, EventArgs e)
        {
            if (!ValidarForm())
                return;
            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereLiquidarEstosServicios"))
            {
                int codConductor = Convert.ToInt32(TxtCodConductor.Text);

                // Both updates run even if the first returns -1; a -1 from either one shows the
                // error message.
                int resultadoDisc = new ServicioDiscrecional().MarcarComoLiquidadoConductor(codConductor, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
                int resultadoRut = new ServReiteracion().MarcarComoLiquidadoConductor(codConductor, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
                if (resultadoDisc == -1 || resultadoRut == -1)
                    Uc_MessageBox.Alert("tAtencion", "tErrorAlMarcarServiciosComoLiquidados", Uc_MessageBox.Tipo.Error);
                else
                    Uc_MessageBox.Alert("tInfo","MServiciosLiquidadosCorrectamente", Uc_MessageBox.Tipo.Info);
                // Searching again reloads the grid so the settled icons and the total reflect the
                // update.
                Buscar();
            }

        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            Abrir();
        }

        private void Abrir()
        {
            // Needs exactly one selected row that is not the auto-filter row; double-clicking the
            // filter row, for example, does nothing.
            int[] filaSel = gvServicios.GetSelectedRows();
            if (filaSel.Length != 1 || filaSel[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            string tipo = Convert.ToString(gvServicios.GetRowCellValue(filaSel[0], nameof(SERVICIO.TIPO)));
            string serieFactura = Convert.ToString(gvServicios.GetRowCellValue(filaSel[0], nameof(SERVICIO.SERIE_FACT)));
            int codigo = Convert.ToInt32(gvServicios.GetRowCellValue(filaSel[0], nameof(SERVICIO.CODIGO)));

            // DISCRE rows open the discretionary form with code and invoice series; every other
            // type opens the reiteration form with the code only.
            if (tipo == "DISCRE")
            {
                Modulos.Trafico.Discrecional.Frm_Discrecional frm = new Discrecional.Frm_Discrecional(codigo, serieFactura);
                frm.ShowDialog();
            }
            else
            {
                Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion frm  = new Regular.Frm_RutasServiciosReiteracion(codigo);
                frm.ShowDialog();
            }
            // Refreshes after the modal form closes so edits made there show in the grid and
            // total.
            Buscar();
        }
  
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            if (gvServicios.RowCount == 0)
                return;

            DataTable dt = GridServicios.DataSource as DataTable;

            // Columns are removed from a copy so the DataTable bound to the grid keeps them.
            DataTable dtClone = dt.Copy();
            dtClone.Columns.Remove("SERIE_FACT");
            dtClone.Columns.Remove("LIQUIDADO_CONDUCTOR");
            dtClone.Columns.Remove("HORA_SALIDA");
            dtClone.Columns.Remove("NOMBRE_CLIENTE");
            dtClone.Columns.Remove("DESCRIPCION_SERVICIO_TIPO");

            // Two-line header: the driver's name, then the period as the raw text of both date
            // editors.
            string cabecera = Utilidades.Traducir("tConductor") + ": " + TxtDesConductor.Text + Environment.NewLine + Utilidades.Traducir("tPeriodo") + ": " + TxtFechaIni.Text + " - " + TxtFechaFin.Text;

            Utilidades.MostrarWaitingForm();
            Reports.Impresion oImpresion = new Reports.Impresion();
            // Comma-separated pairs of field name and translation key, built with nameof so they
            // match the grid's field names.
            string cabeceraDetalle = nameof(SERVICIO.FECHA_SALIDA) + ":tFecha,"
                + nameof(SERVICIO.COD_SERV) + ":tCodigo,"
                + nameof(SERVICIO.DESCRIPCION) + ":tServicio,"
                + nameof(SERVICIO.NUM_PLAZAS) + ":tPAX,"
                + nameof(SERVICIO.TIPO_VEHICULO_DESCRIPCION) + ":tTipoVehiculo,"
                + nameof(SERVICIO.IMPORTE_CONDUCTOR) + ":tImporte";
            // Rows are sorted by FECHA_SALIDA ascending, and the returned file name is then opened
            // in Frm_Report.
            string nombreArchivo = oImpresion.ImpresionDataTable(
                dtClone,
                Utilidades.Traducir("tLiquidacionConductores"),
                cabeceraDetalle,
                nameof(SERVICIO.FECHA_SALIDA) + " ASC",
                string.Empty,
                nameof(SERVICIO.IMPORTE_CONDUCTOR),
                cabecera);
            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report oFrmReport = new Reports.Frm_Report(nombreArchivo);
            oFrmReport.ShowDialog();
        }

        /// <summary>
        /// Names the columns of ConsultaLiquidacionConductores that this form reads through nameof.
        /// </summary>
        private static class SERVICIO
        {
            /// <summary>
            /// These fields are never assigned; only their names are used through nameof, so
            /// renaming one changes the column name this form asks for.
            /// </summary>
            public static object TIPO, LIQUIDADO_CONDUCTOR, SERIE_FACT, CODIGO, FECHA_SALIDA, COD_SERV, DESCRIPCION, NUM_PLAZAS, TIPO_VEHICULO_DESCRIPCION, IMPORTE_CONDUCTOR;
        }
    }
}
