/*
 * Handles the stop, diet, customer billing and documentation grids of the route form, plus the
 * lookup of the first assistant's code. Each grid follows the same cycle: an AnadirColumnas method
 * defines its columns, a CargarDatos method binds rows from a query object for the current
 * CodServRuta, and add or modify actions open a modal dialog, reload the grid and then try to
 * refocus the affected row. Delete actions act only when exactly one row is selected, ask for
 * confirmation and reload afterwards. The modify paths return early while SoloLectura is set. Load
 * failures are stored in sErrorAlCargar instead of being shown.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Linq;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        #region "Eventos Texbox Cliente"

        /// <summary>
        /// Turns the typed assistant code into the assistant's name when the box loses focus, and
        /// does nothing in read-only mode. An empty box clears the name. An unknown code shows an
        /// error, clears both boxes and returns focus so the user must correct it.
        /// </summary>
        private void TxtCodAsistente1_Leave(object sender, System.EventArgs e)
        {
            if (SoloLectura) return;

            TextEdit TxtCodAsistente1 = (TextEdit)sender;

            if (TxtCodAsistente1.Text != string.Empty)
            {
                // The box's text must parse as an integer; Convert.ToInt32 throws on anything
                // else, and nothing here catches it.
                Int32 CodAsistente1 = Convert.ToInt32(TxtCodAsistente1.Text);
                ConsultaAsistente ConsultaAsistente = new ConsultaAsistente();
                if (ConsultaAsistente.Existe(CodAsistente1))
                {
                    Asistente Asistente = ConsultaAsistente.CargarFicha(CodAsistente1);
                    TxtAsistente1Desc.Text = Asistente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodAsistente1.Text = string.Empty;
                    TxtAsistente1Desc.Text = string.Empty;
                    TxtCodAsistente1.Focus();
                }
            }
            else
                TxtAsistente1Desc.Text = string.Empty;
        }
        /// <summary>
        /// Opens the shared search dialog for the "ASISTENTE" key, giving it the code and
        /// description boxes to fill.
        /// </summary>
        private void BtAsistente1_Click(object sender, System.EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodAsistente1, TxtAsistente1Desc, "ASISTENTE");
        }

        #endregion
        #region "Paradas"

        /// <summary>
        /// Rebuilds the stop grid columns from scratch. COOR_X and COOR_Y are hidden but stay in
        /// the data, because the geoposition image and the seeding of a new stop both read them.
        /// </summary>
        private void AnadirColumnasParadasRuta()
        {
            gvParadasRuta.Columns.Clear();

            Utilidades.AnadirColumna(gvParadasRuta, "COOR_X", "", 0, 0, false);
            Utilidades.AnadirColumna(gvParadasRuta, "COOR_Y", "", 0, 0, false);

            Utilidades.AnadirColumna(gvParadasRuta, "NUM_PARADA", Utilidades.Traducir("tCodigo"), 0, 80, false);
            Utilidades.AnadirColumnaHora(gvParadasRuta, "HORA_PARADA", Utilidades.Traducir("tHora"), 0, 50);

            Utilidades.AnadirColumna(gvParadasRuta, "LUGAR_PARADA", Utilidades.Traducir("tLugar"), 1, 50);
            Utilidades.AnadirColumna(gvParadasRuta, "POBLACION", Utilidades.Traducir("tPoblacion"), 2, 50);
            Utilidades.AnadirColumnaImagen(gvParadasRuta, "IMG_NUMPERSONAS", Utilidades.Traducir("tNumPersonas"), 2, 20);
            Utilidades.AnadirColumna(gvParadasRuta, "NUM_PERSONAS", Utilidades.Traducir("tNumPersonas"), 2, 50, true, true);
            Utilidades.AnadirColumnaImagen(gvParadasRuta, "IMGGEOPOSICIONADO", Utilidades.Traducir("tCoordenadas"), 3, 50);


            // Each call adds one more subscription, so if this method runs more than once the
            // handler also runs once per subscription.
            gvParadasRuta.CustomUnboundColumnData += gvParadasRuta_CustomUnboundColumnData;
        }

        /// <summary>
        /// Supplies the two image columns, which have no data of their own. The geoposition cell
        /// gets the first image only when the stop has a coordinate. For example, X=0 and Y=0 leave
        /// it blank, while X=41.3 and Y=0 show the image.
        /// </summary>
        private void gvParadasRuta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGGEOPOSICIONADO")
            {
                try
                {

                    // A null cell converts to 0. A DBNull or non-numeric value throws, and the
                    // catch leaves the cell without an image.
                    double X = Convert.ToDouble(gvParadasRuta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_X"));
                    double Y = Convert.ToDouble(gvParadasRuta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_Y"));

                    // Either coordinate being non-zero is enough to count the stop as located.
                    if (X != 0 || Y != 0)
                    {
                        e.Value = (Image)ImgGeoposicion.Images[0];
                    }

                }
                catch (Exception ex)
                {
                    e.Value = null;
                }

            }


            // The person-count icon does not depend on the row's value, so every row shows the
            // second image.
            if (e.Column.FieldName == "IMG_NUMPERSONAS")
            {
                e.Value = (Image)ImgGeoposicion.Images[1];
            }

        }

        /// <summary>
        /// Refreshes the passenger total label, the stop grid and the route-view button together,
        /// so they reflect the same reload. If any step throws, the remaining steps are skipped and
        /// only the message is kept.
        /// </summary>
        private void CargarDatosParadasRuta(int CodServRuta)
        {
            try
            {
                ConsultaServRutaParada ConsultaServRutaParada = new ConsultaServRutaParada();
                int NumPersonas = ConsultaServRutaParada.ContarPersonasParadasRuta(CodServRuta);
                LbNumPersonasValor.Text = NumPersonas.ToString();
                GridParadasRuta.DataSource = ConsultaServRutaParada.ConsultaGrid(CodServRuta);
                MostrarBotonVerRecorrido();

            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }

        /// <summary>
        /// LocateByValue returns int.MinValue when no row has that stop number; in that case the
        /// current focus is left as it is.
        /// </summary>
        private void PosicionarRegistroParadas(int NumParada)
        {
            Int32 i = gvParadasRuta.LocateByValue("NUM_PARADA", NumParada);
            if (i != int.MinValue)
            {
                gvParadasRuta.FocusedRowHandle = i;
                gvParadasRuta.Focus();
            }
        }
        /// <summary>
        /// Opens the new-stop dialog for this route and client. When the grid has rows, it passes
        /// the coordinates of the last row so the dialog has a previous position. After the dialog
        /// closes, the grid is reloaded and the stop number the dialog reports is focused.
        /// </summary>
        private void BtAnadirParada_Click(object sender, EventArgs e)
        {
            // TxtCliente must hold an integer here, or Convert.ToInt32 throws before the dialog
            // opens.
            FrmRutasParadas FrmRutasParadas = new FrmRutasParadas(CodServRuta, Convert.ToInt32(TxtCliente.Text));

            if (gvParadasRuta.RowCount > 0)
            {
                // The row handle RowCount - 1 is the last row in the view's current sort and
                // filter order, which is not necessarily the highest stop number.
                string lat = Convert.ToString(gvParadasRuta.GetRowCellValue(gvParadasRuta.RowCount - 1, "COOR_X"));
                string lon = Convert.ToString(gvParadasRuta.GetRowCellValue(gvParadasRuta.RowCount - 1, "COOR_Y"));
                FrmRutasParadas.LatitudUltimaParada = lat;
                FrmRutasParadas.LongitudUltimaParada = lon;
            }


            FrmRutasParadas.ShowDialog();

            // The reload runs whether the dialog saved or was cancelled.
            CargarDatosParadasRuta(CodServRuta);

            PosicionarRegistroParadas(FrmRutasParadas.NumParada);
        }

        private void BtModificarParada_Click(object sender, EventArgs e)
        {
            ModificarParada();
        }

        private void GridParadasRuta_DoubleClick(object sender, EventArgs e)
        {
            ModificarParada();
        }

        /// <summary>
        /// Edits the first selected stop in its dialog, then reloads and refocuses the same stop
        /// number. It returns without doing anything in read-only mode, when nothing is selected,
        /// or when the selection is the auto-filter row, which holds no stop number.
        /// </summary>
        private void ModificarParada()
        {
            if (SoloLectura) return;

            int[] filasSeleccionadas = gvParadasRuta.GetSelectedRows();

            if (filasSeleccionadas.Length == 0)
                return;

            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            // The unboxing cast requires NUM_PARADA to arrive as an int; any other boxed type
            // throws InvalidCastException.
            int NumParada = (int)gvParadasRuta.GetRowCellValue(filasSeleccionadas[0], "NUM_PARADA");

            FrmRutasParadas FrmRutasParadas = new FrmRutasParadas(CodServRuta, NumParada, Convert.ToInt32(TxtCliente.Text));

            FrmRutasParadas.ShowDialog();

            CargarDatosParadasRuta(CodServRuta);

            PosicionarRegistroParadas(NumParada);


        }



        /// <summary>
        /// Deletes a stop only when exactly one row is selected and the user answers Yes. A result
        /// of -1 from Delete shows an error, and the grid is reloaded in both cases, so a failed
        /// delete leaves the row visible.
        /// </summary>
        private void BtEliminarParada_Click(object sender, EventArgs e)
        {
            if (gvParadasRuta.SelectedRowsCount == 1)
            {
                string caption = Utilidades.Traducir("MAtencion");
                string message = Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    ServRutaParada ServRutaParada = new ServRutaParada();

                    int Resultado;
                    int[] filasSeleccionadas = gvParadasRuta.GetSelectedRows();

                    // A stop is identified by the route code together with its stop number.
                    ServRutaParada.COD_SERV_RUTA = CodServRuta;
                    ServRutaParada.NUM_PARADA = (int)gvParadasRuta.GetRowCellValue(filasSeleccionadas[0], "NUM_PARADA");

                    Resultado = ServRutaParada.Delete();

                    if (Resultado == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }

                    CargarDatosParadasRuta(CodServRuta);
                }
            }
        }
        /// <summary>
        /// Runs the import dialog for this route, then reloads so that any stops it added appear.
        /// </summary>
        private void BtImportarParadas_Click(object sender, EventArgs e)
        {
            Frm_ImportarParadas frmImport = new Frm_ImportarParadas(CodServRuta);
            frmImport.ShowDialog();
            CargarDatosParadasRuta(CodServRuta);
        }

        /// <summary>
        /// Builds a printable list of the route's stops. The field list is a comma-separated set of
        /// "column:translation key" pairs for the columns to print, and rows are sorted by
        /// HORA_PARADA ascending. The title is built from the translated heading, the route code
        /// and the description box; for route 12, for example, it reads "&lt;Paradas text&gt; - 12
        /// - &lt;description&gt;".
        /// </summary>
        private void BtImprimirParadas_Click(object sender, EventArgs e)
        {
            Reports.Impresion myReport = new Reports.Impresion();
            DataTable dtImprimir;
            string resultado = string.Empty;

            dtImprimir = new ConsultaServRutaParada().DataTableImpresionparadas(CodServRuta, false);
            string strFilterFields = string.Empty;
            strFilterFields = "HORA_PARADA:tHora," +
                 "LUGAR_PARADA:tDescripcion," +
                 "POBLACION:tPoblacion," +
                 "NUM_PLAZAS:tPAX," +
                 "NUM_PLAZAS_DIS:tPAXAdaptadas," + 
                  "COOR_X:tCoordenadaX," +
                 "COOR_Y:tCoordenadaY";
            resultado = myReport.ImpresionDataTable(dtImprimir, Utilidades.Traducir("tParadas") + " - " + CodServRuta + " - " + TxtDescripcion.Text, strFilterFields, "HORA_PARADA ASC", string.Empty, string.Empty, string.Empty);

            // The waiting form is closed before the report viewer opens as a modal dialog.
            Utilidades.CerrarWaitingForm();

            Reports.Frm_Report frmReport = new Reports.Frm_Report(resultado);
            frmReport.ShowDialog();
        }
        private void BtVerRecorrido_Click_1(object sender, EventArgs e)
        {
            Frm_Rutas_Recorrido FrmRutasRecorrido = new Frm_Rutas_Recorrido(CodServRuta);

            FrmRutasRecorrido.ShowDialog();


            // Re-evaluates the route-view button after the dialog closes, the same call
            // CargarDatosParadasRuta makes after binding.
            MostrarBotonVerRecorrido();


        }

       



        #endregion

        #region "Dietas" 


        /// <summary>
        /// The hidden COD_DIETA_CONCEPTO and ID_REGISTRO columns hold the keys that ModificarDieta
        /// and BtEliminarDieta_Click read from the selected row.
        /// </summary>
        private void AnadirColumnasDietas()
        {
            gvDietas.Columns.Clear();

            //Columnas *** ocultas ***
            Utilidades.AnadirColumna(gvDietas, "COD_DIETA_CONCEPTO", string.Empty, 0, 1, false);
            Utilidades.AnadirColumna(gvDietas, "ID_REGISTRO", string.Empty, 0, 1, false);
            //Columnas visibles
            Utilidades.AnadirColumna(gvDietas, "DESCRIPCION", Utilidades.Traducir("tDietaConcepto"), 1, 150);
            Utilidades.AnadirColumnaImporte(gvDietas, "CANTIDAD", Utilidades.Traducir("tCantidad"), 2, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecio"), 3, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "IMPORTE", Utilidades.Traducir("tImporte"), 4, 70);

        }

        /// <summary>
        /// Binds the route's diet lines. A failure is stored in sErrorAlCargar and leaves the
        /// previous data source in place.
        /// </summary>
        private void CargarDatosDietas(int CodServRuta)
        {
            try
            {
                ConsultaServRutaDieta ConsultaServRutaDieta = new ConsultaServRutaDieta();
                DataTable DT = ConsultaServRutaDieta.ConsultaGrid(CodServRuta);
                GridDietas.DataSource = DT;

            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }
        /// <summary>
        /// Looks the row up by ID_REGISTRO; int.MinValue means no match, and focus is left
        /// unchanged.
        /// </summary>
        private void PosicionarRegistroDietas(int IdRegistro)
        {
            Int32 i = gvDietas.LocateByValue("ID_REGISTRO", IdRegistro);
            if (i != int.MinValue)
            {
                gvDietas.FocusedRowHandle = i;
                gvDietas.Focus();
            }
        }

        /// <summary>
        /// Edits the first selected diet line, returning early in read-only mode, with no
        /// selection, or on the auto-filter row. The dialog receives both the concept code and the
        /// record id, and the row is refocused by its record id after the reload.
        /// </summary>
        private void ModificarDieta()
        {
            if (SoloLectura) return;
            int[] filasSeleccionadas = gvDietas.GetSelectedRows();

            if (filasSeleccionadas.Length == 0)
                return;

            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int IdRegistro = (int)gvDietas.GetRowCellValue(filasSeleccionadas[0], "ID_REGISTRO");
            int CodDietaConcepto = (int)gvDietas.GetRowCellValue(filasSeleccionadas[0], "COD_DIETA_CONCEPTO");

            Frm_RutasDietas Dietas = new Frm_RutasDietas(CodServRuta, CodDietaConcepto, IdRegistro);
            Dietas.ShowDialog();

            CargarDatosDietas(CodServRuta);

            PosicionarRegistroDietas(IdRegistro);

        }
        /// <summary>
        /// Runs ValidarFormularios.ValidarForm with the name of CboEmpresa; a false result stops
        /// the method before the new-diet dialog opens.
        /// </summary>
        private void BtAnadirDieta_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>
                {
                    CboEmpresa.Name
                };
            if (!ValidarFormularios.ValidarForm(this, list.ToArray())) return;

            Frm_RutasDietas FrmRutasDietas = new Frm_RutasDietas(CodServRuta);
            FrmRutasDietas.ShowDialog();

            CargarDatosDietas(CodServRuta);

            PosicionarRegistroDietas(FrmRutasDietas.CodDietaConcepto);
        }

        private void BtModificarDieta_Click(object sender, EventArgs e)
        {
            ModificarDieta();
        }

        /// <summary>
        /// Deletes only when exactly one diet line is selected and the user confirms. The record is
        /// keyed by route, record id and concept code, all three taken from the selected row. A -1
        /// result shows an error, and the grid reloads in both cases.
        /// </summary>
        private void BtEliminarDieta_Click(object sender, EventArgs e)
        {
            if (gvDietas.SelectedRowsCount == 1)
            {
                string caption = Utilidades.Traducir("MAtencion");
                string message = Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    ServRutaDieta ServRutaDieta = new ServRutaDieta();

                    int Resultado;
                    int[] filasSeleccionadas = gvDietas.GetSelectedRows();

                    ServRutaDieta.COD_SERV_RUTA = CodServRuta;
                    ServRutaDieta.ID_REGISTRO = (int)gvDietas.GetRowCellValue(filasSeleccionadas[0], "ID_REGISTRO");
                    ServRutaDieta.COD_DIETA_CONCEPTO = (int)gvDietas.GetRowCellValue(filasSeleccionadas[0], "COD_DIETA_CONCEPTO");

                    Resultado = ServRutaDieta.Delete();

                    if (Resultado == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }

                    CargarDatosDietas(CodServRuta);
                }
            }
        }

        private void GridDietas_DoubleClick(object sender, EventArgs e)
        {
            ModificarDieta();
        }


        #endregion

        #region "Facturación Cliente"

        /// <summary>
        /// Sets up two grids: the billing lines, with their route, concept and VAT codes hidden,
        /// and a totals grid with base amount, VAT rate and VAT amount per rate.
        /// </summary>
        private void AnadirColumnasFacturacionCliente()
        {
            gvFacturacionCliente.Columns.Clear();

            Utilidades.AnadirColumna(gvFacturacionCliente, "COD_SERV_RUTA", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvFacturacionCliente, "COD_CONCEPTO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvFacturacionCliente, "COD_IVA", string.Empty, 0, 0, false);


            Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Utilidades.AnadirColumnaImporte(gvFacturacionCliente, "IMPORTE", Utilidades.Traducir("tImporte"), 1, 50);
            Utilidades.AnadirColumna(gvFacturacionCliente, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50, true, true);


            gvFacturacionTotales.Columns.Clear();

            Utilidades.AnadirColumnaImporte(gvFacturacionTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 0, 50);
            Utilidades.AnadirColumna(gvFacturacionTotales, "POR_IVA", Utilidades.Traducir("tIVA"), 0, 50);
            Utilidades.AnadirColumnaImporte(gvFacturacionTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 0, 50);
        }

        /// <summary>
        /// Fills the billing tab from three queries: the line grid, the overall totals shown in
        /// four text boxes, and the breakdown per VAT rate. The totals read the form's CodServRuta
        /// field while the line grid uses the parameter; every caller here passes that same field,
        /// so they agree. A failure at any step stops the remaining ones and is recorded in
        /// sErrorAlCargar.
        /// </summary>
        private void CargarDatosFacturacionCliente(int CodServRuta)
        {
            try
            {
                ConsultaServRutaImporte ConsultaServRutaImporte = new ConsultaServRutaImporte();
                GridFacturacionCliente.DataSource = ConsultaServRutaImporte.ConsultaGrid(CodServRuta);

                ConsultaServRutaTotales ConsultaServRutaTotales = new ConsultaServRutaTotales();
                ServRutaTotales ServRutaTotales = ConsultaServRutaTotales.CargarFicha(this.CodServRuta);
                // ToString formats these amounts with the current culture.
                TxtSumaImportes.Text = ServRutaTotales.TOTAL_IMPORTE.ToString();
                TxtTotalClientes.Text = ServRutaTotales.TOTAL.ToString();
                TxtIVAClientes.Text = ServRutaTotales.TOTAL_IVA.ToString();
                TxtBaseImponibleClientes.Text = ServRutaTotales.TOTAL_BASE.ToString();

                ConsultaServRutaTotalesIVA ConsultaServRutaTotalesIVA = new ConsultaServRutaTotalesIVA();
                GridFacturacionTotales.DataSource = ConsultaServRutaTotalesIVA.ConsultaGrid(this.CodServRuta);

            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }
        private void PosicionarRegistroFacturacionCliente(int CodConcepto)
        {
            Int32 i = gvFacturacionCliente.LocateByValue("COD_CONCEPTO", CodConcepto);
            if (i != int.MinValue)
            {
                gvFacturacionCliente.FocusedRowHandle = i;
                gvFacturacionCliente.Focus();
            }
        }
        /// <summary>
        /// Edits the first selected billing line through the billing dialog, passing the
        /// "SERV_RUTA_IMPORTE" table name with the concept code. After the reload, focus is not
        /// moved back to the edited line.
        /// </summary>
        private void ModificarFacturacionCliente()
        {

            if (SoloLectura) return;
            int[] filasSeleccionadas = gvFacturacionCliente.GetSelectedRows();

            if (filasSeleccionadas.Length == 0)
                return;

            // This check rejects int.MinValue and the filter row handle as the selected handle.
            if (filasSeleccionadas[0] == int.MinValue || filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int CodConcepto = (int)gvFacturacionCliente.GetRowCellValue(filasSeleccionadas[0], "COD_CONCEPTO");

            Frm_RutasFacturacion facturacion = new Frm_RutasFacturacion(CodServRuta, CodConcepto, "SERV_RUTA_IMPORTE");
            facturacion.ShowDialog();

            CargarDatosFacturacionCliente(CodServRuta);
        }
        private void BtNuevoFacCliente_Click(object sender, EventArgs e)
        {
            // Uses the same "SERV_RUTA_IMPORTE" table name as the edit path, so new lines and
            // edited lines go through the same dialog mode.
            Frm_RutasFacturacion facturacion = new Frm_RutasFacturacion(CodServRuta, "SERV_RUTA_IMPORTE");
            facturacion.ShowDialog();

            CargarDatosFacturacionCliente(CodServRuta);
        }
        private void BtModificarFacCliente_Click(object sender, EventArgs e)
        {
            ModificarFacturacionCliente();
        }
        /// <summary>
        /// Deletes the selected billing line by route and concept code, only when exactly one row
        /// is selected and the user confirms. The totals are reloaded afterwards as well.
        /// </summary>
        private void BtEliminarFacCliente_Click(object sender, EventArgs e)
        {
            if (gvFacturacionCliente.SelectedRowsCount == 1)
            {
                string caption = Utilidades.Traducir("MAtencion");
                string message = Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    ServRutaImporte ServRutaImporte = new ServRutaImporte();

                    int Resultado;
                    int[] filasSeleccionadas = gvFacturacionCliente.GetSelectedRows();

                    ServRutaImporte.COD_SERV_RUTA = CodServRuta;
                    ServRutaImporte.COD_CONCEPTO = (int)gvFacturacionCliente.GetRowCellValue(filasSeleccionadas[0], "COD_CONCEPTO");


                    Resultado = ServRutaImporte.Delete();

                    if (Resultado == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }

                    CargarDatosFacturacionCliente(CodServRuta);
                }
            }
        }
        private void GridFacturacionCliente_DoubleClick(object sender, EventArgs e)
        {
            ModificarFacturacionCliente();
        }
        /// <summary>
        /// Shows or hides the customer billing tab and the amount-unit controls according to the
        /// aggregation's UNIDAD_MEDIDA_PRECIO. With an empty aggregation code it returns before the
        /// waiting form appears and leaves visibility untouched. Otherwise, only the value "R"
        /// shows the three controls, and any other value hides them.
        /// </summary>
        private void CheckAgregacion()
        {
            if (TxtCodAgregacion.Text.Length == 0) return;


            Utilidades.MostrarWaitingForm();

            // TxtCodAgregacion must hold an integer; Convert.ToInt32 throws on any other text.
            int CodAgregacion = Convert.ToInt32(TxtCodAgregacion.Text);
            ConsultaServAgregacion ConsultaServAgregacion = new ConsultaServAgregacion();
            ServAgregacion ServAgregacion = ConsultaServAgregacion.CargarFicha(CodAgregacion);

            if (ServAgregacion.UNIDAD_MEDIDA_PRECIO == "R")
            {
                tabFacturacionCliente.PageVisible = true;
                LblUnidadImporte.Visible = true;
                CmbUnidadImporte.Visible = true;
            }
            else
            {
                tabFacturacionCliente.PageVisible = false;
                LblUnidadImporte.Visible = false;
                CmbUnidadImporte.Visible = false;
            }

            Utilidades.CerrarWaitingForm();
        }

        #endregion

        #region "Eventos Documentacion"

        /// <summary>
        /// COD_DOCUMENTO is kept hidden as the key for editing and refocusing, and VISIBLE_DRIVER
        /// holds the flag that the driver-visibility icon is drawn from.
        /// </summary>
        private void AnadirColumnasDocumentacion()
        {
            gvDocumentacion.Columns.Clear();
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 50);
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), 1, 50);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 2, 50);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "IMG_VISIBLE_DRIVER", Utilidades.Traducir("tVisibleEnDriver"), 3, 150);

            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", string.Empty, 10, 10, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", string.Empty, 1, 1, false);
            Utilidades.AnadirColumna(gvDocumentacion, "VISIBLE_DRIVER", "", 0, 0, false);

            // The driver-visibility column is shown only when the current company has access to
            // the GPS_VEHICULOS module.
            gvDocumentacion.Columns["IMG_VISIBLE_DRIVER"].Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.GPS_VEHICULOS, Globals.ID_COMPANY);

        }

        /// <summary>
        /// Draws the driver-visibility icon from the hidden flag. A null or DBNull flag gets the
        /// same cancel icon as false, and only a value that converts to true gets the ok icon.
        /// </summary>
        private void gvDocumentacion_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_VISIBLE_DRIVER")
            {
                var value = gvDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_DRIVER");
                if (value != null && value != DBNull.Value && Convert.ToBoolean(value))
                {
                    e.Value = (Image)ImgListCaracteristicas.Images["ok_16px.png"];
                }
                else
                {
                    e.Value = (Image)ImgListCaracteristicas.Images["cancel_16px.png"];
                }
            }
        }

        /// <summary>
        /// The route's documents go through Utilidades.AplicarPermisosCategorias before they are
        /// bound, and the grid shows what that call returns.
        /// </summary>
        private void CargarDatosDocumentos(int CodServRuta)
        {
            try
            {
                ConsultaServRutaDocumento Consulta = new ConsultaServRutaDocumento();
                GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(Consulta.ConsultaGrid(CodServRuta));
            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }

        /// <summary>
        /// Opens the document dialog for the "SERV_RUTA" table with the "SERV_" argument. iCod1 is
        /// set before ShowDialog so the dialog has the route code when it opens, and the list is
        /// reloaded afterwards.
        /// </summary>
        private void BtAnadirDocumentacion_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Documento Documento = new Comunes.Frm_Documento("SERV_RUTA",
                                                                               "SERV_");

            Documento.iCod1 = CodServRuta;
            Documento.ShowDialog();

            CargarDatosDocumentos(CodServRuta);
        }
        /// <summary>
        /// Edits the first selected document, skipping read-only mode, an empty selection and the
        /// auto-filter row. It reopens the same dialog with the document code, reloads the list and
        /// refocuses that document.
        /// </summary>
        private void ModificarDocumento()
        {
            if (SoloLectura) return;

            int[] filasSeleccionadas = gvDocumentacion.GetSelectedRows();

            if (filasSeleccionadas.Length == 0)
                return;

            if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            // The unboxing cast requires COD_DOCUMENTO to arrive as an int.
            int CodDocumento = (int)gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "COD_DOCUMENTO");

            Comunes.Frm_Documento Documento = new Comunes.Frm_Documento("SERV_RUTA",
                                                                               CodDocumento,
                                                                               "SERV_");

            Documento.iCod1 = CodServRuta;
            Documento.ShowDialog();

            CargarDatosDocumentos(CodServRuta);

            PosicionarRegistroDocumento(CodDocumento);
        }


        /// <summary>
        /// Finds the document row by COD_DOCUMENTO; int.MinValue means it is not in the reloaded
        /// list, so focus is left as it was.
        /// </summary>
        private void PosicionarRegistroDocumento(int CodDocumento)
        {
            Int32 i = gvDocumentacion.LocateByValue("COD_DOCUMENTO", CodDocumento);
            if (i != int.MinValue)
            {
                gvDocumentacion.FocusedRowHandle = i;
                gvDocumentacion.Focus();
            }
        }


        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        #endregion
    }
}
