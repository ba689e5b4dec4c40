/*
 * Lets the user pick a period, a client and optionally a service type, load the matching
 * Discrecional services into a grid, tick some of them, and then apply one action per field (no
 * change, assign, append or delete) to Referencia, Vuelo, Grupo, Responsable and Notas across all
 * ticked services at once. CargarDatos builds the filter dictionary, loads the DataTable and adds
 * an int SELECCIONADO column that the checkboxes, ChkTodos and the column-filter handler all write
 * to. BtAceptar_Click reads that column back, checks the limits, asks for confirmation and a
 * captcha, and then calls GuardarDatos. GuardarDatos sends the selected codes and five (column,
 * action, value) tuples to UpdateDatosMasivo and reloads the grid. The serviciosTotal and
 * serviciosSeleccionados fields feed the "x / y servicios" label, and actualizarCheckTodos stops
 * ChkTodos from rewriting rows when code, rather than the user, unchecks it.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional_ModificacionMasiva : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The most rows BtAceptar_Click lets through in one update, and also the number put in
        /// place of %NUM% in the warning text: 25 ticked rows pass, 26 are rejected.
        /// </summary>
        const int SERVICIOS_SELECCIONADOS = 25;

        #region Declaracion

        /// <summary>
        /// Row count of the last loaded DataTable, used as the denominator of LbCountServicios.
        /// Only CargarDatos sets it.
        /// </summary>
        private int serviciosTotal = 0;
        /// <summary>
        /// Running count of ticked rows. Seleccionado_EditValueChanged moves it by one, and
        /// ActualizarLabelServiciosSeleccionados overwrites it each time the label is refreshed.
        /// </summary>
        private int serviciosSeleccionados = 0;
        /// <summary>
        /// gvDiscrecional_ColumnFilterChanged sets this to false while it unchecks ChkTodos, so
        /// that ChkTodos_CheckedChanged returns at once instead of writing to every visible row.
        /// </summary>
        private bool actualizarCheckTodos = true;

        /// <summary>
        /// The five action combos in one list, so the constructor, LimpiarCamposRellenarDatos and
        /// BtAceptar_Click can fill, reset or inspect them in a single loop.
        /// </summary>
        private List<DevExpress.XtraEditors.ImageComboBoxEdit> ListComboBoxRellenarDatos;

        #endregion

        #region Load

        public Frm_Discrecional_ModificacionMasiva()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on the controls created there.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraEntero(TxtCodCliente);
            Utilidades.BloquearTxt(TxtDescCliente);
            Utilidades.CargarComboTipoServicio(CmbTipoServicio, ImgColumnas);

            // Each combo gets the four actions, and the stored value is the enum member's name,
            // which ComboChanged, MostrarDatosACambiar and GuardarDatos parse back with
            // Enum.TryParse. Every combo starts on SinCambios.
            ListComboBoxRellenarDatos = new List<DevExpress.XtraEditors.ImageComboBoxEdit>() { CmbReferencia, CmbGrupo, CmbVuelo, CmbResponsable, CmbNotas };
            foreach (DevExpress.XtraEditors.ImageComboBoxEdit tmpCombo in ListComboBoxRellenarDatos)
            {
                Utilidades.AnadirImageItemCombo(tmpCombo, Utilidades.Traducir("tSinCambios"), Enum.GetName(typeof(TipoAccion), TipoAccion.SinCambios));
                Utilidades.AnadirImageItemCombo(tmpCombo, Utilidades.Traducir("tAsignar"), Enum.GetName(typeof(TipoAccion), TipoAccion.Asignar));
                Utilidades.AnadirImageItemCombo(tmpCombo, Utilidades.Traducir("tAnadir"), Enum.GetName(typeof(TipoAccion), TipoAccion.Anadir));
                Utilidades.AnadirImageItemCombo(tmpCombo, Utilidades.Traducir("tEliminar"), Enum.GetName(typeof(TipoAccion), TipoAccion.Eliminar));
                Utilidades.SeleccionarItemCombo(tmpCombo, Enum.GetName(typeof(TipoAccion), TipoAccion.SinCambios));
            }

            AnadirColumnas();
        }

        /// <summary>
        /// Columns are defined before any data is bound. The field names must match the columns
        /// returned by CargarGrid, plus SELECCIONADO, which CargarDatos adds.
        /// </summary>
        private void AnadirColumnas()
        {
            // Each call takes the current value and then increments it, so the 16 columns get
            // visible indexes 0 to 15 in the order written.
            int numColumn = 0;
            Utilidades.AnadirColumnaCheckBox(GridDiscrecional, gvDiscrecional, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, numColumn++, 20);
            Utilidades.AnadirColumna(gvDiscrecional, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), numColumn++, 20);
            Utilidades.AnadirColumna(gvDiscrecional, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), numColumn++, 150);
            // IMG_FECHA has no matching data column; its value comes from
            // GvDiscrecional_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvDiscrecional, "IMG_FECHA", string.Empty, numColumn++, 20);
            Utilidades.AnadirColumnaFecha(gvDiscrecional, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), numColumn++, 80);
            Utilidades.AnadirColumnaHora(gvDiscrecional, "HORA_SALIDA", Utilidades.Traducir("tHora"), numColumn++, 80);
            Utilidades.AnadirColumna(gvDiscrecional, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), numColumn++, 200);
            Utilidades.AnadirColumna(gvDiscrecional, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarLlegada"), numColumn++, 200);
            Utilidades.AnadirColumna(gvDiscrecional, "SERVICIO_TIPO", Utilidades.Traducir("tTipoServicio"), numColumn++, 100);
            Utilidades.AnadirColumna(gvDiscrecional, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), numColumn++, 80);
            Utilidades.AnadirColumna(gvDiscrecional, "DESCRIPCION_VEHICULO_TIPO", Utilidades.Traducir("tTipoVehiculo"), numColumn++, 100);
            Utilidades.AnadirColumna(gvDiscrecional, "REFERENCIA", Utilidades.Traducir("tReferencia"), numColumn++, 100);
            Utilidades.AnadirColumna(gvDiscrecional, "NUM_VUELO", Utilidades.Traducir("tVuelo"), numColumn++, 100);
            Utilidades.AnadirColumna(gvDiscrecional, "NOMBRE_GRUPO", Utilidades.Traducir("tGrupo"), numColumn++, 150);
            Utilidades.AnadirColumna(gvDiscrecional, "GRUPO_RESPONSABLE", Utilidades.Traducir("tResponsable"), numColumn++, 150);
            Utilidades.AnadirColumnaBoton(GridDiscrecional, gvDiscrecional, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), numColumn++, 20, ImgColumnas.Images["opened_folder_16px.png"]);

            // Only the checkbox and the open button are passed to ColumnasEditables; every other
            // column is left out of the list.
            List<string> listaColumnasEditables = new List<string> { "BTN_ABRIR", "SELECCIONADO" };
            Utilidades.ColumnasEditables(gvDiscrecional, listaColumnasEditables);

            // Pins the four columns this form updates, plus the open button, to the right edge so
            // they stay visible while the user scrolls horizontally.
            gvDiscrecional.Columns["BTN_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvDiscrecional.Columns["GRUPO_RESPONSABLE"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvDiscrecional.Columns["NOMBRE_GRUPO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvDiscrecional.Columns["NUM_VUELO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvDiscrecional.Columns["REFERENCIA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            gvDiscrecional.Columns["DESCRIPCION"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvDiscrecional.Columns["NUM_PLAZAS"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            // The gray background marks the same four columns that the mass update writes.
            gvDiscrecional.Columns["REFERENCIA"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            gvDiscrecional.Columns["NUM_VUELO"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            gvDiscrecional.Columns["NOMBRE_GRUPO"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            gvDiscrecional.Columns["GRUPO_RESPONSABLE"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);

            // The handlers go on the repository items, which every cell of the column shares, so
            // one subscription covers every row.
            GridDiscrecional.RepositoryItems["BTN_ABRIR"].Click += BtnAbrir_Click;
            GridDiscrecional.RepositoryItems["SELECCIONADO"].EditValueChanged += Seleccionado_EditValueChanged;
            gvDiscrecional.CustomUnboundColumnData += GvDiscrecional_CustomUnboundColumnData;
        }
        private void GvDiscrecional_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Every row gets the same calendar icon; any other unbound column is left untouched.
            if (e.Column.FieldName.Equals("IMG_FECHA"))
            {
                e.Value = ImgColumnas.Images["calendar_16px.png"];
            }
        }
        private void Seleccionado_EditValueChanged(object sender, EventArgs e)
        {
            // The tick belongs to the single selected row. Zero or several selected rows, or the
            // auto-filter row, are ignored so the counter is not moved.
            int[] selectedRows = gvDiscrecional.GetSelectedRows();

            // Si no hay ninguna row seleccionada
            if (selectedRows.Length != 1)
            {
                return;
            }

            // Si estamos en la fila del filtro automático
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }

            DevExpress.XtraEditors.CheckEdit seleccionado = sender as DevExpress.XtraEditors.CheckEdit;
            // The new state of the checkbox editor decides the direction, so ticking adds one and
            // unticking takes one away.
            serviciosSeleccionados += seleccionado.Checked ? 1 : -1;
            ActualizarLabelServiciosSeleccionados(serviciosSeleccionados);
            Utilidades.GridCerrarEditor(gvDiscrecional);
        }

        #endregion

        #region Consulta

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Loads the grid and resets the selection state, and is also called after every dialog
        /// that may have changed data.
        /// </summary>
        private void CargarDatos()
        {
            // The period and the client code are required, and ValidarForm receives them by
            // control name. If validation fails, the grid and counters stay as they were.
            List<string> camposObligatorios = new List<string> { Convert.ToString(TxtFechaIni.Name), Convert.ToString(TxtFechaFin.Name), Convert.ToString(TxtCodCliente.Name) };
            if (!ValidarFormularios.ValidarForm(this, camposObligatorios.ToArray()))
                return;

            Dictionary<string, object> filtros = new Dictionary<string, object>();
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Fecha, "PeriodoIni", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Fecha, "PeriodoFin", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "CodCliente", TxtCodCliente.EditValue);
            string tipoServicio = Convert.ToString(CmbTipoServicio.EditValue);
            // The service type filter is added only when the combo has a value, so an empty combo
            // searches every type.
            if (!string.IsNullOrEmpty(tipoServicio)) Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "TipoServicio", tipoServicio);

            DataTable dtDatos = new ConsultaServicioDiscrecional().CargarGrid(filtros);
            // The int 0/1 column is what the checkboxes edit and what BtAceptar_Click later
            // selects with "SELECCIONADO = 1".
            dtDatos.Columns.Add("SELECCIONADO", typeof(int));

            foreach (DataRow row in dtDatos.Rows)
                row["SELECCIONADO"] = 0;
            // Accepting the initial zeros leaves the table with no pending changes before binding.
            dtDatos.AcceptChanges();

            GridDiscrecional.DataSource = dtDatos;
            // serviciosTotal is set before the label refresh, so the label reads "0 / N servicios"
            // for N loaded rows.
            serviciosTotal = dtDatos.Rows.Count;
            ActualizarLabelServiciosSeleccionados(0);
            // Only the rows that pass the auto-filter take the state of ChkTodos.
            if (ChkTodos.Checked) ChkTodos_CheckedChanged(ChkTodos, EventArgs.Empty);
            // An empty result disables both Aceptar and the action group, so nothing can be sent
            // for zero rows.
            bool activar = dtDatos.Rows.Count > 0;
            BtAceptar.Enabled = activar;
            GroupControlRellenarDatos.Enabled = activar;
        }

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Returns without touching rows when the change comes from
            // gvDiscrecional_ColumnFilterChanged.
            if (!actualizarCheckTodos) return;
            // Row handles 0 to RowCount-1 are the rows visible after the filter. For example, with
            // 40 rows loaded and 10 passing the filter, 10 rows are set and the label shows "10 /
            // 40 servicios".
            for (int index = 0; index < gvDiscrecional.RowCount; index++)
                gvDiscrecional.SetRowCellValue(index, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);
            Utilidades.GridCerrarEditor(gvDiscrecional);

            // Actualizar el origen de datos
            DataTable dtDatos = GridDiscrecional.DataSource as DataTable;
            // DataSource is null before the first search, hence the null-conditional call.
            dtDatos?.AcceptChanges();

            ActualizarLabelServiciosSeleccionados(ChkTodos.Checked ? gvDiscrecional.RowCount : 0);
        }
        /// <summary>
        /// A filter change clears every row of the table, hidden ones included, so a later Select
        /// on SELECCIONADO cannot pick up rows the user no longer sees.
        /// </summary>
        private void gvDiscrecional_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The flag is lowered before unchecking ChkTodos and raised again on both exit paths
            // below, so the CheckedChanged event raised here does nothing.
            actualizarCheckTodos = false;
            ChkTodos.Checked = false;

            // Actualizar el origen de datos
            DataTable dtDatos = GridDiscrecional.DataSource as DataTable;
            if (dtDatos == null)
            {
                actualizarCheckTodos = true;
                return;
            }

            foreach (DataRow row in dtDatos.Rows)
                row["SELECCIONADO"] = 0;
            dtDatos.AcceptChanges();
            GridDiscrecional.DataSource = dtDatos;
            ActualizarLabelServiciosSeleccionados(0);
            actualizarCheckTodos = true;
        }
        /// <summary>
        /// Writes the label and stores the value in the field. The parameter has the same name as
        /// the field, hence this.serviciosSeleccionados.
        /// </summary>
        private void ActualizarLabelServiciosSeleccionados(int serviciosSeleccionados)
        {
            LbCountServicios.Text = $"{serviciosSeleccionados} / {serviciosTotal} servicios";
            this.serviciosSeleccionados = serviciosSeleccionados;
        }

        #endregion

        #region Informacion

        private void BtLimpiar_Click(object sender, EventArgs e)
        {
            LimpiarCamposRellenarDatos();
        }
        /// <summary>
        /// Empties the five value boxes and puts every action combo back on SinCambios, which is
        /// the state BtAceptar_Click rejects as nothing to update.
        /// </summary>
        private void LimpiarCamposRellenarDatos()
        {
            TxtReferencia.Text = string.Empty;
            TxtNumVuelo.Text = string.Empty;
            TxtGrupo.Text = string.Empty;
            TxtResponsable.Text = string.Empty;
            TxtNotas.Text = string.Empty;

            foreach (DevExpress.XtraEditors.ImageComboBoxEdit tmpCombo in ListComboBoxRellenarDatos)
                Utilidades.SeleccionarItemCombo(tmpCombo, Enum.GetName(typeof(TipoAccion), TipoAccion.SinCambios));
        }

        /// <summary>
        /// Each combo handler passes its combo and the box that holds that field's value to
        /// ComboChanged.
        /// </summary>
        private void CmbReferencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboChanged(CmbReferencia, TxtReferencia);
        }
        private void CmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboChanged(CmbGrupo, TxtGrupo);
        }
        private void CmbVuelo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboChanged(CmbVuelo, TxtNumVuelo);
        }
        private void CmbResponsable_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboChanged(CmbResponsable, TxtResponsable);
        }
        private void CmbNotas_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboChanged(CmbNotas, TxtNotas);
        }
        /// <summary>
        /// TxtCampo must be a TextEdit or the cast throws. The combo's action decides whether the
        /// user may type a value.
        /// </summary>
        private void ComboChanged(DevExpress.XtraEditors.ImageComboBoxEdit comboBox, object TxtCampo)
        {
            // If parsing fails, tipoAccion keeps the enum's default value.
            Enum.TryParse(comboBox.EditValue?.ToString(), true, out TipoAccion tipoAccion);

            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)TxtCampo;
            // SinCambios and Eliminar take no value, so the box is locked and emptied and no old
            // text reaches the summary or the update. Asignar and Anadir unlock it.
            if (tipoAccion == TipoAccion.SinCambios || tipoAccion == TipoAccion.Eliminar)
            {
                Utilidades.BloquearTxt(txt);
                txt.Text = string.Empty;
            }
            else
                Utilidades.DesbloquearTxt(txt);
        }

        #endregion

        #region Fechas

        /// <summary>
        /// Moves the whole period back by its own length. For example, start on day 10 and end on
        /// day 14 give 4, so the period becomes days 6 to 10.
        /// </summary>
        private void BtAyer_Click(object sender, EventArgs e)
        {
            // Any exception ends the handler without a message.
            try
            {
                int dias = -1 * CalcularDiasDiferencia();

                TxtFechaIni.DateTime = TxtFechaIni.DateTime.AddDays(dias);
                TxtFechaFin.DateTime = TxtFechaFin.DateTime.AddDays(dias);
            }
            catch { }
        }

        /// <summary>
        /// Same as BtAyer_Click but forward: days 10 to 14 become days 14 to 18.
        /// </summary>
        private void BtManana_Click(object sender, EventArgs e)
        {
            try
            {
                int dias = 1 * CalcularDiasDiferencia();

                TxtFechaIni.DateTime = TxtFechaIni.DateTime.AddDays(dias);
                TxtFechaFin.DateTime = TxtFechaFin.DateTime.AddDays(dias);
            }
            catch { }
        }

        /// <summary>
        /// Returns the shift used by both arrow buttons: 1 when either date box is empty or the two
        /// dates are equal, and otherwise the end minus the start in days.
        /// </summary>
        private int CalcularDiasDiferencia()
        {
            if ((TxtFechaIni.Text.Length == 0) || (TxtFechaFin.Text.Length == 0))
                return 1;

            // Convert.ToInt32 rounds TotalDays to the nearest integer, with ties going to the even
            // number, so time parts can change the result. An end before the start gives a
            // negative value, which reverses the direction of both buttons.
            int diasDiferencia = Convert.ToInt32((TxtFechaFin.DateTime - TxtFechaIni.DateTime).TotalDays);

            return diasDiferencia == 0 ? 1 : diasDiferencia;
        }

        #endregion

        #region Discrecional

        private void BtnAbrir_Click(object sender, EventArgs e)
        {
            AbrirDiscrecional();
        }
        private void GridDiscrecional_DoubleClick(object sender, EventArgs e)
        {
            AbrirDiscrecional();
        }
        /// <summary>
        /// Opens the single selected service in its own form and then reloads. It does nothing when
        /// zero or several rows are selected or when the selection is the auto-filter row.
        /// </summary>
        private void AbrirDiscrecional()
        {
            int[] selectedRows = gvDiscrecional.GetSelectedRows();
            if (selectedRows.Length != 1)
            {
                return;
            }
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            int codServDiscre = Convert.ToInt32(gvDiscrecional.GetRowCellValue(selectedRows[0], "COD_SERV_DISCRE"));
            // The detail form is modal, so the reload below runs only after the user closes it.
            Frm_Discrecional frmDiscrecional = new Frm_Discrecional(codServDiscre, Globals.SerieFact_Activa);
            frmDiscrecional.ShowDialog();
            // Reloading clears all ticks and resets the counter. Focus then goes back to the same
            // row handle, meaning the same position in the reloaded view.
            CargarDatos();
            PosicionarRegistro(selectedRows[0]);
        }
        private void PosicionarRegistro(int id)
        {
            // Para posicionar una fila es necesario realizar el foco sobre el id dentro del dataTable
            gvDiscrecional.FocusedRowHandle = id;
            gvDiscrecional.Focus();
        }

        #endregion

        #region Cliente

        /// <summary>
        /// Turns the typed client code into its name when the box loses focus, and clears the name
        /// when the box is empty.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtCodCliente = (DevExpress.XtraEditors.TextEdit)sender;

            if (txtCodCliente.Text == string.Empty)
                TxtDescCliente.Text = string.Empty;
            else
            {
                // AplicarMascaraEntero is applied to this box in the constructor, before this
                // conversion.
                int iCodigo = Convert.ToInt32(txtCodCliente.Text);

                //Buscar el Código en la base de datos y asignar la Descripción al TxtDescCliente
                ConsultaCliente consultaCliente = new ConsultaCliente();
                // One query checks that the code exists and a second loads the client record to
                // read NOMBRE.
                if (consultaCliente.Existe(iCodigo))
                {
                    //Asignar el NOMBRE a txtDescCliente
                    Cliente tmpCliente = consultaCliente.CargarFicha(iCodigo);
                    TxtDescCliente.Text = tmpCliente.NOMBRE;
                }
                else
                {
                    // An unknown code shows an error, empties both boxes and puts focus back so
                    // the user can type again.
                    Uc_MessageBox.Alert("tError",
                                            "MNoSeHaEncontradoRegistro",
                                            Tipo.Error);
                    txtCodCliente.Text = string.Empty;
                    TxtDescCliente.Text = string.Empty;
                    txtCodCliente.Focus();
                }
            }
        }
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same client search as the search button; every other key is ignored.
            if (e.KeyCode != Keys.F3) return;

            BuscarCliente();
        }
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }
        private void BuscarCliente()
        {
            // The search form receives both boxes so it can fill in the code and the name.
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
        }
        /// <summary>
        /// Does nothing without a code. After the client form closes, CargarDatos runs, and its
        /// validation decides whether the grid is reloaded.
        /// </summary>
        private void BtAbrirCliente_Click(object sender, EventArgs e)
        {
            string codigoCliente = Convert.ToString(TxtCodCliente.EditValue);
            if (string.IsNullOrEmpty(codigoCliente)) return;

            MantPrincipales.Cliente.Frm_Cliente objCliente = new MantPrincipales.Cliente.Frm_Cliente(Convert.ToInt32(TxtCodCliente.EditValue));
            objCliente.ShowDialog();
            CargarDatos();
        }

        #endregion

        #region Guardar Datos

        /// <summary>
        /// Checks run in order: rows loaded, at least one ticked, no more than
        /// SERVICIOS_SELECCIONADOS ticked, and at least one action other than SinCambios. Then come
        /// the confirmation, the captcha and the save. Any failed check or cancel returns with
        /// nothing changed.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Filtrar por las filas seleccionadas
            DataTable dtDatos = GridDiscrecional.DataSource as DataTable;
            if (!(dtDatos.Rows.Count > 0))
            {
                Uc_MessageBox.Alert("tAtencion", "MPorFavorSeleccioneAlgunServicio", Tipo.Warning);
                return;
            }
            // Reads the DataTable rather than the view. This is consistent with the grid because a
            // filter change clears every tick.
            DataRow[] dataRowsSeleccionados = dtDatos.Select("SELECCIONADO = 1");
            if (dataRowsSeleccionados.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MPorFavorSeleccioneAlgunServicio", Tipo.Warning);
                return;
            }

            // Comprobar que no haya demasiados servicios seleccionados
            if (dataRowsSeleccionados.Length > SERVICIOS_SELECCIONADOS)
            {
                string traduccion = Utilidades.Traducir("tSolamenteSePuedenModificarXServiciosALaVez");
                traduccion = traduccion.Replace("%NUM%", Convert.ToString(SERVICIOS_SELECCIONADOS));
                Uc_MessageBox.Alert("tAtencion", traduccion, Tipo.Warning);
                return;
            }

            // Comprobar que no sea todo como está en campos
            bool haySeleccionados = false;
            // A single combo with an action other than SinCambios is enough to continue.
            foreach (DevExpress.XtraEditors.ImageComboBoxEdit tmpCombo in ListComboBoxRellenarDatos)
            {
                Enum.TryParse(tmpCombo.EditValue?.ToString(), true, out TipoAccion tipoAccion);
                if (tipoAccion != TipoAccion.SinCambios)
                {
                    haySeleccionados = true;
                    break;
                }
            }
            if (!haySeleccionados)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDatosParaActualizar", Tipo.Warning);
                return;
            }

            // Declining the confirmation or failing the captcha returns before any database call.
            if (!Uc_MessageBox.Confirm("tAtencion", MostrarDatosACambiar())) return;
            if (!Utilidades.ValidarCaptcha()) return;
            GuardarDatos(dataRowsSeleccionados);
        }
        /// <summary>
        /// Mostrar que datos deseas actualizar
        /// </summary>
        private string MostrarDatosACambiar()
        {
            // Builds the confirmation text in the order Referencia, Vuelo, Grupo, Responsable,
            // Notas. Each field gives a label line, the sentence from TipoMensaje and a blank
            // line, and the closing question comes last.
            string mensaje = string.Empty;
            TipoAccion tipoDeAccion; string campoRepresentativo; string valor;

            Enum.TryParse(CmbReferencia.EditValue?.ToString(), true, out tipoDeAccion);
            campoRepresentativo = Utilidades.Traducir("tReferencia") + ":";
            valor = Convert.ToString(TxtReferencia.EditValue);
            mensaje += campoRepresentativo + Environment.NewLine + TipoMensaje(tipoDeAccion, valor) + Environment.NewLine + Environment.NewLine;

            Enum.TryParse(CmbVuelo.EditValue?.ToString(), true, out tipoDeAccion);
            campoRepresentativo = Utilidades.Traducir("tVuelo") + ":";
            valor = Convert.ToString(TxtNumVuelo.EditValue);
            mensaje += campoRepresentativo + Environment.NewLine + TipoMensaje(tipoDeAccion, valor) + Environment.NewLine + Environment.NewLine;

            Enum.TryParse(CmbGrupo.EditValue?.ToString(), true, out tipoDeAccion);
            campoRepresentativo = Utilidades.Traducir("tGrupo") + ":";
            valor = Convert.ToString(TxtGrupo.EditValue);
            mensaje += campoRepresentativo + Environment.NewLine + TipoMensaje(tipoDeAccion, valor) + Environment.NewLine + Environment.NewLine;

            Enum.TryParse(CmbResponsable.EditValue?.ToString(), true, out tipoDeAccion);
            campoRepresentativo = Utilidades.Traducir("tResponsable") + ":";
            valor = Convert.ToString(TxtResponsable.EditValue);
            mensaje += campoRepresentativo + Environment.NewLine + TipoMensaje(tipoDeAccion, valor) + Environment.NewLine + Environment.NewLine;

            Enum.TryParse(CmbNotas.EditValue?.ToString(), true, out tipoDeAccion);
            campoRepresentativo = Utilidades.Traducir("tNotas") + ":";
            valor = Convert.ToString(TxtNotas.EditValue);
            mensaje += campoRepresentativo + Environment.NewLine + TipoMensaje(tipoDeAccion, valor) + Environment.NewLine + Environment.NewLine;

            mensaje += Utilidades.Traducir("MEstasSeguroQueDeseaContinuar");

            return mensaje;
        }
        /// <summary>
        /// For example, Asignar with "AB12" gives: Se asignará "AB12". Any other action, including
        /// SinCambios, falls through to the no-change sentence.
        /// </summary>
        private string TipoMensaje(TipoAccion tipoAccion, string valor)
        {
            switch (tipoAccion)
            {
                case TipoAccion.Asignar:
                    return "Se asignará \"" + valor + "\".";
                case TipoAccion.Anadir:
                    return "Se añadirá \"" + valor + "\" seguidamente del dato anterior.";
                case TipoAccion.Eliminar:
                    return "Se eliminarán los datos que hay actualmente.";
            }
            return "No se aplicará ningún cambio en el campo.";
        }
        /// <summary>
        /// Guardar los datos con los servicios seleccionados
        /// </summary>
        private void GuardarDatos(DataRow[] rows)
        {
            // The waiting form is shown before the try, so the finally block closes it on success,
            // on a thrown error and on the early return.
            Utilidades.MostrarWaitingForm();
            try
            {
                // Joins the COD_SERV_DISCRE values of the ticked rows into one string for a WHERE
                // IN. CopyToDataTable gets at least one row because BtAceptar_Click already
                // rejected an empty selection.
                string codigos = Utilidades.ColumnasAStringParaConsultaWhereIn(rows.CopyToDataTable(), "COD_SERV_DISCRE");

                Enum.TryParse(CmbReferencia.EditValue?.ToString(), true, out TipoAccion accionReferencia);
                Enum.TryParse(CmbGrupo.EditValue?.ToString(), true, out TipoAccion accionGrupo);
                Enum.TryParse(CmbVuelo.EditValue?.ToString(), true, out TipoAccion accionVuelo);
                Enum.TryParse(CmbResponsable.EditValue?.ToString(), true, out TipoAccion accionResponsable);
                Enum.TryParse(CmbNotas.EditValue?.ToString(), true, out TipoAccion accionNotas);

                // Each tuple holds the database column, the action and the value from its box. All
                // five are sent, including those left on SinCambios.
                Tuple<string, TipoAccion, object> tupleRefencia = new Tuple<string, TipoAccion, object>("REFERENCIA", accionReferencia, TxtReferencia.EditValue);
                Tuple<string, TipoAccion, object> tupleGrupo = new Tuple<string, TipoAccion, object>("NOMBRE_GRUPO", accionGrupo, TxtGrupo.EditValue);
                Tuple<string, TipoAccion, object> tupleNumVuelo = new Tuple<string, TipoAccion, object>("NUM_VUELO", accionVuelo, TxtNumVuelo.EditValue);
                Tuple<string, TipoAccion, object> tupleResponsable = new Tuple<string, TipoAccion, object>("GRUPO_RESPONSABLE", accionResponsable, TxtResponsable.EditValue);
                Tuple<string, TipoAccion, object> tupleNotas = new Tuple<string, TipoAccion, object>("ANOTACIONES", accionNotas, TxtNotas.EditValue);

                List<Tuple<string, TipoAccion, object>> columnasAactualizar = new List<Tuple<string, TipoAccion, object>>() { tupleRefencia, tupleGrupo, tupleNumVuelo, tupleResponsable, tupleNotas };

                int resultado = new ConsultaServicioDiscrecional().UpdateDatosMasivo(codigos, columnasAactualizar);
                // A result of zero or less counts as failure. new Exception() carries the default
                // message "Exception of type 'System.Exception' was thrown.", which the catch
                // block shows.
                if (resultado <= 0)
                    throw new Exception();

                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Tipo.Info);
                // Unchecking ChkTodos here goes through ChkTodos_CheckedChanged with the flag
                // raised, so every visible row is unticked. The fields and combos are then cleared
                // and the grid is reloaded.
                ChkTodos.Checked = false;
                LimpiarCamposRellenarDatos();
                CargarDatos();
            }
            catch (Exception ex)
            {
                // On error the ticks and field values are kept, so the user can correct them and
                // press Aceptar again.
                Uc_MessageBox.Alert("tError", Utilidades.Traducir("MErrorAlGuardarDatos") + ":" + Environment.NewLine + Environment.NewLine + ex.Message, Tipo.Error);
                return;
            }
            finally
            {
                Utilidades.CerrarWaitingForm();
            }
        }

        #endregion
    }
}
