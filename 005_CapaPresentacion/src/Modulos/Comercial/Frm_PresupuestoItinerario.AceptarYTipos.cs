/*
 * Saves one itinerary service of a budget and supports the lookups and the documentation grid
 * around it. The Accept handler checks the required fields and joins each time to its date. It
 * then asks for confirmation on past or high-demand dates and copies the controls into a
 * PresupuestoServicio. In UPDATE mode that object is written inside a SQL transaction, with checks
 * for cascading changes and for assigned related services. In INSERT mode it is inserted, the
 * tariff concepts may be copied as amounts, and the form switches to UPDATE. The shared form state
 * (sEstado, codPresupuesto, codServicio, objOld, the tarifaSeleccionada_ fields and
 * iUltimoIdInsertado) links these steps. Lookup handlers fill the code/description pairs through
 * search dialogs, F3 or a check on leaving the field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoItinerario : DevExpress.XtraEditors.XtraForm
    {
        #region Botones        
        /// <summary>
        /// Runs the whole save in a fixed order: required fields, date and time normalisation,
        /// consistency checks, confirmations, building the object, then the UPDATE or INSERT branch
        /// chosen by sEstado. Any failed check shows a message and leaves the form open with
        /// nothing written.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            var consultaPresupuesto = new ConsultaPresupuesto();
            int clientePresupuestoCodigo = consultaPresupuesto.CargarFicha(codPresupuesto).COD_CLIENTE;
            // The names of the controls that must hold a value are passed to
            // ValidarFormularios.ValidarForm together with the form.
            var camposAValidar = new List<string>();
            camposAValidar.Add(TxtFechaSalida.Name);
            camposAValidar.Add(TxtFechaLlegada.Name);
            camposAValidar.Add(TxtNumPlazas.Name);
            camposAValidar.Add(TxtNumVehiculos.Name);
            camposAValidar.Add(TxtHoraLlegada.Name);
            camposAValidar.Add(TxtHoraPresentacion.Name);
            camposAValidar.Add(TxtHoraLlegada.Name);
            camposAValidar.Add(TxtDescripcion.Name);
            camposAValidar.Add(TxtCodServicioTipo.Name);
            // The unified-concepts description is required only when unifying concepts is switched
            // on.
            if (ChkUnificarConceptos.Checked)
                camposAValidar.Add(TxtUnificarConceptosDescripcion.Name);

            // Validation runs before the waiting form is shown, so returning here leaves nothing
            // open to close.
            if (!ValidarFormularios.ValidarForm(this, camposAValidar.ToArray()))
                return;

            Utilidades.MostrarWaitingForm();

            // Each time editor gets the day of its matching date, with seconds set to zero, so the
            // later time checks compare full moments and not only clock times. For example,
            // departure on 10 March at 23:00 and arrival on 11 March at 01:00 become 10 March
            // 23:00 and 11 March 01:00, so the arrival check below passes.
            TxtHoraPresentacion.Time = new DateTime(TxtFechaSalida.DateTime.Year, TxtFechaSalida.DateTime.Month, TxtFechaSalida.DateTime.Day, TxtHoraPresentacion.Time.Hour, TxtHoraPresentacion.Time.Minute, 0);
            TxtHoraSalida.Time = new DateTime(TxtFechaSalida.DateTime.Year, TxtFechaSalida.DateTime.Month, TxtFechaSalida.DateTime.Day, TxtHoraSalida.Time.Hour, TxtHoraSalida.Time.Minute, 0);
            TxtHoraLlegada.Time = new DateTime(TxtFechaLlegada.DateTime.Year, TxtFechaLlegada.DateTime.Month, TxtFechaLlegada.DateTime.Day, TxtHoraLlegada.Time.Hour, TxtHoraLlegada.Time.Minute, 0);
            
            // The dates are cut to midnight so they compare as whole days. This also lets the
            // check against DateTime.Today treat a departure today as not in the past, and lets
            // the comparison with the original dates ignore any time part.
            TxtFechaSalida.DateTime = new DateTime (TxtFechaSalida.DateTime.Year, TxtFechaSalida.DateTime.Month, TxtFechaSalida.DateTime.Day, 0,0,0);
            TxtFechaLlegada.DateTime = new DateTime (TxtFechaLlegada.DateTime.Year, TxtFechaLlegada.DateTime.Month, TxtFechaLlegada.DateTime.Day,0,0,0) ;

            // Only the first failing check is reported. Each branch closes the waiting form before
            // its alert so the message is not hidden behind it.
            if (TxtFechaLlegada.DateTime < TxtFechaSalida.DateTime)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MLaFechaDeLlegadaNoPuedeSerAnteriorALaFechaSalida", Uc_MessageBox.Tipo.Error);
            }
            else if (TxtHoraPresentacion.Time > TxtHoraSalida.Time)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MLaHoraDePresentacionNoPuedeSerPosteriorAHoraSalida", Uc_MessageBox.Tipo.Error);
            }
            else if (TxtHoraLlegada.Time < TxtHoraSalida.Time)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MLaHoraDeLlegadaNoPuedeSerAnteriorAHoraSalida", Uc_MessageBox.Tipo.Error);
            }
            else if (Convert.ToInt32(TxtNumVehiculos.Text) < 1)
            {
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MDebeIndicarElNumeroDeVehiculos", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                // Si modificamos la fecha del servicio y la fecha es en el pasado hay que preguntar confirmación para evitar errores involuntarios
                if (sEstado == "UPDATE")
                {
                    // When editing, the past-date question is asked only if either date differs
                    // from the values held when the record was loaded. Saving an old service again
                    // without changing its dates therefore asks nothing.
                    if (TxtFechaSalida.DateTime != OriginalFechaSalida || TxtFechaLlegada.DateTime != OriginalFechaLlegada)
                    {
                        // Strictly earlier than today: a departure dated today does not prompt.
                        if (TxtFechaSalida.DateTime < System.DateTime.Today)
                        {
                            Utilidades.CerrarWaitingForm();
                            // Declining returns with nothing saved. The waiting form was already
                            // closed just above.
                            if (!Uc_MessageBox.Confirm("tAtencion", "MHaIndicadoQueLaFechaDelServicioEs", TxtFechaSalida.Text + Environment.NewLine + Utilidades.Traducir("tDeseaContinuar")))
                            {
                                return;
                            }
                        }
                    }                    
                }
                else if (sEstado == "INSERT")
                {
                    // A new service with a past departure date is always confirmed, whether or not
                    // the date was edited.
                    if (TxtFechaSalida.DateTime < System.DateTime.Today)
                    {
                        Utilidades.CerrarWaitingForm();
                        if (!Uc_MessageBox.Confirm("tAtencion", "MHaIndicadoQueLaFechaDelServicioEs", TxtFechaSalida.Text + Environment.NewLine + Utilidades.Traducir("tDeseaContinuar")))
                        {
                            return;
                        }
                    }
                }

                // Aviso en el itinerario si la fecha de salida es un día de alta demanda

                string mensajeTemporadaAltaDemanda = Utilidades.EsDiaAltaDemanda(TxtFechaSalida.DateTime);
                // EsDiaAltaDemanda returns a warning text for the departure day; a null or empty
                // text means no warning. Declining the confirmation stops the save.
                if (!String.IsNullOrEmpty(mensajeTemporadaAltaDemanda))
                    if (!Uc_MessageBox.Confirm("tAvisoPrevisionDemanda", mensajeTemporadaAltaDemanda, System.Windows.Forms.MessageBoxIcon.Warning))
                        return;
                
                
                var consultaServicio = new ConsultaPresupuestoServicio();
                var objServicio = new PresupuestoServicio();

                // When editing, the stored record is reloaded so that any column this form does
                // not set keeps its stored value. When inserting, a blank object is created and
                // only linked to the budget.
                if (sEstado == "UPDATE")
                {
                    objServicio = consultaServicio.CargarFicha(codPresupuesto, codServicio);
                }
                else if (sEstado == "INSERT")
                {
                    objServicio = new Capa_Negocio.PresupuestoServicio();
                    objServicio.COD_PRESUPUESTO = codPresupuesto;
                }

                // Cargamos formulario
                objServicio.FECHA_SALIDA = TxtFechaSalida.DateTime;
                objServicio.FECHA_LLEGADA = TxtFechaLlegada.DateTime;
                objServicio.NUM_VEHICULOS = Convert.ToInt32(TxtNumVehiculos.Text);
                objServicio.HORA_PRESENTACION = TxtHoraPresentacion.Time;
                objServicio.HORA_LLEGADA = TxtHoraLlegada.Time;
                objServicio.VEHICULO_MODELO = TxtVehiculoModelo.Text;
                objServicio.HORA_SALIDA = TxtHoraSalida.Time;
                objServicio.NUM_PLAZAS = Convert.ToInt32(TxtNumPlazas.Text);

                // Optional numeric fields map empty text to 0 instead of converting it. The same
                // rule applies to the vehicle type, INE and municipality codes below.
                if (TxtKms.Text.Length == 0)
                    objServicio.KMS = 0;
                else
                    objServicio.KMS = Convert.ToInt32(TxtKms.Text);

                objServicio.DESCRIPCION = TxtDescripcion.Text;
                objServicio.DESCRIPCION_AMPLIACION = TxtDescripcionAmpliacion.Text;
                objServicio.LUGAR_SALIDA = TxtLugarSalida.Text;
                objServicio.COOR_X_LUGAR_SALIDA = TxtCoordXSalida.Text;
                objServicio.COOR_Y_LUGAR_SALIDA = TxtCoordYSalida.Text;
                objServicio.POBLACION_SALIDA = TxtPoblacionSalida.Text;
                objServicio.LUGAR_LLEGADA = TxtLugarLlegada.Text;
                objServicio.COOR_X_LUGAR_LLEGADA = TxtCoordXLlegada.Text;
                objServicio.COOR_Y_LUGAR_LLEGADA = TxtCoordYLlegada.Text;
                objServicio.POBLACION_LLEGADA = TxtPoblacionLlegada.Text;
                objServicio.NOMBRE_GRUPO = TxtNombreGrupo.Text;

                if (TxtCodVehiculoTipo.Text.Length == 0)
                    objServicio.COD_VEHICULO_TIPO = 0;
                else
                    objServicio.COD_VEHICULO_TIPO = Convert.ToInt32(TxtCodVehiculoTipo.Text);

                objServicio.ANOTACIONES_CLIENTE = TxtAnotacionesCliente.Text;
                objServicio.ANOTACIONES = TxtAnotaciones.Text;
                objServicio.NUM_VUELO = TxtNumVuelo.Text;

                // The flags are stored as "S" or "N". This checkbox is inverted: ticking "do not
                // print" stores "N" for printing the itinerary.
                if (Chk_NoImprimir.Checked)
                    objServicio.IMPRIMIR_ITINERARIO = "N";
                else
                    objServicio.IMPRIMIR_ITINERARIO = "S";

                if (ChkImprimirCartel.Checked)
                    objServicio.IMPRIMIR_CARTEL = "S";
                else
                    objServicio.IMPRIMIR_CARTEL = "N";

                if (ChkRecordarServicio.Checked)
                    objServicio.RECORDAR_SERVICIO = "S";
                else
                    objServicio.RECORDAR_SERVICIO = "N";

                // The service type code is kept as text, with no numeric conversion.
                objServicio.COD_SERVICIO_TIPO = TxtCodServicioTipo.Text;

                if (TxtCodIne.Text.Length == 0)
                    objServicio.COD_INE = 0;
                else
                    objServicio.COD_INE = Convert.ToInt32(TxtCodIne.Text);

                objServicio.REF_SERVICIO = TxtRefServicio.Text;
                objServicio.COMENTARIOS = TxtComentarios.Text;
                objServicio.DESCRIPCION_ITINERARIO = TxtDescripcionItinerario.Text;

                objServicio.UNIFICAR_CONCEPTOS = ChkUnificarConceptos.Checked ? "S" : "N";
                objServicio.UNIFICAR_CONCEPTOS_DESCRIPCION = TxtUnificarConceptosDescripcion.Text;
                objServicio.COD_MUNICIPIO_ORIGEN = TxtCodMunicipioOrigen.Text.Length > 0 ? System.Convert.ToInt32(TxtCodMunicipioOrigen.Text) : 0;
                objServicio.COD_MUNICIPIO_DESTINO = TxtCodMunicipioDestino.Text.Length > 0 ? System.Convert.ToInt32(TxtCodMunicipioDestino.Text) : 0;

                // The tariff codes come from the form's current tariff selection, not from the
                // controls.
                objServicio.TARIFA_COD_TARIFA = tarifaSeleccionada_CodTarifa;
                objServicio.TARIFA_COD_TARIFA_TIPO_SERVICIO = tarifaSeleccionada_CodTarifaTipoServicio;
                objServicio.TARIFA_COD_TARIFA_SERVICIO = tarifaSeleccionada_CodTarifaServicio;
                objServicio.TARIFA_COD_VEHICULO_TIPO = tarifaSeleccionada_CodVehiculoTipo;
                objServicio.MOSTRAR_EN_CARGA_DE_TRABAJO = ChkMostrarEnCargaDeTrabajo.Checked;

                objServicio.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);

                // SelectedIndex -1 means no base was picked, which is stored as base 0.
                if (CmbBase.SelectedIndex != -1)
                    objServicio.COD_BASE = Convert.ToInt32(CmbBase.EditValue);
                else
                    objServicio.COD_BASE = 0;

                // Two blocking checks run before any transaction is opened. A service that already
                // has services generated with an expedient, or that has invoiced services, cannot
                // be changed, and returning here writes nothing.
                if (sEstado == "UPDATE")
                {
                    var consultaDiscrecional = new ConsultaServicioDiscrecional();
                    if (consultaDiscrecional.NumServiciosGeneradosConExpediente(codPresupuesto, codServicio) > 0)
                    {
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.Alert("tAtencion", "MImposibleModificarServicioYaQueExistenServiciosGeneradosConExpediente", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    if (consultaServicio.ElItinerarioTieneServiciosFacturados(codPresupuesto, codServicio))
                    {
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.Alert("tAtencion", "MImposibleModificarServicioYaQueExistenServiciosFacturados", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    // From here on the transaction must end in a rollback or in the commit further
                    // down. Assigning TRANS makes the object's Update run on this transaction.
                    SqlTransaction transaccion = InterfaceSQL.AbrirTransaccion();
                    objServicio.TRANS = transaccion;

                    // Comprobar actualización de datos del presupuesto en cascada
                    bool actualizacionPresupuestoEnCascada = false;
                    // Each edited field is compared with the snapshot in objOld. Any difference
                    // turns on the cascade flag passed to Update. If objOld is null, the flag
                    // stays false and Update is called without cascading.
                    if (objOld != null)
                    {
                        if (objOld.FECHA_SALIDA != objServicio.FECHA_SALIDA) actualizacionPresupuestoEnCascada = true;
                        if (objOld.FECHA_LLEGADA != objServicio.FECHA_LLEGADA) actualizacionPresupuestoEnCascada = true;
                        if (objOld.HORA_PRESENTACION != objServicio.HORA_PRESENTACION) actualizacionPresupuestoEnCascada = true;
                        if (objOld.HORA_LLEGADA != objServicio.HORA_LLEGADA) actualizacionPresupuestoEnCascada = true;
                        if (objOld.HORA_SALIDA != objServicio.HORA_SALIDA) actualizacionPresupuestoEnCascada = true;
                        if (objOld.KMS != objServicio.KMS) actualizacionPresupuestoEnCascada = true;
                        if (objOld.NUM_PLAZAS != objServicio.NUM_PLAZAS) actualizacionPresupuestoEnCascada = true;
                        if (objOld.REF_SERVICIO != objServicio.REF_SERVICIO) actualizacionPresupuestoEnCascada = true;
                        if (objOld.COD_SERVICIO_TIPO != objServicio.COD_SERVICIO_TIPO) actualizacionPresupuestoEnCascada = true;
                        if (objOld.DESCRIPCION != objServicio.DESCRIPCION) actualizacionPresupuestoEnCascada = true;
                        if (objOld.DESCRIPCION_AMPLIACION != objServicio.DESCRIPCION_AMPLIACION) actualizacionPresupuestoEnCascada = true;
                        if (objOld.LUGAR_SALIDA != objServicio.LUGAR_SALIDA) actualizacionPresupuestoEnCascada = true;
                        if (objOld.LUGAR_LLEGADA != objServicio.LUGAR_LLEGADA) actualizacionPresupuestoEnCascada = true;
                        if (objOld.POBLACION_SALIDA != objServicio.POBLACION_SALIDA) actualizacionPresupuestoEnCascada = true;
                        if (objOld.POBLACION_LLEGADA != objServicio.POBLACION_LLEGADA) actualizacionPresupuestoEnCascada = true;
                        if (objOld.DESCRIPCION_ITINERARIO != objServicio.DESCRIPCION_ITINERARIO) actualizacionPresupuestoEnCascada = true;
                        if (objOld.IMPRIMIR_ITINERARIO != objServicio.IMPRIMIR_ITINERARIO) actualizacionPresupuestoEnCascada = true;
                        if (objOld.COD_BASE != objServicio.COD_BASE) actualizacionPresupuestoEnCascada = true;
                        if (objOld.NOMBRE_GRUPO != objServicio.NOMBRE_GRUPO) actualizacionPresupuestoEnCascada = true;
                        if (objOld.COD_VEHICULO_TIPO != objServicio.COD_VEHICULO_TIPO) actualizacionPresupuestoEnCascada = true;
                        if (objOld.NUM_VUELO != objServicio.NUM_VUELO) actualizacionPresupuestoEnCascada = true;
                        if (objOld.ANOTACIONES_CLIENTE != objServicio.ANOTACIONES_CLIENTE) actualizacionPresupuestoEnCascada = true;
                        if (objOld.ANOTACIONES != objServicio.ANOTACIONES) actualizacionPresupuestoEnCascada = true;
                        if (objOld.IMPRIMIR_CARTEL != objServicio.IMPRIMIR_CARTEL) actualizacionPresupuestoEnCascada = true;
                        if (objOld.RECORDAR_SERVICIO != objServicio.RECORDAR_SERVICIO) actualizacionPresupuestoEnCascada = true;
                        if (objOld.COD_INE != objServicio.COD_INE) actualizacionPresupuestoEnCascada = true;
                        if (objOld.COD_TIPO_SERVICIO_PARTE != objServicio.COD_TIPO_SERVICIO_PARTE) actualizacionPresupuestoEnCascada = true;
                        if (objOld.UNIFICAR_CONCEPTOS != objServicio.UNIFICAR_CONCEPTOS) actualizacionPresupuestoEnCascada = true;
                        if (objOld.UNIFICAR_CONCEPTOS_DESCRIPCION != objServicio.UNIFICAR_CONCEPTOS_DESCRIPCION) actualizacionPresupuestoEnCascada = true;                        
                        // A change to the service's characteristics also forces the cascade, even
                        // when every compared field is equal.
                        if (caracteristicasModificadas) actualizacionPresupuestoEnCascada = true;
                        if (actualizacionPresupuestoEnCascada)
                        {
                            // Si han realizado cambios en los datos en cascada necesitamos actualizarlo en los servicios 
                            // relacionados asignados (si los tiene asignados). Los servicios relacionados sin asignar se actualizarán
                            // al generar los expedientes

                            // Cargo servicios relacionados (para descartar que el itinerario que estemos
                            // actualizando sea ciclo/intermedio de estación a estación/compensación)
                            consultaServicio.TRANS = transaccion;
                            var codigosServiciosRelacionados = consultaServicio.CodigosServiciosRelacionados(codPresupuesto, codServicio);
                            if (codigosServiciosRelacionados.Rows.Count > 0)
                                Uc_MessageBox.Alert("tAtencion", "MActualizarServiciosRelacionadosConPresupuesto", Uc_MessageBox.Tipo.Info);                            
                        }
                    }
                    
                    // Update signals failure with -1. The transaction is then rolled back and the
                    // form stays open for another try.
                    int result = objServicio.Update(actualizacionPresupuestoEnCascada);   
                    
                    if (result == -1)
                    {
                        InterfaceSQL.RollbackTransaccion(transaccion);
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    // Ver si ha habido una modificación de los servicios relacionados expeditados
                    // Si es así, mostrar un mensaje de confirmación para desasignar el vehículo y conductor
                    consultaServicio.TRANS = transaccion;
                    // After the update, and still inside the transaction, the related services
                    // that already have assignments are looked up. Only if any exist is the user
                    // asked whether to remove their vehicle and driver.
                    var relacionadosExpeditados = consultaServicio.CodigosServiciosRelacionadosAsignados(codPresupuesto, codServicio);
                    if (relacionadosExpeditados.Rows.Count > 0)
                    {
                        bool DesasignarConductorVehiculo = Uc_MessageBox.ConfirmWarning("tAtencion", "MDesasignarVehiculoYConductorDeLosServiciosCreadosAPartirDeEstePresupuestoItinerario");  
                        if (DesasignarConductorVehiculo)
                        {
                            // The unassignment runs only after ValidarCaptcha succeeds. If the
                            // user declines or the captcha fails, the service update is still
                            // committed without unassigning anything.
                            if(Utilidades.ValidarCaptcha(transaccion, false))
                            { 
                                int resultado = objServicio.DesvincularVehiculoYConductor(codPresupuesto, codServicio);
                                if (resultado == -1)
                                {
                                    InterfaceSQL.RollbackTransaccion(transaccion);
                                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                                    return;
                                }
                            }
                        }
                    }

                    // Reached only when every step succeeded. The commit makes the update and any
                    // unassignment permanent together, then the saved code is recorded and the
                    // form closes.
                    Utilidades.CerrarWaitingForm();
                    InterfaceSQL.CommitTransaccion(transaccion);
                    iUltimoIdInsertado = objServicio.COD_SERVICIO;
                
                    base.Close();
                }
                else if (sEstado == "INSERT")
                {
                    // The insert does not use an explicit transaction. On -1 the error is shown
                    // and control falls through to the final close of the waiting form.
                    int result = objServicio.Insert();   
                    if (result == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        // Concepts are copied only when all four tariff codes are positive. If any
                        // of them is 0 or negative, the new service gets no amounts from a tariff.
                        if (tarifaSeleccionada_CodTarifa > 0 && tarifaSeleccionada_CodTarifaTipoServicio >0 && tarifaSeleccionada_CodTarifaServicio > 0 && tarifaSeleccionada_CodVehiculoTipo > 0)
                        {
                            // Si hemos selecionado un tipo de vehiculo y la tarifa seleccionada es válida copiamos los conceptos de la tarifa en la pestaña importes                            
                            var consultaTarifa = new ConsultaTarifaImporte();                            
                            var registrosTarifaImporte = consultaTarifa.RecuperarConceptos(tarifaSeleccionada_CodTarifa, tarifaSeleccionada_CodTarifaTipoServicio, tarifaSeleccionada_CodTarifaServicio, tarifaSeleccionada_CodVehiculoTipo);

                            // Si no hay registros de importe pues no hacemos nada. En la pestaña importes aparecerá mensaje de atención
                            if (registrosTarifaImporte.Rows.Count == 0)
                            {
                                sEstado = "UPDATE";
                                codServicio = objServicio.COD_SERVICIO;
                                iUltimoIdInsertado = objServicio.COD_SERVICIO;
                                Utilidades.CerrarWaitingForm();
                                return;
                            }

                            // Para cada registro de la tarifa se crea un registro en importes
                            foreach (DataRow dr in registrosTarifaImporte.Rows)
                            {
                                var objImporte = new Capa_Negocio.PresupuestoServicioImporte();
                                objImporte.COD_PRESUPUESTO = objServicio.COD_PRESUPUESTO;
                                objImporte.COD_SERVICIO = objServicio.COD_SERVICIO;
                                objImporte.CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
                                objImporte.IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
                                objImporte.COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
                                objImporte.Insert();
                            }
                        }

                        // Switching to UPDATE with the new code makes a second Accept update this
                        // record instead of inserting a copy.
                        sEstado = "UPDATE";
                        codServicio = objServicio.COD_SERVICIO;
                        iUltimoIdInsertado = objServicio.COD_SERVICIO;

                        // Every tab page is made visible now that the service exists and dependent
                        // data can hang off it.
                        for (int i = 0; i < Tabs.TabPages.Count; i++)
                            Tabs.TabPages[i].PageVisible = true;

                        // This test differs from the one above: a tariff code of 0 also reloads
                        // the amounts grid. Only a negative code, meaning no tariff, asks whether
                        // to enter amounts now.
                        if (tarifaSeleccionada_CodTarifa > -1)
                        {
                            // Hay tarifa asignada: recargamos los importes para que el usuario pueda modificarlos
                            GridImportes_CargarDatos();
                        }
                        else
                        {
                            // Answering yes opens the amounts tab and starts a new amount line.
                            // Answering no closes the form.
                            bool precalcularVehiculoTipo = Uc_MessageBox.Confirm("tAtencion", "MDeseasIntroducirImportesServicioAhora");

                            if (precalcularVehiculoTipo) // cambia a la pestaña de importes y lanza introducir
                            {
                                Tabs.SelectedTabPage = TabImportes;
                                GridImportes_Nuevo();

                            }
                            else
                                base.Close();
                        }

                        Utilidades.CerrarWaitingForm();
                    }
                }
            
                // Closes the waiting form for the paths that reach the end of the handler,
                // including a failed insert.
                Utilidades.CerrarWaitingForm();
            }
        }

        #endregion

        #region Métodos del formulario

        /// <summary>
        /// Opens the origin/destination search dialog and adds the chosen code and description to
        /// the itinerary text. An empty text gets code and description on two lines. Existing text
        /// gets a dashed separator line first, so successive picks stack as blocks.
        /// </summary>
        private void RellenarItinerario()
        {
            Comunes.Frm_Buscar frmBuscar = new Comunes.Frm_Buscar("SERVICIO_ORIGEN_DESTINO");
            frmBuscar.ShowDialog();

            if (TxtDescripcionItinerario.Text.Length == 0)
                TxtDescripcionItinerario.Text = frmBuscar.sCodigo + Environment.NewLine + frmBuscar.sDescripcion;
            else
                TxtDescripcionItinerario.Text += Environment.NewLine + "-------------" + Environment.NewLine + frmBuscar.sCodigo + Environment.NewLine + frmBuscar.sDescripcion;
        }

        #endregion

        #region Eventos del formulario

        /// <summary>
        /// The button and F3 in the itinerary text both use the same fill routine.
        /// </summary>
        private void BtRellenarItinerario_Click(object sender, EventArgs e)
        {
            RellenarItinerario();
        }

        private void TxtDescripcionItinerario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                RellenarItinerario();
        }

        /// <summary>
        /// FormBuscar opens the vehicle-type search and fills the code and description boxes.
        /// </summary>
        private void BtBuscarTipoVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodVehiculoTipo, TxtDescVehiculoTipo, "VEHICULO_TIPO");
        }

        /// <summary>
        /// F3 in the code box opens the same search as the button.
        /// </summary>
        private void TxtCodVehiculoTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                 Utilidades.FormBuscar(TxtCodVehiculoTipo, TxtDescVehiculoTipo, "VEHICULO_TIPO");
        }

        /// <summary>
        /// On leaving the box, a non-empty code is converted to an integer and checked. A match
        /// fills the description. An unknown code clears both boxes and puts focus back on the
        /// code. An empty code clears only the description.
        /// </summary>
        private void TxtCodVehiculoTipo_Leave(object sender, EventArgs e)
        {
            if (TxtCodVehiculoTipo.Text != "")
            {
                int codigo = Convert.ToInt32(TxtCodVehiculoTipo.Text);
                var consulta = new ConsultaVehiculoTipo();
                if (consulta.Existe(codigo))
                {
                    VehiculoTipo vehiculoTipo = consulta.CargarFicha(codigo);
                    TxtDescVehiculoTipo.Text = vehiculoTipo.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodVehiculoTipo.Text = "";
                    TxtDescVehiculoTipo.Text = "";
                    TxtCodVehiculoTipo.Focus();
                }
            }
            else
                TxtDescVehiculoTipo.Text = "";
        }

        /// <summary>
        /// Leaving the annotations box moves focus to the print-poster checkbox.
        /// </summary>
        private void TxtAnotaciones_Leave(object sender, EventArgs e)
        {
            ChkImprimirCartel.Focus();
        }

        /// <summary>
        /// Same lookup pattern as the vehicle type, but for service types.
        /// </summary>
        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodServicioTipo, TxtDescServicioTipo, "SERVICIO_TIPO");
        }

        private void TxtCodServicioTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodServicioTipo, TxtDescServicioTipo, "SERVICIO_TIPO");
        }

        /// <summary>
        /// Service type codes are looked up as text. The not-found case clears both boxes and
        /// refocuses, as for the vehicle type.
        /// </summary>
        private void TxtCodServicioTipo_Leave(object sender, EventArgs e)
        {
            if (TxtCodServicioTipo.Text != String.Empty)
            {
                string codigo = TxtCodServicioTipo.Text;
                var consulta = new ConsultaServicioTipo();
                if (consulta.Existe(codigo))
                {
                    ServicioTipo servicioTipo = consulta.CargarFicha(codigo);
                    TxtDescServicioTipo.Text = servicioTipo.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodServicioTipo.Text = "";
                    TxtDescServicioTipo.Text = "";
                    TxtCodServicioTipo.Focus();
                }
            }
            else
                TxtDescServicioTipo.Text = "";
        }

        /// <summary>
        /// Same lookup pattern for the INE code.
        /// </summary>
        private void BtBuscarTipoIne_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodIne, TxtDescIne, "TIPO_INE");
        }

        private void TxtCodIne_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodIne, TxtDescIne, "TIPO_INE");
        }

        /// <summary>
        /// INE codes are checked against the fixed-values table under the group "INE". An unknown
        /// code is cleared and focus returns to the box.
        /// </summary>
        private void TxtCodIne_Leave(object sender, EventArgs e)
        {
            if (TxtCodIne.Text != "")
            {
                string codigo = TxtCodIne.Text;
                var consulta = new GALLANEX_ConsultaValoresFijos();
                if (consulta.Existe("INE", codigo))
                {
                    GALLANEX_ValoresFijos valorIne = consulta.CargarFicha("INE", codigo);
                    TxtDescIne.Text = valorIne.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);                    
                    TxtDescIne.Text = "";
                    TxtCodIne.Text = "";
                    TxtCodIne.Focus();
                }
            }
            else
                TxtDescIne.Text = "";
        }
        #endregion

        #region GridDocumentacion

        /// <summary>
        /// Loads the documents of this budget service and passes them through
        /// AplicarPermisosCategorias before binding them to the grid.
        /// </summary>
        private void GridDocumentacion_CargarDatos()
        {
            var consultaDocumento = new ConsultaPresupuestoServicioDocumento();
            GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(consultaDocumento.ConsultaGrid(codPresupuesto, codServicio));
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when no row has that document code; focus is then
        /// left unchanged.
        /// </summary>
        private void GridDocumentacion_PosicionaRegistro(int codDocumento)
        {
            int index = gvDocumentacion.LocateByValue("COD_DOCUMENTO", codDocumento);
            if (index != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentacion.FocusedRowHandle = index;
                gvDocumentacion.Focus();
            }
        }

        /// <summary>
        /// Opens the document form in new mode with the budget and service codes. After it closes,
        /// the grid is reloaded and the row whose code the dialog left in iCod3 is focused.
        /// </summary>
        private void GridDocumentacion_Nuevo()
        {
            Comunes.Frm_Documento frm = new Comunes.Frm_Documento("PRESUPUESTO_SERVICIO_DOCUMENTO", "PRE_");
            frm.iCod1 = codPresupuesto;
            frm.iCod2 = codServicio;
            frm.ShowDialog();
            GridDocumentacion_CargarDatos();
            GridDocumentacion_PosicionaRegistro(frm.iCod3);

        }

        /// <summary>
        /// Opens a document only when exactly one row is selected. Negative row handles, which
        /// DevExpress uses for group rows, are skipped. After the dialog closes, the grid is
        /// reloaded and the same document is focused again.
        /// </summary>
        private void GridDocumentacion_AbrirFicha()
        {
            if (gvDocumentacion.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gvDocumentacion.GetSelectedRows();

                if (selectedRowHandles[0] > -1)
                {
                    int codDocumento = (int)gvDocumentacion.GetRowCellValue(selectedRowHandles[0], "COD_DOCUMENTO");

                    Comunes.Frm_Documento frm = new Comunes.Frm_Documento("PRESUPUESTO_SERVICIO_DOCUMENTO", codDocumento, "PRE_");
                    frm.iCod1 = codPresupuesto;
                    frm.iCod2 = codServicio;
                    frm.CodDocumento = codDocumento;
                    frm.ShowDialog();
                    GridDocumentacion_CargarDatos();
                    GridDocumentacion_PosicionaRegistro(codDocumento);
                }
            }
        }


        #endregion

        
    }
}
