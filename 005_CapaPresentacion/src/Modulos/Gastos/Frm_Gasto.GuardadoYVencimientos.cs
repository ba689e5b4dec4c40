/*
 * Saves the expense shown on the form and manages its due dates, supplier and expense concept
 * fields. On accept, the form's fields are validated and copied into a Gasto object. In INSERT
 * mode, a successful insert writes the starting vehicle and driver links and proposes a first due
 * date. It also attaches pending documents, deletes the pending-expense record and switches the
 * form to UPDATE mode. In UPDATE mode it records when the expense was booked and copies the header
 * concept to the lines, then closes. Closing is checked against how the amount is split across
 * vehicles or drivers. The gasto_por_concepto flag decides whether the header concept field is
 * shown and required, and it is set from the lines.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Google.Apis.Storage.v1.Data;
using Capa_Presentacion.UserControls;
using CsvHelper;
using HiQPdf;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto : DevExpress.XtraEditors.XtraForm
    {
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // These are control names, not values. ValidarForm is given these names as the fields
            // that must be filled. The description, invoice date, expense type and supplier are
            // always required; the category and the header concept are added only in the cases
            // below.
            List<String> Items = new List<String>();
            Items.Add(Convert.ToString(TxtDescripcion.Name));
            Items.Add(Convert.ToString(TxtFacturaFecha.Name));
            Items.Add(Convert.ToString(CboTipoGasto.Name));
            Items.Add(Convert.ToString(TxtCod_Proveedor.Name));

            // El campo Categoría puede contener un valor debido a que hubiera asignado una Categoría por defecto a la empresa y de esta forma vendría
            // preafijado. Entonces si no está vacío se pide que se haya informado.
            if (!String.IsNullOrEmpty(NombreOriginal))
                Items.Add(Convert.ToString(TxtCodCategoria.Name));

            // Si el tipo de gasto es por concepto entonces se vuelve obligatorio rellenar el código de gasto.
            // Esto sólo sería cambiado en esta pantalla concreta (Gasto), ya que en (Gastos) podría pasar que saliera una cabecera de tipo general
            // puntual pero en el detalle lo que se hubiera informado fuera por concepto.
            if (!gasto_por_concepto)
                Items.Add(Convert.ToString(TxtCodGastoConcepto.Name));

            // The header concept is added to the required fields only when gasto_por_concepto is
            // false. In that mode CambiarVisualizacionGastoConcepto shows the field; in per-line
            // mode the field is hidden and not checked. If validation fails, nothing is saved.
            if (!Utiles.ValidarFormularios.ValidarForm(this, Items.ToArray())) return;

            // The company is read from the combo before loading so that the UPDATE load below uses
            // the selected company. The same value is written into gasto.COD_EMPRESA further down.
            COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);

            // For INSERT this stays a new, empty object. For UPDATE it is replaced by the stored
            // record, so fields this form doesn't set, such as CONTABILIZADO read below, keep
            // their saved values.
            Gasto gasto = new Gasto();
            if (estado == "UPDATE")
            {
                gasto = new ConsultaGasto().CargarFicha(COD_GASTO, COD_EMPRESA);
            }

            // An empty supplier box leaves COD_PROVEEDOR as loaded. The work order below works
            // differently: when its box is empty it is set back to 0.
            if (TxtCod_Proveedor.Text.Length > 0)
                gasto.COD_PROVEEDOR = Convert.ToInt32(TxtCod_Proveedor.Text);

            if (CboTipoGasto.SelectedIndex != -1)
                gasto.TIPO_GASTO = Convert.ToString(CboTipoGasto.EditValue);

            if (TxtOrdenTaller.Text.Length > 0)
                gasto.COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(TxtOrdenTaller.Text);
            else
                gasto.COD_TALLER_ORDEN_TRABAJO = 0;

            gasto.DESCRIPCION = TxtDescripcion.Text;
            gasto.FACTURA_FECHA = TxtFacturaFecha.DateTime;
            gasto.FACTURA_NUM = TxtFactura.Text;
            gasto.FECHA_FIN_GARANTIA = TxtFinGarantia.DateTime;
            gasto.NOTAS = MeNotas.Text;
            gasto.COD_EMPRESA = COD_EMPRESA;
            gasto.FECHA_GASTO = TxtFechaGasto.DateTime;
            gasto.FECHA_FIN_GARANTIA_ACTIVA = ChkFechaFinGarantiaActiva.Checked;
            gasto.PAGADO_CONDUCTOR = ChkPagadoConductor.Checked;
            // An empty liquidation date is stored as DateTime.MinValue rather than left unset.
            gasto.FECHA_LIQUIDADO_CONDUCTOR = TxtFechaLiquidadoConductor.Text.Length == 0 ? DateTime.MinValue : TxtFechaLiquidadoConductor.DateTime;
            gasto.TRASPASABLE_CONTABILIDAD = ChkTraspasableContabilidad.Checked;

            // The discretionary-service link is applied in both modes, but only when both the code
            // and the series are present. An empty series with a positive code is ignored.
            if (COD_SERV_DISCRE > 0 && SERIE_FACT != String.Empty)
            {
                gasto.COD_SERV_DISCRE = COD_SERV_DISCRE;
                gasto.SERIE_FACT = SERIE_FACT;

                // Si no tenemos el conductor informado buscaremos el que hubiera en el servicio.
                if (gasto.COD_CONDUCTOR == 0)
                    gasto.COD_CONDUCTOR = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, SERIE_FACT).COD_CONDUCTOR_1;
            }

            if (estado == "INSERT")
            {
                // Only new expenses are checked for another expense with the same supplier and
                // invoice number. The user may confirm and save the duplicate anyway.
                if (new ConsultaGasto().BuscarGastoPorProveedorYFactura(gasto.FACTURA_NUM, gasto.COD_PROVEEDOR))
                {
                    if (!Uc_MessageBox.Confirm("tAtencion", "MYaExisteUnGastoConElMismoProveedorYNumFactura"))
                        return;
                }

                // Si es un gasto pendiente entonces hacemos la asignación.
                if (gp_COD_SERV_DISCRE > 0 && gp_SERIE_FACT != String.Empty)
                {
                    // When the form was opened from a pending expense, its service, concept and
                    // driver replace any service link set above.
                    gasto.COD_SERV_DISCRE = gp_COD_SERV_DISCRE;
                    gasto.SERIE_FACT = gp_SERIE_FACT;
                    gasto.COD_GASTO_CONCEPTO = gp_COD_GASTO_CONCEPTO;
                    gasto.COD_CONDUCTOR = gp_COD_CONDUCTOR;
                }

                // Se ha mejorado más la aplicación obligando a que siempre haya tipologia para los gastos. Ya que no era lógico que hubiera gastos
                // sin tipologia.
                if (tipologia == null)
                {
                    // APLICA keeps only the first character. With no tipologia it defaults to the
                    // first letter of the Empresa name ("E"). It is replaced by the first letter
                    // of the combo value when one is chosen. With tipologia Aplica.Vehiculo,
                    // Convert.ToString gives "Vehiculo", so APLICA becomes "V".
                    string _tipologia = Convert.ToString(CboTipologia.EditValue);

                    // Aquí lo dejé porque también se puede llavar a Gasto con aplica un valor E. Aunque sobra.
                    // Tambien se podria plantear meter la categorÍa por defecto de la empresa si está definida pero este mecanismo es más confuso.
                    gasto.APLICA = Convert.ToString(Aplica.Empresa).Substring(0, 1);

                    if (_tipologia != String.Empty)
                        gasto.APLICA = _tipologia.Substring(0, 1);
                }
                else
                    gasto.APLICA = Convert.ToString(tipologia).Substring(0, 1);

                // Si se ha pasado parámetro de vehículo o conductor inicial, comprobaremos que la empresa es la misma entre ambos.
                if (cod_vehiculo_inicial > 0)
                {
                    // Only the starting vehicle is compared with the expense's company. No
                    // matching check is made for the starting driver. Declining the confirmation
                    // stops before anything is inserted.
                    Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(cod_vehiculo_inicial);
                    if (vehiculo.COD_EMPRESA != gasto.COD_EMPRESA)
                    {
                        bool resp = Uc_MessageBox.Confirm("tAtencion", "MLaEmpresaDelVehiculoSeleccionadoEsDistintaALaEmpresaDelGastoQuiereContinuar");

                        if (!resp)
                            return;
                    }
                }

                // A return of -1 means the insert failed. On success, the new key is read back
                // from gasto.COD_GASTO and the links and due dates below are keyed on it.
                int resul = gasto.Insert();

                if (resul == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    COD_GASTO = gasto.COD_GASTO;

                    EnabledInsertElements(true);

                    // Guardamos la asignación del vehículo.
                    if (cod_vehiculo_inicial > 0)
                    {
                        // The link is created with IMPORTE 0, so the user still has to enter the
                        // amount later. If it is 0 when the form closes, the close is blocked. On
                        // success the starting code is cleared to 0; on failure it is kept.
                        GastoVehiculo gv = new GastoVehiculo
                        {
                            COD_GASTO = COD_GASTO,
                            COD_EMPRESA = COD_EMPRESA,
                            COD_VEHICULO = cod_vehiculo_inicial,
                            IMPORTE = 0
                        };

                        int resul_gasto_vehiculo = gv.Insert();

                        if (resul_gasto_vehiculo == -1)
                            Uc_MessageBox.Alert("tError", "MErrorGuardarVehiculo", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        else
                            cod_vehiculo_inicial = 0;
                    }

                    // Guardamos la asignación del conductor.
                    if (cod_conductor_inicial > 0)
                    {
                        // Same as the vehicle link: IMPORTE starts at 0, and the starting driver
                        // code is cleared only when the insert succeeds.
                        GastoConductor gc = new GastoConductor
                        {
                            COD_GASTO = COD_GASTO,
                            COD_EMPRESA = COD_EMPRESA,
                            COD_CONDUCTOR = cod_conductor_inicial,
                            IMPORTE = 0
                        };

                        int resul_gasto_conductor = gc.Insert();

                        if (resul_gasto_conductor == -1)
                            Uc_MessageBox.Alert("tError", "MErrorGuardarConductor", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        else
                            cod_conductor_inicial = 0;
                    }

                    // From here on, pressing Aceptar updates this record instead of inserting a
                    // second one.
                    estado = "UPDATE";

                    // A file picked before the first save can only be stored now that COD_GASTO
                    // exists. The picker and category controls are then hidden. Without a picked
                    // file, drag and drop is switched on instead.
                    if (!String.IsNullOrEmpty(NombreOriginal))
                    {
                        // En este momento del guardado ya tendríamos la categoría informada por defecto.
                        GuardarFichero();

                        BtSeleccionarFichero.SendToBack();
                        BtSeleccionarFichero.Enabled = false;
                        TxtCodCategoria.Visible = false;
                        TxtDesCategoria.Visible = false;
                        BtBuscarCategoria.Visible = false;
                    }
                    else
                    {
                        this.AllowDrop = true;
                    }

                    // The company combo is locked because the expense and its links are now keyed
                    // by this company.
                    Utilidades.BloquearTxt(CmbEmpresa);
                    TxtCodigo.Text = Convert.ToString(COD_GASTO);

                    // The totals are read after this call. A default due date is offered only if
                    // the stored TOTAL is then greater than zero.
                    GridGastoImporte_Nuevo();

                    // Por defecto añadiremos un vencimiento el cual siempre quedará no pagado, para que de esta forma el gasto siga participando en las estadísticas.
                    if (new Capa_Negocio.ConsultaGastoTotales().CargarFicha(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue)).TOTAL > 0)
                        GridVencimientos_Nuevo(true);

                    // The concepts tab is brought forward so the user can enter the amount lines
                    // right away.
                    Tabs.SelectedTabPage = TabConceptos;

                    GridVencimientos_CargarDatos();

                    // Inserción de los archivos asociados al gasto que se podrían haber seleccionado.
                    InsertarDocumentoGastoPendiente();

                    // The pending-expense record named by the gp_ fields is deleted after its
                    // documents have been copied to the new expense. The form is then reloaded
                    // through CargarDatos(true).
                    GastoPendiente gastoPendiente = new ConsultaGastoPendiente().CargarFicha(gp_ID_REGISTRO, gp_COD_SERV_DISCRE, gp_SERIE_FACT);
                    gastoPendiente.Delete();

                    CargarDatos(true);
                }
            }
            else if (estado == "UPDATE")
            {
                // Both "N" and "0" count as not booked. The user and the time are stored only on
                // the change from not booked to booked. Re-saving an expense that is already
                // booked leaves them as they were.
                if ((gasto.CONTABILIZADO == "N" || gasto.CONTABILIZADO == "0") && ChkContabilizado.Checked)
                {
                    int cod_usuario = Globals.LoggedUserID;

                    // On a development machine the booking user is stored as -1 instead of the
                    // logged-in user ID.
                    if (Utilidades.SoyMaquinaDesarrollo())
                        cod_usuario = -1;

                    // Si no estaba anteriormente contabilizado y ahora lo estamos marcando como tal. se guardan quién y cuándo.
                    gasto.COD_USUARIO_TRASPASO = cod_usuario;
                    gasto.FECHA_TRASPASO = DateTime.Now;
                }

                gasto.CONTABILIZADO = (ChkContabilizado.Checked) ? "S" : "N";
                // PAGADO starts from the form's value. A total of exactly zero forces "S", since
                // nothing is left to pay. An empty total box leaves PAGADO unchanged. Example:
                // "0,00" gives 0, so PAGADO is "S".
                gasto.PAGADO = PAGADO;

                // Buscaremos si el total es cero ya que no haría falta pagar
                if (TxtTotal.Text.Length > 0)
                    if (Convert.ToDecimal(TxtTotal.Text) == 0)
                        gasto.PAGADO = "S";

                // On -1 the form stays open and nothing more is done. On success, the line
                // concepts are synced and the form is closed.
                int resul = gasto.Update();

                if (resul == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    COD_GASTO = gasto.COD_GASTO;

                    // Si el gasto se ha marcado como gasto con conceptos diferentes (O sea tantos concepots como líneas), deberemos actualizar el código
                    // de concepto que se hubiera informado a las líneas para mantener la consistencia. 
                    // Esta actualización de líneas se hará sólo cuando se deje de manera manual ya que si se deja por línea, se entienden que se informan manualmente.
                    if (!gasto_por_concepto)
                    {
                        // In general mode, the header concept must match every line. Only the
                        // first line's concept is compared with the header. Example: if the first
                        // line has 4 and the header now says 9, UpdateGastoDiferentesConceptos
                        // rewrites this expense's lines with 9. If the first line has no concept,
                        // nothing is rewritten.
                        DataTable dtLineasGasto = GridGastoImporte.DataSource as DataTable;

                        if (dtLineasGasto.Rows.Count > 0)
                        {
                            string cod_gasto_concepto = Convert.ToString(dtLineasGasto.Rows[0]["COD_GASTO_CONCEPTO"]);

                            if (cod_gasto_concepto != String.Empty)
                            {
                                int cod_gasto_concepto_anterior = Convert.ToInt32(cod_gasto_concepto);
                                int cod_gasto_concepto_nuevo = Convert.ToInt32(TxtCodGastoConcepto.Text);

                                if (cod_gasto_concepto_anterior != cod_gasto_concepto_nuevo)
                                {
                                    GastoImporte gastoImporte = new GastoImporte();
                                    gastoImporte.COD_GASTO = COD_GASTO;
                                    gastoImporte.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
                                    gastoImporte.COD_GASTO_CONCEPTO = cod_gasto_concepto_nuevo;

                                    int resul_1 = gastoImporte.UpdateGastoDiferentesConceptos();

                                    if (resul_1 == -1)
                                    {
                                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    // Close raises Frm_Gasto_FormClosing, which can still cancel it when the
                    // vehicle or driver split doesn't fit the total.
                    this.Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Cancel doesn't skip the checks: it also goes through Frm_Gasto_FormClosing.
            this.Close();
        }

        /// <summary>
        /// Decides whether the form may close by comparing the expense total (TxtSumaImportes) with
        /// the amount split across vehicles or drivers. Blocking cases show an error and set
        /// e.Cancel. Allowed cases may show a warning, and the form still closes. cerrar records
        /// whether closing is allowed, and causa picks the message.
        /// </summary>
        private void Frm_Gasto_FormClosing(object sender, FormClosingEventArgs e)
        {
            string txt = String.Empty;
            string tit = Utilidades.Traducir("tError");
            string causa = string.Empty;
            bool cerrar = true;

            // An empty sum box lets the form close with no checks, as the final else shows.
            // Tipologias other than vehicle or driver are not checked either.
            string tot_gasto_cadena = Convert.ToString(TxtSumaImportes.Text);

            if (tot_gasto_cadena.Length > 0)
            {
                if (tipologia != Aplica.Vehiculo && tipologia != Aplica.Conductor)
                    return;

                decimal tot_gasto = Convert.ToDecimal(tot_gasto_cadena);
                decimal tot_estructura = 0;

                #region Cálculo
                if (tipologia == Aplica.Vehiculo)
                {
                    txt = "vehículos";

                    DataTable tabla = GridVehiculos.DataSource as DataTable;

                    // Any row with IMPORTE exactly 0 blocks the close. tot_estructura is then
                    // forced to 0, so the decision below ends in "importe_tipo_0". A grid with no
                    // rows leaves cerrar true.
                    foreach (DataRow dr in tabla.Rows)
                    {
                        if (Convert.ToDecimal(dr["IMPORTE"]) == 0)
                        {
                            cerrar = false;
                            tot_estructura = 0;
                        }
                    }

                    // The split total comes from the total box, not from adding up the rows. An
                    // empty box counts as 0.
                    if (cerrar)
                    {
                        string tot_est_cadena = Convert.ToString(TxtTotalImporte_Vehiculos.Text);

                        if (tot_est_cadena != String.Empty)
                            tot_estructura = Convert.ToDecimal(tot_est_cadena);
                        else
                            tot_estructura = 0;
                    }
                }
                else if (tipologia == Aplica.Conductor)
                {
                    txt = "conductores";

                    DataTable tabla = GridConductores.DataSource as DataTable;

                    foreach (DataRow dr in tabla.Rows)
                    {
                        if (Convert.ToDecimal(dr["IMPORTE"]) == 0)
                        {
                            cerrar = false;
                            tot_estructura = 0;
                        }
                    }

                    if (cerrar)
                    {
                        string tot_est_cadena = Convert.ToString(TxtTotalImporte_Conductores.Text);

                        if (tot_est_cadena != String.Empty)
                            tot_estructura = Convert.ToDecimal(tot_est_cadena);
                        else
                            tot_estructura = 0;
                    }
                }

                // A zero split that was caused by a zero-amount row blocks the close. A zero split
                // with a non-zero expense total still closes, but warns that nothing is assigned.
                // Zero against zero closes silently.
                if (tot_estructura == 0)
                {
                    if (!cerrar)
                        causa = "importe_tipo_0";
                    else
                    {
                        if (tot_gasto != 0)
                        {
                            causa = "no_asignados";
                            cerrar = true;
                        }
                        else
                            return;
                    }
                }
                else
                {
                    // A positive expense total is met by a split from just above 0 up to the
                    // total. Example: total 100 with a split of 80 closes silently. A split of 120
                    // gives "muy_grande" and blocks. A split of -5 gives "mayor_0" and blocks.
                    if (tot_gasto > 0)
                    {
                        if (tot_estructura > 0 && tot_estructura <= tot_gasto)
                            return;
                        else if (tot_estructura > tot_gasto)
                        {
                            causa = "muy_grande";
                            cerrar = false;
                        }
                        else if (tot_estructura < 0)
                        {
                            causa = "mayor_0";
                            cerrar = false;
                        }

                    }
                    else if (tot_gasto < 0)
                    {
                        // This mirrors the positive case for refunds. Total -100 with a split of
                        // -80 closes. A split of -120 gives "muy_grande". Any positive split gives
                        // "menor_0". Both of these block the close.
                        if (tot_gasto <= tot_estructura && tot_estructura < 0)
                            return;
                        else if (tot_estructura < tot_gasto)
                        {
                            causa = "muy_grande";
                            cerrar = false;
                        }
                        else if (tot_estructura > 0)
                        {
                            causa = "menor_0";
                            cerrar = false;
                        }
                    }
                    else
                    {
                        // With a zero expense total, any split other than zero is too big, and the
                        // close is blocked.
                        if (tot_estructura != 0)
                        {
                            causa = "muy_grande";
                            cerrar = false;
                        }
                        else
                        {
                            causa = "total_gasto_nulo";
                            cerrar = true;
                        }
                    }
                }
                #endregion

                // The translated message keeps %X% as a placeholder, which is filled with
                // "vehículos" or "conductores" from txt. The matched message then replaces the
                // default title.
                if (!cerrar)
                {
                    if (causa == "muy_grande")
                    {
                        tit = Utilidades.Traducir("MElImporteDe%X%EsMayorAlGasto");
                        tit = tit.Replace("%X%", txt);
                    }
                    else if (causa == "mayor_0")
                    {
                        tit = Utilidades.Traducir("MElImporteDe%X%TieneQueSerMayorQue0");
                        tit = tit.Replace("%X%", txt);
                    }
                    else if (causa == "menor_0")
                    {
                        tit = Utilidades.Traducir("MElImporteDe%X%TieneQueSerMenorQue0");
                        tit = tit.Replace("%X%", txt);
                    }
                    else if (causa == "importe_tipo_0")
                    {
                        tit = Utilidades.Traducir("MHay%X%ConImportesA0");
                        tit = tit.Replace("%X%", txt);
                    }

                    // Setting e.Cancel keeps the form open, so the user can fix the amounts.
                    Uc_MessageBox.Alert("tError", tit, Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    e.Cancel = true;
                }
                else
                {
                    // These cases only warn. The form still closes once the alert is dismissed.
                    if (causa == "no_asignados")
                    {
                        tit = Utilidades.Traducir("MNoHay%X%Asignados");
                        tit = tit.Replace("%X%", txt);
                    }
                    else if (causa == "total_gasto_nulo")
                    {
                        tit = Utilidades.Traducir("MRecuerdeRellenarLosConceptos");
                    }

                    Uc_MessageBox.Alert("tAtencion", tit, Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Warning);
                }
            }
            else
                return;
        }

        private void TxtCodGastoConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the expense-concept search, which fills both the code and the description
            // boxes.
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodGastoConcepto, TxtDescGastoConcepto, "CONCEPTO_GASTO");
        }

        private void TxtCodGastoConcepto_Leave(object sender, EventArgs e)
        {
            // A typed code must exist in the concept table. If it doesn't, both boxes are cleared
            // and focus goes back to the code. Clearing the code also clears the description. A
            // code that isn't a number makes Convert.ToInt32 throw.
            TextEdit txtCampo = (TextEdit)sender;

            if (txtCampo.Text != String.Empty)
            {
                int cod_concepto = Convert.ToInt32(txtCampo.Text);
                ConsultaGastoConcepto consultaConcepto = new ConsultaGastoConcepto();

                if (consultaConcepto.Existe(cod_concepto))
                {
                    GastoConcepto consulta = consultaConcepto.CargarFicha(cod_concepto);
                    TxtDescGastoConcepto.Text = consulta.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    txtCampo.Text = String.Empty;
                    TxtDescGastoConcepto.Text = String.Empty;
                    txtCampo.Focus();
                }
            }
            else
                TxtDescGastoConcepto.Text = String.Empty;
        }

        private void BtBuscarGastoConcepto_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodGastoConcepto, TxtDescGastoConcepto, "CONCEPTO_GASTO");
        }

        private void BtTipoGastoConcepto_Click(object sender, EventArgs e)
        {
            // After confirmation the form switches to per-line concepts. This also hides this
            // button, and switching back to general mode does not show it again.
            string MQuiereActivarGastoPorConcepto = Utilidades.Traducir("MQuiereActivarElTipoDeGastoPorConcepto");

            if (Uc_MessageBox.Confirm("tAtencion", MQuiereActivarGastoPorConcepto))
                CambiarVisualizacionGastoConcepto(true);
        }

        /// <summary>
        /// The mode follows the lines. More than one distinct concept means per-line mode and the
        /// header concept is cleared. Exactly one fills the header from it and returns to general
        /// mode. With no lines, or only lines without a concept, the current mode is kept.
        /// </summary>
        private void ComprobarVisualizacionGastoConcepto()
        {
            // El grid de la pantalla será el origen de unas comprobaciones para saber cuándo se visualizan los campos de Código y Descripción de Gasto por Concepto
            DataTable dt = GridGastoImporte.DataSource as DataTable;

            // With no lines the current mode is kept, so a new expense keeps its general concept
            // field.
            if (dt.Rows.Count == 0) return;

            // Buscaremos si en las líneas del gasto añadidas se hubiera informado diferentes códigos de Conceptos..
            DataView dtGastoConceptosDiferentesView = new DataView(dt);
            // The distinct projection over COD_GASTO_CONCEPTO counts each different code once, and
            // null counts as one value of its own. Lines with 5, 5 and 7 give two rows, so
            // per-line mode. Lines with 5, 5 give one row, so the header takes 5. Lines with 5 and
            // null also give two rows.
            DataTable dtGastoConceptosDiferentes = dtGastoConceptosDiferentesView.ToTable(true, "COD_GASTO_CONCEPTO");

            // Ha encontrado varios conceptos diferentes por lo que no podrá haber un Concepto general.
            if (dtGastoConceptosDiferentes.Rows.Count > 1)
            {
                TxtCodGastoConcepto.Text = String.Empty;
                TxtDescGastoConcepto.Text = String.Empty;

                CambiarVisualizacionGastoConcepto(true);
            }
            else
            {
                // A single distinct value that is null means no line has a concept. The header and
                // the mode are left as they are.
                if (Convert.IsDBNull(dtGastoConceptosDiferentes.Rows[0]["COD_GASTO_CONCEPTO"])) return;

                int cod_gasto_concepto = Convert.ToInt32(dtGastoConceptosDiferentes.Rows[0]["COD_GASTO_CONCEPTO"]);
                TxtCodGastoConcepto.Text = Convert.ToString(cod_gasto_concepto);

                ConsultaGastoConcepto c = new ConsultaGastoConcepto();
                // The description is loaded with no existence check. The code came from saved
                // lines, so it is expected to exist.
                GastoConcepto gc = c.CargarFicha(cod_gasto_concepto);
                TxtDescGastoConcepto.Text = gc.DESCRIPCION;

                CambiarVisualizacionGastoConcepto(false);
            }
        }

        private void CambiarVisualizacionGastoConcepto(bool estado_concepto)
        {
            // The flag is read by BtAceptar_Click, both to require the header concept and to copy
            // it to the lines. AnadirColumnasGastoImporte is called last so the grid's columns are
            // rebuilt for the new mode.
            gasto_por_concepto = estado_concepto;

            if (gasto_por_concepto)
                BtTipoGastoConcepto.Visible = false;

            LbGastoConcepto.Visible = !gasto_por_concepto;
            TxtCodGastoConcepto.Visible = !gasto_por_concepto;
            TxtDescGastoConcepto.Visible = !gasto_por_concepto;
            BtBuscarGastoConcepto.Visible = !gasto_por_concepto;

            AnadirColumnasGastoImporte();
        }

        private void TxtCod_Proveedor_Leave(object sender, EventArgs e)
        {
            // A read-only supplier box is not checked on leave. An unknown code clears both boxes
            // and puts focus back on the code. An empty code clears the supplier name.
            if (!TxtCod_Proveedor.Properties.ReadOnly)
            {
                TextEdit txtCampo = (TextEdit)sender;

                if (txtCampo.Text != String.Empty)
                {
                    int codigo = Convert.ToInt32(txtCampo.Text);
                    ConsultaProveedor consulta = new ConsultaProveedor();

                    if (consulta.Existe(codigo))
                    {
                        Proveedor ficha = consulta.CargarFicha(codigo);
                        TxtDes_Proveedor.Text = ficha.NOMBRE;
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        txtCampo.Text = String.Empty;
                        TxtDes_Proveedor.Text = String.Empty;
                        txtCampo.Focus();
                    }
                }
                else
                {
                    TxtDes_Proveedor.Text = String.Empty;
                }
            }
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            if (!TxtCod_Proveedor.Properties.ReadOnly)
            {
                // The search uses the "PROVEEDOR_ALL" list and is skipped when the supplier box is
                // read-only.
                Utilidades.FormBuscar(TxtCod_Proveedor, TxtDes_Proveedor, "PROVEEDOR_ALL");
            }
        }

        private void BtNuevoProveedor_Click(object sender, EventArgs e)
        {
            // The read-only state is not checked here. The result goes into both supplier boxes.
            Utilidades.NuevoProveedor(TxtCod_Proveedor, TxtDes_Proveedor);
        }

        private void TxtCod_Proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 searches only while the supplier code can be edited.
            if (!TxtCod_Proveedor.Properties.ReadOnly)
                if (e.KeyCode == Keys.F3)
                    Utilidades.FormBuscar(TxtCod_Proveedor, TxtDes_Proveedor, "PROVEEDOR_ALL");
        }

        #region Vencimientos
        private void GridVencimientos_CargarDatos()
        {
            Dictionary<String, object> parametros = new Dictionary<string, object>();

            parametros.Add("COD_GASTO", COD_GASTO);

            // A company of 0 or less is replaced by the active company, and this changes the
            // form's COD_EMPRESA field, not just the query.
            if (COD_EMPRESA <= 0)
                COD_EMPRESA = Globals.Empresa_Activa;

            parametros.Add("COD_EMPRESA", COD_EMPRESA);

            // Any exception from the query is swallowed. The grid keeps its old data, and
            // ActualizarEstadoPago is not called.
            try
            {
                GridVencimientos.DataSource = new ConsultaGastoVencimiento().ConsultaGrid(parametros);
                ActualizarEstadoPago();
            }
            catch (Exception)
            {

            }
        }

        private void GridVencimientos_Nuevo()
        {
            GridVencimientos_Nuevo(false);
        }

        /// <summary>
        /// The pending amount is the stored expense total minus the amounts of due dates marked
        /// PAGADO "S". Due dates with a null PAGADO are not counted. Example: total 300, with paid
        /// due dates of 120 and 80, leaves 100, so the dialog opens. Exactly 0 pending shows a
        /// notice and opens no dialog.
        /// </summary>
        private void GridVencimientos_Nuevo(bool ValoresPorDefecto)
        {
            // Este código obtiene el total del gasto y el total pagado, para en caso de que ya estuviera pagado completamente el gasto indicarlo a el usuario.
            decimal importe_gasto = new ConsultaGastoTotales().CargarFicha(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue)).TOTAL;
            decimal importe_pagado = 0;

            Dictionary<String, object> parametros = new Dictionary<string, object>();
            parametros.Add("COD_GASTO", COD_GASTO);
            parametros.Add("COD_EMPRESA", Convert.ToInt32(CmbEmpresa.EditValue));

            DataTable listaVenc = new ConsultaGastoVencimiento().ConsultaGrid(parametros);

            foreach (DataRow dr in listaVenc.Rows)
            {
                if (dr["PAGADO"] != DBNull.Value && Convert.ToString(dr["PAGADO"]) == "S")
                {
                    importe_pagado += Convert.ToDecimal(dr["IMPORTE"]);
                }
            }

            decimal importe_pte = importe_gasto - importe_pagado;

            if (importe_pte == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MElGastoEstaPagadoEnSuTotalidad", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
            }
            else
            {
                Modulos.Gastos.Frm_GastoVencimiento frm = new Modulos.Gastos.Frm_GastoVencimiento(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue));

                // With default values, the dialog is filled with the expense date and the whole
                // total, not only the pending part, and it is marked as paid.
                if (ValoresPorDefecto)
                {
                    frm.SetFecha(TxtFechaGasto.DateTime);
                    frm.SetImporte(new ConsultaGastoTotales().CargarFicha(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue)).TOTAL);
                    frm.SetPagada(true);
                }

                frm.ShowDialog();

                // An IdVencimiento above 0 means the dialog saved a due date. The grid is then
                // reloaded and the cursor moved to that due date. If the dialog was cancelled,
                // nothing changes.
                if (frm.IdVencimiento > 0)
                {
                    GridVencimientos_CargarDatos();
                    GridVencimientos_PosicionaRegistro(frm.IdVencimiento);
                }
            }
        }

        private void GridVencimientos_AbrirFicha()
        {
            // Works only when exactly one row is selected and it isn't the auto-filter row. The
            // grid is reloaded after the dialog even when nothing was changed.
            if (gvVencimientos.SelectedRowsCount == 1)
            {
                int[] rows = gvVencimientos.GetSelectedRows();

                if (rows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int idVencimiento = (int)gvVencimientos.GetRowCellValue(rows[0], "ID_VENCIMIENTO");
                    Modulos.Gastos.Frm_GastoVencimiento frm = new Modulos.Gastos.Frm_GastoVencimiento(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue), idVencimiento);
                    frm.ShowDialog();
                    GridVencimientos_CargarDatos();
                    GridVencimientos_PosicionaRegistro(idVencimiento);
                }
            }
        }

        private void GridVencimientos_Eliminar()
        {
            if (gvVencimientos.SelectedRowsCount == 1)
            {
                int[] rows = gvVencimientos.GetSelectedRows();

                // Negative handles, such as the filter row or group rows, are skipped.
                // ID_VENCIMIENTO is read only from a real data row.
                if (rows[0] > -1)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int idVencimiento = (int)gvVencimientos.GetRowCellValue(rows[0], "ID_VENCIMIENTO");
                        GastoVencimiento gastoVenc = new GastoVencimiento();
                        gastoVenc.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
                        gastoVenc.COD_GASTO = COD_GASTO;
                        gastoVenc.ID_VENCIMIENTO = idVencimiento;

                        // -1 means the delete was refused because of related records. 1 means the
                        // row was removed, and the grid is reloaded. Any other result shows
                        // nothing.
                        int resul = gastoVenc.Delete();

                        if (resul == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        }
                        else if (resul == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
                            GridVencimientos_CargarDatos();
                        }
                    }
                }
            }
        }

        private void GridVencimientos_PosicionaRegistro(int idVencimiento)
        {
            // Int32.MinValue is the value tested for "no row found". The focus is then left where
            // it was.
            int intFila = gvVencimientos.LocateByValue("ID_VENCIMIENTO", idVencimiento);

            if (intFila != Int32.MinValue)
            {
                gvVencimientos.FocusedRowHandle = intFila;
                gvVencimientos.Focus();
            }
        }

        private void BtAnadir_Vencimiento_Click(object sender, EventArgs e)
        {
            GridVencimientos_Nuevo();
        }

        private void ResetearOrdenTaller()
        {
            // When a work order is assigned, it is unlinked and the user is told. An empty order
            // does nothing.
            if (TxtOrdenTaller.Text == String.Empty)
                return;

            Uc_MessageBox.Alert("tAtencion", "MAlertaOrdenTrabajoDesasignada", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
            TxtOrdenTaller.Text = String.Empty;
        }

        private void BtModificar_Vencimiento_Click(object sender, EventArgs e)
        {
            GridVencimientos_AbrirFicha();
        }

        private void GridVencimientos_DoubleClick(object sender, EventArgs e)
        {
            GridVencimientos_AbrirFicha();
        }

        private void BtEliminar_Vencimiento_Click(object sender, EventArgs e)
        {
            GridVencimientos_Eliminar();
        }
        #endregion

        #region Documentos
        private void GridDocumentos_CargarDatos()
        {
            // This overload reloads the documents grid with the flag set to false.
            GridDocumentos_CargarDatos(false);
        }
        #endregion
    }
}
