using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente : DevExpress.XtraEditors.XtraForm
    {
        #region Métodos Auxiliares

        private void LoadDatos()
        {
            ConsultaCompanyConfig cConfig = new ConsultaCompanyConfig();
            CompanyConfig oC = cConfig.CargarFicha(Globals.ID_COMPANY);
            // An empty LITERAL_NIF keeps the label's designer text.
            if (oC.LITERAL_NIF.Length > 0) labelControl2.Text = oC.LITERAL_NIF;

            //recuperamos los permisos que tiene el usuario
            ConsultaUsuarioMantenimiento cUM = new ConsultaUsuarioMantenimiento();
            if (!cUM.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.Clientes))
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederAClientes", Uc_MessageBox.Tipo.Warning);
                // Without the Clientes permission nothing else is loaded, and the form stays with
                // its designer values.
                return;
            }

            //recuperamos los accesos a los modulos de esta empresa (para ver si puede ver las acciones de tarificar y asignar grupo de retenciones)
            ConsultaModulosAcceso Accesos = new ConsultaModulosAcceso();
            // The retention group controls are shown only when the company has this module.
            // Otherwise they keep their designer visibility.
            if (Accesos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TARIFICAR_RETENCIONES_CLIENTES, Globals.ID_COMPANY))
            {
                LblGrupoRetenciones.Visible = true;
                TxtCodGrupoRetenciones.Visible = true;
                TxtDesGrupoRetenciones.Visible = true;
                BtBuscarGrupoRetenciones.Visible = true;

            }

            // When opened for the accounting account, that field gets focus and is marked in red.
            if (CC_Cliente == "CUENTA_CONTABLE")
            {
                TxtCuentaContable.Focus();
                TxtCuentaContable.BackColor = Color.Red;
            }


            string s = string.Empty;
            try
            {
                // Only "INSERT" and "UPDATE" load data; any other state leaves the fields empty.
                if (sEstado == "INSERT")
                {
                    //Boton Estadísticas
                    this.BtVisionGlobal.Visible = false;

                    int i;
                    ConsultaCliente c = new ConsultaCliente();
                    // The proposed code is the last id plus one. TxtCodigo_Leave still rejects it
                    // if it already exists.
                    i = c.RecuperaId() + 1; TxtCodigo.Text = i.ToString();
                    this.TxtPais.Text = Globals.AppPaisDefecto;
                    // The country name is looked up only when a default country code is set.
                    if (TxtPais.Text.Length > 0)
                    {
                        ConsultaPais cP = new ConsultaPais();
                        GALLANEX_Pais pP = cP.CargarFicha(this.TxtPais.Text);
                        this.TxtPais_Desc.Text = pP.NOMBRE;
                    }

                    TxtFechaAlta.DateTime = DateTime.Now;

                    // A new client starts with the current culture's language. An existing client
                    // with no language falls back to Globals.AppIdiomaDefecto instead.
                    Utilidades.CargarIdiomasComunicacion(this.CboIdiomaComunicacion, this.ImgListIdiomaComunicacion_Flechitas, Cultura.IetfLanguageTag);
                    Utilidades.CargarComboValoresFijos(CboTipo, ImgListTotal, 0, "C", "TIPOFACCLI");
                    Utilidades.CargarComboValoresFijos(CboDiscrecional, ImgListTotal, 0, "T", "TIPODISCLI");
                    Utilidades.CargarComboFormaPago(CboFormaPago, ImgListTotal, 0, 0);
                    Utilidades.CargarComboGrupoCliente(CboGrupoCliente, ImgListTotal, 0, 0);
                    Utilidades.CargarComboEmpresas(CboFacturarEn, ImgListTotal, 0, Globals.Empresa_Activa);
                    // The e-invoice payment form always starts at "04", in both modes, whatever
                    // the record holds.
                    Utilidades.CargarComboValoresFijos(CmbFormaPagoFacturaE, ImgListTotal, 0, "04", "FORMAPAGOFACTURAE"); //recibo
                    Utilidades.SeleccionarItemCombo(CboEstado, "A");

                    TxtColor.Color = System.Drawing.Color.LemonChiffon;
                    // The holiday calendar is opened with _codCliente, so it stays disabled while
                    // the client is being created.
                    this.BtFestivos.Enabled = false;
                }
                else if (sEstado == "UPDATE")
                {
                    Utilidades.BloquearTxt(TxtCodigo);
                    ConsultaCliente cCliente = new ConsultaCliente();
                    Capa_Negocio.Cliente rCliente = cCliente.CargarFicha(_codCliente);

                    this.TxtCodigo.Text = rCliente.COD_CLIENTE.ToString();
                    this.TxtCIF.Text = rCliente.NIF.ToString();
                    this.TxtNombre.Text = rCliente.NOMBRE.ToString();
                    this.TxtDomicilio.Text = rCliente.DOMICILIO.ToString();
                    this.TxtCodPostal.Text = rCliente.COD_POSTAL.ToString();
                    this.TxtPoblacion.Text = rCliente.POBLACION.ToString();
                    this.TxtProvincia.Text = rCliente.PROVINCIA.ToString();
                    this.TxtPais.Text = rCliente.COD_PAIS.ToString();
                    // With no country code, the description field is left blank.
                    if (rCliente.COD_PAIS.Length > 0)
                    {
                        ConsultaPais cP = new ConsultaPais();
                        GALLANEX_Pais pP = cP.CargarFicha(rCliente.COD_PAIS);
                        this.TxtPais_Desc.Text = pP.NOMBRE;
                    }

                    this.TxtDomicilioEnvio.Text = rCliente.ENVIO_DOMICILIO.ToString();
                    this.TxtCodPostalEnvio.Text = rCliente.ENVIO_COD_POSTAL.ToString();
                    this.TxtPoblacionEnvio.Text = rCliente.ENVIO_POBLACION.ToString();
                    this.TxtProvinciaEnvio.Text = rCliente.ENVIO_PROVINCIA.ToString();
                    this.TxtPaisEnvio.Text = rCliente.ENVIO_COD_PAIS.ToString();
                    if (rCliente.ENVIO_COD_PAIS.Length > 0)
                    {
                        ConsultaPais cP = new ConsultaPais();
                        GALLANEX_Pais pP = cP.CargarFicha(rCliente.ENVIO_COD_PAIS);
                        this.TxtPaisEnvio_Desc.Text = pP.NOMBRE;
                    }

                    this.TxtTelefono1.Text = rCliente.TELEFONO_1.ToString();
                    this.TxtTelefono2.Text = rCliente.TELEFONO_2.ToString();
                    this.TxtFax.Text = rCliente.FAX.ToString();
                    this.TxtWeb.Text = rCliente.URL.ToString();
                    this.TxtMail.Text = rCliente.E_MAIL.ToString();
                    this.TxtContacto.Text = rCliente.CONTACTO.ToString();
                    this.TxtCuentaContable.Text = rCliente.CUENTA_CONTABLE.ToString();
                    // COLOR holds an ARGB integer as text; "0" or empty means no colour chosen.
                    // For example, "-1" gives FromArgb(-1), which is opaque white.
                    if (rCliente.COLOR == "0" || rCliente.COLOR == string.Empty)
                    {
                        TxtColor.Color = System.Drawing.Color.LemonChiffon;
                    }
                    else
                    {
                        TxtColor.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(rCliente.COLOR.Trim()));
                    }

                    // An empty COD_IDIOMA_COMUNICACION falls back to the application default
                    // language.
                    if (rCliente.COD_IDIOMA_COMUNICACION.Length > 0)
                        Utilidades.CargarIdiomasComunicacion(this.CboIdiomaComunicacion, this.ImgListIdiomaComunicacion_Flechitas, rCliente.COD_IDIOMA_COMUNICACION);
                    else
                        Utilidades.CargarIdiomasComunicacion(this.CboIdiomaComunicacion, this.ImgListIdiomaComunicacion_Flechitas, Globals.AppIdiomaDefecto);


                    Utilidades.CargarComboValoresFijos(CboTipo, ImgListTotal, 0, rCliente.COD_TIPO_FACT.ToString(), "TIPOFACCLI");
                    Utilidades.CargarComboValoresFijos(CboDiscrecional, ImgListTotal, 0, rCliente.COD_FACT_DIS.ToString(), "TIPODISCLI");
                    Utilidades.CargarComboFormaPago(CboFormaPago, ImgListTotal, 0, rCliente.COD_FORMA_PAGO);
                    // Same fixed "04" as when inserting; it is not read from the client record.
                    Utilidades.CargarComboValoresFijos(CmbFormaPagoFacturaE, ImgListTotal, 0, "04", "FORMAPAGOFACTURAE"); //recibo
                    Utilidades.CargarComboValoresFijos(CboTipoFacturae, ImgListTotal, 0, rCliente.TIPO_FACTURAE, "FACTURAE");
                    this.TxtDiaPago1.Text = rCliente.DIA_PAGO_1.ToString(); this.TxtDiaPago2.Text = rCliente.DIA_PAGO_2.ToString(); this.TxtDiaPago3.Text = rCliente.DIA_PAGO_3.ToString();
                    Utilidades.CargarComboGrupoCliente(CboGrupoCliente, ImgListTotal, 0, rCliente.COD_CLIENTE_GRUPO);
                    // CodCuenta has to be set before the billing company combo is loaded. Any
                    // selection change there reloads the bank accounts using CodCuenta, so setting
                    // it later would leave the stored account unselected.
                    CodCuenta = rCliente.COD_CUENTA;
                    Utilidades.CargarComboEmpresas(CboFacturarEn, ImgListTotal, 0, rCliente.COD_EMPRESA_FACT);
                    this.TxtTextoFactura.Text = rCliente.TEXTO_FACTURA.ToString();
                    this.TxtNotas.Text = rCliente.OBSERVACION.ToString();
                    this.TxtLugarSalidaPorDefecto.Text = rCliente.LUGAR_SALIDA.ToString();
                    this.TxtLugarSalidaPorDefecto_Poblacion.Text = rCliente.POBLACION_SALIDA.ToString();
                    this.TxtCodMunicipioOrigen.Text = rCliente.COD_MUNICIPIO_ORIGEN.ToString();
                    this.TxtAviso.Text = rCliente.AVISO.ToString();

                    this.TxtCuentaBancariaCliente.Text = rCliente.CUENTA_BANCO_CLIENTE;
                    TxtFechaAlta.DateTime = rCliente.FECHA_ALTA;
                    Utilidades.AplicarMascaraFecha(TxtFechaAlta);
                    this.TxtLimiteCredito.Text = rCliente.LIMITE_CREDITO.ToString();
                    ChkIncluirCierreEnFactura.Checked = rCliente.INCLUIR_CIERRE_EN_FACTURA;
                    // A COD_TARIFA of 0 means no rate, and both rate fields stay empty.
                    if (rCliente.COD_TARIFA != 0)
                    {
                        ConsultaTarifa cTarifa = new ConsultaTarifa();
                        Tarifa Tar = cTarifa.CargarFicha(rCliente.COD_TARIFA);
                        //la tarifa siempre tendrá valor
                        this.TxtCodTarifa.Text = Tar.COD_TARIFA.ToString();
                        this.TxtDesTarifa.Text = Tar.DESCRIPCION;
                    }

                    TxtComentariosParteTrabajo.Text = rCliente.COMENTARIOS_PARTE_TRABAJO;
                    // Only "S" ticks the box; any other value clears it.
                    if (rCliente.INCLUIR_ITINERARIO_FACT == "S")
                    {
                        ChkIncluirItinerarioEnFactura.Checked = true;
                    }
                    else
                    {
                        ChkIncluirItinerarioEnFactura.Checked = false;
                    }
                    Utilidades.SeleccionarItemCombo(CboEstado, rCliente.ESTADO);
                    Utilidades.CargarComboConocidoPresupuesto(CboConocido, ImgListTotal, 0, rCliente.COD_CONOCIDO);
                    // Only a positive group code is looked up; 0 or less leaves the retention
                    // fields blank.
                    if (rCliente.COD_GRUPO_RETENCIONES > 0)
                    {
                        TxtCodGrupoRetenciones.Text = rCliente.COD_GRUPO_RETENCIONES.ToString();
                        TxtDesGrupoRetenciones.Text = new ConsultaGrupoRetenciones().CargarFicha(rCliente.COD_GRUPO_RETENCIONES).DESCRIPCION;
                    }

                    ChkMostrarHoraEnLaFactura.Checked = rCliente.MOSTRAR_HORA_FACTURA;
                    chkVolcanoFinderActivadoParaClientes.Checked = rCliente.FINDER_ACTIVADO_OV;
                    ChkNoEnviosComerciales.Checked = rCliente.NO_ENVIOS_COMERCIALES;
                    TxtIBAN.Text = rCliente.IBAN;
                    TxtSWIFT.Text = rCliente.SWIFT;

                    //Facturae Punto de Entrega
                    this.TxtFacturaeContactoNombre.Text = rCliente.CONTACTO_FACTURAE_NOMBRE;
                    this.TxtFacturaeContactoMail.Text = rCliente.CONTACTO_FACTURAE_MAIL;


                    // A red header on the notes tab flags that this client has notes.
                    if (TxtNotas.Text.Length > 0)
                    {
                        this.xtraTabPage3.Appearance.Header.BackColor = Color.Red;
                        this.xtraTabPage3.Appearance.Header.ForeColor = Color.Red;
                    }

                    // The statistics button and tab are shown only to users allowed to see traffic
                    // prices. When inserting, the button is always hidden.
                    if (Utilidades.PuedoVerPreciosTrafico())
                    {
                        this.BtVisionGlobal.Visible = true;
                        this.TabEstadisticas.PageVisible = true;
                    }
                    else
                    {
                        this.BtVisionGlobal.Visible = false;
                        this.TabEstadisticas.PageVisible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is stored in sErrorAlCargar, prefixed with sOrigenError, and is not
                // shown here. Fields filled before the failure keep their values and later ones
                // stay at their defaults.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        #endregion

        private void BtFestivos_Click(object sender, EventArgs e)
        {
            Frm_Calendario oCal = new Frm_Calendario(_codCliente, "CLIENTE_FESTIVO");
            oCal.ShowDialog();
        }
        private void TabControl_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl xtraTab = (DevExpress.XtraTab.XtraTabControl)sender;
            // Each tab loads its data only when opened, matched by page Name. Renaming a page in
            // the designer silently stops its data loading.
            if (xtraTab.SelectedTabPage.Name == "TabVarios")
            {
                CargarDatosReferencia();
                CargarDatosPlaca();

                ConsultaCliente cCliente = new ConsultaCliente();
                // The client is reloaded and the stored COD_CONOCIDO reselected each time this tab
                // is opened. An unsaved choice in CboConocido is replaced.
                Capa_Negocio.Cliente oRegConocido = cCliente.CargarFicha(this._codCliente);
                Utilidades.CargarComboConocidoPresupuesto(this.CboConocido, this.ImgListTotal, 0, oRegConocido.COD_CONOCIDO);
            }
            else if (xtraTab.SelectedTabPage.Name == "TabContactos")
            {
                CargarDatosContacto();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabSatisfaccion")
            {
                CargarDatosSatisfaccion();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabDocumentacion")
            {
                CargarDatosDocumento();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabConductoresProhibidos")
            {
                CargarConductoresProhibidos();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabFacturaE")
            {
                CargarCentrosAdministrativos();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabEstadisticas")
            {
                LoadDatosFacturacion();
            }
            else if (xtraTab.SelectedTabPage.Name == "TabUsuarios")
            {
                IniciarGridRutasVinculadas();
                CargarRutasVinculadas();
                CargarGraficaUsuarios();
            }
            else if (xtraTab.SelectedTabPage == TabActividad)
            {
                CargarTabActividad();
            }
        }
        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            // In UPDATE the code field is locked, so only a new code needs the duplicate check.
            if (sEstado == "UPDATE") return;

            if (TxtCodigo.Text.Length > 0)
            {
                ConsultaCliente cCliente = new ConsultaCliente();
                // The text must parse as an integer here. An existing code shows an error and
                // returns focus to the field.
                if (cCliente.Existe(Convert.ToInt32(TxtCodigo.Text)))
                {
                    Uc_MessageBox.Alert("tError", "MElCodigoElegidoYaExiste", Uc_MessageBox.Tipo.Error);
                    TxtCodigo.Focus();
                }
            }
        }

        private void CboFacturarEn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is selected (index -1), so the bank account list is left as it is.
            if (CboFacturarEn.SelectedIndex == -1) return;

            // Clear the items and the value first, so an account from the previously chosen
            // billing company cannot stay selected.
            this.CboCuentaBancaria.Properties.Items.Clear();
            this.CboCuentaBancaria.EditValue = null;

            int iCod_Empresa_Factura = Convert.ToInt32(this.CboFacturarEn.EditValue);
            Utilidades.CargarComboCuentaBancaria(CboCuentaBancaria, this.ImgListTotal, 0, this.CodCuenta, iCod_Empresa_Factura);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_Cliente_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Escape closes the form without saving, the same as the cancel button.
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

    }
}
