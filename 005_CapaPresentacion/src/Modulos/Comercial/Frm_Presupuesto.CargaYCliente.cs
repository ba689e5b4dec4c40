/*
 * Loads, displays and edits a budget's header and client data on the form. LoadPresupuesto runs
 * first and checks the user's permission. It then fills the controls either with defaults (sEstado
 * "INSERT") or from the stored budget (sEstado "UPDATE"), assigns state icons and finally decides
 * whether the payment button shows. The client, contact and country helpers copy looked-up records
 * into the same text boxes that LoadPresupuesto fills, and the lock/unlock pairs switch which of
 * them are editable. The tab click handler loads grids on demand, and the accept button saves by
 * delegating to the overload with true.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_Presupuesto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Everything else in the form depends on the mode in sEstado, so this method sets up every
        /// control before any editing starts. If sEstado is neither "INSERT" nor "UPDATE", neither
        /// branch runs and only the state icons are assigned.
        /// </summary>
        private void LoadPresupuesto()
        {
            ConsultaUsuarioMantenimiento lConsultaUsuarioMantenimiento = new ConsultaUsuarioMantenimiento();
            // The permission check comes before the waiting form is shown, so an unauthorised user
            // gets the alert without a waiting form being left open.
            if (!lConsultaUsuarioMantenimiento.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.Comercial_PRESUPUESTO))
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederAPresupuestos", UserControls.Uc_MessageBox.Tipo.Warning);
                // The return is needed because Close does not stop the rest of this method from
                // running.
                Close();
                return;
            }

            Utilidades.MostrarWaitingForm();
            // A new budget gets today's date, the default country, the logged-in user, the active
            // company and "N" as its state.
            if (sEstado == "INSERT")
            {
                // CARGAR FECHA DE ALTA
                TxtFechaAlta.DateTime = DateTime.Today;
                // The payment button is hidden here, and CheckAccesoModulos hides it again for
                // "INSERT" at the end of the load.
                BtTPVVirtual.Visible = false;

                TxtPais_Desc.BloquearTxt();
                TxtDesComisionista.BloquearTxt();

                // The country description is looked up only when a default country code is
                // configured; otherwise it stays empty.
                TxtPais.Text = Globals.AppPaisDefecto;
                if (TxtPais.Text.Length > 0)
                {
                    ConsultaPais lConsultaPais = new ConsultaPais();
                    Capa_Negocio.GALLANEX_Pais lPais = lConsultaPais.CargarFicha(TxtPais.Text);
                    TxtPais_Desc.Text = lPais.NOMBRE;
                }

                Utilidades.CargarIdiomasComunicacion(CboIdiomaComunicacion, ImgListIdiomaComunicacion_Flechitas, Utiles.Datos.Cultura.IetfLanguageTag);
                Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, "N", "PRESUPUESTO_ESTADO");
                Utilidades.CargarComboOrigenPresupuesto(CboOrigen, ImgListTotal, 0, 0);
                Utilidades.CargarComboConocidoPresupuesto(CboConocido, ImgListTotal, 0, 0);
                Utilidades.CargarComboUsuarios(CmbUsuario, ImgListTotal, 0, Globals.LoggedUserID);
                Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, Globals.Empresa_Activa);

                // These tabs depend on data that only exists once the budget has been saved, so
                // they start hidden.
                TabItinerarios.PageVisible = false;
                TabServicios.PageVisible = false;
                TabReserva.PageVisible = false;
                TabDocumentos.PageVisible = false;
                BtVisionGlobal.Visible = false;
                TabActividad.PageVisible = false;

                // The header and footer texts come from the default document text record, not from
                // any budget.
                PresupuestoTextoDocumento lFichaTexto = new ConsultaPresupuestoTextoDocumento().CargarFichaTextoPorDefecto();
                TxtTextoPresupuesto.Text = lFichaTexto.TEXTO_CABECERA;
                TxtPieTextoPresupuesto.Text = lFichaTexto.TEXTO_PIE;
            }
            else if (sEstado == "UPDATE")
            {
                ConsultaPresupuesto lConsulta = new ConsultaPresupuesto();
                Presupuesto lPresupuesto = lConsulta.CargarFicha(_codPresupuesto);
                // The number of confirmed services decides how much stays editable. For example,
                // with 2 confirmed services the services and reservation tabs show and the client
                // and budget fields are locked. With 0, both tabs are hidden and the cancel button
                // is hidden too.
                int numServiciosConfirmados = lConsulta.NumServiciosConfirmados(_codPresupuesto);
                BtImprimir.Visible = true;
                BtProforma.Visible = true;
                BtCotizacion.Visible = true;
                // This visibility is overwritten in both branches below, so the cancel button ends
                // up visible only when there are confirmed services.
                BtAnularPresupuesto.Visible = true;
                if (numServiciosConfirmados > 0)
                {
                    TabServicios.PageVisible = true;
                    TabReserva.PageVisible = true;
                    BtAnularPresupuesto.Visible = true;
                    BloquearCamposCliente();
                    BloquearCamposPresupuesto();
                }
                else
                {
                    TabServicios.PageVisible = false;
                    TabReserva.PageVisible = false;
                    BtAnularPresupuesto.Visible = false;
                }
                TxtCodigo.Text = Convert.ToString(lPresupuesto.COD_PRESUPUESTO);
                TxtFechaAlta.DateTime = lPresupuesto.FECHA_ALTA;
                Utilidades.AplicarMascaraFecha(TxtFechaAlta);


                // A stored client code is always shown, but CodCliente is set, contact buttons are
                // enabled and the client fields are locked only when that client still exists.
                if (lPresupuesto.COD_CLIENTE > 0)
                {
                    TxtCodCliente.Text = Convert.ToString(lPresupuesto.COD_CLIENTE);
                    if (new ConsultaCliente().Existe(lPresupuesto.COD_CLIENTE))
                    {
                        CodCliente = lPresupuesto.COD_CLIENTE;
                        BtAddContacto.Enabled = true;
                        BtBuscarContacto.Enabled = true;
                        BloquearCamposCliente();
                    }
                }
                else
                {
                    TxtCodCliente.Text = string.Empty;
                }

                // These are the same combo loaders used for a new budget, here given the stored
                // values so the saved selections appear.
                Utilidades.CargarIdiomasComunicacion(CboIdiomaComunicacion, ImgListIdiomaComunicacion_Flechitas, lPresupuesto.COD_IDIOMA_COMUNICACION);
                Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, lPresupuesto.ESTADO, "PRESUPUESTO_ESTADO");
                Utilidades.CargarComboOrigenPresupuesto(CboOrigen, ImgListTotal, 0, lPresupuesto.COD_FORMA_CONTACTO);
                Utilidades.CargarComboConocidoPresupuesto(CboConocido, ImgListTotal, 0, lPresupuesto.COD_CONOCIDO);
                Utilidades.CargarComboUsuarios(CmbUsuario, ImgListTotal, 0, lPresupuesto.COD_USUARIO);
                Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, lPresupuesto.COD_EMPRESA);

                TxtDesCliente.Text = lPresupuesto.CLI_NOMBRE;
                TxtDomicilio.Text = lPresupuesto.CLI_DOMICILIO;
                TxtCodPostal.Text = lPresupuesto.CLI_COD_POSTAL;
                TxtPoblacion.Text = lPresupuesto.CLI_POBLACION;
                TxtProvincia.Text = lPresupuesto.CLI_PROVINCIA;
                TxtNIF.Text = lPresupuesto.CLI_NIF;
                TxtTelefono.Text = lPresupuesto.CLI_TELEFONO_1;
                TxtMovil.Text = lPresupuesto.CLI_TELEFONO_2;
                TxtFax.Text = lPresupuesto.CLI_FAX;
                TxtEmail.Text = lPresupuesto.CLI_E_MAIL;
                TxtPais.Text = lPresupuesto.COD_PAIS;
                TxtAlaAtencion.Text = lPresupuesto.ATENCION;
                TxtTextoPresupuesto.Text = lPresupuesto.TEXTO_PRESUPUESTO;
                TxtPieTextoPresupuesto.Text = lPresupuesto.PIE_TEXTO_PRESUPUESTO;
                TxtTextoReserva.Text = lPresupuesto.TEXTO_RESERVA;
                TxtPieTextoReserva.Text = lPresupuesto.PIE_TEXTO_RESERVA;
                TxtAnotacionesCliente.Text = lPresupuesto.ANOTACIONES_CLIENTE;
                txtFechaEnvio.DateTime = lPresupuesto.FECHA_ENVIO;
                TxtReferencia.Text = lPresupuesto.REFERENCIA;

                // Only "S" ticks these boxes; any other value leaves the checkbox in whatever
                // state it already has.
                if (lPresupuesto.SEGUIMIENTO == "S") ChkSeguimiento.Checked = true;
                if (lPresupuesto.VER_TOTAL == "S") ChkMostrarSumaTotal.Checked = true;

                // The country name is fetched only when the budget has a country code.
                if (lPresupuesto.COD_PAIS.Length > 0)
                {
                    ConsultaPais lConsultaPais = new ConsultaPais();
                    Capa_Negocio.GALLANEX_Pais lPais = lConsultaPais.CargarFicha(lPresupuesto.COD_PAIS);
                    TxtPais_Desc.Text = lPais.NOMBRE;
                }
                // A code of zero or less means no commissioner, and the code and name boxes are
                // left untouched.
                if (lPresupuesto.COD_COMISIONISTA > 0)
                {
                    TxtCodComisionista.Text = Convert.ToString(lPresupuesto.COD_COMISIONISTA);
                    ConsultaComisionista lConsultaComisionista = new ConsultaComisionista();
                    Capa_Negocio.Comisionista lComisionista = lConsultaComisionista.CargarFicha(lPresupuesto.COD_COMISIONISTA);
                    TxtDesComisionista.Text = lComisionista.NOMBRE;
                }

                // The previous versions tab is made visible only for existing budgets.
                CargarDatosItinerarios();
                TabVersionesAnteriores.PageVisible = true;
            }

            // The icons are mapped by state value: N→0, V→1, E→2, A→3, R→4, AP→5, AN→6. Any other
            // value keeps its default image index. This runs in both modes, after the combo has
            // been filled.
            CboEstado.Properties.SmallImages = ImgEstados;
            for (int i = 0; i < CboEstado.Properties.Items.Count; i++)
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem cboImg = CboEstado.Properties.Items[i];
                if (cboImg.Value.ToString() == "N")
                    cboImg.ImageIndex = 0;
                else if (cboImg.Value.ToString() == "V")
                    cboImg.ImageIndex = 1;
                else if (cboImg.Value.ToString() == "E")
                    cboImg.ImageIndex = 2;
                else if (cboImg.Value.ToString() == "A")
                    cboImg.ImageIndex = 3;
                else if (cboImg.Value.ToString() == "R")
                    cboImg.ImageIndex = 4;
                else if (cboImg.Value.ToString() == "AP")
                    cboImg.ImageIndex = 5;
                else if (cboImg.Value.ToString() == "AN")
                    cboImg.ImageIndex = 6;
            }

            // The waiting form is closed before the module check, so the check runs with the
            // waiting form already gone.
            Utilidades.CerrarWaitingForm();
            CheckAccesoModulos();
        }

        /// <summary>
        /// In "UPDATE" mode the virtual payment button is shown when the company has access to
        /// either of the two payment gateway modules. One is enough.
        /// </summary>
        void CheckAccesoModulos()
        {
            if (sEstado =="INSERT")
            {
                // O SE ESTA CREANDO EL PRESUPUESTO
                BtTPVVirtual.Visible = false;
                return;
            }

            ConsultaModulosAcceso lConsulta = new ConsultaModulosAcceso();
            BtTPVVirtual.Visible = (lConsulta.TieneAcceso(Capa_Negocio.Modulos.MODULO.MOD_PASARELA_PAGOS, Globals.ID_COMPANY) ||
                                    lConsulta.TieneAcceso(Capa_Negocio.Modulos.MODULO.MOD_PASARELA_PAGO_REDSYS, Globals.ID_COMPANY));
        }

        /// <summary>
        /// Only the country search is hidden and the global view button shown. The client text
        /// boxes are not locked here.
        /// </summary>
        private void BloquearCamposCliente()
        {
            BtBuscarPais.Visible = false;
            BtVisionGlobal.Visible = true;
        }

        /// <summary>
        /// This is not an exact inverse of BloquearCamposCliente: it unlocks every client text box
        /// and shows both search buttons, but leaves BtVisionGlobal as it is.
        /// </summary>
        private void DesBloquearCamposCliente()
        {
            TxtCodCliente.DesbloquearTxt();
            TxtDesCliente.DesbloquearTxt();
            TxtDomicilio.DesbloquearTxt();
            TxtCodPostal.DesbloquearTxt();
            TxtPoblacion.DesbloquearTxt();
            TxtProvincia.DesbloquearTxt();
            TxtPais.DesbloquearTxt();
            TxtNIF.DesbloquearTxt();
            TxtTelefono.DesbloquearTxt();
            TxtMovil.DesbloquearTxt();
            TxtFax.DesbloquearTxt();
            TxtEmail.DesbloquearTxt();
            TxtAlaAtencion.DesbloquearTxt();
            BtBuscarCliente.Visible = true;
            BtBuscarPais.Visible = true;
        }

        /// <summary>
        /// TxtCodigo is not locked here, although DesBloquearCamposPresupuesto unlocks it.
        /// </summary>
        private void BloquearCamposPresupuesto()
        {
            TxtFechaAlta.BloquearTxt();
            CmbUsuario.BloquearTxt();
            TxtCod_Estado.BloquearTxt();
            CmbEmpresa.BloquearTxt();
            ChkSeguimiento.Enabled = false;
        }

        private void DesBloquearCamposPresupuesto()
        {
            TxtCodigo.DesbloquearTxt();
            TxtFechaAlta.DesbloquearTxt();
            CmbUsuario.DesbloquearTxt();
            TxtCod_Estado.DesbloquearTxt();
            CmbEmpresa.DesbloquearTxt();
            ChkSeguimiento.Enabled = true;
        }

        #region CONTROLES
        /// <summary>
        /// The reservation tab follows the chosen state. It shows for "A" or "AP" and is hidden for
        /// every other value, including an empty selection.
        /// </summary>
        private void CboEstado_EditValueChanged(object sender, EventArgs e)
        {
            TabReserva.PageVisible = (Convert.ToString(CboEstado.EditValue) == "A" || Convert.ToString(CboEstado.EditValue) == "AP");
        }
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }
        private void BtBuscarContacto_Click(object sender, EventArgs e)
        {
            BuscarContacto();
        }
        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            BuscarPais();
        }
        private void TxtAlaAtencion_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the attention box opens the contact search, just like the search button.
            if (e.KeyCode == Keys.F3) BuscarContacto();
        }
        private void TxtPais_Desc_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the country description opens the country search.
            if (e.KeyCode == Keys.F3) BuscarPais();
        }
        #endregion

        /// <summary>
        /// Does nothing when no client code is entered. Otherwise it first shows the client's
        /// warning text, if there is one, and then runs the credit limit check. When the limit is
        /// exceeded and the user accepts, the pending invoice collection grid opens modally,
        /// filtered to this client with today as the end date.
        /// </summary>
        private void ComprobarAvisoCliente()
        {
            if (TxtCodCliente.Text != string.Empty)
            {
                // The client code box must hold numeric text here, because Convert.ToInt32 throws
                // otherwise.
                int codCliente = Convert.ToInt32(TxtCodCliente.Text);
                Cliente lCliente = new ConsultaCliente().CargarFicha(codCliente);
                string avisoCliente = lCliente.AVISO;

                // An empty warning text produces no alert.
                if (avisoCliente != string.Empty)
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", avisoCliente, UserControls.Uc_MessageBox.Tipo.Info);
                }

                bool haSuperadoLimiteCredito = new ConsultaCliente().HaSuperadoLimiteDeCredito(codCliente);

                if (haSuperadoLimiteCredito)
                {
                    bool mostrarFacturasPendientes = UserControls.Uc_MessageBox.ConfirmWarning("tAtencion", "MElClienteHaSuperadoElLimiteDeCreditoDeseaVerLasFacturasPendientes");

                    if (mostrarFacturasPendientes)
                    {
                        Facturacion.Frm_FacturaCobro_Grid lForm = new Facturacion.Frm_FacturaCobro_Grid();
                        lForm.TxtCodCliente.Text = codCliente.ToString();
                        lForm.TxtFechaFin.DateTime = DateTime.Today;
                        lForm.TxtDesCliente.Text = lCliente.NOMBRE;

                        lForm.ShowDialog();
                    }

                }
            }
        }

        /// <summary>
        /// Reads the client whose code is in TxtCodCliente and overwrites every client field of the
        /// budget with that client's data. The language and billing company are changed only when
        /// the client has values for them, so otherwise the current selections stay.
        /// </summary>
        private void CargarDatosDeClienteEnPresupuesto()
        {
            Cliente cli = new ConsultaCliente().CargarFicha(Convert.ToInt32(TxtCodCliente.Text));
            TxtCodCliente.Text = Convert.ToString(cli.COD_CLIENTE);
            TxtDesCliente.Text = cli.NOMBRE;
            TxtDomicilio.Text = cli.DOMICILIO;
            TxtCodPostal.Text = cli.COD_POSTAL;
            TxtPoblacion.Text = cli.POBLACION;
            TxtProvincia.Text = cli.PROVINCIA;
            TxtPais.Text = cli.COD_PAIS;
            TxtNIF.Text = cli.NIF;
            TxtTelefono.Text = cli.TELEFONO_1;
            TxtMovil.Text = cli.TELEFONO_2;
            TxtFax.Text = cli.FAX;
            TxtEmail.Text = cli.E_MAIL;
            // Locking runs after the fields are filled, which hides the country search and shows
            // the global view button.
            BloquearCamposCliente();

            if (cli.COD_IDIOMA_COMUNICACION != string.Empty && cli.COD_IDIOMA_COMUNICACION.Length > 0)
            {
                Utilidades.SeleccionarItemCombo(CboIdiomaComunicacion, cli.COD_IDIOMA_COMUNICACION);
            }

            if (cli.COD_EMPRESA_FACT > 0)
            {
                Utilidades.SeleccionarItemCombo(CmbEmpresa, Convert.ToString(cli.COD_EMPRESA_FACT));
            }

            // An empty client country leaves the previous country description in place, even
            // though TxtPais has just been overwritten.
            if (cli.COD_PAIS != string.Empty)
            {
                ConsultaPais lConsultaPais = new ConsultaPais();
                Capa_Negocio.GALLANEX_Pais lPais = lConsultaPais.CargarFicha(cli.COD_PAIS);
                TxtPais_Desc.Text = lPais.NOMBRE;
            }
            TxtPais_Desc.BloquearTxt();
            BtAddContacto.Enabled = true;
        }


        /// <summary>
        /// Returns at once when no client is chosen, because contacts are searched within that
        /// client's code.
        /// </summary>
        private void BuscarContacto()
        {
            int iCodContacto = 0;
            if (TxtCodCliente.Text.Length == 0) return;
            Comunes.Frm_Buscar lForm = new Comunes.Frm_Buscar("CLIENTE_CONTACTO");
            lForm.iInt1 = Convert.ToInt32(TxtCodCliente.Text);
            lForm.ShowDialog();
            // If the search returns no code, TxtIdContacto keeps any earlier contact id, and the
            // code below applies that contact's data again.
            if (lForm.sCodigo != string.Empty)
            {
                TxtIdContacto.Text = lForm.sCodigo.ToString();
                TxtAlaAtencion.Text = lForm.sDescripcion.ToString();
            }

            if (TxtIdContacto.Text.Length > 0) iCodContacto = Convert.ToInt32(TxtIdContacto.Text);

            if (iCodContacto > 0)
            {
                AsignarDatosContacto(iCodContacto);
            }
        }

        /// <summary>
        /// The contact's phones and email always replace the current ones. Its address replaces the
        /// budget address only after the user confirms a preview of it.
        /// </summary>
        private void AsignarDatosContacto(int idContacto)
        {
            if (idContacto > 0)
            {
                int iCodCliente = Convert.ToInt32(TxtCodCliente.Text);
                ClienteContacto lCliente = new ConsultaClienteContacto().CargarFicha(iCodCliente, idContacto);

                TxtTelefono.Text = lCliente.TELEFONO_1;
                TxtMovil.Text = lCliente.TELEFONO_2;
                TxtEmail.Text = lCliente.EMAIL;

                // The preview takes this form: "Name", "Street", "28001 - Town" and "Province",
                // each on its own line.
                string sMessage = lCliente.NOMBRE + Environment.NewLine;
                sMessage += lCliente.DOMICILIO + Environment.NewLine;
                sMessage += lCliente.COD_POSTAL + " - " + lCliente.POBLACION + Environment.NewLine;
                sMessage += lCliente.PROVINCIA;
                if (UserControls.Uc_MessageBox.Confirm("tAtencion", "MDeseaAsignarLaDireccionDelContactoAlPresupuesto",sMessage))
                {
                    TxtDomicilio.Text = lCliente.DOMICILIO;
                    TxtCodPostal.Text = lCliente.COD_POSTAL;
                    TxtPoblacion.Text = lCliente.POBLACION;
                    TxtProvincia.Text = lCliente.PROVINCIA;
                }
            }
        }


        private void BuscarPais()
        {
            // The shared search dialog fills both the country code box and the description box.
            Utilidades.FormBuscar(TxtPais, TxtPais_Desc, "PAIS");
        }


        /// <summary>
        /// Opens the contact maintenance screen for the current client, which requires a numeric
        /// client code. A positive iUltimoIdInsertado means a contact was created. Its data is
        /// applied first and its id is stored afterwards.
        /// </summary>
        private void BtAddContacto_Click(object sender, EventArgs e)
        {
            int idCliente = Convert.ToInt32(TxtCodCliente.Text);

            MantPrincipales.Cliente.Frm_ClienteContacto lForm = new MantPrincipales.Cliente.Frm_ClienteContacto(idCliente);
            lForm.ShowDialog();
            if (lForm.iUltimoIdInsertado > 0)
            {
                AsignarDatosContacto(lForm.iUltimoIdInsertado);
                TxtIdContacto.Text = Convert.ToString(lForm.iUltimoIdInsertado);
            }
        }

        /// <summary>
        /// The services and documents grids load only while they have no rows, so they are fetched
        /// once and kept. The previous versions and activity tabs reload on every click. The first
        /// two tabs are matched by page name, the others by the page object itself.
        /// </summary>
        private void TabControl_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl lTC = (DevExpress.XtraTab.XtraTabControl)sender;
            if (lTC.SelectedTabPage.Name == "TabServicios")
            {
                if (gvSerDiscre.RowCount == 0)
                {
                    GridServDiscre_CargarDatos();
                }
            }
            else if (lTC.SelectedTabPage.Name == "TabDocumentos")
            {
                if (gvDocumentacion.RowCount == 0)
                {
                    GridDocumentacion_CargarDatos();
                }
            }
            else if (lTC.SelectedTabPage == TabVersionesAnteriores)
            {
                CargarDatosVersionesAnteriores();
            }
            else if (lTC.SelectedTabPage == TabActividad)
            {
                CargarTabActividad();
            }
        }
        #region GUARDAR
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            GuardarDatosPresupuesto();
        }
        /// <summary>
        /// The parameterless save passes true to the full overload.
        /// </summary>
        private void GuardarDatosPresupuesto()
        {
            GuardarDatosPresupuesto(true);
        }

        
        #endregion

    }
}
