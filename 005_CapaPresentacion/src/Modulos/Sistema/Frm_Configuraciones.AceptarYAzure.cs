/*
 * Saves the settings screen and runs a few maintenance tools from it. Aceptar validates the form,
 * copies the controls into a fresh CompanyConfig and calls Update. Only when Update reports
 * exactly one row does it call Globals.InicializarVariablesGlobals, save the driver settings
 * through AceptarDriver and optionally close. Document import looks up the company's storage
 * server and, for the "AZURE" type, uploads a folder's files on a BackgroundWorker that reports
 * percentages to a progress bar and label. ImportarAzure must set the archivos and CadConn fields
 * before starting the worker, because the worker reads them; the other handlers close the form,
 * pick or open Excel files and start a client import.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Capa_Negocio.Administracion;
using DevExpress.Utils;
using Capa_Negocio.Documentos;
using System.IO;
using System.Data.SqlClient;
using Capa_Presentacion.Modulos.Integraciones.TomTom;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds and saves the company configuration from the controls. cerrar_form decides
        /// whether a successful save also closes the form; a failed save always leaves it open so
        /// the user can retry.
        /// </summary>
        private void Aceptar(Boolean cerrar_form = true)
        {

            // The description box's name goes to ValidarFormularios.ValidarForm only when
            // ChkUnificarConceptos is checked, so that box is handled differently by the validator
            // depending on the checkbox. A failed validation returns before the waiting form opens
            // or anything is built.
            List<string> list = new List<string>();
            if (ChkUnificarConceptos.Checked) list.Add(TxtUnificarConceptosDescripcion.Name);
            if (!ValidarFormularios.ValidarForm(this, list.ToArray())) return;

            Utilidades.MostrarWaitingForm("tAplicandoCambios");

            // The object is new, not loaded, so every property this method skips keeps whatever
            // the CompanyConfig constructor gives it when Update runs.
            Capa_Negocio.CompanyConfig companyConfig = new Capa_Negocio.CompanyConfig();

            companyConfig.ID_COMPANY = Globals.ID_COMPANY;
            companyConfig.NUM_DIAS_AVISO_CADUCIDADES = Convert.ToInt32(TxtNumDiasAvisoCaducidades.Value);
            companyConfig.NUM_DIAS_SERVICIOS_CERCANOS = Convert.ToInt32(TxtNumDiasServiciosCercanos.Value);
            // SelectedIndex -1 means nothing is selected; the property is then left unassigned
            // rather than set from a null EditValue.
            if (CboCogerKmsDesde.SelectedIndex != -1) companyConfig.COGER_KMS_DESDE = CboCogerKmsDesde.EditValue.ToString();
            if (CboTipoServicioPorDefecto.SelectedIndex != -1) companyConfig.TIPO_SERVICIO_PARTE_DEFECTO = Convert.ToString(CboTipoServicioPorDefecto.EditValue);
            // When the box still holds the literal "sin_contraseña", GLOBAL_PASS is left
            // unassigned.
            if (TxtGlobalPass.Text != "sin_contraseña") companyConfig.GLOBAL_PASS = TxtGlobalPass.Text;
            // Convert.ToDecimal parses with the current culture, so the decimal separator depends
            // on the machine's regional settings.
            if (TxtToleranciaKilometros.Text.Length > 0) companyConfig.TOLERANCIA_CIERRE_SERVICIOS_KMS = Convert.ToDecimal(TxtToleranciaKilometros.Text);
            if (TxtToleranciaMinutos.Text.Length > 0) companyConfig.TOLERANCIA_CIERRE_SERVICIOS_MINUTOS = Convert.ToInt32(TxtToleranciaMinutos.Text);
            companyConfig.TAMANO_FUENTE_PARTES = TxtTamanoFuentePartes.Value;
            if (CboRadio.SelectedIndex > -1) companyConfig.RADIO_METROS = Convert.ToInt32(CboRadio.EditValue);
            // Unlike the optional numbers, an empty email is written explicitly as String.Empty,
            // so clearing the box clears the stored value.
            if (TxtEmailJefesTrafico.Text.Length > 0) companyConfig.EMAIL_BACKUP_SERVICIOS = Convert.ToString(TxtEmailJefesTrafico.Text);
            else companyConfig.EMAIL_BACKUP_SERVICIOS = String.Empty;
            if (TxtEmailAvisoExportaciones.Text.Length > 0) companyConfig.EMAIL_AVISO_EXPORTACIONES = Convert.ToString(TxtEmailAvisoExportaciones.Text);
            else companyConfig.EMAIL_AVISO_EXPORTACIONES = String.Empty;
            if (CboColorDietario.SelectedIndex != -1) companyConfig.COLOR_DIETARIO = CboColorDietario.EditValue.ToString();
            // Colors are stored as the signed ARGB integer in decimal text; opaque red
            // (0xFFFF0000) becomes "-65536".
            companyConfig.COLOR_PROPIOS = ColorPropios.Color.ToArgb().ToString();
            companyConfig.COLOR_AGREGADOS = ColorAgregados.Color.ToArgb().ToString();
            companyConfig.COLOR_COLABORADORES = ColorColaboradores.Color.ToArgb().ToString();
            if (CboServicioTipoEntrada.SelectedIndex != -1) companyConfig.COD_SERVICIO_TIPO_ENTRADA = CboServicioTipoEntrada.EditValue.ToString();
            if (CboServicioTipoSalida.SelectedIndex != -1) companyConfig.COD_SERVICIO_TIPO_SALIDA = CboServicioTipoSalida.EditValue.ToString();
            companyConfig.CHECK_SOLAPAMIENTO_VEHICULOS = ChkSolapamientoVehiculos.Checked;
            companyConfig.CHECK_SOLAPAMIENTO_CONDUCTORES = ChkSolapamientoConductor.Checked;
            companyConfig.CHECK_PLAZAS_VEHICULO = ChkPlazasVehiculo.Checked;
            companyConfig.CHECK_TIPO_VEHICULO = ChkTipoVehiculo.Checked;
            companyConfig.CHECK_CARACTERISTICAS_CONDUCTOR = ChkCaracteristicasConductor.Checked;
            companyConfig.CHECK_CARACTERISTICAS_VEHICULO = ChkCaracteristicasVehiculo.Checked;
            companyConfig.CHECK_CONDUCTORES_PROHIBIDOS = ChkConductoresProhibidos.Checked;
            companyConfig.CHECK_INCIDENCIAS_CONDUCTOR = ChkIncidenciasConductor.Checked;
            companyConfig.CHECK_INCIDENCIAS_VEHICULO = ChkIncidenciasVehiculo.Checked;
            companyConfig.CHECK_DIAS_TRABAJADOS = ChkDiasTrabajadosConductor.Checked;
            companyConfig.CHECK_ANOTACIONES_INTERNAS = chkAnotacionesInternas.Checked;
            companyConfig.CHECK_BASES = ChkBases.Checked;
            companyConfig.CHECK_RUTAS_REQUIEREN_ASISTENTE = ChkRutasRequierenAsistente.Checked;
            companyConfig.CHECK_CONDUCTOR_FESTIVO = chkConductorFestivo.Checked;
            companyConfig.CHECK_VEHICULO_BLOQUEO = ChkVehiculosBloqueados.Checked;
            companyConfig.PUBLICAR_SERVICIOS_MOBILE = ChkPublicarServiciosMobile.Checked;
            companyConfig.DIETARIO_ACCESO_MULTIPLE = ChkDietarioAccesoMultiple.Checked;
            companyConfig.CHECK_VEHICULO_INACTIVO = ChkVehiculosInactivos.Checked;
            companyConfig.CHECK_CONDUCTOR_INACTIVO = ChkConductoresInactivos.Checked;
            // An empty editor stores 0; otherwise the value must convert to an integer.
            companyConfig.COD_VEHICULO_SIN_ASIGNAR = Convert.ToString(TxtCodVehiculoSinAsignar.EditValue).Length > 0 ? Convert.ToInt32(TxtCodVehiculoSinAsignar.EditValue) : 0;

            if (TxtMinutosToleranciaPasoPorParada.Text.Length > 0) companyConfig.PASO_POR_PARADA_MINUTOS_TOLERANCIA = Convert.ToInt32(TxtMinutosToleranciaPasoPorParada.Text);
            companyConfig.DOCUMENTO_ANTICIPO = TxtDocumentoAnticipo.Text;
            companyConfig.DOCUMENTO_ENTREGA_MATERIAL = TxtDocumentoEntregaMaterial.Text;
            companyConfig.TEXTO_LLAMADA_DESPERTADOR = TxtTextoLlamadaDespertador.Text;
            companyConfig.CONCEPTO_DEFECTO = TxtConceptoDefecto.Text;
            companyConfig.LITERAL_IMPUESTO = TxtLiteralImpuesto.Text;
            // The code is zero-padded to two digits: 1 becomes "01" and 12 stays "12". A null
            // EditValue converts to 0 and gives "00".
            companyConfig.COD_IMPUESTO_FACTE = Convert.ToInt32(CboCodImpuestoFace.EditValue).ToString("00");
            companyConfig.LITERAL_NIF = TxtLiteralNIF.Text;
            companyConfig.MONEDA_PREFIJO = TxtMonedaPrefijo.Text;
            companyConfig.MONEDA_SUFIJO = TxtMonedaSufijo.Text;
            companyConfig.TPV_URL = TxtUrlTPV.Text;
            companyConfig.TPV_USER = TxtUserTPV.Text;
            companyConfig.TPV_PASS = TxtPassTPV.Text;
            companyConfig.EMAIL_ENCUESTAS = TxtEmailEncuestas.Text;
            companyConfig.CHECK_MOSTRAR_TEL_CONDUCTOR = ChkTelConductorFinder.Checked;
            // Empty fields leave these four properties unassigned. Non-empty text must hold
            // integers, or Convert.ToInt32 throws before anything is saved.
            if (TxtMinAntesDiscre.Text.Length > 0) companyConfig.MIN_ANTERIOR_DISCRE = Convert.ToInt32(TxtMinAntesDiscre.Text);
            if (TxtMinPosteriorDiscre.Text.Length > 0) companyConfig.MIN_POSTERIOR_DISCRE = Convert.ToInt32(TxtMinPosteriorDiscre.Text);
            if (TxtMinAntesRuta.Text.Length > 0) companyConfig.MIN_ANTERIOR_RUTA = Convert.ToInt32(TxtMinAntesRuta.Text);
            if (TxtMinPosteriorRuta.Text.Length > 0) companyConfig.MIN_POSTERIOR_RUTA = Convert.ToInt32(TxtMinPosteriorRuta.Text);


            // Modulo OV
            ConsultaModulosAcceso consultaModulosAcceso = new ConsultaModulosAcceso();
            // These fields are written only for companies with access to the HOTELES_OV module.
            // Without access they stay unassigned on the new object. With access, empty boxes are
            // saved as an empty string or 0.
            if (consultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.HOTELES_OV, Globals.ID_COMPANY))
            {
                if (TxtTelefonoAvisoAltaServicioOV.Text.Length > 0) companyConfig.TELEFONO_AVISO_ALTAS_SERVICIOS_OV = Convert.ToString(TxtTelefonoAvisoAltaServicioOV.Text);
                else companyConfig.TELEFONO_AVISO_ALTAS_SERVICIOS_OV = String.Empty;
                if (TxtEmailAvisoAltaServicioOV.Text.Length > 0) companyConfig.EMAIL_AVISO_ALTAS_SERVICIOS_OV = Convert.ToString(TxtEmailAvisoAltaServicioOV.Text);
                else companyConfig.EMAIL_AVISO_ALTAS_SERVICIOS_OV = String.Empty;
                if (TxtMinutosAntelacionAltaServicioOV.Text.Length > 0) companyConfig.ANTELACION_ALTA_SERVICIOS_OV = Convert.ToInt32(TxtMinutosAntelacionAltaServicioOV.Text);
                else companyConfig.ANTELACION_ALTA_SERVICIOS_OV = 0;
                if (TxtMinutosDuracionServicioAltaServicioOV.Text.Length > 0) companyConfig.DURACION_SERVICIO_ALTA_SERVICIOS_OV = Convert.ToInt32(TxtMinutosDuracionServicioAltaServicioOV.Text);
                else companyConfig.DURACION_SERVICIO_ALTA_SERVICIOS_OV = 0;
                if (TxtCodTipoServicioAltaServicioOV.Text.Length > 0) companyConfig.COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV = Convert.ToString(TxtCodTipoServicioAltaServicioOV.Text);
                else companyConfig.COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV = String.Empty;
                if (TxtNumMaxPlazasAltaServicioOV.Text.Length > 0) companyConfig.PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV = Convert.ToInt32(TxtNumMaxPlazasAltaServicioOV.Text);
                else companyConfig.PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV = 0;
                // Same signed ARGB decimal text as the other stored colors.
                companyConfig.COLOR_ALTA_SERVICIO_OV = Convert.ToString(TxtColorOV.Color.ToArgb());
            }

            // Presupuestos
            if (TxtEmailEnvioPresupuesto.Text.Length > 0) companyConfig.PRESUPUESTO_ENVIO_EMAIL = Convert.ToString(TxtEmailEnvioPresupuesto.Text);
            else companyConfig.PRESUPUESTO_ENVIO_EMAIL = String.Empty;
            companyConfig.PRESUPUESTO_ENVIO_TIPOGRAFIA = Convert.ToString(CboTipografiaEnvioPresupuesto.EditValue);
            // Sizes from 5 to 30 inclusive are kept and anything outside resets to 16, so 4 gives
            // 16 and 30 gives 30. Convert.ToInt32 rounds halves to even, so 12.5 gives 12.
            if (TxtTamanoFuentePresupuesto.Value < 5 || TxtTamanoFuentePresupuesto.Value > 30) companyConfig.PRESUPUESTO_ENVIO_TAMANO_FUENTE = 16;
            else companyConfig.PRESUPUESTO_ENVIO_TAMANO_FUENTE = Convert.ToInt32(TxtTamanoFuentePresupuesto.Value);
            // Colors for budget sending are written as #RRGGBB hex with the alpha channel dropped;
            // R=255, G=128, B=0 gives "#FF8000".
            companyConfig.PRESUPUESTO_ENVIO_COLOR_PRIMARY = string.Format("#{0:X2}{1:X2}{2:X2}", TxtColorPrimaryEnvioPresupuesto.Color.R, TxtColorPrimaryEnvioPresupuesto.Color.G, TxtColorPrimaryEnvioPresupuesto.Color.B);
            companyConfig.PRESUPUESTO_ENVIO_COLOR_SECONDARY = string.Format("#{0:X2}{1:X2}{2:X2}", TxtColorSecondaryEnvioPresupuesto.Color.R, TxtColorSecondaryEnvioPresupuesto.Color.G, TxtColorSecondaryEnvioPresupuesto.Color.B);
            companyConfig.PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY = string.Format("#{0:X2}{1:X2}{2:X2}", TxtColorComplementaryEnvioPresupuesto.Color.R, TxtColorComplementaryEnvioPresupuesto.Color.G, TxtColorComplementaryEnvioPresupuesto.Color.B);

            companyConfig.PRESUPUESTO_ENVIO_COLOR_BACKGROUND = string.Format("#{0:X2}{1:X2}{2:X2}", TxtColorBackgroundEnvioPresupuesto.Color.R, TxtColorBackgroundEnvioPresupuesto.Color.G, TxtColorBackgroundEnvioPresupuesto.Color.B);
            if (TxtURLPoliticaPrivacidadEnvioPresupuesto.Text.Length > 0) companyConfig.PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD = Convert.ToString(TxtURLPoliticaPrivacidadEnvioPresupuesto.Text);
            else companyConfig.PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD = String.Empty;

            // The stored record is loaded only to carry over the TomTom Webfleet account, user and
            // password. No control on this form supplies them, and without this copy the new
            // object's values would be saved in their place.
            CompanyConfig p_configuracion_actual = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            companyConfig.TOM_TOM_WEBFLEET_CUENTA = p_configuracion_actual.TOM_TOM_WEBFLEET_CUENTA;
            companyConfig.TOM_TOM_WEBFLEET_USUARIO = p_configuracion_actual.TOM_TOM_WEBFLEET_USUARIO;
            companyConfig.TOM_TOM_WEBFLEET_PASSWORD = p_configuracion_actual.TOM_TOM_WEBFLEET_PASSWORD;

            companyConfig.COD_INE_DEFECTO = Convert.ToString(CboINEDefecto.EditValue);

            companyConfig.APP_SCHOOLS_GESTION_CON_VOLCANO = ChkAppSchoolsGestionConVolcano.Checked;
            companyConfig.MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL = ChkMostrarReferenciaConductorEnCartel.Checked;
            companyConfig.HABILITAR_TIPO_TURNO = ChkHabilitarTipoTurno.Checked;
            companyConfig.ACTIVAR_AUDITORIA = ChkActivarAuditoria.Checked;

            // Both alarm fields are reset first and then overwritten only when their box has text,
            // so an empty date saves DateTime.MinValue and an empty count saves 0.
            companyConfig.ALARMA_TELEFONICA_BONO_VALIDO_HASTA = DateTime.MinValue;
            companyConfig.ALARMA_TELEFONICA_NUM_LLAMADAS = 0;
            if (TxtAlarmaTelefonicaNumLlamadas.Text.Length > 0) companyConfig.ALARMA_TELEFONICA_NUM_LLAMADAS = Convert.ToInt32(TxtAlarmaTelefonicaNumLlamadas.Text);
            if (TxtAlarmaTelefonicaBonoHasta.Text.Length > 0) companyConfig.ALARMA_TELEFONICA_BONO_VALIDO_HASTA = TxtAlarmaTelefonicaBonoHasta.DateTime;

            companyConfig.TIMEZONE = Convert.ToString(CboTimeZone.EditValue);
            companyConfig.USER_PAYPAL = TxtUserPayPal.Text;

            companyConfig.UNIFICAR_CONCEPTOS = ChkUnificarConceptos.Checked;
            companyConfig.UNIFICAR_CONCEPTOS_DESCRIPCION = TxtUnificarConceptosDescripcion.Text;

            companyConfig.EMAIL_AVISO_CAMBIO_SERVICIO = TxtEmailAvisoCambioServicio.Text;

            // Update returns the number of rows processed, which decides the outcome below.
            int n_proc = companyConfig.Update();

            Utilidades.CerrarWaitingForm();


            // Only exactly one row counts as success; 0 or any other count shows the error and
            // keeps the form open.
            if (n_proc == 1)
            {
                Globals.InicializarVariablesGlobals();
                // Driver settings are saved only after the main record succeeded, and before the
                // optional close.
                AceptarDriver();
                if (cerrar_form) Close();
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Loads the existing driver record and overwrites it from the Driver tab. Empty boxes
        /// store 0 for DIAS_CONSULTA and -1 for every expiry and warning field. Any non-empty text
        /// must convert to an integer.
        /// </summary>
        private void AceptarDriver()
        {
            //si aun no ha visualizado la pestaña Driver, no se guarda los datos.
            if (!TabControl.TabPages.Contains(this.TabDriver)) return;

            ConsultaCompanyConfigDriver ccc = new ConsultaCompanyConfigDriver();

            CompanyConfigDriver cc = ccc.CargarFicha();
            // DIAS_CONSULTA falls back to 0, unlike the fields below, which fall back to -1.
            cc.DIAS_CONSULTA = TxtDiasConsulta.Text.Length > 0 ? Convert.ToInt32(TxtDiasConsulta.Text) : 0;

            // From here to the warning fields, each empty box stores -1 instead of a number of
            // days.
            cc.CADUCIDADES_CONDUCTOR_CADUCIDAD_DNI = TxtDiasConductorDni.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorDni.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_PENALES = TxtDiasConductorPenales.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorPenales.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_PERMISO = TxtDiasConductorPermiso.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorPermiso.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO = TxtDiasConductorTacografo.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorTacografo.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO = TxtDiasConductorCertificadoExtracomunitario.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorCertificadoExtracomunitario.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_DESC_TACOGRAFO = TxtDiasConductorDescargaTacografo.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorDescargaTacografo.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_FIN_CONTRATO = TxtDiasConductorFinContrato.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorFinContrato.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_FINCAP = TxtDiasConductorFinCap.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorFinCap.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_FINPRUEBAS = TxtDiasConductorFinPruebas.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorFinPruebas.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_PASAPORTE = TxtDiasConductorPasaporte.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorPasaporte.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_REVISION_MEDICA = TxtDiasConductorRevisionMedica.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorRevisionMedica.Text) : -1;
            cc.CADUCIDADES_CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA = TxtDiasConductorTarjetaSanitaria.Text.Length > 0 ? Convert.ToInt32(TxtDiasConductorTarjetaSanitaria.Text) : -1;

            cc.CADUCIDADES_VEHICULO_FECHA_CADUCIDAD_EXTINTORES = TxtDiasVehiculoExtintores.Text.Length > 0 ? Convert.ToInt32(TxtDiasVehiculoExtintores.Text) : -1;
            cc.CADUCIDADES_VEHICULO_FECHA_DESC_TACOGRAFO = TxtDiasVehiculoDescargaTacografo.Text.Length > 0 ? Convert.ToInt32(TxtDiasVehiculoDescargaTacografo.Text) : -1;
            cc.CADUCIDADES_VEHICULO_FECHA_FINAL_ITV = TxtDiasVehiculoItv.Text.Length > 0 ? Convert.ToInt32(TxtDiasVehiculoItv.Text) : -1;
            cc.CADUCIDADES_VEHICULO_FECHA_FINAL_TACOGRAFO = TxtDiasVehiculoTacografo.Text.Length > 0 ? Convert.ToInt32(TxtDiasVehiculoTacografo.Text) : -1;
            cc.CADUCIDADES_VEHICULO_FECHA_CADUCIDAD_ESCOLAR = TxtDiasVehiculoCaducidadEscolar.Text.Length > 0 ? Convert.ToInt32(TxtDiasVehiculoCaducidadEscolar.Text) : -1;

            // The refuelling and kilometre warning thresholds use the same -1 fallback for empty
            // boxes.
            cc.AVISO_NUMERO_REPOSTAJE_LITROS = TxtNumeroRepostajeLitros.Text.Length > 0 ? Convert.ToInt32(TxtNumeroRepostajeLitros.Text) : -1;
            cc.AVISO_NUMERO_CIERRE_KMS = TxtNumeroCierreKms.Text.Length > 0 ? Convert.ToInt32(TxtNumeroCierreKms.Text) : -1;
            cc.AVISO_NUMERO_REPOSTAJE_KMS = TxtNumeroRepostajeKms.Text.Length > 0 ? Convert.ToInt32(TxtNumeroRepostajeKms.Text) : -1;

            // Existe decides between updating the stored row and inserting the first one, so the
            // same code works before any driver record exists.
            if (ccc.Existe())
            {
                cc.Update();
            }
            else
            {
                cc.Insert();
            }
        }

        /// <summary>
        /// Passes true so a successful save also closes the form.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar(true);
        }

        /// <summary>
        /// Closes without saving; any unsaved edits are discarded.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape behaves like Cancel and discards unsaved edits.
        /// </summary>
        private void Frm_Configuraciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// The dialog's result is not checked. A cancelled dialog leaves SelectedPath empty, which
        /// the test below turns into doing nothing, although the storage lookup still runs.
        /// </summary>
        private void BtImportarDocumentos_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fldDialog = new FolderBrowserDialog();
            fldDialog.ShowDialog();


            ConsultaAuth auth = new ConsultaAuth();
            DataTable tableAlmacenamiento = auth.RecuperaServidorAlmacenamiento(Globals.ID_COMPANY);

            // Only the first row of the storage table is used. The import needs both a configured
            // server and a chosen folder.
            if (tableAlmacenamiento.Rows.Count > 0 && fldDialog.SelectedPath != String.Empty)
            {
                String sTipo = tableAlmacenamiento.Rows[0]["TIPO"].ToString();

                if (sTipo == "AZURE")
                {
                    // The first row's CAD_CONN value is passed as the connection string for the
                    // upload.
                    ImportarAzure(fldDialog.SelectedPath, tableAlmacenamiento.Rows[0]["CAD_CONN"].ToString());
                }
                else if (sTipo == "LOCAL")
                {
                }

            }
        }

        /// <summary>
        /// GetFiles lists only the folder's top-level files, not subfolders. The file list and
        /// connection string are kept in fields because the worker's DoWork handler reads them
        /// instead of receiving arguments.
        /// </summary>
        private void ImportarAzure(String RutaDirectorio, String CadConn)
        {
            DirectoryInfo di = new DirectoryInfo(RutaDirectorio);
            archivos = di.GetFiles();

            this.CadConn = CadConn;

            // Shown here and hidden again in the completed handler.
            ProgressBar.Visible = true;
            LbProgressBar.Visible = true;

            // The handlers are attached before RunWorkerAsync. When the worker is started from the
            // UI thread, ProgressChanged and RunWorkerCompleted are raised back on that thread,
            // which lets them update controls directly.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += WorkerAzure_ProgressChanged;
            worker.RunWorkerCompleted += WorkerAzure_RunWorkerCompleted;
            worker.DoWork += WorkerAzure_DoWork;

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread and so touches no controls; it only updates the counters and
        /// reports progress.
        /// </summary>
        private void WorkerAzure_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            // An empty folder skips the loop, so the percentage division never runs with a zero
            // total.
            ArchivosTotales = archivos.Length;
            ArchivosCopiados = 0;

            foreach (FileInfo fileInfo in archivos)
            {
                // The upload's return value is added to the counter, so the final "copiados"
                // figure is the sum of those returns rather than the number of files attempted.
                ArchivosCopiados += GestionArchivos.UploadDirectoAzure(CadConn, fileInfo.FullName, fileInfo.Name, Globals.ID_COMPANY);
                // With integer counters, 3 of 7 files reports 300 / 7 = 42 percent.
                worker.ReportProgress(Convert.ToInt32(ArchivosCopiados * 100 / ArchivosTotales));

            }
        }

        /// <summary>
        /// Hides the progress controls and shows the copied and total counts that DoWork left in
        /// the fields.
        /// </summary>
        private void WorkerAzure_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            LbProgressBar.Visible = false;

            MessageBox.Show("Copiados " + ArchivosCopiados + " de " + ArchivosTotales + " documentos.");
        }

        /// <summary>
        /// Mirrors the reported percentage in the bar and its label.
        /// </summary>
        private void WorkerAzure_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            LbProgressBar.Text = e.ProgressPercentage + "%";
        }

        /// <summary>
        /// Opens the TomTom configuration modally; the call blocks until that dialog closes.
        /// </summary>
        private void AbrirTomTom_Webfleet()
        {
            TomTom_Configuracion tomTom_Configuracion = new TomTom_Configuracion();
            tomTom_Configuracion.ShowDialog();
        }

        /// <summary>
        /// FilterIndex is 1-based, so the first (.xlsx) filter is preselected. Cancelling clears
        /// the path, which makes the import button refuse to run.
        /// </summary>
        private void BtExaminarCliente_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Archivos Excel (.xlsx)|*.xlsx|Archivos Excel (.XLSX)|*.XLSX|Archivos Excel (.xls)|*.xls|Archivos Excel (.xls)|*.XLS";

            openFileDialog.FilterIndex = 1;

            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                TxtRutaCliente.Text = openFileDialog.FileName;
            }
            else
            {
                TxtRutaCliente.Text = string.Empty;
            }
        }

        private void BtVerCliente_Click(object sender, EventArgs e)
        {
            // The template is looked up under the installation directory.
            String p_path = Globals.DirectorioInstalacion + "\\Resources\\clientes_plantilla_ok.xlsx";

            try
            {
                // Opens the file with its associated program. Any exception, such as a missing
                // file or no associated program, is caught and nothing is shown.
                System.Diagnostics.Process.Start(p_path);
            }
            catch (Exception)
            {

            }
        }

        

        /// <summary>
        /// Checks only that some path was entered; an empty box shows a message instead of
        /// importing.
        /// </summary>
        private void BtImportarCliente_Click(object sender, EventArgs e)
        {
            if (TxtRutaCliente.Text.Length == 0)
            {
                MessageBox.Show("Falta indicar archivo excel");
            }
            else ImportarExcelCliente();
        }
    }
}
