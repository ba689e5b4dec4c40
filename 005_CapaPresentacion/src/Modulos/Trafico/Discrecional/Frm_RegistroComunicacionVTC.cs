/*
 * Lists the discretionary services for one date and company, marks the ones that lack data needed
 * for the communication, and writes the rows the user selects to a text file through CsvHelper.
 * The constructor builds the grid columns once; Load pins two of them, sets today's date, fills
 * the company combo and calls CargarDatos, which every other action (search, day arrows, company
 * change, population assignment, closing the service editor) calls again to reload. CargarDatos
 * rebuilds the shared RowSinAlgunDato list of service codes, which GvServicios_RowStyle paints red
 * and BtExport_Click uses to block the export. Exportar maps each selected row into a
 * ServicioMinisterioTransporte, whose setters trim, cut, pad and clean every value before it is
 * written.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Data;
using Capa_Presentacion.Utiles;
using CsvHelper;
using System.IO;
using System.Drawing;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_RegistroComunicacionVTC : XtraForm
    {
        public List<string> ColumnasEditables = new List<string>();
        /// <summary>
        /// Full path of the output file. Only IndicarRuta sets it, and only when the save dialog
        /// returns OK; Exportar then deletes, recreates and writes this file.
        /// </summary>
        public string ruta = string.Empty;
        /// <summary>
        /// CODIGO values of the loaded rows that have at least one required field empty. It is
        /// keyed by service code rather than by row handle, so the red marking follows the row when
        /// the grid is sorted. CargarDatos rebuilds it on every load.
        /// </summary>
        public List<int> RowSinAlgunDato = new List<int>();
        /// <summary>
        /// Set by CargarDatos when any loaded row has an empty COD_VEHICULO; it only drives the
        /// warning shown after the load and does not mark rows red.
        /// </summary>
        bool ServicioSinVehiculoAsignado = false;
        public Frm_RegistroComunicacionVTC()
        {
            // InitializeComponent must run first, because the language, focus style and date mask
            // are applied to the controls it creates, and the columns added below are needed by
            // the Load handler.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Inicializar_gvConsulta();
        }

        /// <summary>
        /// Closes the form, as BtCancelar_Click does for the bottom close button.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reloads with the date and company currently shown.
        /// </summary>
        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Defines the grid columns through Utilidades helpers, each bound to a field name of the
        /// table that CargarDatos binds. SELECCIONADO is not returned by the query; CargarDatos
        /// adds it to the table. VEHICULO_IMG is filled per row by
        /// GvServicios_CustomUnboundColumnData, and BTN_ABRIR_SERVICIO is a button column that
        /// opens the service.
        /// </summary>
        void Inicializar_gvConsulta()
        {
            // Carries the vehicle code of each row; its value chooses the icon of VEHICULO_IMG.
            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", String.Empty, 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "VEHICULO_IMG", Utilidades.Traducir("tTieneVehiculoAsignado"), 2, 20);

            // Selection checkbox bound to SELECCIONADO; export and ChkTodos work with the values 1
            // and 0.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), 1, 0, 1,20);

            Utilidades.AnadirColumnaEntero(gvServicios, "CODIGO", Utilidades.Traducir("tCodigo"), 2, 45);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 10, 250);
            Utilidades.AnadirColumnaFecha(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), 20, 65,true);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_INICIO", Utilidades.Traducir("tFechaInicio"), 30, 65 ,true);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_FIN", Utilidades.Traducir("tFechaFin"), 40, 65, true);
            Utilidades.AnadirColumna(gvServicios, "NIF_TITULAR", Utilidades.Traducir("tNifTitular"), 50, 80);
            Utilidades.AnadirColumna(gvServicios, "NIF_ARRENDADOR", Utilidades.Traducir("tNifArrendador"), 60, 80);
            Utilidades.AnadirColumnaEntero(gvServicios, "CODIGO_ARRENDATARIO", Utilidades.Traducir("tCodigoCliente"), 90, 45);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_ARRENDATARIO", Utilidades.Traducir("tNombre"), 100, 250);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_CONTRATO", Utilidades.Traducir("tFechaContrato"), 110, 65, true);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_ORIGEN", Utilidades.Traducir("tLugarOrigen"), 120, 250);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_DESTINO", Utilidades.Traducir("tLugarDestino"), 130, 250);
            Utilidades.AnadirColumnaEntero(gvServicios, "MUNICIPIO_CONTRATO", Utilidades.Traducir("tMunicipioContrato"), 140, 250);
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_CONTRATO_DESC", Utilidades.Traducir("tMunicipioContrato"), 141, 250);
            Utilidades.AnadirColumnaEntero(gvServicios, "PROVINCIA_CONTRATO", Utilidades.Traducir("tProvinciaContrato"), 150, 250);
            Utilidades.AnadirColumna(gvServicios, "PROVINCIA_CONTRATO_DESC", Utilidades.Traducir("tProvinciaContrato"), 151, 250);
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_ORIGEN_DESC", Utilidades.Traducir("tMunicipioOrigen"), 160, 250);
            Utilidades.AnadirColumna(gvServicios, "PROVINCIA_ORIGEN_DESC", Utilidades.Traducir("tProvinciaOrigen"), 170, 250);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_ORIGEN", Utilidades.Traducir("tDireccionOrigen"), 180, 250);
            Utilidades.AnadirColumna(gvServicios, "MUNICIPIO_DESTINO_DESC", Utilidades.Traducir("tMunicipioDestino"), 190, 250);
            Utilidades.AnadirColumna(gvServicios, "PROVINCIA_DESTINO_DESC", Utilidades.Traducir("tProvinciaDestino"), 200, 250);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_DESTINO", Utilidades.Traducir("tDireccionDestino"), 210, 250);
            // The button shows image 1 of ImgAcciones. Its repository item is looked up below by
            // the name "BTN_ABRIR_SERVICIO", so the helper must register it under that key.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR_SERVICIO", Utilidades.Traducir("tAbrir"), 220, 10, ImgAcciones.Images[1]);

            // Leaves only the checkbox and the open button editable; Load repeats the same call.
            Utilidades.ColumnasEditables(gvServicios, new List<string> { "SELECCIONADO", "BTN_ABRIR_SERVICIO" });


            // A click on the button opens the selected service, the same as a double click on the
            // grid.
            GridServicios.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += Btn_Abrir_Servicio;

            // The red marking of incomplete rows and the vehicle icon are both computed on the fly
            // from these two events, not stored in the table.
            gvServicios.RowStyle += GvServicios_RowStyle;
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;
        }

        /// <summary>
        /// Supplies the value of the unbound VEHICULO_IMG column: image 0 of ImgListTotal when the
        /// row's COD_VEHICULO is not DBNull, image 1 when it is.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "VEHICULO_IMG")
            {
                // Reads by list-source index, not row handle, so the icon stays with the right
                // data row after sorting.
                object value = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_VEHICULO");
                if (value != DBNull.Value)
                    e.Value = ImgListTotal.Images[0];
                else e.Value = ImgListTotal.Images[1];
            }
            
        }

        /// <summary>
        /// Paints rows whose CODIGO is in RowSinAlgunDato red and all other rows white. The text
        /// color comes from DeterminarForeColorBlancoONegro so it contrasts with the background.
        /// HighPriority lets this color override the view's own even-row and selected-row
        /// appearances. Rows without a DataRow behind them are left unchanged.
        /// </summary>
        private void GvServicios_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            DataRow row = View.GetDataRow(e.RowHandle);
            if (row == null) return;

            int Codigo = Convert.ToInt32(row["CODIGO"]);

            if (RowSinAlgunDato.Contains(Codigo))
            {
                e.Appearance.BackColor = Color.Red;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);

                e.HighPriority = true;
            }
            else
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);

                e.HighPriority = true;
            }
        }


        /// <summary>
        /// Reloads the grid: it resets the shared flags, validates the date, queries the services
        /// for the date and company, adds the selection column, checks every row for empty required
        /// fields, binds the table and then warns about services without a vehicle.
        /// </summary>
        void CargarDatos()
        {
            // Both flags are recomputed from scratch for each load, so codes from an earlier date
            // or company never stay marked.
            RowSinAlgunDato.Clear();
            ServicioSinVehiculoAsignado = false;

            List<string> Columnas = new List<string>();
            // Only the date control is passed to the validator; the company combo is not checked
            // here.
            Columnas.Add(TxtFecha.Name);

            // Returns before the waiting form is shown, so it never opens without a matching
            // close.
            if (!ValidarFormularios.ValidarForm(this, Columnas.ToArray())) return;
            Utilidades.MostrarWaitingForm();

            // Convert.ToInt32 turns a null EditValue into 0, so the query still runs when no
            // company is chosen.
            DataTable TablaServicios = new ConsultaServicioDiscrecional().ConsultaRegistroComunicacionVTC(TxtFecha.DateTime, Convert.ToInt32(CboEmpresa.EditValue));
            // Added on the client side with every row at 0; the export's Select("SELECCIONADO =
            // 1") and the checkbox column both depend on it.
            TablaServicios.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow row in TablaServicios.Rows)
            {
                row["SELECCIONADO"] = 0;

                bool ServicioConAlgunDatoFalto = false;

                int Codigo = Convert.ToInt32(row["CODIGO"]);

                // Convert.ToString returns an empty string for DBNull, so each test here treats a
                // null field and an empty text the same way.
                if (Convert.ToString(row["COD_VEHICULO"]) == string.Empty)
                    ServicioSinVehiculoAsignado = true;

                // A row is marked when any of the fields tested from here on is empty. For
                // example, a row with every field filled except FECHA_FIN sets the flag on that
                // one test, and its CODIGO goes into RowSinAlgunDato.
                if (Convert.ToString(row["MATRICULA"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["NIF_TITULAR"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["CODIGO_ARRENDATARIO"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["NOMBRE_ARRENDATARIO"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["FECHA_CONTRATO"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["PROVINCIA_CONTRATO"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["MUNICIPIO_CONTRATO"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["PROVINCIA_ORIGEN"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["MUNICIPIO_ORIGEN"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["LUGAR_ORIGEN"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["FECHA_INICIO"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["HORA_SALIDA"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["HORA_SALIDA"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["MUNICIPIO_DESTINO"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["LUGAR_DESTINO"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                if (Convert.ToString(row["FECHA_FIN"]) == string.Empty)
                    ServicioConAlgunDatoFalto = true;

                // The code is added at most once per row, after all the tests for that row.
                if (ServicioConAlgunDatoFalto)
                    RowSinAlgunDato.Add(Codigo);
            }
            // Binding the table fires RowStyle and CustomUnboundColumnData, which read the
            // RowSinAlgunDato list filled above.
            GridServicios.DataSource = TablaServicios;

            Utilidades.CerrarWaitingForm();

            // The vehicle warning comes after the grid is filled and the waiting form is closed,
            // and it covers the whole load, not a single row.
            if (ServicioSinVehiculoAsignado)
                Uc_MessageBox.Alert("tAlert", "tServiciosSinVehiculoAsignado", Uc_MessageBox.Tipo.Warning);
        }

        /// <summary>
        /// Runs after the constructor has created the columns, which the pinning below relies on.
        /// If filling the combo changes its value, CboEmpresa_EditValueChanged also runs
        /// CargarDatos.
        /// </summary>
        private void Frm_RegistroComunicacionVTC_Load(object sender, EventArgs e)
        {
            Utilidades.ColumnasEditables(gvServicios, new List<string> { "SELECCIONADO", "BTN_ABRIR_SERVICIO"});

            // Pins the open button to the right edge and the checkbox to the left, so both stay
            // visible while scrolling horizontally.
            gvServicios.Columns["BTN_ABRIR_SERVICIO"].Fixed = FixedStyle.Right;
            gvServicios.Columns["SELECCIONADO"].Fixed = FixedStyle.Left;

            // DateTime.Now keeps the current time of day as well; the query receives
            // TxtFecha.DateTime as it is.
            TxtFecha.EditValue = DateTime.Now;

            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, 0);

            CargarDatos();
        }

        private void Btn_Abrir_Servicio(object sender, EventArgs e)
        {
            AbrirDiscre();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Exports only after three checks: at least one row is selected, none of the selected rows
        /// is in RowSinAlgunDato, and the user has picked a file in the save dialog.
        /// </summary>
        private void BtExport_Click(object sender, EventArgs e)
        {

            DataTable table = GridServicios.DataSource as DataTable;
            // Filters the bound table in memory; the count only decides whether anything is
            // selected.
            DataRow[] ServiciosSeleccionados = table.Select("SELECCIONADO = 1");

            if (ServiciosSeleccionados.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarAlmenosUnRegistro", Uc_MessageBox.Tipo.Info);
                return;
            }

            bool HayServicioAbrir = false;
            // The warning text starts with a translated header. Each selected, marked service then
            // adds a line of the form "Servicio 12: " followed by the translated names of its
            // empty columns, separated by commas, in the table's column order.
            string SeriviciosConDatosFaltantes = Utilidades.Traducir("MFaltanDatosPorIntroducir") + ": " + Environment.NewLine;
            // Walks the view's row handles 0..RowCount-1 and reads the cells through the view, so
            // the rows are checked in the order the grid shows them.
            for (int i =0; i < gvServicios.RowCount; i++)
            {
                if (Convert.ToInt32(gvServicios.GetRowCellValue(i, "SELECCIONADO")) == 1)
                {
                    if (RowSinAlgunDato.Contains(Convert.ToInt32(gvServicios.GetRowCellValue(i, "CODIGO"))))
                    {
                        SeriviciosConDatosFaltantes += Environment.NewLine + Utilidades.Traducir("tServicio") + " " + Convert.ToInt32(gvServicios.GetRowCellValue(i, "CODIGO")).ToString() + ": ";
                        // Checks every column of the table, but only the names in the chain below
                        // add text; an empty column that is not named there adds nothing to the
                        // message.
                        foreach (DataColumn column in table.Columns)
                        {
                            if (Convert.ToString(gvServicios.GetRowCellValue(i, column.ColumnName)) == string.Empty)
                            {
                                string variable = string.Empty;
                                if (column.ColumnName == "COD_VEHICULO")
                                    variable = Utilidades.Traducir("tVehiculo") + ",";
                                else if (column.ColumnName == "NIF_TITULAR")
                                    variable = Utilidades.Traducir("tNifTitular") + ",";
                                else if (column.ColumnName == "NIF_ARRENDADOR")
                                    variable = Utilidades.Traducir("tNifArrendador") + ",";
                                else if (column.ColumnName == "FECHA_CONTRATO")
                                    variable = Utilidades.Traducir("tFechaContrato") + ",";
                                else if (column.ColumnName == "PROVINCIA_CONTRATO")
                                    variable = Utilidades.Traducir("tProvinciaContrato") + ",";
                                else if (column.ColumnName == "MUNICIPIO_ORIGEN")
                                    variable = Utilidades.Traducir("tMunicipioOrigen") + ",";
                                else if (column.ColumnName == "LUGAR_ORIGEN")
                                    variable = Utilidades.Traducir("tLugarOrigen") + ",";
                                else if (column.ColumnName == "LUGAR_DESTINO")
                                    variable = Utilidades.Traducir("tLugarDestino") + ",";
                                else if (column.ColumnName == "MUNICIPIO_DESTINO")
                                    variable = Utilidades.Traducir("tMunicipioDestino") + ",";
                                else if (column.ColumnName == "PROVINCIA_DESTINO")
                                    variable = Utilidades.Traducir("tProvinciaDestino") + ",";

                                SeriviciosConDatosFaltantes += variable;
                            }
                        }


                        // Drops the comma left after the last name of this service before the next
                        // service's line is appended.
                        SeriviciosConDatosFaltantes = SeriviciosConDatosFaltantes.TrimEnd(',');

                        HayServicioAbrir = true;
                    }
                }
            }

            // One incomplete selected service blocks the whole export, including the complete
            // ones.
            if (HayServicioAbrir)
            {
                Uc_MessageBox.Alert("tAlert", SeriviciosConDatosFaltantes, Uc_MessageBox.Tipo.Warning);
                return;
            }

            // Cancelling the save dialog is also reported as MDirectorioNoExiste, and nothing is
            // written.
            bool IndicarRutaBien = IndicarRuta();
            if (!IndicarRutaBien)
            {
                Uc_MessageBox.Alert("tError", "MDirectorioNoExiste", Uc_MessageBox.Tipo.Error);
                return;
            }
            Exportar();
        }

        /// <summary>
        /// Opens the one selected service in Frm_Discrecional, modally, with the active invoice
        /// series. It does nothing when zero or several rows are selected or the handle is invalid.
        /// After the dialog closes it reloads the grid, because the edit may have filled missing
        /// data, and focuses the same CODIGO again, since the reload rebuilds every row handle.
        /// </summary>
        void AbrirDiscre()
        {
            int[] selectedRowHandles = gvServicios.GetSelectedRows();
            if (selectedRowHandles.Length != 1) return;
            if (selectedRowHandles[0] == GridControl.InvalidRowHandle) return;

            int CODIGO = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRowHandles[0], "CODIGO"));

            Frm_Discrecional Frm = new Frm_Discrecional(CODIGO, Globals.SerieFact_Activa);
            Frm.StartPosition = FormStartPosition.CenterScreen;
            Frm.ShowDialog();
            CargarDatos();
            PosicionaRegistro(CODIGO);
        }

        /// <summary>
        /// Asks for the output path. The default name is "RegistroComunicacionVTC_" followed by the
        /// search date as dd-MM-yyyy, and only .txt files are offered. It returns true and stores
        /// the path in ruta only when the user confirms.
        /// </summary>
        bool IndicarRuta()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "RegistroComunicacionVTC_" + TxtFecha.DateTime.ToString("dd-MM-yyyy");
            saveFileDialog.DefaultExt = "txt";
            saveFileDialog.Filter = "(*.txt)|*.txt";
            saveFileDialog.AddExtension = true;
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string filename = saveFileDialog.FileName;
                ruta = filename;
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Writes one record per selected row of the bound table and then offers to open the
        /// folder. It does nothing when the view has no rows. Any existing file at ruta is deleted
        /// and an empty one created before the StreamWriter writes into it.
        /// </summary>
        void Exportar()
        {
            if (gvServicios.RowCount == 0) return;

            if (File.Exists(ruta))
            {
                File.Delete(ruta);
            }
            using (FileStream fs = File.Create(ruta))
            {
                fs.Close();
            }

            DataTable table = GridServicios.DataSource as DataTable;
            DataRow[] ServiciosSeleccionados = table.Select("SELECCIONADO = 1");

            using (var textWriter = new StreamWriter(ruta))
            using (var csvWriter = new CsvWriter(textWriter, false))
            {
                foreach (DataRow row in ServiciosSeleccionados)
                {
                    // Each setter of this class normalizes its value, so the record is built field
                    // by field instead of straight from the DataRow.
                    ServicioMinisterioTransporte ServicioEscribir = new ServicioMinisterioTransporte();

                    ServicioEscribir.Codigo = Convert.ToString(row["CODIGO"]);
                    ServicioEscribir.Matricula = Convert.ToString(row["MATRICULA"]);
                    ServicioEscribir.NifTitular = Convert.ToString(row["NIF_TITULAR"]);
                    // The intermediary NIF is always written empty.
                    ServicioEscribir.NifIntermediario = string.Empty;
                    // The DateTime-only properties have no getter; their values reach the file
                    // through the matching string properties, whose backing fields they fill.
                    ServicioEscribir.FechaHoraContratoDateTime = Convert.ToDateTime(row["FECHA_CONTRATO"]);
                    ServicioEscribir.ProvinciaContrato = Convert.ToString(row["PROVINCIA_CONTRATO"]);
                    ServicioEscribir.MunicipioContrato = Convert.ToString(row["MUNICIPIO_CONTRATO"]);
                    ServicioEscribir.ProvinciaOrigen = Convert.ToString(row["PROVINCIA_ORIGEN"]);
                    ServicioEscribir.MunicipioOrigen = Convert.ToString(row["MUNICIPIO_ORIGEN"]);
                    // Line breaks of any kind (\r\n, \n, \r) become single spaces, so an address
                    // cannot split a record over several lines.
                    ServicioEscribir.DireccionOrigen = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(row["LUGAR_ORIGEN"]), @"\r\n?|\n|\r", " ").Replace('\r',' ');
                    DateTime FechaInicio = Convert.ToDateTime(row["FECHA_INICIO"]);
                    DateTime HoraInicio = Convert.ToDateTime(row["HORA_SALIDA"]);
                    // Takes the day from FECHA_INICIO and the time from HORA_SALIDA. For example,
                    // a FECHA_INICIO with any time and a HORA_SALIDA of 08:15:30 give the start
                    // day at 08:15:30; the setter then formats it as dd/MM/yyyy HH:mm, so the
                    // seconds are dropped.
                    ServicioEscribir.FechaHoraInicioDateTime = new DateTime(FechaInicio.Year, FechaInicio.Month, FechaInicio.Day, HoraInicio.Hour, HoraInicio.Minute, HoraInicio.Second);
                    ServicioEscribir.ProvinciaDestino = Convert.ToString(row["PROVINCIA_DESTINO"]);
                    ServicioEscribir.MunicipioDestino = Convert.ToString(row["MUNICIPIO_DESTINO"]);
                    ServicioEscribir.DireccionDestino = System.Text.RegularExpressions.Regex.Replace(Convert.ToString(row["LUGAR_DESTINO"]), @"\r\n?|\n|\r", " ").Replace('\r', ' ');
                    ServicioEscribir.FechaFinDateTime = Convert.ToDateTime(row["FECHA_FIN"]);
                    // The farthest point written is always the destination province, municipality
                    // and address.
                    ServicioEscribir.ProvinciaMasLejana = Convert.ToString(row["PROVINCIA_DESTINO"]);
                    ServicioEscribir.MunicipioMasLejano = Convert.ToString(row["MUNICIPIO_DESTINO"]);
                    ServicioEscribir.DireccionMasLejana = Convert.ToString(row["LUGAR_DESTINO"]);

                    // The one-character truthfulness field is always "S".
                    ServicioEscribir.Veracidad = "S";

                    // NextRecord ends the line after each record, giving one service per line.
                    csvWriter.WriteRecord(ServicioEscribir);
                    csvWriter.NextRecord();
                }
            }

            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                // Starting a directory path through the shell opens that folder.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(ruta));
            }
        }
        /// <summary>
        /// Builds the same kind of file by hand, one semicolon-separated line per row with
        /// SELECCIONADO not 0. Text fields are cut by Subcadena to fixed lengths, province and
        /// municipality codes are zero-padded to 2 and 3 digits, and dates use dd/MM/yyyy. The
        /// destination block is repeated at the end of each line. PrimeraLinea puts the newline
        /// before every line except the first, so the file has no trailing line break.
        /// </summary>
        void ExportarOld()
        {
            if (gvServicios.RowCount == 0) return;

            if (File.Exists(ruta))
            {
                File.Delete(ruta);
            }

            using (FileStream fs = File.Create(ruta))
            {
                fs.Close();
            }

            DataTable table = GridServicios.DataSource as DataTable;

            bool PrimeraLinea = true;

            foreach (DataRow row in table.Rows)
            {
                if (Convert.ToInt32(row["SELECCIONADO"]) != 0)
                {
                    string Texto = "";
                    Texto += Utilidades.Subcadena(Convert.ToString(row["CODIGO"]), 12);
                    Texto += ";";
                    Texto += Utilidades.Subcadena(Convert.ToString(row["MATRICULA"]), 11);
                    Texto += ";";

                    // The titular NIF is cut to 12 characters, then cleaned and cut again to 9 by
                    // LimpiarNIF.
                    string NifTitular = Utilidades.Subcadena(Convert.ToString(row["NIF_TITULAR"]), 12);
                    NifTitular = LimpiarNIF(NifTitular);
                    Texto += NifTitular;
                    Texto += ";";

                    Texto += NifTitular; // Este el del intermediario es el mismo que el del titular
                    Texto += ";";

                    string CodigoArrendatario = Utilidades.Subcadena(Convert.ToString(row["CODIGO_ARRENDATARIO"]), 20);
                    Texto += CodigoArrendatario;
                    Texto += ";";

                    Texto += Utilidades.Subcadena(Convert.ToString(row["NOMBRE_ARRENDATARIO"]), 70);
                    Texto += ";";

                    Texto += Convert.ToDateTime(row["FECHA_CONTRATO"]).ToString("dd/MM/yyyy");
                    Texto += ";";

                    // PadLeft only lengthens short values: "7" becomes "07", while a longer value
                    // is kept unchanged.
                    Texto += Convert.ToString(row["PROVINCIA_CONTRATO"]).PadLeft(2, '0');
                    Texto += ";";
                    Texto += Convert.ToString(row["MUNICIPIO_CONTRATO"]).PadLeft(3, '0');
                    Texto += ";";

                    Texto += Convert.ToString(row["PROVINCIA_ORIGEN"]).PadLeft(2, '0');
                    Texto += ";";
                    Texto += Convert.ToString(row["MUNICIPIO_ORIGEN"]).PadLeft(3, '0');
                    Texto += ";";

                    Texto += Utilidades.Subcadena(Convert.ToString(row["LUGAR_ORIGEN"]), 100);
                    Texto += ";";

                    // Start date and time are joined as "dd/MM/yyyy HH:mm", with the time taken
                    // from HORA_SALIDA.
                    string FechaInicio = Convert.ToDateTime(row["FECHA_INICIO"]).ToString("dd/MM/yyyy");
                    string HoraInicio = Convert.ToDateTime(row["HORA_SALIDA"]).ToString("HH:mm");
                    Texto += FechaInicio + " " + HoraInicio;
                    Texto += ";";

                    Texto += Convert.ToString(row["PROVINCIA_DESTINO"]).PadLeft(2, '0');
                    Texto += ";";
                    Texto += Convert.ToString(row["MUNICIPIO_DESTINO"]).PadLeft(3, '0');
                    Texto += ";";
                    Texto += Utilidades.Subcadena(Convert.ToString(row["LUGAR_DESTINO"]), 100);
                    Texto += ";";

                    string FechaFin = Convert.ToDateTime(row["FECHA_FIN"]).ToString("dd/MM/yyyy");
                    Texto += FechaFin;

                    {
                        Texto += ";";
                        Texto += Convert.ToString(row["PROVINCIA_DESTINO"]).PadLeft(2, '0');
                        Texto += ";";
                        Texto += Convert.ToString(row["MUNICIPIO_DESTINO"]).PadLeft(3, '0');
                        Texto += ";";
                        Texto += Utilidades.Subcadena(Convert.ToString(row["LUGAR_DESTINO"]), 100);
                    }

                    // Cleaning runs on the whole assembled line, after all the fields and
                    // separators are joined.
                    Texto = Utilidades.QuitarCaracteresEspeciales(Texto);

                    Texto = Texto.Replace(Environment.NewLine, " ");
                    if (!PrimeraLinea)
                        File.AppendAllText(ruta, Environment.NewLine + Texto);
                    else
                    {
                        PrimeraLinea = false;
                        File.AppendAllText(ruta, Texto);
                    }
                }
            }

            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                System.Diagnostics.Process.Start(Path.GetDirectoryName(ruta));
            }
        }

        /// <summary>
        /// Moves focus to the row with the given CODIGO. When LocateByValue finds no row it returns
        /// Int32.MinValue and the focus is left where it is.
        /// </summary>
        void PosicionaRegistro(int CODIGO)
        {
            int posicionRegistro = gvServicios.LocateByValue("CODIGO", CODIGO);
            if (posicionRegistro != Int32.MinValue)
            {
                gvServicios.FocusedRowHandle = posicionRegistro;
                gvServicios.Focus();
            }
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirDiscre();
        }

        /// <summary>
        /// Removes surrounding blanks, inner spaces, dashes and dots, then cuts the result to 9
        /// characters; for example " A-12.34 " becomes "A1234".
        /// </summary>
        string LimpiarNIF(string nif)
        {
            nif = nif.Trim();
            nif = nif.Replace(" ", "");
            nif = nif.Replace("-", "");
            nif = nif.Replace(".", "");

            nif = Utilidades.Subcadena(nif, 9);

            return nif;
        }

        private void BtDocumentoFomento_Click(object sender, EventArgs e)
        {
            // The document's location is read from the dynamic setting
            // "url_manual_comunicacion_vtc" and opened through the shell.
            string url = Utilidades.GetDynVar("url_manual_comunicacion_vtc");

            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// Sets SELECCIONADO to 1 or 0 on every row of the view to match the checkbox.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int a = 0; a < gvServicios.RowCount; a++)
            {
                gvServicios.SetRowCellValue(a, "SELECCIONADO", (ChkTodos.Checked ? 1 : 0));
            }

            // Closes the active editor and commits the current row, so the value reaches the
            // DataTable that the export filters with Select.
            gvServicios.CloseEditor();
            gvServicios.UpdateCurrentRow();
        }

        /// <summary>
        /// Opens the population assignment form modally for the current date. Its fecha is then
        /// copied back into the date box before reloading, so the grid shows the date that form
        /// ended on.
        /// </summary>
        private void BtnAsignarPoblacion_Click(object sender, EventArgs e)
        {
            Frm_RegistroComunicacionVTC_AsignarPoblacion Frm = new Frm_RegistroComunicacionVTC_AsignarPoblacion(TxtFecha.DateTime);

            Frm.ShowDialog();

            TxtFecha.DateTime = Frm.fecha;
            
            CargarDatos();
        }

        private void BtAyer_Click(object sender, EventArgs e)
        {
            // Moves the search one day back and reloads; BtManana_Click does the same one day
            // forward.
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
            CargarDatos();
        }

        private void BtManana_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1);
            CargarDatos();
        }

        /// <summary>
        /// Every change of company reloads the grid for the current date.
        /// </summary>
        private void CboEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// One output record for the file. Each string setter trims the value and cuts it to a
        /// maximum length, fills province codes to 2 characters and municipality codes to 3 with
        /// '0', removes special characters and turns Environment.NewLine into a space. The getters
        /// trim again. The DateTime setters format a date into the same backing field as the string
        /// setter of the same name.
        /// </summary>
        private class ServicioMinisterioTransporte
        {
            /// <summary>
            /// Backing fields hold the already normalized text; only the property setters write
            /// them.
            /// </summary>
            private string codigo;
            private string matricula;
            private string nifTitular;
            private string nifIntermediario;
            private string fechaHoraContrato;
            private string provinciaContrato;
            private string municipioContrato;
            private string provinciaOrigen;
            private string municipioOrigen;
            private string direccionOrigen;
            private string fechaHoraInicio;
            private string provinciaDestino;
            private string municipioDestino;
            private string direccionDestino;
            private string fechaFin;
            private string provinciaMasLejana;
            private string municipioMasLejano;
            private string direccionMasLejana;
            private string veracidad;

            public string Codigo
            {
                get { return codigo.Trim(); }
                // The 12-character limit is applied before special characters are removed, so the
                // stored code can end up shorter than 12.
                set { codigo = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 12)).Replace(Environment.NewLine, " "); }
            }

            public string Matricula
            {
                get { return matricula.Trim(); }
                set { matricula = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 11)).Replace(Environment.NewLine, " "); }
            }

            public string NifTitular
            {
                get { return nifTitular.Trim(); }
                // NIF fields are limited to 9 characters here, without the space, dash and dot
                // removal that LimpiarNIF does.
                set { nifTitular = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 9)).Replace(Environment.NewLine, " "); }
            }

            public string NifIntermediario
            {
                get { return nifIntermediario.Trim(); }
                set { nifIntermediario = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 9)).Replace(Environment.NewLine, " "); }
            }

            public string FechaHoraContrato
            {
                get { return fechaHoraContrato.Trim(); }
                set { fechaHoraContrato = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 19)).Replace(Environment.NewLine, " "); }
            }

            public DateTime FechaHoraContratoDateTime
            {
                // Writes "dd/MM/yyyy HH:mm", 16 characters, bypassing the 19-character limit and
                // the cleaning of the string setter.
                set { fechaHoraContrato = value.ToString("dd/MM/yyyy HH:mm"); }
            }

            public string ProvinciaContrato
            {
                get { return provinciaContrato.Trim(); }
                // The value is cut to 2 characters before the '0' fill, so the result is 2
                // characters wide in both directions.
                set { provinciaContrato = Utilidades.QuitarCaracteresEspeciales(Utilidades.RellenarConCaracteres(2, '0', Utilidades.TrimYMaxLength(value, 2))).Replace(Environment.NewLine, " "); }
            }

            public string MunicipioContrato
            {
                get { return municipioContrato.Trim(); }
                set { municipioContrato = Utilidades.QuitarCaracteresEspeciales(Utilidades.RellenarConCaracteres(3, '0', Utilidades.TrimYMaxLength(value, 3))).Replace(Environment.NewLine, " "); }
            }

            public string ProvinciaOrigen
            {
                get { return provinciaOrigen.Trim(); }
                set { provinciaOrigen = Utilidades.QuitarCaracteresEspeciales(Utilidades.RellenarConCaracteres(2, '0', Utilidades.TrimYMaxLength(value, 2))).Replace(Environment.NewLine, " "); }
            }

            public string MunicipioOrigen
            {
                get { return municipioOrigen.Trim(); }
                set { municipioOrigen = Utilidades.QuitarCaracteresEspeciales(Utilidades.RellenarConCaracteres(3, '0', Utilidades.TrimYMaxLength(value, 3))).Replace(Environment.NewLine, " "); }
            }

            public string DireccionOrigen
            {
                get { return direccionOrigen.Trim(); }
                set { direccionOrigen = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 100)).Replace(Environment.NewLine, " "); }
            }

            public string FechaHoraInicio
            {
                get { return fechaHoraInicio.Trim(); }
                set { fechaHoraInicio = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 19)).Replace(Environment.NewLine, " "); }
            }

            public DateTime FechaHoraInicioDateTime
            {
                // Same format as the contract date; any seconds in the value are not written.
                set { fechaHoraInicio = value.ToString("dd/MM/yyyy HH:mm"); }
            }

            public string ProvinciaDestino
            {
                get { return provinciaDestino.Trim(); }
                set { provinciaDestino = Utilidades.QuitarCaracteresEspeciales(Utilidades.RellenarConCaracteres(2, '0', Utilidades.TrimYMaxLength(value, 2))).Replace(Environment.NewLine, " "); }
            }

            public string MunicipioDestino
            {
                get { return municipioDestino.Trim(); }
                set { municipioDestino = Utilidades.QuitarCaracteresEspeciales(Utilidades.RellenarConCaracteres(3, '0', Utilidades.TrimYMaxLength(value, 3))).Replace(Environment.NewLine, " "); }
            }

            public string DireccionDestino
            {
                get { return direccionDestino.Trim(); }
                set { direccionDestino = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 100)).Replace(Environment.NewLine, " "); }
            }

            public string FechaFin
            {
                get { return fechaFin.Trim(); }
                set { fechaFin = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 10)).Replace(Environment.NewLine, " "); }
            }

            public DateTime FechaFinDateTime
            {
                // The end date carries no time, which fits the 10-character limit of the FechaFin
                // string setter.
                set { fechaFin = value.ToString("dd/MM/yyyy"); }
            }

            public string ProvinciaMasLejana
            {
                get { return provinciaMasLejana.Trim(); }
                set { provinciaMasLejana = Utilidades.QuitarCaracteresEspeciales(Utilidades.RellenarConCaracteres(2, '0', Utilidades.TrimYMaxLength(value, 2))).Replace(Environment.NewLine, " "); }
            }

            public string MunicipioMasLejano
            {
                get { return municipioMasLejano.Trim(); }
                set { municipioMasLejano = Utilidades.QuitarCaracteresEspeciales(Utilidades.RellenarConCaracteres(3, '0', Utilidades.TrimYMaxLength(value, 3))).Replace(Environment.NewLine, " "); }
            }

            public string DireccionMasLejana
            {
                get { return direccionMasLejana.Trim(); }
                set { direccionMasLejana = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 100)).Replace(Environment.NewLine, " "); }
            }

            public string Veracidad
            {
                get { return veracidad.Trim(); }
                // Limited to one character, matching the fixed "S" that Exportar assigns.
                set { veracidad = Utilidades.QuitarCaracteresEspeciales(Utilidades.TrimYMaxLength(value, 1)).Replace(Environment.NewLine, " "); }
            }
        }
    }
}
