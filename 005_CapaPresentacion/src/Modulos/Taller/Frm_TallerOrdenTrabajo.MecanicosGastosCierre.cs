/*
 * Handles the mechanics, expenses and closing sections of the workshop order form, plus the form's
 * print, type, state and navigation handlers. Each grid is loaded for codOrdenTrabajo, and every
 * reload ends in CalcularTotal, which rebuilds the shared TotalOrdenTrabajo field from zero. The
 * material, mechanics and expense parts are then added to it in turn, and lbImporte shows the sum.
 * Editing dialogs are modal, so a grid is reloaded only after its dialog closes. Closing the order
 * writes the order, the linked preventive revision and any follow-up revision in one SQL
 * transaction, which is committed only if every step reported success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Capa_Negocio;
using Capa_Presentacion.Modulos.Gastos;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerOrdenTrabajo : DevExpress.XtraEditors.XtraForm
    {
        #region Mecanicos
        /// <summary>
        /// Loads the order's mechanic rows, then recomputes the mechanic hours and the order total.
        /// Any exception is swallowed, so a failed query also skips both recalculations and leaves
        /// the previous labels in place.
        /// </summary>
        public void CargarDatosMecanicos()
        {
            try
            {
                gridMecanicos.DataSource = new Capa_Negocio.ConsultaTallerOrdenTrabajoOperario().ConsultaGrid(this.codOrdenTrabajo);
                ContarHorasYMinutosMecanicos();
                CalcularTotal();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds up the time worked on every visible row of gvMecancios and shows it as whole hours
        /// plus leftover minutes. For example, rows 08:15–10:45 and 09:00–09:50 give 150 and 50
        /// minutes, 200 in all, shown as 3 hours and 20 minutes.
        /// </summary>
        void ContarHorasYMinutosMecanicos()
        {
            int Horas = 0;
            int Minutos = 0;

            for (int i = 0; i < gvMecancios.RowCount; i++)
            {
                string horaIni = gvMecancios.GetRowCellValue(i, "HORA_INI").ToString();
                string horaFin = gvMecancios.GetRowCellValue(i, "HORA_FIN").ToString();

                // Both cells are parsed with Convert.ToDateTime, so an empty or non-time value
                // throws here. The call in CargarDatosMecanicos catches that exception.
                DateTime Hinicio = Convert.ToDateTime(horaIni);
                DateTime Hfinal = Convert.ToDateTime(horaFin);

                TimeSpan dh = Hfinal - Hinicio;

                // The hh format yields only the hours component, 00 to 23, so the two-digit
                // substrings at positions 0 and 3 line up with hours and minutes.
                string dhF = dh.ToString(@"hh\:mm");

                string HorasF = dhF.Substring(0, 2);
                string MinutosF = dhF.Substring(3, 2);


                if (HorasF.Length > 0)
                {
                    // Hours are converted to minutes so that everything is summed in a single unit
                    // and split only once, after the loop.
                    int Horasf = Convert.ToInt32(HorasF) * 60;
                    Minutos = Minutos + Horasf;
                }
                if (MinutosF.Length > 0)
                    Minutos = Minutos + Convert.ToInt32(MinutosF);
            }

            // Integer division gives whole hours. The subtraction leaves the remainder, for
            // example 200 → 3 hours and 200 − 180 = 20 minutes.
            Horas = Convert.ToInt32(Minutos / 60);
            Minutos = Minutos - (Horas * 60);

            TxtHorasMecanicos.Text = Horas.ToString();
            TxtMinutosMecanicos.Text = Minutos.ToString();
        }

        /// <summary>
        /// Sums IMPORTE_TOTAL over the mechanic grid's DataTable and adds it to TotalOrdenTrabajo.
        /// It relies on CalcularTotal having reset that field first. Otherwise repeated calls would
        /// add the same amounts again.
        /// </summary>
        void CalcularTotalMecanicos()
        {
            decimal total = new decimal();
            total = 0;

            // The cast assumes gridMecanicos is bound to a DataTable. A null source skips every
            // label update.
            DataTable dtDetalles = (DataTable)gridMecanicos.DataSource;
            if (dtDetalles != null)
            {
                // With no rows, LblMecanicos shows a zero amount and lbImporte is still refreshed.
                if (dtDetalles.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetalles.Rows.Count; i++)
                    {
                        // Each value goes through a string and Convert.ToDecimal, so it is parsed
                        // with the current culture's number format.
                        total = total + Convert.ToDecimal(dtDetalles.Rows[i]["IMPORTE_TOTAL"].ToString());
                    }
                }

                LblMecanicos.Text = Utilidades.ImporteToString(total) + " €";
                // TotalOrdenTrabajo already holds the material part at this point, because
                // CalcularTotal calls CalcularTotalMaterial first.
                TotalOrdenTrabajo = TotalOrdenTrabajo + total;
                lbImporte.Text = Utilidades.ImporteToString(TotalOrdenTrabajo);
            }
        }

        /// <summary>
        /// Opens the operator dialog for the one selected mechanic row, then reloads the grid and
        /// the totals. Nothing happens if zero or several rows are selected, or if the selection is
        /// the auto-filter row.
        /// </summary>
        void AbrirFichaMecanico()
        {
            if (gvMecancios.SelectedRowsCount == 1)
            {
                int[] filaSeleccionada = gvMecancios.GetSelectedRows();
                if (filaSeleccionada[0] != GridControl.AutoFilterRowHandle)
                {
                    // The casts assume both key columns hold non-null ints for a data row.
                    int COD_TALLER_ORDEN_TRABAJO = (int)gvMecancios.GetRowCellValue(filaSeleccionada[0], "COD_TALLER_ORDEN_TRABAJO");
                    int ID_REGISTRO = (int)gvMecancios.GetRowCellValue(filaSeleccionada[0], "ID_REGISTRO");

                    // _RegistroActual receives the order code, not the row's ID_REGISTRO.
                    _RegistroActual = COD_TALLER_ORDEN_TRABAJO;

                    Frm_TallerOrdenTrabajoOperario ficha = new Frm_TallerOrdenTrabajoOperario(COD_TALLER_ORDEN_TRABAJO, ID_REGISTRO);
                    ficha.ShowDialog();

                    CargarDatosMecanicos();
                    CalcularTotal();
                }
            }
        }

        private void gvMecancios_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaMecanico();
        }

        private void BtNuevoMecanico_Click(object sender, EventArgs e)
        {
            // This constructor takes only the order code, so the dialog adds a new operator to
            // this order.
            Frm_TallerOrdenTrabajoOperario ficha = new Frm_TallerOrdenTrabajoOperario(this.codOrdenTrabajo);
            ficha.ShowDialog();

            // The grid is reloaded whether the dialog saved or was cancelled.
            CargarDatosMecanicos();
        }

        private void BtModificarMecanico_Click(object sender, EventArgs e)
        {
            AbrirFichaMecanico();
        }

        /// <summary>
        /// Deletes the single selected mechanic row straight away, with no confirmation. The result
        /// of Delete decides the outcome: -1 shows the related-records error, 1 shows a
        /// confirmation and reloads the grid, and any other value does nothing visible.
        /// </summary>
        private void BtEliminarMecanico_Click(object sender, EventArgs e)
        {
            if (gvMecancios.SelectedRowsCount == 1)
            {
                int[] filaSeleccionada = gvMecancios.GetSelectedRows();
                if (filaSeleccionada[0] == GridControl.AutoFilterRowHandle) return;
                int COD_TALLER_ORDEN_TRABAJO = (int)gvMecancios.GetRowCellValue(filaSeleccionada[0], "COD_TALLER_ORDEN_TRABAJO");
                int ID_REGISTRO = (int)gvMecancios.GetRowCellValue(filaSeleccionada[0], "ID_REGISTRO");

                _RegistroActual = COD_TALLER_ORDEN_TRABAJO;

                Capa_Negocio.TallerOrdenTrabajoOperario mecanico = new Capa_Negocio.TallerOrdenTrabajoOperario();
                mecanico.COD_TALLER_ORDEN_TRABAJO = COD_TALLER_ORDEN_TRABAJO;
                mecanico.ID_REGISTRO = ID_REGISTRO;
                int resultado = mecanico.Delete();
                if (resultado == -1)
                {
                    Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error);
                }
                else if (resultado == 1)
                {
                    Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                    CargarDatosMecanicos();
                }
            }
        }
        #endregion

        #region Gastos
        /// <summary>
        /// Rebinds the expense grid to the order's expenses. CalcularTotal sits outside the try, so
        /// the totals are recomputed even when the query throws.
        /// </summary>
        private void CargarDatosGastos()
        {
            try
            {
                this.GridGastos.DataSource = new ConsultaGasto().ConsultaGastosTallerOrdenTrabajo(this.codOrdenTrabajo);
            }
            catch (Exception) { }

            CalcularTotal();
        }

        /// <summary>
        /// Opens the expense dialog for the first selected expense row. It then reloads the grid
        /// and moves focus back to the expense code held by the dialog once it closes.
        /// </summary>
        void AbrirFichaGasto()
        {
            int[] filaSeleccionada = gvGastos.GetSelectedRows();
            if (filaSeleccionada.Length > 0 && filaSeleccionada[0] != GridControl.AutoFilterRowHandle)
            {
                int COD_GASTO = (int)gvGastos.GetRowCellValue(filaSeleccionada[0], "COD_GASTO");
                int COD_EMPRESA = (int)gvGastos.GetRowCellValue(filaSeleccionada[0], "COD_EMPRESA");

                Modulos.Gastos.Frm_Gasto frmGastos = new Modulos.Gastos.Frm_Gasto(COD_GASTO, COD_EMPRESA);
                frmGastos.ShowDialog();

                CargarDatosGastos();
                GridGatos_PosicionaRegistro(frmGastos.COD_GASTO);
            }
        }

        /// <summary>
        /// Asks for a Yes/No confirmation and, on Yes, deletes the first selected expense by
        /// COD_GASTO and COD_EMPRESA, then reloads. The return value of Delete is not checked, so
        /// the grid is reloaded either way.
        /// </summary>
        void EliminarGasto()
        {
            int[] filaSeleccionada = gvGastos.GetSelectedRows();
            if (filaSeleccionada.Length > 0 && filaSeleccionada[0] != GridControl.AutoFilterRowHandle)
            {
                string Titulo = Utilidades.Traducir("MAtencion");
                string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult Answer = XtraMessageBox.Show(mensaje, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Answer == DialogResult.Yes)
                {
                    int COD_GASTO = (int)gvGastos.GetRowCellValue(filaSeleccionada[0], "COD_GASTO");
                    int COD_EMPRESA = (int)gvGastos.GetRowCellValue(filaSeleccionada[0], "COD_EMPRESA");

                    Capa_Negocio.Gasto gasto = new Capa_Negocio.Gasto();
                    gasto.COD_GASTO = COD_GASTO;
                    gasto.COD_EMPRESA = COD_EMPRESA;
                    gasto.Delete();

                    CargarDatosGastos();
                }
            }
        }

        /// <summary>
        /// Focuses the expense row whose COD_GASTO matches. When LocateByValue finds no row it
        /// returns InvalidRowHandle, and the current focus is left unchanged.
        /// </summary>
        void GridGatos_PosicionaRegistro(int COD_GASTO)
        {
            int rowHandle = this.gvGastos.LocateByValue("COD_GASTO", COD_GASTO);

            if (rowHandle != GridControl.InvalidRowHandle)
            {
                this.gvGastos.FocusedRowHandle = rowHandle;
                this.gvGastos.Focus();
            }
        }

        /// <summary>
        /// Creates a new expense tied to this order. The vehicle code is required and ValidarForm
        /// stops the click if it is missing. The supplier is optional and is passed as -1 when its
        /// box is empty.
        /// </summary>
        private void BtNuevoGasto_Click(object sender, EventArgs e)
        {
            List<string> control = new List<string>();
            control.Add(this.TxtCodVehiculo.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, control.ToArray())) return;

            Modulos.Gastos.Frm_Gasto frmGastos = new Modulos.Gastos.Frm_Gasto();

            string CodProveedor = Convert.ToString(TxtCodProveedor.Text);
            string CodVehiculo = Convert.ToString(TxtCodVehiculo.Text);

            int cod_proveedor = -1;
            if (CodProveedor.Length > 0)
                cod_proveedor = Convert.ToInt32(CodProveedor);
            // No empty check is made here because the validation above has already required
            // TxtCodVehiculo.
            int cod_vehiculo = Convert.ToInt32(CodVehiculo);


            frmGastos.IndicarTallerOrdenTrabajo(codOrdenTrabajo, cod_proveedor, cod_vehiculo);

            frmGastos.ShowDialog();

            CargarDatosGastos();
        }

        private void BtModificarGasto_Click(object sender, EventArgs e)
        {
            AbrirFichaGasto();
        }

        private void BtEliminarGasto_Click(object sender, EventArgs e)
        {
            EliminarGasto();
        }

        private void GridGastos_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaGasto();
        }

        #endregion

        #region Cerrar Parte
        /// <summary>
        /// Hides the closing panel without saving anything.
        /// </summary>
        private void BtCancelarCerrarParte_Click(object sender, EventArgs e)
        {
            panelCerrarParte.Visible = false;
        }

        private void BtCerrarParte_Click(object sender, EventArgs e)
        {
            panelCerrarParte.Visible = true;
        }

        /// <summary>
        /// Closes the order. After validating the closing date, time and kms, it runs every write
        /// on one transaction. OK becomes false if any Update or Insert returns something other
        /// than 1, or if any exception is thrown. It then commits or rolls back, reports errors,
        /// and always closes the form.
        /// </summary>
        private void BtAceptarCerrarParte_Click(object sender, EventArgs e)
        {
            List<string> control = new List<string>();
            control.Add(TxtFehcaCerrarParte.Name);
            control.Add(TxtHoraCerrarParte.Name);
            control.Add(TxtKmsCerrarParte.Name);

            if (!ValidarFormularios.ValidarForm(this, control.ToArray())) return;

            // Asked before the transaction opens, so no locks are held while the user answers.
            bool crearSiguienteRevision = CodRevisionPreventiva > 0 && Uc_MessageBox.Confirm("tAtencion", "MDeseaCrearLaSiguienteRevision");

            Utilidades.MostrarWaitingForm();
            SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();

            bool OK = true;
            int resultado = -1;
            try
            {

            // Setting CboEstado to "F" here matters, because its EditValue is read back into
            // ESTADO further down.
            Utilidades.SeleccionarItemCombo(CboEstado, "F");

            // The order is reloaded inside the transaction, and then its fields are overwritten
            // from the form controls.
            Capa_Negocio.TallerOrdenTrabajo OrdenTrabajo = new ConsultaTallerOrdenTrabajo() { TRANS = TRANS }.CargarFicha(codOrdenTrabajo);

            OrdenTrabajo.COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(TxtCodOrden.Text);
            OrdenTrabajo.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            OrdenTrabajo.COD_REVISION_PREVENTIVA = CodRevisionPreventiva;

            // Optional fields are assigned only when their box has text, so empty boxes keep the
            // values loaded from the database.
            if (TxtFecha.Text.Length > 0)
                OrdenTrabajo.FECHA_ENTRADA = TxtFecha.DateTime;
            if (TxtHora.Text.Length > 0)
                OrdenTrabajo.HORA_ENTRADA = Convert.ToDateTime(TxtHora.Text);
            if (TxtKms.Text.Length > 0)
                OrdenTrabajo.KMS_ENTRADA = Convert.ToInt32(TxtKms.EditValue);
            if (TxtKmsCerrarParte.Text.Length > 0)
                OrdenTrabajo.KMS_SALIDA = Convert.ToInt32(TxtKmsCerrarParte.EditValue);
            if (TxtHoraCerrarParte.Text.Length > 0)
                OrdenTrabajo.HORA_SALIDA = Convert.ToDateTime(TxtHoraCerrarParte.Text);
            if (TxtFehcaCerrarParte.Text.Length > 0)
                OrdenTrabajo.FECHA_SALIDA = TxtFehcaCerrarParte.DateTime;

            OrdenTrabajo.ESTADO = Convert.ToString(CboEstado.EditValue);
            OrdenTrabajo.OBSERVACIONES = TxtDescReparacion.Text;
            OrdenTrabajo.TIPO_TALLER = Convert.ToString(CboTipoTaller.EditValue);
            if (TxtCodProveedor.Text.Length > 0)
                OrdenTrabajo.COD_PROVEEDOR = Convert.ToInt32(TxtCodProveedor.Text);
            OrdenTrabajo.PRIORIDAD = Convert.ToString(CboPrioridad.EditValue);


            if (txtHorasOperacion.Text.Length > 0)
                OrdenTrabajo.TIEMPO_HORA = Convert.ToInt32(txtHorasOperacion.Text);
            if (txtMinutosOperacion.Text.Length > 0)
                OrdenTrabajo.TIEMPO_MIN = Convert.ToInt32(txtMinutosOperacion.Text);
            // These values are the mechanic totals written to the text boxes by
            // ContarHorasYMinutosMecanicos.
            if (TxtHorasMecanicos.Text.Length > 0)
                OrdenTrabajo.TIEMPO_HORA_M = Convert.ToInt32(TxtHorasMecanicos.Text);
            if (TxtMinutosMecanicos.Text.Length > 0)
                OrdenTrabajo.TIEMPO_MIN_M = Convert.ToInt32(TxtMinutosMecanicos.Text);

            OrdenTrabajo.TRANS = TRANS;
            resultado = OrdenTrabajo.Update();
            if (resultado != 1) OK = false;

            //Actualizar Revision Preventiva..
            if (CodRevisionPreventiva > 0)
            {
                // Marks the linked preventive revision as done, using the closing date and kms
                // from the closing panel.
                Capa_Negocio.VehiculoRevision Revision = new Capa_Negocio.ConsultaVehiculoRevision() { TRANS = TRANS }.CargarFicha(this.CodRevisionPreventiva, Convert.ToInt32(TxtCodVehiculo.Text));

                Revision.REALIZADO = true;
                Revision.FECHA_REVISION = TxtFehcaCerrarParte.DateTime;
                Revision.KMS_REVISION_REALIZADA = Convert.ToInt32(TxtKmsCerrarParte.EditValue);

                Revision.TRANS = TRANS;
                resultado = Revision.Update();
                if (resultado != 1) OK = false;


                // The answer was collected before the transaction opened.
                if (crearSiguienteRevision)
                {
                    // The follow-up revision is built from the revision just updated. Its done
                    // flag, date, kms and order link are cleared so that it is inserted as a
                    // pending revision.
                    Capa_Negocio.VehiculoRevision NuevaRevision = Revision;

                    NuevaRevision.REALIZADO = false;
                    NuevaRevision.FECHA_REVISION = DateTime.MinValue;
                    NuevaRevision.KMS_REVISION_REALIZADA = 0;
                    NuevaRevision.COD_TALLER_ORDEN_TRABAJO = 0;


                    Capa_Negocio.TallerMantenimiento Mantenimiento = new Capa_Negocio.ConsultaTallerMantenimiento() { TRANS = TRANS }.CargarFicha(NuevaRevision.COD_TALLER_MANTENIMIENTO);

                    if (Mantenimiento.INTERVALO_KMS)
                    {
                        // The next due kms is the exit kms plus the maintenance interval. For
                        // example, 120000 + 15000 gives 135000.
                        NuevaRevision.KMS_REVISION = OrdenTrabajo.KMS_SALIDA + Mantenimiento.INTERVALO_KMS_PRO;
                    }

                    if (Mantenimiento.INTERVALO_DIAS)
                    {
                        // When the maintenance also has a day interval, the warning date is
                        // counted from the exit date. An interval of 30 days after an exit on the
                        // 1st falls on the 31st.
                        NuevaRevision.FECHA_AVISO = OrdenTrabajo.FECHA_SALIDA.AddDays(Mantenimiento.INTERVALO_DIAS_PRO);
                    }

                    NuevaRevision.TRANS = TRANS;
                    resultado = NuevaRevision.Insert();
                    if (resultado != 1) OK = false;
                    else
                    {
                        // Looks up the new revision's id by vehicle code and uses it as the target
                        // when copying material from the closed revision.
                        int COD_VEHICULO_REVISION = new Capa_Negocio.ConsultaVehiculoRevision() { TRANS = TRANS }.RecuperaId(NuevaRevision.COD_VEHICULO);

                        Capa_Negocio.VehiculoRevisionArticulo negocio = new Capa_Negocio.VehiculoRevisionArticulo() { TRANS = TRANS };
                        bool actualizado = negocio.DuplicarMaterialNuevaRevision(Revision.COD_VEHICULO, CodRevisionPreventiva, COD_VEHICULO_REVISION);

                        if (actualizado)
                        {
                            // CerrarFormRevisiones drives the information message shown after the
                            // transaction ends.
                            CerrarFormRevisiones = true;
                            
                        }
                        else
                        {
                            OK = false;
                        }
                    }
                }

            }

            //Actualizar Revision Visual si la orden viene de eso
            if (OrdenTrabajo.ORIGEN == "CORRECTIVO")
            {
                // Orders whose ORIGEN is "CORRECTIVO" also close their visual revision. Its return
                // value is not checked, so only an exception from this call makes the save fail.
                new VehiculoRevisionVisual() { TRANS = TRANS }.CerrarRevisionVisual_OrdenTrabajo(OrdenTrabajo.COD_TALLER_ORDEN_TRABAJO);
            }

            }
            catch (Exception)
            {
                OK = false;
            }

            // The commit or rollback runs before the waiting form closes and before any message
            // box is shown.
            if (OK) InterfaceSQL.CommitTransaccion(TRANS);
            else InterfaceSQL.RollbackTransaccion(TRANS);

            Utilidades.CerrarWaitingForm();

            if (!OK)
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);

            // Shown once the transaction has ended, so no locks are held while it is open.
            if (CerrarFormRevisiones)
                Uc_MessageBox.Alert("tInformacion", "MSeHaGeneradoUnaNuevaRevisionPreventiva", Uc_MessageBox.Tipo.Info);

            // The form closes whether the save succeeded or not.
            Close();

        }
        #endregion

        /// <summary>
        /// F3 opens the vehicle search, which fills the code and description boxes. The info tab is
        /// refilled only if a code was chosen.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtVehiculoDesc);
                if (TxtCodVehiculo.Text != string.Empty) LlenarPestañaInfo();
            }
        }

        /// <summary>
        /// Index 1 of CboTipoTaller shows the supplier label, boxes and search button. Every other
        /// index hides them.
        /// </summary>
        private void CboTipoTaller_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboTipoTaller.SelectedIndex == 1)
            {
                labelControl23.Visible = true;
                TxtCodProveedor.Visible = true;
                TxtDesProveedor.Visible = true;
                BtBuscarProveedor.Visible = true;
            }
            else
            {
                labelControl23.Visible = false;
                TxtCodProveedor.Visible = false;
                TxtDesProveedor.Visible = false;
                BtBuscarProveedor.Visible = false;
            }
        }

        private void CboEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null state is replaced by an empty string. Choosing "D" opens a modal dialog and
            // stores the reason it returns in MotivoEstadoDesestimado.
            if (CboEstado.EditValue == null)
                CboEstado.EditValue = string.Empty;
            else if (CboEstado.EditValue.ToString() == "D")
            {
                //Obligatorio mostrar el estado y su motivo si es desestimado
                Frm_TallerOrdenTrabajo_DesestimadoMotivo frm = new Frm_TallerOrdenTrabajo_DesestimadoMotivo();
                frm.ShowDialog();
                MotivoEstadoDesestimado = frm.Motivo;
            }
        }

        /// <summary>
        /// Builds the order report for codOrdenTrabajo. An empty file path means generation failed
        /// and shows an error instead of the viewer.
        /// </summary>
        private void BtImprimirParte_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            Impresion imprimir = new Impresion();
            string File = string.Empty;
            File = imprimir.TallerOrdenTrabajo(this.codOrdenTrabajo);

            Utilidades.CerrarWaitingForm();

            if (File != string.Empty)
            {
                Frm_Report frmReport = new Frm_Report(File);
                frmReport.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Rebuilds the order total. The reset must come first, because each part adds itself to
        /// TotalOrdenTrabajo in turn: material, then mechanics, then expenses.
        /// </summary>
        void CalcularTotal()
        {
            TotalOrdenTrabajo = 0;

            CalcularTotalMaterial();
            CalcularTotalMecanicos();
            CalcularTotalGastos();
        }

        /// <summary>
        /// Same flow as the order report, but it builds the breakdown of work done.
        /// </summary>
        private void BtImprimirDesglose_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            Impresion imprimir = new Impresion();
            string File = string.Empty;
            File = imprimir.TallerOrdenTrabajoRealizado(this.codOrdenTrabajo);

            Utilidades.CerrarWaitingForm();

            if (File != string.Empty)
            {
                Frm_Report frmReport = new Frm_Report(File);
                frmReport.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Gets the expense total from the database, not from the grid. Only a total above zero is
        /// added and shown, so zero or negative totals leave lbImporte as the mechanics step last
        /// set it.
        /// </summary>
        void CalcularTotalGastos()
        {
            Decimal Total = new ConsultaGastoTotales().ConsultaTotalesTallerOrdenTrabajo(this.codOrdenTrabajo);
            if(Total > 0)
            {
                TotalOrdenTrabajo = TotalOrdenTrabajo + Total;
                lbImporte.Text = Utilidades.ImporteToString(TotalOrdenTrabajo);
            }
        }

        /// <summary>
        /// When focus leaves the cancel button, it moves back to the vehicle code box.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            this.TxtCodVehiculo.Focus();
        }
        private void BtCrearOtrosConceptos_Click(object sender, EventArgs e)
        {
            // The order code is read from TxtCodOrden. This form closes once the concepts dialog
            // returns.
            int codOrdenTrabajo = Convert.ToInt32(TxtCodOrden.EditValue);

            Frm_TallerCrearOtrosConceptosDesdeOrden frm = new Frm_TallerCrearOtrosConceptosDesdeOrden(codOrdenTrabajo);
            frm.ShowDialog();
            this.Close();
        }

        private void BtAbrirRevision_Click(object sender, EventArgs e)
        {
            // Opens the revision held in vehiculoRevisionOriginal, using its record id and
            // vehicle.
            Frm_VehiculoRevision ficha = new Frm_VehiculoRevision(this.vehiculoRevisionOriginal.ID_REGISTRO, this.vehiculoRevisionOriginal.COD_VEHICULO);
            ficha.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard disposal: the designer's components container is disposed only on an
            // explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
