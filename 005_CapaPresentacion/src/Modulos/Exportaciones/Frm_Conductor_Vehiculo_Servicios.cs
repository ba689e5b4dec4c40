/*
 * Lists the services of one vehicle or one driver within a date range in a grid, and lets the user
 * open, export or print them. The constructor fixes the mode in tipo. Load then sets the title and
 * builds the grid columns in the order that mode needs. CargarDatos is run by the search button
 * and again after a service dialog closes. It validates the filters, asks
 * Capa_Negocio.Exportaciones for a DataTable and rewrites reiteration rows before binding them.
 * Opening, exporting and printing all read from that bound table or from the focused grid rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPdfViewer;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Exportaciones
{
    public partial class Frm_Conductor_Vehiculo_Servicios : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once in the constructor. Vehiculo or Conductor picks the title, the column order,
        /// the business query, the code lookup and the print layout.
        /// </summary>
        private Tipo tipo;

        public bool BuscarVehiculos = false;

        /// <summary>
        /// Controls are built before tipo is stored; nothing in Init reads tipo, and Load, which
        /// does, runs only when the form is shown.
        /// </summary>
        public Frm_Conductor_Vehiculo_Servicios(Tipo tipo)
        {
            Init();
            this.tipo = tipo;
        }

        /// <summary>
        /// The designer controls must exist before the Utilidades helpers run on them. Their Text
        /// and Tag values hold keys such as "tServicios", the same keys that Traducir receives
        /// elsewhere in this form.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDescripcion);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
        }

        #region "Eventos"
        /// <summary>
        /// Only vehicle mode relabels the description label; driver mode keeps the designer's
        /// "tConductor" label. Columns are built here rather than in Init because they depend on
        /// tipo.
        /// </summary>
        private void Frm_Conductor_Servicios_Load(object sender, EventArgs e)
        {
            if (tipo == Tipo.Vehiculo) {
                this.Text = Utilidades.Traducir("tServicios") + " " + Utilidades.Traducir("tVehiculos");
                LbDescripcion.Text = Utilidades.Traducir("tVehiculo");
            }
            else if (tipo == Tipo.Conductor) {
                this.Text = Utilidades.Traducir("tServicios") + " " + Utilidades.Traducir("tConductores");
            }
            AnadirColumnas();
        }

        /// <summary>
        /// Each call takes the next ind, so the visible order is the call order, and hidden columns
        /// (width 0, false) use an index too. In vehicle mode TIPO gets 0, IMG_TIPO 1, SERIE_FACT
        /// 2, COD_FACTURA 3 and COD_VEHICULO 4. In driver mode COD_CONDUCTOR takes index 4 instead.
        /// </summary>
        private void AnadirColumnas()
        {
            int ind = 0;

            // CULUMNAS OCULTAS FILTRAR REGISTROS
            Utilidades.AnadirColumna(gvServicios, "TIPO", string.Empty, ind++, 0, false);

            // COLUMNAS NO OCULTAS
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), ind++, 20);
            // Hidden, but read later: AbrirServicio reads SERIE_FACT and the unbound-data handler
            // reads COD_FACTURA.
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, ind++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_FACTURA", Utilidades.Traducir("tFacturado"), ind++, 0, false);
            if (tipo == Tipo.Vehiculo) {
                Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), ind++, 50);
                Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), ind++, 100);
                Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", Utilidades.Traducir("tCodConductor"), ind++, 50);
                Utilidades.AnadirColumna(gvServicios, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), ind++, 150);
            }
            else if (tipo == Tipo.Conductor) {
                Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", Utilidades.Traducir("tCodConductor"), ind++, 50);
                Utilidades.AnadirColumna(gvServicios, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), ind++, 150);
                Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), ind++, 50);
                Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), ind++, 100);
            }
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), ind++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), ind++, 50);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), ind++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHLlegada"), ind++, 50);

            Utilidades.AnadirColumna(gvServicios, "COD_SERV", Utilidades.Traducir("tCodigo"), ind++, 50);
            // Hidden column that CargarDatos fills for reiteration rows; AbrirServicio reads it to
            // open those services.
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_REITERACION", Utilidades.Traducir("tCodigo"), ind++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), ind++, 200);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CLIENTE", Utilidades.Traducir("tLiteralVacio"), ind++, 20);
            Utilidades.AnadirColumna(gvServicios, "COD_CLIENTE", Utilidades.Traducir("tCliente"), ind++, 50);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CLIENTE", Utilidades.Traducir("tNombre"), ind++, 150);
            // Price columns, including the invoiced icon, exist only when this permission check
            // passes. Without it the IMG_FACTURADO branch of the unbound handler is never asked
            // for data.
            if(Utilidades.PuedoVerPreciosTrafico()) { 
                Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL_IMPORTE_CLIENTE", Utilidades.Traducir("tSumaImportes"), ind++, 80);
                Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL_BASE_CLIENTE", Utilidades.Traducir("tBaseImponible"), ind++, 80);
                Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL_IVA_CLIENTE", Utilidades.Traducir("tIVA"), ind++, 80);
                Utilidades.AnadirColumnaImagen(gvServicios, "IMG_FACTURADO", Utilidades.Traducir("tFacturado"), ind++, 20);
                Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL_CLIENTE", Utilidades.Traducir("tTotal"), ind++, 80);
            }
            Utilidades.AnadirColumna(gvServicios, "KMS_PREVISTO", Utilidades.Traducir("tKmsPrevistos"), ind++, 80);
            Utilidades.AnadirColumna(gvServicios, "KMS_REAL", Utilidades.Traducir("tKmsReales"), ind++, 80);

            // COLUMNA BOTONES
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), ind++, 20, ImgColumnas.Images["pencil_drawing_16px.png"]);

            // The view is non-editable in the designer; BTN_ABRIR is the single column passed as
            // editable so that its button can react to clicks.
            List<string> editables = new List<string>();
            editables.Add("BTN_ABRIR");
            Utilidades.ColumnasEditables(gvServicios, editables);
            
            // FILTROS DE COLUMNA
            gvServicios.Columns["COD_CONDUCTOR"].OptionsFilter.AllowAutoFilter = false;
            // Both branches above add the driver columns, so these lookups find them in either
            // mode.
            gvServicios.Columns["NOMBRE_CONDUCTOR"].OptionsFilter.AllowAutoFilter = false;

            // COLORES
            gvServicios.Columns["COD_VEHICULO"].AppearanceCell.BackColor = Color.LemonChiffon;
            // The same four columns are tinted in both modes, whatever their position.
            gvServicios.Columns["MATRICULA"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvServicios.Columns["KMS_PREVISTO"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvServicios.Columns["KMS_REAL"].AppearanceCell.BackColor = Color.LemonChiffon;

            // FIXAR
            gvServicios.Columns["BTN_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // DATASOURCE COLUMNAS NO ENLAZADAS
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;

            //EVENTO PARA ABRIR SERVICIO
            this.GridServicios.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(GridAbrirServicio_Click);
        }

        /// <summary>
        /// The grid asks for each unbound image cell row by row. Rows are read by list-source
        /// index, so the values follow the data even when the view is sorted or filtered. TIPO
        /// "DISCRE" gets the yellow folder and any other value the green one. IMG_CLIENTE is always
        /// the same icon. IMG_FACTURADO gets an icon only when COD_FACTURA is non-empty. A database
        /// null converts to an empty string, so e.Value stays unset and the cell is blank.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO") {
                // This local string hides the tipo field inside this block.
                string tipo = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));

                if (tipo == "DISCRE")
                    e.Value = ImgColumnas.Images["opened_folder_yellow_16px.png"];
                else
                    e.Value = ImgColumnas.Images["opened_folder_green_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_CLIENTE") {
                e.Value = ImgColumnas.Images["administrator_male_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_FACTURADO") {
                string codFactura = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA"));

                if (!string.IsNullOrEmpty(codFactura))
                    e.Value = ImgColumnas.Images["estimate_16px.png"];
            }
        }

        /// <summary>
        /// The button cell and a double-click on the grid share the same open logic.
        /// </summary>
        private void GridAbrirServicio_Click(object sender, EventArgs e)
        {
            AbrirServicio();
        }
        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            AbrirServicio();
        }
        /// <summary>
        /// Does nothing unless exactly one row is selected and that row is not the auto-filter row.
        /// After the dialog closes the data is reloaded and focus returns to the same row handle.
        /// That handle points at the same service only if the reload gives the same row order.
        /// </summary>
        private void AbrirServicio()
        {
            int[] selectedRowHandles;
            selectedRowHandles = gvServicios.GetSelectedRows();
            if (selectedRowHandles.Length != 1) return;
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            string tipo = Convert.ToString(gvServicios.GetRowCellValue(selectedRowHandles[0], "TIPO"));
            int codServ = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRowHandles[0], "COD_SERV"));

            if (tipo == "DISCRE") {
                string SerieFact = Convert.ToString(gvServicios.GetRowCellValue(selectedRowHandles[0], "SERIE_FACT"));

                Frm_Discrecional frm = new Frm_Discrecional(codServ, SerieFact);
                frm.ShowDialog();
            }
            else {
                // For reiteration rows CargarDatos moved the original COD_SERV into
                // COD_SERV_REITERACION, so that value is read to open the reiteration form.
                codServ = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRowHandles[0], "COD_SERV_REITERACION"));
                Frm_RutasServiciosReiteracion frm = new Frm_RutasServiciosReiteracion(codServ);
                frm.ShowDialog();
            }

            CargarDatos();
            PosicionarRegistro(selectedRowHandles[0]);
        }

        /// <summary>
        /// The two date editors are passed by name to ValidarForm; if it fails, nothing is queried
        /// and the grid keeps its current data.
        /// </summary>
        private void CargarDatos()
        {
            List<string> formularios = new List<string>();
            formularios.Add(Convert.ToString(TxtFechaIni.Name));
            formularios.Add(Convert.ToString(TxtFechaFin.Name));
            if (!ValidarFormularios.ValidarForm(this, formularios.ToArray()))
                return;

            int cod = -1;
            // An empty code is sent as -1. Text outside the Int32 range shows the not-found
            // message and leaves the grid as it is.
            if (TxtCodigo.Text.Length > 0 && !int.TryParse(TxtCodigo.Text, out cod))
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // The waiting form is shown only after both early returns, so a failed validation
            // never leaves it open.
            Utilidades.MostrarWaitingForm();
            DateTime fechaIni = TxtFechaIni.DateTime;
            DateTime fechaFin = TxtFechaFin.DateTime;

            // Replaced by the query result in either mode; in any other mode the empty table is
            // bound and the count shows 0.
            DataTable dt = new DataTable();
            if (tipo == Tipo.Vehiculo)
                dt = new Capa_Negocio.Exportaciones().Vehiculo_Servicios(cod, fechaIni, fechaFin);
            else if (tipo == Tipo.Conductor)
                dt = new Capa_Negocio.Exportaciones().Conductor_Servicios(cod, fechaIni, fechaFin);

            // Reiteration rows arrive with date and time in separate columns. The loop joins them:
            // the day of FECHA_LLEGADA plus the hour, minute and second of HORA_LLEGADA are
            // written back into HORA_LLEGADA. So a time 14:30:00 becomes 14:30:00 on the arrival
            // day, and likewise for departure.
            dt.Columns.Add("COD_SERV_REITERACION", typeof(int));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string tipoServicio = Convert.ToString(dt.Rows[i]["TIPO"]);
                if (tipoServicio == "REITERACION")
                {
                    DateTime horaLlegada = Convert.ToDateTime(dt.Rows[i]["HORA_LLEGADA"]);
                    DateTime fechaLlegada = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]);
                    DateTime fechaHoraLlegada = new DateTime(fechaLlegada.Year, fechaLlegada.Month, fechaLlegada.Day, horaLlegada.Hour, horaLlegada.Minute, horaLlegada.Second);
                    dt.Rows[i]["HORA_LLEGADA"] = fechaHoraLlegada;

                    DateTime horaSalida = Convert.ToDateTime(dt.Rows[i]["HORA_SALIDA"]);
                    DateTime fechaSalida = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]);
                    DateTime fechaHoraSalida = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, horaSalida.Hour, horaSalida.Minute, horaSalida.Second);
                    dt.Rows[i]["HORA_SALIDA"] = fechaHoraSalida;

                    // The copy must come before the overwrite. COD_SERV_REITERACION keeps the
                    // service's own code for AbrirServicio, while COD_SERV, the visible "tCodigo"
                    // column, now shows COD_SERV_RUTA.
                    dt.Rows[i]["COD_SERV_REITERACION"] = dt.Rows[i]["COD_SERV"];
                    dt.Rows[i]["COD_SERV"] = dt.Rows[i]["COD_SERV_RUTA"];
                }
            }

            // Columns built in AnadirColumnas bind to these fields by name; the added
            // COD_SERV_REITERACION feeds its hidden column.
            GridServicios.DataSource = dt;

            Utilidades.CerrarWaitingForm();
            // Must run after binding, because it reads the table back from
            // GridServicios.DataSource.
            ContarTotalSeleccionado();
        }

        private void PosicionarRegistro(int pos)
        {
            // pos is a row handle, not a service code.
            gvServicios.FocusedRowHandle = pos;
            gvServicios.Focus();
        }

        /// <summary>
        /// AcceptChanges marks the rows edited by the reiteration loop as unchanged. The label
        /// shows every row in the table, not only the rows left after grid filtering. Zero rows
        /// also gives "0".
        /// </summary>
        private void ContarTotalSeleccionado()
        {
            DataTable dt = GridServicios.DataSource as DataTable;
            dt.AcceptChanges();
            if (dt.Rows.Count > 0)
                LbTotalServicios.Text = Convert.ToString(dt.Rows.Count);
            else
                LbTotalServicios.Text = "0";
        }

        /// <summary>
        /// DataRowCount counts the rows the view holds, so an empty view skips the export dialog.
        /// The proposed file name is the translated "tServicios" key plus both period dates. The
        /// resulting file is opened with Process.Start only when the export dialog returns a
        /// non-empty name.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            if (gvServicios.DataRowCount <= 0)
                return;
            Frm_Exportar frmEx = new Frm_Exportar(GridServicios, this.Text);
            frmEx.TxtNombreArchivo.Text = Capa_Presentacion.Utiles.Utilidades.Traducir("tServicios") + "_" + Capa_Presentacion.Utiles.Utilidades.FechaToString(TxtFechaIni.DateTime) + "_" + Capa_Presentacion.Utiles.Utilidades.FechaToString(TxtFechaFin.DateTime);
            frmEx.TxtNombreArchivo.Text = frmEx.TxtNombreArchivo.Text.Replace('/', '-'); //Hay que hacer el reemplazo ya que '/' no es un caracter válido en nombre de archivo
            frmEx.ShowDialog();
            if (frmEx.NombreArchivoGenerado == null)
                return;
            if (frmEx.NombreArchivoGenerado.Length > 0)
                System.Diagnostics.Process.Start(frmEx.NombreArchivoGenerado);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// F3 in the code box opens the same search as the button beside the description.
        /// </summary>
        private void TxtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarConductorVehiculo();
            }
        }

        private void BtBuscarDescripcion_Click(object sender, EventArgs e)
        {
            BuscarConductorVehiculo();
        }

        /// <summary>
        /// Both boxes are handed over so the search can fill the code and its description.
        /// </summary>
        private void BuscarConductorVehiculo()
        {
            if (tipo == Tipo.Vehiculo)
                Utilidades.FormBuscarVehiculo(TxtCodigo, TxtDescripcion);
            else if (tipo == Tipo.Conductor)
                Utilidades.FormBuscarConductor(TxtCodigo, TxtDescripcion);
        }

        /// <summary>
        /// An empty code clears the description. A numeric code that exists fills the description
        /// with the plate (vehicle) or the name (driver). Anything else shows the not-found alert,
        /// clears both boxes and returns focus to the code box.
        /// </summary>
        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            TextEdit txtRef = (TextEdit)sender;
            if (tipo == Tipo.Vehiculo)
            {
                if (txtRef.Text != string.Empty)
                {
                    int codVehiculo;
                    ConsultaVehiculo Vehiculo = new ConsultaVehiculo();
                    if (int.TryParse(txtRef.Text, out codVehiculo) && Vehiculo.Existe(codVehiculo))
                    {
                        var regVehiculo = Vehiculo.CargarFicha(codVehiculo);
                        TxtDescripcion.Text = regVehiculo.MATRICULA;
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                        txtRef.Text = string.Empty;
                        TxtDescripcion.Text = string.Empty;
                        txtRef.Focus();
                    }
                }
                else
                    TxtDescripcion.Text = string.Empty;
            }
            else if (tipo == Tipo.Conductor)
            {
                if (txtRef.Text != string.Empty)
                {
                    int codConductor;
                    ConsultaConductor Conductor = new ConsultaConductor();
                    if (int.TryParse(txtRef.Text, out codConductor) && Conductor.Existe(codConductor))
                    {
                        var regConductor = Conductor.CargarFicha(codConductor);
                        TxtDescripcion.Text = regConductor.NOMBRE;
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                        txtRef.Text = string.Empty;
                        TxtDescripcion.Text = string.Empty;
                        txtRef.Focus();
                    }
                }
                else
                    TxtDescripcion.Text = string.Empty;
            }
        }

        /// <summary>
        /// With the code empty, the next CargarDatos sends -1 as the code.
        /// </summary>
        private void BtBorrarDescripcion_Click(object sender, EventArgs e)
        {
            TxtCodigo.Text = string.Empty;
            TxtDescripcion.Text = string.Empty;
        }

        /// <summary>
        /// Nothing happens if the view holds no rows or the annotation dialog is cancelled; the
        /// waiting form opens only after both checks. The report is built from a copy of the bound
        /// table, so the columns added here never reach the grid.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            DataTable GridTblCopia;

            if (gvServicios.DataRowCount <= 0)
                return;

            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado) return;
            string Anotaciones = frm.texto;

            Utilidades.MostrarWaitingForm();

            Impresion class_impresion = new Impresion();
            DataTable GridDatatable = GridServicios.DataSource as DataTable;
            GridTblCopia = GridDatatable.Copy();
            string pdfFichero = string.Empty;
            
            GridTblCopia.Columns.Add("sHORA_SALIDA", typeof(string));
            GridTblCopia.Columns.Add("sHORA_LLEGADA", typeof(string));
            if (tipo == Tipo.Conductor) {
                GridTblCopia.Columns.Add("NOMBRE_Y_COD_CONDUCTOR", typeof(string));

                for (int i = 0; i < GridTblCopia.Rows.Count; i++)
                {
                    // The group key joins code and name with a dash, so code 12 prints as "12-"
                    // followed by the driver's name. The hours are turned into text columns, which
                    // the layout lists and the sort uses.
                    GridTblCopia.Rows[i]["NOMBRE_Y_COD_CONDUCTOR"] = Convert.ToString(GridTblCopia.Rows[i]["COD_CONDUCTOR"]) + "-" + Convert.ToString(GridTblCopia.Rows[i]["NOMBRE_CONDUCTOR"]);
                    GridTblCopia.Rows[i]["sHORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(GridTblCopia.Rows[i]["HORA_SALIDA"]));
                    GridTblCopia.Rows[i]["sHORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(GridTblCopia.Rows[i]["HORA_LLEGADA"]));
                }

                // Each entry pairs a table column with the translation key of its heading.
                string columnasLayout = "NOMBRE_Y_COD_CONDUCTOR:tConductor,FECHA_SALIDA:tFechaSalida,sHORA_SALIDA:tHoraSalida,FECHA_LLEGADA:tFechaLlegada,sHORA_LLEGADA:tHoraLlegada,MATRICULA:tVehiculo,DESCRIPCION:tServicio";

                pdfFichero = class_impresion.ImpresionDataTable(GridTblCopia, Capa_Presentacion.Utiles.Utilidades.Traducir("tServiciosPorConductor"), columnasLayout,
                                                                 "NOMBRE_Y_COD_CONDUCTOR ASC, FECHA_SALIDA ASC, sHORA_SALIDA ASC", "NOMBRE_Y_COD_CONDUCTOR", "FECHA_SALIDA(C)", Anotaciones);
            }
            else if (tipo == Tipo.Vehiculo) {
                GridTblCopia.Columns.Add("MATRICULA_Y_COD_VEHICULO", typeof(string));

                for (int i = 0; i < GridTblCopia.Rows.Count; i++)
                {
                    // Vehicle mode groups by code and plate and lists the driver's name as a plain
                    // column.
                    GridTblCopia.Rows[i]["MATRICULA_Y_COD_VEHICULO"] = Convert.ToString(GridTblCopia.Rows[i]["COD_VEHICULO"]) + "-" + Convert.ToString(GridTblCopia.Rows[i]["MATRICULA"]);
                    GridTblCopia.Rows[i]["sHORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(GridTblCopia.Rows[i]["HORA_SALIDA"]));
                    GridTblCopia.Rows[i]["sHORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(GridTblCopia.Rows[i]["HORA_LLEGADA"]));
                }

                string columnasLayout = "MATRICULA_Y_COD_VEHICULO:tVehiculo,FECHA_SALIDA:tFechaSalida,sHORA_SALIDA:tHoraSalida,FECHA_LLEGADA:tFechaLlegada,sHORA_LLEGADA:tHoraLlegada,NOMBRE_CONDUCTOR:tConductor,DESCRIPCION:tServicio";

                pdfFichero = class_impresion.ImpresionDataTable(GridTblCopia, Capa_Presentacion.Utiles.Utilidades.Traducir("tServiciosPorVehiculo"), columnasLayout, 
                                                                "MATRICULA_Y_COD_VEHICULO ASC, FECHA_SALIDA ASC, sHORA_SALIDA ASC", "MATRICULA_Y_COD_VEHICULO", "FECHA_SALIDA(C)", Anotaciones);
            }
            // The waiting form is closed before the PDF viewer opens as a modal dialog.
            Utilidades.CerrarWaitingForm();

            Frm_Report frmRe = new Frm_Report(pdfFichero);
            frmRe.ShowDialog();
        }

        #endregion

    }
}
