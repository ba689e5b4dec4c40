/*
 * Handles the toolbar and edit events of the discretionary-service form. Applying a tariff
 * rewrites the service's client and provider concept rows, but only when the form is in UPDATE
 * state, and it copies the tariff's route data into the editors. Other handlers print a group
 * sign, save and open a proforma reservation, unlock the form for editing, reset the contact when
 * the client changes, open the receipt, grouping, payment, sync and map dialogs, and send the
 * order. Most handlers find the current record through the shared fields iUltimoIdInsertado and
 * sSerieFact. Several handlers open a modal dialog and then reload a billing tab so the grid shows
 * what the dialog changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional : DevExpress.XtraEditors.XtraForm
    {
         /// <summary>
         /// Opens the tariff selector, preloaded with the client's default tariff, and applies the
         /// chosen tariff to the service. The selection is applied only when the tariff, service
         /// type, service and vehicle type codes are all above zero. In UPDATE state the stored
         /// concept lines are replaced and the route fields are overwritten. In INSERT state only
         /// the editors are filled.
         /// </summary>
         private void BtTarifa_Click(object sender, EventArgs e)
        {
            // Any text in the invoice box blocks the change, so an invoiced service keeps its
            // amounts.
            if (TxtFactura.Text.Length > 0)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MElServicioEstaFacturado", UserControls.Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // The waiting form covers only the client lookup. It is closed before ShowDialog
                // so it does not stay over the modal selector.
                Utilidades.MostrarWaitingForm();
                Form frmTarifaSeleccion = new Comercial.Tarifas.Frm_Tarifa_Seleccion();

                if (TxtCodCliente.Text.Length > 0)
                {
                    // Convert.ToInt32 throws FormatException if the client box holds non-numeric
                    // text. A COD_TARIFA of zero or less leaves the selector on its own default.
                    int iCodTarifa = new ConsultaCliente().CargarFicha(Convert.ToInt32(TxtCodCliente.Text)).COD_TARIFA;

                    if (iCodTarifa > 0)
                    {
                        ((Comercial.Tarifas.Frm_Tarifa_Seleccion)frmTarifaSeleccion).CodTarifa = iCodTarifa;
                    }
                }

                Utilidades.CerrarWaitingForm();
                // ShowDialog blocks until the selector closes, so the four codes read next are the
                // user's final choice.
                frmTarifaSeleccion.ShowDialog();

                int iCodTarifa1 = ((Comercial.Tarifas.Frm_Tarifa_Seleccion)frmTarifaSeleccion).CodTarifa;
                int iCodTarifaTipoServicio = ((Comercial.Tarifas.Frm_Tarifa_Seleccion)frmTarifaSeleccion).CodTarifaTipoServicio;
                int iCodTarifaServicio = ((Comercial.Tarifas.Frm_Tarifa_Seleccion)frmTarifaSeleccion).CodTarifaServicio;
                int iCodTipoVehiculo = ((Comercial.Tarifas.Frm_Tarifa_Seleccion)frmTarifaSeleccion).CodVehiculoTipo;
               
                // If any of the four codes is zero or negative, nothing is stored or changed and
                // the handler ends.
                if (iCodTarifa1 > 0 
                    && iCodTarifaTipoServicio > 0 
                    && iCodTarifaServicio > 0
                    && iCodTipoVehiculo > 0
                )
                {
                    // The chosen codes are kept in form fields whatever the state, even when
                    // _sEstado is neither UPDATE nor INSERT.
                    this._CodTarifa = iCodTarifa1;
                    this._CodTarifaTipoServicio = iCodTarifaTipoServicio;
                    this._CodTarifaServicio = iCodTarifaServicio;
                    this._CodVehiculoTipo = iCodTipoVehiculo;

                    // The state is compared with exact strings. Any value other than "UPDATE" or
                    // "INSERT" only stores the codes and refreshes the map icons.
                    if (_sEstado == "UPDATE")
                    {
                        Utilidades.MostrarWaitingForm();

                        // Client concepts priced for this exact tariff, service type, service and
                        // vehicle-type combination.
                        DataTable lstConceptos = new ConsultaTarifaImporte().RecuperarConceptos(iCodTarifa1, iCodTarifaTipoServicio, iCodTarifaServicio, iCodTipoVehiculo);

                        // The existing client lines are deleted only when the tariff returns at
                        // least one concept. A tariff with no client concepts leaves the current
                        // lines as they are.
                        if (lstConceptos.Rows.Count > 0)
                        {
                            //INSERTAMOS LOS CONCEPTOS DE SERVICIO DISCRECIONAL
                            //ELLIMINAMOS LOS EXISTENTES
                            DataTable dtFact = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(this.iUltimoIdInsertado, this.sSerieFact);

                            // Each stored line is deleted by its key of service id, invoice series
                            // and COD_CONCEPTO.
                            foreach (DataRow drRow in dtFact.Rows)
                            {
                                ServicioDiscrecionalImporte servDiscreImporteE = new ServicioDiscrecionalImporte();
                                servDiscreImporteE.COD_SERV_DISCRE = this.iUltimoIdInsertado;
                                servDiscreImporteE.SERIE_FACT = this.sSerieFact;
                                servDiscreImporteE.COD_CONCEPTO = Convert.ToInt32(drRow["COD_CONCEPTO"]);
                                servDiscreImporteE.Delete();
                            }

                            //INSERTAMOS LOS NUEVOS
                            foreach (DataRow drRow in lstConceptos.Rows)
                            {
                                // The new line gets its text, amount and VAT code from the tariff
                                // row. COD_CONCEPTO is not set here.
                                ServicioDiscrecionalImporte servDiscreImporte = new ServicioDiscrecionalImporte();
                                servDiscreImporte.COD_SERV_DISCRE = this.iUltimoIdInsertado;
                                servDiscreImporte.SERIE_FACT = this.sSerieFact;
                                servDiscreImporte.CONCEPTO = Convert.ToString(drRow["CONCEPTO"]);
                                servDiscreImporte.IMPORTE = Convert.ToDecimal(drRow["IMPORTE"]);
                                servDiscreImporte.COD_IVA = Convert.ToInt32(drRow["COD_IVA"]);
                                servDiscreImporte.Insert();
                            }

                            // Reloads the client billing tab so the grid shows the replaced lines.
                            PestanaFacturacion(this.iUltimoIdInsertado, this.sSerieFact);
                        }

                        // Provider concepts are checked on their own, so one set can be replaced
                        // while the other stays. For example, a tariff with client prices but no
                        // provider prices replaces only the client lines.
                        DataTable lstConceptosPro = new ConsultaTarifaImportePro().RecuperarConceptos(iCodTarifa1, iCodTarifaTipoServicio, iCodTarifaServicio, iCodTipoVehiculo);

                        if (lstConceptosPro.Rows.Count > 0)
                        {
                            //INSERTAMOS LOS CONCEPTOS DE SERVICIO DISCRECIONAL
                            //ELLIMINAMOS LOS EXISTENTES
                            DataTable dtFact = new ConsultaServicioDiscrecionalImporteProveedor().ConsultaGrid(this.iUltimoIdInsertado, this.sSerieFact);

                            foreach (DataRow drRow in dtFact.Rows)
                            {
                                ServicioDiscrecionalImporteProveedor servDiscreImporteProveedorE = new ServicioDiscrecionalImporteProveedor();
                                servDiscreImporteProveedorE.COD_SERV_DISCRE = this.iUltimoIdInsertado;
                                servDiscreImporteProveedorE.SERIE_FACT = this.sSerieFact;
                                servDiscreImporteProveedorE.COD_CONCEPTO = Convert.ToInt32(drRow["COD_CONCEPTO"]);
                                servDiscreImporteProveedorE.Delete();
                            }

                            //INSERTAMOS LOS NUEVOS
                            foreach (DataRow drRow in lstConceptosPro.Rows)
                            {
                                ServicioDiscrecionalImporteProveedor servDiscreImporte = new ServicioDiscrecionalImporteProveedor();
                                servDiscreImporte.COD_SERV_DISCRE = this.iUltimoIdInsertado;
                                servDiscreImporte.SERIE_FACT = this.sSerieFact;
                                servDiscreImporte.CONCEPTO = Convert.ToString(drRow["CONCEPTO"]);
                                servDiscreImporte.IMPORTE = Convert.ToDecimal(drRow["IMPORTE"]);
                                servDiscreImporte.COD_IVA = Convert.ToInt32(drRow["COD_IVA"]);
                                servDiscreImporte.Insert();
                            }

                            // Refreshes the provider billing tab after its lines are replaced.
                            PestanaFacturacionColaborador();
                        }

                        // The service template is looked up by service type and service code only.
                        // The tariff and the vehicle type do not affect the route data.
                        TarifaServicio tarServ = new ConsultaTarifaServicio().CargarFicha(iCodTarifaTipoServicio, iCodTarifaServicio);
                        // The vehicle type is written and the concept rows are already replaced
                        // before the confirmation below. Declining that confirmation therefore
                        // leaves these changes in place and skips only the field overwrite.
                        TxtCodVehiculoTipo.Text = Convert.ToString(iCodTipoVehiculo);
                        TxtDesVehiculoTipo.Text = new ConsultaVehiculoTipo().CargarFicha(iCodTipoVehiculo).DESCRIPCION;

                        // Collects the translated labels of route fields that already hold text,
                        // because only those would lose data.
                        List<string> lcampos = new List<string>();
                        if (!string.IsNullOrEmpty(TxtDescripcion.Text)) { lcampos.Add(Utilidades.Traducir("tDescripcion")); }
                        if (!string.IsNullOrEmpty(TxtCodTipoServicio.Text)) { lcampos.Add(Utilidades.Traducir("tTipoServicio")); }
                        if (!string.IsNullOrEmpty(TxtKms.Text)) { lcampos.Add(Utilidades.Traducir("tKms")); }
                        if (!string.IsNullOrEmpty(TxtLugarSalida.Text)) { lcampos.Add(Utilidades.Traducir("tLugarSalida")); }
                        if (!string.IsNullOrEmpty(TxtLugarLlegada.Text)) { lcampos.Add(Utilidades.Traducir("tLugarLlegada")); }
                        if (!string.IsNullOrEmpty(TxtPoblacionSalida.Text)) { lcampos.Add(Utilidades.Traducir("tPoblacionSalida")); }
                        if (!string.IsNullOrEmpty(TxtPoblacionLlegada.Text)) { lcampos.Add(Utilidades.Traducir("tPoblacionLlegada")); }
                        if (!string.IsNullOrEmpty(TxtItinerario.Text)) { lcampos.Add(Utilidades.Traducir("tItinerario")); }
                        if (lcampos.Count > 0)
                        {
                            string sMensaje = Utilidades.Traducir("MSeVanASobreescribirLosSiguientesCamposDesDeLaTarifaSeleccionada%CAMPOS%DeseaContinuar");
                            string sCampos = string.Empty;
                            // Joins the labels with ", " and puts no separator before the first
                            // one. Labels A, B and C become "A, B, C", which replaces %CAMPOS% in
                            // the translated message.
                            foreach (string sCampo in lcampos) if (sCampos == string.Empty) sCampos = sCampo; else sCampos = sCampos + ", " + sCampo;
                            sMensaje = sMensaje.Replace("%CAMPOS%", sCampos);
                            // If the user declines, the waiting form is closed before returning
                            // because this branch opened it.
                            if (!UserControls.Uc_MessageBox.Confirm("tAtencion", sMensaje))
                            {
                                Utilidades.CerrarWaitingForm();
                                return;
                            }
                        }

                        // The notes are kept aside so they can be shown after the waiting form is
                        // closed and do not sit behind it.
                        string sNotas = tarServ.NOTAS;
                        TxtDescripcion.Text = tarServ.DESCRIPCION;
                        TxtKms.Text = tarServ.KMS.ToString();
                        TxtItinerario.Text = tarServ.ITINERARIO;
                        TxtCodTipoServicio.Text = tarServ.COD_SERVICIO_TIPO;
                        TxtDesTipoServicio.Text = new ConsultaServicioTipo().CargarFicha(tarServ.COD_SERVICIO_TIPO).DESCRIPCION;
                        TxtLugarSalida.Text = tarServ.LUGAR_SALIDA;
                        TxtCoordXSalida.Text = tarServ.COOR_X_LUGAR_SALIDA;
                        TxtCoordYSalida.Text = tarServ.COOR_Y_LUGAR_SALIDA;
                        // Municipality codes are numeric on the template and are shown through
                        // ToString.
                        TxtCodMunicipioOrigen.Text = tarServ.COD_MUNICIPIO_ORIGEN.ToString();
                        TxtPoblacionSalida.Text = tarServ.POBLACION_SALIDA;
                        TxtLugarLlegada.Text = tarServ.LUGAR_LLEGADA;
                        TxtCoordXLlegada.Text = tarServ.COOR_X_LUGAR_LLEGADA;
                        TxtCoordYLlegada.Text = tarServ.COOR_Y_LUGAR_LLEGADA;
                        TxtCodMunicipioDestino.Text = tarServ.COD_MUNICIPIO_DESTINO.ToString();
                        TxtPoblacionLlegada.Text = tarServ.POBLACION_LLEGADA;
                        // The geolocation icons are refreshed after the new coordinates are
                        // written. They are refreshed again at the end of the handler.
                        MostrarIconosLugaresGeolocalizados();

                        // Driver and commission-agent amounts come from the full four-code
                        // combination and are formatted by ImporteToString.
                        TarifaImporteExtra tarEx = new ConsultaTarifaImporteExtra().CargarFicha(iCodTarifa1, iCodTarifaTipoServicio, iCodTarifaServicio, iCodTipoVehiculo);
                        TxtImporteConductor.Text = Utilidades.ImporteToString(tarEx.IMPORTE_CONDUCTOR);
                        TxtImporteComisionista.Text = Utilidades.ImporteToString(tarEx.IMPORTE_COMISIONISTA);

                        Utilidades.CerrarWaitingForm();

                        // A notes box is shown only when the text is non-empty. Here length is
                        // checked without trimming, so notes made only of spaces are still shown.
                        if (sNotas != string.Empty && sNotas.Length > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(sNotas, Utilidades.Traducir("tTarifa") + " - " + Utilidades.Traducir("tNotas"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        Utilidades.CerrarWaitingForm();
                    }
                    else if (_sEstado == "INSERT")
                    {
                        // The INSERT branch deletes and inserts no concept rows. It fills only the
                        // amounts, vehicle type and route editors.
                        TarifaServicio tarServ = new ConsultaTarifaServicio().CargarFicha(iCodTarifaTipoServicio, iCodTarifaServicio);
                        TarifaImporteExtra tarEx = new ConsultaTarifaImporteExtra().CargarFicha(iCodTarifa1, iCodTarifaTipoServicio, iCodTarifaServicio, iCodTipoVehiculo);

                        // The amounts, the notes box and the vehicle type come before the
                        // overwrite confirmation, so declining keeps them and skips only the route
                        // fields.
                        TxtImporteConductor.Text = Utilidades.ImporteToString(tarEx.IMPORTE_CONDUCTOR);
                        TxtImporteComisionista.Text = Utilidades.ImporteToString(tarEx.IMPORTE_COMISIONISTA);

                        // Trim makes notes made only of spaces count as empty in this branch.
                        if (tarServ.NOTAS != string.Empty && tarServ.NOTAS.Trim().Length > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(tarServ.NOTAS, Utilidades.Traducir("tTarifa") + " - " + Utilidades.Traducir("tNotas"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }

                        TxtCodVehiculoTipo.Text = Convert.ToString(iCodTipoVehiculo);
                        TxtDesVehiculoTipo.Text = new ConsultaVehiculoTipo().CargarFicha(iCodTipoVehiculo).DESCRIPCION;

                        List<string> lcampos = new List<string>();
                        if (!string.IsNullOrEmpty(TxtDescripcion.Text)) { lcampos.Add(Utilidades.Traducir("tDescripcion")); }
                        if (!string.IsNullOrEmpty(TxtCodTipoServicio.Text)) { lcampos.Add(Utilidades.Traducir("tTipoServicio")); }
                        if (!string.IsNullOrEmpty(TxtKms.Text)) { lcampos.Add(Utilidades.Traducir("tKms")); }
                        if (!string.IsNullOrEmpty(TxtLugarSalida.Text)) { lcampos.Add(Utilidades.Traducir("tLugarSalida")); }
                        if (!string.IsNullOrEmpty(TxtLugarLlegada.Text)) { lcampos.Add(Utilidades.Traducir("tLugarLlegada")); }
                        if (!string.IsNullOrEmpty(TxtPoblacionSalida.Text)) { lcampos.Add(Utilidades.Traducir("tPoblacionSalida")); }
                        if (!string.IsNullOrEmpty(TxtPoblacionLlegada.Text)) { lcampos.Add(Utilidades.Traducir("tPoblacionLlegada")); }
                        if (!string.IsNullOrEmpty(TxtItinerario.Text)) { lcampos.Add(Utilidades.Traducir("tItinerario")); }
                        if (lcampos.Count > 0)
                        {
                            string sMensaje = Utilidades.Traducir("MSeVanASobreescribirLosSiguientesCamposDesDeLaTarifaSeleccionada%CAMPOS%DeseaContinuar");
                            string sCampos = string.Empty;
                            foreach (string sCampo in lcampos) if (sCampos == string.Empty) sCampos = sCampo; else sCampos = sCampos + ", " + sCampo;
                            sMensaje = sMensaje.Replace("%CAMPOS%", sCampos);
                            if (!UserControls.Uc_MessageBox.Confirm("tAtencion", sMensaje))
                            {
                                // No waiting form was opened in the INSERT branch, so the handler
                                // returns directly.
                                return;
                            }
                        }

                        TxtDescripcion.Text = tarServ.DESCRIPCION;
                        TxtKms.Text = tarServ.KMS.ToString();
                        TxtItinerario.Text = tarServ.ITINERARIO;
                        TxtCodTipoServicio.Text = tarServ.COD_SERVICIO_TIPO;
                        TxtDesTipoServicio.Text = new ConsultaServicioTipo().CargarFicha(tarServ.COD_SERVICIO_TIPO).DESCRIPCION;
                        TxtLugarSalida.Text = tarServ.LUGAR_SALIDA;
                        TxtCoordXSalida.Text = tarServ.COOR_X_LUGAR_SALIDA;
                        TxtCoordYSalida.Text = tarServ.COOR_Y_LUGAR_SALIDA;
                        TxtCodMunicipioOrigen.Text = tarServ.COD_MUNICIPIO_ORIGEN.ToString();
                        TxtPoblacionSalida.Text = tarServ.POBLACION_SALIDA;
                        TxtLugarLlegada.Text = tarServ.LUGAR_LLEGADA;
                        TxtCoordXLlegada.Text = tarServ.COOR_X_LUGAR_LLEGADA;
                        TxtCoordYLlegada.Text = tarServ.COOR_Y_LUGAR_LLEGADA;
                        TxtCodMunicipioDestino.Text = tarServ.COD_MUNICIPIO_DESTINO.ToString();
                        TxtPoblacionLlegada.Text = tarServ.POBLACION_LLEGADA;
                    }

                    // Runs after either state branch, and also when the state matched neither.
                    MostrarIconosLugaresGeolocalizados();
                }
            }
        }

        /// <summary>
        /// Prints a sign for the group text. A group box that is empty or holds only spaces does
        /// nothing.
        /// </summary>
        private void BTCartelGrupo_Click(object sender, EventArgs e)
        {
            string sGrupo = TxtGrupo.Text.Trim();
            if (sGrupo.Length > 0)
            {

                string sDatosInterno = string.Empty;
                // The internal line is added only when a driver code is present. It has the form
                // "driver label: code - name / service label: code - description".
                if (this.TxtCodConductor.Text != string.Empty)
                {
                    sDatosInterno = Utilidades.Traducir("tConductor") + ": " + this.TxtCodConductor.Text + " - " + this.TxtDesConductor.Text +

                      " / " + Utilidades.Traducir("tServicio") + ": " + TxtCodigo.Text + " - " + this.TxtDescripcion.Text;
                }

                Utilidades.MostrarWaitingForm();

                string sDocFicheroPDF = string.Empty;
                //Creamos el documento
                Reports.Impresion impresion = new Reports.Impresion();
                // Cartel returns the path of the generated PDF. An empty string is treated as a
                // failed generation.
                sDocFicheroPDF = impresion.Cartel(sGrupo, sDatosInterno);

                Utilidades.CerrarWaitingForm();

                //Mostramos el documento en caso de que tengamos alguno.
                if (sDocFicheroPDF != string.Empty)
                {
                    // The report viewer opens the generated file by its path.
                    Form frmReport = new Reports.Frm_Report(sDocFicheroPDF);
                    frmReport.ShowDialog();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                }

            }
        }

        /// <summary>
        /// Saves the form first so the reservation dialog, which gets only the service id, works on
        /// the stored record. The current form then closes however the reservation dialog ended.
        /// </summary>
        private void ProformaClick()
        {
            Aceptar(false); // para guardar el albará el cliente
            Frm_DiscrecionalReserva frmReserva = new Frm_DiscrecionalReserva(this.iUltimoIdInsertado);
            // esProforma is set before ShowDialog so the dialog opens in proforma mode.
            frmReserva.esProforma = true;
            frmReserva.ShowDialog();
            this.Close();
        }

        private void BtProforma_Click(object sender, EventArgs e)
        {
            ProformaClick();
        }

        /// <summary>
        /// Unlocks every editor and then locks again the identifiers, looked-up descriptions and
        /// computed totals, so only input fields stay editable.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            Utilidades.FormSoloLectura(this, false);
            // Both flags are set so the rest of the form can tell that editing was unlocked
            // through this button.
            this.SoloLectura = false;
            this.SeHaPulsadoBotonModificar = true;
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtCodPresupuesto);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesConductor2);
            Utilidades.BloquearTxt(TxtFactura);
            Utilidades.BloquearTxt(TxtDesComisionista);
            Utilidades.BloquearTxt(TxtDesVehiculoTipo);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDesTipoServicio);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtBaseImponible);
            Utilidades.BloquearTxt(TxtTotalIVA);
            Utilidades.BloquearTxt(TxtCodExpediente); //Bloqueamos en cualquier caso.
 
            // The client code stays locked once the service has an invoice number or belongs to a
            // file. Otherwise it stays editable.
            if (TxtFactura.Text.Length > 0 || TxtCodExpediente.Text.Length > 0)
                Utilidades.BloquearTxt(TxtCodCliente); // Sólo se bloquea si está fakturado o si está en un expediente.

            // The button is hidden so the unlock runs only once per opening.
            BtModificar.Visible = false;

            // The warning text depends on whether the service came from a budget.
            if (TxtCodPresupuesto.Text.Length > 0)
                UserControls.Uc_MessageBox.Alert("tAtencion", "MElServicioHaSidoDesbloqueado", UserControls.Uc_MessageBox.Tipo.Warning);
            else
                UserControls.Uc_MessageBox.Alert("tAtencion", "MElServicioHaSidoDesbloqueado_NO_PRESUPUESTO", UserControls.Uc_MessageBox.Tipo.Warning);
        }

     
        /// <summary>
        /// An empty client box clears the contact to -1. A non-empty one checks whether the client
        /// has a finder and ticks the box to match. Convert.ToInt32 throws FormatException on
        /// non-numeric text.
        /// </summary>
        private void TxtCodCliente_EditValueChanged(object sender, EventArgs e)
        {
            if (TxtCodCliente.Text.Length == 0) CodClienteContacto = -1;

            //Recuperamos al cliente en cuestion si tiene mas de un finder asignado
            if (TxtCodCliente.Text != string.Empty) chkFinderActivado_OV.Checked = new ConsultaServicioDiscrecional().ComprobarSiTieneFinder(Convert.ToInt32(TxtCodCliente.Text));

            
            // The contact is reset only when a previous value existed and differs. For example,
            // changing the client from 12 to 15 writes "-1" to the contact box and recolours it.
            // The first value, whose old value is null, keeps the contact.
            if ((TxtCodCliente.OldEditValue != null) && (TxtCodCliente.OldEditValue.ToString() != TxtCodCliente.Text))
            {
                CodClienteContacto = -1;
                TxtCodContacto.Text = Convert.ToString(CodClienteContacto);
                ColorClienteContacto();
            }
        }
     

        /// <summary>
        /// Opens the sync dialog for the departure date and passes the current service id before it
        /// is shown.
        /// </summary>
        private void BtSincronizar_Click(object sender, EventArgs e)
        {
            Form frmSincronizacionOutlook = new Trafico.Dietario.Frm_SincronizacionOutlook(TxtFechaSalida.DateTime);
            ((Trafico.Dietario.Frm_SincronizacionOutlook)frmSincronizacionOutlook).CodServDiscre = this.iUltimoIdInsertado;
            frmSincronizacionOutlook.ShowDialog();
        }
        /// <summary>
        /// Opens the receipt printing dialog for the current service id and invoice series.
        /// </summary>
        private void ReciboClick()
        {
            Form frmImpresionRecibo = new Trafico.Discrecional.Frm_Discre_Dialog_Impresion_Recibo(this.iUltimoIdInsertado, this.sSerieFact);
            frmImpresionRecibo.ShowDialog();
        }
        private void BtRecibo_Click(object sender, EventArgs e)
        {
            ReciboClick();
        }

        /// <summary>
        /// Runs only when PermitirCambios allows it. It remembers the first selected concept, opens
        /// the grouping dialog, reloads the billing tab and moves the focus back to that concept.
        /// </summary>
        private void BtConceptosAgrupados_Click(object sender, EventArgs e)
        {
          
            if (!PermitirCambios()) return;

            //Capturamos el concepto seleccionado para poder reposicionarnos
            int[] selectedRowHandles = gvFacturacionCliente.GetSelectedRows();
            // GetSelectedRows returns an empty array when nothing is selected, and only the first
            // handle is used.
            if (selectedRowHandles.Length == 0) return; //Han pulsado el botón sin seleccionar nada
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return; //Es la línea del nuevo registro

            // The unboxing cast needs the cell to hold an Int32. A null or other numeric type
            // throws.
            int iCodConcepto = (int)gvFacturacionCliente.GetRowCellValue(selectedRowHandles[0], "COD_CONCEPTO");

            //Show the form
            Form frmConceptosAgru = new Frm_Discrecional_SeleccionConceptosAgrupados(this.iUltimoIdInsertado, this.sSerieFact);
            frmConceptosAgru.ShowDialog();

            // The dialog may change the concept lines, so the grid is reloaded before
            // repositioning. Repositioning then searches the refreshed rows.
            PestanaFacturacion(this.iUltimoIdInsertado, this.sSerieFact);

            PosicionarRegistroFacturacion(iCodConcepto);
            
        }

        /// <summary>
        /// Sends the service total for payment. The online-payment module is used if the company
        /// has access to it, and the card terminal dialog is used otherwise.
        /// </summary>
        private void BtTPVVirtual_Click(object sender, EventArgs e)
        {
            string sPlataformaEnviosMultiples = string.Empty;
            // 20220222 Incorporamos la posibilidad de enviar el cobro por paypal si el módulo está activo.
            ConsultaModulosAcceso myCompanyAccess = new ConsultaModulosAcceso();
            // Only two platform values are possible, and the branch below tests exactly
            // "COBROS_ONLINE".
            if (myCompanyAccess.TieneAcceso(Capa_Negocio.Modulos.MODULO.COBROS_ONLINE, Globals.ID_COMPANY))
                sPlataformaEnviosMultiples = "COBROS_ONLINE";
            else
                sPlataformaEnviosMultiples = "TPV";


            CompanyConfig miEmpresaConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            string sIdiomaDefecto = Globals.AppIdiomaDefecto;
            string sEmail = string.Empty;

            ServicioDiscrecional _sDiscrecional = new ConsultaServicioDiscrecional().CargarFicha(this.iUltimoIdInsertado, this.sSerieFact);
            Cliente _Cliente = new ConsultaCliente().CargarFicha(_sDiscrecional.COD_CLIENTE);
            // Language and email come from the client first. A service with a budget code above
            // zero takes them from the budget instead.
            sIdiomaDefecto = _Cliente.COD_IDIOMA_COMUNICACION;
            sEmail = _Cliente.E_MAIL;
            if (_sDiscrecional.COD_PRESUPUESTO > 0)
            {
                //recupero el presupuesto
                Presupuesto _Presupuesto = new ConsultaPresupuesto().CargarFicha(_sDiscrecional.COD_PRESUPUESTO);
                sIdiomaDefecto = _Presupuesto.COD_IDIOMA_COMUNICACION;
                sEmail = _Presupuesto.CLI_E_MAIL;
            }

            if (sPlataformaEnviosMultiples == "COBROS_ONLINE")
            {
                // With an empty USER_PAYPAL setting, an info alert appears and no dialog opens.
                if (miEmpresaConfig.USER_PAYPAL == string.Empty)
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "tAtencion", UserControls.Uc_MessageBox.Tipo.Info, "Plataforma no configurada");

                }
                else
                {
                    // The online-payment form is filled from the client record: name, email and
                    // language. The budget values picked above are not used on this path.
                    Facturacion.CobroOnline.Frm_CobroOnline frmCobroOnline = new Facturacion.CobroOnline.Frm_CobroOnline();

                    frmCobroOnline.TxtNombre.Text = _Cliente.NOMBRE;

                    // The concept text is translated into the client's language, and %DESCRIPCION%
                    // is replaced with the service description.
                    frmCobroOnline.TxtConcepto.Text = new Reports.HtmlTemplates().Traducir("tConceptoCobroDesdeServicio", _Cliente.COD_IDIOMA_COMUNICACION).Replace("%DESCRIPCION%", this.TxtDescripcion.Text);
                    frmCobroOnline.TxtImporte.Text = this.TxtTotal.Text;
                    frmCobroOnline.TxtEmail.Text = _Cliente.E_MAIL;
                    frmCobroOnline.IdiomaInicial = _Cliente.COD_IDIOMA_COMUNICACION;
                    frmCobroOnline.ShowDialog();
                }
            }
            else
            {
                // With an empty TPV_URL, an info alert appears and the terminal dialog is not
                // opened.
                if(miEmpresaConfig.TPV_URL == string.Empty)
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "tAtencion", UserControls.Uc_MessageBox.Tipo.Info, "Plataforma no configurada.");
                }
                else
                {
                    // This path uses the email and language picked above, so a budget's values
                    // take priority here. Convert.ToDecimal parses the total text with the current
                    // culture and throws FormatException if it cannot be parsed.
                    Comunes.Frm_PagoTPV envioTPV = new Comunes.Frm_PagoTPV(this.TxtDesCliente.Text, _Cliente.NIF, sEmail,
                        this.TxtReferencia.Text, string.Empty, Convert.ToDecimal(this.TxtTotal.Text), sIdiomaDefecto);
                    envioTPV.ShowDialog();
                }
            }
        }

        private void BtEnviarOrden_Click(object sender, EventArgs e)
        {
            EnviarOrden();
        }

        /// <summary>
        /// Shows the vehicle's recorded route on a map. Only positions between the service's
        /// departure and arrival date-times are used.
        /// </summary>
        private void BtVerUbicacionVehiculo_Click(object sender, EventArgs e)
        {
            //Cogemos las dos fechas del servicio para hacer un filtro en la consulta 
            //ya que puede haber sobre el mismo vehículo dos servicios en en días consecutivos.

            DateTime dEntradaServ = new DateTime(TxtFechaSalida.DateTime.Year, TxtFechaSalida.DateTime.Month, TxtFechaSalida.DateTime.Day, TxtHoraSalida.Time.Hour, TxtHoraSalida.Time.Minute, 0);
            // Seconds are set to zero. Departure on day D at 10:30 and arrival on day D+1 at 08:15
            // give the window D 10:30:00 to D+1 08:15:00.
            DateTime dSalidaServ = new DateTime(TxtFechaLlegada.DateTime.Year, TxtFechaLlegada.DateTime.Month, TxtFechaLlegada.DateTime.Day, TxtHoraLlegada.Time.Hour, TxtHoraLlegada.Time.Minute, 0);

            ServicioDiscrecional _CurrentServDiscre = new ConsultaServicioDiscrecional().CargarFicha(iUltimoIdInsertado, sSerieFact);
            // The vehicle code comes from the stored record, not from the editor. An unsaved
            // vehicle change therefore does not affect the map.
            int iCodMezcVehic = _CurrentServDiscre.COD_VEHICULO;
            DataTable dtRecuperado = new ConsultaVehiculoLocalizacion().ObtenerRecorridoVehiculo(iCodMezcVehic, dEntradaServ, dSalidaServ);

            if (dtRecuperado.Rows.Count == 0)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MNoHayPosicionesRegistradas", UserControls.Uc_MessageBox.Tipo.Info);
                return; // Salimos del método.
            }

            //String que contendra todas las posiciones del recorrido.
            string sPosiciones = string.Empty;

            //Consumimos el DT recuperado y lo metemos en el String a pasar.
            //se obtendran un string con el siguiente formato LAT#LON#FECHA_HORA|LAT#LON#FECHA_HORA
            foreach (DataRow dr in dtRecuperado.Rows) {
                // Convert.ToString formats numbers and dates with the current culture. Each row
                // becomes "lat#lon#time|".
                string sVarPosicion = Convert.ToString(dr["LATITUD"]) + "#" + Convert.ToString(dr["LONGITUD"]) + "#" + Convert.ToString(dr["FECHA_HORA"]) + "|";
                sPosiciones = sPosiciones + sVarPosicion; 
            }

            //Eliminamos el último caracter para que el split me quede un limpio.
            sPosiciones = sPosiciones.Remove(sPosiciones.Length - 1);

            // The map opens in "DISCRE" mode. The service id, series, departure date and route are
            // set before ShowDialog so the map can use them when it loads.
            Form frm = new Modulos.Trafico.Compass.Frm_Mapa("DISCRE");
            ((Modulos.Trafico.Compass.Frm_Mapa)frm).CodServDiscre = iUltimoIdInsertado;
            ((Modulos.Trafico.Compass.Frm_Mapa)frm).SerieFact = sSerieFact;
            ((Modulos.Trafico.Compass.Frm_Mapa)frm).FechaSalida = TxtFechaSalida.DateTime;
            ((Modulos.Trafico.Compass.Frm_Mapa)frm).Recorrido = sPosiciones;
            frm.ShowDialog();
        }
    }
}
