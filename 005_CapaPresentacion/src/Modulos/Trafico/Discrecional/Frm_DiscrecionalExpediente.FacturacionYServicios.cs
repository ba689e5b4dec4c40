/*
 * Edits the header of a discretionary-service expediente and manages its billing concept lines and
 * its list of linked services. Aceptar validates the form, then either inserts a new expediente
 * (and switches the form to UPDATE mode) or updates the existing one, pushing client and
 * no-invoice changes down to the related services. The billing tab and the services tab each add
 * their grid columns first and then load data keyed by CodExpediente. After each change to
 * concepts or services, the grids are reloaded and ComprobarNumeroServiciosImporteFijo re-enables
 * or locks the concept buttons. The shared state is Estado, CodExpediente and CodFacturaServicios.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalExpediente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Saves the header fields. On insert the CerrarFormulario flag is not read: the form stays
        /// open in UPDATE mode so that services can be assigned next. On update it either closes
        /// the form or reloads it.
        /// </summary>
        private void Aceptar(bool CerrarFormulario)
        {
            // Builds the list of control names that ValidarForm must check. The unify-concepts
            // description is only required when that checkbox is ticked.
            List<string> controles = new List<string>();
            controles.Add(Convert.ToString(TxtNumExpediente.Name));
            controles.Add(Convert.ToString(TxtCodCliente.Name));
            if (ChkUnificarConceptos.Checked)
                controles.Add(TxtUnificarConceptosDescripcion.Name);

            if (!Utiles.ValidarFormularios.ValidarForm(this, controles.ToArray()))
                return;

            Capa_Negocio.ServicioDiscrecionalExpediente Registro = new Capa_Negocio.ServicioDiscrecionalExpediente();

            Registro.NUM_EXPEDIENTE = TxtNumExpediente.Text;
            // This runs after validation, which includes the client code field.
            Registro.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
            Registro.DESCRIPCION = TxtDescripcion.Text;
            Registro.REFERENCIA = TxtReferencia.Text;

            // The unify flag is stored as the text "S" or "N", not as a bool like LARGO_RECORRIDO
            // and NO_FACTURAR.
            if (ChkUnificarConceptos.Checked)
                Registro.UNIFICAR_CONCEPTOS = "S";
            else
                Registro.UNIFICAR_CONCEPTOS = "N";

            Registro.UNIFICAR_CONCEPTOS_DESCRIPCION = TxtUnificarConceptosDescripcion.Text;
            Registro.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
            Registro.LARGO_RECORRIDO = ChkLargoRecorrido.Checked;
            Registro.NO_FACTURAR = ChkNoFacturar.Checked;
            Registro.NOTAS = TxtNotas.Text;

            int Res = 0;
            if (Estado == "INSERT")
            {
                bool insertar = true;
                // A duplicate expediente number does not block the save; it only asks for
                // confirmation. If the user declines, nothing is inserted and the method ends
                // without a message.
                if (new Capa_Negocio.ConsultaServicioDiscrecionalExpediente().Existe(Registro.NUM_EXPEDIENTE))
                {
                    insertar = Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MYaExisteNumeroDeExpediente");
                }

                if (insertar)
                {
                    Res = Registro.Insert();

                    // Insert reports failure as -1. Any other value is taken as success.
                    if (Res == -1)
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MAsigneLosServiciosQuePertenecenAEsteExpediente", UserControls.Uc_MessageBox.Tipo.Info);

                    // The new key is looked up again by expediente number, because Insert's return
                    // value is not used as the key. Setting Estado to UPDATE makes the next
                    // Aceptar call take the update path.
                    CodExpediente = new Capa_Negocio.ConsultaServicioDiscrecionalExpediente().RecuperaId(Registro.NUM_EXPEDIENTE);
                    Estado = "UPDATE";
                    LoadDatos();
                }
            }

            else if (Estado == "UPDATE")
            {
                // The stored record is loaded before Update runs. Without this, the client and
                // no-invoice comparisons below would see the new values and never fire.
                Capa_Negocio.ServicioDiscrecionalExpediente RegistroOld = new Capa_Negocio.ConsultaServicioDiscrecionalExpediente().CargarFicha(CodExpediente);

                Registro.COD_EXPEDIENTE = CodExpediente;

                bool modificar = true;
                // The duplicate check only runs when the number has actually changed, so re-saving
                // an unchanged number never prompts.
                if (RegistroOld.NUM_EXPEDIENTE != Registro.NUM_EXPEDIENTE &&
                    new Capa_Negocio.ConsultaServicioDiscrecionalExpediente().Existe(Registro.NUM_EXPEDIENTE))
                {
                    modificar = Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MYaExisteNumeroDeExpediente");
                }

                if (modificar)
                {
                    Res = Registro.Update();

                    if (Res == -1)
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);

                    else
                    {
                        // Related services are only changed after Update succeeded, and only for
                        // the fields that differ. For example, changing the client from 10 to 12
                        // reassigns the linked services' client, while an unchanged NO_FACTURAR is
                        // left alone.
                        if(RegistroOld.COD_CLIENTE != Registro.COD_CLIENTE)
                        {
                            Registro.CambiarClienteServiciosRelacionados();
                        }

                        if (RegistroOld.NO_FACTURAR != Registro.NO_FACTURAR)
                        {
                            Registro.CambiarNoFacturarServiciosRelacionados();
                        }

                        if (CerrarFormulario == true)
                            Close();

                        else
                            LoadDatos();
                    }
                }

            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar(true);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            // Once TxtFactura holds an invoice, the client can no longer be changed through the
            // search dialog, the key handler or the leave handler.
            if (TxtFactura.Text.Length > 0) return;

            Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            ComprobarAvisoCliente();
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (TxtFactura.Text.Length > 0) return;
            // When the client is not blocked, ComprobarAvisoCliente runs on every key press, not
            // only after the F3 search.
            if (!clienteBloqueado)
            {
                if (e.KeyCode == Keys.F3)
                    Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);

                ComprobarAvisoCliente();
            }
        }

        /// <summary>
        /// Resolves the typed client code to its name when the field loses focus. An empty field
        /// just clears the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            if (TxtFactura.Text.Length > 0) return;

            DevExpress.XtraEditors.TextEdit ctrl = (DevExpress.XtraEditors.TextEdit)sender;

            // An unknown code shows an error, clears both fields and returns focus, so the user
            // cannot leave the field with an invalid client.
            if (ctrl.Text != String.Empty)
            {
                int cod_cliente = Convert.ToInt32(ctrl.Text);
                Capa_Negocio.ConsultaCliente Consulta = new Capa_Negocio.ConsultaCliente();

                if (Consulta.Existe(cod_cliente))
                {
                    Capa_Negocio.Cliente Registro = Consulta.CargarFicha(cod_cliente);
                    TxtDesCliente.Text = Registro.NOMBRE;

                    ComprobarAvisoCliente();
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    ctrl.Text = String.Empty;
                    TxtDesCliente.Text = String.Empty;
                    ctrl.Focus();
                }
            }
            else
                TxtDesCliente.Text = String.Empty;
        }

        private void PestanaFacturacion()
        {
            AnadirColumnasFacturacion();
            CargarDatosFacturacion();
        }

        /// <summary>
        /// Both grids are rebuilt from scratch on each call, so repeated calls do not duplicate
        /// columns.
        /// </summary>
        private void AnadirColumnasFacturacion()
        {
            gvFacturacion.Columns.Clear();
            // COD_CONCEPTO has no caption but must stay in the view, because Modificar and the
            // delete handler read it by this field name from the selected row.
            Utilidades.AnadirColumna(gvFacturacion, "COD_CONCEPTO", String.Empty, 0, 3, false);
            Utilidades.AnadirColumna(gvFacturacion, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Utilidades.AnadirColumnaImporte(gvFacturacion, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 50);
            Utilidades.AnadirColumna(gvFacturacion, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);

            gvFacturacionTotales.Columns.Clear();
            Utilidades.AnadirColumnaImporte(gvFacturacionTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 0, 50);
            Utilidades.AnadirColumna(gvFacturacionTotales, "POR_IVA", Utilidades.Traducir("tIVA"), 0, 50);
            Utilidades.AnadirColumnaImporte(gvFacturacionTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 0, 50);
        }

        /// <summary>
        /// The two blocks are wrapped separately, so a failure while loading the concept lines or
        /// the totals does not stop the per-VAT totals grid from loading.
        /// </summary>
        private void CargarDatosFacturacion()
        {
            try
            {
                Capa_Negocio.ConsultaServicioDiscrecionalExpedienteImporte Consulta = new Capa_Negocio.ConsultaServicioDiscrecionalExpedienteImporte();
                GridFacturacion.DataSource = Consulta.ConsultaGrid(CodExpediente);

                Capa_Negocio.ConsultaServicioDiscrecionalExpedienteTotales ConsultaId = new Capa_Negocio.ConsultaServicioDiscrecionalExpedienteTotales();
                // The summary boxes show the four totals from one totals record: total, VAT,
                // taxable base and sum of the line amounts.
                Capa_Negocio.ServicioDiscrecionalExpedienteTotales Id = ConsultaId.CargarFicha(CodExpediente);
                TxtTotal.Text = Id.TOTAL.ToString();
                TxtTotalIVA.Text = Id.TOTAL_IVA.ToString();
                TxtBaseImponible.Text = Id.TOTAL_BASE.ToString();
                TxtSumaImportes.Text = Id.TOTAL_IMPORTE.ToString();
            }
            catch (System.Exception)
            {

            }

            try
            {
                Capa_Negocio.ConsultaServicioDiscrecionalExpedienteTotalesIva Consulta = new Capa_Negocio.ConsultaServicioDiscrecionalExpedienteTotalesIva();
                GridFacturacionTotales.DataSource = Consulta.ConsultaGrid(CodExpediente);
            }
            catch (System.Exception)
            {

            }

        }

        /// <summary>
        /// An expediente that has an invoice code cannot get new concept lines. After the dialog
        /// closes, the lines and totals are reloaded and the lock state is re-checked.
        /// </summary>
        private void BtNuevoImporteFact_Click(object sender, EventArgs e)
        {
            if (CodFacturaServicios != String.Empty && CodFacturaServicios.Length > 0)
            {
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAlerta", "MNoSePuedeModificarElExpedientePorqueEstaFacturado", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }
            Frm_NuevoConceptoFacturacionExpediente Form = new Frm_NuevoConceptoFacturacionExpediente(CodExpediente);
            Form.ShowDialog();

            CargarDatosFacturacion();

            ComprobarNumeroServiciosImporteFijo();
        }

        /// <summary>
        /// Shared by the modify button and the grid double-click. It edits a line only when exactly
        /// one real row is selected; the auto-filter row is ignored.
        /// </summary>
        private void Modificar()
        {
            if (CodFacturaServicios != String.Empty && CodFacturaServicios.Length > 0)
            {
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAlerta", "MNoSePuedeModificarElExpedientePorqueEstaFacturado", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            int[] indiceRegistros = gvFacturacion.GetSelectedRows();
            if (indiceRegistros.Length == 1)
            {
                if (indiceRegistros[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int CodConcepto = Convert.ToInt32((gvFacturacion.GetRowCellValue(indiceRegistros[0], "COD_CONCEPTO")));
                    Frm_NuevoConceptoFacturacionExpediente Form = new Frm_NuevoConceptoFacturacionExpediente(CodExpediente, CodConcepto);
                    Form.ShowDialog();

                    CargarDatosFacturacion();
                }
            }

            // This runs even when nothing was edited, so the buttons always reflect the current
            // count of fixed-amount services.
            ComprobarNumeroServiciosImporteFijo();
        }

        private void BtModificarImporteFact_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void GridFacturacion_DoubleClick(object sender, EventArgs e)
        {
            Modificar();
        }

        private void BtEliminarImporteFact_Click(object sender, EventArgs e)
        {
            if (CodFacturaServicios != String.Empty && CodFacturaServicios.Length > 0)
            {
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAlerta", "MNoSePuedeModificarElExpedientePorqueEstaFacturado", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            // Only the first selected row is deleted. The concept is identified by the expediente
            // key plus COD_CONCEPTO, so both are set on the record before Delete.
            if (Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro") == true)
            {
                int[] indiceRegistro = gvFacturacion.GetSelectedRows();
                if (indiceRegistro.Length > 0 && indiceRegistro[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    // This is a direct cast rather than Convert, so the cell value must already be
                    // a boxed int.
                    int CodConcepto = (int)(gvFacturacion.GetRowCellValue(indiceRegistro[0], "COD_CONCEPTO"));

                    Capa_Negocio.ServicioDiscrecionalExpedienteImporte Registro = new Capa_Negocio.ServicioDiscrecionalExpedienteImporte();
                    Registro.COD_CONCEPTO = CodConcepto;
                    Registro.COD_EXPEDIENTE = CodExpediente;
                    Registro.Delete();
                    CargarDatosFacturacion();
                }
            }

            ComprobarNumeroServiciosImporteFijo();
        }

        /// <summary>
        /// Locks concept editing while any service of the expediente counts as fixed-amount. For
        /// example, a count of 2 disables the new, modify, delete and import buttons and shows the
        /// label; a count of 0 restores them.
        /// </summary>
        private void ComprobarNumeroServiciosImporteFijo()
        {
            Capa_Negocio.ConsultaServicioDiscrecionalExpediente Consulta = new Capa_Negocio.ConsultaServicioDiscrecionalExpediente();
            int numServiciosImporteFijo = Consulta.NumeroServiciosImporteFijo(CodExpediente);
            if (numServiciosImporteFijo > 0)
            {
                BtNuevoImporteFact.Enabled = false;
                BtModificarImporteFact.Enabled = false;
                BtEliminarImporteFact.Enabled = false;
                LblServiciosImporteIndependiente.Visible = true;
                BtImportarConceptos.Enabled = false;
            }
            else
            {
                BtNuevoImporteFact.Enabled = true;
                BtModificarImporteFact.Enabled = true;
                BtEliminarImporteFact.Enabled = true;
                LblServiciosImporteIndependiente.Visible = false;
                BtImportarConceptos.Enabled = true;
            }
        }


        private void PestanaServicios()
        {
            AnadirColumnasServicios();
            CargarDatosServicios();
        }

        /// <summary>
        /// IMGEXPEDIENTE_IMPORTE_FIJO is an image column whose cells are supplied by
        /// gvServicios_CustomUnboundColumnData. The hidden EXPEDIENTE_IMPORTE_FIJO column provides
        /// the value it reads.
        /// </summary>
        private void AnadirColumnasServicios()
        {
            gvServicios.Columns.Clear();
            Utilidades.AnadirColumnaImagen(gvServicios, "IMGEXPEDIENTE_IMPORTE_FIJO", Utilidades.Traducir("tTipoImporte"), 0, 2);
            Utilidades.AnadirColumna(gvServicios, "EXPEDIENTE_IMPORTE_FIJO", string.Empty, 0, 2, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 1, 2);
            // SERIE_FACT is hidden, but it is read together with COD_SERV_DISCRE as the key of a
            // service in every handler below.
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 150);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 4, 2);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 5, 2);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 6, 10);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 7, 10);
            Utilidades.AnadirColumna(gvServicios, "POBLACION_SALIDA", Utilidades.Traducir("tPoblacionSalida"), 8, 100);
            Utilidades.AnadirColumna(gvServicios, "POBLACION_LLEGADA", Utilidades.Traducir("tPoblacionLlegada"), 8, 100);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 8, 50);
            // The amount column is only added for users allowed to see traffic prices, so no code
            // here may rely on TOTAL_IMPORTE being in the view.
            if (Utiles.Utilidades.PuedoVerPreciosTrafico())
                Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), 9, 2);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), 10, 75);
            Utilidades.AnadirColumna(gvServicios, "CONDUCTOR_NOMBRE", Utilidades.Traducir("tConductor"), 11, 150);

            Utilidades.SetContainsFilter(gvServicios);
        }

        /// <summary>
        /// Fills the image cells. A true flag gives image 0; false or DBNull gives image 1.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            string nombreColumna = e.Column.Name;
            if (nombreColumna == "colIMGEXPEDIENTE_IMPORTE_FIJO")
            {
                // Unbound data is requested by data-source row index, so the value is read with
                // GetListSourceRowCellValue rather than by view row handle.
                object valor = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "EXPEDIENTE_IMPORTE_FIJO");
                if (valor != DBNull.Value)
                {
                    if (Convert.ToBoolean(valor))
                        e.Value = ImgListServExpIndep.Images[0];
                    else
                        e.Value = ImgListServExpIndep.Images[1];
                }
                else
                    e.Value = ImgListServExpIndep.Images[1];
            }
        }

        private void CargarDatosServicios()
        {
            System.Data.DataTable DT = new Capa_Negocio.ConsultaServicioDiscrecionalExpediente().ConsultaServiciosEnExpediente(CodExpediente);
            GridServicios.DataSource = DT;

            // An empty list hides the duplicate, fixed-amount and calculated-amount buttons. A
            // non-empty list only makes duplicate visible again; the other two are left as they
            // were.
            if (gvServicios.RowCount == 0)
            {
                BtDuplicarServicio.Visible = false;
                BtImporteFijo.Visible = false;
                BtImporteCalculado.Visible = false;
            }
            else
            {
                BtDuplicarServicio.Visible = true;
            }

            CargarGraficaServicios();

            // When an existing expediente ends up with no services, the user is offered to delete
            // it. This is skipped when the form was opened in insert mode. On confirmation the
            // expediente is deleted and the form closed.
            if(gvServicios.RowCount == 0 && !formAbiertoEnModoInsert)
            {
                if(Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MElExpedienteNoTieneServiciosAsignadosDeseaEliminar"))
                {
                    Capa_Negocio.ServicioDiscrecionalExpediente Registro = new Capa_Negocio.ConsultaServicioDiscrecionalExpediente().CargarFicha(CodExpediente);
                    Registro.Delete(true);
                    Close();
                }
            }

            SeleccionarAppointment();
        }

        /// <summary>
        /// Opens the service editor pre-filled with this expediente's client, reference and code.
        /// The lists and counters are refreshed once it closes.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.MostrarWaitingForm("tCargandoServicioDiscrecional");

            Frm_Discrecional form = new Frm_Discrecional();
            form.AsignarCliente(Convert.ToInt32(TxtCodCliente.Text));
            form.AsignarReferencia(TxtReferencia.Text);

            //Indicamos el código de expediente
            form.TxtCodExpediente.Text = CodExpediente.ToString();

            form.ShowDialog();

            CargarDatosServicios();
            ComprobarNumeroServicios();
            ComprobarNumeroServiciosImporteFijo();
        }

        private void BtAnadir_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.MostrarWaitingForm("tCargandoServicioDiscrecional");

            // Lets the user pick existing services of the same client to attach to this
            // expediente.
            Frm_FiltroServiciosExpediente Form = new Frm_FiltroServiciosExpediente(Convert.ToInt32(TxtCodCliente.Text), CodExpediente);
            Form.ShowDialog();

            // Saves the header without closing, before the list is reloaded. If validation fails,
            // Aceptar returns silently and the reload still happens.
            Aceptar(false);

            CargarDatosServicios();
            ComprobarNumeroServicios();
            ComprobarNumeroServiciosImporteFijo();
        }

        /// <summary>
        /// Deletes the selected service. Before asking for confirmation, it prepares the change to
        /// another row's flag that must be saved after the deletion.
        /// </summary>
        private void BtEliminar_Click(object sender, EventArgs e)
        {
            int[] indiceRegistros = gvServicios.GetSelectedRows();

            if (indiceRegistros.Length == 0) return;
            if (indiceRegistros[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            Capa_Negocio.ServicioDiscrecional RegistroImporteFijo = null;
            // With a single row there is no other service to adjust. The loop sets the flag as
            // soon as any row other than the selected one has a false or null
            // EXPEDIENTE_IMPORTE_FIJO. For example, with flags true, true, false: deleting row 2
            // leaves the flag false, while deleting row 0 sets it.
            if (gvServicios.RowCount > 1)
            {
                bool todosImporteCalculado = false;
                for (int i = 0; i < gvServicios.RowCount; i++)
                {
                    object objImporteFijo = gvServicios.GetRowCellValue(i, "EXPEDIENTE_IMPORTE_FIJO");
                    if ((objImporteFijo == DBNull.Value || Convert.ToBoolean(objImporteFijo) == false) && i != indiceRegistros[0])
                    {
                        todosImporteCalculado = true;
                    }
                }

                //Si todos son de importe independiente pondemso a importe fijo el ultimo restante
                if (todosImporteCalculado == false)
                {
                    // In that case one other row gets the flag cleared. That row is row 1 when
                    // deleting row 0, and row 0 otherwise, so deleting row 3 of 4 changes row 0.
                    // This change is saved only after the selected trip has been deleted.
                    int fila = 0;
                    if (indiceRegistros[0] == 0) fila = 1;

                    int coServicio = Convert.ToInt32((gvServicios.GetRowCellValue(fila, "COD_SERV_DISCRE")));
                    String serie = Convert.ToString((gvServicios.GetRowCellValue(fila, "SERIE_FACT")));
                    Capa_Negocio.ServicioDiscrecional Registro = new Capa_Negocio.ConsultaServicioDiscrecional().CargarFicha(coServicio, serie);
                    Registro.EXPEDIENTE_IMPORTE_FIJO = false;
                    RegistroImporteFijo = Registro;
                }
            }

            // After confirmation a captcha must also pass; failing it returns before the waiting
            // form is shown.
            if (Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro") == true)
            {
                if (!Utiles.Utilidades.ValidarCaptcha())
                    return;

                Utiles.Utilidades.MostrarWaitingForm();

                int CodServDic = Convert.ToInt32(((gvServicios.GetRowCellValue(indiceRegistros[0], "COD_SERV_DISCRE")).ToString()));
                string SerieFact = Convert.ToString(((gvServicios.GetRowCellValue(indiceRegistros[0], "SERIE_FACT")).ToString()));

                Capa_Negocio.ServicioDiscrecional Registro = new Capa_Negocio.ConsultaServicioDiscrecional().CargarFicha(CodServDic, SerieFact);
                // Invoiced services cannot be deleted. Every early return from here on closes the
                // waiting form first.
                if (Registro.COD_FACTURA != String.Empty)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAlerta", "MEliminarServicioDiscrecionalFacturado", UserControls.Uc_MessageBox.Tipo.Error);
                    Utiles.Utilidades.CerrarWaitingForm();
                    return;
                }

                // A service that comes from a budget cannot be the expediente's last service.
                // Otherwise a second confirmation is needed.
                if (Registro.COD_PRESUPUESTO > 0)
                {
                    if (gvServicios.RowCount == 1)
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert(
                            "tAlerta",
                            "MParaEliminarElServicioDebeAnularElItinerarioDelPresupuesto",
                            UserControls.Uc_MessageBox.Tipo.Warning
                        );
                        Utiles.Utilidades.CerrarWaitingForm();
                        return;
                    }

                    if (!Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAlerta", "MElServicioPerteneceAUnPresupuestoDeseaEliminarDeTodasFormas"))
                    {
                        Utiles.Utilidades.CerrarWaitingForm();
                        return;
                    }
                }

                int res = Registro.Delete();

                // Delete reports success as exactly 1. Only then is the prepared flag change on
                // the other row saved and the list reloaded.
                if (res != 1)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MErrorAlEliminarElServicio", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    if (RegistroImporteFijo != null)
                        RegistroImporteFijo.Update();
                    CargarDatosServicios();
                }

                Utiles.Utilidades.CerrarWaitingForm();
                ComprobarNumeroServicios();
            }

            ComprobarNumeroServiciosImporteFijo();
        }

        private void BtQuitarDelExpediente_Click(object sender, EventArgs e)
        {
            int[] indiceRegistros = gvServicios.GetSelectedRows();

            if (indiceRegistros.Length == 0) return;
            if (indiceRegistros[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            //Comprobamos que no sea el ultimo servicio con importe indepoendiente, si es el ultimo lanzamos asviso
            if (gvServicios.RowCount > 1)
            {
                object objImporteFijo = gvServicios.GetRowCellValue(indiceRegistros[0], "EXPEDIENTE_IMPORTE_FIJO");
                if (objImporteFijo != DBNull.Value && objImporteFijo != null)
                {
                    bool importeFijo = Convert.ToBoolean(objImporteFijo);
                    if (importeFijo == false) //Si es de importe independiente comprobamos q no sea el último servicio
                    {
                        int numServicioImporteFijo = NumeroServicioImporteFijo();
                        if ((gvServicios.RowCount - 1) == numServicioImporteFijo)
                        {
                            Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAlerta", "MNoSePudeEliminarElServicioTodosRestantesSerianImporteFijo", UserControls.Uc_MessageBox.Tipo.Error);
                            return;
                        }
                    }
                }
            }

            if (Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuiereDesvincularElServicioDelExpediente"))
            {
                Utiles.Utilidades.MostrarWaitingForm("tDesvinculandoElServicioDelExpediente");

                int CodServDic = Convert.ToInt32(((gvServicios.GetRowCellValue(indiceRegistros[0], "COD_SERV_DISCRE")).ToString()));
                string SerieFact = Convert.ToString(((gvServicios.GetRowCellValue(indiceRegistros[0], "SERIE_FACT")).ToString()));

                Capa_Negocio.ServicioDiscrecional Registro = new Capa_Negocio.ConsultaServicioDiscrecional().CargarFicha(CodServDic, SerieFact);
                // QuitarExpediente detaches the service from the expediente without deleting it.
                // It reports success as 1, which triggers the reload.
                int res = Registro.QuitarExpediente();

                if (res != 1)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MErrorAlDesvincularServicio", UserControls.Uc_MessageBox.Tipo.Error);
                }

                else
                {
                    CargarDatosServicios();
                }

                Utiles.Utilidades.CerrarWaitingForm();
                ComprobarNumeroServicios();
            }

            ComprobarNumeroServiciosImporteFijo();
        }

        /// <summary>
        /// Negative handles, such as group rows and the filter row, are ignored. The service opens
        /// in its own editor, and the list is reloaded afterwards.
        /// </summary>
        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            int[] indiceRegistros = gvServicios.GetSelectedRows();

            if (indiceRegistros.Length == 0) return;

            if (indiceRegistros[0] < 0) return;

            if (indiceRegistros[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                Utiles.Utilidades.MostrarWaitingForm("tCargandoServicioDiscrecional");

                int CodServDic = Convert.ToInt32(((gvServicios.GetRowCellValue(indiceRegistros[0], "COD_SERV_DISCRE")).ToString()));
                string SerieFact = ((gvServicios.GetRowCellValue(indiceRegistros[0], "SERIE_FACT")).ToString());

                Frm_Discrecional Form = new Frm_Discrecional(CodServDic, SerieFact);
                Form.ShowDialog();

                ComprobarNumeroServicios();

                CargarDatosServicios();
            }
        }

        private void BtDuplicarServicio_Click(object sender, EventArgs e)
        {
            int[] indiceRegistros = gvServicios.GetSelectedRows();

            if (indiceRegistros.Length == 0) return;

            // Only works on a single selected real row. The direct casts require COD_SERV_DISCRE
            // to be an int and SERIE_FACT a string in the data source.
            if (indiceRegistros[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && gvServicios.SelectedRowsCount == 1)
            {
                Utiles.Utilidades.MostrarWaitingForm();

                int oldCodServicioDiscrecional = (int)(gvServicios.GetRowCellValue(indiceRegistros[0], "COD_SERV_DISCRE"));
                string serie = (string)(gvServicios.GetRowCellValue(indiceRegistros[0], "SERIE_FACT"));

                Capa_Negocio.ServicioDiscrecional oldServicio = new Capa_Negocio.ConsultaServicioDiscrecional().CargarFicha(oldCodServicioDiscrecional, serie);

                //Comprobamos si tiene dietas
                bool duplicarDietas = false;
                // The per-diem copy is only asked about when the service has per-diem rows;
                // otherwise duplicarDietas stays false.
                System.Data.DataTable DT = new Capa_Negocio.ConsultaServicioDiscrecionalDietas().ConsultaGrid(oldServicio.COD_SERV_DISCRE, oldServicio.SERIE_FACT);
                if (DT.Rows.Count > 0)
                {
                    duplicarDietas = Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MDeseaDuplicarLasDietasDelServicio");
                }

                // Duplicar returns the new service's code, or -1 on failure. On success the header
                // is saved without closing, and the copy opens in the editor under the same series
                // before the list is reloaded.
                int insertado = oldServicio.Duplicar(true, duplicarDietas, true);

                if (insertado == -1)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlDuplicarElServicio", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Aceptar(false);

                    Frm_Discrecional Form = new Frm_Discrecional(insertado, oldServicio.SERIE_FACT);
                    Form.ShowDialog();

                    CargarDatosServicios();
                }

                Utiles.Utilidades.CerrarWaitingForm();
            }

            ComprobarNumeroServiciosImporteFijo();
        }
    }
}
