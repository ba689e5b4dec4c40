/*
 * Keeps the company record form: it fills the editors from one stored company, checks and saves
 * them in a SQL transaction, and fills its tabs (invoice series and bank accounts, statistics,
 * administrators, logos, alarms, closing of invoicing periods) the first time each tab is clicked.
 * The PrimerTab dictionary is the state the tabs share: a tab whose entry is true has not been
 * loaded yet, and the save step also reads it to decide whether to store the document theme.
 * sEstado ("INSERT" or "UPDATE") and _codEmpresa choose the record. Sub-windows open modally and
 * the grid they touch is reloaded once they close. Period closing builds a twelve-month table from
 * the stored closures, and the log grid below it follows the focused month.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Google.Cloud.Storage.V1;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using DevExpress.XtraTab;
using System.IO;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the columns of the period-closing log grid. TabControl_Click calls it the first
        /// time the invoicing-closure tab opens. The hidden MES, ESTADO and
        /// COD_EMPRESA_CIERRE_PERIODO_LOG columns are still read by GvCierrePeriodoLog_RowCellStyle
        /// and AbrirLogCierrePeriodo.
        /// </summary>
        private void AnadirColumnasCierrePeriodoLog()
        {
            // Clearing the repository items and columns first lets this method run again without
            // duplicating columns or the open button's repository item and its Click handler.
            GridCierrePeriodoLog.RepositoryItems.Clear();
            gvCierrePeriodoLog.Columns.Clear();

            // pos++ keeps the column order as added, hidden columns included.
            int pos = 0;

            // AbrirLogCierrePeriodo reads this hidden key to load the full log entry, so it must
            // stay in the grid even though it is not shown.
            Utilidades.AnadirColumna(gvCierrePeriodoLog, "COD_EMPRESA_CIERRE_PERIODO_LOG", string.Empty, pos++, 20, false);
            Utilidades.AnadirColumna(gvCierrePeriodoLog, "NOMBRE_MES", Utilidades.Traducir("tMes"), pos++, 80);
            Utilidades.AnadirColumna(gvCierrePeriodoLog, "MES", string.Empty, pos++, 20, false);
            Utilidades.AnadirColumnaFechaYHora(gvCierrePeriodoLog, "LOG_FECHA_HORA", Utilidades.Traducir("tFechaHora"), pos++, 80);
            Utilidades.AnadirColumna(gvCierrePeriodoLog, "ESTADO_DISPLAY", Utilidades.Traducir("tEstado"), pos++, 80);
            Utilidades.AnadirColumna(gvCierrePeriodoLog, "ESTADO", string.Empty, pos++, 20, false);
            // The button column is added under the field name BTN_ABRIR_LOG, and the next line
            // finds its repository item by that same name to attach the handler. The two strings
            // must stay equal.
            Utilidades.AnadirColumnaBoton(GridCierrePeriodoLog, gvCierrePeriodoLog, "BTN_ABRIR_LOG", Utilidades.Traducir("tAbrir"), pos++, 20, ImgListTotal.Images["opened_folder_16px.png"]);
            GridCierrePeriodoLog.RepositoryItems["BTN_ABRIR_LOG"].Click += Btn_Abrir_Log;

            // White text relies on RowCellStyle painting a coloured background from ESTADO.
            gvCierrePeriodoLog.Columns["ESTADO_DISPLAY"].AppearanceCell.ForeColor = Color.White;

            // BTN_ABRIR_LOG is the only column passed to ColumnasEditables.
            List<string> editables = new List<string>();
            editables.Add("BTN_ABRIR_LOG");
            Utilidades.ColumnasEditables(gvCierrePeriodoLog, editables);
        }

        /// <summary>
        /// Paints the state cell of the log grid from the hidden ESTADO value. For example "A"
        /// gives green (148, 187, 29), "C" gives red (231, 76, 60), and anything else gives white,
        /// always with white text.
        /// </summary>
        private void GvCierrePeriodoLog_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // The style is applied only to the ESTADO_DISPLAY column and only to a real row
            // handle, so other columns keep their default look.
            if (e.Column.FieldName == "ESTADO_DISPLAY" && !(e.RowHandle == GridControl.InvalidRowHandle))
            {
                // Convert.ToString turns null or DBNull into an empty string, so a missing state,
                // like any value other than A or C, keeps the white background.
                string col_estado = Convert.ToString(gvCierrePeriodoLog.GetRowCellValue(e.RowHandle, "ESTADO"));
                Color color = Color.White;

                if (col_estado == "A")
                    color = Color.FromArgb(148, 187, 29);
                else if (col_estado == "C")
                    color = Color.FromArgb(231, 76, 60);

                e.Appearance.BackColor = color;
                e.Appearance.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// The row's open button and a double-click on the grid both open the same history window.
        /// </summary>
        private void Btn_Abrir_Log(object sender, EventArgs e)
        {
            AbrirLogCierrePeriodo();
        }

        private void gvCierrePeriodoLog_DoubleClick(object sender, EventArgs e)
        {
           AbrirLogCierrePeriodo();
        }

        /// <summary>
        /// Loads the complete log entry of the one selected row and shows it in the history window
        /// as a modal dialog.
        /// </summary>
        private void AbrirLogCierrePeriodo()
        {
            int[] filas = gvCierrePeriodoLog.GetSelectedRows();

            // Act only when exactly one row is selected; no selection or multiple selection does
            // nothing.
            if (filas.Length != 1) return;
            // A selection that holds only the invalid handle is treated like no selection.
            if (filas[0] == GridControl.InvalidRowHandle) return;

            // The year comes from the year selector, not the row; month and log code come from the
            // hidden MES and COD_EMPRESA_CIERRE_PERIODO_LOG columns.
            int ejercicio = Convert.ToInt32(CboEjercicio_CierrePeriodo.EditValue);
            int mes = Convert.ToInt32(gvCierrePeriodoLog.GetRowCellValue(filas[0], "MES"));
            int cod = Convert.ToInt32(gvCierrePeriodoLog.GetRowCellValue(filas[0], "COD_EMPRESA_CIERRE_PERIODO_LOG"));

            // The log entry is looked up by company, year, month and log code. With year 2 in the
            // selector and a row for month 3, CargarFicha receives (_codEmpresa, 2, 3, cod).
            EmpresaCierrePeriodoLog empresa_log = new ConsultaEmpresaCierrePeriodoLog().CargarFicha(_codEmpresa, ejercicio, mes, cod);

            Frm_Empresa_CierrePeriodo_Historial frm = new Frm_Empresa_CierrePeriodo_Historial(empresa_log);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the affiliate window for the current company.
        /// </summary>
        private void BtAfiliado_Click(object sender, EventArgs e)
        {
            Frm_EmpresaAfiliado frm_Afiliado = new Frm_EmpresaAfiliado(_codEmpresa);
            frm_Afiliado.ShowDialog();
            // Reload once the modal affiliate window closes so its changes appear here.
            CargarDatos();
        }

        #region ALARMAS
        /// <summary>
        /// Uses the alarma flag and the id_alarma field to open straight onto one alarm.
        /// CargarAlarmas is called directly here and PrimerTab is not marked, so a later click on
        /// the alarms tab loads the grid once more.
        /// </summary>
        private void Frm_Empresa_Shown(object sender, EventArgs e)
        {
            // Runs only when an existing record was opened to show an alarm. The alarms must be
            // loaded before positioning on id_alarma, and positioned before AbrirAlarma opens it.
            if (sEstado == "UPDATE" && alarma)
            {
                TabAlarmas.Show();
                CargarAlarmas();
                PosicionarAlarma(id_alarma);
                AbrirAlarma();
            }
        }
        #endregion ALARMAS

        #region Carga y grabación de la ficha
        /// <summary>
        /// Accounting programs offered in CmbContable (SoftwareContable, each value once).
        /// </summary>
        private void CargarComboContable()
        {
            // Clearing first means a second call does not list each program twice.
            CmbContable.Properties.Items.Clear();
            // Enum.GetValues returns one entry per value. When two names share a value, ToString
            // gives the same name for both, so the GetItem check below keeps that name to a single
            // item.
            foreach (SoftwareContable soft in Enum.GetValues(typeof(SoftwareContable)))
            {
                string nombre = soft.ToString();
                if (CmbContable.Properties.Items.GetItem(nombre) == null)
                    Utilidades.AnadirItemCombo(CmbContable, nombre, nombre);
            }
        }

        /// <summary>
        /// Fills the fiscal-year combo with the years created for this company, then selects the
        /// year given.
        /// </summary>
        private void CargarComboEjercicios(int ejercicio)
        {
            CboEjercicios.Properties.Items.Clear();
            foreach (DataRow fila in new ConsultaEmpresa().EjerciciosCreados(_codEmpresa).Rows)
                Utilidades.AnadirItemCombo(CboEjercicios, Convert.ToString(fila["EJERCICIO"]), Convert.ToString(fila["EJERCICIO"]));
            Utilidades.SeleccionarItemCombo(CboEjercicios, ejercicio.ToString());
        }

        /// <summary>
        /// Copies every field of the stored company into its editor. A failure does not show a
        /// message here: it is kept in sErrorAlCargar, and formularioCargado is set whether loading
        /// succeeded or not.
        /// </summary>
        private void CargarDatos()
        {
            try
            {
                Capa_Negocio.Empresa empresa = new ConsultaEmpresa().CargarFicha(_codEmpresa);
                TxtCodigo.Text = empresa.COD_EMPRESA.ToString();
                TxtEjercicio.Text = empresa.ANY_EJERCICIO.ToString();
                TxtCIF.Text = empresa.NIF;
                TxtNombre.Text = empresa.NOMBRE;
                TxtAbreviatura.Text = empresa.ABREVIATURA;
                TxtDomicilio.Text = empresa.DOMICILIO;
                TxtCodPostal.Text = empresa.COD_POSTAL;
                TxtPoblacion.Text = empresa.POBLACION;
                TxtProvincia.Text = empresa.PROVINCIA;
                TxtPais.Text = empresa.COD_PAIS;
                // The country name is looked up only when a country code is stored, so an empty
                // code leaves the description as it was.
                if (!string.IsNullOrEmpty(empresa.COD_PAIS)) TxtPaisDesc.Text = new ConsultaPais().CargarFicha(empresa.COD_PAIS).NOMBRE;
                TxtTelefono1.Text = empresa.TELEFONO_1;
                TxtTelefono2.Text = empresa.TELEFONO_2;
                TxtFax.Text = empresa.FAX;
                TxtMail.Text = empresa.EMAIL;
                TxtWeb.Text = empresa.WEB;
                Utilidades.CargarComboIVA(CboIVA, ImgListTotal, 1, empresa.COD_IVA);
                TxtRegMercantil.Text = empresa.LITERAL_REG;
                TxtGestoriaNombre.Text = empresa.LOPD_RAZON_SOCIAL;
                TxtGestoriaCIF.Text = empresa.LOPD_CIF;
                TxtGestoriaDireccion.Text = empresa.LOPD_DIRECCION;
                TxtGestoriaPoblacion.Text = empresa.LOPD_POBLACION;
                TxtLiteralLOPD.Text = empresa.LITERAL_LOPD;
                TxtLiteralLOPD_EN.Text = empresa.LITERAL_LOPD_EN;
                TxtLiteralLOPD_CA.Text = empresa.LITERAL_LOPD_CA;
                TxtLiteralLOPD_GA.Text = empresa.LITERAL_LOPD_GA;
                TxtLiteralLOPD_FR.Text = empresa.LITERAL_LOPD_FR;
                TxtLiteralLOPD_PR.Text = empresa.LITERAL_LOPD_PR;
                TxtLiteralLOPD_EU.Text = empresa.LITERAL_LOPD_EU;
                TxtLOPDFontSize.Text = empresa.LOPD_FONT_SIZE.ToString();
                TxtNumDiasCaducidades.Text = empresa.NUM_DIAS_AVISO.ToString();
                // ORIGEN_KMS maps onto two check boxes: "R" ticks the first and "D" ticks the
                // second. Any other value leaves both unticked, which BtAceptar_Click saves back
                // as an empty string.
                CkDeLosRepostajes.Checked = empresa.ORIGEN_KMS == "R";
                CkDeLosCierresDiscos.Checked = empresa.ORIGEN_KMS == "D";
                Utilidades.SeleccionarItemCombo(CmbContable, empresa.SOFT_CONTABILIDAD);
                TxtDirectorioDestinoEnlaceContable.Text = empresa.PATH_TRASPASO_CONTABLE;
                TxtDigitos.Text = empresa.DIGITOS_CONTABILIDAD.ToString();
                TxtCuentaIngresos.Text = empresa.CUENTA_CONTABLE_VENTAS;
                Utilidades.SeleccionarItemCombo(CboCuentaContableTipo, empresa.CUENTA_CONTABLE_TIPO);
                TxtCodigoEmpresaA3.Text = empresa.COD_EMPRESA_A3;
                // These three flags are inverted: a stored "N" ticks the box, because each box
                // says to hide or not do something. BtAceptar_Click writes "N" when the box is
                // ticked and "S" otherwise.
                CkOcultarMatricula.Checked = empresa.VER_MATRICULA_FACT == "N";
                CkNoImportarLiteralTarifa.Checked = empresa.IMPORTAR_LITERAL == "N";
                CkNoContabilizarManualmente.Checked = empresa.CONTA_MANUAL == "N";
                // These two flags are direct: "S" ticks the box.
                CkReducirFormatoNumerosFacturaCliente.Checked = empresa.REDUCIR_NUM_FACTURA == "S";
                ChkMostrarSoloTotalEnFacturas.Checked = empresa.MOSTRAR_SOLO_TOTAL_EN_FACTURA == "S";
                // A boolean stored inverted: VER_PAX_FACT true means the hide box is unticked.
                ChkOcultarPaxFact.Checked = !empresa.VER_PAX_FACT;
                ChkEmpresaPrincipal.Checked = empresa.EMPRESA_PRINCIPAL;
                ChkSeriesFacturacionPorMeses.Checked = empresa.SERIES_FACTURACION_POR_MESES;
                ChkUnificarConceptosOcultarDescripcion.Checked = empresa.UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION;
                TxtDigitosCodFactura.Text = empresa.DIGITOS_COD_FACTURA.ToString();
                TxtTextoHojaRuta.Text = empresa.TEXTO_HOJA_RUTA;
                TxtNotas.Text = empresa.NOTAS;
                TxtPrefijoFUEC.Text = empresa.COLOMBIA_FUEC_PREFIJO;
                // A municipality code of 0 or less shows as an empty box. On save an empty box is
                // turned back into 0.
                TxtCodMunicipio.Text = empresa.COD_MUNICIPIO > 0 ? empresa.COD_MUNICIPIO.ToString() : string.Empty;
                TxtCCC.Text = empresa.NUM_CCC;
                TxtCAE.Text = empresa.CAE;
                TxtB2bProjectId.Text = empresa.B2B_PROJECT_ID;
                ChkB2bTipoTicketbai.Checked = empresa.B2B_EMPRESA_TICKETBAI;
                // DateTime.MinValue stands for no start date, so in that case the date editor
                // keeps whatever it already holds.
                if (empresa.TICKETBAI_FECHA_INICIO > DateTime.MinValue) TxtFechaInicioTicketbai.DateTime = empresa.TICKETBAI_FECHA_INICIO;

                // Fills the invoicing tab's year combo and bank accounts now, with the company's
                // own fiscal year selected.
                CargarComboEjercicios(empresa.ANY_EJERCICIO);
                CargarCuentasBancarias();

                // The first tab is already showing, so the tab click does not load it again.
                PrimerTab[TabControl.SelectedTabPage.Name] = false;
            }
            catch (Exception ex)
            {
                // sOrigenError is put in front of the exception text.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
            // Set after the try/catch, so it is true even when loading failed.
            formularioCargado = true;
        }

        /// <summary>
        /// Saves the company. It checks the required fields, rejects a second principal company,
        /// copies every editor onto the entity, and writes in one transaction (adding the first
        /// fiscal year on insert). Then it stores the theme if needed and closes the form.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> camposAValidar = new List<string>();
            camposAValidar.Add(TxtCodigo.Name);
            camposAValidar.Add(TxtNombre.Name);
            camposAValidar.Add(TxtEjercicio.Name);
            camposAValidar.Add(CboIVA.Name);
            // ValidarForm receives the names of the required controls; if any fails, nothing is
            // saved.
            if (!ValidarFormularios.ValidarForm(this, camposAValidar.ToArray())) return;

            // The principal-company check runs only when the box is ticked. It looks for a
            // principal company with a code other than this one, so saving the current principal
            // company again passes.
            if (ChkEmpresaPrincipal.Checked && new ConsultaEmpresa().ExisteEmpresaPrincipalDistintaA(Convert.ToInt32(TxtCodigo.Text)))
            {
                Uc_MessageBox.Alert("tAtencion", "MYaExisteUnaEmpresaPrincipal", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // The stored record is the base, so the logos and fields without a control here keep
            // their values.
            Capa_Negocio.Empresa empresa = sEstado == "UPDATE" ? new ConsultaEmpresa().CargarFicha(_codEmpresa) : new Capa_Negocio.Empresa();
            // The code and year are converted from text. The required-field check above runs
            // first.
            empresa.COD_EMPRESA = Convert.ToInt32(TxtCodigo.Text);
            empresa.ANY_EJERCICIO = Convert.ToInt32(TxtEjercicio.Text);
            empresa.NIF = TxtCIF.Text;
            empresa.NOMBRE = TxtNombre.Text;
            empresa.ABREVIATURA = TxtAbreviatura.Text;
            empresa.DOMICILIO = TxtDomicilio.Text;
            empresa.COD_POSTAL = TxtCodPostal.Text;
            empresa.POBLACION = TxtPoblacion.Text;
            empresa.PROVINCIA = TxtProvincia.Text;
            empresa.COD_PAIS = TxtPais.Text;
            empresa.TELEFONO_1 = TxtTelefono1.Text;
            empresa.TELEFONO_2 = TxtTelefono2.Text;
            empresa.FAX = TxtFax.Text;
            empresa.EMAIL = TxtMail.Text;
            empresa.WEB = TxtWeb.Text;
            empresa.COD_IVA = Convert.ToInt32(CboIVA.EditValue);
            empresa.LITERAL_REG = TxtRegMercantil.Text;
            empresa.LOPD_RAZON_SOCIAL = TxtGestoriaNombre.Text;
            empresa.LOPD_CIF = TxtGestoriaCIF.Text;
            empresa.LOPD_DIRECCION = TxtGestoriaDireccion.Text;
            empresa.LOPD_POBLACION = TxtGestoriaPoblacion.Text;
            empresa.LITERAL_LOPD = TxtLiteralLOPD.Text;
            empresa.LITERAL_LOPD_EN = TxtLiteralLOPD_EN.Text;
            empresa.LITERAL_LOPD_CA = TxtLiteralLOPD_CA.Text;
            empresa.LITERAL_LOPD_GA = TxtLiteralLOPD_GA.Text;
            empresa.LITERAL_LOPD_FR = TxtLiteralLOPD_FR.Text;
            empresa.LITERAL_LOPD_PR = TxtLiteralLOPD_PR.Text;
            empresa.LITERAL_LOPD_EU = TxtLiteralLOPD_EU.Text;
            // These editors expose a numeric Value, which is truncated to int for storage.
            empresa.LOPD_FONT_SIZE = Convert.ToInt32(TxtLOPDFontSize.Value);
            empresa.NUM_DIAS_AVISO = Convert.ToInt32(TxtNumDiasCaducidades.Value);
            // When both boxes are ticked, "R" wins. When neither is ticked, an empty string is
            // stored.
            empresa.ORIGEN_KMS = CkDeLosRepostajes.Checked ? "R" : (CkDeLosCierresDiscos.Checked ? "D" : string.Empty);
            empresa.SOFT_CONTABILIDAD = Convert.ToString(CmbContable.EditValue);
            empresa.PATH_TRASPASO_CONTABLE = TxtDirectorioDestinoEnlaceContable.Text;
            empresa.DIGITOS_CONTABILIDAD = Convert.ToInt32(TxtDigitos.Value);
            empresa.CUENTA_CONTABLE_VENTAS = TxtCuentaIngresos.Text;
            empresa.CUENTA_CONTABLE_TIPO = Convert.ToString(CboCuentaContableTipo.EditValue);
            empresa.COD_EMPRESA_A3 = TxtCodigoEmpresaA3.Text;
            // This is the reverse of the load mapping: a ticked box stores "N".
            empresa.VER_MATRICULA_FACT = CkOcultarMatricula.Checked ? "N" : "S";
            empresa.IMPORTAR_LITERAL = CkNoImportarLiteralTarifa.Checked ? "N" : "S";
            empresa.CONTA_MANUAL = CkNoContabilizarManualmente.Checked ? "N" : "S";
            empresa.REDUCIR_NUM_FACTURA = CkReducirFormatoNumerosFacturaCliente.Checked ? "S" : "N";
            empresa.MOSTRAR_SOLO_TOTAL_EN_FACTURA = ChkMostrarSoloTotalEnFacturas.Checked ? "S" : "N";
            empresa.VER_PAX_FACT = !ChkOcultarPaxFact.Checked;
            empresa.EMPRESA_PRINCIPAL = ChkEmpresaPrincipal.Checked;
            empresa.SERIES_FACTURACION_POR_MESES = ChkSeriesFacturacionPorMeses.Checked;
            empresa.UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION = ChkUnificarConceptosOcultarDescripcion.Checked;
            // Empty text is stored as 0. For example "" gives 0 and "6" gives 6.
            empresa.DIGITOS_COD_FACTURA = TxtDigitosCodFactura.Text.Length > 0 ? Convert.ToInt32(TxtDigitosCodFactura.Text) : 0;
            empresa.TEXTO_HOJA_RUTA = TxtTextoHojaRuta.Text;
            empresa.NOTAS = TxtNotas.Text;
            empresa.COLOMBIA_FUEC_PREFIJO = TxtPrefijoFUEC.Text;
            empresa.COD_MUNICIPIO = TxtCodMunicipio.Text.Length > 0 ? Convert.ToInt32(TxtCodMunicipio.Text) : 0;
            empresa.NUM_CCC = TxtCCC.Text;
            empresa.CAE = TxtCAE.Text;
            empresa.B2B_PROJECT_ID = TxtB2bProjectId.Text;
            empresa.B2B_EMPRESA_TICKETBAI = ChkB2bTipoTicketbai.Checked;
            // The editor's date is always written, including the value it holds when no date was
            // loaded.
            empresa.TICKETBAI_FECHA_INICIO = TxtFechaInicioTicketbai.DateTime;

            // Giving the entity the transaction makes Insert or Update, and CrearEjercicio on
            // insert, run inside it, so they commit or roll back together.
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            empresa.TRANS = trans;
            int resultado;
            if (sEstado == "INSERT")
            {
                // A new company whose code already exists is refused. The open transaction is
                // rolled back before returning, so it is not left open.
                if (new ConsultaEmpresa().Existe(empresa.COD_EMPRESA))
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                // Insert, Update and CrearEjercicio report failure as -1.
                resultado = empresa.Insert();
                // A new company starts with the first invoice series of its fiscal year.
                if (resultado != -1) resultado = CrearEjercicio(trans);
            }
            else
                resultado = empresa.Update();

            // Any -1 rolls back the whole transaction, so a new company is never committed without
            // its first fiscal year.
            if (resultado == -1)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            InterfaceSQL.CommitTransaccion(trans);

            // && binds tighter than ||, so this reads as: a theme is selected and the theme tab
            // has no PrimerTab entry, or the theme tab has an entry and has already been loaded
            // (value false). In the second case LBTemas may still have no selection; GrabarTema
            // then returns at once.
            if (LBTemas.SelectedValue != null && !PrimerTab.ContainsKey(TabAspectoDocumentos.Name) || (PrimerTab.ContainsKey(TabAspectoDocumentos.Name) && !(bool)PrimerTab[TabAspectoDocumentos.Name]))
                GrabarTema(empresa.COD_EMPRESA);

            // iUltimoIdInsertado holds the saved company code when the form closes.
            iUltimoIdInsertado = empresa.COD_EMPRESA;
            Close();
        }

        /// <summary>
        /// Stores the chosen document theme and its colours (only once the theme tab was loaded).
        /// </summary>
        private void GrabarTema(int codEmpresa)
        {
            if (LBTemas.SelectedValue == null) return;
            GALLANEX_EmpresaTemaColor tema = new GALLANEX_EmpresaTemaColor();
            tema.COD_EMPRESA = codEmpresa;
            tema.COD_TEMA = Convert.ToInt32(LBTemas.SelectedValue);
            tema.COLOR1 = TxtColor1.Text;
            tema.COLOR2 = TxtColor2.Text;
            tema.COLOR3 = TxtColor3.Text;
            // There is one theme row per company. Existe decides between updating that row and
            // inserting it.
            if (new ConsultaGALLANEX_EmpresaTemaColor().Existe(codEmpresa)) tema.Update(); else tema.Insert();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The waiting form is closed however this form closes: Aceptar, Cancelar or the window
        /// box.
        /// </summary>
        private void Frm_Empresa_FormClosed(object sender, FormClosedEventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Loads each tab the first time it is opened (PrimerTab holds the tabs not loaded yet).
        /// </summary>
        private void TabControl_Click(object sender, EventArgs e)
        {
            XtraTabPage pagina = TabControl.SelectedTabPage;
            // Tabs load lazily only when an existing record is edited. A new company (INSERT), a
            // page with no PrimerTab entry, or a page already marked false does nothing.
            if (pagina == null || sEstado != "UPDATE" || !PrimerTab.ContainsKey(pagina.Name) || !(bool)PrimerTab[pagina.Name]) return;
            // The page is marked before loading, so each tab loads at most once even if its loader
            // throws.
            PrimerTab[pagina.Name] = false;

            // The invoicing tab takes its year from TxtEjercicio. CargarDatos already filled this
            // tab with the same data.
            if (pagina == TabFacturacion) { CargarComboEjercicios(Convert.ToInt32(TxtEjercicio.Text)); CargarCuentasBancarias(); }
            else if (pagina == TabEstadisticas) { Utilidades.CargarComboAnyosGenerico(CboEstadisticaAnos, 10, 0); CargarPeriodosEstadisticas(); }
            else if (pagina == TabVarios) CargarAdministradores();
            else if (pagina == TabLogotipos) CargarLogos();
            else if (pagina == TabCuentasCorreo) CargarCuentaDeCorreo();
            else if (pagina == TabAspectoDocumentos) { CargarListaTemas(); CargarAspectoDocumentos(); }
            else if (pagina == TabDocumentacion) GridDocumentacion_CargarDatos();
            else if (pagina == TabManual) GridManual_CargarDatos();
            else if (pagina == TabAlarmas) CargarAlarmas();
            else if (pagina == TabCierreFacturacion) { AnadirColumnasCierrePeriodoLog(); Utilidades.CargarComboEjerciciosEmpresa(CboEjercicio_CierrePeriodo, DateTime.Today.Year.ToString(), _codEmpresa); }
        }

        private void TxtWeb_EditValueChanged(object sender, EventArgs e)
        {
            // Web addresses are kept without surrounding blanks.
            if (TxtWeb.Text != TxtWeb.Text.Trim()) TxtWeb.Text = TxtWeb.Text.Trim();
        }

        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            // The search form fills both the country code and the country name boxes.
            Utilidades.FormBuscar(TxtPais, TxtPaisDesc, "PAIS");
        }

        private void BtBuscarProvinciaMunicipioIne_Click(object sender, EventArgs e)
        {
            Comunes.Frm_MunicipiosIne f = new Comunes.Frm_MunicipiosIne();
            f.ShowDialog();
            // A codPoblacion of 0 means nothing was picked, so town, province and municipality
            // code stay unchanged.
            if (f.codPoblacion != 0)
            {
                TxtPoblacion.Text = f.descPoblacion;
                TxtProvincia.Text = f.descProvincia;
                TxtCodMunicipio.Text = Convert.ToString(f.codPoblacion);
            }
        }

        private void BtIngresosVSGastos_Click(object sender, EventArgs e)
        {
            new Facturacion.Frm_IngresosVSGastos(_codEmpresa).ShowDialog();
        }
        #endregion

        #region Series de facturación y cuentas bancarias
        private void BtCrearEjercicio_Click(object sender, EventArgs e)
        {
            Frm_EmpresaNuevoEjercicio frm = new Frm_EmpresaNuevoEjercicio(_codEmpresa);
            frm.ShowDialog();
            // The combo is reloaded only when the dialog reports a created year above 0. That year
            // then becomes the selected one.
            if (frm.ejercicioCreado > 0) CargarComboEjercicios(frm.ejercicioCreado);
        }

        /// <summary>
        /// Returns the SERIE_AGRUPA value of the one selected series row. It returns -1 when zero
        /// or several rows are selected or the row handle is negative, as on a group row. Every
        /// caller treats a negative value as nothing to do.
        /// </summary>
        private int SerieSeleccionada()
        {
            int[] filas = gvConsultaSerie.GetSelectedRows();
            if (filas.Length != 1 || filas[0] < 0) return -1;
            return Convert.ToInt32(gvConsultaSerie.GetRowCellValue(filas[0], "SERIE_AGRUPA"));
        }

        private void BtNuevaSerie_Click(object sender, EventArgs e)
        {
            // A new series needs a fiscal year, so nothing happens until one is chosen in
            // CboEjercicios.
            if (CboEjercicios.EditValue == null) return;
            new Frm_EmpresaSerieFactura(_codEmpresa, Convert.ToInt32(CboEjercicios.EditValue)).ShowDialog();
            // The year combo's change handler is called directly to reload the series grid after
            // the dialog closes.
            CboEjercicios_SelectedIndexChanged(sender, e);
        }

        private void GridSeriesFactura_DoubleClick(object sender, EventArgs e)
        {
            int serie = SerieSeleccionada();
            if (serie < 0) return;
            // Opens the chosen series of the selected year for editing.
            new Frm_EmpresaSerieFactura(_codEmpresa, Convert.ToInt32(CboEjercicios.EditValue), serie).ShowDialog();
            CboEjercicios_SelectedIndexChanged(sender, e);
        }

        private void BtModificarNumeracionSerie_Click(object sender, EventArgs e)
        {
            int serie = SerieSeleccionada();
            if (serie < 0) return;
            new Frm_ModificarEmpresaSerieFactura(_codEmpresa, Convert.ToInt32(CboEjercicios.EditValue), serie).ShowDialog();
            CboEjercicios_SelectedIndexChanged(sender, e);
        }

        private void BtEliminarSerie_Click(object sender, EventArgs e)
        {
            int serie = SerieSeleccionada();
            // The confirmation is asked only after a valid series is found.
            if (serie < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            EmpresaSerieFactura oSerie = new EmpresaSerieFactura();
            oSerie.COD_EMPRESA = _codEmpresa;
            oSerie.EJERCICIO = Convert.ToInt32(CboEjercicios.EditValue);
            oSerie.SERIE_AGRUPA = serie;
            // The series is deleted by company, year and SERIE_AGRUPA. The grid is reloaded
            // whether the delete succeeded or not.
            if (oSerie.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CboEjercicios_SelectedIndexChanged(sender, e);
        }

        private void CargarCuentasBancarias()
        {
            GridCuentasBancarias.DataSource = new ConsultaEmpresaCuenta().ConsultaGrid(_codEmpresa);
        }

        /// <summary>
        /// Same rule as SerieSeleccionada: the COD_CUENTA of exactly one selected row, or -1.
        /// </summary>
        private int CuentaSeleccionada()
        {
            int[] filas = gvCuentasBancarias.GetSelectedRows();
            if (filas.Length != 1 || filas[0] < 0) return -1;
            return Convert.ToInt32(gvCuentasBancarias.GetRowCellValue(filas[0], "COD_CUENTA"));
        }

        private void BtNuevaEntidad_Click(object sender, EventArgs e)
        {
            Frm_EmpresaCuentaBancaria frm = new Frm_EmpresaCuentaBancaria(_codEmpresa);
            frm.ShowDialog();
            CargarCuentasBancarias();
            // Focuses the account just created, using the dialog's iUltimoIdInsertado. If nothing
            // was created, LocateByValue returns the invalid handle and the focus stays where it
            // was.
            int fila = gvCuentasBancarias.LocateByValue("COD_CUENTA", frm.iUltimoIdInsertado);
            if (fila != GridControl.InvalidRowHandle) gvCuentasBancarias.FocusedRowHandle = fila;
        }

        private void GridCuentasBancarias_DoubleClick(object sender, EventArgs e)
        {
            int cuenta = CuentaSeleccionada();
            if (cuenta < 0) return;
            new Frm_EmpresaCuentaBancaria(_codEmpresa, cuenta).ShowDialog();
            CargarCuentasBancarias();
        }

        private void BtEliminarEntidad_Click(object sender, EventArgs e)
        {
            int cuenta = CuentaSeleccionada();
            if (cuenta < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            EmpresaCuenta oCuenta = new EmpresaCuenta();
            oCuenta.COD_EMPRESA = _codEmpresa;
            oCuenta.COD_CUENTA = cuenta;
            // The grid is reloaded after the delete, whether it succeeded or not.
            if (oCuenta.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarCuentasBancarias();
        }

        private void BtCambioMasivoEntidadBancaria_Click(object sender, EventArgs e)
        {
            new Frm_Empresa_CambioMasivoCuentaBancaria(_codEmpresa).ShowDialog();
        }
        #endregion

        #region Contabilidad
        private void BtEnlaceContable_Click(object sender, EventArgs e)
        {
            // The accounting settings panel lies over the form, so it is brought to the front as
            // well as shown.
            PanelContabilidad.Visible = true;
            PanelContabilidad.BringToFront();
        }

        private void BtAceptarContabilidad_Click(object sender, EventArgs e)
        {
            // The panel's values are stored with the rest of the company on Aceptar.
            PanelContabilidad.Visible = false;
        }

        private void CmbContable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any program whose name starts with "A3" shows the A3 company code box. Other
            // programs hide it, but its text is still saved.
            bool esA3 = Convert.ToString(CmbContable.EditValue).StartsWith("A3");
            LblCodigoEmpresaA3.Visible = esA3;
            TxtCodigoEmpresaA3.Visible = esA3;
        }

        private void TxtDigitos_EditValueChanged(object sender, EventArgs e)
        {
            // The income account has as many digits as the accounting program uses.
            TxtCuentaIngresos.Properties.MaxLength = Convert.ToInt32(TxtDigitos.Value);
        }
        #endregion

        #region Estadísticas
        /// <summary>
        /// Fills the period combo with a coded value for each period: 0 for the whole year, -1 to
        /// -4 for the quarters, and 1 to 12 for the months. CargarEstadisticas turns that code into
        /// a month range. The item order (year, four quarters, then months) is what the bold range
        /// in CboEstadisticasPeriodo_DrawItem relies on.
        /// </summary>
        private void CargarPeriodosEstadisticas()
        {
            CboEstadisticasPeriodo.Properties.Items.Clear();
            Utilidades.AnadirImageItemCombo(CboEstadisticasPeriodo, Utilidades.Traducir("tAnual"), 0, 0);
            for (int t = 1; t <= 4; t++)
                Utilidades.AnadirImageItemCombo(CboEstadisticasPeriodo, Utilidades.Traducir("tTrimestre") + " " + t, -t, 0);
            for (int m = 1; m <= 12; m++)
                Utilidades.AnadirImageItemCombo(CboEstadisticasPeriodo, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m), m, 0);
            // Selecting index 0 starts on the whole year.
            CboEstadisticasPeriodo.SelectedIndex = 0;
        }

        private void CboEstadisticaAnos_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarEstadisticas();
        }

        private void CboEstadisticasPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarEstadisticas();
        }

        private void CboEstadisticasPeriodo_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // The year and the quarters head the list in bold; the months follow in plain type.
            if (e.Index >= 0 && e.Index <= 4) e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Sales (invoices) and expenses of the chosen year and period, and their difference.
        /// </summary>
        private void CargarEstadisticas()
        {
            // Nothing is shown until both a year and a period are chosen.
            if (CboEstadisticaAnos.EditValue == null || CboEstadisticasPeriodo.EditValue == null) return;
            int ano = Convert.ToInt32(CboEstadisticaAnos.EditValue);
            int periodo = Convert.ToInt32(CboEstadisticasPeriodo.EditValue);
            // Turns the period code into a month range. For example 0 gives 1 to 12; -3 gives (3 -
            // 1) * 3 + 1 = 7 to 9; 5 gives 5 to 5.
            int mesIni = periodo > 0 ? periodo : (periodo < 0 ? (-periodo - 1) * 3 + 1 : 1);
            int mesFin = periodo > 0 ? periodo : (periodo < 0 ? mesIni + 2 : 12);

            decimal ventasBase = 0, ventasIva = 0, ventasTotal = 0;
            foreach (DataRow fila in new Capa_Negocio.Estadisticas().FacturacionEjercicio(ano, _codEmpresa).Rows)
            {
                // Characters 5 and 6 of PERIODO are read as the month, so PERIODO must have the
                // year in its first four characters and a separator after it. Rows outside the
                // range are skipped.
                int mes = Convert.ToInt32(Convert.ToString(fila["PERIODO"]).Substring(5, 2));
                if (mes < mesIni || mes > mesFin) continue;
                // A DBNull amount counts as 0, so empty months add nothing.
                ventasBase += fila["TOTAL_BASE"] == DBNull.Value ? 0 : Convert.ToDecimal(fila["TOTAL_BASE"]);
                ventasIva += fila["TOTAL_IVA"] == DBNull.Value ? 0 : Convert.ToDecimal(fila["TOTAL_IVA"]);
                ventasTotal += fila["TOTAL"] == DBNull.Value ? 0 : Convert.ToDecimal(fila["TOTAL"]);
            }

            decimal gastosBase = 0, gastosIva = 0, gastosTotal = 0;
            // The expenses range runs from day 1 of mesIni to the last day of mesFin. DaysInMonth
            // gives that last day, and it also covers February in leap years.
            DateTime desde = new DateTime(ano, mesIni, 1);
            DateTime hasta = new DateTime(ano, mesFin, DateTime.DaysInMonth(ano, mesFin));
            // Expenses are filtered by the query's date range, the active invoice series and the
            // company. Sales were filtered by month in memory above.
            foreach (DataRow fila in new ConsultaGasto().TotalesAgrupadosPorIVAyMES(Globals.SerieFact_Activa, _codEmpresa, desde, hasta).Rows)
            {
                gastosBase += fila["SUM_IMPORTE_BASE"] == DBNull.Value ? 0 : Convert.ToDecimal(fila["SUM_IMPORTE_BASE"]);
                gastosIva += fila["SUM_IMPORTE_IVA"] == DBNull.Value ? 0 : Convert.ToDecimal(fila["SUM_IMPORTE_IVA"]);
                gastosTotal += fila["SUM_TOTAL"] == DBNull.Value ? 0 : Convert.ToDecimal(fila["SUM_TOTAL"]);
            }

            LblVentasBase.Text = ventasBase.ToString("N2");
            LblVentasIva.Text = ventasIva.ToString("N2");
            LblVentasTotal.Text = ventasTotal.ToString("N2");
            LblGastosBase.Text = gastosBase.ToString("N2");
            LblGastosIva.Text = gastosIva.ToString("N2");
            LblGastosTotal.Text = gastosTotal.ToString("N2");
            // Each result is sales minus expenses for the same column, and can be negative.
            LblResultadoBase.Text = (ventasBase - gastosBase).ToString("N2");
            LblResultadoIva.Text = (ventasIva - gastosIva).ToString("N2");
            LblResultadoTotal.Text = (ventasTotal - gastosTotal).ToString("N2");
        }
        #endregion

        #region Logotipos e imágenes
        /// <summary>
        /// Each button pairs a stored image field with the picture box that shows it. The delete
        /// buttons below use the same field and box pairs, so a change to one list must be made in
        /// the other too.
        /// </summary>
        private void BtLogo1_Click(object sender, EventArgs e) { InsertarLogo("LOGOTIPO", picLogo1, true); }
        private void BtLogo2_Click(object sender, EventArgs e) { InsertarLogo("LOGOTIPO_1", picLogo2, true); }
        private void BtLogo3_Click(object sender, EventArgs e) { InsertarLogo("LOGOTIPO_2", picLogo3, true); }
        private void BtLogo4_Click(object sender, EventArgs e) { InsertarLogo("LOGOTIPO_BANNER", picLogo4, false); }
        private void BtLogo5_Click(object sender, EventArgs e) { InsertarLogo("LOGOTIPO_BANNER_PRESU", picLogo5, false); }
        private void BtEliminarImagen_Click(object sender, EventArgs e) { EliminarLogo("LOGOTIPO", picLogo1); }
        private void simpleButton3_Click(object sender, EventArgs e) { EliminarLogo("LOGOTIPO_1", picLogo2); }
        private void simpleButton4_Click(object sender, EventArgs e) { EliminarLogo("LOGOTIPO_2", picLogo3); }
        private void simpleButton5_Click(object sender, EventArgs e) { EliminarLogo("LOGOTIPO_BANNER", picLogo4); }
        private void simpleButton6_Click(object sender, EventArgs e) { EliminarLogo("LOGOTIPO_BANNER_PRESU", picLogo5); }
        private void BtEliminarLogoWeb_Click(object sender, EventArgs e) { EliminarLogo("LOGOTIPO_WEB", PicLogoWeb); }
        private void BtEliminarPieHojaRuta_Click(object sender, EventArgs e) { EliminarLogo("IMG_PIE_HOJA_RUTA", PicImgPieHojaRuta); }
        private void BtEliminarPieParte_Click(object sender, EventArgs e) { EliminarLogo("IMG_PIE_PARTES_TRABAJO", PicImgPiePartesTrabajo); }

        private void BtPieParteContrato_Click(object sender, EventArgs e)
        {
            new Frm_EmpresaTextoContratoVTC(_codEmpresa).ShowDialog();
        }

        /// <summary>
        /// Sets the picture of the selected document theme (development machines only).
        /// </summary>
        private void BtImagenTema_Click(object sender, EventArgs e)
        {
            if (LBTemas.SelectedValue == null) return;
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                // Nothing is read or saved if the file dialog is cancelled.
                if (dialogo.ShowDialog() != DialogResult.OK) return;
                Tema tema = new ConsultaTema().CargarFicha(Convert.ToInt32(LBTemas.SelectedValue));
                // The whole chosen file is stored as the theme's image bytes.
                tema.IMAGEN = File.ReadAllBytes(dialogo.FileName);
                if (tema.UpdateImagen() == -1) Uc_MessageBox.Alert("MAtencion", "MImagenInsertadaError", Uc_MessageBox.Tipo.Error);
                // The theme is shown again whether or not the image update failed.
                mostrarTema(tema.COD_TEMA);
            }
        }
        #endregion

        #region Administradores
        private void CargarAdministradores()
        {
            GridAdministradores.DataSource = new ConsultaEmpresaAdministrador().ConsultaGrid(_codEmpresa);
        }

        /// <summary>
        /// Returns the ID_PERSONA of the one selected administrator row, or -1.
        /// </summary>
        private int AdministradorSeleccionado()
        {
            int[] filas = gvConsultaAdministrador.GetSelectedRows();
            if (filas.Length != 1 || filas[0] < 0) return -1;
            return Convert.ToInt32(gvConsultaAdministrador.GetRowCellValue(filas[0], "ID_PERSONA"));
        }

        private void BtNuevoAdministrador_Click(object sender, EventArgs e)
        {
            new Frm_EmpresaAdministrador(_codEmpresa).ShowDialog();
            CargarAdministradores();
        }

        private void BtModificarAdministrador_Click(object sender, EventArgs e)
        {
            int id = AdministradorSeleccionado();
            if (id < 0) return;
            new Frm_EmpresaAdministrador(_codEmpresa, id).ShowDialog();
            CargarAdministradores();
        }

        private void GridAdministradores_DoubleClick(object sender, EventArgs e)
        {
            // A double-click behaves exactly like the modify button.
            BtModificarAdministrador_Click(sender, e);
        }

        private void BtEliminarAdministrador_Click(object sender, EventArgs e)
        {
            int id = AdministradorSeleccionado();
            if (id < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            EmpresaAdministrador oAdm = new EmpresaAdministrador();
            oAdm.COD_EMPRESA = _codEmpresa;
            oAdm.ID_PERSONA = id;
            // The administrator link is deleted by company and ID_PERSONA. The grid is reloaded
            // either way.
            if (oAdm.Delete() == -1) Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            CargarAdministradores();
        }
        #endregion

        #region Alarmas
        private void CargarAlarmas()
        {
            // The columns are rebuilt on each call, so repeated loads do not duplicate them.
            // ESTADO_COL and FECHA_COL are image columns filled by
            // gvAlarmas_CustomUnboundColumnData.
            gvAlarmas.Columns.Clear();
            Utilidades.AnadirColumna(gvAlarmas, "ID_ALARMA", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvAlarmas, "ESTADO_COL", Utilidades.Traducir("tEstado"), 1, 10);
            Utilidades.AnadirColumna(gvAlarmas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 600);
            Utilidades.AnadirColumnaImagen(gvAlarmas, "FECHA_COL", Utilidades.Traducir("tLiteralVacio"), 3, 10);
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA", Utilidades.Traducir("tFecha"), 3, 70);
            GridAlarmas.DataSource = new ConsultaEmpresaAlarma().ConsultaGrid(_codEmpresa);
        }

        private void PosicionarAlarma(int IdAlarma)
        {
            // If the alarm is not in the grid, the focus is left unchanged.
            int fila = gvAlarmas.LocateByValue("ID_ALARMA", IdAlarma);
            if (fila != GridControl.InvalidRowHandle)
            {
                gvAlarmas.FocusedRowHandle = fila;
                gvAlarmas.Focus();
            }
        }

        /// <summary>
        /// Opens the focused alarm (after PosicionarAlarma) and reloads the list.
        /// </summary>
        private void AbrirAlarma()
        {
            int[] filas = gvAlarmas.GetSelectedRows();
            // The first selected row is used; with no valid selection nothing opens.
            if (filas.Length == 0 || filas[0] < 0) return;
            int idAlarma = Convert.ToInt32(gvAlarmas.GetRowCellValue(filas[0], "ID_ALARMA"));
            new Frm_EmpresaAlarma(_codEmpresa, idAlarma).ShowDialog();
            CargarAlarmas();
            // Reloading rebuilds the grid, so the alarm just edited is found again by its id and
            // focused.
            PosicionarAlarma(idAlarma);
        }

        private void BtNuevaAlarma_Click(object sender, EventArgs e)
        {
            new Frm_EmpresaAlarma(_codEmpresa).ShowDialog();
            CargarAlarmas();
            // After a new alarm, the grid focuses the id that RecuperaId returns for this company.
            PosicionarAlarma(new ConsultaEmpresaAlarma().RecuperaId(_codEmpresa));
        }

        private void BtModificarAlarma_Click(object sender, EventArgs e)
        {
            AbrirAlarma();
        }

        private void gvAlarmas_DoubleClick(object sender, EventArgs e)
        {
            AbrirAlarma();
        }

        private void BtEliminarAlarma_Click(object sender, EventArgs e)
        {
            int[] filas = gvAlarmas.GetSelectedRows();
            // The confirmation is asked only when a row is selected. The alarm is deleted by
            // company and ID_ALARMA.
            if (filas.Length == 0 || filas[0] < 0 || !Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;
            EmpresaAlarma alarma = new EmpresaAlarma();
            alarma.COD_EMPRESA = _codEmpresa;
            alarma.ID_ALARMA = Convert.ToInt32(gvAlarmas.GetRowCellValue(filas[0], "ID_ALARMA"));
            alarma.Delete();
            CargarAlarmas();
        }

        /// <summary>
        /// Fills the two image columns from the row's ESTADO and FECHA values. ESTADO may be a bool
        /// or text: true or "S" counts as active. The state column shows image 0 for an active
        /// alarm and image 1 otherwise. The date column shows image 2 only for an active alarm
        /// whose date is at most AppNumDiasAvisoCaducidades days away.
        /// </summary>
        private void gvAlarmas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            object estado = gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
            bool activa = estado is bool b ? b : Convert.ToString(estado) == "S";
            if (e.Column.FieldName == "ESTADO_COL")
                e.Value = ImgAlarmas.Images[activa ? 0 : 1];
            else if (e.Column.FieldName == "FECHA_COL" && activa)
            {
                DateTime fecha = Convert.ToDateTime(gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA"));
                // TimeSpan.Days drops the fraction, so 1.9 days ahead counts as 1. Dates already
                // past give a negative count and always get the warning image.
                if ((fecha - DateTime.Now).Days <= Globals.AppNumDiasAvisoCaducidades) e.Value = ImgAlarmas.Images[2];
            }
        }
        #endregion

        #region Cierre de periodos de facturación
        private void CboEjercicio_CierrePeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarCierrePeriodo();
        }

        /// <summary>
        /// Twelve months of the chosen year; a month without a record is open ("A").
        /// </summary>
        private void CargarCierrePeriodo()
        {
            if (CboEjercicio_CierrePeriodo.EditValue == null) return;
            int ano = Convert.ToInt32(CboEjercicio_CierrePeriodo.EditValue);
            // Stored closures exist only for months that were changed once. The loop below fills
            // in the rest.
            DataTable cierres = new ConsultaEmpresaCierrePeriodo().ConsultaGrid(_codEmpresa, ano);
            DataTable dt = new DataTable();
            dt.Columns.Add("MES", typeof(int));
            dt.Columns.Add("NOMBRE_MES", typeof(string));
            dt.Columns.Add("ESTADO", typeof(string));
            dt.Columns.Add("ESTADO_DISPLAY", typeof(string));
            for (int mes = 1; mes <= 12; mes++)
            {
                // The month number goes into a DataTable filter. When several rows match, the
                // first one decides the state.
                DataRow[] encontrado = cierres.Select("MES = " + mes);
                string estado = encontrado.Length > 0 ? Convert.ToString(encontrado[0]["ESTADO"]) : "A";
                // Any state other than "C" is shown as open.
                dt.Rows.Add(mes, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(mes), estado,
                    Utilidades.Traducir(estado == "C" ? "tCerrado" : "tAbierto"));
            }
            // The columns are added only the first time, when the grid has none.
            if (gvCierrePeriodo.Columns.Count == 0)
            {
                Utilidades.AnadirColumna(gvCierrePeriodo, "MES", string.Empty, 0, 20, false);
                Utilidades.AnadirColumna(gvCierrePeriodo, "NOMBRE_MES", Utilidades.Traducir("tMes"), 1, 100);
                Utilidades.AnadirColumna(gvCierrePeriodo, "ESTADO", string.Empty, 2, 20, false);
                Utilidades.AnadirColumna(gvCierrePeriodo, "ESTADO_DISPLAY", Utilidades.Traducir("tEstado"), 3, 80);
            }
            GridCierrePeriodo.DataSource = dt;
            // The log grid is reloaded for the month that holds the focus after the rebind.
            CargarLogCierrePeriodo();
        }

        private int MesCierreSeleccionado()
        {
            // A negative focused handle means no month, reported as -1.
            int fila = gvCierrePeriodo.FocusedRowHandle;
            if (fila < 0) return -1;
            return Convert.ToInt32(gvCierrePeriodo.GetRowCellValue(fila, "MES"));
        }

        /// <summary>
        /// History of the focused month's openings and closings.
        /// </summary>
        private void CargarLogCierrePeriodo()
        {
            int mes = MesCierreSeleccionado();
            // Without a month or a year the log grid is emptied instead of keeping the rows of
            // another month.
            if (mes < 0 || CboEjercicio_CierrePeriodo.EditValue == null) { GridCierrePeriodoLog.DataSource = null; return; }
            DataTable log = new ConsultaEmpresaCierrePeriodoLog().ConsultaGrid(_codEmpresa, Convert.ToInt32(CboEjercicio_CierrePeriodo.EditValue));
            // The whole year's log is loaded, then filtered to the month. ToTable makes a separate
            // table, so display columns can be added without changing the loaded one.
            DataView vista = new DataView(log, "MES = " + mes, string.Empty, DataViewRowState.CurrentRows);
            DataTable dt = vista.ToTable();
            dt.Columns.Add("NOMBRE_MES", typeof(string));
            dt.Columns.Add("ESTADO_DISPLAY", typeof(string));
            foreach (DataRow fila in dt.Rows)
            {
                // Every row gets the same month name, because all of them belong to mes.
                fila["NOMBRE_MES"] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(mes);
                // As in the month grid, anything other than "C" shows as open, while the hidden
                // ESTADO keeps the raw value for the colours.
                fila["ESTADO_DISPLAY"] = Utilidades.Traducir(Convert.ToString(fila["ESTADO"]) == "C" ? "tCerrado" : "tAbierto");
            }
            GridCierrePeriodoLog.DataSource = dt;
        }

        private void gvCierrePeriodo_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CargarLogCierrePeriodo();
        }

        private void gvCierrePeriodo_DoubleClick(object sender, EventArgs e)
        {
            // A double-click toggles the state: a closed month ("C") is opened and any other month
            // is closed.
            CambiarEstadoCierrePeriodo(Convert.ToString(gvCierrePeriodo.GetRowCellValue(gvCierrePeriodo.FocusedRowHandle, "ESTADO")) == "C" ? "A" : "C");
        }

        private void BtAbrir_CierrePeriodo_Click(object sender, EventArgs e)
        {
            CambiarEstadoCierrePeriodo("A");
        }

        private void BtCerrar_CierrePeriodo_Click(object sender, EventArgs e)
        {
            CambiarEstadoCierrePeriodo("C");
        }

        /// <summary>
        /// Opens ("A") or closes ("C") the focused month for invoicing and records who did it.
        /// </summary>
        private void CambiarEstadoCierrePeriodo(string estado)
        {
            int mes = MesCierreSeleccionado();
            if (mes < 0 || CboEjercicio_CierrePeriodo.EditValue == null) return;
            int ano = Convert.ToInt32(CboEjercicio_CierrePeriodo.EditValue);

            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            EmpresaCierrePeriodo cierre = new EmpresaCierrePeriodo();
            cierre.TRANS = trans;
            cierre.COD_EMPRESA = _codEmpresa;
            cierre.ANO = ano;
            cierre.MES = mes;
            cierre.ESTADO = estado;
            // One closure row per company, year and month: it is updated if it exists and inserted
            // otherwise.
            int resultado = new ConsultaEmpresaCierrePeriodo().Existe(_codEmpresa, ano, mes) ? cierre.Update() : cierre.Insert();

            // The log entry is written only if the closure write succeeded. Both use the same
            // transaction, so the state and its log commit or roll back together.
            if (resultado != -1)
            {
                EmpresaCierrePeriodoLog log = new EmpresaCierrePeriodoLog();
                log.TRANS = trans;
                log.COD_EMPRESA = _codEmpresa;
                log.ANO = ano;
                log.MES = mes;
                log.ESTADO = estado;
                log.LOG_COD_USUARIO = Globals.LoggedUserID;
                log.LOG_USUARIO = Globals.LoggedUserName;
                // The time is stored in UTC, together with the user's id, name and the machine
                // name.
                log.LOG_FECHA_HORA_UTC = DateTime.UtcNow;
                log.LOG_NOMBRE_EQUIPO = Environment.MachineName;
                resultado = log.Insert();
            }

            // A failure in either write rolls everything back and shows an error.
            if (resultado == -1)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            }
            else
                InterfaceSQL.CommitTransaccion(trans);

            // Reloading resets the focus. The grid always holds the twelve months in order, so the
            // same row handle points to the same month again.
            int filaFoco = gvCierrePeriodo.FocusedRowHandle;
            CargarCierrePeriodo();
            gvCierrePeriodo.FocusedRowHandle = filaFoco;
        }

        private void GvCierrePeriodo_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != "ESTADO_DISPLAY" || e.RowHandle == GridControl.InvalidRowHandle) return;
            string estado = Convert.ToString(gvCierrePeriodo.GetRowCellValue(e.RowHandle, "ESTADO"));
            // In this grid, any state other than "C" is painted green, because months without a
            // record count as open; the log grid paints unknown states white.
            e.Appearance.BackColor = estado == "C" ? Color.FromArgb(231, 76, 60) : Color.FromArgb(148, 187, 29);
            e.Appearance.ForeColor = Color.White;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // Dispose, not when the finalizer runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
