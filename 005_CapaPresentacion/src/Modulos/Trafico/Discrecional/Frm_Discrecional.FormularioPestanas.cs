/*
 * Handles the charter service form's events and helpers outside its designer code: header lookups,
 * related records, tabs, printing, navigator orders and saving. The form works on one service,
 * identified by iUltimoIdInsertado and sSerieFact. _sEstado is INSERT for a new service and UPDATE
 * once it is stored; most actions return early unless it is UPDATE, and SoloLectura blocks every
 * change. Each tab reads its data only when opened, through CargarPestana, and each list's add,
 * change and delete buttons open a dialog, reload the list and refocus the row touched. Aceptar
 * copies every box into the record and stores it, and invoicing also runs it first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional : DevExpress.XtraEditors.XtraForm
    {
        #region Formulario

        /// <summary>
        /// Set from the owning grid: whether the service shown is its first or last loaded row.
        /// PageUp and PageDown move to the neighbouring service only when there is one.
        /// </summary>
        private bool EsPrimerRegistro = true, EsUltimoRegistro = true;

        /// <summary>
        /// Called with the flags that the owning grid returns on each page move, so PageUp and
        /// PageDown stop at the first and last loaded rows.
        /// </summary>
        private void HabilitarNavegacion(bool primero, bool ultimo)
        {
            EsPrimerRegistro = primero;
            EsUltimoRegistro = ultimo;
        }

        private void Frm_Discrecional_Shown(object sender, EventArgs e)
        {
            // A new service starts at the client box, because the reference, plate and contact
            // searches need a client. An existing service starts at its description.
            if (_sEstado == "INSERT") TxtCodCliente.Focus();
            else TxtDescripcion.Focus();
            // In read-only mode saving is also switched off here, on top of the early return in
            // each handler.
            if (SoloLectura) BtAceptar.Enabled = false;
            // An activity preloaded from the agenda opens on the activity tab, its row focused and
            // its detail shown.
            if (CodActividadPrecarga > 0)
            {
                xtraTabControl1.SelectedTabPage = TabActividad;
                Posicionar(gvActividad, "COD_ACTIVIDAD", CodActividadPrecarga);
                // The activity dialog opens at once and modally. The list is read again after it
                // closes, so anything the dialog stored is shown.
                new Frm_Discrecional_Actividad(iUltimoIdInsertado, sSerieFact, CodActividadPrecarga).ShowDialog();
                CargarDatosActividad();
            }
        }

        public void PrecargaActividad(int CodActividad)
        {
            // The code is only stored here and is used when the form is shown, so this must be
            // called before the form is displayed.
            CodActividadPrecarga = CodActividad;
        }

        private void Frm_Discrecional_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form. F12 saves and closes, as the accept button does. The paging
            // keys move to the neighbouring service of the owning grid, but only where one exists.
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.F12 && !SoloLectura) BtAceptar_Click(BtAceptar, EventArgs.Empty);
            else if ((e.KeyCode == Keys.PageUp && !EsPrimerRegistro) || (e.KeyCode == Keys.PageDown && !EsUltimoRegistro))
            {
                // Paging works only when the form was opened with the grid as its Owner; with any
                // other owner the key is ignored.
                if (!(Owner is Frm_Discrecional_Grid grid)) return;
                // The grid hands back an array: [0] and [1] are the first and last flags, [2] is
                // the service code and [3] is its series. The casts below rely on this order.
                object[] registro = e.KeyCode == Keys.PageUp ? grid.RegistroAnterior() : grid.RegistroSiguiente();
                HabilitarNavegacion((bool)registro[0], (bool)registro[1]);
                iUltimoIdInsertado = (int)registro[2];
                sSerieFact = (string)registro[3];
                // The code and series are replaced before LoadDatos, so it reads the neighbouring
                // service in place of the current one, inside the same form.
                LoadDatos();
            }
        }

        /// <summary>
        /// A service being created that was never stored leaves nothing behind; closing needs no
        /// other check.
        /// </summary>
        private void Frm_Discrecional_FormClosing(object sender, FormClosingEventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // Tabbing out of the cancel button wraps focus back to the client box, the first field
            // of the header.
            TxtCodCliente.Focus();
        }

        private void BtDescripcionAmpliacion_Click(object sender, EventArgs e)
        {
            PanelDescripcionAmpliacion.Visible = true;
            // The extended description panel is laid over the other controls until its own close
            // button hides it. Its text is stored by Aceptar with the rest of the service.
            PanelDescripcionAmpliacion.BringToFront();
            TxtDescripcionAmpliacion.Focus();
        }

        private void BtCerrarDescripcionAmpliacion_Click(object sender, EventArgs e)
        {
            PanelDescripcionAmpliacion.Visible = false;
        }

        #endregion

        #region Buscadores de la cabecera

        /// <summary>
        /// The form's own search: nothing in read-only mode.
        /// </summary>
        private void FormBuscar(TextEdit txtCodigo, TextEdit txtDescripcion, string tabla)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscar(txtCodigo, txtDescripcion, tabla);
        }

        /// <summary>
        /// Looks the typed code up. An empty box clears the description; an unknown code is
        /// reported, both boxes are cleared and focus goes back. True when a record was found.
        /// </summary>
        private bool BuscarCodigo(TextEdit txtCodigo, TextEdit txtDescripcion, Func<int, bool> existe, Func<int, string> descripcion)
        {
            // In read-only mode the lookup is skipped, so the boxes keep what LoadDatos put there
            // and no message appears.
            if (SoloLectura) return false;
            // "0" counts as empty, so a code of 0 clears the description without a message. The
            // result is then false, and the caller's follow-up checks are skipped.
            if (txtCodigo.Text.Length == 0 || txtCodigo.Text == "0")
            {
                txtDescripcion.Text = string.Empty;
                return false;
            }
            int codigo = Convert.ToInt32(txtCodigo.Text);
            // existe and descripcion come from each caller, so the same steps serve clients,
            // drivers and assistants.
            if (existe(codigo))
            {
                txtDescripcion.Text = descripcion(codigo);
                return true;
            }
            Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
            txtCodigo.Text = string.Empty;
            txtDescripcion.Text = string.Empty;
            // Focus goes back to the emptied code box, so the user must give a valid code or leave
            // it empty.
            txtCodigo.Focus();
            return false;
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the client search as the button does. The lookup then runs when focus
            // leaves the box.
            if (e.KeyCode == Keys.F3 && !SoloLectura) Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            // The lookup runs at once after the search, so the name is checked and filled without
            // waiting for focus to leave.
            TxtCodCliente_Leave(TxtCodCliente, EventArgs.Empty);
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // The client's NOMBRE fills the description box.
            BuscarCodigo(TxtCodCliente, TxtDesCliente, c => new ConsultaCliente().Existe(c), c => new ConsultaCliente().CargarFicha(c).NOMBRE);
        }

        private void TxtDesCliente_EditValueChanged(object sender, EventArgs e)
        {
            // The open-client button follows the description box, so it can be used only while a
            // client name is shown.
            BtAbrirCliente.Enabled = TxtDesCliente.Text.Length > 0;
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && !SoloLectura) BtBuscarConductor_Click(sender, e);
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            TxtCodConductor_Leave(TxtCodConductor, EventArgs.Empty);
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            // Only a driver who was found is loaded a second time, to warn if that driver is
            // inactive.
            if (BuscarCodigo(TxtCodConductor, TxtDesConductor, c => new ConsultaConductor().Existe(c), c => new ConsultaConductor().CargarFicha(c).NOMBRE))
                Utilidades.MostrarMensajeConductorInactivo(new ConsultaConductor().CargarFicha(Convert.ToInt32(TxtCodConductor.Text)));
        }

        private void TxtCodConductor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && !SoloLectura) BtBuscarConductor2_Click(sender, e);
        }

        private void BtBuscarConductor2_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscarConductor(TxtCodConductor2, TxtDesConductor2);
            TxtCodConductor2_Leave(TxtCodConductor2, EventArgs.Empty);
        }

        private void TxtCodConductor2_Leave(object sender, EventArgs e)
        {
            // Same steps as for the first driver, on the second driver's boxes.
            if (BuscarCodigo(TxtCodConductor2, TxtDesConductor2, c => new ConsultaConductor().Existe(c), c => new ConsultaConductor().CargarFicha(c).NOMBRE))
                Utilidades.MostrarMensajeConductorInactivo(new ConsultaConductor().CargarFicha(Convert.ToInt32(TxtCodConductor2.Text)));
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && !SoloLectura) BtBuscar_Vehiculo_Click(sender, e);
        }

        private void BtBuscar_Vehiculo_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            TxtCodVehiculo_Leave(TxtCodVehiculo, EventArgs.Empty);
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            // The vehicle's MATRICULA is its description. An empty or unknown code stops here,
            // before the warnings and the driver fill.
            if (!BuscarCodigo(TxtCodVehiculo, TxtDesVehiculo, c => new ConsultaVehiculo().Existe(c), c => new ConsultaVehiculo().CargarFicha(c).MATRICULA)) return;
            Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));
            // Two separate warnings are checked for the vehicle that was found, each with its own
            // message.
            Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(vehiculo);
            Utilidades.MostrarMensajeVehiculoInactivo(vehiculo);
            // The vehicle's own driver fills an empty driver box; a driver already given stays.
            if (vehiculo.COD_CONDUCTOR > 0 && TxtCodConductor.Text.Length == 0)
            {
                TxtCodConductor.Text = vehiculo.COD_CONDUCTOR.ToString();
                // The driver's own lookup runs afterwards, so the name and the inactive warning
                // follow as if the code had been typed.
                TxtCodConductor_Leave(TxtCodConductor, EventArgs.Empty);
            }
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            // The service type goes through the form's own search, which does nothing in read-only
            // mode.
            if (e.KeyCode == Keys.F3) FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
        }

        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            // Service types are keyed by text, so this lookup does not go through BuscarCodigo's
            // numeric conversion. Here "0" is an ordinary code, not the same as empty.
            if (SoloLectura) return;
            if (TxtCodTipoServicio.Text.Length == 0)
            {
                TxtDesTipoServicio.Text = string.Empty;
                return;
            }
            ConsultaServicioTipo consulta = new ConsultaServicioTipo();
            if (consulta.Existe(TxtCodTipoServicio.Text))
                TxtDesTipoServicio.Text = consulta.CargarFicha(TxtCodTipoServicio.Text).DESCRIPCION;
            else
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                TxtCodTipoServicio.Text = string.Empty;
                TxtDesTipoServicio.Text = string.Empty;
                TxtCodTipoServicio.Focus();
            }
        }

        private void BtBuscarVehiculoTipo_Click_1(object sender, EventArgs e)
        {
            // Forwards to the other handler, so both wired buttons behave the same.
            BtBuscarVehiculoTipo_Click(sender, e);
        }

        #endregion

        #region Fichas relacionadas

        private void BtAbrirCliente_Click(object sender, EventArgs e)
        {
            // An empty code opens nothing. The record opens in its own modal form, and this form
            // is not reloaded afterwards.
            if (TxtCodCliente.Text.Length == 0) return;
            new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente(Convert.ToInt32(TxtCodCliente.Text)).ShowDialog();
        }

        private void BtAbrirVehiculo_Click(object sender, EventArgs e)
        {
            if (TxtCodVehiculo.Text.Length == 0) return;
            new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo(Convert.ToInt32(TxtCodVehiculo.Text)).ShowDialog();
        }

        private void BtAbrirConductor1_Click(object sender, EventArgs e)
        {
            if (TxtCodConductor.Text.Length == 0) return;
            new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor(Convert.ToInt32(TxtCodConductor.Text)).ShowDialog();
        }

        private void BtAbrirConductor2_Click(object sender, EventArgs e)
        {
            if (TxtCodConductor2.Text.Length == 0) return;
            new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor(Convert.ToInt32(TxtCodConductor2.Text)).ShowDialog();
        }

        /// <summary>
        /// Creates the record in its own form and, when one was stored, takes its code.
        /// </summary>
        private void BtNuevoCliente_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            var frm = new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente();
            frm.ShowDialog();
            // Zero or less means the dialog stored nothing, so the client box is left as it was.
            if (frm.iUltimoIdInsertado <= 0) return;
            TxtCodCliente.Text = frm.iUltimoIdInsertado.ToString();
            // The client lookup runs, so the new client's name fills in as if the code had been
            // typed.
            TxtCodCliente_Leave(TxtCodCliente, EventArgs.Empty);
        }

        private void BtNuevoVehiculo_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            var frm = new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo();
            frm.ShowDialog();
            if (frm.iUltimoIdInsertado <= 0) return;
            TxtCodVehiculo.Text = frm.iUltimoIdInsertado.ToString();
            // The vehicle lookup runs, which also fills an empty driver box with the vehicle's
            // driver.
            TxtCodVehiculo_Leave(TxtCodVehiculo, EventArgs.Empty);
        }

        private void BtNuevoConductor_Click(object sender, EventArgs e)
        {
            NuevoConductor(TxtCodConductor, TxtCodConductor_Leave);
        }

        private void BtNuevoConductor2_Click(object sender, EventArgs e)
        {
            NuevoConductor(TxtCodConductor2, TxtCodConductor2_Leave);
        }

        /// <summary>
        /// Shared by both driver boxes. Each caller passes its own box and its own leave handler,
        /// so the name and the inactive warning follow for the right driver.
        /// </summary>
        private void NuevoConductor(TextEdit txtCodigo, EventHandler buscar)
        {
            if (SoloLectura) return;
            var frm = new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor();
            frm.ShowDialog();
            if (frm.iUltimoIdInsertado <= 0) return;
            txtCodigo.Text = frm.iUltimoIdInsertado.ToString();
            buscar(txtCodigo, EventArgs.Empty);
        }

        private void BtMostrarExpediente_Click(object sender, EventArgs e)
        {
            if (TxtCodExpediente.Text.Length == 0) return;
            new Frm_DiscrecionalExpediente(Convert.ToInt32(TxtCodExpediente.Text)).ShowDialog();
        }

        private void BtMostrarPresupuesto_Click(object sender, EventArgs e)
        {
            // A quote code of 0 counts as none, the same rule BuscarCodigo applies to codes.
            if (TxtCodPresupuesto.Text.Length == 0 || TxtCodPresupuesto.Text == "0") return;
            new Capa_Presentacion.Modulos.Comercial.Frm_Presupuesto(Convert.ToInt32(TxtCodPresupuesto.Text)).ShowDialog();
        }

        private void BtRendimiento_Click(object sender, EventArgs e)
        {
            // These dialogs need the stored service code and series, so they do nothing while the
            // service is still new.
            if (_sEstado != "UPDATE") return;
            new Frm_Discrecional_Rendimiento(iUltimoIdInsertado, sSerieFact).ShowDialog();
        }

        private void BtContacto_Click(object sender, EventArgs e)
        {
            if (_sEstado != "UPDATE") return;
            new Frm_Discrecional_ClienteContacto(iUltimoIdInsertado, sSerieFact).ShowDialog();
        }

        private void BtCerrarServicio_Click(object sender, EventArgs e)
        {
            if (_sEstado != "UPDATE") return;
            new Frm_DiscrecionalCierre(iUltimoIdInsertado, sSerieFact).ShowDialog();
            // The service is read again after the closing dialog, so whatever it stored shows in
            // this form.
            LoadDatos();
        }

        private void BtAnular_Click(object sender, EventArgs e)
        {
            // Cancelling also needs a writable form. LoadDatos afterwards shows the new state of
            // the service.
            if (_sEstado != "UPDATE" || SoloLectura) return;
            new Frm_DiscrecionalAnular(iUltimoIdInsertado, sSerieFact).ShowDialog();
            LoadDatos();
        }

        private void BtReserva_Click(object sender, EventArgs e)
        {
            if (_sEstado != "UPDATE") return;
            new Frm_DiscrecionalReserva(iUltimoIdInsertado).ShowDialog();
        }

        #endregion

        #region Incidencias

        private void ModificarIncidencia()
        {
            int[] filas = gvIncidencias.GetSelectedRows();
            // Only a single selected data row is edited. With several rows, no row or a negative
            // handle, nothing happens.
            if (filas.Length != 1 || filas[0] < 0) return;
            int idIncidencia = Convert.ToInt32(gvIncidencias.GetRowCellValue(filas[0], "ID_INCIDENCIA"));
            Frm_DiscrecionalIncidencia frm = new Frm_DiscrecionalIncidencia(iUltimoIdInsertado, sSerieFact, idIncidencia) { Owner = this };
            frm.ShowDialog();
            // The incidents list is read again after the dialog, whatever the dialog did.
            CargarDatosIncidencias(iUltimoIdInsertado, sSerieFact);
        }

        #endregion
        #region Facturacion

        private void PestanaFacturacion(int CodServDiscre, string SerieFact)
        {
            // Columns are cleared and added again on each opening, so opening the tab again never
            // doubles them.
            gvFacturacionCliente.Columns.Clear();
            // COD_CONCEPTO stays hidden but is read to edit, delete and refocus a line by its
            // concept code.
            Utilidades.AnadirColumna(gvFacturacionCliente, "COD_CONCEPTO", "", 0, 3, false);
            Utilidades.AnadirColumna(gvFacturacionCliente, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Utilidades.AnadirColumna(gvFacturacionCliente, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);
            Utilidades.AnadirColumnaImporte(gvFacturacionCliente, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 50);

            gvFacturacionTotales.Columns.Clear();
            // The totals grid lists the base, the rate and the tax per rate, with no filter row.
            gvFacturacionTotales.OptionsView.ShowAutoFilterRow = false;
            Utilidades.AnadirColumnaImporte(gvFacturacionTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 0, 50);
            Utilidades.AnadirColumna(gvFacturacionTotales, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);
            Utilidades.AnadirColumnaImporte(gvFacturacionTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 2, 50);

            CargarDatosFacturacion(CodServDiscre, SerieFact);
        }

        /// <summary>
        /// Billing lines, their totals per tax rate and the service totals. An invoiced service
        /// shows its invoice and its lines can no longer be added, changed or removed.
        /// </summary>
        private void CargarDatosFacturacion(int CodServDiscre, string SerieFact)
        {
            try
            {
                // Lines and per-rate totals come from separate queries, and the four totals boxes
                // from a third, all keyed by code and series.
                GridFacturacionCliente.DataSource = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(CodServDiscre, SerieFact);
                GridFacturacionTotales.DataSource = new ConsultaServicioDiscrecionalTotalesIVA().ConsultaGrid(CodServDiscre, SerieFact);

                ServicioDiscrecionalTotales totales = new ConsultaServicioDiscrecionalTotales().CargarFicha(CodServDiscre, SerieFact);
                TxtTotal.Text = Convert.ToString(totales.TOTAL);
                TxtTotalIVA.Text = Convert.ToString(totales.TOTAL_IVA);
                TxtBaseImponible.Text = Convert.ToString(totales.TOTAL_BASE);
                TxtSumaImportes.Text = Convert.ToString(totales.TOTAL_IMPORTE);

                // The service is read again only for its invoice code. Any non-empty code counts
                // as invoiced.
                string codFactura = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact).COD_FACTURA;
                bool facturado = !string.IsNullOrEmpty(codFactura);
                TxtFactura.Text = codFactura;
                TxtFactura.Visible = LbFactura.Visible = facturado;
                // The lock is set here, so every reload after a line change keeps the three
                // buttons in step with the invoice state.
                BtNuevoImporteFactCliente.Enabled = BtModificarImporteFactCliente.Enabled = BtEliminarImporteFactCliente.Enabled = !facturado;
            }
            catch (Exception ex)
            {
                // A failure shows no message here. The text is kept in sErrorAlCargar, and the
                // controls keep whatever was set before the failure.
                sErrorAlCargar = ex.Message;
            }
        }

        private void PosicionarRegistroFacturacion(int CodConcepto)
        {
            // When the concept is not found, focus stays where it was.
            int fila = gvFacturacionCliente.LocateByValue("COD_CONCEPTO", CodConcepto);
            if (fila == int.MinValue) return;
            gvFacturacionCliente.FocusedRowHandle = fila;
            gvFacturacionCliente.Focus();
        }

        #endregion

        #region Fechas y horas

        private void TxtFechaSalida_EditValueChanged(object sender, EventArgs e)
        {
            // A return date before the departure follows the departure.
            if (TxtFechaLlegada.Text.Length == 0 || TxtFechaLlegada.DateTime.Date < TxtFechaSalida.DateTime.Date)
                TxtFechaLlegada.DateTime = TxtFechaSalida.DateTime;
            // LoadDatos sets the return date first, so the split button is worked out again here
            // with the departure date of the record.
            TxtFechaLlegada_EditValueChanged(sender, e);
        }

        private void TxtFechaLlegada_EditValueChanged(object sender, EventArgs e)
        {
            // The button shows only for a stored service with an empty TxtNumExpediente whose two
            // dates differ. Departure on the 3rd and return on the 5th shows it; both on the 3rd
            // hide it.
            BtPartirServicioCircuito.Visible = _sEstado == "UPDATE" && TxtNumExpediente.Text.Length == 0 && TxtFechaSalida.DateTime.Date != TxtFechaLlegada.DateTime.Date;
        }

        private void TxtFechaSalida_Leave(object sender, EventArgs e)
        {
            // Leaving the box runs the same adjustment as a change of value.
            TxtFechaSalida_EditValueChanged(sender, e);
        }

        private void TxtFechaLlegada_Leave(object sender, EventArgs e)
        {
            // The return date is reset to the departure date and focus stays on the box, so an
            // earlier return cannot be left behind.
            if (TxtFechaLlegada.DateTime.Date < TxtFechaSalida.DateTime.Date)
            {
                Uc_MessageBox.Alert("tError", "MLaFechaDeLlegadaNoPuedeSerAnteriorALaFechaSalida", Uc_MessageBox.Tipo.Error);
                TxtFechaLlegada.DateTime = TxtFechaSalida.DateTime;
                TxtFechaLlegada.Focus();
            }
        }

        /// <summary>
        /// An empty report time takes the departure time.
        /// </summary>
        private void TxtHoraSalida_Leave(object sender, EventArgs e)
        {
            // A time of 00:00 counts as empty, so a report time of midnight is replaced by the
            // departure time.
            if (TxtHoraPresentacion.Text.Length == 0 || TxtHoraPresentacion.Time.TimeOfDay == TimeSpan.Zero)
                TxtHoraPresentacion.Time = TxtHoraSalida.Time;
        }

        /// <summary>
        /// The description is only stored by Aceptar; leaving it checks nothing.
        /// </summary>
        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
        }

        #endregion

        #region Pestanas

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Every time a tab is selected, its data is read again.
            CargarPestana(e.Page);
        }

        /// <summary>
        /// A new service has nothing to show in its tabs until it is stored.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            if (_sEstado == "INSERT" && e.Page != TabItinerario && e.Page != TabAnotacionesInternas) e.Cancel = true;
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
        }

        private void xtraTabControl1_TabIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tab's data is read when the tab is opened, so a service opens without waiting
        /// for every list.
        /// </summary>
        private void CargarPestana(DevExpress.XtraTab.XtraTabPage pagina)
        {
            // Nothing is read for a new service. Tabs not listed below load nothing here.
            if (_sEstado != "UPDATE" || pagina == null) return;
            // The waiting form covers the whole load of the chosen tab and is closed after the
            // chain.
            Utilidades.MostrarWaitingForm();
            if (pagina == TabFacturacion) PestanaFacturacion(iUltimoIdInsertado, sSerieFact);
            else if (pagina == TabGestionCobros) PestanaGestionCobros(iUltimoIdInsertado, sSerieFact);
            else if (pagina == TabCaracteristicas) GridCaracteristicas_CargarDatos(iUltimoIdInsertado, sSerieFact);
            else if (pagina == TabFacturacionColaborador) PestanaFacturacionColaborador();
            else if (pagina == TabIncidencias) PestanaIncidencias(iUltimoIdInsertado, sSerieFact);
            else if (pagina == TabDietas) PestanaDietas();
            else if (pagina == TabDocumentacion) PestanaDocumentacion();
            else if (pagina == TabGastos) PestanaGastos();
            else if (pagina == TabPasajeros) PestanaPasajeros();
            else if (pagina == TabParadas) PestanaParadas();
            else if (pagina == TabVersionesAnteriores) PestanaVersionesAnteriores();
            else if (pagina == TabActividad) CargarDatosActividad();
            Utilidades.CerrarWaitingForm();
        }

        private int FilaSeleccionada(DevExpress.XtraGrid.Views.Grid.GridView vista)
        {
            int[] filas = vista.GetSelectedRows();
            // The result needs exactly one selected row with a non-negative handle. No row,
            // several rows or a group row give InvalidRowHandle, which every caller checks before
            // reading a cell.
            return filas.Length == 1 && filas[0] >= 0 ? filas[0] : DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }

        private static void Posicionar(DevExpress.XtraGrid.Views.Grid.GridView vista, string campo, int valor)
        {
            int fila = vista.LocateByValue(campo, valor);
            // Both not-found results are checked. When the row is missing, for example after it
            // was deleted, focus is left alone.
            if (fila == int.MinValue || fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            vista.FocusedRowHandle = fila;
            vista.Focus();
        }

        #endregion

        #region Dietas

        private void PestanaDietas()
        {
            gvDietas.Columns.Clear();
            // c numbers the columns in the order they are added, so a column can be inserted
            // without renumbering the rest.
            int c = 0;
            Utilidades.AnadirColumna(gvDietas, "TIPO_DIETA", string.Empty, c++, 20, false);
            Utilidades.AnadirColumna(gvDietas, "ID", string.Empty, c++, 20, false);
            Utilidades.AnadirColumna(gvDietas, "VISTIPO_DIETA", Utilidades.Traducir("tTipoDieta"), c++, 90);
            Utilidades.AnadirColumnaFecha(gvDietas, "FECHA_DIETA", Utilidades.Traducir("tFecha"), c++, 80);
            Utilidades.AnadirColumna(gvDietas, "DESCRIPCION", Utilidades.Traducir("tDietaConcepto"), c++, 150);
            Utilidades.AnadirColumnaImporte(gvDietas, "CANTIDAD", Utilidades.Traducir("tCantidad"), c++, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecio"), c++, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "IMPORTE", Utilidades.Traducir("tImporte"), c++, 70);
            // IMGLIQUIDADO has no data of its own; gvDietas_CustomUnboundColumnData fills it for
            // each row.
            Utilidades.AnadirColumnaImagen(gvDietas, "IMGLIQUIDADO", Utilidades.Traducir("tLiquidado"), c++, 20);
            Utilidades.AnadirColumna(gvDietas, "NUM_LIQUIDACION", Utilidades.Traducir("tLiquidacion"), c++, 20);
            CargarDatosDietas();
        }

        private void CargarDatosDietas()
        {
            // Each row carries a TIPO_DIETA that is read to build the visible type column.
            DataTable dt = new ConsultaVDietaUnificada().ConsultaGridPorServicioDiscrecional(iUltimoIdInsertado, sSerieFact);
            // The allowance type is shown translated; types not listed stay empty.
            dt.Columns.Add("VISTIPO_DIETA", typeof(string));
            // The translated column is filled into the table itself before it is bound, so the
            // grid can filter and sort on it.
            foreach (DataRow fila in dt.Rows)
            {
                string tipo = Convert.ToString(fila["TIPO_DIETA"]);
                fila["VISTIPO_DIETA"] = tipo == "DIETA" ? Utilidades.Traducir("tDietas") : tipo == "SERV_DISCRE_DIETA" ? Utilidades.Traducir("tDiscrecional") : tipo == "SERV_REITERA_DIETA" ? Utilidades.Traducir("tReiteracion") : string.Empty;
            }
            GridDietas.DataSource = dt;
        }

        private void gvDietas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName != "IMGLIQUIDADO") return;
            object liquidacion = gvDietas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_LIQUIDACION");
            // A row counts as settled only when NUM_LIQUIDACION is neither null, DBNull nor 0.
            // Null or 0 shows image 0, and 15 shows image 1.
            bool liquidada = liquidacion != null && liquidacion != DBNull.Value && Convert.ToInt32(liquidacion) != 0;
            e.Value = ImgEstadosLiquidado.Images[liquidada ? 1 : 0];
        }

        private void BtNuevaDieta_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            // The new allowance dialog gets the first driver's code, or 0 through Entero when the
            // box is empty or not a number.
            Frm_DiscrecionalDietas frm = new Frm_DiscrecionalDietas(iUltimoIdInsertado, sSerieFact) { Owner = this, CodConductor = Entero(TxtCodConductor.Text) };
            frm.ShowDialog();
            CargarDatosDietas();
        }

        private void BtModificarDieta_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvDietas);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            // The hidden ID column is read to open the chosen allowance.
            int codDieta = Convert.ToInt32(gvDietas.GetRowCellValue(fila, "ID"));
            new Frm_DiscrecionalDietas(iUltimoIdInsertado, sSerieFact, codDieta) { Owner = this }.ShowDialog();
            CargarDatosDietas();
            // After the reload, focus goes back to the allowance that was edited.
            Posicionar(gvDietas, "ID", codDieta);
        }

        private void GridDietas_DoubleClick(object sender, EventArgs e)
        {
            BtModificarDieta_Click(sender, e);
        }

        /// <summary>
        /// A settled allowance stays; the others are deleted after confirmation.
        /// </summary>
        private void BtEliminarDieta_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvDietas);
            // Confirmation comes first, so a settled allowance is refused only after the user has
            // said yes.
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle || !Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro")) return;
            int codDieta = Convert.ToInt32(gvDietas.GetRowCellValue(fila, "ID"));
            // The settlement is read from the stored allowance, not from the grid row, so one
            // settled after the list was loaded still blocks deletion.
            if (new ConsultaServicioDiscrecionalDietas().CargarFicha(iUltimoIdInsertado, sSerieFact, codDieta).NUM_LIQUIDACION != 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoSePuedeEliminarUnaDietaLiquidada", Uc_MessageBox.Tipo.Info);
                return;
            }
            // The object carries only the key: service code, series and allowance code.
            ServicioDiscrecionalDietas dieta = new ServicioDiscrecionalDietas { COD_SERV_DISCRE = iUltimoIdInsertado, SERIE_FACT = sSerieFact, COD_DIETA = codDieta };
            // -1 is the failure result. The list is reloaded in either case.
            if (dieta.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarDatosDietas();
        }

        #endregion

        #region Documentacion

        private void PestanaDocumentacion()
        {
            gvDocumentacion.Columns.Clear();
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 50);
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), 1, 50);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 2, 50);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "IMG_VISIBLE_DRIVER", Utilidades.Traducir("tVisibleEnDriver"), 3, 150);
            // Hidden columns: COD_DOCUMENTO is used to open, delete and refocus a row, and
            // VISIBLE_DRIVER feeds the image column.
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", string.Empty, 10, 10, false);
            Utilidades.AnadirColumna(gvDocumentacion, "VISIBLE_DRIVER", string.Empty, 0, 0, false);
            CargarDatosDocumentos();
        }

        private void CargarDatosDocumentos()
        {
            GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(new ConsultaServicioDiscrecionalDocumento().ConsultaGrid(iUltimoIdInsertado, sSerieFact));
        }

        private void gvDocumentacion_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName != "IMG_VISIBLE_DRIVER") return;
            object visible = gvDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_DRIVER");
            // The settlement image list is reused here: image 1 when VISIBLE_DRIVER is true, image
            // 0 when it is false, null or DBNull.
            e.Value = ImgEstadosLiquidado.Images[visible != null && visible != DBNull.Value && Convert.ToBoolean(visible) ? 1 : 0];
        }

        private void BtNuevoDocumento_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            // iCod1 and sCod1 tie the new document to this service's code and series.
            Comunes.Frm_Documento documento = new Comunes.Frm_Documento("SERV_DISCRE", "SER_") { iCod1 = iUltimoIdInsertado, sCod1 = sSerieFact };
            documento.ShowDialog();
            CargarDatosDocumentos();
        }

        private void BtModificarDocumento_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvDocumentacion);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int codDocumento = Convert.ToInt32(gvDocumentacion.GetRowCellValue(fila, "COD_DOCUMENTO"));
            // The overload taking codDocumento opens the existing document rather than a new one.
            Comunes.Frm_Documento documento = new Comunes.Frm_Documento("SERV_DISCRE", codDocumento, "SER_") { iCod1 = iUltimoIdInsertado, sCod1 = sSerieFact };
            documento.ShowDialog();
            CargarDatosDocumentos();
            Posicionar(gvDocumentacion, "COD_DOCUMENTO", codDocumento);
        }

        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            BtModificarDocumento_Click(sender, e);
        }

        private void BtEliminarDocumento_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvDocumentacion);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle || !Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro")) return;
            // Documents are deleted by service code, series and document code.
            ServicioDiscrecionalDocumento documento = new ServicioDiscrecionalDocumento { COD_SERV_DISCRE = iUltimoIdInsertado, SERIE_FACT = sSerieFact, COD_DOCUMENTO = Convert.ToInt32(gvDocumentacion.GetRowCellValue(fila, "COD_DOCUMENTO")) };
            if (documento.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
            CargarDatosDocumentos();
        }

        #endregion

        #region Gastos

        private void PestanaGastos()
        {
            gvGastos.Columns.Clear();
            int c = 0;
            Utilidades.AnadirColumna(gvGastos, "COD_GASTO", string.Empty, c++, 20, false);
            Utilidades.AnadirColumna(gvGastos, "COD_EMPRESA", string.Empty, c++, 20, false);
            Utilidades.AnadirColumna(gvGastos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), c++, 50);
            Utilidades.AnadirColumna(gvGastos, "CONCEPTO", Utilidades.Traducir("tConcepto"), c++, 50);
            Utilidades.AnadirColumnaFecha(gvGastos, "FECHA", Utilidades.Traducir("tFecha"), c++, 80);
            Utilidades.AnadirColumnaImporte(gvGastos, "TOTAL_IMPORTE", Utilidades.Traducir("tTotalImporte"), c++, 50);
            CargarDatosGastos();
        }

        private void CargarDatosGastos()
        {
            GridGastos.DataSource = new ConsultaGasto().ConsultaGastosServicioDiscrecional(iUltimoIdInsertado, sSerieFact);
        }

        private void BtNuevoGasto_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            Gastos.Frm_Gasto frm = new Gastos.Frm_Gasto();
            // IndicarServicioDiscrecional links the expense to this service before the dialog
            // opens.
            frm.IndicarServicioDiscrecional(iUltimoIdInsertado, sSerieFact);
            frm.Owner = this;
            frm.ShowDialog();
            CargarDatosGastos();
            // The dialog's COD_GASTO picks the row to focus. When nothing was stored, no row
            // matches and focus stays unchanged.
            Posicionar(gvGastos, "COD_GASTO", frm.COD_GASTO);
        }

        private void BtModificarGasto_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvGastos);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int codGasto = Convert.ToInt32(gvGastos.GetRowCellValue(fila, "COD_GASTO"));
            // Expenses are keyed by code and company together, so both values are read from the
            // row.
            Gastos.Frm_Gasto frm = new Gastos.Frm_Gasto(codGasto, Convert.ToInt32(gvGastos.GetRowCellValue(fila, "COD_EMPRESA")));
            frm.IndicarServicioDiscrecional(iUltimoIdInsertado, sSerieFact);
            frm.Owner = this;
            frm.ShowDialog();
            CargarDatosGastos();
            Posicionar(gvGastos, "COD_GASTO", codGasto);
        }

        private void GridGastos_DoubleClick(object sender, EventArgs e)
        {
            BtModificarGasto_Click(sender, e);
        }

        private void BtEliminarGasto_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvGastos);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            // The delete uses the same two-part key as the edit.
            Gasto gasto = new Gasto { COD_GASTO = Convert.ToInt32(gvGastos.GetRowCellValue(fila, "COD_GASTO")), COD_EMPRESA = Convert.ToInt32(gvGastos.GetRowCellValue(fila, "COD_EMPRESA")) };
            if (gasto.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarDatosGastos();
        }

        #endregion

        #region Pasajeros

        private void PestanaPasajeros()
        {
            gvPasajeros.Columns.Clear();
            int c = 0;
            // ID_PASAJERO is hidden and is used to edit, refocus and delete rows.
            Utilidades.AnadirColumna(gvPasajeros, "ID_PASAJERO", string.Empty, c++, 20, false);
            Utilidades.AnadirColumna(gvPasajeros, "NOMBRE", Utilidades.Traducir("tNombre"), c++, 200);
            Utilidades.AnadirColumna(gvPasajeros, "EMAIL", Utilidades.Traducir("tEmail"), c++, 150);
            Utilidades.AnadirColumna(gvPasajeros, "TELEFONO", Utilidades.Traducir("tTelefono"), c++, 100);
            Utilidades.AnadirColumna(gvPasajeros, "RESPONSABLE", Utilidades.Traducir("tResponsable"), c++, 60);
            CargarDatosPasajeros();
        }

        private void CargarDatosPasajeros()
        {
            GridPasajeros.DataSource = new ConsultaServDiscrePasajero().ConsultaGrid(iUltimoIdInsertado, sSerieFact);
        }

        private void BtNuevoPasajero_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            new Frm_Discre_Pasajero(iUltimoIdInsertado, sSerieFact).ShowDialog();
            // The list is read again after the dialog, whatever the outcome.
            CargarDatosPasajeros();
        }

        private void BtModificarPasajero_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvPasajeros);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int idPasajero = Convert.ToInt32(gvPasajeros.GetRowCellValue(fila, "ID_PASAJERO"));
            new Frm_Discre_Pasajero(iUltimoIdInsertado, sSerieFact, idPasajero).ShowDialog();
            CargarDatosPasajeros();
            Posicionar(gvPasajeros, "ID_PASAJERO", idPasajero);
        }

        private void gvPasajeros_DoubleClick(object sender, EventArgs e)
        {
            BtModificarPasajero_Click(sender, e);
        }

        private void BtEliminarPasajero_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvPasajeros);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle || !Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro")) return;
            // Passengers are deleted by service code, series and passenger id.
            ServDiscrePasajero pasajero = new ServDiscrePasajero { COD_SERV_DISCRE = iUltimoIdInsertado, SERIE_FACT = sSerieFact, ID_PASAJERO = Convert.ToInt32(gvPasajeros.GetRowCellValue(fila, "ID_PASAJERO")) };
            if (pasajero.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarDatosPasajeros();
        }

        #endregion

        #region Estado del formulario

        /// <summary>
        /// A cancelled service is shown but cannot be edited: every control of the form is
        /// disabled, and enabled again otherwise.
        /// </summary>
        private void HabilitarComponentes(bool habilitar)
        {
            // Only the form's direct children are switched. Controls inside a disabled container
            // stop working with it, as WinForms does.
            foreach (Control control in Controls) control.Enabled = habilitar;
            // This runs after the loop, so the form can still be closed while everything else is
            // disabled.
            BtCancelar.Enabled = true;
            // The reactivate and print buttons show only while the form is disabled, which is the
            // cancelled case.
            BtActivarServicio.Visible = !habilitar;
            BtImprimirAnulado.Visible = !habilitar;
        }

        /// <summary>
        /// An internal service is not invoiced, so its billing tab and invoicing button are hidden.
        /// </summary>
        private void CambiarVisibilidadServicioInterno(bool visible)
        {
            // Only a stored service shows or hides the tab; for a new one it stays as it is.
            if (_sEstado != "UPDATE") return;
            TabFacturacion.PageVisible = visible;
            // The invoicing button also needs ChkNoFacturar unticked: a visible tab with
            // no-invoice ticked still hides the button.
            BtFacturar.Visible = visible && !ChkNoFacturar.Checked;
        }

        private void ChkServicioInterno_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the internal box hides billing, and unticking it shows billing again.
            CambiarVisibilidadServicioInterno(!ChkServicioInterno.Checked);
        }

        /// <summary>
        /// The contact button stands out when the service has a client contact.
        /// </summary>
        private void ColorClienteContacto()
        {
            // UseBackColor is off when there is no contact, so the button goes back to its default
            // look.
            BtContacto.Appearance.BackColor = CodClienteContacto > 0 ? System.Drawing.Color.LightGreen : System.Drawing.Color.Empty;
            BtContacto.Appearance.Options.UseBackColor = CodClienteContacto > 0;
        }

        /// <summary>
        /// The pin beside each place shows when the place has coordinates.
        /// </summary>
        private void MostrarIconosLugaresGeolocalizados()
        {
            // A pin needs both of its coordinates; one empty box hides it.
            ImgLugarSalidaGeolocalizado.Visible = TxtCoordXSalida.Text.Length > 0 && TxtCoordYSalida.Text.Length > 0;
            ImgLugarLlegadaGeolocalizado.Visible = TxtCoordXLlegada.Text.Length > 0 && TxtCoordYLlegada.Text.Length > 0;
            // The directions button needs both ends to have coordinates.
            BtGoogleDirecciones.Visible = ImgLugarSalidaGeolocalizado.Visible && ImgLugarLlegadaGeolocalizado.Visible;
        }

        /// <summary>
        /// Buttons that belong to optional modules show only for companies that have them.
        /// </summary>
        private void CheckAccesoModulos()
        {
            ConsultaModulosAcceso modulos = new ConsultaModulosAcceso();
            // Publishing needs a stored service as well as the module.
            BtPublicar.Visible = _sEstado == "UPDATE" && modulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.PUBLICAR_VOUCHER, Globals.ID_COMPANY);
            // This button shows only when the company lacks the COLOMBIA module.
            BtFomentoLejano.Visible = modulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.COLOMBIA, Globals.ID_COMPANY) == false;
        }

        /// <summary>
        /// A service created from a quote is edited from the quote: this one is read-only here.
        /// </summary>
        private void ServicioPertenecienteAUnPresupuesto()
        {
            // This sets the flag that every handler checks, and also disables saving.
            SoloLectura = true;
            BtAceptar.Enabled = false;
        }

        #endregion

        #region Impresion

        private void PopularDropDownVisualizacion()
        {
            // The menu is built anew on every click, so the price permission is checked again each
            // time.
            DevExpress.Utils.Menu.DXPopupMenu menu = new DevExpress.Utils.Menu.DXPopupMenu();
            void Anadir(string texto, int imagen, Action accion)
            {
                // Each item's text is translated, its action runs on click, and its image is taken
                // from ImgPopUpVisualizacion by index.
                DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem(Utilidades.Traducir(texto), (s, e) => accion(), ImgPopUpVisualizacion.Images[imagen]);
                menu.Items.Add(item);
            }
            Anadir("tReserva", 1, () => BtReserva_Click(this, EventArgs.Empty));
            Anadir("tParteTrabajo", 3, () => BtParte_Click(this, EventArgs.Empty));
            // The proforma and receipt items appear only when Utilidades.PuedoVerPreciosTrafico
            // allows it.
            if (Utilidades.PuedoVerPreciosTrafico())
            {
                Anadir("tFactProforma", 5, ProformaClick);
                Anadir("tRecibo", 5, ReciboClick);
            }
            DropDownButtonImprimir.DropDownControl = menu;
        }

        private void DropDownButtonImprimir_Click(object sender, EventArgs e)
        {
            PopularDropDownVisualizacion();
            DropDownButtonImprimir.ShowDropDown();
        }

        /// <summary>
        /// The service's work sheet for its first driver.
        /// </summary>
        private void BtParte_Click(object sender, EventArgs e)
        {
            if (_sEstado != "UPDATE") return;
            Utilidades.MostrarWaitingForm();
            // The work sheet is built for the departure date and the first driver's code as typed.
            // An empty path means it could not be generated.
            string ruta = new Reports.Impresion().PartesTrabajo(TxtFechaSalida.DateTime.Date, TxtCodConductor.Text, false, iUltimoIdInsertado, sSerieFact, "PARTES-TRABAJO-SERVICIO", false);
            Utilidades.CerrarWaitingForm();
            if (string.IsNullOrEmpty(ruta)) Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            else new Reports.Frm_Report(ruta).ShowDialog();
        }

        private void BtImprimirAnulado_Click(object sender, EventArgs e)
        {
            // This is the print button shown while the form is disabled, and it prints the same
            // work sheet.
            BtParte_Click(sender, e);
        }

        #endregion

        #region Otros botones

        /// <summary>
        /// Brings a cancelled service back into service.
        /// </summary>
        private void BtActivarServicio_Click(object sender, EventArgs e)
        {
            if (SoloLectura || !Uc_MessageBox.Confirm("tAtencion", "MDeseaActivarElServicio")) return;
            // The stored record is loaded, so only ESTADO changes. An empty ESTADO makes the
            // service active again.
            ServicioDiscrecional servicio = new ConsultaServicioDiscrecional().CargarFicha(iUltimoIdInsertado, sSerieFact);
            servicio.ESTADO = string.Empty;
            if (servicio.Update() == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            // The form is reloaded whether or not the update worked.
            LoadDatos();
        }

        private void BtFomentoLejano_Click(object sender, EventArgs e)
        {
            Frm_Discrecional_FomentoLejano frm = new Frm_Discrecional_FomentoLejano();
            frm.ShowDialog();
            // An empty town means nothing was chosen, and the earlier values stay. The chosen
            // values are stored by the next Aceptar.
            if (string.IsNullOrEmpty(frm.poblacion)) return;
            poblacionLejana = frm.poblacion;
            lugarLejano = frm.lugar;
            codMunicipioLejano = frm.codMunicipio;
        }

        private void BtGoogleDirecciones_Click(object sender, EventArgs e)
        {
            // The departure and arrival coordinates are passed as the box texts, in X then Y
            // order.
            new Frm_Discre_GmapsInfoDirecciones(TxtCoordXSalida.Text, TxtCoordYSalida.Text, TxtCoordXLlegada.Text, TxtCoordYLlegada.Text).ShowDialog();
        }

        private void BtMostrarLocalizacion_Click(object sender, EventArgs e)
        {
            BtVerUbicacionVehiculo_Click(sender, e);
        }

        private void BtCargaTrabajo_Click(object sender, EventArgs e)
        {
            new Capa_Presentacion.Modulos.Comercial.Frm_CargaTrabajo().ShowDialog();
        }

        /// <summary>
        /// Splits a service that spans several days into one service per day.
        /// </summary>
        private void BtPartirServicioCircuito_Click(object sender, EventArgs e)
        {
            // A stored, writable service is needed. The split dialog gets the record as stored,
            // not the unsaved boxes, and the form is reloaded afterwards.
            if (_sEstado != "UPDATE" || SoloLectura) return;
            new Frm_DiscrecionalExpediente_PartirServicioCircuito(new ConsultaServicioDiscrecional().CargarFicha(iUltimoIdInsertado, sSerieFact)).ShowDialog();
            LoadDatos();
        }

        /// <summary>
        /// Publishes the service to the drivers' mobile app.
        /// </summary>
        private void BtPublicar_Click(object sender, EventArgs e)
        {
            if (_sEstado != "UPDATE") return;
            // -1 means failure; any other result is reported as done.
            if (new ServicioDiscrecional().PublicarServicioEnMobile(iUltimoIdInsertado, sSerieFact) == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            else
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
        }

        private void TxtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) BtBuscarReferencia_Click(sender, e);
        }

        /// <summary>
        /// Picks among the client's stored references, plates or contacts; the pick is copied
        /// into the box. Nothing happens before a client is given.
        /// </summary>
        private void BuscarDatoCliente(string tabla, TextEdit destino)
        {
            // A client code above 0 is needed. Entero turns an empty or invalid box into 0, so
            // nothing opens.
            if (SoloLectura || Entero(TxtCodCliente.Text) <= 0) return;
            // iInt1 passes the client code to the search. The using block disposes the dialog
            // after it closes.
            using (Comunes.Frm_Buscar frm = new Comunes.Frm_Buscar(tabla, false, false) { iInt1 = Entero(TxtCodCliente.Text) })
            {
                frm.ShowDialog();
                // An empty pick, such as a cancelled search, leaves the box as it was.
                if (!string.IsNullOrEmpty(frm.sDescripcion)) destino.Text = frm.sDescripcion;
            }
        }

        private void BtBuscarReferencia_Click(object sender, EventArgs e)
        {
            BuscarDatoCliente("CLIENTE_REFERENCIA", TxtReferencia);
        }

        private void BtBuscarPlaca_Click(object sender, EventArgs e)
        {
            BuscarDatoCliente("CLIENTE_PLACA", TxtPlaca);
        }

        private void BtnBuscar_Responsable_Click(object sender, EventArgs e)
        {
            BuscarDatoCliente("CLIENTE_CONTACTO", TxtResponsable);
        }

        private void ChkIncluirItinerarioEnFactura_Leave(object sender, EventArgs e)
        {
        }

        #endregion

        #region Itinerario

        /// <summary>
        /// The pins beside the places show their coordinates; the other images their own tag.
        /// </summary>
        private void ToolTipImagen_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            string texto = null;
            // The pins show their coordinates as "X, Y", for example "40.4, -3.7".
            if (e.SelectedControl == ImgLugarSalidaGeolocalizado) texto = TxtCoordXSalida.Text + ", " + TxtCoordYSalida.Text;
            else if (e.SelectedControl == ImgLugarLlegadaGeolocalizado) texto = TxtCoordXLlegada.Text + ", " + TxtCoordYLlegada.Text;
            else if (e.SelectedControl is Control control && control.Tag != null) texto = Utilidades.Traducir(Convert.ToString(control.Tag));
            if (!string.IsNullOrEmpty(texto)) e.Info = new DevExpress.Utils.ToolTipControlInfo(e.SelectedControl, texto);
        }

        private void BtBuscarMunicipoOrigen_Click(object sender, EventArgs e)
        {
            BuscarMunicipio(TxtCodMunicipioOrigen, TxtPoblacionSalida);
        }

        private void BtBuscarMunicipoDestino_Click(object sender, EventArgs e)
        {
            BuscarMunicipio(TxtCodMunicipioDestino, TxtPoblacionLlegada);
        }

        /// <summary>
        /// The town is picked from the official town list; its name fills the town box.
        /// </summary>
        private void BuscarMunicipio(TextEdit txtCodigo, TextEdit txtPoblacion)
        {
            if (SoloLectura) return;
            Capa_Presentacion.Comunes.Frm_MunicipiosIne municipios = new Capa_Presentacion.Comunes.Frm_MunicipiosIne();
            municipios.ShowDialog();
            // Zero or less means no town was picked, so both boxes keep their values.
            if (municipios.codPoblacion <= 0) return;
            txtCodigo.Text = Convert.ToString(municipios.codPoblacion);
            txtPoblacion.Text = municipios.descPoblacion;
        }

        /// <summary>
        /// Stores the departure and arrival places as the service's first and last stops.
        /// </summary>
        private void BtTraspasarAParadas_Click(object sender, EventArgs e)
        {
            if (_sEstado != "UPDATE" || SoloLectura) return;
            // Departure and arrival are handled in this order, each as a (place, town, X, Y, time)
            // tuple.
            foreach (var (lugar, poblacion, x, y, hora) in new[] {
                (TxtLugarSalida.Text, TxtPoblacionSalida.Text, TxtCoordXSalida.Text, TxtCoordYSalida.Text, TxtHoraSalida.Time),
                (TxtLugarLlegada.Text, TxtPoblacionLlegada.Text, TxtCoordXLlegada.Text, TxtCoordYLlegada.Text, TxtHoraLlegada.Time) })
            {
                // A place left empty adds no stop.
                if (lugar.Length == 0) continue;
                // Both stops take the service's seat count, or 0 when that box is not a number.
                ServDiscreParada parada = new ServDiscreParada { COD_SERV_DISCRE = iUltimoIdInsertado, SERIE_FACT = sSerieFact, LUGAR_PARADA = lugar, POBLACION = poblacion, COOR_X = x, COOR_Y = y, HORA_PARADA = hora, NUM_PLAZAS = Entero(TxtNumPlazas.Text) };
                if (parada.Insert() == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    // The first failure stops the loop, but a departure stop already inserted is
                    // kept.
                    break;
                }
            }
            // The stops tab is rebuilt, so the new stops show whether or not the inserts worked.
            PestanaParadas();
        }

        #endregion

        #region Orden de Webfleet

        /// <summary>
        /// The order sent to the vehicle's navigator is named after the service.
        /// </summary>
        private string IdOrden => iUltimoIdInsertado + "-" + sSerieFact;

        private Capa_Negocio.TomTom.TomTom_Webfleet_Orden OrdenWebfleet()
        {
            // The account, user and password come from the active company's configuration, which
            // is read on each call.
            CompanyConfig config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            return new Capa_Negocio.TomTom.TomTom_Webfleet_Orden(config.TOM_TOM_WEBFLEET_CUENTA, config.TOM_TOM_WEBFLEET_USUARIO, config.TOM_TOM_WEBFLEET_PASSWORD);
        }

        /// <summary>
        /// Sends the service to the vehicle as a destination order: the arrival place, with the
        /// departure date and time.
        /// </summary>
        private void EnviarOrden()
        {
            // A stored service with a vehicle is needed. The vehicle is named by its description
            // box, which holds the plate.
            if (_sEstado != "UPDATE" || TxtCodVehiculo.Text.Length == 0) return;
            Capa_Negocio.TomTom.TomTom_Webfleet_Orden orden = OrdenWebfleet();
            orden.ObjectNo = TxtDesVehiculo.Text;
            orden.OrderId = IdOrden;
            orden.OrderText = TxtDescripcion.Text;
            // Y is sent as longitude and X as latitude.
            orden.Longitude = TxtCoordYLlegada.Text;
            orden.Latitude = TxtCoordXLlegada.Text;
            orden.City = TxtPoblacionLlegada.Text;
            orden.Street = TxtLugarLlegada.Text;
            // The date goes through the navigator service's own conversion, and the time is sent
            // as 24-hour HH:mm, for example 07:30.
            orden.OrderDate = Capa_Negocio.TomTom.TomTom_Utilidades.ConvertirFecha_Webfleet(TxtFechaSalida.DateTime);
            orden.OrderTime = TxtHoraSalida.Time.ToString("HH:mm");
            orden.Contact = TxtResponsable.Text;
            // The service's reply text is shown as it comes, then the delete button is refreshed.
            XtraMessageBox.Show(orden.EnvioOrden(), Text);
            ComprobarOrdenExiste();
        }

        private void BtEnviarOrden2_Click(object sender, EventArgs e)
        {
            EnviarOrden();
        }

        private void BtEliminarOrden_Click(object sender, EventArgs e)
        {
            if (_sEstado != "UPDATE" || !Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro")) return;
            // The order is deleted by the same id it was sent with.
            XtraMessageBox.Show(OrdenWebfleet().EliminarOrden(IdOrden), Text);
            ComprobarOrdenExiste();
        }

        /// <summary>
        /// Asks the navigator service about the order only while its tab is shown.
        /// </summary>
        private void ComprobarOrdenExiste()
        {
            // While TabMierda is hidden or the service is new, no call is made and the button
            // keeps its state.
            if (!TabMierda.PageVisible || _sEstado != "UPDATE") return;
            // The delete button is enabled when the reply text contains the order id, for example
            // "1532-A" for code 1532 and series "A".
            BtEliminarOrden.Enabled = OrdenWebfleet().ConsultaOrden(IdOrden).Contains(IdOrden);
        }

        #endregion

        #region Otras pestanas

        private void gvRVTC_DoubleClick(object sender, EventArgs e)
        {
            int fila = FilaSeleccionada(gvRVTC);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            // The log detail dialog gets the whole data row of the selection.
            new Frm_Discrecional_RVTC_LogDetalle(gvRVTC.GetDataRow(fila)).ShowDialog();
        }

        /// <summary>
        /// Group rows of the card payments list show only the grouped value.
        /// </summary>
        private void gvMTS_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            if (!(e.Info is DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo info)) return;
            // The group text becomes just the group value, without the column caption or the row
            // count.
            info.GroupText = Convert.ToString(gvMTS.GetGroupRowValue(e.RowHandle));
        }

        #endregion

        #region Finder y actividad

        /// <summary>
        /// The finder menu sends the travellers' tracking links of the day's services.
        /// </summary>
        private void DrownDownVolcanoFinderVisualizacion()
        {
            DevExpress.Utils.Menu.DXPopupMenu menu = new DevExpress.Utils.Menu.DXPopupMenu();
            // The menu holds a single item, rebuilt on each click, that opens the send dialog.
            menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(Utilidades.Traducir("tEnviar"), (s, e) => new Compass.Frm_EnvioFinder().ShowDialog()));
            DropDownVolcanoFinder.DropDownControl = menu;
        }

        private void DropDownVolcanoFinder_Click(object sender, EventArgs e)
        {
            DrownDownVolcanoFinderVisualizacion();
            DropDownVolcanoFinder.ShowDropDown();
        }

        private void CargarDatosActividad()
        {
            // Columns are added only on the first load, so the reload after each change keeps a
            // single set.
            if (gvActividad.Columns.Count == 0)
            {
                Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD", string.Empty, 0, 0, false);
                Utilidades.AnadirColumna(gvActividad, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 100);
                Utilidades.AnadirColumnaFechaYHora(gvActividad, "FECHA_HORA_AVISO", Utilidades.Traducir("tFecha"), 30, 100);
            }
            // The list is read by service code and series every time.
            GridActividad.DataSource = new ConsultaServDiscreActividad().ConsultaGrid(iUltimoIdInsertado, sSerieFact);
        }

        private void BtActividadNuevo_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            new Frm_Discrecional_Actividad(iUltimoIdInsertado, sSerieFact).ShowDialog();
            CargarDatosActividad();
        }

        private void BtActividadModificar_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvActividad);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            // The hidden COD_ACTIVIDAD is read to open the chosen activity and to refocus it after
            // the reload.
            int codActividad = Convert.ToInt32(gvActividad.GetRowCellValue(fila, "COD_ACTIVIDAD"));
            new Frm_Discrecional_Actividad(iUltimoIdInsertado, sSerieFact, codActividad).ShowDialog();
            CargarDatosActividad();
            Posicionar(gvActividad, "COD_ACTIVIDAD", codActividad);
        }

        private void gvActividad_DoubleClick(object sender, EventArgs e)
        {
            BtActividadModificar_Click(sender, e);
        }

        private void BtActividadEliminar_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            int fila = FilaSeleccionada(gvActividad);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle || !Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro")) return;
            // Activities are deleted by service code, series and activity code.
            ServDiscreActividad actividad = new ServDiscreActividad { COD_SERV_DISCRE = iUltimoIdInsertado, SERIE_FACT = sSerieFact, COD_ACTIVIDAD = Convert.ToInt32(gvActividad.GetRowCellValue(fila, "COD_ACTIVIDAD")) };
            if (actividad.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarDatosActividad();
        }

        #endregion

        #region Lineas de facturacion

        private void BtNuevoImporteFactCliente_Click(object sender, EventArgs e)
        {
            // PermitirCambios must allow it as well, besides read-only, before any line is
            // touched.
            if (SoloLectura || !PermitirCambios()) return;
            new Frm_NuevoConceptoFacturacion(iUltimoIdInsertado, sSerieFact, "CLIENTE").ShowDialog();
            // The reload also recomputes the totals and the invoiced lock.
            CargarDatosFacturacion(iUltimoIdInsertado, sSerieFact);
        }

        private void BtModificarImporteFactCliente_Click(object sender, EventArgs e)
        {
            if (SoloLectura || !PermitirCambios()) return;
            int fila = FilaSeleccionada(gvFacturacionCliente);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            int codConcepto = Convert.ToInt32(gvFacturacionCliente.GetRowCellValue(fila, "COD_CONCEPTO"));
            new Frm_NuevoConceptoFacturacion(iUltimoIdInsertado, sSerieFact, codConcepto, "CLIENTE").ShowDialog();
            CargarDatosFacturacion(iUltimoIdInsertado, sSerieFact);
            // Focus goes back to the concept that was edited.
            PosicionarRegistroFacturacion(codConcepto);
        }

        private void GridFacturacionCliente_DoubleClick(object sender, EventArgs e)
        {
            BtModificarImporteFactCliente_Click(sender, e);
        }

        private void BtEliminarImporteFactCliente_Click(object sender, EventArgs e)
        {
            if (SoloLectura || !PermitirCambios()) return;
            int fila = FilaSeleccionada(gvFacturacionCliente);
            if (fila == DevExpress.XtraGrid.GridControl.InvalidRowHandle || !Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro")) return;
            // Lines are deleted by service code, series and concept code.
            ServicioDiscrecionalImporte importe = new ServicioDiscrecionalImporte { COD_SERV_DISCRE = iUltimoIdInsertado, SERIE_FACT = sSerieFact, COD_CONCEPTO = Convert.ToInt32(gvFacturacionCliente.GetRowCellValue(fila, "COD_CONCEPTO")) };
            if (importe.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarDatosFacturacion(iUltimoIdInsertado, sSerieFact);
        }

        /// <summary>
        /// The service is stored first, then invoiced through the invoicing access check.
        /// </summary>
        private void BtFacturar_Click(object sender, EventArgs e)
        {
            // Aceptar(false) stores the boxes first without closing. Read-only, no-invoice or a
            // failed save stops here.
            if (SoloLectura || ChkNoFacturar.Checked || !Aceptar(false)) return;
            // RowCount is that of the billing grid as last loaded, so zero lines refuses
            // invoicing.
            if (gvFacturacionCliente.RowCount == 0)
            {
                Uc_MessageBox.Alert("tError", "MElExpedienteNoTieneConceptosAFacturar", Uc_MessageBox.Tipo.Error);
                return;
            }
            // The invoicing goes through the access check, and LoadDatos then shows whatever the
            // service became.
            Utilidades.ControlAccesoFacturacion(Utilidades.FacturacionTipo.Discre, iUltimoIdInsertado, sSerieFact);
            LoadDatos();
        }

        /// <summary>
        /// Opens the service's invoice, when it belongs to the active company.
        /// </summary>
        private void BtBuscarFactura_Click(object sender, EventArgs e)
        {
            AbrirFactura(TxtFactura.Text);
        }

        private void BtVisualizarFacturaPro_Click(object sender, EventArgs e)
        {
            AbrirFactura(TxtFacturaPro.Text);
        }

        private void AbrirFactura(string codFactura)
        {
            // An empty code opens nothing.
            if (string.IsNullOrEmpty(codFactura)) return;
            FacturaCabecera ficha = new ConsultaFacturaCabecera().CargarFicha(codFactura);
            // An invoice of another company is refused, and that company's name is added after a
            // blank line.
            if (ficha.COD_EMPRESA != Globals.Empresa_Activa)
            {
                Uc_MessageBox.AlertMensajeNoTag("tError", Utilidades.Traducir("MNoPuedeAbrirUnRegistroQuePerteneceAOtraEmpresa") + Environment.NewLine + Environment.NewLine + new ConsultaEmpresa().CargarFicha(ficha.COD_EMPRESA).NOMBRE, Uc_MessageBox.Tipo.Error);
                return;
            }
            new Capa_Presentacion.Modulos.Facturacion.Frm_Factura_Resumen(ficha.COD_FACTURA, ficha.COD_EMPRESA, ficha.SERIE).ShowDialog();
            // The service is read again after the invoice closes.
            LoadDatos();
        }

        #endregion

        #region Asistente

        private void TxtCodAsistente1_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 and the button both go through FormBuscar, so read-only blocks them.
            if (e.KeyCode == Keys.F3) FormBuscar(TxtCodAsistente1, TxtAsistente1Desc, "ASISTENTE");
        }

        private void TxtCodAsistente1_Leave(object sender, EventArgs e)
        {
            // An assistant who is found is checked for being inactive.
            if (BuscarCodigo(TxtCodAsistente1, TxtAsistente1Desc, c => new ConsultaAsistente().Existe(c), c => new ConsultaAsistente().CargarFicha(c).NOMBRE))
                Utilidades.MostrarMensajeAsistenteInactivo(new ConsultaAsistente().CargarFicha(Convert.ToInt32(TxtCodAsistente1.Text)));
        }

        private void BtAsistente1_Click(object sender, EventArgs e)
        {
            FormBuscar(TxtCodAsistente1, TxtAsistente1Desc, "ASISTENTE");
        }

        private void BtAnyadirAsistente_Click(object sender, EventArgs e)
        {
            if (SoloLectura) return;
            // This search is called directly, not through FormBuscar, so read-only is checked
            // here.
            Utilidades.FormBuscar(TxtCodAsistente1, TxtAsistente1Desc, "ASISTENTE", false, true);
        }

        #endregion

        #region Llamadas desde otros formularios

        /// <summary>
        /// A new service opened from a case file starts with the file's client.
        /// </summary>
        public void AsignarCliente(int codCliente)
        {
            // Zero or negative codes are ignored; otherwise the client lookup fills in the name.
            if (codCliente <= 0) return;
            TxtCodCliente.Text = codCliente.ToString();
            TxtCodCliente_Leave(TxtCodCliente, EventArgs.Empty);
        }

        public void AsignarReferencia(string referencia)
        {
            // The reference is set as given, with no lookup.
            TxtReferencia.Text = referencia;
        }

        #endregion

        #region Aceptar

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Same check as for F12: read-only never saves.
            if (SoloLectura) return;
            Aceptar(true);
        }

        /// <summary>
        /// Checks the required fields and stores the service, closing the form afterwards when
        /// cerrar is true. A new service gets its code when stored and the form switches to
        /// editing it, so its tabs become usable. True when stored.
        /// </summary>
        private bool Aceptar(bool cerrar)
        {
            // Client, description, both dates and service type are required.
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtCodCliente.Name, TxtDescripcion.Name, TxtFechaSalida.Name, TxtFechaLlegada.Name, TxtCodTipoServicio.Name })) return false;
            // The same date rule as when leaving the return box, checked again because the box may
            // never have been left.
            if (TxtFechaLlegada.DateTime.Date < TxtFechaSalida.DateTime.Date)
            {
                Uc_MessageBox.Alert("tError", "MLaFechaDeLlegadaNoPuedeSerAnteriorALaFechaSalida", Uc_MessageBox.Tipo.Error);
                return false;
            }

            // An update starts from the stored record, so fields this form does not set keep their
            // values. An insert starts from an empty object.
            ServicioDiscrecional servicio = _sEstado == "UPDATE" ? new ConsultaServicioDiscrecional().CargarFicha(iUltimoIdInsertado, sSerieFact) : new ServicioDiscrecional();
            servicio.SERIE_FACT = sSerieFact;
            servicio.DESCRIPCION = TxtDescripcion.Text;
            servicio.DESCRIPCION_AMPLIACION = TxtDescripcionAmpliacion.Text;
            servicio.ANOTACIONES = TxtAnotaciones.Text;
            servicio.NOTAS_INTERNAS = TxtAnotacionesInternas.Text;
            servicio.REFERENCIA = TxtReferencia.Text;
            servicio.NOMBRE_GRUPO = TxtGrupo.Text;
            servicio.GRUPO_RESPONSABLE = TxtResponsable.Text;
            servicio.NUM_VUELO = TxtVuelo.Text;
            servicio.PLACA = TxtPlaca.Text;
            servicio.NUM_PLAZAS = Entero(TxtNumPlazas.Text);
            servicio.KMS = Entero(TxtKms.Text);
            // Only the date part is stored; the times go in their own fields.
            servicio.FECHA_SALIDA = TxtFechaSalida.DateTime.Date;
            servicio.FECHA_LLEGADA = TxtFechaLlegada.DateTime.Date;
            servicio.HORA_SALIDA = TxtHoraSalida.Time;
            servicio.HORA_LLEGADA = TxtHoraLlegada.Time;
            servicio.HORA_PRESENTACION = TxtHoraPresentacion.Time;
            servicio.DESC_ITINERARIO = TxtItinerario.Text;
            servicio.PARADAS_INTERMEDIAS = TxtParadasIntermedias.Text;
            servicio.LUGAR_SALIDA = TxtLugarSalida.Text;
            servicio.LUGAR_LLEGADA = TxtLugarLlegada.Text;
            servicio.POBLACION_SALIDA = TxtPoblacionSalida.Text;
            servicio.POBLACION_LLEGADA = TxtPoblacionLlegada.Text;
            servicio.COOR_X_LUGAR_SALIDA = TxtCoordXSalida.Text;
            servicio.COOR_Y_LUGAR_SALIDA = TxtCoordYSalida.Text;
            servicio.COOR_X_LUGAR_LLEGADA = TxtCoordXLlegada.Text;
            servicio.COOR_Y_LUGAR_LLEGADA = TxtCoordYLlegada.Text;
            servicio.COD_MUNICIPIO_ORIGEN = Entero(TxtCodMunicipioOrigen.Text);
            servicio.COD_MUNICIPIO_DESTINO = Entero(TxtCodMunicipioDestino.Text);
            servicio.POBLACION_LEJANA = poblacionLejana;
            servicio.LUGAR_LEJANO = lugarLejano;
            servicio.COD_MUNICIPIO_LEJANO = codMunicipioLejano;

            servicio.COD_CLIENTE = Entero(TxtCodCliente.Text);
            servicio.COD_CLIENTE_CONTACTO = CodClienteContacto;
            servicio.COD_VEHICULO = Entero(TxtCodVehiculo.Text);
            servicio.COD_CONDUCTOR_1 = Entero(TxtCodConductor.Text);
            servicio.COD_CONDUCTOR_2 = Entero(TxtCodConductor2.Text);
            servicio.COD_ASISTENTE = Entero(TxtCodAsistente1.Text);
            servicio.COD_COMISIONISTA = Entero(TxtCodComisionista.Text);
            servicio.COD_VEHICULO_TIPO = Entero(TxtCodVehiculoTipo.Text);
            servicio.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
            servicio.COD_INE = Entero(Convert.ToString(CmbINE.EditValue));
            // With no base selected, 0 is stored.
            servicio.COD_BASE = CmbBase.SelectedIndex >= 0 ? Entero(Convert.ToString(CmbBase.EditValue)) : 0;
            servicio.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
            servicio.IMPORTE_COMISIONISTA = Decimal(TxtImporteComisionista.Text);
            servicio.IMPORTE_CONDUCTOR = Decimal(TxtImporteConductor.Text);
            // Flags are stored field by field, some as "S"/"N" text and others as booleans, as
            // below.
            servicio.LIQUIDADO_COMISIONISTA = ChkLiquidadoComisionista.Checked ? "S" : "N";

            servicio.IMPRIMIR_CARTEL = ChkImprimirCartelDietario.Checked ? "S" : "N";
            servicio.INCLUIR_ITINERIO_FACT = ChkIncluirItinerarioEnFactura.Checked ? "S" : "N";
            servicio.INCLUIR_ITINERARIO_EN_RESERVA = ChkIncluirItinerarioEnReserva.Checked;
            servicio.UNIFICAR_CONCEPTOS = ChkUnificarConceptos.Checked ? "S" : "N";
            servicio.UNIFICAR_CONCEPTOS_DESCRIPCION = TxtUnificarConceptosDescripcion.Text;
            servicio.NO_FACTURAR = ChkNoFacturar.Checked;
            servicio.SERVICIO_INTERNO = ChkServicioInterno.Checked ? "S" : "N";
            servicio.AVISO_SERVICIO = ChkPendienteConfirmar.Checked;
            servicio.AVISO_AL_FACTURAR = TxtAvisoAlFacturar.Text;
            servicio.FINDER_ACTIVADO_OV = chkFinderActivado_OV.Checked;
            servicio.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL = CboPendienteRevisionAltaOficinaVirtual.Checked;

            Utilidades.MostrarWaitingForm();
            // -1 is the failure result of both Update and Insert.
            int resultado = _sEstado == "UPDATE" ? servicio.Update() : servicio.Insert();
            Utilidades.CerrarWaitingForm();
            if (resultado == -1)
            {
                Uc_MessageBox.Alert("tError", _sEstado == "UPDATE" ? "MErrorAlGuardarRegistro" : "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                return false;
            }
            // The form takes the object's code after storing, so the tabs and dialogs then work on
            // the stored record.
            iUltimoIdInsertado = servicio.COD_SERV_DISCRE;
            TxtCodigo.Text = servicio.COD_SERV_DISCRE.ToString();
            if (_sEstado == "INSERT")
            {
                // A new service switches to editing once stored, so a later save updates it
                // instead of inserting it again.
                _sEstado = "UPDATE";
                ModoUpdate(true);
            }
            // With cerrar false, as from BtFacturar, the form stays open on the stored service.
            if (cerrar) Close();
            return true;
        }

        /// <summary>
        /// Parses as a decimal and truncates: "12.7" gives 12 and "-3.9" gives -3. Empty or invalid
        /// text gives 0. TryParse uses the current culture's separators.
        /// </summary>
        private static int Entero(string texto)
        {
            decimal.TryParse(texto, out decimal valor);
            return (int)valor;
        }

        /// <summary>
        /// Empty or invalid text gives 0, using the current culture's separators.
        /// </summary>
        private static decimal Decimal(string texto)
        {
            decimal.TryParse(texto, out decimal valor);
            return valor;
        }

        #endregion
    }
}
