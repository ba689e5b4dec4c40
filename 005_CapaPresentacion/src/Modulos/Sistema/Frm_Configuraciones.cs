/*
 * Loads the current company's stored settings into a DevExpress settings form and keeps its lookup
 * fields and paired controls consistent while the user edits. On Load, LoadDatos reads one
 * CompanyConfig record for Globals.ID_COMPANY, and one CompanyConfigDriver record when the Driver
 * tab is present. It fills text boxes, combos, color pickers and checks, using defaults for empty
 * or out-of-range values. The service-type and unassigned-vehicle code fields can be filled
 * through a search dialog, opened by button or F3, and are checked against stored records when the
 * field is left. Checks and number boxes are paired by screen position through TxtDeChk, so each
 * side follows changes to the other.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Timers;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs InitializeComponent first so the controls exist before the form is handed to the
        /// language and focus helpers.
        /// </summary>
        public Frm_Configuraciones()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        /// <summary>
        /// Releases the designer's component container, when there is one, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Load fires once per form instance, so stored values are read only when the form is first
        /// shown.
        /// </summary>
        private void Frm_Configuraciones_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        // Each check of the Driver tab stands just right of the day/number box it governs, on the
        // same row of the same group.
        private DevExpress.XtraEditors.TextEdit TxtDeChk(System.Windows.Forms.Control chk)
        {
            // Candidates are TextEdits in the same parent whose right edge is at most 3 pixels
            // past the check's left edge and whose top is within one check height of the check's
            // top. The one with the largest Right, the nearest on the left, wins. Example: for a
            // check at Left 200, Top 50, Height 20, a box with Right 198, Top 48 beats one with
            // Right 90, Top 50. A check with no parent or no match gets null.
            if (chk.Parent == null) return null;
            return chk.Parent.Controls.OfType<DevExpress.XtraEditors.TextEdit>()
                .Where(t => t.Right <= chk.Left + 3 && Math.Abs(t.Top - chk.Top) < chk.Height)
                .OrderByDescending(t => t.Right).FirstOrDefault();
        }

        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast to CheckEdit without a test. Ticking a box leaves its text alone.
            // Clearing the text raises the box's EditValueChanged, and if Txt_EditValueChanged
            // handles it, it sets Checked to false, which it already is, so the two handlers do
            // not bounce.
            DevExpress.XtraEditors.CheckEdit chk = (DevExpress.XtraEditors.CheckEdit)sender;
            DevExpress.XtraEditors.TextEdit txt = TxtDeChk(chk);
            // An unchecked warning is saved empty (-1).
            if (txt != null && !chk.Checked) txt.Text = string.Empty;
        }

        private void Txt_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (txt.Parent == null) return;
            // Finds the check whose nearest box, by TxtDeChk, is this one, so both directions use
            // the same pairing rule. Any non-empty text, even a single space, ticks the check, and
            // empty text unticks it.
            DevExpress.XtraEditors.CheckEdit chk = txt.Parent.Controls.OfType<DevExpress.XtraEditors.CheckEdit>().FirstOrDefault(c => TxtDeChk(c) == txt);
            if (chk != null) chk.Checked = txt.Text.Length > 0;
        }

        private void BtBuscarTipoServicioAltaServicioOV_Click(object sender, EventArgs e)
        {
            // Opens the search dialog over the SERVICIO_TIPO list, which fills the code and
            // description boxes passed in.
            Utilidades.FormBuscar(TxtCodTipoServicioAltaServicioOV, TxtDescTipoServicioAltaServicioOV, "SERVICIO_TIPO");
        }

        private void TxtCodTipoServicioAltaServicioOV_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the code box is the keyboard route to the same search as the button.
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodTipoServicioAltaServicioOV, TxtDescTipoServicioAltaServicioOV, "SERVICIO_TIPO");
        }

        private void TxtCodTipoServicioAltaServicioOV_Leave(object sender, EventArgs e)
        {
            // An empty code clears the description and skips the lookup, so leaving the field
            // blank is accepted.
            if (TxtCodTipoServicioAltaServicioOV.Text == string.Empty)
            {
                TxtDescTipoServicioAltaServicioOV.Text = string.Empty;
                return;
            }
            // Existe and CargarFicha each run with the text as typed, and the description shown is
            // the record's DESCRIPCION.
            ConsultaServicioTipo ol = new ConsultaServicioTipo();
            if (ol.Existe(TxtCodTipoServicioAltaServicioOV.Text))
                TxtDescTipoServicioAltaServicioOV.Text = ol.CargarFicha(TxtCodTipoServicioAltaServicioOV.Text).DESCRIPCION;
            else
            {
                // An unknown code raises an error alert, empties both boxes and puts focus back on
                // the code, so no stale description stays beside a rejected code.
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                TxtCodTipoServicioAltaServicioOV.Text = string.Empty;
                TxtDescTipoServicioAltaServicioOV.Text = string.Empty;
                TxtCodTipoServicioAltaServicioOV.Focus();
            }
        }

        private void BtBuscarVehiculoSinAsignar_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculoSinAsignar, TxtDescVehiculoSinAsignar);
        }

        private void TxtCodVehiculoSinAsignar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarVehiculo(TxtCodVehiculoSinAsignar, TxtDescVehiculoSinAsignar);
        }

        private void TxtCodVehiculoSinAsignar_Leave(object sender, EventArgs e)
        {
            if (TxtCodVehiculoSinAsignar.Text == string.Empty)
            {
                TxtDescVehiculoSinAsignar.Text = string.Empty;
                return;
            }
            // Vehicles are looked up by integer id, and the description box shows the record's
            // MATRICULA field.
            int cod = Convert.ToInt32(TxtCodVehiculoSinAsignar.Text);
            ConsultaVehiculo objNegocio = new ConsultaVehiculo();
            if (objNegocio.Existe(cod))
                TxtDescVehiculoSinAsignar.Text = objNegocio.CargarFicha(cod).MATRICULA;
            else
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                TxtCodVehiculoSinAsignar.Text = string.Empty;
                TxtDescVehiculoSinAsignar.Text = string.Empty;
                TxtCodVehiculoSinAsignar.Focus();
            }
        }

        private void BtAbrirVehiculoSinAsignar_Click(object sender, EventArgs e)
        {
            // Does nothing without a code; otherwise it opens the vehicle form for that id
            // modally, so this form waits until that one closes.
            if (TxtCodVehiculoSinAsignar.Text.Length == 0) return;
            new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo(Convert.ToInt32(TxtCodVehiculoSinAsignar.Text)).ShowDialog();
        }

        private void BtPresupuestoAyuda_Click(object sender, EventArgs e)
        {
            // Opens the related-help form for the presupuesto topic modally.
            new Comunes.Frm_AyudaRelacionada("presupuesto").ShowDialog();
        }

        // Opens the web address given for the quote e-mails.
        private void BtVerWebPresupuesto_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only address does nothing. Otherwise the trimmed text goes to
            // Process.Start, and any exception it throws is caught and dropped, so a failed open
            // shows the user nothing.
            if (TxtURLPoliticaPrivacidadEnvioPresupuesto.Text.Trim().Length == 0) return;
            try { System.Diagnostics.Process.Start(TxtURLPoliticaPrivacidadEnvioPresupuesto.Text.Trim()); }
            catch (Exception) { }
        }

        private void DropDownButtonIntegraciones_Click(object sender, EventArgs e)
        {
            // A new menu with a single entry is built on every click, so nothing is kept between
            // clicks. Offsetting Y by the button's height places the menu at the button's
            // bottom-left corner.
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("TomTom Webfleet", null, (s, a) => AbrirTomTom_Webfleet());
            menu.Show(DropDownButtonIntegraciones, new System.Drawing.Point(0, DropDownButtonIntegraciones.Height));
        }

        private void LoadDatos()
        {
            // Every cc value below comes from this one read of the current company's
            // configuration.
            CompanyConfig cc = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            this.TxtNumDiasAvisoCaducidades.Value = Convert.ToDecimal(cc.NUM_DIAS_AVISO_CADUCIDADES);
            this.TxtNumDiasServiciosCercanos.Value = Convert.ToDecimal(cc.NUM_DIAS_SERVICIOS_CERCANOS);
            Utilidades.CargarComboValoresFijos(this.CboTipoServicioPorDefecto, this.ImgListTotal, 0, cc.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
            Utilidades.CargarComboValoresFijos(this.CboCogerKmsDesde, this.ImgListTotal, 0, cc.COGER_KMS_DESDE, "COGER_KMS_DESDE");
            // The global password box gets a fixed literal, not a stored value.
            this.TxtGlobalPass.Text = "sin_contraseña";
            // Tolerances of 0 or less leave the two boxes as the designer set them, so a zero is
            // never written into them here.
            if (cc.TOLERANCIA_CIERRE_SERVICIOS_KMS > 0) this.TxtToleranciaKilometros.Text = cc.TOLERANCIA_CIERRE_SERVICIOS_KMS.ToString();
            if (cc.TOLERANCIA_CIERRE_SERVICIOS_MINUTOS > 0) this.TxtToleranciaMinutos.Text = cc.TOLERANCIA_CIERRE_SERVICIOS_MINUTOS.ToString();
            this.TxtTamanoFuentePartes.Value = cc.TAMANO_FUENTE_PARTES;
            // The radius combo is selected by the string form of RADIO_METROS, so a value of 500
            // is looked up as "500".
            Utilidades.SeleccionarItemCombo(CboRadio, cc.RADIO_METROS.ToString());


            this.TxtEmailJefesTrafico.Text = Convert.ToString(cc.EMAIL_BACKUP_SERVICIOS);
            this.TxtEmailAvisoExportaciones.Text = Convert.ToString(cc.EMAIL_AVISO_EXPORTACIONES);


            Utilidades.CargarComboValoresFijos(CboColorDietario, ImgListTotal, 0, cc.COLOR_DIETARIO, "COLORES_DIETARIO");
            // These colors are stored as ARGB integers and rebuilt with Color.FromArgb, which
            // keeps the alpha byte. For example, -16777216 (0xFF000000) gives opaque black, and a
            // stored 0 gives a fully transparent color.
            ColorPropios.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(cc.COLOR_PROPIOS));
            ColorAgregados.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(cc.COLOR_AGREGADOS));
            ColorColaboradores.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(cc.COLOR_COLABORADORES));

            Utilidades.CargarComboTipoServicio(CboServicioTipoEntrada, ImgListTotal, 0, cc.COD_SERVICIO_TIPO_ENTRADA);
            Utilidades.CargarComboTipoServicio(CboServicioTipoSalida, ImgListTotal, 0, cc.COD_SERVICIO_TIPO_SALIDA);


            this.ChkSolapamientoVehiculos.Checked = cc.CHECK_SOLAPAMIENTO_VEHICULOS;
            this.ChkSolapamientoConductor.Checked = cc.CHECK_SOLAPAMIENTO_CONDUCTORES;
            this.ChkPlazasVehiculo.Checked = cc.CHECK_PLAZAS_VEHICULO;
            this.ChkTipoVehiculo.Checked = cc.CHECK_TIPO_VEHICULO;
            this.ChkCaracteristicasConductor.Checked = cc.CHECK_CARACTERISTICAS_CONDUCTOR;
            this.ChkCaracteristicasVehiculo.Checked = cc.CHECK_CARACTERISTICAS_VEHICULO;
            this.ChkConductoresProhibidos.Checked = cc.CHECK_CONDUCTORES_PROHIBIDOS;
            this.ChkIncidenciasConductor.Checked = cc.CHECK_INCIDENCIAS_CONDUCTOR;
            this.ChkIncidenciasVehiculo.Checked = cc.CHECK_INCIDENCIAS_VEHICULO;
            this.ChkDiasTrabajadosConductor.Checked = cc.CHECK_DIAS_TRABAJADOS;
            this.ChkPublicarServiciosMobile.Checked = cc.PUBLICAR_SERVICIOS_MOBILE;
            this.ChkDietarioAccesoMultiple.Checked = cc.DIETARIO_ACCESO_MULTIPLE;
            this.ChkBases.Checked = cc.CHECK_BASES;
            this.ChkRutasRequierenAsistente.Checked = cc.CHECK_RUTAS_REQUIEREN_ASISTENTE;
            this.chkAnotacionesInternas.Checked = cc.CHECK_ANOTACIONES_INTERNAS;
            this.chkConductorFestivo.Checked = cc.CHECK_CONDUCTOR_FESTIVO;
            this.ChkVehiculosBloqueados.Checked = cc.CHECK_VEHICULO_BLOQUEO;
            this.ChkVehiculosInactivos.Checked = cc.CHECK_VEHICULO_INACTIVO;
            this.ChkConductoresInactivos.Checked = cc.CHECK_CONDUCTOR_INACTIVO;

            // The unassigned vehicle is shown only for a positive id, and its record is read
            // directly with CargarFicha, without the Existe test the Leave handler makes.
            if (cc.COD_VEHICULO_SIN_ASIGNAR > 0)
            {
                this.TxtCodVehiculoSinAsignar.Text = Convert.ToString(cc.COD_VEHICULO_SIN_ASIGNAR);
                this.TxtDescVehiculoSinAsignar.Text = new ConsultaVehiculo().CargarFicha(cc.COD_VEHICULO_SIN_ASIGNAR).MATRICULA;
            }

            // The bases check is shown only when the company has access to the ENTIDADES_BASE
            // module; its value was loaded above either way.
            ChkBases.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ENTIDADES_BASE, Globals.ID_COMPANY);
            // The shift-type check is visible only for three hard-coded company ids; for every
            // other company it stays hidden, though its value is still loaded further down.
            ChkHabilitarTipoTurno.Visible = Globals.ID_COMPANY == 182 || Globals.ID_COMPANY == 999 || Globals.ID_COMPANY == 10291;


            TxtDocumentoAnticipo.Text = cc.DOCUMENTO_ANTICIPO;
            TxtDocumentoEntregaMaterial.Text = cc.DOCUMENTO_ENTREGA_MATERIAL;

            TxtTextoLlamadaDespertador.Text = cc.TEXTO_LLAMADA_DESPERTADOR;

            TxtConceptoDefecto.Text = cc.CONCEPTO_DEFECTO;
            TxtLiteralImpuesto.Text = cc.LITERAL_IMPUESTO;
            TxtCodImpuestoFacte.Text = cc.COD_IMPUESTO_FACTE;
            // The tax combo is selected by the stored code with leading zeros removed, so "01"
            // selects "1" and "0" becomes an empty key.
            Utilidades.CargarComboFacturaeTaxTypeCodes(CboCodImpuestoFace, cc.COD_IMPUESTO_FACTE.TrimStart('0'));

            TxtLiteralNIF.Text = cc.LITERAL_NIF;
            TxtMonedaPrefijo.Text = cc.MONEDA_PREFIJO;
            TxtMonedaSufijo.Text = cc.MONEDA_SUFIJO;

            TxtUrlTPV.Text = cc.TPV_URL;
            TxtPassTPV.Text = cc.TPV_PASS;
            TxtUserTPV.Text = cc.TPV_USER;

            this.TxtTamanoFuentePartes.Value = cc.TAMANO_FUENTE_PARTES;

            this.TxtEmailEncuestas.Text = cc.EMAIL_ENCUESTAS;

            this.ChkTelConductorFinder.Checked = cc.CHECK_MOSTRAR_TEL_CONDUCTOR;

            this.TxtMinAntesDiscre.Text = Convert.ToString(cc.MIN_ANTERIOR_DISCRE);
            this.TxtMinPosteriorDiscre.Text = Convert.ToString(cc.MIN_POSTERIOR_DISCRE);
            this.TxtMinAntesRuta.Text = Convert.ToString(cc.MIN_ANTERIOR_RUTA);
            this.TxtMinPosteriorRuta.Text = Convert.ToString(cc.MIN_POSTERIOR_RUTA);
            this.TxtTelefonoAvisoAltaServicioOV.Text = Convert.ToString(cc.TELEFONO_AVISO_ALTAS_SERVICIOS_OV);
            this.TxtEmailAvisoAltaServicioOV.Text = Convert.ToString(cc.EMAIL_AVISO_ALTAS_SERVICIOS_OV);
            this.TxtMinutosAntelacionAltaServicioOV.Text = Convert.ToString(cc.ANTELACION_ALTA_SERVICIOS_OV);
            this.TxtMinutosDuracionServicioAltaServicioOV.Text = Convert.ToString(cc.DURACION_SERVICIO_ALTA_SERVICIOS_OV);

            // An empty service-type code skips the lookup. Otherwise the box shows the code in
            // upper case, while the description is fetched with the code exactly as stored.
            string codServicioTipoAlta = Convert.ToString(cc.COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV);
            if (codServicioTipoAlta.Length > 0)
            {
                this.TxtCodTipoServicioAltaServicioOV.Text = Convert.ToString(codServicioTipoAlta.ToUpper());

                String descServicioTipoAlta = Convert.ToString(new ConsultaServicioTipo().CargarFicha(codServicioTipoAlta).DESCRIPCION);
                this.TxtDescTipoServicioAltaServicioOV.Text = descServicioTipoAlta;
            }
            
            this.TxtNumMaxPlazasAltaServicioOV.Text = Convert.ToString(cc.PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV);

            // An online-order color of "0" or empty falls back to MediumPurple. Any other value is
            // trimmed and read as an ARGB integer, like the colors above.
            if (cc.COLOR_ALTA_SERVICIO_OV == "0" || cc.COLOR_ALTA_SERVICIO_OV == String.Empty)
                TxtColorOV.Color = System.Drawing.Color.MediumPurple;
            else
                TxtColorOV.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(cc.COLOR_ALTA_SERVICIO_OV.Trim()));

            this.TxtEmailEnvioPresupuesto.Text = Convert.ToString(cc.PRESUPUESTO_ENVIO_EMAIL);

            // Quote colors are stored as HTML color strings and read with
            // ColorTranslator.FromHtml. A value of "0" or empty falls back to black for primary
            // and secondary, a fixed grey for complementary, and white for background.
            if (cc.PRESUPUESTO_ENVIO_COLOR_PRIMARY == "0" || cc.PRESUPUESTO_ENVIO_COLOR_PRIMARY == string.Empty)
                this.TxtColorPrimaryEnvioPresupuesto.Color = System.Drawing.ColorTranslator.FromHtml("#000000");
            else
                this.TxtColorPrimaryEnvioPresupuesto.Color = System.Drawing.ColorTranslator.FromHtml(cc.PRESUPUESTO_ENVIO_COLOR_PRIMARY);

            if (cc.PRESUPUESTO_ENVIO_COLOR_SECONDARY == "0" || cc.PRESUPUESTO_ENVIO_COLOR_SECONDARY == string.Empty)
                this.TxtColorSecondaryEnvioPresupuesto.Color = System.Drawing.ColorTranslator.FromHtml("#000000");
            else
                this.TxtColorSecondaryEnvioPresupuesto.Color = System.Drawing.ColorTranslator.FromHtml(cc.PRESUPUESTO_ENVIO_COLOR_SECONDARY);

            if (cc.PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY == "0" || cc.PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY == string.Empty)
                this.TxtColorComplementaryEnvioPresupuesto.Color = System.Drawing.ColorTranslator.FromHtml("#B2B1B9");
            else
                this.TxtColorComplementaryEnvioPresupuesto.Color = System.Drawing.ColorTranslator.FromHtml(cc.PRESUPUESTO_ENVIO_COLOR_COMPLEMENTARY);

            if (cc.PRESUPUESTO_ENVIO_COLOR_BACKGROUND == "0" || cc.PRESUPUESTO_ENVIO_COLOR_BACKGROUND == string.Empty)
                this.TxtColorBackgroundEnvioPresupuesto.Color = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
            else
                this.TxtColorBackgroundEnvioPresupuesto.Color = System.Drawing.ColorTranslator.FromHtml(cc.PRESUPUESTO_ENVIO_COLOR_BACKGROUND);

            // Stored font sizes outside 5 to 30 are replaced by 16. So 4 or 31 shows 16, while 5,
            // 12 or 30 are kept as stored.
            if (cc.PRESUPUESTO_ENVIO_TAMANO_FUENTE < 5 || cc.PRESUPUESTO_ENVIO_TAMANO_FUENTE > 30)
                this.TxtTamanoFuentePresupuesto.Value = 16;
            else
                this.TxtTamanoFuentePresupuesto.Value = cc.PRESUPUESTO_ENVIO_TAMANO_FUENTE;

            // Each typeface item pairs a display name with the key kept in
            // PRESUPUESTO_ENVIO_TIPOGRAFIA, and the selection below matches on that key.
            Utilidades.AnadirItemCombo(CboTipografiaEnvioPresupuesto, "Hind Madurai", "hind_madurai");
            Utilidades.AnadirItemCombo(CboTipografiaEnvioPresupuesto, "Roboto", "roboto");
            Utilidades.AnadirItemCombo(CboTipografiaEnvioPresupuesto, "Open Sans", "open_sans");
            Utilidades.AnadirItemCombo(CboTipografiaEnvioPresupuesto, "Montserrat", "montserrrat");
            Utilidades.AnadirItemCombo(CboTipografiaEnvioPresupuesto, "Poppins", "poppins");

            // An empty stored typeface selects the hind_madurai entry, so the combo never opens
            // blank.
            if (cc.PRESUPUESTO_ENVIO_TIPOGRAFIA == String.Empty)
                Utilidades.SeleccionarItemCombo(CboTipografiaEnvioPresupuesto, "hind_madurai");
            else
                Utilidades.SeleccionarItemCombo(CboTipografiaEnvioPresupuesto, cc.PRESUPUESTO_ENVIO_TIPOGRAFIA);

            this.TxtURLPoliticaPrivacidadEnvioPresupuesto.Text = Convert.ToString(cc.PRESUPUESTO_ENVIO_URL_POLITICA_PRIVACIDAD);


            Utilidades.CargarComboValoresFijos(CboINEDefecto, ImgListTotal, 0, cc.COD_INE_DEFECTO, "INE");

            this.TxtMinutosToleranciaPasoPorParada.Text = cc.PASO_POR_PARADA_MINUTOS_TOLERANCIA.ToString();

            // The Volcano and TPV tabs are removed unless this is a development machine, and
            // tabPage4 is removed in every case. Removal only detaches the pages, so their
            // controls are still filled before and after this point.
            if (!Utilidades.SoyMaquinaDesarrollo())
            {
                TabControl.TabPages.Remove(TabVolcano);
                TabControl.TabPages.Remove(TabTPV);
            }
            TabControl.TabPages.Remove(tabPage4);

            ChkAppSchoolsGestionConVolcano.Checked = cc.APP_SCHOOLS_GESTION_CON_VOLCANO;
            ChkMostrarReferenciaConductorEnCartel.Checked = cc.MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL;
            ChkHabilitarTipoTurno.Checked = cc.HABILITAR_TIPO_TURNO;

            ChkActivarAuditoria.Checked = cc.ACTIVAR_AUDITORIA;

            TxtAlarmaTelefonicaNumLlamadas.Text = cc.ALARMA_TELEFONICA_NUM_LLAMADAS.ToString();
            // The bonus date is set only when its date part is later than DateTime.MinValue, so an
            // unset date leaves the editor as it was.
            if (cc.ALARMA_TELEFONICA_BONO_VALIDO_HASTA.Date > DateTime.MinValue)
                TxtAlarmaTelefonicaBonoHasta.DateTime = cc.ALARMA_TELEFONICA_BONO_VALIDO_HASTA;

            Utilidades.CargarComboValoresFijos(CboTimeZone, null, 0, cc.TIMEZONE, "TIMEZONE");
            // An empty stored time zone selects the first list entry instead of leaving the combo
            // blank.
            if (cc.TIMEZONE == String.Empty) this.CboTimeZone.SelectedIndex = 0;
            TxtUserPayPal.Text = cc.USER_PAYPAL;

            TxtUnificarConceptosDescripcion.Text = cc.UNIFICAR_CONCEPTOS_DESCRIPCION;
            ChkUnificarConceptos.Checked = cc.UNIFICAR_CONCEPTOS;

            // Driver config
            if (TabControl.TabPages.Contains(TabDriver))
            {
                // Driver settings are read only while the Driver tab is in the tab control,
                // through a CargarFicha call with no company argument.
                CompanyConfigDriver ccDriver = new ConsultaCompanyConfigDriver().CargarFicha();
                // DIAS_CONSULTA shows "0" when it is not positive. Every warning below shows empty
                // text instead, the form's way of showing an unchecked warning. For example, 15
                // shows "15", while 0 or -1 shows nothing.
                TxtDiasConsulta.Text = ccDriver.DIAS_CONSULTA > 0 ? ccDriver.DIAS_CONSULTA.ToString() : "0";
                TxtDiasConductorFinPruebas.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_FINPRUEBAS > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_FINPRUEBAS.ToString() : string.Empty;
                TxtDiasConductorPenales.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_PENALES > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_PENALES.ToString() : string.Empty;
                TxtDiasConductorDni.Text = ccDriver.CADUCIDADES_CONDUCTOR_CADUCIDAD_DNI > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_CADUCIDAD_DNI.ToString() : string.Empty;
                TxtDiasConductorCertificadoExtracomunitario.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO.ToString() : string.Empty;
                TxtDiasConductorFinContrato.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_FIN_CONTRATO > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_FIN_CONTRATO.ToString() : string.Empty;
                TxtDiasConductorFinCap.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_FINCAP > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_FINCAP.ToString() : string.Empty;
                TxtDiasConductorTacografo.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO.ToString() : string.Empty;
                TxtDiasConductorDescargaTacografo.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_DESC_TACOGRAFO > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_DESC_TACOGRAFO.ToString() : string.Empty;
                TxtDiasConductorPermiso.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_PERMISO > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_CADUCIDAD_PERMISO.ToString() : string.Empty;
                TxtDiasConductorTarjetaSanitaria.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA.ToString() : string.Empty;
                TxtDiasConductorPasaporte.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_PASAPORTE > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_PASAPORTE.ToString() : string.Empty;
                TxtDiasConductorRevisionMedica.Text = ccDriver.CADUCIDADES_CONDUCTOR_FECHA_REVISION_MEDICA > 0 ? ccDriver.CADUCIDADES_CONDUCTOR_FECHA_REVISION_MEDICA.ToString() : string.Empty;
                TxtDiasVehiculoDescargaTacografo.Text = ccDriver.CADUCIDADES_VEHICULO_FECHA_DESC_TACOGRAFO > 0 ? ccDriver.CADUCIDADES_VEHICULO_FECHA_DESC_TACOGRAFO.ToString() : string.Empty;
                TxtDiasVehiculoExtintores.Text = ccDriver.CADUCIDADES_VEHICULO_FECHA_CADUCIDAD_EXTINTORES > 0 ? ccDriver.CADUCIDADES_VEHICULO_FECHA_CADUCIDAD_EXTINTORES.ToString() : string.Empty;
                TxtDiasVehiculoTacografo.Text = ccDriver.CADUCIDADES_VEHICULO_FECHA_FINAL_TACOGRAFO > 0 ? ccDriver.CADUCIDADES_VEHICULO_FECHA_FINAL_TACOGRAFO.ToString() : string.Empty;
                TxtDiasVehiculoItv.Text = ccDriver.CADUCIDADES_VEHICULO_FECHA_FINAL_ITV > 0 ? ccDriver.CADUCIDADES_VEHICULO_FECHA_FINAL_ITV.ToString() : string.Empty;
                TxtDiasVehiculoCaducidadEscolar.Text = ccDriver.CADUCIDADES_VEHICULO_FECHA_CADUCIDAD_ESCOLAR > 0 ? ccDriver.CADUCIDADES_VEHICULO_FECHA_CADUCIDAD_ESCOLAR.ToString() : string.Empty;
                TxtNumeroRepostajeLitros.Text = ccDriver.AVISO_NUMERO_REPOSTAJE_LITROS > 0 ? ccDriver.AVISO_NUMERO_REPOSTAJE_LITROS.ToString() : string.Empty;
                TxtNumeroCierreKms.Text = ccDriver.AVISO_NUMERO_CIERRE_KMS > 0 ? ccDriver.AVISO_NUMERO_CIERRE_KMS.ToString() : string.Empty;
                TxtNumeroRepostajeKms.Text = ccDriver.AVISO_NUMERO_REPOSTAJE_KMS > 0 ? ccDriver.AVISO_NUMERO_REPOSTAJE_KMS.ToString() : string.Empty;
            }

            // Access to the SMS module decides only whether the change-notice e-mail controls and
            // the notify label are visible; the e-mail text is loaded even when they are hidden.
            bool PermisoSMS = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.SMS, Globals.ID_COMPANY);

            LblEmailAvisoCambioServicio.Visible = PermisoSMS;
            TxtEmailAvisoCambioServicio.Visible = PermisoSMS;
            TxtEmailAvisoCambioServicio.Text = cc.EMAIL_AVISO_CAMBIO_SERVICIO;
            LblPosibilidadNotificarServiciosHoyMananaPasado.Visible = PermisoSMS;
        }
    }
}
