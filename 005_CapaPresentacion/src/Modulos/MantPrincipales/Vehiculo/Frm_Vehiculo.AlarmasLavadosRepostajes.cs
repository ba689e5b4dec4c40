/*
 * Shows and edits the alarms, washes, articles and refuelling records of one vehicle, identified
 * by the shared field _codVehiculo. Each grid follows the same cycle: set up its columns, fill
 * from a Consulta* query object, open a modal detail form for new or selected rows, then reload
 * and where possible refocus. Image cells come from CustomUnboundColumnData handlers that read
 * other fields of the same source row. The washes and refuelling tabs are driven by a year combo,
 * and their charts are rebuilt from monthly queries on every reload. Load errors for alarms and
 * washes are not shown here; they are stored in sErrorAlCargar, prefixed with sOrigenError.
 */
namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    using Capa_Negocio;
    using Capa_Presentacion.UserControls;
    using Capa_Presentacion.Utiles;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Frm_Vehiculo : DevExpress.XtraEditors.XtraForm
    {
        #region Alarmas

        /// <summary>
        /// Añadir los campos a la grid.
        /// </summary>
        private void AnadirColumnasAlarmas()
        {
            // The alarm key is added with width 0 so that the edit and delete handlers can read
            // ID_ALARMA from the selected row.
            Utilidades.AnadirColumna(gvAlarmas, "ID_ALARMA", "", 0, 0, false);

            // gvAlarmas_CustomUnboundColumnData matches this column by its Name "colESTADO_COL",
            // not by field name, so that string and this column must stay in step.
            Utilidades.AnadirColumnaImagen(gvAlarmas, "ESTADO_COL", Utilidades.Traducir("tEstado"), 1, 10);
            Utilidades.AnadirColumna(gvAlarmas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 800);
            // Shares order 3 with FECHA; it holds an icon only for active alarms that are close to
            // their date.
            Utilidades.AnadirColumnaImagen(gvAlarmas, "FECHA_COL", Utilidades.Traducir("tLiteralVacio"), 3, 10);
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA", Utilidades.Traducir("tFecha"), 3, 70);
        }

        /// <summary>
        /// Cargar la grid de la página con los datos correspondientes.
        /// </summary>
        private void CargarDatosAlarmas()
        {
            try
            {
                ConsultaVehiculoAlarma sqlConsulta = new ConsultaVehiculoAlarma();
                GridAlarmas.DataSource = sqlConsulta.ConsultaGrid(this._codVehiculo);
            }
            catch (Exception ex)
            {
                // The exception is swallowed and only its message is kept in sErrorAlCargar, so
                // the grid keeps whatever it showed before.
                this.sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Doble click modifica.
        /// </summary>
        private void GridAlarmas_DoubleClick(object sender, EventArgs e)
        {
            ModificarAlarma();
        }

        /// <summary>
        /// Nueva Alarma.
        /// </summary>
        private void BtNuevaAlarma_Click(object sender, EventArgs e)
        {
            // The constructor with only the vehicle code opens the detail form in creation mode.
            Frm_VehiculoAlarma VehiAlarma = new Frm_VehiculoAlarma(_codVehiculo);
            VehiAlarma.ShowDialog();
            // The grid is reloaded whether or not the dialog saved anything.
            CargarDatosAlarmas();
            // RecuperaId is asked for an alarm id for this vehicle; if that id is not in the
            // reloaded grid, PosicionarAlarma leaves the focus unchanged.
            PosicionarAlarma(new ConsultaVehiculoAlarma().RecuperaId(_codVehiculo));
        }

        /// <summary>
        /// Modificar Alarma.
        /// </summary>
        private void BtModificarAlarma_Click(object sender, EventArgs e)
        {
            ModificarAlarma();
        }

        /// <summary>
        /// Eliminar Alarma.
        /// </summary>
        private void BtEliminarAlarma_Click(object sender, EventArgs e)
        {
            // These are row handles; only the first selected handle is used.
            int[] codigo = gvAlarmas.GetSelectedRows();
            if (codigo.Length == 0)
                return;

            // The auto-filter row has a handle but no data row, so it is skipped before any cell
            // is read.
            if (codigo[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                string titulo = Utilidades.Traducir("MAtencion");
                string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult gResf = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (gResf == DialogResult.Yes)
                {
                    // The direct cast requires ID_ALARMA to come back from the query as an int.
                    int CodAlarma = (int)gvAlarmas.GetRowCellValue(codigo[0], "ID_ALARMA");
                    // The record to delete is identified by the pair of alarm id and vehicle code.
                    VehiculoAlarma VehicAlarma = new VehiculoAlarma();
                    VehicAlarma.ID_ALARMA = CodAlarma;
                    VehicAlarma.COD_VEHICULO = _codVehiculo;
                    VehicAlarma.Delete();
                }
            }
            // The reload runs even when the user answered No or the filter row was selected.
            CargarDatosAlarmas();
        }

        /// <summary>
        /// Modificar la alarma que tenemos seleccionado en el grid.
        /// </summary>
        private void ModificarAlarma()
        {
            int[] codigo = gvAlarmas.GetSelectedRows();
            if (codigo.Length == 0)
                return;

            if (codigo[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // The same key cast as in the delete handler; the id is kept so the row can be
                // found again after the reload.
                int CodAlarma = (int)gvAlarmas.GetRowCellValue(codigo[0], "ID_ALARMA");
                Frm_VehiculoAlarma Alarma = new Frm_VehiculoAlarma(_codVehiculo, CodAlarma);
                Alarma.ShowDialog();
                CargarDatosAlarmas();
                // Focus is restored by key rather than by handle, because the reload can change
                // row order.
                PosicionarAlarma(CodAlarma);
            }
        }

        /// <summary>
        /// Evento del control para añadir las columnas.
        /// </summary>
        private void gvAlarmas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            DateTime dComparacion;
            // Read once per call, so every row compared in this call uses the same instant.
            DateTime dFechaActual = DateTime.Now;
            TimeSpan tsResta;

            if (e.Column.Name == "colESTADO_COL")
            {
                // ESTADO "S" gives Images[0]; any other value, for example "N", gives Images[1].
                object EstadoTipo = gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (EstadoTipo.ToString() != "S")
                {
                    e.Value = ImgColumnas.Images[1];
                }
                else
                {
                    e.Value = ImgColumnas.Images[0];
                }
            }
            // Only active alarms (ESTADO "S") get an icon here; for the others e.Value is left
            // unset and the cell stays empty.
            if (e.Column.Name == "colFECHA_COL")
            {
                object EstadoActivo = gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                object dFecha = gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA");
                if (EstadoActivo.ToString() == "S")
                {
                    // The date is converted back from its string form, which is parsed with the
                    // current culture.
                    dComparacion = Convert.ToDateTime(dFecha.ToString());
                    tsResta = dComparacion - dFechaActual;
                    // TimeSpan.Days truncates toward zero. With a warning threshold of 30: a date
                    // 10 days ahead gives 10, so Images[2] is shown; 45 days ahead gives no icon;
                    // past dates give negative days, so they are flagged too.
                    if (tsResta.Days <= Globals.AppNumDiasAvisoCaducidades)
                        e.Value = ImgColumnas.Images[2];
                }
            }
        }

        /// <summary>
        /// Posiciona sobre la alarma que le indiquemos
        /// </summary>
        /// <param name="CodAlarma"></param>
        private void PosicionarAlarma(int CodAlarma)
        {
            // LocateByValue returns a row handle, or Int32.MinValue when no row holds this id.
            int FilaIndice = this.gvAlarmas.LocateByValue("ID_ALARMA", CodAlarma);
            if (FilaIndice != System.Int32.MinValue)
            {
                this.gvAlarmas.FocusedRowHandle = FilaIndice;
                // Moving the focus to the grid makes the newly focused row visible to the user.
                this.gvAlarmas.Focus();
            }
        }
        #endregion

        #region Lavados

        /// <summary>
        /// Configuración de la solapa de lavados.
        /// </summary>
        private void PestanaLavados()
        {
            // Fills the year combo through the shared helper before any handler is attached.
            Utilidades.CargarComboAnyosGenerico(CboAnosLavados, 2, 2);
            // Both subscriptions use +=, so this setup must run once per form; every extra call
            // adds another handler and another reload per event.
            CboAnosLavados.SelectedIndexChanged += CboAnosLavados_SelectedIndexChanged;
            gvLavados.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvLavados_CustomUnboundColumnData);            
            GridLavados_CargarDatos();
        }

        /// <summary>
        /// Evento cuando se cambia de año
        /// </summary>
        private void CboAnosLavados_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridLavados_CargarDatos();
        }

        /// <summary>
        /// Evento para colocar las imágenes
        /// </summary>
        private void gvLavados_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // IMG_ columns are created in GridLavados_CargarDatos, one per wash-type column;
            // Substring(4) strips the prefix, so "IMG_X" reads source column "X".
            if (e.Column.FieldName.StartsWith("IMG_"))
            {
                string nombreColorDCaract = e.Column.FieldName.Substring(4);

                object valorCaracteristica = gvLavados.GetListSourceRowCellValue(e.ListSourceRowIndex, nombreColorDCaract);
                // Only a value equal to 1 gives Images[1]; null, DBNull, 0 or any other number
                // give Images[0].
                if (valorCaracteristica != DBNull.Value && valorCaracteristica != null && Convert.ToInt32(valorCaracteristica) == 1)
                {
                    e.Value = ImgListCaracteristicas.Images[1];
                }
                else
                {
                    e.Value = ImgListCaracteristicas.Images[0];
                }
            }
        }

        private void AnadirColumnasLavados()
        {
            // The fixed columns take orders 0, 10 and 20, which leaves 30 upward for the dynamic
            // wash-type columns.
            gvLavados.OptionsView.ColumnAutoWidth = true;
            // The driver code is added with width 0 because, together with FECHA, it identifies a
            // wash for open and delete.
            Utilidades.AnadirColumna(gvLavados, "COD_CONDUCTOR", "", 0, 0, false);
            Utilidades.AnadirColumnaFechaYHora(gvLavados, "FECHA", Utilidades.Traducir("tFecha"), 10, 20);
            Utilidades.AnadirColumna(gvLavados, "NOMBRE", Utilidades.Traducir("tConductor"), 20, 100);
        }
        /// <summary>
        /// Rellena la grid con los datos.
        /// </summary>
        private void GridLavados_CargarDatos()
        {
            try
            {
                // With no year selected (index -1) the current year is used; otherwise the combo's
                // EditValue must convert to an int.
                int ano = CboAnosLavados.SelectedIndex == -1 ? DateTime.Today.Year : Convert.ToInt32(CboAnosLavados.EditValue);                

                ConsultaVehiculoLavado sql = new ConsultaVehiculoLavado();
                DataTable dt = sql.ConsultaGrid(this._codVehiculo, ano);

                // Columns are cleared and rebuilt on every load because the set of wash types
                // depends on the query result.
                gvLavados.Columns.Clear();
                AnadirColumnasLavados();

                // Añadir columnas de tipos de lavado
                if (dt.Columns.Count > 3)
                {
                    // The first three result columns are treated as the fixed ones; each further
                    // column gets a raw column plus an IMG_ image column with order iColumns*10.
                    // For example, a 5-column result adds types at indexes 3 and 4 with orders 30
                    // and 40.
                    for (int iColumns = 3; iColumns < dt.Columns.Count; iColumns++)
                    {
                        Utilidades.AnadirColumna(gvLavados, dt.Columns[iColumns].ColumnName, dt.Columns[iColumns].ColumnName, (iColumns * 10), 50, false);
                        Utilidades.AnadirColumnaImagen(gvLavados, "IMG_" + dt.Columns[iColumns].ColumnName, dt.Columns[iColumns].ColumnName, (iColumns * 10), 80);
                    }
                }

                // Binding happens after the IMG_ columns exist, so the unbound handler fills them
                // on the first pass.
                GridLavados.DataSource = dt;
                gvLavados.BestFitColumns();

                // Gráfico de lavados por mes
                DataTable dtGraficoLavados = sql.ConsultaGraficoLavadosPorMes(this._codVehiculo, ano);                

                // Old series are removed so that a year change does not stack bars.
                ChartGraficoLavados.Series.Clear();

                Series series1 = new Series("LAVADOS", ViewType.Bar);

                // Each month takes its value only when there is exactly one row and the cell is
                // not DBNull; otherwise it is 0. With zero rows, all twelve bars are 0.
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tEnero"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["1"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["1"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tFebrero"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["2"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["2"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tMarzo"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["3"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["3"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tAbril"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["4"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["4"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tMayo"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["5"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["5"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tJunio"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["6"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["6"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tJulio"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["7"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["7"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tAgosto"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["8"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["8"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tSeptiembre"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["9"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["9"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tOctubre"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["10"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["10"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tNoviembre"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["11"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["11"]) : 0));
                series1.Points.Add(new SeriesPoint(Utilidades.Traducir("tDiciembre"), (dtGraficoLavados.Rows.Count == 1 && dtGraficoLavados.Rows[0]["12"] != DBNull.Value) ? Convert.ToInt32(dtGraficoLavados.Rows[0]["12"]) : 0));

                ChartGraficoLavados.Series.Add(series1);
                ChartGraficoLavados.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;

                ((XYDiagram)ChartGraficoLavados.Diagram).AxisX.QualitativeScaleOptions.AutoGrid = false;
                ChartGraficoLavados.AutoLayout = false;
            }
            catch (Exception ex)
            {
                // Same handling as the alarms load: the message is kept for the caller and the
                // grid state is left as it was.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        private void GridLavados_PosicionaRegistro(int CodLavado)
        {
        }

        /// <summary>
        /// Abre la ficha para dar de alta un nuevo lavado
        /// </summary>
        private void GridLavados_Nuevo()
        {
            // Opens the detail form in creation mode for this vehicle; the grid is reloaded
            // afterwards regardless of the dialog result.
            Frm_VehiculoLavado frmLavado = new Frm_VehiculoLavado(this._codVehiculo);
            frmLavado.ShowDialog();
            GridLavados_CargarDatos();
        }

        /// <summary>
        /// Abre el lavado actualmente seleccionado
        /// </summary>
        private void GridLavados_AbrirFicha()
        {
            int[] codigo = gvLavados.GetSelectedRows();
            if (codigo.Length == 0) return;
            if (codigo[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // A wash is opened by the triple of vehicle, driver code and date, so both cells
                // are read from the selected row; the casts require int and DateTime types.
                int CodConductor = (int)gvLavados.GetRowCellValue(codigo[0], "COD_CONDUCTOR");
                DateTime Fecha = (DateTime)gvLavados.GetRowCellValue(codigo[0], "FECHA");
                Frm_VehiculoLavado frmLavado = new Frm_VehiculoLavado(this._codVehiculo, Fecha, CodConductor);
                frmLavado.ShowDialog();
                GridLavados_CargarDatos();                
                // Focus is restored to the old row handle, not by key, so after a reload that
                // reorders rows it can land on a different wash.
                gvLavados.FocusedRowHandle = codigo[0];
                this.gvLavados.Focus();
            }
        }

        /// <summary>
        /// Elimina el lavado seleccionado.
        /// </summary>
        private void GridLavados_Eliminar()
        {
            int[] codigo = gvLavados.GetSelectedRows();

            if (codigo.Length == 0)
                return;

            if (codigo[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                string titulo = Capa_Presentacion.Utiles.Utilidades.Traducir("MAtencion");
                string mensaje = Capa_Presentacion.Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");

                DialogResult gResf = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (gResf == DialogResult.Yes)
                {
                    // The value read from COD_CONDUCTOR is used together with vehicle and date to
                    // identify the record to delete.
                    int CodLavado = (int)gvLavados.GetRowCellValue(codigo[0], "COD_CONDUCTOR");
                    DateTime Fecha = (DateTime)gvLavados.GetRowCellValue(codigo[0], "FECHA");

                    VehiculoLavado lavado = new VehiculoLavado();
                    lavado.COD_CONDUCTOR = CodLavado;
                    lavado.COD_VEHICULO = this._codVehiculo;
                    lavado.FECHA = Fecha;
                    lavado.Delete();
                }
            }
            // Reloads even when the deletion was declined or the filter row was selected.
            GridLavados_CargarDatos();
        }

        /// <summary>
        /// Nuevo lavado
        /// </summary>
        private void BtNuevoLavado_Click(object sender, EventArgs e)
        {
            GridLavados_Nuevo();
        }

        /// <summary>
        /// Modificar lavado seleccionado.
        /// </summary>
        private void BtModificarLavado_Click(object sender, EventArgs e)
        {
            GridLavados_AbrirFicha();
        }

        /// <summary>
        /// Evento para modificar el lavado seleccionado
        /// </summary>
        private void GridLavados_DoubleClick(object sender, EventArgs e)
        {
            GridLavados_AbrirFicha();
        }

        /// <summary>
        /// Elimina el lavado seleccionado actual
        /// </summary>
        private void BtEliminarLavado_Click(object sender, EventArgs e)
        {
            GridLavados_Eliminar();
        }

        #endregion

        /// <summary>
        /// Configuración de la solapa de artículos.
        /// </summary>
        private void PestanaArticulos()
        {
            // Columns are cleared first so that calling this setup again does not duplicate them.
            gvArticulos.Columns.Clear();
            gvArticulos.OptionsView.ColumnAutoWidth = true;

            Utilidades.AnadirColumna(gvArticulos, "COD_ARTICULO",
                Utilidades.Traducir("tCodigo"), 1, 50, true);
            
            Utilidades.AnadirColumna(gvArticulos, "ARTICULO",
                Utilidades.Traducir("tDescripcion"), 2, 300, true);

            Utilidades.AnadirColumna(gvArticulos, "REFERENCIA",
                Utilidades.Traducir("tReferencia"), 3, 150, true);

            // NOTAS shares order 3 with REFERENCIA.
            Utilidades.AnadirColumna(gvArticulos, "NOTAS",
                Utilidades.Traducir("tNotas"), 3, 300, true);

            gvArticulos.BestFitColumns();

            GridArticulos_CargarDatos();
        }

        /// <summary>
        /// Rellena la grid con los datos.
        /// </summary>
        private void GridArticulos_CargarDatos()
        {
            ConsultaVehiculoArticulo sql = new ConsultaVehiculoArticulo();
            Dictionary<string, object> param = new Dictionary<string, object>();
            // COD_VEHICULO is the only filter passed to the articles query.
            param["COD_VEHICULO"] = this._codVehiculo;
            DataTable dt = sql.ConsultaGrid(param);

            GridArticulos.DataSource = dt;
        }

        /// <summary>
        /// Abre la ficha para asignar un nuevo artículo
        /// </summary>
        private void GridArticulos_Nuevo()
        {
            Frm_VehiculoArticulo frmArticulo = new Frm_VehiculoArticulo(this._codVehiculo);
            frmArticulo.ShowDialog();

            // The grid is reloaded only when the detail form set its insertado flag.
            if (frmArticulo.insertado)
                GridArticulos_CargarDatos();
        }

        /// <summary>
        /// Abre el artículo actualmente seleccionado
        /// </summary>
        private void GridArticulos_AbrirFicha()
        {
            int[] codigo = gvArticulos.GetSelectedRows();
            if (codigo.Length == 0) return;
            if (codigo[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // The direct cast requires COD_ARTICULO to be an int in the bound table.
                int CodArticulo = (int)gvArticulos.GetRowCellValue(codigo[0], "COD_ARTICULO");
                Frm_VehiculoArticulo frmModulo = new Frm_VehiculoArticulo(this._codVehiculo, CodArticulo);
                frmModulo.ShowDialog();

                // The grid is reloaded only when the detail form reports modificado.
                if (frmModulo.modificado)
                    GridArticulos_CargarDatos();
            }
        }

        /// <summary>
        /// Elimina la fila actualmente seleccionada
        /// </summary>
        private void GridArticulos_Eliminar()
        {
            int[] codigo = gvArticulos.GetSelectedRows();
            if (codigo.Length == 0) return;
            if (codigo[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                if (Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
                {
                    int CodArticulo = (int)gvArticulos.GetRowCellValue(codigo[0], "COD_ARTICULO");
                    // The full record is loaded through CargarFicha before Delete is called on it.
                    VehiculoArticulo tipoDocumento = new ConsultaVehiculoArticulo().CargarFicha(this._codVehiculo, CodArticulo);

                    int resultado = tipoDocumento.Delete();
                    // A result of -1 shows an error alert and returns without reloading, so the
                    // row stays visible.
                    if (resultado == -1)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    GridArticulos_CargarDatos();
                }
            }
        }

        private void BtNuevoArticulo_Click(object sender, EventArgs e)
        {
            GridArticulos_Nuevo();
        }

        private void BtModificarArticulo_Click(object sender, EventArgs e)
        {
            GridArticulos_AbrirFicha();
        }

        private void BtEliminarArticulo_Click(object sender, EventArgs e)
        {
            GridArticulos_Eliminar();
        }

        private void GridArticulos_DoubleClick(object sender, EventArgs e)
        {
            GridArticulos_AbrirFicha();
        }
                
        #region Repostajes
        private void PestanaRepostajes()
        {
            // Columns are added before the first load so that the unbound handler is attached when
            // the data is bound.
            AnadirColumnasRepostajes();
            Utilidades.CargarComboAnyosGenerico(CboAnosRepostajes, 2, 2);
            // The handler is attached after the combo is filled, so any index change raised while
            // filling reaches no handler.
            CboAnosRepostajes.SelectedIndexChanged += CboAnosRepostajes_SelectedIndexChanged;

            CargarDatosRepostajes(_codVehiculo);
        }
        private void CboAnosRepostajes_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarDatosRepostajes(_codVehiculo);
        }
        /// <summary>
        /// Añadir las columnas para la Grid de Consulta de repostajes.
        /// </summary>
        private void AnadirColumnasRepostajes()
        {
            // The counter gives the columns consecutive orders from 0 to 11.
            gvConsultaRepostajes.Columns.Clear();
            int i = 0;
            // The first three columns have empty captions and width 0; NUM_DOCUMENTOS feeds the
            // document icon and TIPO_REPOSTAJE feeds the INTERNO_EXTERNO text.
            Utilidades.AnadirColumna(gvConsultaRepostajes, "ID_REGISTRO", "", i++, 0, false);
            Utilidades.AnadirColumna(gvConsultaRepostajes, "NUM_DOCUMENTOS", "", i++, 0, false);
            Utilidades.AnadirColumna(gvConsultaRepostajes, "TIPO_REPOSTAJE", "", i++, 0, false);
            Utilidades.AnadirColumnaImagen(gvConsultaRepostajes, "IMG_HAY_DOCUMENTO", Utilidades.Traducir("tHayDocumento"), i++, 20);
            // INTERNO_EXTERNO is not in the query result; CargarDatosRepostajes adds it to the
            // table and fills it.
            Utilidades.AnadirColumna(gvConsultaRepostajes, "INTERNO_EXTERNO", Utilidades.Traducir("tTipo"), i++, 20);
            Utilidades.AnadirColumnaFecha(gvConsultaRepostajes, "FECHA", Utilidades.Traducir("tFecha"), i++, 10);
            Utilidades.AnadirColumna(gvConsultaRepostajes, "CONDUCTOR", Utilidades.Traducir("tConductor"), i++, 30);
            Utilidades.AnadirColumna(gvConsultaRepostajes, "KMS", Utilidades.Traducir("tKms"), i++, 5);
            Utilidades.AnadirColumna(gvConsultaRepostajes, "LITROS", Utilidades.Traducir("tLitros"), i++, 5);
            Utilidades.AnadirColumnaImporte4Decimales(gvConsultaRepostajes, "IMPORTE", Utilidades.Traducir("tImporte"), i++, 10);
            Utilidades.AnadirColumna(gvConsultaRepostajes, "ALBARAN", Utilidades.Traducir("tAlbaran"), i++, 20);
            Utilidades.AnadirColumna(gvConsultaRepostajes, "TIPO_CARBURANTE", Utilidades.Traducir("tTipo"), i++, 20);

            // The subscription is made inside this method, so every call adds another handler.
            gvConsultaRepostajes.CustomUnboundColumnData += GvConsultaRepostajes_CustomUnboundColumnData;
        }
        private void GvConsultaRepostajes_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_HAY_DOCUMENTO")
            {
                object objected = gvConsultaRepostajes.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_DOCUMENTOS");
                // A document count above 0 shows Images[8]; otherwise e.Value is left unset and
                // the cell stays empty.
                if (Convert.ToInt32(objected) > 0)
                {
                    e.Value = ImgAuditoria.Images[8];
                }
            }
        }

        private void CargarDatosRepostajes(int CodVehiculo)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("COD_VEHICULO", CodVehiculo);
            try
            {
                // Same year rule as the washes tab: no selection means the current year.
                int ano = CboAnosRepostajes.SelectedIndex == -1 ? DateTime.Today.Year : Convert.ToInt32(CboAnosRepostajes.EditValue);

                // The filter spans 1 January to 31 December of the selected year.
                DateTime fechaInicio = new DateTime(ano, 1, 1);
                DateTime fechaFin = new DateTime(ano, 12, 31);                
                param.Add("FECHA_INI", fechaInicio);
                param.Add("FECHA_FIN", fechaFin);

                ConsultaVehiculoRepostaje sqlConsulta = new ConsultaVehiculoRepostaje();
                // The result is sorted by FECHA descending, starting at 0 with Int32.MaxValue as
                // the size, so every row of the range is returned.
                DataTable dt = sqlConsulta.ConsultaGrid(param, "FECHA", "DESC", 0, System.Int32.MaxValue);
                dt.Columns.Add("INTERNO_EXTERNO", typeof(System.String));
                // Fuel-type codes are translated with the TIPO_GASOIL entries of the fixed-values
                // table.
                DataTable dtTiposGasoil = new GALLANEX_ConsultaValoresFijos().ConsultaGrid("TIPO_GASOIL");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["TIPO_CARBURANTE"] != DBNull.Value)
                    {
                        string valorCodigo = Convert.ToString(dt.Rows[i]["TIPO_CARBURANTE"]);
                        // Single quotes in the code are doubled so the value stays a valid literal
                        // inside the DataTable.Select expression.
                        DataRow[] gasoilSeleccionado = dtTiposGasoil.Select("VALOR = '" + valorCodigo.Replace("'", "''") + "'");
                        // The code is replaced by DESCRIPCION_ES only when exactly one entry
                        // matches; no match or several matches leave the raw code.
                        if (gasoilSeleccionado.Length == 1)
                        {
                            dt.Rows[i]["TIPO_CARBURANTE"] = gasoilSeleccionado[0]["DESCRIPCION_ES"];
                        }
                        // This is set only inside the non-null fuel branch, so rows without
                        // TIPO_CARBURANTE keep INTERNO_EXTERNO empty; "E" gives tExterno and any
                        // other value gives tInterno.
                        dt.Rows[i]["INTERNO_EXTERNO"] = Convert.ToString(dt.Rows[i]["TIPO_REPOSTAJE"]) == "E" ? Utilidades.Traducir("tExterno") : Utilidades.Traducir("tInterno");
                    }
                }

                GridRepostajes.DataSource = dt;

                // While the averages button is enabled, the litres chart is drawn; when it is
                // disabled, CargarGraficoMediaDeConsumo is drawn instead.
                if (BtCargarGraficoMediasConsumo.Enabled)
                    CargarGraficoLitrosRepostados();
                else
                    CargarGraficoMediaDeConsumo();

            }
            catch(Exception)
            {
            }
        }

        private void CargarGraficoLitrosRepostados()
        {
            // The year is computed again from the combo, using the same fallback as the grid load.
            int ano = CboAnosRepostajes.SelectedIndex == -1 ? DateTime.Today.Year : Convert.ToInt32(CboAnosRepostajes.EditValue);

            ConsultaVehiculoRepostaje sqlConsulta = new ConsultaVehiculoRepostaje();
            DataTable dtGraficoRepostajes = sqlConsulta.ConsultaGraficoRepostajesPorMes(this._codVehiculo, ano);

            ChartGraficoRepostajes.Series.Clear();

            Series series1 = new Series(Utilidades.Traducir("tLitros"), ViewType.Bar);
            // One bar is drawn per month; a month with no row in the result gets 0 litres. For
            // example, a single row with MES 3 and LITROS 120.5 gives a March bar of 120.5 and
            // eleven bars of 0.
            for (int meses = 1; meses <= 12; meses++)
            {
                string mesToString = Utilidades.MesToStringUI(new DateTime(ano, meses, 1));

                DataRow[] filasMesActual = dtGraficoRepostajes.Select($"MES = {meses}");
                // Only the first matching row of a month is used.
                decimal litros = filasMesActual.Length > 0 ? Convert.ToDecimal(filasMesActual[0]["LITROS"]) : 0M;

                series1.Points.Add(new SeriesPoint(mesToString, litros));
            }
            
            ChartGraficoRepostajes.Series.Add(series1);
            ChartGraficoRepostajes.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;

            ((XYDiagram)ChartGraficoRepostajes.Diagram).AxisX.QualitativeScaleOptions.AutoGrid = false;
            ChartGraficoRepostajes.AutoLayout = false;

            // Titles are cleared before adding the new one so that reloads do not stack titles.
            ChartGraficoRepostajes.Titles.Clear();
            ChartTitleCollection titles = ChartGraficoRepostajes.Titles;
            ChartTitle title = new ChartTitle();
            title.Text = Utilidades.Traducir("tLitrosRepostadosAlMes");
            title.Font = new Font("Tahoma", 11, FontStyle.Regular);
            titles.Add(title);
        }

        #endregion

    }
}
