/*
 * Shows imported services one at a time so the user can review them, untick ones to skip, and
 * choose a client and service type. It then writes every ticked service as a discretional service
 * inside one SQL transaction on a BackgroundWorker. The form's list of services, ServicioActual,
 * trans, Error and ServicioTipoNoExistente are shared between the UI handlers and the worker.
 * BtAceptar_Click validates the form, clears trans and starts the worker. bw_DoWork opens the
 * transaction and inserts the rows. bw_RunWorkerCompleted then commits it or rolls it back, so the
 * import is all or nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data.Filtering;
using DevExpress.XtraSpreadsheet;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using System.Diagnostics;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.Spreadsheet;
using System.IO.Compression;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_Volcano : DevExpress.XtraEditors.XtraForm
    {
        #region Procedimientos para el visionado de XML

        /// <summary>
        /// Copies the entry at ServicioActual into the editors; -1 means no entry is selected, and
        /// the method leaves the editors unchanged.
        /// </summary>
        private void VisualizarServicio() {
            if (ServicioActual == -1) return;

            ServicioXML servicio = ListServicios[ServicioActual];

            // Setting Checked raises ChkImportar_CheckedChanged, which writes the same value back
            // to this entry.
            ChkImportar.Checked = servicio.IMPORTAR;
            // A positive COD_SERV_DISCRE means the entry is already linked to an existing
            // discretional service, so the duplicate warning panel is shown.
            if(servicio.COD_SERV_DISCRE > 0 ) PnlServicioDuplicado.Visible = true;
            else PnlServicioDuplicado.Visible = false;


            TxtNif.Text = servicio.NIF;
            TxtNombre.Text = servicio.NOMBRE;
            TxtCodPostal.Text = servicio.COD_POSTAL;
            TxtCiudad.Text = servicio.CIUDAD;
            TxtDireccion.Text = servicio.DIRECCION;
            TxtTelefono.Text = servicio.TELEFONO;
            TxtMovil.Text = servicio.MOVIL;
            TxtFax.Text = servicio.FAX;
            TxtEmail.Text = servicio.EMAIL;

            // Servicio

            TxtDescripcion.Text = servicio.DESCRIPCION;
            TxtReferencia.Text =  servicio.REFERENCIA;
            TxtHoraPresentacion.Time = servicio.PRESENTACION;
            TxtFechaSalida.DateTime = servicio.SALIDA;
            TxtHoraSalida.Time = servicio.SALIDA;
            TxtFechaLlegada.DateTime = servicio.LLEGADA;
            TxtHoraLlegada.Time = servicio.LLEGADA;
            TxtNumPlazas.Text = Convert.ToString(servicio.PAX);

            // Null text fields are replaced with empty strings on the list entry itself, not only
            // in the editors, so later reads of the entry see empty strings. Bare "\n" line breaks
            // become Environment.NewLine so multi-line editors show separate lines.
            if (servicio.ITINERARIO == null) servicio.ITINERARIO = String.Empty;
            TxtItinerario.Text = servicio.ITINERARIO.Replace("\n", Environment.NewLine);
            if (servicio.LUGAR_SALIDA == null) servicio.LUGAR_SALIDA = String.Empty;
            TxtLugarSalida.Text = servicio.LUGAR_SALIDA.Replace("\n", Environment.NewLine);
            if (servicio.LUGAR_LLEGADA == null) servicio.LUGAR_LLEGADA = String.Empty;
            TxtLugarLlegada.Text = servicio.LUGAR_LLEGADA.Replace("\n", Environment.NewLine);
            if (servicio.POBLACION_SALIDA == null) servicio.POBLACION_SALIDA = String.Empty;
            TxtPoblacionSalida.Text = servicio.POBLACION_SALIDA;
            if (servicio.POBLACION_LLEGADA == null) servicio.POBLACION_LLEGADA = String.Empty;
            TxtPoblacionLlegada.Text = servicio.POBLACION_LLEGADA;

            TxtGrupo.Text = servicio.GRUPO;
            TxtResponsable.Text = servicio.RESPONSABLE;
            TxtVuelo.Text = servicio.VUELO;
            
            if (servicio.ANOTACIONES == null) servicio.ANOTACIONES = String.Empty;
            TxtAnotaciones.Text = servicio.ANOTACIONES.Replace("\n", Environment.NewLine);
            string vsNotasInternas = string.Empty;
            if (servicio.NOTAS_INTERNAS!=null) vsNotasInternas = servicio.NOTAS_INTERNAS;

            // Internal notes are appended after a blank line; the two new lines are added even
            // when there are no notes.
            TxtAnotaciones.Text += Environment.NewLine + Environment.NewLine + vsNotasInternas.Replace("\n", Environment.NewLine);
        }
        private void BtAnterior_Click(object sender, EventArgs e)
        {
            // ServicioActual is zero-based and is already at the first entry or unset, so there is
            // nowhere to go back to.
            if (ServicioActual <= 0) // Primer servicio xml
                return;

            ServicioActual--;
            // The label shows a one-based position; for example, index 2 of 5 entries shows "3 /
            // 5".
            LbCountXML.Text = (ServicioActual + 1).ToString() + " / " + ListServicios.Count.ToString();

            VisualizarServicio();
        }
        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            // Stops at the last index; with an empty list, Count - 1 is -1, which matches the
            // unset ServicioActual.
            if (ServicioActual == ListServicios.Count - 1) // Último servicio xml
                return;

            ServicioActual++;
            LbCountXML.Text = (ServicioActual + 1).ToString() + " / " + ListServicios.Count.ToString();

            VisualizarServicio();
        }
        #endregion

        #region Procedimientos para la selección del cliente

        /// <summary>
        /// Looks up the typed client code when the editor loses focus and shows its name. If the
        /// code is unknown, both fields are cleared and focus returns to the editor. An empty code
        /// just clears the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtCodCliente = TxtCodCliente;

            if (txtCodCliente.Text != "")
            {
                // The text is converted with Convert.ToInt32, so the editor is expected to hold
                // only digits.
                Int32 codCliente = Convert.ToInt32(txtCodCliente.Text);
                ConsultaCliente consulta = new ConsultaCliente();
                if (consulta.Existe(codCliente))
                {
                    Cliente cliente = consulta.CargarFicha(codCliente);
                    TxtDesCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtCodCliente.Text = "";
                    TxtDesCliente.Text = "";
                    txtCodCliente.Focus();
                }
            }
            else TxtDesCliente.Text = "";
        }
        /// <summary>
        /// F3 opens the same client search as the search button and fills the code and name
        /// editors.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }
        /// <summary>
        /// Opens the client form prefilled with the contact data of the shown entry. When the
        /// dialog closes, its code and name are read back. The code is copied into this form only
        /// if a client with that code now exists.
        /// </summary>
        private void BtNuevoCliente_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            Frm_Cliente cliente = new Frm_Cliente();
            cliente.NuevoClienteFromImportacionXML(TxtNif.Text, TxtNombre.Text, TxtCodPostal.Text, TxtCiudad.Text, TxtDireccion.Text,
                                              TxtTelefono.Text, TxtMovil.Text, TxtFax.Text, TxtEmail.Text);
            cliente.ShowDialog();
            Utilidades.MostrarWaitingForm();
            if (cliente.TxtCodigo.Text.Length > 0 && cliente.TxtNombre.Text.Length > 0)
            {
                Boolean existe = new ConsultaCliente().Existe(Convert.ToInt32(cliente.TxtCodigo.Text));
                if (existe)
                {
                    TxtCodCliente.Text = cliente.TxtCodigo.Text;
                    TxtDesCliente.Text = cliente.TxtNombre.Text;
                }
            }
            Utilidades.CerrarWaitingForm();
        }
        #endregion

        /// <summary>
        /// The listed editor names are the ones ValidarForm must find filled before the import can
        /// start.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> CamposOblig = new List<string>();
            CamposOblig.Add(TxtFechaSalida.Name);
            CamposOblig.Add(TxtHoraSalida.Name);
            CamposOblig.Add(TxtFechaLlegada.Name);
            CamposOblig.Add(TxtCodCliente.Name);
            CamposOblig.Add(TxtCodTipoServicio.Name);
            CamposOblig.Add(TxtDescripcion.Name);
            CamposOblig.Add(TxtHoraLlegada.Name);
            CamposOblig.Add(TxtHoraPresentacion.Name);
            CamposOblig.Add(CboTipoServicioParte.Name);

            if (!ValidarFormularios.ValidarForm(this, CamposOblig.ToArray()))
                return;

            ProgressBar.Value = 0;
            ProgressBar.Visible = true;
            // Clearing trans here means the completion handler only ever sees a transaction opened
            // by this run.
            trans = null;
            bw.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the UI thread after bw_DoWork ends. Errors are checked before cancellation
        /// because bw_DoWork also sets e.Cancel when a service type is missing. In that case Error
        /// is true, so the run is rolled back and the missing code is shown. Only a clean run
        /// commits and closes the form.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Value = 100;
            ProgressBar.Visible = false;

            if (Error || e.Error != null)
            {
                // An error before bw_DoWork opened the transaction leaves it null.
                if (trans != null) InterfaceSQL.RollbackTransaccion(trans);
                // ServicioTipoNoExistente holds the last service type code that bw_DoWork could
                // not find; when it is set, that code is added to the error message.
                if (ServicioTipoNoExistente == String.Empty)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error, Utilidades.Traducir("MNoSeEncuentraElTipoDeServicio") + " " + ServicioTipoNoExistente);
                }
            }
            else if (e.Cancelled)
            {
                // The cancellation check is inside the loop after the transaction is opened, so a
                // cancelled run has a transaction to roll back.
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                InterfaceSQL.CommitTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosRealizadaCorrectamente", Uc_MessageBox.Tipo.Info);

                this.Close();
            }
        }
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Runs on the worker thread. It loads the reference data, opens the transaction, and
        /// inserts one discretional service per ticked entry. A priced entry also gets an amount
        /// line. Every query object is given the same trans, so nothing is committed until
        /// bw_RunWorkerCompleted decides.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            // Existing client, vehicle, conductor and service type codes are loaded once, so each
            // entry can be checked against memory instead of querying per row.
            List<Int32> ListCodClientesAntiguos = new List<Int32>();
            List<Int32> ListCodVehiAntiguos = new List<Int32>();
            List<Int32> ListCodCondAntiguos = new List<Int32>();
            List<String> ListServTipos = new List<String>();

            ConsultaBase consultaBase = new ConsultaBase();
            Capa_Negocio.Base BasePrincipal = consultaBase.CargarFichaBasePrincipal();
            // The service base stays 0 unless the main base has a positive code.
            Int32 localizacion = 0;
            if(BasePrincipal.COD_BASE > 0)
                localizacion = BasePrincipal.COD_BASE;

            ConsultaServicioTipo consultaServicioTipo = new ConsultaServicioTipo();
            // If no default service type is configured, the first row of CargarGrid is used as the
            // last fallback for the service type.
            ServicioTipo servTipoPorDefecto = consultaServicioTipo.ObtenerServicioTipoPorDefecto();
            if(servTipoPorDefecto == null) //cojemos el primero que encontremos
            {
                servTipoPorDefecto = consultaServicioTipo.CargarGrid()[0];
            }

            trans = InterfaceSQL.AbrirTransaccion();

            ConsultaCliente Consulta_cliente = new ConsultaCliente();
            Consulta_cliente.TRANS = trans;
            DataTable codsClientes = Consulta_cliente.ConsultaCodsClientes();
            foreach (DataRow dr in codsClientes.Rows)
            {
                ListCodClientesAntiguos.Add(Convert.ToInt32(dr["COD_CLIENTE"]));
            }

            ConsultaVehiculo Consulta_vehiculo = new ConsultaVehiculo();
            Consulta_vehiculo.TRANS = trans;
            DataTable codVehis = Consulta_vehiculo.ConsultaGrid(new Dictionary<string, object>());
            foreach (DataRow dr in codVehis.Rows)
            {
                ListCodVehiAntiguos.Add(Convert.ToInt32(dr["COD_VEHICULO"]));
            }

            ConsultaConductor Consulta_conductor = new ConsultaConductor();
            Consulta_conductor.TRANS = trans;
            DataTable codConds = Consulta_conductor.ConsultaGrid(new Dictionary<string, object>());
            foreach (DataRow dr in codConds.Rows)
            {
                ListCodCondAntiguos.Add(Convert.ToInt32(dr["COD_CONDUCTOR"]));
            }


            ConsultaServicioTipo Consulta_ServTipo = new ConsultaServicioTipo();
            Consulta_ServTipo.TRANS = trans;
            DataTable codServTipos = Consulta_ServTipo.ConsultaGrid();
            foreach (DataRow dr in codServTipos.Rows)
            {
                ListServTipos.Add(Convert.ToString(dr["COD_SERVICIO_TIPO"]));
            }

            // This second default lookup runs inside the transaction. If nothing is found, a
            // ServicioTipo is built from the typed code. It is used only when a row's type is
            // still empty after the earlier fallbacks.
            ServicioTipo servTipoDefecto = Consulta_ServTipo.ObtenerServicioTipoPorDefecto();
            if(servTipoDefecto == null)
            {
                servTipoDefecto = new ServicioTipo();
                servTipoDefecto.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
            }

            ConsultaEmpresa Consulta_empresa = new ConsultaEmpresa();
            Consulta_empresa.TRANS = trans;
            Int32 CodIva = Consulta_empresa.CargarFicha(Globals.Empresa_Activa).COD_IVA;

            ConsultaCompanyConfig Consulta_CompanyConfig = new ConsultaCompanyConfig();
            Consulta_CompanyConfig.TRANS = trans;
            CompanyConfig Config = Consulta_CompanyConfig.CargarFicha(Globals.ID_COMPANY);

            // Reset before the loop so that only a missing service type in this run can flag the
            // import as failed.
            Error = false;

            Int32 contServicios = 0;
            foreach (ServicioXML servicio in ListServicios)
            {
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                if (servicio.IMPORTAR)
                {
                    ServicioDiscrecional Serv = new ServicioDiscrecional();
                    Serv.TRANS = trans;
                    // Every service gets the client typed in the form, unless ChkCopiarCodCliente
                    // is ticked and the entry's own client code already exists.
                    Serv.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                    if (ChkCopiarCodCliente.Checked && ListCodClientesAntiguos.Contains(servicio.COD_CLIENTE))
                    {
                        Serv.COD_CLIENTE = servicio.COD_CLIENTE;
                    }
                    Serv.DESCRIPCION = servicio.DESCRIPCION == null ? string.Empty : servicio.DESCRIPCION;
                    Serv.REFERENCIA = servicio.REFERENCIA == null ? String.Empty : servicio.REFERENCIA;
                    Serv.HORA_PRESENTACION = servicio.PRESENTACION;
                    Serv.FECHA_SALIDA = servicio.SALIDA;
                    Serv.HORA_SALIDA = servicio.SALIDA;
                    Serv.FECHA_LLEGADA = servicio.LLEGADA;
                    Serv.HORA_LLEGADA = servicio.LLEGADA;
                    Serv.NUM_PLAZAS = servicio.PAX;
                    Serv.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
                    // In spreadsheet mode each row carries its own type. An empty type falls back
                    // to the typed code, then to the default found before the transaction. A code
                    // missing from the loaded list marks the run as failed. The loop continues,
                    // and the completion handler rolls everything back.
                    if (ChkXLS.Checked)
                    {
                        Serv.COD_SERVICIO_TIPO = servicio.TIPO_SERVICIO;
                        if (String.IsNullOrEmpty(Serv.COD_SERVICIO_TIPO)) //si esta en blanco le ponemos el predefinido //no debería pasar ya que saltaría al validar fila
                        {
                            if (TxtCodTipoServicio.Text.Length > 0)
                            {
                                Serv.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
                            }
                            else //por ultimo le ponemos el de por defecto inicial
                            {
                                Serv.COD_SERVICIO_TIPO = servTipoPorDefecto.COD_SERVICIO_TIPO;
                            }
                        }
                        if (!ListServTipos.Contains(Serv.COD_SERVICIO_TIPO)) //no contenemos el tipo de servicio del servicio actual
                        {
                            Error = true;
                            ServicioTipoNoExistente = Serv.COD_SERVICIO_TIPO;
                            e.Cancel = true;
                        }
                        if (Serv.COD_SERVICIO_TIPO == null || (Serv.COD_SERVICIO_TIPO.Length == 0))
                        {
                            Serv.COD_SERVICIO_TIPO = servTipoDefecto.COD_SERVICIO_TIPO;
                        }
                    }

                    Serv.DESC_ITINERARIO = servicio.ITINERARIO == null ? string.Empty : servicio.ITINERARIO.Replace("\n", Environment.NewLine);
                    Serv.LUGAR_SALIDA = servicio.LUGAR_SALIDA == null ? string.Empty : servicio.LUGAR_SALIDA.Replace("\n", Environment.NewLine);
                    Serv.POBLACION_SALIDA = servicio.POBLACION_SALIDA == null ? String.Empty : servicio.POBLACION_SALIDA;
                    Serv.LUGAR_LLEGADA = servicio.LUGAR_LLEGADA == null ? string.Empty : servicio.LUGAR_LLEGADA.Replace("\n", Environment.NewLine);
                    Serv.POBLACION_LLEGADA = servicio.POBLACION_LLEGADA == null ? String.Empty : servicio.POBLACION_LLEGADA;

                    Serv.NOMBRE_GRUPO = servicio.GRUPO == null ? String.Empty : servicio.GRUPO;
                    Serv.GRUPO_RESPONSABLE = servicio.RESPONSABLE == null ? String.Empty : servicio.RESPONSABLE;
                    Serv.NUM_VUELO = servicio.VUELO == null ? String.Empty : servicio.VUELO;
                    Serv.ANOTACIONES = servicio.ANOTACIONES == null ? string.Empty : servicio.ANOTACIONES.Replace("\n", Environment.NewLine);
                    Serv.COD_BASE = localizacion;
                    Serv.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
                    // With AccesoModulo55Sierra the entry's vehicle and conductor are copied as
                    // they are. Without it, a code is copied only when it is positive and found in
                    // the lists loaded above.
                    if (AccesoModulo55Sierra) {
                        Serv.COD_VEHICULO = servicio.COD_VEHICULO;
                        Serv.COD_CONDUCTOR_1 = servicio.COD_CONDUCTOR;
                    }

                    if (servicio.COD_CONDUCTOR > 0) //hay un conductor a cargar seleccionado
                    {
                        if (ListCodCondAntiguos.Contains(servicio.COD_CONDUCTOR)) //existe un conductor con ese código
                        {
                            Serv.COD_CONDUCTOR_1 = servicio.COD_CONDUCTOR;
                        }
                    }
                    if (servicio.COD_VEHICULO > 0)
                    {
                        if (ListCodVehiAntiguos.Contains(servicio.COD_VEHICULO)) //existe un vehículo con ese código
                        {
                            Serv.COD_VEHICULO = servicio.COD_VEHICULO;
                        }
                    }
                    // A conductor and vehicle are kept only as a pair. For example, conductor 5
                    // with vehicle 0 ends with both set to 0.
                    if (Serv.COD_CONDUCTOR_1 <= 0 || Serv.COD_VEHICULO <= 0) //si alguno de los dos o los dos se han quedado a 0 -> +1 control de datos...
                    {
                        Serv.COD_CONDUCTOR_1 = 0; //ninguno
                        Serv.COD_VEHICULO = 0; //ninguno
                    }

                    Int32 codServDiscre = Serv.Insert();

                    if (servicio.IMPORTE > 0)
                    {
                        ConsultaServicioDiscrecional Consulta_servDisc = new ConsultaServicioDiscrecional();
                        Consulta_servDisc.TRANS = trans;
                        // The id read back through the same transaction ties the amount line to
                        // the service just inserted.
                        Int32 idServDisc = Consulta_servDisc.RecuperaId();

                        //creamos la linea de detalle
                        ServicioDiscrecionalImporte discreLine = new ServicioDiscrecionalImporte();
                        discreLine.TRANS = trans;
                        CompanyConfig cfgLine = Config;

                        discreLine.TRANS = trans;

                        //rellenamos la linea
                        discreLine.COD_SERV_DISCRE = idServDisc;
                        discreLine.SERIE_FACT = Globals.SerieFact_Activa;
                        discreLine.COD_CONCEPTO = 1; //servicio
                        discreLine.COD_IVA = CodIva;
                        // The concept comes from the company default concept, or "-" when that is
                        // empty.
                        if (cfgLine.CONCEPTO_DEFECTO.Length > 0)
                            discreLine.CONCEPTO = cfgLine.CONCEPTO_DEFECTO;
                        else
                            discreLine.CONCEPTO = "-";
                        discreLine.IMPORTE = servicio.IMPORTE;

                        discreLine.Insert();
                    }
                }


                // Progress counts every entry, ticked or not; with 3 entries it reports 33, 66 and
                // 100. An empty list never enters the loop, so the division is never reached with
                // a zero count.
                bw.ReportProgress(((contServicios + 1) * 100) / ListServicios.Count);
                contServicios++;
            } // Fin foreach
            // Reached only when the loop ends without an exception.
            Utilidades.CerrarWaitingForm();
        } // Fin bw_DoWork
        #region Procedimientos que controlan el visionado en el caso de ChkXML & ChkXLS
        /// <summary>
        /// The three format checkboxes act as a group. Ticking one unticks the other two, and the
        /// handlers they raise do nothing because those boxes are now unticked. Unticking a box
        /// ticks nothing, so all three can end up clear.
        /// </summary>
        private void ChkXML_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkXML.Checked)
            {
                ChkXLS.Checked = false;
                ChkExcelResumido.Checked = false;
            }
        }
        private void ChkXLS_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkXLS.Checked)
            {
                ChkXML.Checked = false;
                ChkExcelResumido.Checked = false;
            }
        }
        private void ChkExcelResumido_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkExcelResumido.Checked)
            {
                ChkXLS.Checked = false;
                ChkXML.Checked = false;
            }
        }
        #endregion

        #region Procedimientos que controlan el visionado de servicio asociado
        /// <summary>
        /// Opens the discretional service the current entry is linked to, using its COD_SERV_DISCRE
        /// and SERIE_FACT.
        /// </summary>
        private void LbVerServicio_Click(object sender, EventArgs e)
        {
            ServicioXML servicio = ListServicios[ServicioActual];
            Frm_Discrecional frmServicio = new Frm_Discrecional(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT);
            frmServicio.ShowDialog();
        }
        #endregion

        #region Procedimientos del datagrid de XML
        /// <summary>
        /// Stores the tick on the current entry. bw_DoWork reads IMPORTAR to decide whether to
        /// insert the entry.
        /// </summary>
        private void ChkImportar_CheckedChanged(object sender, EventArgs e)
        {
            ServicioXML servicio = ListServicios[ServicioActual];
            servicio.IMPORTAR = ChkImportar.Checked;
        }
        #endregion

        /// <summary>
        /// While the worker runs, closing only requests cancellation and keeps the form open. The
        /// user must close again once the worker has finished and the rollback has run.
        /// </summary>
        private void Frm_Importacion_Volcano_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bw.IsBusy)
            {
                bw.CancelAsync();
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// F3 opens the generic search over SERVICIO_TIPO and fills the code and description
        /// editors.
        /// </summary>
        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((TextEdit)sender, TxtDesTipoServicio, "SERVICIO_TIPO");
            }
        }

        /// <summary>
        /// Works like the client check on focus loss. A known code shows its description; an
        /// unknown one shows an error, clears both editors and returns focus. An empty code clears
        /// the description.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCod = (TextEdit)sender;

            if (TxtCod.Text != "")
            {
                string CodTipo = TxtCod.Text;
                ConsultaServicioTipo consulta = new ConsultaServicioTipo();
                if (consulta.Existe(CodTipo))
                {
                    ServicioTipo tipo = consulta.CargarFicha(CodTipo);
                    TxtDesTipoServicio.Text = tipo.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCod.Text = "";
                    TxtDesTipoServicio.Text = "";
                    TxtCod.Focus();
                }
            }
            else TxtDesTipoServicio.Text = "";
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
        }

        /// <summary>
        /// Prefills the service type with the configured default, when there is one. It also loads
        /// the part type combo with the company's default TIPO_SERVICIO_PARTE.
        /// </summary>
        private void Frm_Importacion_Volcano_Load(object sender, EventArgs e)
        {
            ConsultaServicioTipo consultaServicioTipo = new ConsultaServicioTipo();
            ServicioTipo servTipoPorDefecto = consultaServicioTipo.ObtenerServicioTipoPorDefecto();
            if (servTipoPorDefecto != null)
            {
                TxtCodTipoServicio.Text = servTipoPorDefecto.COD_SERVICIO_TIPO;
                TxtDesTipoServicio.Text = servTipoPorDefecto.DESCRIPCION;
            }

            ConsultaCompanyConfig consultaConfig = new ConsultaCompanyConfig();
            CompanyConfig Config = consultaConfig.CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, Config.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }

        /// <summary>
        /// For the two spreadsheet formats, the template in the install Resources folder is opened
        /// through the shell, and any failure to start it is ignored. For XML, the template is
        /// copied to a location the user chooses, overwriting any existing file there. With no
        /// format ticked, nothing happens.
        /// </summary>
        private void BtVerPlantilla_Click(object sender, EventArgs e)
        {
            string path = string.Empty;
            if (ChkXLS.Checked)
            {
                path = Globals.DirectorioInstalacion + "\\Resources\\Importacion_Servicios_Volcano.xlsx";
                try
                {
                    Process.Start(path);
                }
                catch (Exception)
                {
                }
            }
            else if (ChkExcelResumido.Checked)
            {
                path = Globals.DirectorioInstalacion + "\\Resources\\Importacion_ServiciosResumido_Volcano.xlsx";
                try
                {
                    Process.Start(path);
                }
                catch (Exception)
                {
                }
            }
            else if (ChkXML.Checked)
            {
                string fichero = string.Empty;
                SaveFileDialog nSaveFileDialog = new SaveFileDialog();
                string nombreFichero = "Importacion_Servicios_XML.xml";
                nSaveFileDialog.FileName = nombreFichero;
                nSaveFileDialog.DefaultExt = "xml";
                nSaveFileDialog.Filter = "XML (*.xml)|*.xml";
                nSaveFileDialog.FilterIndex = 1;
                nSaveFileDialog.Tag = nombreFichero;

                if (nSaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fichero = nSaveFileDialog.FileName;
                    path = Globals.DirectorioInstalacion + "\\Resources\\" + nombreFichero;
                    File.Copy(path, fichero, true);
                }
            }
        }

        /// <summary>
        /// Disposes the designer components when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
