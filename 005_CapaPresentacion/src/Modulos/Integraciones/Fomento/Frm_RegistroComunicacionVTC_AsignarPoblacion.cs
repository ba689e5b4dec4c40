/*
 * Lists services for one date, company and VTC-vehicle flag and assigns one municipality in bulk
 * as their origin or destination. The constructor builds the grid columns and stores fecha,
 * cod_empresa and tipo_vtc, which CargarServicios passes to its query. The date arrows, company
 * combo and VTC checkbox change those fields and reload. Typing in the services auto-filter row
 * narrows the selection to the matching rows and copies the typed text into the municipalities
 * filter. BtnAsignar splits the selected rows by whether they carry COD_PRESUPUESTO_SERVICIO, runs
 * the updates in one SQL transaction, then reloads both grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.Trafico.Discrecional;

namespace Capa_Presentacion.Modulos.Integraciones.Fomento
{
    public partial class Frm_RegistroComunicacionVTC_AsignarPoblacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Query parameters for CargarServicios. The constructor sets them, and CambiarDia,
        /// CboEmpresa_EditValueChanged and ChkVehiculoTipoVTC_CheckedChanged overwrite them, so
        /// every later reload uses the latest choice.
        /// </summary>
        public DateTime fecha;
        public int cod_empresa;
        public bool tipo_vtc;

        public Frm_RegistroComunicacionVTC_AsignarPoblacion(DateTime fecha, int cod_empresa, bool tipo_vtc)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Columns are defined before any data is bound, and IniciarServicios attaches the
            // checkbox edit handler here, so both are ready before Load runs CargarDatos.
            IniciarMunicipios();
            IniciarServicios();

            // The fields are assigned before the company combo is filled, because any
            // EditValueChanged the combo raises runs CargarServicios, which reads these fields.
            this.fecha = fecha;
            this.cod_empresa = cod_empresa;
            this.tipo_vtc = tipo_vtc;
            // "O" and "D" are the values the rest of the form tests.
            // CmbPoblacion_SelectedValueChanged and FocusColumnaPoblacion treat "O" as the origin
            // column and anything else as destination. The same value is passed to the update
            // methods.
            Utilidades.AnadirItemCombo(CmbPoblacion, Utilidades.Traducir("tOrigen"), "O");
            Utilidades.AnadirItemCombo(CmbPoblacion, Utilidades.Traducir("tDestino"), "D");
            Utilidades.SeleccionarItemCombo(CmbPoblacion, "O");

            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, cod_empresa);
        }

        /// <summary>
        /// COD_MUNICIPIO is hidden but is the id BtnAsignar writes. DESC_MUNICIPIO is the column
        /// GvServicios_ColumnFilterChanged filters with the text typed in the services grid.
        /// </summary>
        private void IniciarMunicipios()
        {
            int col = 0;
            Utilidades.AnadirColumna(gvMunicipios, "COD_MUNICIPIO", string.Empty, col++, 20, false);
            Utilidades.AnadirColumna(gvMunicipios, "COD_MUNICIPIO_INE", Utilidades.Traducir("tCodigo"), col++, 20);
            Utilidades.AnadirColumna(gvMunicipios, "DESC_MUNICIPIO", Utilidades.Traducir("tMunicipio"), col++, 100);
            Utilidades.AnadirColumna(gvMunicipios, "COD_PROVINCIA_INE", Utilidades.Traducir("tCodigo"), col++, 20);
            Utilidades.AnadirColumna(gvMunicipios, "DESC_PROVINCIA", Utilidades.Traducir("tProvincia"), col++, 100);
        }

        /// <summary>
        /// SELECCIONADO becomes the only editable column. SERIE_FACT, COD_MUNICIPIO_* and
        /// COD_PRESUPUESTO_SERVICIO stay hidden yet carry values BtnAsignar reads. Auto-filter is
        /// switched off on the INE columns and MUNICIPIO_DESTINO, so only MUNICIPIO_ORIGEN is
        /// filterable, matching the default "O".
        /// </summary>
        private void IniciarServicios()
        {
            int col = 0;

            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), 1, 0, col++, 20);
            gvServicios.Columns["SELECCIONADO"].OptionsFilter.AllowAutoFilter = false;
            Utilidades.AnadirColumna(gvServicios, "CODIGO", Utilidades.Traducir("tCodigo"), col++, 20);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, col++, 20, false);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 170);
            gvServicios.Columns["CODIGO"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvServicios.Columns["DESCRIPCION"].AppearanceCell.BackColor = Color.LemonChiffon; 
            Utilidades.AnadirColumna(gvServicios, "COD_MUNICIPIO_ORIGEN", string.Empty, col++, 20, false);
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_ORIGEN_INE", Utilidades.Traducir("tMunicipioOrigenIne"), col++, 70);
            gvServicios.Columns["MUNICIPIO_ORIGEN_INE"].OptionsFilter.AllowAutoFilter = false;
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_ORIGEN", Utilidades.Traducir("tMunicipioOrigen"), col++, 70);
            Utilidades.AnadirColumna(gvServicios, "COD_MUNICIPIO_DESTINO", string.Empty, col++, 20, false);
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_DESTINO_INE", Utilidades.Traducir("tMunicipioDestinoIne"), col++, 70);
            gvServicios.Columns["MUNICIPIO_DESTINO_INE"].OptionsFilter.AllowAutoFilter = false;
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_DESTINO", Utilidades.Traducir("tMunicipioDestino"), col++, 70);
            gvServicios.Columns["MUNICIPIO_DESTINO"].OptionsFilter.AllowAutoFilter = false;
            gvServicios.Columns["MUNICIPIO_ORIGEN"].AppearanceCell.BackColor = Color.LemonChiffon;
            Utilidades.AnadirColumna(gvServicios, "COD_PRESUPUESTO_SERVICIO", string.Empty, col++, 70, false);
            Utilidades.AnadirColumna(gvServicios, "TOTAL_SERVICIOS", string.Empty, col++, 70, false);

            Utilidades.ColumnasEditables(gvServicios, new List<string>() { "SELECCIONADO" });
            // Each checkbox click goes through this handler, so the total label stays current
            // while the user ticks rows.
            GridServicios.RepositoryItems["SELECCIONADO"].EditValueChanged += Frm_RegistroComunicacionVTC_AsignarPoblacion_EditValueChanged;
        }

        private void Frm_RegistroComunicacionVTC_AsignarPoblacion_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Municipalities and services load together behind one waiting form; the Buscar button
        /// reuses the same path.
        /// </summary>
        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();
            CargarMunicipios();
            CargarServicios();
            Utilidades.CerrarWaitingForm();
        }

        private void CargarMunicipios()
        {
            GridMunicipios.DataSource = new ConsultaGALLANEX_MunicipioIne().ConsultaProvinciaMunicipio();
        }

        /// <summary>
        /// The active filter is cleared first so the new table is not shown through the previous
        /// filter. The added SELECCIONADO column is set to 1 on every row, so each reload starts
        /// with all services selected and the label showing the full count.
        /// </summary>
        private void CargarServicios()
        {
            gvServicios.ActiveFilterString = string.Empty;
            DataTable tabla = new ConsultaServicioDiscrecional().ConsultaRegistroComunicacionVTCPoblacionVacia(fecha, cod_empresa, tipo_vtc);
            tabla.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow fila in tabla.Rows)
                fila["SELECCIONADO"] = 1;
            TxtFecha.DateTime = fecha;
            GridServicios.DataSource = tabla;
            ContarTotalAsignar();
        }

        /// <summary>
        /// CloseEditor and UpdateCurrentRow push the clicked checkbox value into the DataRow before
        /// counting; without them ContarTotalAsignar would still see the value from before the
        /// click.
        /// </summary>
        private void Frm_RegistroComunicacionVTC_AsignarPoblacion_EditValueChanged(object sender, EventArgs e)
        {
            gvServicios.CloseEditor();
            gvServicios.UpdateCurrentRow();
            ContarTotalAsignar();
        }

        /// <summary>
        /// Opens a service only when exactly one row is selected and it is not the auto-filter row.
        /// The grid is then reloaded and refocused by CODIGO, since the reload replaces the whole
        /// table.
        /// </summary>
        private void AbrirDiscre()
        {
            int[] row = gvServicios.GetSelectedRows();

            if (row.Length != 1) return;
            if (row[0] == GridControl.AutoFilterRowHandle) return;

            int cod_discre = Convert.ToInt32(gvServicios.GetRowCellValue(row[0], "CODIGO"));

            Frm_Discrecional frm = new Frm_Discrecional(cod_discre, Globals.SerieFact_Activa);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            CargarServicios();
            PosicionaRegistro(cod_discre);
        }

        /// <summary>
        /// The code treats int.MinValue from LocateByValue as not found, for example when the
        /// edited service is not in the reloaded table; focus is then left unchanged.
        /// </summary>
        private void PosicionaRegistro(int CODIGO)
        {
            int posicion = gvServicios.LocateByValue("CODIGO", CODIGO);       //aquí, sea un nuevo item o no, ya lo deben tener creado
            if (posicion != int.MinValue)
            {
                gvServicios.FocusedRowHandle = posicion;
                gvServicios.Focus();
            }
        }

        /// <summary>
        /// Puts the cursor in the auto-filter row of the column that matches CmbPoblacion and opens
        /// its editor, so the user can type a municipality name straight away.
        /// </summary>
        private void FocusColumnaPoblacion()
        {
            gvServicios.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            if (Convert.ToString (CmbPoblacion.EditValue) == "O")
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

        /// <summary>
        /// Every early exit closes the waiting form opened on the first line. Only the first
        /// selected municipality row is used.
        /// </summary>
        private void BtnAsignar_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            int[] row = gvMunicipios.GetSelectedRows();

            if (row.Length == 0)             
            { 
                Utilidades.CerrarWaitingForm();
                return;
            }
            if  (row[0] == GridControl.AutoFilterRowHandle)
            { 
                Utilidades.CerrarWaitingForm();
                return;
            }

            List<ServicioDiscrecional> listaServDiscre = new List<ServicioDiscrecional>();
            List<PresupuestoServicio> listaServItinerario = new List<PresupuestoServicio>();
            // Direct casts expect the municipalities data source to hold an int in COD_MUNICIPIO
            // and a string in DESC_MUNICIPIO; any other type throws here.
            int COD_MUNICIPIO = (int)gvMunicipios.GetRowCellValue(row[0], "COD_MUNICIPIO");
            string DESC_MUNICIPIO = (string)gvMunicipios.GetRowCellValue(row[0], "DESC_MUNICIPIO");
            bool valido = false;


            // RowCount covers only rows passing the current grid filter. A ticked row whose
            // COD_PRESUPUESTO_SERVICIO converts to an empty string (null included) goes to the
            // discretionary list with CODIGO and SERIE_FACT. Otherwise it goes to the itinerary
            // list with the parsed code and COD_PRESUPUESTO. For example, ticked rows with "" and
            // "12" give one entry in each list.
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                if (Convert.ToInt32(gvServicios.GetRowCellValue(i, "SELECCIONADO")) == 1)
                {
                    string cod_presupuesto_servicio = Convert.ToString(gvServicios.GetRowCellValue(i, "COD_PRESUPUESTO_SERVICIO"));
                    if (cod_presupuesto_servicio == string.Empty)
                    {
                        ServicioDiscrecional serv = new ServicioDiscrecional();
                        serv.COD_SERV_DISCRE = Convert.ToInt32(gvServicios.GetRowCellValue(i, "CODIGO"));
                        serv.SERIE_FACT = Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"));
                        listaServDiscre.Add(serv);
                    }
                    else
                    {
                        PresupuestoServicio serv = new PresupuestoServicio();
                        serv.COD_SERVICIO = Convert.ToInt32(cod_presupuesto_servicio);
                        serv.COD_PRESUPUESTO = Convert.ToInt32 (gvServicios.GetRowCellValue(i, "COD_PRESUPUESTO"));
                        listaServItinerario.Add(serv);
                    }
                    valido = true;
                }
            }
            if (valido == false)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarAlmenosUnRegistro", Uc_MessageBox.Tipo.Info);
                Utilidades.CerrarWaitingForm();
                return;
            }
            // %SERVICIOS% takes the label text from ContarTotalAsignar, which counts the whole
            // table, so the number shown can differ from the rows sent when a filter hides ticked
            // rows.
            string mensaje = Utilidades.Traducir("MEstasSeguroDeAsignarMasivamenteLaPoblacion");
            mensaje = mensaje.Replace("%POBLACION%", DESC_MUNICIPIO);
            mensaje = mensaje.Replace("%SERVICIOS%", lblTotalServ.Text);
            bool continuar = Uc_MessageBox.ConfirmMensajeNoTag("tAlerta", mensaje);
            if  (continuar == false)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }
            int resultado1 = 0;
            int resultado2 = 0;
            int resultado3 = 0;
            // One transaction spans up to three updates. A result of -1 from any of them rolls
            // back all earlier ones, so a failed assignment leaves nothing half applied. Itinerary
            // rows get two updates over the same list.
            SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();
            if (listaServDiscre.Count > 0)
            {
                ConsultaServicioDiscrecional dc = new ConsultaServicioDiscrecional();
                dc.TRANS = TRANS;
                resultado1 = dc.UpdateDiscre_CodMunicipioVTC(listaServDiscre, COD_MUNICIPIO, DESC_MUNICIPIO, Convert.ToString (CmbPoblacion.EditValue));
                if (resultado1 == -1)
                {
                    InterfaceSQL.RollbackTransaccion(TRANS);
                    Uc_MessageBox.Alert("tError", "MNoSeHaPodidoAsignar", Uc_MessageBox.Tipo.Error);
                    QuitarSeleccionMunicipios();
                    Utilidades.CerrarWaitingForm();
                    return;
                }
            }
            if (listaServItinerario.Count > 0)
            {
                ConsultaPresupuestoServicio pt = new ConsultaPresupuestoServicio();
                pt.TRANS = TRANS;
                resultado2 = pt.UpdateItinerario_CodMunicipioVTC(listaServItinerario, COD_MUNICIPIO, DESC_MUNICIPIO, Convert.ToString(CmbPoblacion.EditValue));
                if (resultado2 == -1)
                {
                    InterfaceSQL.RollbackTransaccion(TRANS);
                    Uc_MessageBox.Alert("tError", "MNoSeHaPodidoAsignar", Uc_MessageBox.Tipo.Error);
                    QuitarSeleccionMunicipios();
                    Utilidades.CerrarWaitingForm();
                    return;
                }
                ConsultaPresupuestoServicio ts = new ConsultaPresupuestoServicio();
                ts.TRANS = TRANS;
                resultado3 = ts.UpdateItinerarioDiscre_CodMunicipioVTC(listaServItinerario, COD_MUNICIPIO, DESC_MUNICIPIO, Convert.ToString(CmbPoblacion.EditValue));
                if (resultado3 == -1)
                {
                    InterfaceSQL.RollbackTransaccion(TRANS);
                    Uc_MessageBox.Alert("tError", "MNoSeHaPodidoAsignar", Uc_MessageBox.Tipo.Error);
                    QuitarSeleccionMunicipios();
                    Utilidades.CerrarWaitingForm();
                    return;
                }
            }


            // After commit, filters are cleared and both grids are rebound from fresh queries. The
            // municipality selection is removed, so the next assignment needs a new pick.
            InterfaceSQL.CommitTransaccion(TRANS);
            LimpiarFiltro();
            GridMunicipios.DataSource = null;
            CargarMunicipios();
            GridServicios.DataSource = null;
            CargarServicios();
            QuitarSeleccionMunicipios();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Empties the auto-filter cells of both municipality columns, whichever one is currently
        /// filterable.
        /// </summary>
        private void LimpiarFiltro()
        {
            DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
            column = gvServicios.Columns["MUNICIPIO_ORIGEN"];
            gvServicios.SetAutoFilterValue(column, string.Empty, DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);
            DevExpress.XtraGrid.Columns.GridColumn column2 = new DevExpress.XtraGrid.Columns.GridColumn();
            column2 = gvServicios.Columns["MUNICIPIO_DESTINO"];
            gvServicios.SetAutoFilterValue(column2, string.Empty, DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);
        }

        private void BtAyer_Click(object sender, EventArgs e)
        {
            CambiarDia(-1);
        }

        private void BtManana_Click(object sender, EventArgs e)
        {
            CambiarDia(1);
        }

        /// <summary>
        /// dia is -1 or +1 from the arrow labels; with fecha on the 10th, -1 gives the 9th. The
        /// field is updated so later reloads keep the new date.
        /// </summary>
        private void CambiarDia(int dia)
        {
            fecha = fecha.AddDays(dia);
            TxtFecha.DateTime = fecha;
            LimpiarFiltro();
            CargarServicios();
        }

        private void CboEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null EditValue into 0, which is then passed to the services
            // query.
            cod_empresa = Convert.ToInt32(CboEmpresa.EditValue);
            LimpiarFiltro();

            CargarServicios();
        }

        private void ChkVehiculoTipoVTC_CheckedChanged(object sender, EventArgs e)
        {
            tipo_vtc = ChkVehiculoTipoVTC.Checked;
            LimpiarFiltro();

            CargarServicios();
        }

        /// <summary>
        /// SetRowCellValue runs over visible rows only, so rows hidden by the filter keep their
        /// previous tick.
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
        /// AcceptChanges commits pending row edits. The Select then counts SELECCIONADO = 1 across
        /// the whole DataTable, including rows the grid filter hides. It expects DataSource to be
        /// the DataTable set by CargarServicios.
        /// </summary>
        private void ContarTotalAsignar()
        {
            DataTable dt = GridServicios.DataSource as DataTable;
            dt.AcceptChanges();
            DataRow[] rows = dt.Select("SELECCIONADO = 1");
            lblTotalServ.Text = Convert.ToString(rows.Length);
        }

        /// <summary>
        /// Any filter change first unticks every row and then ticks only the rows still visible, so
        /// filtering by a municipality selects exactly the matching services. An empty filter also
        /// clears the municipalities filter.
        /// </summary>
        private void GvServicios_ColumnFilterChanged(object sender, EventArgs e)
        {
            DataTable dt = GridServicios.DataSource as DataTable;

            foreach (DataRow fila in dt.Rows)
                fila["SELECCIONADO"] = 0;
            dt.AcceptChanges();
            GridServicios.RefreshDataSource();
            string AutoFilter = gvServicios.ActiveFilterString;
            // For a filter string such as Contains([MUNICIPIO_ORIGEN], 'Lugo'), splitting on [ ] )
            // , gives "Contains(", "MUNICIPIO_ORIGEN", "", " 'Lugo'", "". Element 3, with quotes
            // and spaces removed, becomes "Lugo", which is applied as a Contains filter on
            // DESC_MUNICIPIO.
            string[] search = AutoFilter.Split(new char[] { '[', ']', ')', ',' });
            DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
            if (AutoFilter == string.Empty)
            { 
                column = gvMunicipios.Columns["DESC_MUNICIPIO"];
                gvMunicipios.SetAutoFilterValue(column, AutoFilter, DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);
            }
            gvServicios.RefreshData();
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                gvServicios.SetRowCellValue(i, "SELECCIONADO", 1);
            }
            gvServicios.RefreshData();
            ContarTotalAsignar();
            if (search.Length > 3)
            {
                string MUNICIPIO = search[3].Replace("'", string.Empty);
                MUNICIPIO = MUNICIPIO.Replace(" ", string.Empty);
                string PRECIO = search[1];
                column = gvMunicipios.Columns["DESC_MUNICIPIO"];
                gvMunicipios.SetAutoFilterValue(column, MUNICIPIO, DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);
            }
        }

        /// <summary>
        /// Only one of the two municipality columns is filterable and highlighted at a time,
        /// matching the choice. Filters are cleared and the cursor is moved to that column's filter
        /// cell.
        /// </summary>
        private void CmbPoblacion_SelectedValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToString(CmbPoblacion.EditValue) == "O")
            { 
                gvServicios.Columns["MUNICIPIO_DESTINO"].OptionsFilter.AllowAutoFilter = false;
                gvServicios.Columns["MUNICIPIO_ORIGEN"].OptionsFilter.AllowAutoFilter = true;
                gvServicios.Columns["MUNICIPIO_ORIGEN"].AppearanceCell.BackColor = Color.LemonChiffon;
                gvServicios.Columns["MUNICIPIO_DESTINO"].AppearanceCell.BackColor = Color.White; 
            }
            else
            {
                gvServicios.Columns["MUNICIPIO_ORIGEN"].OptionsFilter.AllowAutoFilter = false;
                gvServicios.Columns["MUNICIPIO_DESTINO"].OptionsFilter.AllowAutoFilter = true;
                gvServicios.Columns["MUNICIPIO_DESTINO"].AppearanceCell.BackColor = Color.LemonChiffon;
                gvServicios.Columns["MUNICIPIO_ORIGEN"].AppearanceCell.BackColor = Color.White;
            }
            LimpiarFiltro();
            FocusColumnaPoblacion();
        }

        private void Frm_RegistroComunicacionVTC_AsignarPoblacion_Shown(object sender, EventArgs e)
        {
            FocusColumnaPoblacion();
        }

        private void GridMunicipios_Load(object sender, EventArgs e)
        {
            QuitarSeleccionMunicipios();
        }

        /// <summary>
        /// With no focused or selected row, BtnAsignar returns early until the user picks a
        /// municipality.
        /// </summary>
        private void QuitarSeleccionMunicipios()
        {
            gvMunicipios.FocusedRowHandle = int.MinValue;
            gvMunicipios.ClearSelection();
        }

        /// <summary>
        /// Double-clicking a service row opens it for editing through AbrirDiscre.
        /// </summary>
        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirDiscre();
        }
    }
}
