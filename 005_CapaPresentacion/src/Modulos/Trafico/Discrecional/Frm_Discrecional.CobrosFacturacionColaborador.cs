/*
 * Handles several tabs of the discretionary service form: the billing edit guard, the collections
 * grid, the collaborator billing lines and VAT totals, departure and arrival place pickers,
 * commission agent and vehicle type lookups, and the incidents grid. The service being edited is
 * identified by the pair iUltimoIdInsertado and sSerieFact, which is passed to the business
 * queries and child dialogs. Each tab follows the same pattern: a Pestana method clears and
 * rebuilds the grid columns, then a Cargar method binds data. Edits open a modal dialog, then
 * reload the grid and refocus the touched row by its key. Load errors are stored in sErrorAlCargar
 * rather than shown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Decides whether billing amounts may be changed, checking in a fixed order. An existing
        /// invoice always blocks. A linked file allows changes only when its amount is fixed. A
        /// pressed modify button then allows changes. A budget code blocks. Example: no invoice, a
        /// file code present and EXPEDIENTE_IMPORTE_FIJO true gives true, even if a budget code is
        /// also present.
        /// </summary>
        private bool PermitirCambios()
        {
            if (TxtFactura.Text.Length > 0)
            {
                Uc_MessageBox.Alert("tError", "MNoSePuedenModificarLosImportesDelServicioFacturado",
                    Uc_MessageBox.Tipo.Warning);
                return false;
            }

            if (TxtCodExpediente.Text.Length > 0)
            {
                Capa_Negocio.ConsultaServicioDiscrecional conNegocio =
                    new Capa_Negocio.ConsultaServicioDiscrecional();

                // The service record is reloaded from the business layer rather than read from the
                // form, so the fixed-amount flag reflects the stored state.
                Capa_Negocio.ServicioDiscrecional Ficha = conNegocio.CargarFicha(iUltimoIdInsertado, sSerieFact);

                if (Ficha.EXPEDIENTE_IMPORTE_FIJO == false)
                {
                    Uc_MessageBox.Alert("tError",
                        "MNoPuedeAnadirOEliminarConceptosDeFacturacionEnUnServicioVinculadoAUnExpediente",
                        Uc_MessageBox.Tipo.Warning);
                    return false;
                }

                // A fixed-amount file returns here, before the modify-button and budget checks.
                if (Ficha.EXPEDIENTE_IMPORTE_FIJO == true)
                    return true;
            }

            // This sits after the invoice and file checks, so the modify button lifts only the
            // budget restriction.
            if (SeHaPulsadoBotonModificar) return true;

            if (TxtCodPresupuesto.Text.Length > 0)
            {
                Uc_MessageBox.Alert("tError", "MNoSePuedenModificarLosImportesDelServicioPresupuesto",
                    Uc_MessageBox.Tipo.Warning);
                return false;
            }

            return true;
        }

        private void ChkNoFacturar_CheckedChanged(object sender, EventArgs e)
        {
            // Marking the service as not to be invoiced disables the invoice button; unchecking it
            // enables the button again.
            BtFacturar.Enabled = !ChkNoFacturar.Checked;
        }

        private void ChkUnificarConceptos_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the whole billing tab for the current service and series whenever the
            // checkbox flips.
            PestanaFacturacion(iUltimoIdInsertado, sSerieFact);
        }

        private void BtDescuento_Click(object sender, EventArgs e)
        {
            GridFacturacion_AplicarDescuento();
        }

        private void GridFacturacion_AplicarDescuento()
        {
            Frm_DiscrecionalImporteAplicarDescuento frm =
                new Frm_DiscrecionalImporteAplicarDescuento(iUltimoIdInsertado, sSerieFact);
            frm.ShowDialog();
            // Billing data is reloaded after the discount dialog closes, whether or not anything
            // was applied.
            CargarDatosFacturacion(iUltimoIdInsertado, sSerieFact);
        }

        private void PestanaGestionCobros(int CodServDiscre, string SerieFact)
        {
            AnadirColumnasGestionDeCobros();
            CargarDatosGestionDeCobros();

            // New, modify and delete collection buttons share one flag: they are enabled only when
            // the file number box is empty.
            var btNuevoCobro = TxtNumExpediente.Text.Length <= 0;

            BtNuevoCobro.Enabled = btNuevoCobro;
            BtModificarCobro.Enabled = btNuevoCobro;
            BtEliminarCobro.Enabled = btNuevoCobro;
        }

        private void AnadirColumnasGestionDeCobros()
        {
            // Columns are cleared first so that loading the tab again does not add duplicate
            // columns.
            gvCobros.Columns.Clear();
            // ID_COBRO is added with an empty caption; it is the key read by ModificarCobro,
            // BtEliminarCobro_Click and GridCobros_PosicionaRegistro, so it must stay in the
            // column set.
            Utiles.Utilidades.AnadirColumna(gvCobros, "ID_COBRO", "", 0, 1, false);
            Utiles.Utilidades.AnadirColumnaFecha(gvCobros, "FECHA", Utiles.Utilidades.Traducir("tFecha"), 10, 80);
            Utiles.Utilidades.AnadirColumnaImporte(gvCobros, "IMPORTE", Utiles.Utilidades.Traducir("tImporte"), 20,
                100);
            Utiles.Utilidades.AnadirColumna(gvCobros, "FORMA_COBRO", Utiles.Utilidades.Traducir("tFormaDeCobro"), 30,
                100);
            Utiles.Utilidades.AnadirColumna(gvCobros, "NOTAS", Utiles.Utilidades.Traducir("tNotas"), 40, 400);
        }

        private void CargarDatosGestionDeCobros()
        {
            Capa_Negocio.ConsultaServicioDiscrecionalCobro conNegocio =
                new Capa_Negocio.ConsultaServicioDiscrecionalCobro();

            // Binds the collections of the current service and series; the grid's field names must
            // match the columns added above.
            GridCobros.DataSource = conNegocio.ConsultaGrid(iUltimoIdInsertado, sSerieFact);
        }

        private void GridCobros_PosicionaRegistro(int idCobro)
        {
            // LocateByValue returns GridControl.InvalidRowHandle, which is int.MinValue, when no
            // row has that ID_COBRO; in that case focus is left unchanged.
            int nRow = gvCobros.LocateByValue("ID_COBRO", idCobro);

            if (nRow != int.MinValue)
            {
                gvCobros.FocusedRowHandle = nRow;
                gvCobros.Focus();
            }
        }

        private void BtNuevoCobro_Click(object sender, EventArgs e)
        {
            Capa_Negocio.ConsultaServicioDiscrecionalTotales conNegocio =
                new Capa_Negocio.ConsultaServicioDiscrecionalTotales();

            Capa_Negocio.ServicioDiscrecionalTotales Ficha = conNegocio.CargarFicha(iUltimoIdInsertado, sSerieFact);

            // A totals record whose COD_SERV_DISCRE is 0 is treated as the service having no
            // price, so no collection can be added.
            if (Ficha.COD_SERV_DISCRE == 0)
                Uc_MessageBox.Alert("tError", "MNoPuedeAgregarUnRegistroPorqueElServicioNoTienePrecio",
                    Uc_MessageBox.Tipo.Error);
            else
            {
                Frm_DiscrecionalCobro frm = new Frm_DiscrecionalCobro(iUltimoIdInsertado, sSerieFact);
                frm.ShowDialog();
                // The grid is reloaded before repositioning, so the new row exists when it is
                // looked up.
                CargarDatosGestionDeCobros();

                // The grid refocuses only when the dialog reports a positive ID_COBRO; otherwise
                // it keeps the focus the reload leaves.
                if (frm.ID_COBRO > 0)
                    GridCobros_PosicionaRegistro(frm.ID_COBRO);
            }
        }

        private void BtModificarCobro_Click(object sender, EventArgs e)
        {
            ModificarCobro();
        }

        private void gvCobros_DoubleClick(object sender, EventArgs e)
        {
            ModificarCobro();
        }

        /// <summary>
        /// Shared by the modify button and double click. It runs only with exactly one valid
        /// selected row and an empty file number, so double click respects the same rule that
        /// disables the buttons.
        /// </summary>
        private void ModificarCobro()
        {
            int[] indexs;
            indexs = gvCobros.GetSelectedRows();
            if (indexs.Length != 1) return;
            if (indexs[0] == GridControl.InvalidRowHandle) return;
            if (TxtNumExpediente.Text.Length > 0) return;
            
            // This is an unboxing cast, so the ID_COBRO cell must hold a boxed int; any other type
            // throws InvalidCastException.
            int idCobro = (int) gvCobros.GetRowCellValue(indexs[0], "ID_COBRO");

            Frm_DiscrecionalCobro frm = new Frm_DiscrecionalCobro(iUltimoIdInsertado, sSerieFact, idCobro);
            frm.ShowDialog();
            CargarDatosGestionDeCobros();

            // Refocuses the edited row by its key after the reload, since the row handle may
            // change.
            GridCobros_PosicionaRegistro(idCobro);
        }

        /// <summary>
        /// Deletion needs one valid selected row and then passes four gates in order: not
        /// accounted, user confirmation, a cancellation reason, and the master password. Any
        /// refusal returns without changes.
        /// </summary>
        private void BtEliminarCobro_Click(object sender, EventArgs e)
        {
            int[] Index;
            Index = gvCobros.GetSelectedRows();
            if (Index.Length != 1) return;
            if (Index[0] == GridControl.InvalidRowHandle) return;

            // CodTrayecto holds the ID_COBRO of the selected row and is used to load that
            // collection.
            int CodTrayecto = Convert.ToInt32(gvCobros.GetRowCellValue(Index[0], "ID_COBRO"));

            Capa_Negocio.ConsultaServicioDiscrecionalCobro conNegocio =
                new Capa_Negocio.ConsultaServicioDiscrecionalCobro();

            Capa_Negocio.ServicioDiscrecionalCobro Ficha = conNegocio.CargarFicha(iUltimoIdInsertado, sSerieFact,
                CodTrayecto);

            // A collection flagged TRASPASADO is rejected before the user is asked anything.
            if (Ficha.TRASPASADO)
            {
                Uc_MessageBox.Alert("tError", "MNoSePuedeEliminarAnticipoSiEstaContabilizado",
                    Uc_MessageBox.Tipo.Error);
                return;
            }


            if (!Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro")) return;


            var frmMotivo =
                new Modulos.Facturacion.Frm_Factura_Anular_Motivo(Modulos.Facturacion.TipoRegistroAnular.Cobro);
            frmMotivo.ShowDialog();
            if (frmMotivo.motivoIndicado == false) 
                return;

            Comunes.Frm_MasterPassword frmPass = new Comunes.Frm_MasterPassword();
            frmPass.ShowDialog();
            if (!frmPass.Correcto) 
                return;

            // The reason entered in the cancellation dialog is passed to Delete; the grid is
            // reloaded only on success, so a failure leaves it as it was.
            if (!Ficha.Delete(frmMotivo.motivo))
                Uc_MessageBox.Alert("tError",
                    "MErrorEliminarRegistro",
                    UserControls.Uc_MessageBox.Tipo.Error);
            else
                CargarDatosGestionDeCobros();
        }

        /// <summary>
        /// Builds the collaborator billing tab: concept lines plus per-VAT-rate totals.
        /// </summary>
        private void PestanaFacturacionColaborador()
        {
            AnadirColumnasFacturacionColaborador();
            CargarDatosFacturacionColaborador(iUltimoIdInsertado, sSerieFact);
        }

        private void AnadirColumnasFacturacionColaborador()
        {
            // Two grids are rebuilt: the concept lines and the totals grouped by VAT rate.
            // COD_CONCEPTO is the key used for edit, delete and refocus.
            gvFacturacionColaborador.Columns.Clear();
            Utiles.Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_CONCEPTO", "", 0, 3, false);
            Utiles.Utilidades.AnadirColumna(gvFacturacionColaborador, "CONCEPTO", Utiles.Utilidades.Traducir("tConcepto"), 0, 150);
            Utiles.Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "IMPORTE", Utiles.Utilidades.Traducir("tImporte"), 2, 50);
            Utiles.Utilidades.AnadirColumna(gvFacturacionColaborador, "POR_IVA", Utiles.Utilidades.Traducir("tIVA"), 1, 50);

            gvFacturacionColaboradorTotales.Columns.Clear();
            Utiles.Utilidades.AnadirColumnaImporte(gvFacturacionColaboradorTotales, "IMPORTE_BASE", Utiles.Utilidades.Traducir("tImporte"), 0, 50);
            Utiles.Utilidades.AnadirColumna(gvFacturacionColaboradorTotales, "POR_IVA", Utiles.Utilidades.Traducir("tIVA"), 0, 50);
            Utiles.Utilidades.AnadirColumnaImporte(gvFacturacionColaboradorTotales, "IMPORTE_IVA", Utiles.Utilidades.Traducir("tImporteIVA"), 0, 50);
        }

        /// <summary>
        /// The line grid uses the parameters, but totals use iUltimoIdInsertado and sSerieFact.
        /// Every caller in this file passes those same fields, so both match.
        /// </summary>
        private void CargarDatosFacturacionColaborador(int CodigoServicio, string SerieFactura)
        {
            // Failures in the line grid or the totals boxes store the message in sErrorAlCargar,
            // and the method goes on to load the VAT totals grid.
            try
            {
                Capa_Negocio.ConsultaServicioDiscrecionalImporteProveedor consulta =
                    new Capa_Negocio.ConsultaServicioDiscrecionalImporteProveedor();

                GridFacturacionColaborador.DataSource = consulta.ConsultaGrid(CodigoServicio, SerieFactura);

                Capa_Negocio.ConsultaServicioDiscrecionalTotalesProveedor conTotales =
                    new Capa_Negocio.ConsultaServicioDiscrecionalTotalesProveedor();

                Capa_Negocio.ServicioDiscrecionalTotalesProveedor FichaTotales = conTotales.CargarFicha(iUltimoIdInsertado, sSerieFact);

                // The totals are written with ToString, so their format follows the current
                // culture.
                TxtTotalColaborador.Text = FichaTotales.TOTAL.ToString();
                TxtTotalIvaColaborador.Text = FichaTotales.TOTAL_IVA.ToString();
                TxtBaseImponibleColaborador.Text = FichaTotales.TOTAL_BASE.ToString();
            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }

            gvFacturacionColaboradorTotales.OptionsView.ShowAutoFilterRow = false;

            // Failures in the VAT totals grid are ignored, and the grid keeps its previous
            // DataSource.
            try
            {
                Capa_Negocio.ConsultaServicioDiscrecionalTotalesIvaProveedor conTotales =
                    new Capa_Negocio.ConsultaServicioDiscrecionalTotalesIvaProveedor();

                GridFacturacionColaboradorTotales.DataSource = conTotales.ConsultaGrid(iUltimoIdInsertado, sSerieFact);
            }
            catch (Exception)
            {

            }

            // The provider invoice controls are only shown here, never hidden, so once shown they
            // stay visible across reloads.
            if (TxtFacturaPro.Text.Length > 0)
            {
                LblFacturaPro.Visible = true;
                ImgFacturaPro.Visible = true;
                TxtFacturaPro.Visible = true;
                BtVisualizarFacturaPro.Visible = true;
            }
        }

        private void BtNuevoImporteFacturacionColaborador_Click(object sender, EventArgs e)
        {
            // No new collaborator concept may be added once a provider invoice number is present.
            if (TxtFacturaPro.Text.Length > 0)
                return;

            Frm_NuevoConceptoFacturacion Frm =
                new Frm_NuevoConceptoFacturacion(iUltimoIdInsertado, sSerieFact, "COLABORADOR");
            Frm.ShowDialog();
            // Reloads lines and totals after the dialog closes, whether or not a concept was
            // saved.
            CargarDatosFacturacionColaborador(iUltimoIdInsertado, sSerieFact);
        }

        private void BtEliminarImporteFacturacionColaborador_Click(object sender, EventArgs e)
        {
            // Deletion is blocked once a provider invoice exists, even if the modify button was
            // pressed.
            if (TxtFacturaPro.Text.Length > 0)
                return;


            string titulo = Utiles.Utilidades.Traducir("MAtencion");
            string mensaje = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(mensaje, titulo,
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            // Confirmation is asked before the selection is checked, so answering Yes with no
            // valid row does nothing.
            if (dialogResult == DialogResult.Yes)
            {
                int[] index;
                index = gvFacturacionColaborador.GetSelectedRows();

                if (index.Length == 0)
                    return;

                if (index[0] == GridControl.InvalidRowHandle)
                    return;

                // Unboxing cast: the COD_CONCEPTO cell must hold a boxed int.
                int CodConcepto = (int)gvFacturacionColaborador.GetRowCellValue(index[0], "COD_CONCEPTO");

                Capa_Negocio.ServicioDiscrecionalImporteProveedor Importe =
                    new Capa_Negocio.ServicioDiscrecionalImporteProveedor();

                // Only the composite key, made of concept code, service code and series, is filled
                // before Delete.
                Importe.COD_CONCEPTO = CodConcepto;
                Importe.COD_SERV_DISCRE = iUltimoIdInsertado;
                Importe.SERIE_FACT = sSerieFact;

                // The result of Delete is not checked; the grid is reloaded either way.
                Importe.Delete();

                CargarDatosFacturacionColaborador(iUltimoIdInsertado, sSerieFact);
            }
        }

        private void BtModificarImporteFacturacionColaborador_Click(object sender, EventArgs e)
        {
            ModificarImporteFactColaborador();
        }

        private void GridFacturacionColaborador_DoubleClick(object sender, EventArgs e)
        {
            ModificarImporteFactColaborador();
        }

        /// <summary>
        /// Read-only mode always blocks editing. A provider invoice blocks it unless the modify
        /// button was pressed, unlike new and delete, which block on the invoice alone.
        /// </summary>
        private void ModificarImporteFactColaborador()
        {
            if (SoloLectura)
                return;

            if (TxtFacturaPro.Text.Length > 0 && SeHaPulsadoBotonModificar == false)
                return;

            
            int[] index;
            index = gvFacturacionColaborador.GetSelectedRows();
            if (index.Length == 0)
                return;
            if (index[0] == GridControl.InvalidRowHandle) return;

            int CodConcepto = (int) gvFacturacionColaborador.GetRowCellValue(index[0], "COD_CONCEPTO");

            Frm_NuevoConceptoFacturacion Frm =
                new Frm_NuevoConceptoFacturacion(iUltimoIdInsertado, sSerieFact, CodConcepto, "COLABORADOR");
            Frm.ShowDialog();
            CargarDatosFacturacionColaborador(iUltimoIdInsertado, sSerieFact);

            // The edited concept is refocused by its COD_CONCEPTO after the reload.
            PosicionarRegistroFacturacionColaborador(CodConcepto);
        }

        private void PosicionarRegistroFacturacionColaborador(int CodConcepto)
        {
            int nRow;
            nRow = gvFacturacionColaborador.LocateByValue("COD_CONCEPTO", CodConcepto);
            // int.MinValue is the not-found handle from LocateByValue.
            if (nRow != int.MinValue)
            {
                gvFacturacionColaborador.FocusedRowHandle = nRow;
                gvFacturacionColaborador.Focus();
            }
        }

        private void BtBuscarLugarSalida_Click(object sender, EventArgs e)
        {
            // Places of a budgeted service can be changed only after the modify button is pressed.
            if (ServicioEnPresupuesto && SeHaPulsadoBotonModificar == false) return;

            Comunes.Frm_Buscar frm = new Comunes.Frm_Buscar("SERVICIO_ORIGEN_DESTINO");
            frm.ShowDialog();
            // An empty or null code means the search was closed without picking a place.
            if (String.IsNullOrEmpty(frm.sCodigo)) return;
            // The place box holds the code and description on two lines.
            TxtLugarSalida.Text = frm.sCodigo + System.Environment.NewLine + frm.sDescripcion;
            // Population and municipality are overwritten only when the search returns text, so
            // earlier values survive an empty result; coordinates are always overwritten, even
            // with empty values.
            if (frm.sPoblacion.Length > 0)
                TxtPoblacionSalida.Text = frm.sPoblacion;
            if (frm.sCodMunicipio.Length > 0)
                TxtCodMunicipioOrigen.Text = frm.sCodMunicipio;
            TxtCoordXSalida.Text = frm.sCoorX;
            TxtCoordYSalida.Text = frm.sCoorY;
            // The integer iInt1 from the search is kept as the text of the search button.
            BtBuscarLugarSalida.Text = frm.iInt1.ToString();
            MostrarIconosLugaresGeolocalizados();
        }

        private void BtBuscarLugarLlegada_Click(object sender, EventArgs e)
        {
            if (ServicioEnPresupuesto && SeHaPulsadoBotonModificar == false) return;

            Comunes.Frm_Buscar frm = new Comunes.Frm_Buscar("SERVICIO_ORIGEN_DESTINO");
            frm.ShowDialog();
            // The arrival picker follows the same steps as the departure one and treats an empty
            // code as cancel.
            if (frm.sCodigo == String.Empty) return;
            TxtLugarLlegada.Text = frm.sCodigo + System.Environment.NewLine + frm.sDescripcion;
            if (frm.sPoblacion.Length > 0)
                TxtPoblacionLlegada.Text = frm.sPoblacion;
            if (frm.sCodMunicipio.Length > 0)
                TxtCodMunicipioDestino.Text = frm.sCodMunicipio;
            TxtCoordXLlegada.Text = frm.sCoorX;
            TxtCoordYLlegada.Text = frm.sCoorY;
            BtBuscarLugarLlegada.Text = frm.iInt1.ToString();
            MostrarIconosLugaresGeolocalizados();
        }

        private void BtIntercambiarSalidaLlegada_Click(object sender, EventArgs e)
        {
            // Swapping follows the same budget rule as the place pickers.
            if (ServicioEnPresupuesto && SeHaPulsadoBotonModificar == false) return;

            //intercambio lugares y poblaciones
            string sAux;
            // One temporary string is reused: first for the place, then for the municipality code.
            sAux = TxtLugarSalida.Text;
            string sPoblacionAux = TxtPoblacionSalida.Text;
            TxtLugarSalida.Text = TxtLugarLlegada.Text;
            TxtPoblacionSalida.Text = TxtPoblacionLlegada.Text;
            TxtLugarLlegada.Text = sAux;
            TxtPoblacionLlegada.Text = sPoblacionAux;
            sAux = TxtCodMunicipioOrigen.Text;
            TxtCodMunicipioOrigen.Text = TxtCodMunicipioDestino.Text;
            TxtCodMunicipioDestino.Text = sAux;

            //intercambio coordenadas
            string sCoordXSalida = TxtCoordXSalida.Text;
            string sCoordYSalida = TxtCoordYSalida.Text;
            TxtCoordXSalida.Text = TxtCoordXLlegada.Text;
            TxtCoordYSalida.Text = TxtCoordYLlegada.Text;
            TxtCoordXLlegada.Text = sCoordXSalida;
            TxtCoordYLlegada.Text = sCoordYSalida;

            // Icons are refreshed after the swap because geolocated state moves with the
            // coordinates.
            MostrarIconosLugaresGeolocalizados();
        }

        private void BtGeolocalizacionSalida_Click(object sender, EventArgs e)
        {
            // Opens the coordinate dialog seeded with the current departure coordinates.
            Frm_Discre_Coordenadas frm = new Frm_Discre_Coordenadas(TxtCoordXSalida.Text, TxtCoordYSalida.Text);
            frm.ShowDialog();

            //recojo coordenadas
            TxtCoordXSalida.Text = frm.CoordX;
            TxtCoordYSalida.Text = frm.CoordY;

            // The place text is replaced only when the dialog asks to import places.
            if (frm.ImportarLugares)
            {
                //recojo lugar
                TxtLugarSalida.Text = frm.Lugar;
            }

            MostrarIconosLugaresGeolocalizados();
        }

        private void BtGeolocalizacionLlegada_Click(object sender, EventArgs e)
        {
            // Mirrors the departure handler for the arrival coordinates and place.
            Frm_Discre_Coordenadas frm = new Frm_Discre_Coordenadas(TxtCoordXLlegada.Text, TxtCoordYLlegada.Text);
            frm.ShowDialog();

            //recojo coordenadas
            TxtCoordXLlegada.Text = frm.CoordX;
            TxtCoordYLlegada.Text = frm.CoordY;

            if (frm.ImportarLugares)
            {
                //recojo lugar
                TxtLugarLlegada.Text = frm.Lugar;
            }

            MostrarIconosLugaresGeolocalizados();
        }

        private void TxtCodComisionista_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura)
                return;

            // The commission agent cannot be looked up once the commission is marked as settled.
            if (ChkLiquidadoComisionista.Checked) return;

            // F3 opens the search, which fills both the code box and the description box.
            if (e.KeyCode == Keys.F3)
                FormBuscar((DevExpress.XtraEditors.TextEdit)sender, TxtDesComisionista, "COMISIONISTA");
        }

        /// <summary>
        /// Validates the commission agent code on leaving the box. An existing code fills the name;
        /// an unknown one shows an alert, clears both boxes and puts focus back. Example: "12" that
        /// exists shows its NOMBRE, while "999" that does not clears both boxes.
        /// </summary>
        private void TxtCodComisionista_Leave(object sender, EventArgs e)
        {
            if (SoloLectura)
                return;

            DevExpress.XtraEditors.TextEdit turno = (DevExpress.XtraEditors.TextEdit) sender;
            if (turno.Text != "")
            {
                int Cod;
                // Convert.ToInt32 throws FormatException on non-numeric text, so only digits are
                // expected here.
                Cod = Convert.ToInt32(turno.Text);
                Capa_Negocio.ConsultaComisionista conNegocio = new Capa_Negocio.ConsultaComisionista();
                if (conNegocio.Existe(Cod))
                {
                    Capa_Negocio.Comisionista Ficha = conNegocio.CargarFicha(Cod);
                    TxtDesComisionista.Text = Ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    turno.Text = "";
                    turno.Focus();
                    TxtDesComisionista.Text = "";
                }
            }
            else
                TxtDesComisionista.Text = "";
        }

        private void TxtCodVehiculoTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura)
                return;

            if (e.KeyCode == Keys.F3)
                FormBuscar((DevExpress.XtraEditors.TextEdit)sender, TxtDesVehiculoTipo, "VEHICULO_TIPO");
        }

        /// <summary>
        /// Same validation as the commission agent box, using vehicle types and their DESCRIPCION.
        /// </summary>
        private void TxtCodVehiculoTipo_Leave(object sender, EventArgs e)
        {
            if (SoloLectura)
                return;

            DevExpress.XtraEditors.TextEdit turno = (DevExpress.XtraEditors.TextEdit) sender;
            if (turno.Text != "")
            {
                int Cod;
                Cod = Convert.ToInt32(turno.Text);
                Capa_Negocio.ConsultaVehiculoTipo conNegocio = new Capa_Negocio.ConsultaVehiculoTipo();
                if (conNegocio.Existe(Cod))
                {
                    Capa_Negocio.VehiculoTipo Ficha = conNegocio.CargarFicha(Cod);
                    TxtDesVehiculoTipo.Text = Ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    turno.Text = "";
                    turno.Focus();
                    TxtDesVehiculoTipo.Text = "";
                }
            }
            else
                TxtDesVehiculoTipo.Text = "";
        }

        private void BtBuscarVehiculoTipo_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar frm = new Comunes.Frm_Buscar("VEHICULO_TIPO");
            frm.ShowDialog();
            // Code and description are filled only when the search returned a code.
            if (frm.sCodigo != String.Empty)
            {
                TxtCodVehiculoTipo.Text = frm.sCodigo.ToString();
                TxtDesVehiculoTipo.Text = frm.sDescripcion.ToString();
            }
        }

        private void BtBuscarComisionista_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar frm = new Comunes.Frm_Buscar("COMISIONISTA");
            frm.ShowDialog();
            if (frm.sCodigo != String.Empty)
            {
                TxtCodComisionista.Text = frm.sCodigo.ToString();
                TxtDesComisionista.Text = frm.sDescripcion.ToString();
            }
        }

        private void PestanaIncidencias(int CodServDiscre, string SerieFact)
        {
            AnadirColumnasIncidencias();
            CargarDatosIncidencias(CodServDiscre, SerieFact);
        }

        private void AnadirColumnasIncidencias()
        {
            gvIncidencias.Columns.Clear();
            // c starts at 0. The hidden ID_INCIDENCIA uses a literal 0 and the display code also
            // takes 0, then the next columns get 1, 2 and 3.
            int c = 0;
            // ID_INCIDENCIA is the key read when an incident is deleted.
            Utiles.Utilidades.AnadirColumna(gvIncidencias, "ID_INCIDENCIA", "", 0, 3, false);
            Utiles.Utilidades.AnadirColumna(gvIncidencias, "COD_INCIDENCIA_DISPLAY", Utiles.Utilidades.Traducir("tCodigo"), c++, 90);
            Utiles.Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA", Utiles.Utilidades.Traducir("tFecha"), c++, 50);
            Utiles.Utilidades.AnadirColumna(gvIncidencias, "DESCRIPCION", Utiles.Utilidades.Traducir("tIncidencia"), c++, 150);
            Utiles.Utilidades.AnadirColumna(gvIncidencias, "NOTAS", Utiles.Utilidades.Traducir("tObservaciones"), c++, 150);
        }

        private void CargarDatosIncidencias(int CodigoServicio, string SerieFactura)
        {
            try
            {
                Capa_Negocio.ConsultaServicioDiscrecionalIncidencia consulta =
                    new Capa_Negocio.ConsultaServicioDiscrecionalIncidencia();
                GridIncidencias.DataSource = consulta.ConsultaGrid(CodigoServicio, SerieFactura);
            }
            catch (Exception ex)
            {
                // A load failure leaves the previous grid contents and records the message in
                // sErrorAlCargar.
                sErrorAlCargar = ex.Message;
            }
        }

        private void BtNuevaIncidencia_Click(object sender, EventArgs e)
        {
            Frm_DiscrecionalIncidencia Frm = new Frm_DiscrecionalIncidencia(iUltimoIdInsertado, sSerieFact);
            // Setting Owner ties the incident dialog to this form while it is shown.
            Frm.Owner = this;
            Frm.ShowDialog();
            // Incidents are reloaded after the dialog closes, whether or not one was saved.
            CargarDatosIncidencias(iUltimoIdInsertado, sSerieFact);
        }

        private void BtModificarIncidencia_Click(object sender, EventArgs e)
        {
            ModificarIncidencia();
        }

        private void GridIncidencias_DoubleClick(object sender, EventArgs e)
        {
            ModificarIncidencia();
        }

        private void BtEliminarInicidencia_Click(object sender, EventArgs e)
        {
            // Deletion runs only with exactly one selected incident.
            if (gvIncidencias.SelectedRowsCount == 1)
            {
                string titulo = Utiles.Utilidades.Traducir("MAtencion");
                string mensaje = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(mensaje, titulo,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (dialogResult == DialogResult.Yes)
                {
                    Capa_Negocio.ServicioDiscrecionalIncidencia Incidencia =
                        new Capa_Negocio.ServicioDiscrecionalIncidencia();

                    int index;
                    int[] i = gvIncidencias.GetSelectedRows();
                    Incidencia.COD_SERV_DISCRE = iUltimoIdInsertado;
                    Incidencia.SERIE_FACT = sSerieFact;
                    // Unboxing cast: the ID_INCIDENCIA cell must hold a boxed int.
                    Incidencia.ID_INCIDENCIA = (int)gvIncidencias.GetRowCellValue(i[0], "ID_INCIDENCIA");
                    index = Incidencia.Delete();
                    // Delete returns -1 on failure, which shows an error; the grid is reloaded in
                    // both cases.
                    if (index == -1)
                    {
                        Uc_MessageBox.Alert("tError",
                            "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    }
                    CargarDatosIncidencias(iUltimoIdInsertado, sSerieFact);
                }
            }
        }
    }
}
