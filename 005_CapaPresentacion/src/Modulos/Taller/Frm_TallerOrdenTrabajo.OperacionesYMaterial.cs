/*
 * Handles the work order form's save, its lookups and the Operations, Documentation and Material
 * tabs. Aceptar validates the form and copies its controls into a TallerOrdenTrabajo. A first save
 * inserts the order and keeps the form open in UPDATE mode. A later save updates the order and
 * closes the form. Every handler on the operation, document and material grids works with the
 * current order through codOrdenTrabajo, writes through the business objects and then reloads its
 * grid from the database. The material tab also adds its sum onto the shared TotalOrdenTrabajo
 * figure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerOrdenTrabajo : XtraForm
    {
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving; anything typed since the last Aceptar is not written.
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Saves the order from the form controls. The outcome depends on estado: INSERT creates
        /// the record and keeps the form open so the child tabs can be used, while UPDATE writes
        /// the changes and closes the form. A failed insert leaves estado as INSERT, so the next
        /// Aceptar tries the insert again.
        /// </summary>
        private void Aceptar()
        {
            List<string> controles = new List<string>();
            controles.Add(TxtCodVehiculo.Name.ToString());
            controles.Add(CboTipoTaller.Name.ToString());
            // Only the vehicle and workshop type are checked as required here; every other field
            // is optional or converted directly below.
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            Utilidades.MostrarWaitingForm();
            TallerOrdenTrabajo objeto = new TallerOrdenTrabajo();
            // In UPDATE mode the stored record is loaded first, so any property not assigned below
            // keeps its saved value instead of a default.
            if (estado == "UPDATE")
                objeto = new ConsultaTallerOrdenTrabajo().CargarFicha(codOrdenTrabajo);

            // The order code always comes from TxtCodOrden, even in UPDATE mode where the loaded
            // record already has one.
            objeto.COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(TxtCodOrden.Text);
            objeto.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            objeto.COD_REVISION_PREVENTIVA = CodRevisionPreventiva;
            // Each optional field is assigned only when its control has text, so an empty control
            // leaves the loaded value (UPDATE) or the default (INSERT) in place.
            if (TxtFecha.Text.Length > 0) objeto.FECHA_ENTRADA = TxtFecha.DateTime;
            if (TxtHora.Text.Length > 0) objeto.HORA_ENTRADA = Convert.ToDateTime(TxtHora.Text);
            if (TxtKms.Text.Length > 0) objeto.KMS_ENTRADA = Convert.ToInt32(TxtKms.EditValue);
            if (TxtKmsCerrarParte.Text.Length > 0) objeto.KMS_SALIDA = Convert.ToInt32(TxtKmsCerrarParte.EditValue);
            if (TxtHoraCerrarParte.Text.Length > 0) objeto.HORA_SALIDA = Convert.ToDateTime(TxtHoraCerrarParte.Text);
            if (TxtFehcaCerrarParte.Text.Length > 0) objeto.FECHA_SALIDA = TxtFehcaCerrarParte.DateTime;
            objeto.ESTADO = Convert.ToString(CboEstado.EditValue);
            objeto.OBSERVACIONES = TxtDescReparacion.Text;
            objeto.TIPO_TALLER = Convert.ToString(CboTipoTaller.EditValue);
            // An empty provider box stores 0 rather than leaving the previous provider.
            if (TxtCodProveedor.Text.Length > 0) objeto.COD_PROVEEDOR = Convert.ToInt32(TxtCodProveedor.Text);
            else objeto.COD_PROVEEDOR = 0;
            // Workshop type "I" always stores provider 0, even if a provider code was typed.
            if (objeto.TIPO_TALLER == "I") objeto.COD_PROVEEDOR = 0;
            objeto.PRIORIDAD = Convert.ToString(CboPrioridad.EditValue);
            if (txtHorasOperacion.Text.Length > 0) objeto.TIEMPO_HORA = Convert.ToInt32(txtHorasOperacion.Text);
            if (txtMinutosOperacion.Text.Length > 0) objeto.TIEMPO_MIN = Convert.ToInt32(txtMinutosOperacion.Text);
            if (TxtHorasMecanicos.Text.Length > 0) objeto.TIEMPO_HORA_M = Convert.ToInt32(TxtHorasMecanicos.Text);
            if (TxtMinutosMecanicos.Text.Length > 0) objeto.TIEMPO_MIN_M = Convert.ToInt32(TxtMinutosMecanicos.Text);
            objeto.COD_TALLER_ORIGEN_AVERIA = Convert.ToString(CboOrigenAveria.EditValue);
            // For workshop type "E" both the mechanic call-out and tow flags are forced to false,
            // whatever the checkboxes show; the other types take them from the checkboxes.
            if (Convert.ToString(CboTipoTaller.EditValue) == "E")
            {
                objeto.SALIDA_MECANICO = false;
                objeto.ASISTENCIA_GRUA = false;
            }
            else
            {
                objeto.SALIDA_MECANICO = ChkSalidaMecanico.Checked;
                objeto.ASISTENCIA_GRUA = ChkAsistenciaGrua.Checked;
            }

            if (estado == "INSERT")
            {
                // Insert returns -1 on failure; on success the order code is read back from the
                // object.
                int returnResult = objeto.Insert();
                if (returnResult == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // iUltimoIdInsertado exposes the new code to the caller, and codOrdenTrabajo
                    // is what every tab handler below uses to load and write child rows.
                    iUltimoIdInsertado = objeto.COD_TALLER_ORDEN_TRABAJO;
                    codOrdenTrabajo = objeto.COD_TALLER_ORDEN_TRABAJO;
                    // Switching to UPDATE means the next Aceptar updates this record instead of
                    // inserting a duplicate. The tabs are enabled only now because their rows need
                    // a saved order code.
                    estado = "UPDATE";
                    BtCerrarParte.Visible = false;
                    BtImprimirParte.Visible = false;
                    TabDescripcion.PageEnabled = true;
                    TabDocumentacion.PageEnabled = true;
                    TabInfo.PageEnabled = true;
                    TabMaterial.PageEnabled = true;
                    TabMecanicos.PageEnabled = true;
                    TabOperaciones.PageEnabled = true;
                    xtraTabPage1.PageEnabled = true;
                }

                // The waiting form is closed in the insert branch whether or not the insert
                // succeeded, and the form stays open.
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                if (estado == "UPDATE")
                {
                    int returnResult = objeto.Update();
                    // A failed update returns early, so the form stays open with the user's edits.
                    if (returnResult == -1)
                    {
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else
                    {
                        Utilidades.CerrarWaitingForm();
                    }
                }

                Utilidades.CerrarWaitingForm();
                this.Close();
            }
        }

        /// <summary>
        /// Resolves a typed vehicle code when the box loses focus. A known code shows the plate and
        /// fills the Info tab. An unknown code warns and selects the box again. An empty box clears
        /// the description.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            if (TxtCodVehiculo.Text != String.Empty)
            {
                int Codigo = Convert.ToInt32(TxtCodVehiculo.Text);

                ConsultaVehiculo conVehiculo = new ConsultaVehiculo();
                bool Existe = conVehiculo.Existe(Codigo);
                if (Existe)
                {
                    Vehiculo objVehiculo = conVehiculo.CargarFicha(Codigo);
                    TxtVehiculoDesc.Text = objVehiculo.MATRICULA.ToString();

                    LlenarPestañaInfo();
                }
                else
                {
                    Uc_MessageBox.Alert("MAtencion", "MRegistroNoExisteEnBD", Uc_MessageBox.Tipo.Warning);
                    TxtCodVehiculo.Focus();
                    TxtCodVehiculo.SelectAll();
                }
            }
            else TxtVehiculoDesc.Text = string.Empty;
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            // The search dialog fills both the code and description boxes; the Info tab is filled
            // only if a vehicle was picked.
            Utilidades.FormBuscarVehiculo(this.TxtCodVehiculo, this.TxtVehiculoDesc);
            if (TxtCodVehiculo.Text != string.Empty) LlenarPestañaInfo();
        }

        /// <summary>
        /// Same lookup pattern as the vehicle box, but for the provider, showing its name; nothing
        /// else on the form is refreshed.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            if (TxtCodProveedor.Text != String.Empty)
            {
                int Codigo = Convert.ToInt32(TxtCodProveedor.Text);

                ConsultaProveedor conProveedor = new ConsultaProveedor();
                bool Existe = conProveedor.Existe(Codigo);
                if (Existe)
                {
                    Proveedor objProveedor = conProveedor.CargarFicha(Codigo);
                    TxtDesProveedor.Text = objProveedor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("MAtencion", "MRegistroNoExisteEnBD", Uc_MessageBox.Tipo.Warning);
                    TxtCodProveedor.Focus();
                    TxtCodProveedor.SelectAll();
                }
            }
            else TxtDesProveedor.Text = string.Empty;

        }

        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same provider search as the search button.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR");
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR");
        }

        /// <summary>
        /// Fills the Info tab from the vehicle in TxtCodVehiculo, which must hold a valid numeric
        /// code. It shows the vehicle's details, its current kilometres, its age in years and a
        /// grid of its articles.
        /// </summary>
        public void LlenarPestañaInfo()
        {
            ConsultaVehiculo conVehiculo = new ConsultaVehiculo();
            Vehiculo objVehiculo = conVehiculo.CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));

            TxtMatricula.Text = objVehiculo.MATRICULA;
            TxtMarca.Text = objVehiculo.MARCA;
            TxtNumVestidor.Text = objVehiculo.BASTIDOR;
            TxtPlazas.Text = Convert.ToString(objVehiculo.NUM_PLAZAS);
            TxtModelo.Text = objVehiculo.MODELO;
            TxtNumObra.Text = objVehiculo.NUM_OBRA;

            // DateTime.MinValue is treated as "no date", so the date control keeps whatever it
            // already shows.
            if (objVehiculo.FECHA_PRIMERA_MATRICULA > DateTime.MinValue) TxtMatriculacion.DateTime = objVehiculo.FECHA_PRIMERA_MATRICULA;
            if (objVehiculo.GARANTIA_CARROCERIA > DateTime.MinValue) TxtGarantiaCarroceria.DateTime = objVehiculo.GARANTIA_CARROCERIA;
            if (objVehiculo.GARANTIA_CHASIS > DateTime.MinValue) TxtGarantiaChasis.DateTime = objVehiculo.GARANTIA_CHASIS;

            int KmsVehiculo = conVehiculo.RecuperarKmsVehiculo(Convert.ToInt32(TxtCodVehiculo.Text));
            TxtKmsVehiculo.Text = Convert.ToString(KmsVehiculo);

            // The age is worked out only when a registration date is displayed; otherwise the
            // label is cleared.
            if (TxtMatriculacion.Text.Length > 0)
            {
                DateTime AnioBase = new DateTime(1, 1, 1);
                TimeSpan Cuenta = DateTime.Now - TxtMatriculacion.DateTime;
                // Adds the elapsed span to 1 January of year 1 and takes the resulting year minus
                // one. For example, a span of 800 days lands in year 3 (365 + 365 = 730 days fill
                // years 1 and 2), giving 2 completed years.
                int Tiempo = ((AnioBase + Cuenta).Year - 1);
                labelControl19.Text = Tiempo.ToString();
            }
            else
            {
                labelControl19.Text = string.Empty;
            }

            // Rutina para Articulos
            gvArticulos.Columns.Clear();
            gvArticulos.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvArticulos, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 1, 50, true);
            Utilidades.AnadirColumna(gvArticulos, "ARTICULO", Utilidades.Traducir("tDescripcion"), 2, 200, true);
            Utilidades.AnadirColumna(gvArticulos, "REFERENCIA", Utilidades.Traducir("tReferencia"), 3, 150, true);
            Utilidades.AnadirColumna(gvArticulos, "NOTAS", Utilidades.Traducir("tNotas"), 3, 200, true);
            gvArticulos.BestFitColumns();

            ConsultaVehiculoArticulo conVehiculoArticulo = new ConsultaVehiculoArticulo();

            Dictionary<string, object> filterCondition = new Dictionary<string, object>();
            // The article grid is filtered by the vehicle code taken from the loaded record.
            filterCondition["COD_VEHICULO"] = objVehiculo.COD_VEHICULO;

            DataTable dt = conVehiculoArticulo.ConsultaGrid(filterCondition);
            GridArticulos.DataSource = dt;
        }

        /// <summary>
        /// Reloads the operation grid for the current order and recalculates the time totals. Any
        /// exception from either step is caught and ignored, which leaves the grid and totals as
        /// they were.
        /// </summary>
        public void LlenarPestañaOperaciones()
        {
            try
            {
                gridOperacion.DataSource = new ConsultaTallerOrdenTrabajoOperacion().ConsultaGrid(codOrdenTrabajo);
                ContarHorasYMinutosOperaciones();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sums TIEMPO_HORA and TIEMPO_MIN over every grid row as total minutes, then splits that
        /// into hours and minutes. For example, rows of 1 h 30 and 0 h 45 give 90 + 45 = 135
        /// minutes, which is 2 hours and 15 minutes. The result overwrites the order's operation
        /// time boxes, which Aceptar then saves.
        /// </summary>
        private void ContarHorasYMinutosOperaciones()
        {
            int horas = 0;
            int minutos = 0;
            for (int i = 0; i < gvOperacion.RowCount; i++)
            {
                // A DBNull cell turns into an empty string with ToString, and the length checks
                // below skip those cells.
                string horasOp = gvOperacion.GetRowCellValue(i, "TIEMPO_HORA").ToString();
                string minutosOp = gvOperacion.GetRowCellValue(i, "TIEMPO_MIN").ToString();

                if (horasOp.Length > 0)
                {
                    int numHorasNuevo = Convert.ToInt32(horasOp) * 60;
                    minutos = minutos + numHorasNuevo;
                }
                if (minutosOp.Length > 0) minutos = minutos + Convert.ToInt32(minutosOp);
            }
            horas = Convert.ToInt32(minutos / 60);
            minutos = minutos - (horas * 60);

            txtHorasOperacion.Text = horas.ToString();
            txtMinutosOperacion.Text = minutos.ToString();
        }

        /// <summary>
        /// Supplies images for the two unbound image columns from flags in the data row. "S"
        /// selects image 0 and any other value selects image 1, for both the visual/manual type and
        /// the done state.
        /// </summary>
        private void gvOperacion_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_TIPO")
            {
                object valor = gvOperacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "OPERACION_VISUAL");
                if (valor.ToString() == "S") e.Value = ImgVisualOManual.Images[0];
                else e.Value = ImgVisualOManual.Images[1];
            }
            if (e.Column.Name == "colIMG_REALIZADA")
            {
                object valor = gvOperacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "REALIZADA");
                if (valor.ToString() == "S") e.Value = ImgColumnas.Images[0];
                else e.Value = ImgColumnas.Images[1];
            }
        }

        /// <summary>
        /// Applies a maintenance plan to the order. The plan's name is appended to the repair
        /// description on a new line, and each of its operations is copied into the order as a new
        /// row marked not done. Nothing happens if the search dialog returns no code.
        /// </summary>
        private void BtSeleccionarMant_Click(object sender, EventArgs e)
        {
            Frm_Buscar frm = new Frm_Buscar("TALLER_MANTENIMIENTO");
            frm.ShowDialog();
            if (frm.sCodigo != String.Empty)
            {
                Utilidades.MostrarWaitingForm("tActualizando");

                int Codigo = Convert.ToInt32(frm.sCodigo);
                string Nombre = frm.sDescripcion;

                TxtDescReparacion.Text = TxtDescReparacion.Text + Environment.NewLine + Nombre;
                DataTable dt = new ConsultaTallerMantenimiento().ListarOperaciones(Codigo);

                // One template lookup and one insert per plan operation. Applying the same plan
                // twice inserts its operations again.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int codTallerOperacion = Convert.ToInt32(dt.Rows[i]["COD_TALLER_OPERACION"]);
                    // The same copy of a template operation into an order operation is done by
                    // BtNuevoOperacion_Click and BtAnadir_Click. Description, type, visual flag
                    // and time come from the template, and REALIZADA always starts as "N".
                    TallerOperacion objOperacion = new ConsultaTallerOperacion().CargarFicha(codTallerOperacion);

                    TallerOrdenTrabajoOperacion ObjetoOpeacion = new TallerOrdenTrabajoOperacion();
                    ObjetoOpeacion.COD_TALLER_ORDEN_TRABAJO = codOrdenTrabajo;
                    ObjetoOpeacion.DESCRIPCION = objOperacion.DESCRIPCION;
                    ObjetoOpeacion.OPERACION_VISUAL = objOperacion.OPERACION_VISUAL;
                    ObjetoOpeacion.TIPO_OPERACION = objOperacion.TIPO_OPERACION;
                    ObjetoOpeacion.REALIZADA = "N";
                    ObjetoOpeacion.TIEMPO_HORA = objOperacion.TIEMPO_HORA;
                    ObjetoOpeacion.TIEMPO_MIN = objOperacion.TIEMPO_MIN;
                    ObjetoOpeacion.Insert();
                }
                LlenarPestañaOperaciones();
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Opens the operation editor to create a new template operation. Only when it reports a
        /// created id greater than 0 is that operation also added to this order.
        /// </summary>
        private void BtNuevoOperacion_Click(object sender, EventArgs e)
        {
            Frm_TallerOperacion frmOperacion = new Frm_TallerOperacion();
            frmOperacion.ShowDialog();

            if (frmOperacion.iUltimoIdInsertado > 0)
            {
                Utilidades.MostrarWaitingForm("tActualizando");

                TallerOperacion objOperacion = new ConsultaTallerOperacion().CargarFicha(frmOperacion.iUltimoIdInsertado);

                TallerOrdenTrabajoOperacion ObjetoOpeacion = new TallerOrdenTrabajoOperacion();
                ObjetoOpeacion.COD_TALLER_ORDEN_TRABAJO = codOrdenTrabajo;
                ObjetoOpeacion.DESCRIPCION = objOperacion.DESCRIPCION;
                ObjetoOpeacion.OPERACION_VISUAL = objOperacion.OPERACION_VISUAL;
                ObjetoOpeacion.TIPO_OPERACION = objOperacion.TIPO_OPERACION;
                ObjetoOpeacion.REALIZADA = "N";
                ObjetoOpeacion.TIEMPO_HORA = objOperacion.TIEMPO_HORA;
                ObjetoOpeacion.TIEMPO_MIN = objOperacion.TIEMPO_MIN;
                ObjetoOpeacion.Insert();

                LlenarPestañaOperaciones();
                Utilidades.CerrarWaitingForm();
            }
        }

        private void BtAnadir_Click(object sender, EventArgs e)
        {
            Frm_Buscar frm = new Frm_Buscar("TALLER_OPERACION");
            frm.ShowDialog();
            // An empty code from the search dialog means nothing was chosen, so no row is added.
            if (frm.sCodigo.Length == 0) return;
            Utilidades.MostrarWaitingForm("tActualizando");
            int Codigo = Convert.ToInt32(frm.sCodigo);
            TallerOperacion objOperacion = new ConsultaTallerOperacion().CargarFicha(Codigo);

            TallerOrdenTrabajoOperacion ObjetoOpeacion = new TallerOrdenTrabajoOperacion();
            ObjetoOpeacion.COD_TALLER_ORDEN_TRABAJO = codOrdenTrabajo;
            ObjetoOpeacion.DESCRIPCION = objOperacion.DESCRIPCION;
            ObjetoOpeacion.OPERACION_VISUAL = objOperacion.OPERACION_VISUAL;
            ObjetoOpeacion.TIPO_OPERACION = objOperacion.TIPO_OPERACION;
            ObjetoOpeacion.REALIZADA = "N";
            ObjetoOpeacion.TIEMPO_HORA = objOperacion.TIEMPO_HORA;
            ObjetoOpeacion.TIEMPO_MIN = objOperacion.TIEMPO_MIN;
            ObjetoOpeacion.Insert();

            LlenarPestañaOperaciones();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Deletes the single selected operation using its order code and ID_OPERACION from the
        /// grid row. It does nothing unless exactly one valid row is selected. A Delete result of 1
        /// counts as success, and any other value shows an error.
        /// </summary>
        private void BtEliminarOperacion_Click(object sender, EventArgs e)
        {
            int[] selectedRowIndex = gvOperacion.GetSelectedRows();
            if (selectedRowIndex.Length != 1) return;
            if (selectedRowIndex[0] == GridControl.InvalidRowHandle) return;
            Utilidades.MostrarWaitingForm("tActualizando");

            int rowSelected = selectedRowIndex[0];

            int CodTallerOrdenTrabajo = Convert.ToInt32(gvOperacion.GetRowCellValue(rowSelected, "COD_TALLER_ORDEN_TRABAJO"));
            int idOperacion = Convert.ToInt32(gvOperacion.GetRowCellValue(rowSelected, "ID_OPERACION"));

            TallerOrdenTrabajoOperacion ordenTrabajoOperacion = new TallerOrdenTrabajoOperacion();
            ordenTrabajoOperacion.COD_TALLER_ORDEN_TRABAJO = CodTallerOrdenTrabajo;
            ordenTrabajoOperacion.ID_OPERACION = idOperacion;
            int returnResult = ordenTrabajoOperacion.Delete();

            // The waiting form is closed before the message box so the message is not hidden, then
            // opened again while the grid reloads.
            Utilidades.CerrarWaitingForm();
            if (returnResult == 1) Uc_MessageBox.Alert("tAtencion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
            else Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
            Utilidades.MostrarWaitingForm("tActualizando");
            LlenarPestañaOperaciones();
            Utilidades.CerrarWaitingForm();
        }

        private void BtMarcarTodoRealizado_Click(object sender, EventArgs e)
        {
            // In INSERT mode there is no saved order yet, so no operations are updated.
            if (estado == "INSERT") return;
            Utilidades.MostrarWaitingForm("tActualizando");
            ConsultaTallerOrdenTrabajoOperacion ordenTrabajoOperacion = new ConsultaTallerOrdenTrabajoOperacion();
            ordenTrabajoOperacion.MarcarTodasLasOperacionesComoRealizadas(codOrdenTrabajo);
            LlenarPestañaOperaciones();
            Utilidades.CerrarWaitingForm();
        }

        private void gvOperacion_DoubleClick(object sender, EventArgs e)
        {
            SwitchOperacionRealizada();
        }

        /// <summary>
        /// Toggles the done flag of the single selected operation between "S" and "N". A value
        /// other than those two is written back unchanged. The row is reloaded from the database by
        /// its order code and operation id, so only REALIZADA changes, and then the grid and time
        /// totals are refreshed.
        /// </summary>
        private void SwitchOperacionRealizada()
        {
            int[] selectedRowIndex = gvOperacion.GetSelectedRows();
            if (selectedRowIndex.Length != 1) return;
            if (selectedRowIndex[0] == GridControl.InvalidRowHandle) return;
            Utilidades.MostrarWaitingForm("tActualizando");

            int rowSelected = selectedRowIndex[0];
            string valorRealizada = gvOperacion.GetRowCellValue(rowSelected, "REALIZADA").ToString();
            int CodTallerOrdenTrabajo = Convert.ToInt32(gvOperacion.GetRowCellValue(rowSelected, "COD_TALLER_ORDEN_TRABAJO"));
            int idOperacion = Convert.ToInt32(gvOperacion.GetRowCellValue(rowSelected, "ID_OPERACION"));

            //Cambiar
            if (valorRealizada == "S") valorRealizada = "N";
            else if (valorRealizada == "N") valorRealizada = "S";

            TallerOrdenTrabajoOperacion ordenTrabajoOperacion = new ConsultaTallerOrdenTrabajoOperacion().CargarFicha(CodTallerOrdenTrabajo, idOperacion);
            ordenTrabajoOperacion.REALIZADA = valorRealizada;
            ordenTrabajoOperacion.Update();

            LlenarPestañaOperaciones();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Opens the document editor in create mode, linked to this order through iCod1 with the
        /// "TAL_" prefix, and reloads the document grid whether or not a document was saved.
        /// </summary>
        private void BtAnadirDoc_Click(object sender, EventArgs e)
        {
            Frm_Documento frmDocche = new Frm_Documento("TALLER_ORDEN_TRABAJO", "TAL_");
            frmDocche.iCod1 = codOrdenTrabajo;
            frmDocche.ShowDialog();
            CargarDatosDocumentos();
        }

        /// <summary>
        /// Opens the first selected document for editing; it does nothing when no valid row is
        /// selected. COD_DOCUMENTO is cast directly to int, so the column must hold an int value.
        /// </summary>
        private void ModificarDocumento()
        {
            int[] columnasSeleccionadas = gvDocumentacion.GetSelectedRows();
            if (columnasSeleccionadas.Length > 0 && !(columnasSeleccionadas[0] == GridControl.InvalidRowHandle))
            {
                int CodigoDoc = (int)gvDocumentacion.GetRowCellValue(columnasSeleccionadas[0], "COD_DOCUMENTO");
                Frm_Documento frmDocche = new Frm_Documento("TALLER_ORDEN_TRABAJO", CodigoDoc, "TAL_");
                frmDocche.iCod1 = codOrdenTrabajo;
                frmDocche.ShowDialog();
                CargarDatosDocumentos();
            }

        }

        private void BtModificarDoc_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        private void gvDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        private void BtEliminarDoc_Click(object sender, EventArgs e)
        {
            // Works only when exactly one document row is selected, and only after the user
            // confirms.
            if (gvDocumentacion.SelectedRowsCount == 1)
            {
                string titulo = Utilidades.Traducir("MAtencion");
                string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult opcion = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (opcion == DialogResult.Yes)
                {
                    TallerOrdenTrabajoDocumento ordenTrabajoDocumento = new TallerOrdenTrabajoDocumento();
                    ordenTrabajoDocumento.COD_TALLER_ORDEN_TRABAJO = codOrdenTrabajo;

                    int[] selectedRowIndex = gvDocumentacion.GetSelectedRows();
                    ordenTrabajoDocumento.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(selectedRowIndex[0], "COD_DOCUMENTO");
                    ordenTrabajoDocumento.ID_GUID = (string)gvDocumentacion.GetRowCellValue(selectedRowIndex[0], "ID_GUID");
                    // The stored file is removed first. The database row is deleted only if that
                    // removal succeeded, and a failed removal leaves both the file record and the
                    // grid unchanged.
                    bool borrado = GestionArchivos.Eliminar("TAL_", ordenTrabajoDocumento.ID_GUID);
                    if (borrado)
                    {
                        int returnResult = ordenTrabajoDocumento.Delete();
                        if (returnResult == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }

                        CargarDatosDocumentos();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }

        public void CargarDatosDocumentos()
        {
            ConsultaTallerOrdenTrabajoDocumento consultaTOTDocumento = new ConsultaTallerOrdenTrabajoDocumento();
            // The grid data passes through AplicarPermisosCategorias before display, so the grid
            // may show fewer documents than the query returns.
            gridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(consultaTOTDocumento.ConsultaGrid(codOrdenTrabajo));
        }

        /// <summary>
        /// Opens the material editor for this order. If a line was inserted, it reports the stock
        /// left for that article by filling the %UNIDADES% and %ARTICULO% placeholders of the
        /// translated message. The totals and material grid are recalculated whether or not
        /// anything was inserted.
        /// </summary>
        private void BtNuevoMaterial_Click(object sender, EventArgs e)
        {
            Frm_TallerOrdenTrabajoArticulo frm = new Frm_TallerOrdenTrabajoArticulo(codOrdenTrabajo);
            frm.ShowDialog();
            if (frm.insertado)
            {
                string msg = Utilidades.Traducir("MQuedanXUnidadesDelArticulo");
                msg = msg.Replace("%UNIDADES%", Convert.ToString(frm.ultimoStock));
                msg = msg.Replace("%ARTICULO%", Convert.ToString(frm.ultimoProducto));
                Uc_MessageBox.Alert("tInfo", msg, Uc_MessageBox.Tipo.Info);
            }
            CalcularTotal();            
            CargarDatosMaterial();
        }

        /// <summary>
        /// Deletes the selected material line after confirmation and returns its units to the
        /// article's stock. A negative row handle, such as a group row, is ignored.
        /// </summary>
        private void BtEliminarMaterial_Click(object sender, EventArgs e)
        {
            int[] selectedRowIndex = gvMaterial.GetSelectedRows();
            if (selectedRowIndex.Length == 0) return;
            if (selectedRowIndex[0] < 0) return;
            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                int idMaterial = Convert.ToInt32(gvMaterial.GetRowCellValue(selectedRowIndex[0], "ID_MATERIAL").ToString());
                int codArticulo = Convert.ToInt32(gvMaterial.GetRowCellValue(selectedRowIndex[0], "COD_ARTICULO").ToString());
                decimal unidades = Convert.ToDecimal(gvMaterial.GetRowCellValue(selectedRowIndex[0], "UNIDADES").ToString());

                TallerOrdenTrabajoArticulo tallerOrdenTrabajoArticulo = new TallerOrdenTrabajoArticulo();
                tallerOrdenTrabajoArticulo.COD_TALLER_ORDEN_TRABAJO = codOrdenTrabajo;
                tallerOrdenTrabajoArticulo.ID_MATERIAL = idMaterial;
                tallerOrdenTrabajoArticulo.Delete();

                TallerArticulo articulo = new ConsultaTallerArticulo().CargarFicha(codArticulo);
                // The stock is rebuilt as an int, so fractional units are rounded. Convert.ToInt32
                // on a decimal rounds halves to the even number, so a stock of 10 plus 2.5 units
                // gives 12.
                articulo.STOCK_REAL = Convert.ToInt32(articulo.STOCK_REAL + unidades);
                articulo.Update();


                CargarDatosMaterial();
                CalcularTotal();
            }
        }

        /// <summary>
        /// Reloads the material grid and its total. It also looks up the vehicle revision linked to
        /// this order and shows BtAbrirRevision only when one exists.
        /// </summary>
        private void CargarDatosMaterial()
        {
            gridMaterial.DataSource = new ConsultaTallerOrdenTrabajoArticulo().ConsultaGrid(codOrdenTrabajo);
            CalcularTotalMaterial();

            vehiculoRevisionOriginal = new ConsultaVehiculoRevision().ObtenerRevisionDesdeTallerOrdenTrabajo(codOrdenTrabajo);
            BtAbrirRevision.Visible = vehiculoRevisionOriginal != null;
        }        

        /// <summary>
        /// Sums the TOTAL column of the material grid into LblMaterial. The same sum is added onto
        /// TotalOrdenTrabajo, which lbImporte then shows. With no rows, neither label nor
        /// TotalOrdenTrabajo is changed.
        /// </summary>
        private void CalcularTotalMaterial()
        {
            decimal Total = 0;
            Total = default;
            DataTable dt = ((DataTable)gridMaterial.DataSource);
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each TOTAL is converted through its string form, so the cell must hold a
                    // value that parses as a decimal in the current culture.
                    Total = Total + Convert.ToDecimal(dt.Rows[i]["TOTAL"].ToString());
                }
                LblMaterial.Text = Utilidades.ImporteToString(Total) + " €";
                TotalOrdenTrabajo = TotalOrdenTrabajo + Total;
                lbImporte.Text = Utilidades.ImporteToString(TotalOrdenTrabajo);
            }
        }

        private void gvMaterial_DoubleClick(object sender, EventArgs e)
        {

        }
    }
}
