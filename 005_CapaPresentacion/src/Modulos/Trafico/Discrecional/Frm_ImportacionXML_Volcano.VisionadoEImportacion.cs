/*
 * Shows a list of parsed services one at a time, lets the user pick a client and service type, and
 * imports the checked services in a background worker. `ServicioActual` indexes `ListServicios`,
 * and the navigation buttons and `VisualizarServicio` use it to fill the form from the current
 * item. `BtAceptar_Click` validates the form, clears `trans` and starts `bw`. `bw_DoWork` opens
 * one SQL transaction and inserts every service inside it, setting `Error`,
 * `ServicioTipoNoExistente` or `e.Cancel` along the way. `bw_RunWorkerCompleted` reads those
 * results to commit or roll back that single transaction, so the import is all or nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Google.Cloud.Storage.V1;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_ImportacionXML_Volcano : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the current item's fields into the editors. An index of -1 means no item is
        /// selected. Null text fields are replaced by empty strings on the list item itself, so
        /// `bw_DoWork` later sees the same normalised values.
        /// </summary>
        private void VisualizarServicio()
        {
            if (ServicioActual == -1) return;

            ServicioXML servicioXML = ListServicios[ServicioActual];

            ChkImportar.Checked = servicioXML.IMPORTAR;
            // A positive `COD_SERV_DISCRE` means the item is linked to an existing service record,
            // which `labelControl30_Click` can open.
            if (servicioXML.COD_SERV_DISCRE > 0)
                PnlServicioDuplicado.Visible = true;
            else
                PnlServicioDuplicado.Visible = false;

            TxtNif.Text = servicioXML.NIF;
            TxtNombre.Text = servicioXML.NOMBRE;
            TxtCodPostal.Text = servicioXML.COD_POSTAL;
            TxtCiudad.Text = servicioXML.CIUDAD;
            TxtDireccion.Text = servicioXML.DIRECCION;
            TxtTelefono.Text = servicioXML.TELEFONO;
            TxtMovil.Text = servicioXML.MOVIL;
            TxtFax.Text = servicioXML.FAX;
            TxtEmail.Text = servicioXML.EMAIL;
            TxtDescripcion.Text = servicioXML.DESCRIPCION;
            TxtReferencia.Text = servicioXML.REFERENCIA;
            // One DateTime feeds both the date editor and the time editor, for departure and for
            // arrival alike.
            TxtHoraPresentacion.Time = servicioXML.PRESENTACION;
            TxtFechaSalida.DateTime = servicioXML.SALIDA;
            TxtHoraSalida.Time = servicioXML.SALIDA;
            TxtFechaLlegada.DateTime = servicioXML.LLEGADA;
            TxtHoraLlegada.Time = servicioXML.LLEGADA;
            TxtNumPlazas.Text = Convert.ToString(servicioXML.PAX);

            if (servicioXML.ITINERARIO == null) servicioXML.ITINERARIO = string.Empty;
            // Line feeds become `Environment.NewLine` so multi-line text shows as separate lines
            // in the memo editor.
            TxtItinerario.Text = servicioXML.ITINERARIO.Replace("\n", Environment.NewLine);
            if (servicioXML.LUGAR_SALIDA == null) servicioXML.LUGAR_SALIDA = string.Empty;
            TxtLugarSalida.Text = servicioXML.LUGAR_SALIDA.Replace("\n", Environment.NewLine);
            if (servicioXML.LUGAR_LLEGADA == null) servicioXML.LUGAR_LLEGADA = string.Empty;
            TxtLugarLlegada.Text = servicioXML.LUGAR_LLEGADA.Replace("\n", Environment.NewLine);
            if (servicioXML.POBLACION_SALIDA == null) servicioXML.POBLACION_SALIDA = string.Empty;
            TxtPoblacionSalida.Text = servicioXML.POBLACION_SALIDA;
            if (servicioXML.POBLACION_LLEGADA == null) servicioXML.POBLACION_LLEGADA = string.Empty;
            TxtPoblacionLlegada.Text = servicioXML.POBLACION_LLEGADA;
            TxtGrupo.Text = servicioXML.GRUPO;
            TxtResponsable.Text = servicioXML.RESPONSABLE;
            TxtVuelo.Text = servicioXML.VUELO;

            // The memo shows `ANOTACIONES`, then two line breaks, then the internal notes. The
            // break pair is added even when the notes are empty. `bw_DoWork` stores `ANOTACIONES`
            // from the item's own field, not from this editor.
            if (servicioXML.ANOTACIONES == null) servicioXML.ANOTACIONES = string.Empty;
            TxtAnotaciones.Text = servicioXML.ANOTACIONES.Replace("\n", Environment.NewLine);
            string Notas = string.Empty;
            if (servicioXML.NOTAS_INTERNAS != null) Notas = servicioXML.NOTAS_INTERNAS;
            TxtAnotaciones.Text += Environment.NewLine + Environment.NewLine + Notas.Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Steps back one item and stops at index 0. The counter is 1-based: index 2 of 5 items
        /// shows "3 / 5".
        /// </summary>
        private void BtAnterior_Click(object sender, EventArgs e)
        {
            if (ServicioActual == 0) return;

            ServicioActual--;

            LblCountXML.Text = (ServicioActual + 1) + " / " + ListServicios.Count;

            VisualizarServicio();
        }

        /// <summary>
        /// Steps forward one item and stops at the last index; with 5 items, index 4 returns
        /// without change.
        /// </summary>
        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            if (ServicioActual == ListServicios.Count - 1) return;

            ServicioActual++;

            LblCountXML.Text = (ServicioActual + 1) + " / " + ListServicios.Count;

            VisualizarServicio();
        }

        /// <summary>
        /// Checks the typed client code when the field loses focus. The text must be numeric
        /// because it goes through `Convert.ToInt32`. An unknown code shows an alert, clears both
        /// fields and returns focus, so the user cannot leave a bad code behind.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            Uc_TextBox control = TxtCodCliente;

            if (control.Text != "")
            {
                int CodCliente = Convert.ToInt32(control.Text);

                ConsultaCliente Consulta = new ConsultaCliente();

                if (Consulta.Existe(CodCliente))
                {
                    Cliente Cliente = Consulta.CargarFicha(CodCliente);
                    TxtDesCliente.Text = Cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    control.Text = "";
                    TxtDesCliente.Text = "";
                    control.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same client search as the search button, which fills both the code and
            // the description.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Opens the client form pre-filled with the current item's contact fields, so a client
        /// missing from the database can be created from the imported data.
        /// </summary>
        private void BtNuevoCliente_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            MantPrincipales.Cliente.Frm_Cliente Form = new MantPrincipales.Cliente.Frm_Cliente();
            Form.NuevoClienteFromImportacionXML(TxtNif.Text, TxtNombre.Text, TxtCodPostal.Text, TxtCiudad.Text, TxtDireccion.Text, TxtTelefono.Text, TxtMovil.Text, TxtFax.Text, TxtEmail.Text);
            Form.ShowDialog();

            Utilidades.MostrarWaitingForm();

            // Both fields must be filled and the code must exist in the database before it is
            // used. Closing the client form without saving therefore leaves the current client
            // selection untouched.
            if (Form.TxtCodigo.Text.Length > 0 && Form.TxtNombre.Text.Length > 0)
            {
                ConsultaCliente Consulta = new ConsultaCliente();
                bool Existe = Consulta.Existe(Convert.ToInt32(Form.TxtCodigo.Text));
                if (Existe)
                {
                    TxtCodCliente.Text = Form.TxtCodigo.Text;
                    TxtDesCliente.Text = Form.TxtNombre.Text;
                }
            }

            Utilidades.CerrarWaitingForm();
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            // The service-type search writes into whichever code editor raised the key event, plus
            // the description editor.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar((TextEdit)sender, TxtDesTipoServicio, "SERVICIO_TIPO");
        }

        /// <summary>
        /// Same check as the client code, but service-type codes are strings, so there is no
        /// numeric conversion.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit control = (TextEdit)sender;

            if (control.Text != "")
            {
                string CodigoTipoServicio = control.Text;

                ConsultaServicioTipo Consulta = new ConsultaServicioTipo();

                if (Consulta.Existe(CodigoTipoServicio))
                {
                    ServicioTipo Cliente = Consulta.CargarFicha(CodigoTipoServicio);
                    TxtDesTipoServicio.Text = Cliente.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    control.Text = "";
                    TxtDesTipoServicio.Text = "";
                    control.Focus();
                }
            }
            else
                TxtDesTipoServicio.Text = "";
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
        }

        /// <summary>
        /// Builds the list of control names that must be filled before importing.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> listaControles = new List<string>();
            listaControles.Add(TxtFechaSalida.Name);
            listaControles.Add(TxtHoraSalida.Name);
            listaControles.Add(TxtFechaLlegada.Name);
            listaControles.Add(TxtCodCliente.Name);
            listaControles.Add(TxtDescripcion.Name);
            listaControles.Add(TxtHoraLlegada.Name);
            listaControles.Add(TxtHoraPresentacion.Name);

            // The part-type combo is required only when the company lacks the packing-list module.
            // `Frm_ImportacionXML_Volcano_Load` hides that combo in the opposite case.
            if (!new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MODULO_OPERATIVA_SERVICIOS_PACKING_LIST, Globals.ID_COMPANY))
                listaControles.Add(CboTipoServicioParte.Name);

            if (!ValidarFormularios.ValidarForm(this, listaControles.ToArray())) return;

            ProgressBar.Value = 0;
            ProgressBar.Visible = true;
            // Clearing `trans` from any earlier run lets the completion handler tell whether
            // `bw_DoWork` got as far as opening a transaction.
            trans = null;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the UI thread after `bw_DoWork` finishes, and decides the fate of the shared
        /// transaction. The error branch is tested before `Cancelled` because an unknown service
        /// type sets both `Error` and `e.Cancel`. That case therefore reports the error and its
        /// code rather than a user cancellation.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Value = 100;
            ProgressBar.Visible = false;

            if (Error || e.Error != null)
            {
                // An error before bw_DoWork opened the transaction leaves it null.
                if (trans != null) InterfaceSQL.RollbackTransaccion(trans);
                if (ServicioTipoNoExistente == string.Empty)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // `ServicioTipoNoExistente` holds the last service-type code that was not
                    // found among the loaded codes, and it is appended to the message.
                    Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error, Utilidades.Traducir("MNoSeEncuentraElTipoDeServicio") + " " + ServicioTipoNoExistente);
                }
            }
            else if (e.Cancelled)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // Only the success path commits and closes the form; the other two paths leave the
                // form open after rolling back.
                InterfaceSQL.CommitTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosRealizadaCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Receives the percentage computed at the end of each loop pass in `bw_DoWork`.
            ProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Loads reference data, opens the transaction and inserts each checked item. Every query
        /// and insert object gets `TRANS`, so lookups and inserts share one transaction. That
        /// transaction stays open until `bw_RunWorkerCompleted` commits or rolls it back.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            // OBTENEMOS CODIGOS CLIENTES
            List<int> codsClientes = new List<int>();
            List<int> codsVehiculos = new List<int>();
            List<int> codsConductores = new List<int>();
            List<string> codsServiciosTipo = new List<string>();
            Capa_Negocio.Base basePrincipal = new ConsultaBase().CargarFichaBasePrincipal();
            // The base code stays 0 when the main base has no positive code.
            int CodBase = 0;
            if (basePrincipal.COD_BASE > 0)
                CodBase = basePrincipal.COD_BASE;

            ServicioTipo defaultST = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();
            // Fallback to the first row of the service-type grid, which requires at least one
            // service type to exist.
            if (defaultST == null)
            {
                defaultST = new ConsultaServicioTipo().CargarGrid()[0];
            }

            trans = InterfaceSQL.AbrirTransaccion();

            ConsultaCliente consulta = new ConsultaCliente();
            consulta.TRANS = trans;
            // Loads the known client, vehicle, driver and service-type codes once, so the loop can
            // check each imported code with a list lookup.
            DataTable tbCodsClientes = consulta.ConsultaCodsClientes();
            foreach (DataRow dr in tbCodsClientes.Rows)
            {
                codsClientes.Add(Convert.ToInt32(dr["COD_CLIENTE"]));
            }

            ConsultaVehiculo consultaV = new ConsultaVehiculo();
            consultaV.TRANS = trans;
            DataTable tbCodsVehiculos = consultaV.ConsultaGrid();
            foreach (DataRow dr in tbCodsVehiculos.Rows)
            {
                codsVehiculos.Add(Convert.ToInt32(dr["COD_VEHICULO"]));
            }

            ConsultaConductor consultaC = new ConsultaConductor();
            consultaC.TRANS = trans;
            DataTable tbCodsConductores = consultaC.ConsultaGrid();
            foreach (DataRow dr in tbCodsConductores.Rows)
            {
                codsConductores.Add(Convert.ToInt32(dr["COD_CONDUCTOR"]));
            }

            ConsultaServicioTipo consultaST = new ConsultaServicioTipo();
            consultaST.TRANS = trans;
            DataTable CodsST = consultaST.ConsultaGrid();
            foreach (DataRow dr in CodsST.Rows)
            {
                codsServiciosTipo.Add(Convert.ToString(dr["COD_SERVICIO_TIPO"]));
            }

            // Second default, read inside the transaction. When none exists it becomes a bare type
            // holding the form's code, used as the last fallback further down.
            ServicioTipo st = consultaST.ObtenerServicioTipoPorDefecto();
            if (st == null)
            {
                st = new ServicioTipo();
                st.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
            }

            ConsultaEmpresa ce = new ConsultaEmpresa();
            ce.TRANS = trans;
            // The VAT type of the active company is applied to every amount row inserted below.
            int TipoIva = ce.CargarFicha(Globals.Empresa_Activa).COD_IVA;

            ConsultaCompanyConfig consulta2 = new ConsultaCompanyConfig();
            consulta2.TRANS = trans;
            CompanyConfig coC = consulta2.CargarFicha(Globals.ID_COMPANY);

            // `Error` is reset on each run because the completion handler reads it.
            Error = false;
            int tantoPorciento = 0;
            foreach (ServicioXML servicioXML in ListServicios)
            {
                // On cancellation the loop uses `continue` rather than `break`. The remaining
                // items are still visited, but none is inserted and progress stops advancing.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    continue;
                }

                // Unchecked items insert nothing but still count toward progress.
                if (servicioXML.IMPORTAR)
                {
                    ServicioDiscrecional sd = new ServicioDiscrecional();
                    sd.TRANS = trans;

                    //CLIENTES
                    sd.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                    if (ChkCopiarCodCliente.Checked && codsClientes.Contains(servicioXML.COD_CLIENTE))
                    {
                        sd.COD_CLIENTE = servicioXML.COD_CLIENTE;
                    }

                    sd.DESCRIPCION = servicioXML.DESCRIPCION == null ? string.Empty : servicioXML.DESCRIPCION;
                    sd.REFERENCIA = servicioXML.REFERENCIA == null ? string.Empty : servicioXML.REFERENCIA;
                    sd.HORA_PRESENTACION = servicioXML.PRESENTACION;

                    sd.FECHA_SALIDA = servicioXML.SALIDA;
                    sd.HORA_SALIDA = servicioXML.SALIDA;
                    sd.FECHA_LLEGADA = servicioXML.LLEGADA;
                    sd.HORA_LLEGADA = servicioXML.LLEGADA;
                    sd.NUM_PLAZAS = servicioXML.PAX;
                    // The service type is the form's code by default. With `ChkXLS` checked it
                    // comes from the item instead. An empty item type falls back to the form's
                    // code, and then to the default type. Example: item type "" and form code ""
                    // give `defaultST.COD_SERVICIO_TIPO`.
                    sd.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
                    if (ChkXLS.Checked)
                    {
                        sd.COD_SERVICIO_TIPO = servicioXML.TIPO_SERVICIO;

                        if (string.IsNullOrEmpty(sd.COD_SERVICIO_TIPO))
                        {
                            if (TxtCodTipoServicio.Text.Length > 0)
                            {
                                sd.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
                            }
                            else
                            {
                                sd.COD_SERVICIO_TIPO = defaultST.COD_SERVICIO_TIPO;
                            }
                        }

                        // An unknown code marks the whole run as failed. The loop goes on, but the
                        // completion handler rolls back every insert made in the transaction.
                        if (!codsServiciosTipo.Contains(sd.COD_SERVICIO_TIPO))
                        {
                            Error = true;
                            ServicioTipoNoExistente = sd.COD_SERVICIO_TIPO;
                            e.Cancel = true;
                        }

                        if (sd.COD_SERVICIO_TIPO == null || sd.COD_SERVICIO_TIPO.Length == 0)
                        {
                            sd.COD_SERVICIO_TIPO = st.COD_SERVICIO_TIPO;
                        }
                    }

                    sd.DESC_ITINERARIO = servicioXML.ITINERARIO == null ? string.Empty : servicioXML.ITINERARIO.Replace("\n", Environment.NewLine);
                    sd.LUGAR_SALIDA = servicioXML.LUGAR_SALIDA == null ? string.Empty : servicioXML.LUGAR_SALIDA.Replace("\n", Environment.NewLine);
                    sd.POBLACION_SALIDA = servicioXML.POBLACION_SALIDA == null ? string.Empty : servicioXML.POBLACION_SALIDA;
                    sd.LUGAR_LLEGADA = servicioXML.LUGAR_LLEGADA == null ? string.Empty : servicioXML.LUGAR_LLEGADA.Replace("\n", Environment.NewLine);
                    sd.POBLACION_LLEGADA = servicioXML.POBLACION_LLEGADA == null ? string.Empty : servicioXML.POBLACION_LLEGADA;
                    sd.NOMBRE_GRUPO = servicioXML.GRUPO == null ? string.Empty : servicioXML.GRUPO;
                    sd.GRUPO_RESPONSABLE = servicioXML.RESPONSABLE == null ? string.Empty : servicioXML.RESPONSABLE;
                    sd.NUM_VUELO = servicioXML.VUELO == null ? string.Empty : servicioXML.VUELO;
                    sd.ANOTACIONES = servicioXML.ANOTACIONES == null ? string.Empty : servicioXML.ANOTACIONES.Replace("\n", Environment.NewLine);
                    sd.COD_BASE = CodBase;
                    sd.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
                    // With `AccesoModulo55Sierra`, the item's vehicle and driver are copied
                    // without checking them against the loaded codes.
                    if (AccesoModulo55Sierra)
                    {
                        sd.COD_VEHICULO = servicioXML.COD_VEHICULO;
                        sd.COD_CONDUCTOR_1 = servicioXML.COD_CONDUCTOR;
                    }

                    // Otherwise a positive driver or vehicle code is copied only when it is among
                    // the loaded codes.
                    if (servicioXML.COD_CONDUCTOR > 0)
                    {
                        if (codsConductores.Contains(servicioXML.COD_CONDUCTOR))
                        {
                            sd.COD_CONDUCTOR_1 = servicioXML.COD_CONDUCTOR;
                        }
                    }

                    if (servicioXML.COD_VEHICULO > 0)
                    {
                        if (codsVehiculos.Contains(servicioXML.COD_VEHICULO))
                        {
                            sd.COD_VEHICULO = servicioXML.COD_VEHICULO;
                        }
                    }

                    // Vehicle and driver are kept only as a pair. Example: driver 7 found, vehicle
                    // 0 gives both set to 0.
                    if (sd.COD_CONDUCTOR_1 <= 0 || sd.COD_VEHICULO <= 0)
                    {
                        sd.COD_CONDUCTOR_1 = 0;
                        sd.COD_VEHICULO = 0;
                    }

                    int svSD = sd.Insert();
                    // A positive amount adds one amount row. The code from `RecuperaId` on the
                    // same transaction is used as that row's `COD_SERV_DISCRE`, linking it to the
                    // service just inserted.
                    if (servicioXML.IMPORTE > 0)
                    {
                        ConsultaServicioDiscrecional csv = new ConsultaServicioDiscrecional();
                        csv.TRANS = trans;
                        int cod_sv = csv.RecuperaId();

                        ServicioDiscrecionalImporte tsv = new ServicioDiscrecionalImporte();
                        tsv.TRANS = trans;

                        CompanyConfig consulta3 = coC;
                        tsv.TRANS = trans;

                        tsv.COD_SERV_DISCRE = cod_sv;
                        tsv.SERIE_FACT = Globals.SerieFact_Activa;
                        tsv.COD_CONCEPTO = 1;
                        tsv.COD_IVA = TipoIva;
                        // The concept text is the company's default concept, or "-" when that
                        // default is empty.
                        if (consulta3.CONCEPTO_DEFECTO.Length > 0)
                            tsv.CONCEPTO = consulta3.CONCEPTO_DEFECTO;
                        else
                            tsv.CONCEPTO = "-";
                        tsv.IMPORTE = servicioXML.IMPORTE;
                        tsv.Insert();
                    }
                }

                // Percent done is computed in integer steps; with 3 items progress goes 33, 66,
                // 100. An empty list never enters the loop, so there is no division by zero.
                bw.ReportProgress((tantoPorciento + 1) * 100 / ListServicios.Count);
                tantoPorciento++;
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Checking one format unchecks the other. Unchecking one leaves both unchecked, and then
        /// `BtVerPlantilla_Click` does nothing.
        /// </summary>
        private void ChkXML_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkXML.Checked)
                ChkXLS.Checked = false;
        }

        private void ChkXLS_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkXLS.Checked)
                ChkXML.Checked = false;
        }

        /// <summary>
        /// Opens the service record the current item is linked to, using its code and invoice
        /// series.
        /// </summary>
        private void labelControl30_Click(object sender, EventArgs e)
        {
            ServicioXML servicioX = ListServicios[ServicioActual];

            Frm_Discrecional Form = new Frm_Discrecional(servicioX.COD_SERV_DISCRE, servicioX.SERIE_FACT);
            Form.ShowDialog();
        }

        /// <summary>
        /// Stores the checkbox state on the current item, which `bw_DoWork` reads to decide whether
        /// to insert it. `VisualizarServicio` also raises this event when it sets the box, writing
        /// back the same value.
        /// </summary>
        private void ChkImportar_CheckedChanged(object sender, EventArgs e)
        {
            ServicioXML servicioX = ListServicios[ServicioActual];
            servicioX.IMPORTAR = ChkImportar.Checked;
        }

        /// <summary>
        /// While the worker runs, closing only requests cancellation and keeps the form open. The
        /// cancel path of the completion handler then rolls back and shows a warning, after which
        /// the user can close again.
        /// </summary>
        private void Frm_ImportacionXML_Volcano_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bw.IsBusy)
            {
                bw.CancelAsync();
                e.Cancel = true;
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Prefills the default service type when one exists, and loads the part-type combo with
        /// the company's default value.
        /// </summary>
        private void Frm_ImportacionXML_Volcano_Load(object sender, EventArgs e)
        {
            ServicioTipo st = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();
            if (st != null)
            {
                TxtCodTipoServicio.Text = st.COD_SERVICIO_TIPO;
                TxtDesTipoServicio.Text = st.DESCRIPCION;
            }

            CompanyConfig CoC = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, CoC.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
            // With the packing-list module, the part-type combo and its label are hidden, matching
            // `BtAceptar_Click`, which then does not require the combo.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MODULO_OPERATIVA_SERVICIOS_PACKING_LIST, Globals.ID_COMPANY))
            {
                LbTipoServicioROTT.Visible = false;
                CboTipoServicioParte.Visible = false;
            }
        }

        private void BtVerPlantilla_Click(object sender, EventArgs e)
        {
            string pathDocument = string.Empty;

            // The spreadsheet template is opened in place through the shell, and any failure to
            // open it is ignored.
            if (ChkXLS.Checked)
            {
                pathDocument = Globals.DirectorioInstalacion + "\\Resources\\Importacion_Servicios_Volcano.xlsx";

                try
                {
                    System.Diagnostics.Process.Start(pathDocument);
                }
                catch (Exception)
                {

                }
            }
            else if (ChkXML.Checked)
            {
                string ruta = string.Empty;
                SaveFileDialog dialog = new SaveFileDialog();
                string fileName = "Importacion_Servicios_XML.xml";
                dialog.FileName = fileName;
                dialog.DefaultExt = "xml";
                dialog.Filter = "XML (*.xml)|*.xml";
                dialog.FilterIndex = 1;
                dialog.Tag = fileName;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    ruta = dialog.FileName;

                    pathDocument = Globals.DirectorioInstalacion + "\\Resources\\" + fileName;

                    System.IO.File.Copy(pathDocument, ruta, true);
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleanup.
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
