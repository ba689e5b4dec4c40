/*
 * Lists the services returned for the date in `fecha` and lets the user assign one municipality,
 * picked in the right-hand grid, to all ticked services as origin ("O") or destination ("D"). The
 * constructor builds the columns and the combo, and Load binds both grids. From then on the
 * service list is reloaded by `CargarServicios`, whose in-memory `SELECCIONADO` column holds the
 * ticks that `ContarTotalAsignar` counts into `lblTotalServ`. Filtering the service grid re-ticks
 * exactly the visible rows and copies the typed text into the municipality filter.
 * `BtnAsignar_Click` writes all changes in one SQL transaction, then reloads both grids.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using System.Data;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Columns;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_RegistroComunicacionVTC_AsignarPoblacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened in `BtnAsignar_Click`, handed to each query object through `TRANS`, and committed
        /// or rolled back before that click handler returns.
        /// </summary>
        private SqlTransaction trans;
        /// <summary>
        /// Working date for the service query. It is set by the constructor and moved one day at a
        /// time by `BtAyer_Click` and `BtManana_Click`. `CargarServicios` copies it into
        /// `TxtFecha`; no shown code reads `TxtFecha` back into it.
        /// </summary>
        public DateTime fecha;

        //CONSTRUCTOR
        public Frm_RegistroComunicacionVTC_AsignarPoblacion(DateTime Fecha)
        {
            InitializeComponent();

            // Translates captions from the `Tag` keys such as "tAsignarPoblacion" set in the
            // designer, so those keys must stay in place.
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);

            // Columns are built here, before Load binds the data sources in `CargarMunicipios` and
            // `CargarServicios`.
            IniciarMunicipios();
            IniciarServicios();

            // The stored values "O" and "D" are the mode codes compared in `FocusColumnaPoblacion`
            // and `CmbPoblacion_SelectedValueChanged`, and passed as the last argument of the
            // three update calls. "O" is the starting mode.
            Utilidades.AnadirItemCombo(CmbPoblacion, Utilidades.Traducir("tOrigen"), "O");
            Utilidades.AnadirItemCombo(CmbPoblacion, Utilidades.Traducir("tDestino"), "D");
            Utilidades.SeleccionarItemCombo(CmbPoblacion, "O");

            // Stored last, but Load runs after the constructor returns, so `CargarServicios`
            // already sees this value.
            fecha = Fecha;
        }

        /// <summary>
        /// `BtnAsignar_Click` reads `COD_MUNICIPIO` and `DESC_MUNICIPIO` by field name, and
        /// `GvServicios_ColumnFilterChanged` filters `DESC_MUNICIPIO`, so these field names must
        /// match the query result.
        /// </summary>
        private void IniciarMunicipios()
        {
            //CODIGOS
            Utilidades.AnadirColumna(gvMunicipios, "COD_MUNICIPIO", Utilidades.Traducir("tCodigo"), 20, 11, false);
            Utilidades.AnadirColumna(gvMunicipios, "COD_MUNICIPIO_INE", Utilidades.Traducir("tCodigo"), 10, 4);

            //MUNICIPIO
            Utilidades.AnadirColumna(gvMunicipios, "DESC_MUNICIPIO", Utilidades.Traducir("tMunicipio"), 20, 85);

            //PROVINCIAS
            Utilidades.AnadirColumna(gvMunicipios, "COD_PROVINCIA_INE", Utilidades.Traducir("tCodigo"), 30, 4);
            Utilidades.AnadirColumna(gvMunicipios, "DESC_PROVINCIA", Utilidades.Traducir("tProvincia"), 40, 85);
        }

        /// <summary>
        /// Field names used later are `SELECCIONADO`, `CODIGO`, `SERIE_FACT` and
        /// `COD_PRESUPUESTO_SERVICIO`. The checkbox repository item's EditValueChanged is also
        /// wired here, so each tick updates the counter straight away.
        /// </summary>
        private void IniciarServicios()
        {
            //CHK
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), 1, 0, 1, 20);
            // The tick column is kept out of the auto filter row, because
            // `GvServicios_ColumnFilterChanged` rewrites its values whenever a filter changes.
            gvServicios.Columns["SELECCIONADO"].OptionsFilter.AllowAutoFilter = false;

            //CODIGO
            Utilidades.AnadirColumnaEntero(gvServicios, "CODIGO", Utilidades.Traducir("tCodigo"), 10, 8);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", Utilidades.Traducir("tSerie"), 40, 11, false);

            //SERVICIO
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 170);

            //MARCAMOS EN COLOR
            gvServicios.Columns["CODIGO"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvServicios.Columns["DESCRIPCION"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            //MUNICIPIOS ORIGEN DESTINO
            Utilidades.AnadirColumna(gvServicios, "COD_MUNICIPIO_ORIGEN", Utilidades.Traducir("tCodigo"), 40, 11, false);
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_ORIGEN_INE", Utilidades.Traducir("tMunicipioOrigenIne"), 50, 70);
            gvServicios.Columns["MUNICIPIO_ORIGEN_INE"].OptionsFilter.AllowAutoFilter = false;
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_ORIGEN", Utilidades.Traducir("tMunicipioOrigen"), 50, 70);
            Utilidades.AnadirColumna(gvServicios, "COD_MUNICIPIO_DESTINO", Utilidades.Traducir("tCodigo"), 40, 11, false);
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_DESTINO_INE", Utilidades.Traducir("tMunicipioDestinoIne"), 50, 70);
            gvServicios.Columns["MUNICIPIO_DESTINO_INE"].OptionsFilter.AllowAutoFilter = false;
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_DESTINO", Utilidades.Traducir("tMunicipioDestino"), 50, 70);
            // Only one of `MUNICIPIO_ORIGEN` and `MUNICIPIO_DESTINO` is filterable at a time.
            // Destination starts off because the default mode is "O", and
            // `CmbPoblacion_SelectedValueChanged` swaps the two. The INE columns are never
            // filterable.
            gvServicios.Columns["MUNICIPIO_DESTINO"].OptionsFilter.AllowAutoFilter = false;

            //MARCAMOS EN COLOR
            gvServicios.Columns["MUNICIPIO_ORIGEN"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            //PRESUPUESTOS
            Utilidades.AnadirColumna(gvServicios, "COD_PRESUPUESTO_SERVICIO", Utilidades.Traducir("tPresupuesto"), 50, 70, false);
            Utilidades.AnadirColumna(gvServicios, "TOTAL_SERVICIOS", Utilidades.Traducir("tTotalServicios"), 50, 70, false);

            var cLista = new List<string>()
            {
                "SELECCIONADO"
            };
            // Only the tick column is listed as editable; the view itself is set non-editable in
            // the designer.
            Utilidades.ColumnasEditables(gvServicios, cLista);

            //EVENTOS
            GridServicios.RepositoryItems["SELECCIONADO"].EditValueChanged += Frm_RegistroComunicacionVTC_AsignarPoblacion_EditValueChanged;
        }

        private void Frm_RegistroComunicacionVTC_AsignarPoblacion_Load(object sender, EventArgs e)
        {
            // The waiting form stays open for both database loads and is closed afterwards.
            Utilidades.MostrarWaitingForm();
            CargarMunicipios();
            CargarServicios();
            Utilidades.CerrarWaitingForm();
        }

        private void CargarMunicipios()
        {
            ConsultaGALLANEX_MunicipioIne cMunicipios = new ConsultaGALLANEX_MunicipioIne();
            GridMunicipios.DataSource = cMunicipios.ConsultaProvinciaMunicipio();
        }

        /// <summary>
        /// Called from Load, the day buttons, `AbrirDiscre` and after a successful assignment. Each
        /// call rebinds a fresh table, so any earlier ticks are replaced.
        /// </summary>
        private void CargarServicios()
        {
            //Eliminamos los Filtros
            gvServicios.ActiveFilterString = string.Empty;

            //CARGAMOS GRIDVIEW DESTINOS O ORIGENES VACIOS
            DataTable dt = new ConsultaServicioDiscrecional().ConsultaRegistroComunicacionVTCPoblacionVacia(fecha);

            // The tick column exists only in this in-memory table. Every row starts at 1, which
            // matches `ChkTodos` starting as checked.
            dt.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow dr in dt.Rows)
            {
                dr["SELECCIONADO"] = 1;
            }

            TxtFecha.DateTime = fecha;
            GridServicios.DataSource = dt;

            // Must follow the `DataSource` assignment, because the counter reads the bound
            // `DataTable`.
            ContarTotalAsignar();
        }

        #region EVENTOS
        /// <summary>
        /// `CloseEditor` and `UpdateCurrentRow` push the just-clicked checkbox value into its
        /// `DataRow`. Without them, `ContarTotalAsignar` would count the table before the click is
        /// saved.
        /// </summary>
        private void Frm_RegistroComunicacionVTC_AsignarPoblacion_EditValueChanged(object sender, EventArgs e)
        {
            gvServicios.CloseEditor();
            gvServicios.UpdateCurrentRow();

            ContarTotalAsignar();
        }
        #endregion

        //Funciones Auxiliares
        private void AbrirDiscre()
        {

            // Opens the service only when exactly one row is selected and that row is not the auto
            // filter row.
            var rows = gvServicios.GetSelectedRows();

            //Si el row del gridview es diferente de 1 no se hace 
            if (rows.Length != 1)
                return;

            //Lo mismo si el row es igual a la constante de row filter
            if (rows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            int CODIGO = Convert.ToInt32(gvServicios.GetRowCellValue(rows[0], "CODIGO"));

            // Opened modally, so the reload below runs only after the user closes the editor form.
            Discrecional.Frm_Discrecional Frm = new Discrecional.Frm_Discrecional(CODIGO, Globals.SerieFact_Activa);
            Frm.StartPosition = FormStartPosition.CenterScreen;
            Frm.ShowDialog();

            // The reload rebinds the grid, clears the filter and re-ticks every row.
            // `PosicionaRegistro` then puts the focus back on the edited service.
            CargarServicios();
            PosicionaRegistro(CODIGO);
        }

        private void PosicionaRegistro(int CODIGO)
        {
            int fila;

            // The code treats `int.MinValue` as "not found", for example when the service is no
            // longer returned for this date. In that case focus is left unchanged.
            fila = gvServicios.LocateByValue("CODIGO", CODIGO);

            if (fila != int.MinValue)
            {
                gvServicios.FocusedRowHandle = fila;
                gvServicios.Focus();
            }
        }

        private void FocusColumnaPoblacion()
        {
            // Moves focus to the auto filter row and opens its editor in the filterable population
            // column, so the user can type a municipality name straight away.
            gvServicios.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            // Any value other than "O", including null, selects the destination column.
            if (Convert.ToString(CmbPoblacion.EditValue) == "O")
                gvServicios.FocusedColumn = gvServicios.Columns["MUNICIPIO_ORIGEN"];
            else
                gvServicios.FocusedColumn = gvServicios.Columns["MUNICIPIO_DESTINO"];

            gvServicios.Focus();
            gvServicios.ShowEditor();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnAsignar_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            // Only the first selected municipality row is used. Nothing is selected after
            // `QuitarSeleccionMunicipios`, so the user must click a municipality first.
            var rows = gvMunicipios.GetSelectedRows();

            if (rows.Length == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            //Si el row es la fila de filtro no se hace
            if (rows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            List<ServicioDiscrecional> ListaDiscres = new List<ServicioDiscrecional>();
            List<PresupuestoServicio> ListaPresupuestos = new List<PresupuestoServicio>();

            // A direct cast, so a null or non-int `COD_MUNICIPIO` throws here rather than
            // converting.
            int COD_MUNICIPIO = (int)gvMunicipios.GetRowCellValue(rows[0], "COD_MUNICIPIO");
            String DESC_MUNICIPIO = (String)gvMunicipios.GetRowCellValue(rows[0], "DESC_MUNICIPIO");

            bool Selecciondo = false;

            //Recorremos los Registros seleccionados
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                // Row handles 0 to `RowCount - 1` cover only rows visible under the current
                // filter, so hidden rows are never assigned.
                if (Convert.ToInt32(gvServicios.GetRowCellValue(i, "SELECCIONADO")) == 1)
                {
                    string prueba = Convert.ToString(gvServicios.GetRowCellValue(i, "COD_PRESUPUESTO_SERVICIO"));
                    // `Convert.ToString` gives an empty string for null or DBNull. Rows without a
                    // budget code are updated as discretionary services (`CODIGO` plus
                    // `SERIE_FACT`); rows with one are updated as budget services.
                    if (prueba == string.Empty)
                    {
                        //VINO DE DISCRE
                        ServicioDiscrecional aux = new ServicioDiscrecional();
                        aux.COD_SERV_DISCRE = Convert.ToInt32(gvServicios.GetRowCellValue(i, "CODIGO"));
                        aux.SERIE_FACT = Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"));
                        ListaDiscres.Add(aux);
                    }
                    else
                    {
                        //VINO DE PRESUPUESTO
                        PresupuestoServicio aux = new PresupuestoServicio();
                        // The budget code comes from the string just read, so a non-numeric value
                        // throws here.
                        aux.COD_SERVICIO = Convert.ToInt32(prueba);
                        aux.COD_PRESUPUESTO = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_PRESUPUESTO"));
                        ListaPresupuestos.Add(aux);
                    }
                    Selecciondo = true;
                }
            }

            if (!Selecciondo)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarAlmenosUnRegistro", Uc_MessageBox.Tipo.Info);
                Utilidades.CerrarWaitingForm();
                return;
            }

            // Fills the `%POBLACION%` and `%SERVICIOS%` placeholders, e.g. "Vigo" and "12". The
            // count is taken from the label text, which `ContarTotalAsignar` keeps in step with
            // the ticks.
            String Mensaje = Utilidades.Traducir("MEstasSeguroDeAsignarMasivamenteLaPoblacion");
            Mensaje = Mensaje.Replace("%POBLACION%", DESC_MUNICIPIO);
            Mensaje = Mensaje.Replace("%SERVICIOS%", lblTotalServ.Text);
            bool confirmar = Uc_MessageBox.ConfirmMensajeNoTag("tAlerta", Mensaje);

            if (!confirmar)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            // Each update reports -1 on failure; 0 or more counts as success. The totals are not
            // used further.
            int RowsAffectedTotal1 = 0;
            int RowsAffectedTotal2 = 0;
            int RowsAffectedTotal3 = 0;

            // All three updates share this one transaction, so a failure in any of them rolls back
            // the ones already done.
            trans = InterfaceSQL.AbrirTransaccion();

            //ZTRN_SERV_DISCRE
            if (ListaDiscres.Count > 0)
            {
                ConsultaServicioDiscrecional cSD = new ConsultaServicioDiscrecional();
                cSD.TRANS = trans;
                // The "O"/"D" combo value tells the update which side of the service receives the
                // municipality.
                RowsAffectedTotal1 = cSD.UpdateDiscre_CodMunicipioVTC(ListaDiscres, COD_MUNICIPIO, DESC_MUNICIPIO, Convert.ToString(CmbPoblacion.EditValue));
                if (RowsAffectedTotal1 == -1)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    Uc_MessageBox.Alert("tError", "MNoSeHaPodidoAsignar", Uc_MessageBox.Tipo.Error);
                    QuitarSeleccionMunicipios();
                    Utilidades.CerrarWaitingForm();
                    return;
                }
            }

            // Budget services need two updates in sequence. If the second fails, the rollback also
            // undoes the first.
            if (ListaPresupuestos.Count > 0)
            {
                //ZTRN_ITINERARIO
                ConsultaPresupuestoServicio cPS = new ConsultaPresupuestoServicio();
                cPS.TRANS = trans;
                RowsAffectedTotal2 = cPS.UpdateItinerario_CodMunicipioVTC(ListaPresupuestos, COD_MUNICIPIO, DESC_MUNICIPIO, Convert.ToString(CmbPoblacion.EditValue));
                if (RowsAffectedTotal2 == -1)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    Uc_MessageBox.Alert("tError", "MNoSeHaPodidoAsignar", Uc_MessageBox.Tipo.Error);
                    QuitarSeleccionMunicipios();
                    Utilidades.CerrarWaitingForm();
                    return;
                }
                //ZTRN_ITINERARIO_DISCRE
                ConsultaPresupuestoServicio cPS2 = new ConsultaPresupuestoServicio();
                cPS2.TRANS = trans;
                RowsAffectedTotal3 = cPS2.UpdateItinerarioDiscre_CodMunicipioVTC(ListaPresupuestos, COD_MUNICIPIO, DESC_MUNICIPIO, Convert.ToString(CmbPoblacion.EditValue));
                if (RowsAffectedTotal3 == -1)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    Uc_MessageBox.Alert("tError", "MNoSeHaPodidoAsignar", Uc_MessageBox.Tipo.Error);
                    QuitarSeleccionMunicipios();
                    Utilidades.CerrarWaitingForm();
                    return;
                }
            }

            // Reached only when every update that ran returned something other than -1.
            InterfaceSQL.CommitTransaccion(trans);

            //LIMPIAMOS EL FILTRO
            LimpiarFiltro();

            //LIMPIAMOS
            GridMunicipios.DataSource = null;
            // Setting the data source to null first forces both grids to rebind to the freshly
            // queried tables.
            CargarMunicipios();

            GridServicios.DataSource = null;
            CargarServicios();

            //QUITAMOS LA SELECCION DE MUNICIPIOS
            QuitarSeleccionMunicipios();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Empties the auto filter value on both population columns, whichever one is currently
        /// filterable.
        /// </summary>
        private void LimpiarFiltro()
        {
            GridColumn cMUNICIPIO_ORIGEN = new GridColumn();
            cMUNICIPIO_ORIGEN = gvServicios.Columns["MUNICIPIO_ORIGEN"];
            gvServicios.SetAutoFilterValue(cMUNICIPIO_ORIGEN, string.Empty, AutoFilterCondition.Contains);

            GridColumn cMUNICIPIO_DESTINO = new GridColumn();
            cMUNICIPIO_DESTINO = gvServicios.Columns["MUNICIPIO_DESTINO"];
            gvServicios.SetAutoFilterValue(cMUNICIPIO_DESTINO, string.Empty, AutoFilterCondition.Contains);
        }

        private void BtAyer_Click(object sender, EventArgs e)
        {
            // Steps the date, clears the filter, then reloads the list, which also re-ticks all
            // rows.
            fecha = fecha.AddDays(-1);
            TxtFecha.DateTime = fecha;
            LimpiarFiltro();
            CargarServicios();
        }

        private void BtManana_Click(object sender, EventArgs e)
        {
            fecha = fecha.AddDays(1);
            TxtFecha.DateTime = fecha;
            LimpiarFiltro();
            CargarServicios();
        }

        /// <summary>
        /// Sets every visible row to 1 or 0. Rows hidden by a filter keep their value, which the
        /// filter handler has already set to 0.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                gvServicios.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);
            }
            ContarTotalAsignar();
        }

        /// <summary>
        /// `AcceptChanges` commits pending row edits before `Select` counts the whole table, hidden
        /// rows included. For example, 10 rows with 3 ticked shows "3".
        /// </summary>
        private void ContarTotalAsignar()
        {
            //COGEMOS DATATABLE DEL GRID
            DataTable dt = this.GridServicios.DataSource as DataTable;

            //REFRESCAMOS EL DATATABLE
            dt.AcceptChanges();

            //SACAMOS TODOS LOS SELECCIONADOS
            DataRow[] filaSeleccion = dt.Select("SELECCIONADO = 1");
            lblTotalServ.Text = Convert.ToString(filaSeleccion.Length);
        }

        /// <summary>
        /// First unticks every row, then ticks only the rows the new filter leaves visible, so the
        /// selection always equals the filter result. After that, the filter text is copied into
        /// the municipality grid.
        /// </summary>
        private void GvServicios_ColumnFilterChanged(object sender, EventArgs e)
        {
            //DESMARCAMOS TODOS LOS REGISTROS DEL GRIDVIEW
            DataTable dt = this.GridServicios.DataSource as DataTable;

            foreach (DataRow row in dt.Rows)
                row["SELECCIONADO"] = 0;

            //REFRESCAMOS EL DATATABLE
            dt.AcceptChanges();

            //REFRESCAMOS GRIDVIEW
            GridServicios.RefreshDataSource();

            string filtro = gvServicios.ActiveFilterString;
            // For a filter string such as "Contains([MUNICIPIO_ORIGEN], 'Vigo')", the split gives
            // "Contains(", "MUNICIPIO_ORIGEN", "", " 'Vigo'", "". Element 3 with quotes and spaces
            // removed becomes "Vigo".
            string[] cFiltro = filtro.Split(new Char[] { '[', ']', ')', ',' });

            GridColumn colFiltro = new GridColumn();
            //SI NO HAY FILTRO POR ORIGEN O DESTINO, BORRAMOS FILTRO DE DESCRIPCION EN POBLACION
            if (filtro == string.Empty)
            {
                colFiltro = gvMunicipios.Columns["DESC_MUNICIPIO"];
                gvMunicipios.SetAutoFilterValue(colFiltro, filtro, AutoFilterCondition.Contains);
            }

            //VOLVEMOS A APLICAR LOS FILTROS A LOS DATOS
            gvServicios.RefreshData();
            // The loop runs after `RefreshData`, so `RowCount` reflects the new filter.
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                gvServicios.SetRowCellValue(i, "SELECCIONADO", 1);
            }
            gvServicios.RefreshData();

            ContarTotalAsignar();

            // Needs at least four parts; a shorter filter string leaves the municipality filter as
            // it was.
            if (cFiltro.Length > 3)
            {
                string value_filter = cFiltro[3].Replace("'", string.Empty);
                value_filter = value_filter.Replace(" ", string.Empty);

                String nameColumn_filter = cFiltro[1];

                colFiltro = gvMunicipios.Columns["DESC_MUNICIPIO"];
                gvMunicipios.SetAutoFilterValue(colFiltro, value_filter, AutoFilterCondition.Contains);
            }
        }

        /// <summary>
        /// Makes the chosen side's column the only filterable and highlighted one, then clears both
        /// filters so rows are not left filtered on the other side.
        /// </summary>
        private void CmbPoblacion_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(CmbPoblacion.EditValue) == "O")
            {
                gvServicios.Columns["MUNICIPIO_DESTINO"].OptionsFilter.AllowAutoFilter = false;
                gvServicios.Columns["MUNICIPIO_ORIGEN"].OptionsFilter.AllowAutoFilter = true;
                gvServicios.Columns["MUNICIPIO_ORIGEN"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                gvServicios.Columns["MUNICIPIO_DESTINO"].AppearanceCell.BackColor = System.Drawing.Color.White;
            }
            else
            {
                gvServicios.Columns["MUNICIPIO_ORIGEN"].OptionsFilter.AllowAutoFilter = false;
                gvServicios.Columns["MUNICIPIO_DESTINO"].OptionsFilter.AllowAutoFilter = true;
                gvServicios.Columns["MUNICIPIO_DESTINO"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                gvServicios.Columns["MUNICIPIO_ORIGEN"].AppearanceCell.BackColor = System.Drawing.Color.White;
            }

            LimpiarFiltro();

            FocusColumnaPoblacion();
        }

        private void Frm_RegistroComunicacionVTC_AsignarPoblacion_Shown(object sender, EventArgs e)
        {
            // Puts the cursor in the filter cell when the form first appears.
            FocusColumnaPoblacion();
        }

        private void GridMunicipios_Load(object sender, EventArgs e)
        {
            QuitarSeleccionMunicipios();
        }

        private void QuitarSeleccionMunicipios()
        {
            // A focused handle of `int.MinValue` plus `ClearSelection` leaves no municipality
            // selected. `BtnAsignar_Click` therefore does nothing until the user picks one,
            // including after an assignment or a failure.
            gvMunicipios.FocusedRowHandle = int.MinValue;
            gvMunicipios.ClearSelection();
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirDiscre();
        }
    }
}
