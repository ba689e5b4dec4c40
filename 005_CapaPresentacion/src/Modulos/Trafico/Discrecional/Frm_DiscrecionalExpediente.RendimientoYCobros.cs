/*
 * Handles the expedient form's performance grids, its collections tab and a set of toolbar
 * actions. The performance grids open the selected service in Frm_Discrecional, six of the seven
 * with a flag naming the tab to show. When that modal closes, PestanaRendimiento reloads the grids
 * and focus returns to the saved row handle. Collection actions open modal dialogs and then call
 * CargarDatosCobro to rebind the grid from the database. Deleting a collection runs a fixed chain:
 * accounting check, confirmation, reason, master password, then Delete. Other handlers build a
 * merged route-sheet PDF, check client warnings and credit limit, assign resources, start
 * invoicing, import concepts and block tabs by company permission.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Facturacion;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Pdf.Native;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalExpediente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the closing (cierres) view of the one selected service. The key is COD_SERV_DISCRE
        /// plus SERIE_FACT, both read from the grid row.
        /// </summary>
        private void AbrirCierre()
        {
            int[] rows = gvRendimientoServicios.GetSelectedRows();
            // Exactly one selected row is required. With no selection, or with several rows
            // selected, nothing opens.
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int CodDiscre = Convert.ToInt32(gvRendimientoServicios.GetRowCellValue(rows[0], "COD_SERV_DISCRE"));
            string Serie = Convert.ToString(gvRendimientoServicios.GetRowCellValue(rows[0], "SERIE_FACT"));
            Frm_Discrecional Ficha = new Frm_Discrecional(CodDiscre, Serie);
            Ficha.MostrarCierres = true;
            Ficha.ShowDialog();
            // Reloads the performance data after the modal closes, so the grid shows any change
            // made in the service form.
            PestanaRendimiento();
            // The saved value is a row handle, which is a position in the grid. After the reload,
            // focus lands on whatever row now holds that position.
            gvRendimientoServicios.FocusedRowHandle = rows[0];
            gvRendimientoServicios.Focus();
        }

        private void GvRendimientoServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirCierre();
        }

        private void BtnEditarGridRendimientos_Click(object sender, EventArgs e)
        {
            AbrirCierre();

        }

        /// <summary>
        /// Works the same way as AbrirCierre, but reads the incidents grid and opens the service on
        /// its incidents tab.
        /// </summary>
        private void AbrirIncidencias()
        {
            int[] rows = gvRendimientoIncidencias.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int CodDiscre = Convert.ToInt32(gvRendimientoIncidencias.GetRowCellValue(rows[0], "COD_SERV_DISCRE"));
            string Serie = Convert.ToString(gvRendimientoIncidencias.GetRowCellValue(rows[0], "SERIE_FACT"));
            Frm_Discrecional Ficha = new Frm_Discrecional(CodDiscre, Serie);
            Ficha.MostrarPestanaIncidencias = true;
            Ficha.ShowDialog();
            PestanaRendimiento();
            gvRendimientoIncidencias.FocusedRowHandle = rows[0];
            gvRendimientoIncidencias.Focus();
        }

        private void GvRendimientoIncidencias_DoubleClick(object sender, EventArgs e)
        {
            AbrirIncidencias();
        }

        /// <summary>
        /// Works the same way as AbrirCierre, but reads the expenses grid and opens the service on
        /// its expenses tab.
        /// </summary>
        private void AbrirGastos()
        {
            int[] rows = gvRendimientoGastos.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int CodDiscre = Convert.ToInt32(gvRendimientoGastos.GetRowCellValue(rows[0], "COD_SERV_DISCRE"));
            string Serie = Convert.ToString(gvRendimientoGastos.GetRowCellValue(rows[0], "SERIE_FACT"));
            Frm_Discrecional Ficha = new Frm_Discrecional(CodDiscre, Serie);
            Ficha.MostrarPestanaGastos = true;
            Ficha.ShowDialog();
            PestanaRendimiento();
            gvRendimientoGastos.FocusedRowHandle = rows[0];
            gvRendimientoGastos.Focus();
        }

        private void GvRendimientoGastos_DoubleClick(object sender, EventArgs e)
        {
            AbrirGastos();
        }

        /// <summary>
        /// Works the same way as AbrirCierre, but reads the allowances (dietas) grid and opens the
        /// service on its dietas tab.
        /// </summary>
        private void AbrirDietas()
        {
            int[] rows = gvRendimientoDietas.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int CodDiscre = Convert.ToInt32(gvRendimientoDietas.GetRowCellValue(rows[0], "COD_SERV_DISCRE"));
            string Serie = Convert.ToString(gvRendimientoDietas.GetRowCellValue(rows[0], "SERIE_FACT"));
            Frm_Discrecional Ficha = new Frm_Discrecional(CodDiscre, Serie);
            Ficha.MostrarPestanaDietas = true;
            Ficha.ShowDialog();
            PestanaRendimiento();
            gvRendimientoDietas.FocusedRowHandle = rows[0];
            gvRendimientoDietas.Focus();
        }

        private void GvRendimientoDietas_DoubleClick(object sender, EventArgs e)
        {
            AbrirDietas();
        }

        /// <summary>
        /// Works the same way as AbrirCierre, but reads the collaborators grid and opens the
        /// service on its collaborator tab.
        /// </summary>
        private void AbrirColaboradores()
        {
            int[] rows = gvRendimientoColaboradores.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int CodDiscre = Convert.ToInt32(gvRendimientoColaboradores.GetRowCellValue(rows[0], "COD_SERV_DISCRE"));
            string Serie = Convert.ToString(gvRendimientoColaboradores.GetRowCellValue(rows[0], "SERIE_FACT"));
            Frm_Discrecional Ficha = new Frm_Discrecional(CodDiscre, Serie);
            Ficha.MostrarPestanaColaborador = true;
            Ficha.ShowDialog();
            PestanaRendimiento();
            gvRendimientoColaboradores.FocusedRowHandle = rows[0];
            gvRendimientoColaboradores.Focus();

        }

        private void GvRendimientoColaboradores_DoubleClick(object sender, EventArgs e)
        {
            AbrirColaboradores();
        }

        /// <summary>
        /// Works the same way as AbrirCierre, but reads the commission-agents grid.
        /// </summary>
        private void AbrirComisionistas()
        {
            int[] rows = gvRendimientoComisionistas.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int CodDiscre = Convert.ToInt32(gvRendimientoComisionistas.GetRowCellValue(rows[0], "COD_SERV_DISCRE"));
            string Serie = Convert.ToString(gvRendimientoComisionistas.GetRowCellValue(rows[0], "SERIE_FACT"));
            Frm_Discrecional Ficha = new Frm_Discrecional(CodDiscre, Serie);
            // For this grid, the service form is asked to show its internal-notes tab.
            Ficha.MostrarPestanaNotasInternas = true;
            Ficha.ShowDialog();
            PestanaRendimiento();
            gvRendimientoComisionistas.FocusedRowHandle = rows[0];
            gvRendimientoComisionistas.Focus();

        }

        private void GvRendimientoComisionistas_DoubleClick(object sender, EventArgs e)
        {
            AbrirComisionistas();
        }

        /// <summary>
        /// Works the same way as AbrirCierre, but reads the consumption grid.
        /// </summary>
        private void AbrirConsumo()
        {
            int[] rows = gvRendimientoConsumo.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int CodDiscre = Convert.ToInt32(gvRendimientoConsumo.GetRowCellValue(rows[0], "COD_SERV_DISCRE"));
            string Serie = Convert.ToString(gvRendimientoConsumo.GetRowCellValue(rows[0], "SERIE_FACT"));
            Frm_Discrecional Ficha = new Frm_Discrecional(CodDiscre, Serie);
            // No tab flag is set here, so Frm_Discrecional opens on whatever page it shows by
            // default.
            Ficha.ShowDialog();
            PestanaRendimiento();
            gvRendimientoConsumo.FocusedRowHandle = rows[0];
            gvRendimientoConsumo.Focus();

        }

        private void GvRendimientoConsumo_DoubleClick(object sender, EventArgs e)
        {
            AbrirConsumo();
        }

        /// <summary>
        /// The totals labels work as links: a click moves the main tab control to the tab that
        /// holds that category's detail grid.
        /// </summary>
        private void TotalesGastos_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = TabGastos;
        }

        private void TotalesDietas_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = TabDietas;
        }

        private void TotalesColaboradores_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = TabColaboradores;
        }

        private void TotalesComisionistas_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = TabComisionista;
        }

        private void TotalesConsumo_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPage = TabConsumo;
        }

        /// <summary>
        /// Entry point for the collections tab. All it does is load the collections grid.
        /// </summary>
        void PestanaGestionCobro()
        {
            
            CargarDatosCobro();

        }

        /// <summary>
        /// Queries every collection row for the current CodExpediente and replaces the grid's
        /// DataSource with the result. Every collection dialog in this partial calls it after
        /// closing, so the grid reflects inserts, edits and deletions.
        /// </summary>
        void CargarDatosCobro()
        {
            DataTable Tabla = new ConsultaServicioDiscrecionalCobro().ConsultaGridExpediente(CodExpediente);
            GridCobros.DataSource = Tabla;
        }

        /// <summary>
        /// Asks the business layer which service of the expedient should receive a new collection.
        /// The returned key is then passed to the two-argument Frm_DiscrecionalCobro constructor,
        /// which takes no collection id.
        /// </summary>
        void NuevoCobro()
        {
            ServicioDiscrecional Ficha = new ConsultaServicioDiscrecionalCobro().CargarFichaDiscreGestionCobros(CodExpediente);
            // A code of 0 or an empty series means no service came back for the expedient. In that
            // case no dialog opens.
            if (Ficha.COD_SERV_DISCRE == 0 || string.IsNullOrEmpty(Ficha.SERIE_FACT)) return;
            Frm_DiscrecionalCobro FicheroCobro = new Frm_DiscrecionalCobro(Ficha.COD_SERV_DISCRE,Ficha.SERIE_FACT);
            FicheroCobro.ShowDialog();
            CargarDatosCobro();
        }

        /// <summary>
        /// Opens an existing collection, identified by service code, series and ID_COBRO. The
        /// performance grids need exactly one selected row, but here any non-empty selection is
        /// accepted and only the first selected row is used.
        /// </summary>
        void ModificarCobro()
        {
            int[] rows = gvCobros.GetSelectedRows();
            if (rows.Length == 0 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int CodDiscre = Convert.ToInt32(gvCobros.GetRowCellValue(rows[0], "COD_SERV_DISCRE"));
            string Serie = Convert.ToString(gvCobros.GetRowCellValue(rows[0], "SERIE_FACT"));
            int Cobro = Convert.ToInt32(gvCobros.GetRowCellValue(rows[0], "ID_COBRO"));
            Frm_DiscrecionalCobro FicheroCobro = new Frm_DiscrecionalCobro(CodDiscre, Serie, Cobro);
            FicheroCobro.ShowDialog();
            CargarDatosCobro();
            // Restores focus to the saved row position after the grid has been rebound.
            gvCobros.FocusedRowHandle = rows[0];
            gvCobros.Focus();
        }

        /// <summary>
        /// Deletes the first selected collection. The steps run in order, and the method returns at
        /// the first one that fails or is cancelled, so nothing is deleted unless every step
        /// passes.
        /// </summary>
        void EliminarCobro()
        {
            int[] rows = gvCobros.GetSelectedRows();
            if (rows.Length == 0 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int CodDiscre = Convert.ToInt32(gvCobros.GetRowCellValue(rows[0], "COD_SERV_DISCRE"));
            string Serie = Convert.ToString(gvCobros.GetRowCellValue(rows[0], "SERIE_FACT"));
            int Cobro = Convert.ToInt32(gvCobros.GetRowCellValue(rows[0], "ID_COBRO"));
            // Loads the full record so its TRASPASADO flag can be checked before the user is asked
            // anything.
            ServicioDiscrecionalCobro Ficha = new ConsultaServicioDiscrecionalCobro().CargarFicha(CodDiscre, Serie, Cobro);
            // A collection already transferred to accounting cannot be deleted. The user is told
            // so and no further prompts appear.
            if (Ficha.TRASPASADO)
            {
                Uc_MessageBox.Alert("tError", "MNoSePuedeEliminarAnticipoSiEstaContabilizado", Uc_MessageBox.Tipo.Error);
                return;
            }
            if (!Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
                return;

            // Asks for a cancellation reason, using the Cobro record type. If the user gives none,
            // the method stops here.
            Modulos.Facturacion.Frm_Factura_Anular_Motivo FrmMotivo = new Modulos.Facturacion.Frm_Factura_Anular_Motivo(Modulos.Facturacion.TipoRegistroAnular.Cobro);
            FrmMotivo.ShowDialog();
            if (!FrmMotivo.motivoIndicado)
                return;


            // Requires the master password as the last gate before the delete.
            Comunes.Frm_MasterPassword FrmMaster = new Comunes.Frm_MasterPassword();
            FrmMaster.ShowDialog();
            if (!FrmMaster.Correcto)
                return;


            // The reason entered above goes to Delete. The grid is reloaded only when the delete
            // succeeds; on failure an error message is shown and the old rows stay in place.
            if (!Ficha.Delete(FrmMotivo.motivo))
                Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            else
                CargarDatosCobro();
        }

        private void BtNuevoCobro_Click(object sender, EventArgs e)
        {
            
            NuevoCobro();
        }

        private void BtModificarCobro_Click(object sender, EventArgs e)
        {
            ModificarCobro();
        }

        private void BtEliminarCobro_Click(object sender, EventArgs e)
        {
            EliminarCobro();
        }

        private void gvCobros_DoubleClick(object sender, EventArgs e)
        {
            ModificarCobro();
        }

        /// <summary>
        /// When focus leaves the cancel button, it moves back to the expedient-number box, so
        /// tabbing past the last control returns to the start of the form.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtNumExpediente.Focus();
        }

        private void BtConceptosAgrupados_Click(object sender, EventArgs e)
        {
            Frm_DiscrecionalExpediente_SeleccionConceptosAgrupados ficha = new Trafico.Discrecional.Frm_DiscrecionalExpediente_SeleccionConceptosAgrupados(CodExpediente);
            ficha.ShowDialog();
        }

        /// <summary>
        /// Pressing Escape closes the form.
        /// </summary>
        private void Frm_DiscrecionalExpediente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Looks up the invoice whose number is typed in TxtFactura. An invoice owned by another
        /// company is not opened; instead the message shows that company's name after two blank
        /// lines.
        /// </summary>
        private void BtBuscarFactura_Click(object sender, EventArgs e)
        {
            FacturaCabecera ficha = new ConsultaFacturaCabecera().CargarFicha(Convert.ToString(TxtFactura.EditValue));
            if (ficha.COD_EMPRESA != Globals.Empresa_Activa)
            {
                string Mensaje = Utilidades.Traducir("MNoPuedeAbrirUnRegistroQuePerteneceAOtraEmpresa");
                Mensaje = Mensaje + Environment.NewLine + Environment.NewLine + new ConsultaEmpresa().CargarFicha(ficha.COD_EMPRESA).NOMBRE;
                Uc_MessageBox.AlertMensajeNoTag("tError", Mensaje, Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Utilidades.MostrarWaitingForm();
                // The summary form is opened with invoice code, company and series. The expedient
                // data is reloaded afterwards in case the invoice changed.
                Frm_Factura_Resumen Resumen = new Frm_Factura_Resumen(ficha.COD_FACTURA, ficha.COD_EMPRESA, ficha.SERIE);
                Resumen.ShowDialog();
                LoadDatos();
            }
        }

        /// <summary>
        /// Prints the receipt for the service in row 0 of the services grid. When the grid has no
        /// rows, nothing happens.
        /// </summary>
        private void BtRecibo_Click(object sender, EventArgs e)
        {
            if (gvServicios.RowCount > 0)
            {
                int CodDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(0, "COD_SERV_DISCRE"));
                string Serie = Convert.ToString(gvServicios.GetRowCellValue(0, "SERIE_FACT"));
                Frm_Discre_Dialog_Impresion_Recibo dialog = new Frm_Discre_Dialog_Impresion_Recibo(CodDiscre, Serie);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Runs two separate checks on the client in TxtCodCliente, and nothing runs when the code
        /// box is empty. The code text is converted straight to an int.
        /// </summary>
        void ComprobarAvisoCliente()
        {
            if (TxtCodCliente.Text != string.Empty)
            {
                int Codigo = Convert.ToInt32(TxtCodCliente.Text);
                Cliente ficha_temp = new ConsultaCliente().CargarFicha(Codigo);
                string Aviso = ficha_temp.AVISO;
                // A non-empty AVISO text on the client record is shown as an information message.
                if (Aviso != string.Empty)
                {
                    Uc_MessageBox.Alert("tAtencion", Aviso, Uc_MessageBox.Tipo.Info);
                }

                // The credit-limit check runs whether or not a warning was shown. If the client is
                // over the limit, the user may open the pending-invoices grid.
                bool limite = new ConsultaCliente().HaSuperadoLimiteDeCredito(Codigo);
                if (limite == true)
                {
                    bool mostrarPendientes = Uc_MessageBox.ConfirmWarning("tAtencion", "MElClienteHaSuperadoElLimiteDeCreditoDeseaVerLasFacturasPendientes");
                    if (mostrarPendientes)
                    {
                        Frm_FacturaCobro_Grid frmpendientes = new Frm_FacturaCobro_Grid();
                        // The pending-invoices form is pre-filled with the client code and name,
                        // and today is set as its end date.
                        frmpendientes.TxtCodCliente.Text = Codigo.ToString();
                        frmpendientes.TxtFechaFin.DateTime = DateTime.Today;
                        frmpendientes.TxtDesCliente.Text = ficha_temp.NOMBRE;
                        frmpendientes.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Builds one work-sheet PDF per service in the expedient, merges them and shows the
        /// result. Drivers are validated before any file is generated.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            DataTable servicios = new ConsultaServicioDiscrecionalExpediente().ConsultaServiciosEnExpediente(CodExpediente);


            bool conductorHayVacioOEsNulo = false;
            // The loop stops at the first service without a first driver. A driver counts as
            // missing if the value is DBNull, an empty string or the literal text "NULL".
            foreach (DataRow row in servicios.Rows)
            {
                object value = row["COD_CONDUCTOR_1"];
                if (value == DBNull.Value || Convert.ToString(value) == string.Empty || Convert.ToString(value) == "NULL" /*cuando el cod de conductor no existe viene en la query como null*/)
                {
                    conductorHayVacioOEsNulo = true;
                    break;
                }
            }
            // One service without a driver is enough to cancel the whole print, so no partial PDF
            // set is produced.
            if (conductorHayVacioOEsNulo == true)
            {
                Uc_MessageBox.Alert("tAtencion", "MConductorYVehiculoObligatoriosParaImprimirHojaRuta", Uc_MessageBox.Tipo.Error);
                return;
            }


            Utilidades.MostrarWaitingForm();
            List<string> pdfs = new List<string>();
            Reports.Impresion parte = new Reports.Impresion();
            // For each service, PartesTrabajo returns the path of a generated HTML file. The PDF
            // path is that same path with ".html" replaced by ".pdf", and HTML2PDF writes the PDF
            // there.
            foreach (DataRow fila in servicios.Rows)
            {
                int COD_SERV_DISCRE = Convert.ToInt32(fila["COD_SERV_DISCRE"]);
                string SERIE_FACT = Convert.ToString(fila["SERIE_FACT"]);
                DateTime FECHA_SALIDA = Convert.ToDateTime(fila["FECHA_SALIDA"]);
                int COD_CONDUCTOR = Convert.ToInt32(fila["COD_CONDUCTOR_1"]);
                string HTML = parte.PartesTrabajo(FECHA_SALIDA, Convert.ToString(COD_CONDUCTOR), false, COD_SERV_DISCRE, SERIE_FACT, "PARTES-TRABAJO-SERVICIO", false);
                string PDF = HTML.Replace(".html", ".pdf");
                parte.HTML2PDF(HTML, PDF);
                pdfs.Add(PDF);
            }
            if (pdfs.Count > 0)
            {
                // The merged file goes in the folder of the first PDF and takes the expedient
                // number as its name; for example, expedient 250 gives "<folder>\250.pdf".
                string pdfFinal = Path.GetDirectoryName(pdfs[0]) + "\\" + TxtNumExpediente.Text + ".pdf";
                parte.MergePDF(pdfFinal, pdfs);
                Reports.Frm_Report Form = new Reports.Frm_Report(string.Empty);
                Form.RutaPdfDirecto = pdfFinal;
                Form.ShowDialog();
            }
            // Closes the waiting form. It runs after the report viewer closes, and also when no
            // PDF was produced.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Pressing F3 in the service-type code box opens the lookup for table SERVICIO_TIPO, which
        /// fills both the code box and the description box.
        /// </summary>
        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((TextEdit)sender, TxtDesTipoServicio, "SERVICIO_TIPO");
            }
        }
        /// <summary>
        /// Checks the service-type code when focus leaves the box. A known code fills in the
        /// description. An unknown code clears both boxes and puts focus back on the code box. An
        /// empty code clears only the description.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCodTipoServicio = (TextEdit)sender;
            if (TxtCodTipoServicio.Text != "")
            {
                string Codigo = TxtCodTipoServicio.Text;
                ConsultaServicioTipo Buscar = new ConsultaServicioTipo();
                if (Buscar.Existe(Codigo))
                {
                    ServicioTipo ficha = Buscar.CargarFicha(Codigo);
                    TxtDesTipoServicio.Text = ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodTipoServicio.Text = "";
                    TxtDesTipoServicio.Text = "";
                    TxtCodTipoServicio.Focus();
                }
            }
            else
                TxtDesTipoServicio.Text = "";
        }
        /// <summary>
        /// Opens the service-type search form. An empty sCodigo means the user closed it without
        /// choosing, so both boxes keep their values.
        /// </summary>
        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Frm_Buscar BuscarForm = new Frm_Buscar("SERVICIO_TIPO");
            BuscarForm.ShowDialog();
            if (BuscarForm.sCodigo != string.Empty)
            {
                TxtCodTipoServicio.Text = BuscarForm.sCodigo.ToString();
                TxtDesTipoServicio.Text = BuscarForm.sDescripcion.ToString();
            }
        }

        /// <summary>
        /// A value of -1 from the resource dialog means nothing was chosen. A vehicle and a driver
        /// are both required before anything is applied.
        /// </summary>
        private void BtAsignarRecursos_Click(object sender, EventArgs e)
        {
            Frm_DiscrecionalExpediente_AsignarRecursos ficha = new Frm_DiscrecionalExpediente_AsignarRecursos();
            ficha.ShowDialog();
            if (ficha.CodVehiculo > -1 && ficha.CodConductor > -1)
            {
                // The user must confirm, because AsignarRecursos writes the vehicle and driver to
                // every service of the expedient. LoadDatos then shows the new values.
                bool cambio = Uc_MessageBox.Confirm("tAtencion", "MVaAAsignarVehiculoYConductorATodosLosServiciosDeseaContinuar");
                if (!cambio)
                    return;
                new ServicioDiscrecionalExpediente().AsignarRecursos(CodExpediente, ficha.CodVehiculo, ficha.CodConductor);
                LoadDatos();
            }


        }

        /// <summary>
        /// Recalculates the scale width whenever the form is resized, so the scale stays in step
        /// with the form's size.
        /// </summary>
        private void Frm_DiscrecionalExpediente_SizeChanged(object sender, EventArgs e)
        {
            CalcularAnchoDeLaEscala();
        }

        /// <summary>
        /// Appends to the description a list of the plates of the vehicles used in the expedient.
        /// An empty vehicle list leaves the description unchanged.
        /// </summary>
        private void BtAnadirMatriculas_Click(object sender, EventArgs e)
        {
            DataTable listado = new ConsultaServicioDiscrecionalExpediente().ConsultaVehiculosEnElExpediente(CodExpediente);
            if (listado.Rows.Count == 0)
                return;

            string matriculas = string.Empty;
            foreach (DataRow fila in listado.Rows)
            {
                string matricula = Convert.ToString(fila["MATRICULA"]);
                // Empty plates are skipped. Plates AAA and BBB append a newline followed by " -
                // AAA" and " - BBB", each on its own line. If every plate is empty, only the
                // leading newline is added.
                if (!string.IsNullOrEmpty(matricula))
                    matriculas += " - " + Convert.ToString(fila["MATRICULA"]) + Environment.NewLine;
            }
            TxtDescripcion.Text += Environment.NewLine + matriculas;
        }

        /// <summary>
        /// Disposes the scheduler storage and control when the form closes.
        /// </summary>
        private void Frm_DiscrecionalExpediente_FormClosed(object sender, FormClosedEventArgs e)
        {
            schedulerStorage1.Dispose();
            schedulerControl1.Dispose();
        }

        /// <summary>
        /// Starts invoicing for the expedient. It requires at least one service and at least one
        /// billing concept, and the expedient must not already be invoiced.
        /// </summary>
        private void BtFacturar_Click(object sender, EventArgs e)
        {
            if (gvServicios.RowCount == 0)
            {
                Uc_MessageBox.Alert("tError", "MExpedienteNoTieneServiciosParaFacturar", Uc_MessageBox.Tipo.Error);
                return;
            }
            if (gvFacturacion.RowCount == 0)
            {
                Uc_MessageBox.Alert("tError", "MElExpedienteNoTieneConceptosAFacturar", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Whether the expedient is invoiced is decided by the COD_FACTURA of its first
            // service. A non-empty value blocks invoicing.
            ServicioDiscrecional PrimerServicio = new ConsultaServicioDiscrecionalExpediente().CargarFichaPrimerServicioDiscrecional(CodExpediente);
            if (PrimerServicio != null && PrimerServicio.COD_FACTURA!=string.Empty)
            {
                Uc_MessageBox.Alert("tError", "MElExpedienteYaEstaFacturado", Uc_MessageBox.Tipo.Error);
                return;
            }
            // The invoicing flow receives the first service's code and series. The expedient is
            // reloaded afterwards so the new invoice state is shown.
            Utilidades.ControlAccesoFacturacion(Utilidades.FacturacionTipo.Discre, PrimerServicio.COD_SERV_DISCRE, PrimerServicio.SERIE_FACT);
            LoadDatos();

        }

        /// <summary>
        /// The invoice button is enabled only while the no-invoice box is unchecked.
        /// </summary>
        private void ChkNoFacturar_CheckedChanged(object sender, EventArgs e)
        {
            BtFacturar.Enabled = !ChkNoFacturar.Checked;
        }

        private void BtImprimirReservas_Click(object sender, EventArgs e)
        {
            Frm_DiscrecionalImpresionReservaMultiple ficha = new Trafico.Discrecional.Frm_DiscrecionalImpresionReservaMultiple(CodExpediente);
            ficha.ShowDialog();
        }

        /// <summary>
        /// Shows the flyout panel attached to the consumption info icon.
        /// </summary>
        private void ImgInfoConsumo_Click(object sender, EventArgs e)
        {
            flyoutPanel1.ShowPopup();
        }





        /// <summary>
        /// Imports preset concepts as billing lines. A non-empty CodFacturaServicios means the
        /// expedient is invoiced, and the import is refused.
        /// </summary>
        private void BtImportarConceptos_Click(object sender, EventArgs e)
        {
            if (CodFacturaServicios != string.Empty && CodFacturaServicios.Length > 0)
            {
                Uc_MessageBox.Alert("tAlerta", "MNoSePuedeModificarElExpedientePorqueEstaFacturado", Uc_MessageBox.Tipo.Error);
                return;
            }
            Modulos.MantGenerales.Frm_PrecargarConceptos_Grid frmgrid = new Modulos.MantGenerales.Frm_PrecargarConceptos_Grid();
            frmgrid.ShowDialog();
            DataTable Conceptos = frmgrid.dtConceptos;
            // Inserts one amount record per row returned by the concept picker, holding the
            // expedient code, the concept text and the VAT code. The billing grid is reloaded
            // once, after all rows are inserted.
            foreach (DataRow row in Conceptos.Rows)
            {
                ServicioDiscrecionalExpedienteImporte ficha = new ServicioDiscrecionalExpedienteImporte();
                ficha.COD_EXPEDIENTE = CodExpediente;
                ficha.CONCEPTO = Convert.ToString(row["CONCEPTO"]);
                ficha.COD_IVA = Convert.ToInt32(row["COD_IVA"]);
                int resultado = ficha.Insert();
            }
            CargarDatosFacturacion();
        }

        /// <summary>
        /// Guards the billing and performance tabs. If TxtFactura holds an invoice number, the
        /// invoice is loaded, and the tab change is cancelled when the logged-in user is barred
        /// from that invoice's company. With no invoice number the change is allowed.
        /// </summary>
        private void TabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (e.Page == TabFacturacion || e.Page == TabRendimiento)
            {
                if (string.IsNullOrEmpty(TxtFactura.Text)) return;
                FacturaCabecera factura = new ConsultaFacturaCabecera().CargarFicha(TxtFactura.Text);

                bool tienePermisos = !new ConsultaUsuarioEmpresaProhibida().Existe(Globals.LoggedUserID, factura.COD_EMPRESA);
                if (!tienePermisos)
                {
                    e.Cancel = true;
                    Uc_MessageBox.Alert("tAtencion", "tNoTienePermisosParaAccederAEstaInformacion", Uc_MessageBox.Tipo.Error);
                }
            }
        }



        /// <summary>
        /// Uses the custom MaximizeAndHelp painter for the form border, drawn with the active look
        /// and feel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new Capa_Presentacion.Utiles.MaximizeAndHelp(this, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
        }
        /// <summary>
        /// Disposes the designer's component container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
