/*
 * Downloads the vehicle list that one tracking platform (chosen by TipoProveedor) reports as CSV
 * and matches it to the local vehicle table by plate, so the user can store, replace or remove
 * each vehicle's platform identifier. CargarDatos runs from Shown and again after each vehicle
 * dialog closes: it reloads dtVehiculos and dtTipoVehiculo, rebuilds every grid's columns, then
 * splits the CSV rows into plate matches and plates with no local vehicle. The grid of stored
 * assignments the platform no longer reports is built from the matched grid's DataSource, so it
 * must load after that grid is bound. TipoProveedor.peplink takes a parallel path keyed by
 * organization, group and device instead of one code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using System.Net;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Layout;

namespace Capa_Presentacion.Modulos.Integraciones
{
    public partial class Frm_AsignacionMasivaCodigosLocalizacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Provider chosen by the caller. It drives the logo, the download URL, the per-type record
        /// and query classes, and whether the peplink or generic methods run, so it must be set
        /// before CargarDatos.
        /// </summary>
        private TipoProveedor Tipo;
        /// <summary>
        /// Maps each TipoProveedor name to the origin string that CargarKilometrosProveedor
        /// upper-cases into the ORIGEN filter. Two entries map to a string that differs from their
        /// enum name.
        /// </summary>
        Dictionary<string, string> ListProveedores = new Dictionary<string, string>();
        /// <summary>
        /// Vehicle codes with remote odometer access. CargarKilometrosProveedor rebuilds it before
        /// binding the kilometres grid, and the IMG_TRACKING unbound column reads it for every row.
        /// </summary>
        List<int> ListVehiculosAccesoRemotoKilometraje = new List<int>();
        /// <summary>
        /// Full local vehicle table, refreshed on every CargarDatos. MatchingMatriculas scans it in
        /// row order, and the plate, status and type lookups for every grid come from it.
        /// </summary>
        DataTable dtVehiculos = new DataTable();

        /// <summary>
        /// Platform CSV address for the current Tipo, with the company alias already in place. It
        /// is read again on every reload.
        /// </summary>
        string url_vehiculos = string.Empty;
        /// <summary>
        /// Background for rows whose stored values differ from what the platform reports.
        /// RowCellStyle then picks a readable foreground for it.
        /// </summary>
        Color ColorError = Color.IndianRed;

        /// <summary>
        /// Vehicle-type catalogue ("TIPOVEHI"). GetNombreTipoVehiculo turns a stored type code into
        /// its Spanish description through it.
        /// </summary>
        DataTable dtTipoVehiculo = new DataTable();

        /// <summary>
        /// Only sets up state and an event here. No data is read until the form is shown, and the
        /// grids stay empty until then.
        /// </summary>
        public Frm_AsignacionMasivaCodigosLocalizacion(TipoProveedor Tipo)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.Tipo = Tipo;
            // The setting key is built from the enum name: for Tipo X the key is
            // "url_asignacion_vehiculo_X". A new provider needs a matching setting under that
            // name.
            string _Var = string.Format("url_asignacion_vehiculo_{0}", Tipo);
            url_vehiculos = Utilidades.GetDynVar(_Var);
            // The stored URL carries a {NOMBRE_COMPANY} placeholder, which is filled with the
            // current company alias so each company downloads its own vehicle list.
            url_vehiculos = url_vehiculos.Replace("{NOMBRE_COMPANY}", Globals.Empresa_Alias);

            // Each provider's logo is the first image in its own ImageCollection. A Tipo that has
            // no branch here leaves PicLogo empty and is otherwise harmless.
            if (this.Tipo == TipoProveedor.tomtom) PicLogo.Image = ImgTomtom.Images[0];
            else if (this.Tipo == TipoProveedor.anloc) PicLogo.Image = ImgAnloc.Images[0];
            else if (this.Tipo == TipoProveedor.localizainfo) PicLogo.Image = ImgLocalizainfo.Images[0];
            else if (this.Tipo == TipoProveedor.locatel) PicLogo.Image = ImgLocatel.Images[0];
            else if (this.Tipo == TipoProveedor.movildata) PicLogo.Image = ImgMovildata.Images[0];
            else if (this.Tipo == TipoProveedor.peplink) PicLogo.Image = ImgPeplink.Images[0];
            else if (this.Tipo == TipoProveedor.movertis) PicLogo.Image = ImgMovertis.Images[0];
            else if (this.Tipo == TipoProveedor.veosat) PicLogo.Image = ImgVeosat.Images[0];
            else if (this.Tipo == TipoProveedor.azimut) PicLogo.Image = ImgAzimut.Images[0];
            else if (this.Tipo == TipoProveedor.globspot) PicLogo.Image = ImgGlobspot.Images[0];
            else if (this.Tipo == TipoProveedor.geotab) PicLogo.Image = ImgGeotab.Images[0];
            else if (this.Tipo == TipoProveedor.aiko) PicLogo.Image = ImgAiko.Images[0];
            else if (this.Tipo == TipoProveedor.fagor) PicLogo.Image = ImgFagor.Images[0];
            else if (this.Tipo == TipoProveedor.tfbit) PicLogo.Image = ImgTfBit.Images[0];
            else if (this.Tipo == TipoProveedor.gflota4) PicLogo.Image = ImgGflota4.Images[0];
            else if (this.Tipo == TipoProveedor.targa) PicLogo.Image = ImgTarga.Images[0];
            else if (this.Tipo == TipoProveedor.cartrack) PicLogo.Image = ImgCartrack.Images[0];
            else if (this.Tipo == TipoProveedor.alfanordic) PicLogo.Image = ImgAlfanordic.Images[0];
            else if (this.Tipo == TipoProveedor.sherlog) PicLogo.Image = ImgSherlog.Images[0];
            else if (this.Tipo == TipoProveedor.wialon) PicLogo.Image = ImgWialon.Images[0];
            else if (this.Tipo == TipoProveedor.geolocaliza) PicLogo.Image = ImgGeolocaliza.Images[0];
            else if (this.Tipo == TipoProveedor.wemob) PicLogo.Image = ImgWemob.Images[0];
            else if (this.Tipo == TipoProveedor.jaltest) PicLogo.Image = ImgJaltest.Images[0];

            // Dictionary.Add throws on a repeated key. Every key here is a distinct enum name, and
            // a provider missing from this map would make the ORIGEN lookup throw inside
            // CargarKilometrosProveedor's try.
            ListProveedores.Add(Convert.ToString(TipoProveedor.anloc), "anloc");
            ListProveedores.Add(Convert.ToString(TipoProveedor.azimut), "azimut");
            ListProveedores.Add(Convert.ToString(TipoProveedor.globspot), "globspot");
            ListProveedores.Add(Convert.ToString(TipoProveedor.localizainfo), "localizainfo");
            ListProveedores.Add(Convert.ToString(TipoProveedor.locatel), "locatel");
            ListProveedores.Add(Convert.ToString(TipoProveedor.movertis), "movertis");
            ListProveedores.Add(Convert.ToString(TipoProveedor.movildata), "movildata");
            ListProveedores.Add(Convert.ToString(TipoProveedor.peplink), "incontrol2");
            ListProveedores.Add(Convert.ToString(TipoProveedor.tomtom), "webfleet");
            ListProveedores.Add(Convert.ToString(TipoProveedor.veosat), "veosat");
            ListProveedores.Add(Convert.ToString(TipoProveedor.geotab), "geotab");
            ListProveedores.Add(Convert.ToString(TipoProveedor.aiko), "aiko");
            ListProveedores.Add(Convert.ToString(TipoProveedor.fagor), "fagor");
            ListProveedores.Add(Convert.ToString(TipoProveedor.tfbit), "tfbit");
            ListProveedores.Add(Convert.ToString(TipoProveedor.gflota4), "gflota4");
            ListProveedores.Add(Convert.ToString(TipoProveedor.targa), "targa");
            ListProveedores.Add(Convert.ToString(TipoProveedor.cartrack), "cartrack");
            ListProveedores.Add(Convert.ToString(TipoProveedor.alfanordic), "alfanordic");
            ListProveedores.Add(Convert.ToString(TipoProveedor.sherlog), "sherlog");
            ListProveedores.Add(Convert.ToString(TipoProveedor.wialon), "wialon");
            ListProveedores.Add(Convert.ToString(TipoProveedor.geolocaliza), "geolocaliza");
            ListProveedores.Add(Convert.ToString(TipoProveedor.wemob), "wemob");
            ListProveedores.Add(Convert.ToString(TipoProveedor.jaltest), "jaltest");

            // Subscribed once, in the constructor, so the style handler is attached exactly once.
            // The column and unbound-data handlers, by contrast, are attached again every time
            // columns are rebuilt.
            gvVehiculos_SePuedenAsignar.RowCellStyle += GvVehiculos_SePuedenAsignar_RowCellStyle;
        }

        /// <summary>
        /// Loading in Shown lets the form paint before the waiting form and the network download
        /// begin.
        /// </summary>
        private void Frm_AsignacionMasivaCodigosLocalizacion_Shown(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Full reload shared by the first display and every open-vehicle button on the matched
        /// grid. It re-reads both lookup tables before any grid is rebuilt, because matching and
        /// type names depend on them.
        /// </summary>
        private void CargarDatos()
        {
            // An empty filter dictionary is passed, so every vehicle comes back and any of them
            // can match a platform plate.
            dtVehiculos = new ConsultaVehiculo().ConsultaGrid(new Dictionary<string, object>());
            dtTipoVehiculo = new GALLANEX_ConsultaValoresFijos().ConsultaGrid("TIPOVEHI");

            // The column-adding helpers append columns, so a reload would duplicate columns
            // without these clears.
            gvVehiculos_SePuedenAsignar.Columns.Clear();
            gvVehiculos_ExistePlataformaNoVolcano.Columns.Clear();
            gvVehiculos_AsignadoVolcanoNoExistePlataforma.Columns.Clear();
            gvKmsProveedor.Columns.Clear();
            // Button repository items are registered again on each load and then fetched by name
            // for their Click handlers. The unmatched-plates grid has no button column, so its
            // items are not cleared.
            GridVehiculos_SePuedenAsignar.RepositoryItems.Clear();
            GridVehiculos_AsignadoVolcanoNoExistePlataforma.RepositoryItems.Clear();
            GridKmsProveedor.RepositoryItems.Clear();

            // The peplink layout and its comparison use three fields rather than one code, so that
            // provider has its own loader. Every other Tipo goes through CargarDatosGenerico.
            if (Tipo == TipoProveedor.peplink) CargarDatosPeplink();
            else CargarDatosGenerico();
        }

        /// <summary>
        /// Generic load: build the columns, download and parse the CSV, split the rows into matched
        /// and unmatched tables, bind both, then build the stored-assignment grid and the
        /// kilometres tab.
        /// </summary>
        private void CargarDatosGenerico()
        {
            // Columns are added before any DataSource is set. The unbound image columns and button
            // handlers must exist before the grids first draw their rows.
            AnadirColumnas_SePuedenAsignar();
            AnadirColumnas_ExistePlataformaNoVolcano();
            AnadirColumnas_AsignadoVolcanoNoExistePlataforma();
            AnadirColumnas_KmsProveedor();

            // The waiting form stays up through the download, the parse and both database-backed
            // grids, and closes only at the end of the method.
            Utilidades.MostrarWaitingForm();

            // Platform rows that matched a local vehicle. CODIGO holds the platform's identifier,
            // CODIGO_OLD the one already stored locally, and MATRICULA_ONLINE the plate as the
            // platform wrote it.
            DataTable dtSePuedenAsignar = new DataTable();
            dtSePuedenAsignar.Columns.Add("COD_VEHICULO", typeof(int));
            dtSePuedenAsignar.Columns.Add("MATRICULA", typeof(string));
            dtSePuedenAsignar.Columns.Add("ESTADO", typeof(string));
            dtSePuedenAsignar.Columns.Add("TIPO", typeof(string));
            dtSePuedenAsignar.Columns.Add("CODIGO_OLD", typeof(string));
            dtSePuedenAsignar.Columns.Add("CODIGO", typeof(string));
            dtSePuedenAsignar.Columns.Add("MATRICULA_ONLINE", typeof(string));

            // Platform plates with no local match. This is the table the export button writes out.
            DataTable dtExisteEnPlataforma_NoExisteEnVolcano = new DataTable();
            dtExisteEnPlataforma_NoExisteEnVolcano.Columns.Add("MATRICULA", typeof(string));
            dtExisteEnPlataforma_NoExisteEnVolcano.Columns.Add("CODIGO", typeof(string));

            // Stored codes for every vehicle, one column per provider. It is read before the try,
            // so a failure here is not caught by the catch below.
            DataTable dtTodosVolcano = new ConsultaVehiculo().ConsultaCodigosLocalizacion();

            // The download, the parse and the row building share one try. Any failure in them
            // swaps in empty tables without showing a message.
            try
            {
                using (WebClient wb = new WebClient())
                {
                    // The whole response is read into memory before parsing starts.
                    string csvData = wb.DownloadString(url_vehiculos);

                    using (var stringReader = new System.IO.StringReader(csvData))
                    using (var csvReader = new CsvHelper.CsvReader(stringReader))
                    {
                        // GetRecords is lazy, so malformed rows throw during the foreach, which is
                        // still inside the try. The CSV header names must match the
                        // MatriculaCodigo properties.
                        IEnumerable<MatriculaCodigo> vehiculosCodigoLocalizacion = csvReader.GetRecords<MatriculaCodigo>();

                        foreach (MatriculaCodigo mc in vehiculosCodigoLocalizacion)
                        {
                            // The plate decides everything here. Returning -1 sends the row to the
                            // unmatched table, and any other value is a local COD_VEHICULO.
                            int COD_VEHICULO = MatchingMatriculas(mc.MATRICULA);

                            // The first containing plate wins, so two platform rows can land on
                            // the same vehicle and both appear in the matched grid.
                            if (COD_VEHICULO != -1)
                            {
                                DataRow dr = dtSePuedenAsignar.NewRow();
                                dr["COD_VEHICULO"] = COD_VEHICULO;
                                dr["CODIGO"] = mc.CODIGO;
                                dr["CODIGO_OLD"] = DBNull.Value;
                                dr["MATRICULA_ONLINE"] = mc.MATRICULA;

                                // The fields may stay empty when no row is found, yet
                                // MatchingMatriculas only returns codes taken from dtVehiculos, so
                                // a row is normally found.
                                DataRow[] vehiculos = dtVehiculos.Select(string.Format("COD_VEHICULO = {0}", COD_VEHICULO));
                                string matricula = string.Empty;
                                string estado = string.Empty;
                                string tipo = string.Empty;
                                if (vehiculos.Length != 0)
                                {
                                    matricula = Convert.ToString(vehiculos[0]["MATRICULA"]);
                                    estado = Convert.ToString(vehiculos[0]["ESTADO"]);
                                    tipo = GetNombreTipoVehiculo(Convert.ToString(vehiculos[0]["TIPO"]));
                                }
                                dr["MATRICULA"] = matricula;
                                dr["ESTADO"] = estado;
                                dr["TIPO"] = tipo;

                                // The stored code column is named after the provider in upper
                                // case, e.g. Tipo X reads column "X". CODIGO_OLD stays DBNull
                                // unless exactly one row exists for the vehicle.
                                DataRow[] rowsCodigoVolcano = dtTodosVolcano.Select(string.Format("COD_VEHICULO = {0}", COD_VEHICULO));
                                // A DBNull or missing CODIGO_OLD becomes "" in RowCellStyle, so an
                                // unassigned vehicle is highlighted as differing from its platform
                                // code.
                                if (rowsCodigoVolcano.Length == 1) dr["CODIGO_OLD"] = Convert.ToString(rowsCodigoVolcano[0][Tipo.ToString().ToUpper()]);

                                dtSePuedenAsignar.Rows.Add(dr);
                            }
                            else
                            {
                                // Keeps the platform's own plate and code untouched, so the
                                // exported list shows exactly what the platform reported.
                                DataRow dr = dtExisteEnPlataforma_NoExisteEnVolcano.NewRow();
                                dr["MATRICULA"] = mc.MATRICULA;
                                dr["CODIGO"] = mc.CODIGO;
                                dtExisteEnPlataforma_NoExisteEnVolcano.Rows.Add(dr);
                            }


                        };
                    }
                }
                // The grids get the platform rows only when the whole CSV was read. A failure above
                // skips both assignments and the catch binds empty tables instead, and the steps
                // after the catch still run.
                GridVehiculos_SePuedenAsignar.DataSource = dtSePuedenAsignar;
                GridVehiculos_ExistePlataformaNoVolcano.DataSource = dtExisteEnPlataforma_NoExisteEnVolcano;
            }
            catch (Exception)
            {
                // Clone copies only the schema, so after any failure both grids show empty tables
                // with the right columns, even if part of the CSV was read.
                GridVehiculos_SePuedenAsignar.DataSource = dtSePuedenAsignar.Clone();
                GridVehiculos_ExistePlataformaNoVolcano.DataSource = dtExisteEnPlataforma_NoExisteEnVolcano.Clone();
            }

            // Reads GridVehiculos_SePuedenAsignar.DataSource, so it has to follow the binding
            // above. After a failed download that table is empty, and every stored assignment is
            // then listed.
            CargarDatos_AsignadoVolcanoNoExistePlataforma();
            CargarKilometrosProveedor();

            // Exceptions thrown outside the try above are not caught here.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Finds the local vehicle whose cleaned plate contains, or is contained in, the cleaned
        /// platform plate. It scans dtVehiculos in row order and returns the first COD_VEHICULO, or
        /// -1 if none.
        /// </summary>
        public int MatchingMatriculas(string MatriculaA)
        {
            // LimpiarMatricula calls a string helper on its argument, so a null plate from the CSV
            // is first turned into "".
            if (MatriculaA == null) MatriculaA = string.Empty;
            MatriculaA = LimpiarMatricula(MatriculaA);

            foreach (DataRow dr in dtVehiculos.Rows)
            {
                string MatriculaB = Convert.ToString(dr["MATRICULA"]);
                MatriculaB = LimpiarMatricula(MatriculaB);

                // Containment, not equality, so extra prefixes or suffixes still match: a cleaned
                // "e1234abc" matches a cleaned "1234abc". An empty cleaned plate on either side is
                // skipped, since "" is contained in every string.
                if (MatriculaA != string.Empty && MatriculaB != string.Empty && (MatriculaA.Contains(MatriculaB) || MatriculaB.Contains(MatriculaA)))
                {
                    return Convert.ToInt32(dr["COD_VEHICULO"]);
                }
            }
            // -1 is the "no match" signal that both loaders test for.
            return -1;
        }

        /// <summary>
        /// Normalises a plate for comparison: Utilidades.QuitarCaracteresEspeciales, then lower
        /// case, then hyphens and spaces removed. "AB-12 34" and "ab1234" therefore compare equal
        /// once the helper has run.
        /// </summary>
        public string LimpiarMatricula(string Matricula)
        {
            string ret = Utilidades.QuitarCaracteresEspeciales(Matricula).ToLower();
            ret = ret.Replace("-", string.Empty);
            ret = ret.Replace(" ", string.Empty);
            return ret;
        }

        /// <summary>
        /// Shared by both delete buttons. The flag says which grid the selection comes from: true
        /// for the stored-assignments grid, false for the matched grid.
        /// </summary>
        private void EliminarAsignacion(bool grid_AsignadoVolcanoNoExistePlataforma)
        {
            if (Tipo == TipoProveedor.peplink) EliminarAsignacion_Peplink(grid_AsignadoVolcanoNoExistePlataforma);
            else EliminarAsignacion_Generico(grid_AsignadoVolcanoNoExistePlataforma);
        }

        /// <summary>
        /// Removes the stored record for the selected row. Afterwards it updates the matched grid
        /// in place, or reloads the stored-assignment grid from the database.
        /// </summary>
        private void EliminarAsignacion_Generico(bool grid_AsignadoVolcanoNoExistePlataforma)
        {
            int[] selIndex;
            int COD_VEHICULO;
            string ID;

            // Both grids carry COD_VEHICULO and CODIGO. In the matched grid, CODIGO is the
            // identifier the platform currently reports.
            if (grid_AsignadoVolcanoNoExistePlataforma)
            {
                selIndex = gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetSelectedRows();

                // Acts only when exactly one row is selected. With none or several it returns
                // before any record is touched.
                if (selIndex.Length != 1) return;
                // The auto-filter row can be focused and selected like a data row but has no
                // values, so it is ignored.
                if (selIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                COD_VEHICULO = Convert.ToInt32(gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetRowCellValue(selIndex[0], "COD_VEHICULO"));
                ID = Convert.ToString(gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetRowCellValue(selIndex[0], "CODIGO"));
            }
            else
            {
                selIndex = gvVehiculos_SePuedenAsignar.GetSelectedRows();

                if (selIndex.Length != 1) return;
                if (selIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                COD_VEHICULO = Convert.ToInt32(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "COD_VEHICULO"));
                ID = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "CODIGO"));
            }

            // Shown only after a valid selection, so the early returns above never leave it open.
            Utilidades.MostrarWaitingForm();

            // Each provider has its own record class and code property, so adding a provider means
            // adding a branch here, in AsignarIdVehiculo and in GetDataTableTipoProveedor.
            if (Tipo == TipoProveedor.anloc)
            {
                VehiculoCodAnloc vehicId = new VehiculoCodAnloc();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_ANLOC = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.localizainfo)
            {
                VehiculoCodLocalizainfo vehicId = new VehiculoCodLocalizainfo();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_LOCALIZAINFO = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.locatel)
            {
                VehiculoCodLocatel vehicId = new VehiculoCodLocatel();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_LOCATEL = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.movildata)
            {
                VehiculoCodMovildata vehicId = new VehiculoCodMovildata();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_MOVILDATA = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.tomtom)
            {
                VehiculoCodTomtom vehicId = new VehiculoCodTomtom();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_TOMTOM = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.movertis)
            {
                VehiculoCodMovertis vehicId = new VehiculoCodMovertis();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_MOVERTIS = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.veosat)
            {
                VehiculoCodVeosat vehicId = new VehiculoCodVeosat();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_VEOSAT = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.azimut)
            {
                VehiculoCodAzimut vehicId = new VehiculoCodAzimut();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_AZIMUT = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.globspot)
            {
                VehiculoCodGlobspot vehicId = new VehiculoCodGlobspot();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_GLOBSPOT = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.geotab)
            {
                VehiculoCodGeotab vehicId = new VehiculoCodGeotab();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_GEOTAB = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.aiko)
            {
                VehiculoCodAiko vehicId = new VehiculoCodAiko();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_AIKO = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.fagor)
            {
                VehiculoCodFagor vehicId = new VehiculoCodFagor();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_FAGOR = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.tfbit)
            {
                VehiculoCodTfBit vehicId = new VehiculoCodTfBit();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_TFBIT = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.gflota4)
            {
                VehiculoCodGFlota4 vehicId = new VehiculoCodGFlota4();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_GFLOTA4 = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.targa)
            {
                VehiculoCodTarga vehicId = new VehiculoCodTarga();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_TARGA = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.cartrack)
            {
                VehiculoCodCartrack vehicId = new VehiculoCodCartrack();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_CARTRACK = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.alfanordic)
            {
                VehiculoCodAlfanordic vehicId = new VehiculoCodAlfanordic();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_ALFANORDIC = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.sherlog)
            {
                VehiculoCodSherlog vehicId = new VehiculoCodSherlog();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_SHERLOG = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.wialon)
            {
                VehiculoCodWialon vehicId = new VehiculoCodWialon();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_WIALON = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.geolocaliza)
            {
                VehiculoCodGeolocaliza vehicId = new VehiculoCodGeolocaliza();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_GEOLOCALIZA = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.wemob)
            {
                VehiculoCodWemob vehicId = new VehiculoCodWemob();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_WEMOB = ID;
                vehicId.Delete();
            }
            else if (Tipo == TipoProveedor.jaltest)
            {
                VehiculoCodJaltest vehicId = new VehiculoCodJaltest();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_JALTEST = ID;
                vehicId.Delete();
            }

            // The matched grid is updated in memory rather than reloaded, which keeps the user's
            // position and avoids a new download.
            if (!grid_AsignadoVolcanoNoExistePlataforma)
            {
                // With CODIGO_OLD cleared, RowCellStyle sees it differ from CODIGO and highlights
                // the row again.
                gvVehiculos_SePuedenAsignar.SetRowCellValue(selIndex[0], "CODIGO_OLD", string.Empty);

                gvVehiculos_SePuedenAsignar.CloseEditor();
                gvVehiculos_SePuedenAsignar.UpdateCurrentRow();
            }
            else
            {
                // This grid is rebuilt from the database, so the deleted record disappears from
                // it.
                CargarDatos_AsignadoVolcanoNoExistePlataforma();
            }

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Returns DESCRIPCION_ES for a stored type code. It takes the first catalogue row whose
        /// VALOR equals the code, so the code is expected to exist in dtTipoVehiculo.
        /// </summary>
        private string GetNombreTipoVehiculo(string inicial)
        {
            return Convert.ToString(dtTipoVehiculo.Select("VALOR = '" + inicial + "'")[0]["DESCRIPCION_ES"]);
        }

        /// <summary>
        /// Runs for every cell as it is drawn, so a row's colour always reflects its current
        /// values, including those written by assign and delete.
        /// </summary>
        private void GvVehiculos_SePuedenAsignar_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // For peplink a row counts as out of step when any one of organization, group or
            // device differs between the platform and the stored record.
            if (Tipo == TipoProveedor.peplink)
            {
                string ORGANIZATION_NEW = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(e.RowHandle, "ORGANIZATION_NEW"));
                string GRUPO_NEW = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(e.RowHandle, "GRUPO_NEW"));
                string DEVICE_NEW = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(e.RowHandle, "DEVICE_NEW"));

                string ORGANIZATION_OLD = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(e.RowHandle, "ORGANIZATION_OLD"));
                string GRUPO_OLD = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(e.RowHandle, "GRUPO_OLD"));
                string DEVICE_OLD = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(e.RowHandle, "DEVICE_OLD"));

                // Compared as strings, so a null and "" are equal: Convert.ToString turns DBNull
                // into "".
                if (ORGANIZATION_NEW != ORGANIZATION_OLD || GRUPO_NEW != GRUPO_OLD || DEVICE_NEW != DEVICE_OLD)
                    e.Appearance.BackColor = ColorError;
            }
            else
            {
                // CODIGO is the platform's identifier and CODIGO_OLD the stored one. Equal values
                // mean the vehicle is already assigned to this platform code.
                string Codigo_1 = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(e.RowHandle, "CODIGO"));
                string Codigo_2 = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(e.RowHandle, "CODIGO_OLD"));

                // Example: CODIGO "A7" with CODIGO_OLD "" (never assigned) or "B2" (another code)
                // is highlighted; after assigning, both are "A7" and the row is drawn normally.
                if (Codigo_1 != Codigo_2)
                    e.Appearance.BackColor = ColorError;
            }

            // Runs for every cell, so highlighted and normal cells alike get a foreground that
            // contrasts with the background.
            e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
        }

        /// <summary>
        /// Builds the matched grid for generic providers. col++ gives each column its position in
        /// call order, 0 to 11, so the calls' order is the on-screen order.
        /// </summary>
        private void AnadirColumnas_SePuedenAsignar()
        {
            int col = 0;

            // CODIGO_OLD and ESTADO are added with a trailing false. RowCellStyle and the
            // IMG_ESTADO handler still read them by field name.
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "CODIGO_OLD", "Volcano - Identificador", col++, 50, false);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "CODIGO", "Plataforma - Identificador", col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "MATRICULA_ONLINE", "Plataforma - Matrícula", col++, 50);
            Utilidades.AnadirColumnaBoton(GridVehiculos_SePuedenAsignar, gvVehiculos_SePuedenAsignar, "BTN_ASIGNAR", "Asignar", col++, 20, ImgColumnasGrids.Images["arrow_right_green_16px.png"]);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "COD_VEHICULO", "Volcano - Identificador", col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "MATRICULA", "Volcano - Matrícula", col++, 50);
            Utilidades.AnadirColumnaImagen(gvVehiculos_SePuedenAsignar, "IMG_ESTADO", Utilidades.Traducir("tEstado"), col++, 20);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "ESTADO", Utilidades.Traducir("tEstado"), col++, 20, false);
            Utilidades.AnadirColumnaImagen(gvVehiculos_SePuedenAsignar, "IMG_TIPO", Utilidades.Traducir("tTipo"), col++, 20);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "TIPO", Utilidades.Traducir("tTipo"), col++, 80);
            Utilidades.AnadirColumnaBoton(GridVehiculos_SePuedenAsignar, gvVehiculos_SePuedenAsignar, "BTN_ELIMINAR", Utilidades.Traducir("tEliminar"), col++, 20, ImgColumnasGrids.Images["close_16px.png"]);
            Utilidades.AnadirColumnaBoton(GridVehiculos_SePuedenAsignar, gvVehiculos_SePuedenAsignar, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), col++, 20, ImgColumnasGrids.Images["opened_folder_16px.png"]);

            // Only the button columns are listed here, so clicks reach their repository buttons
            // while data cells stay read-only.
            List<string> columns = new List<string>();
            columns.Add("BTN_ASIGNAR");
            columns.Add("BTN_ELIMINAR");
            columns.Add("BTN_ABRIR");
            Utilidades.ColumnasEditables(gvVehiculos_SePuedenAsignar, columns);

            // Handlers are attached to the repository items looked up by name, so each name must
            // match the one passed to AnadirColumnaBoton above.
            GridVehiculos_SePuedenAsignar.RepositoryItems["BTN_ASIGNAR"].Click += BtnAsignar_Click;
            GridVehiculos_SePuedenAsignar.RepositoryItems["BTN_ELIMINAR"].Click += BtnEliminar_Click;
            GridVehiculos_SePuedenAsignar.RepositoryItems["BTN_ABRIR"].Click += BtnAbrirVehiculo_SePuedenAsignar_Click;

            // Supplies the IMG_ESTADO and IMG_TIPO images. It is attached on every rebuild of the
            // columns.
            gvVehiculos_SePuedenAsignar.CustomUnboundColumnData += GvVehiculos_SePuedenAsignar_CustomUnboundColumnData;
        }

        /// <summary>
        /// Opens the vehicle dialog for the selected matched row. Button handlers use the grid's
        /// selected row, not the event arguments.
        /// </summary>
        private void BtnAbrirVehiculo_SePuedenAsignar_Click(object sender, EventArgs e)
        {
            int[] selIndex = gvVehiculos_SePuedenAsignar.GetSelectedRows();
            if (selIndex.Length != 1) return;
            if (selIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int COD_VEHICULO = Convert.ToInt32(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "COD_VEHICULO"));
            Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo vehiculo = new Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo(COD_VEHICULO);
            // Modal, so the reload below runs only after the dialog closes and can pick up any
            // plate or status the user changed.
            vehiculo.ShowDialog();

            // A full CargarDatos repeats the download and rebuilds every grid, so edits made in
            // the dialog are reflected in both matching and lookups.
            CargarDatos();
            // Row handles are positions in the new data, so focus returns to whatever row now sits
            // where the old one was.
            gvVehiculos_SePuedenAsignar.FocusedRowHandle = selIndex[0];
            gvVehiculos_SePuedenAsignar.Focus();
        }
        

        /// <summary>
        /// Fills the image columns from the row's hidden data, read by list-source index so sorting
        /// and filtering do not change which row is read.
        /// </summary>
        private void GvVehiculos_SePuedenAsignar_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                string estado = Convert.ToString(gvVehiculos_SePuedenAsignar.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                // Only status "A" gets the ok icon. Any other value, including "", gets the cancel
                // icon.
                if (estado == "A") e.Value = ImgColumnasGrids.Images["ok_16px.png"];
                else e.Value = ImgColumnasGrids.Images["cancel_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_TIPO")
            {
                string tipo = Convert.ToString(gvVehiculos_SePuedenAsignar.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));
                // TIPO holds the description from GetNombreTipoVehiculo, and its first letter
                // picks the icon. Descriptions starting with other letters get no image.
                tipo = tipo.Substring(0, 1);
                if (tipo == "P") e.Value = ImgColumnasGrids.Images["manager_16px.png"];
                else if (tipo == "C") e.Value = ImgColumnasGrids.Images["people_working_together_16px.png"];
                else if (tipo == "A") e.Value = ImgColumnasGrids.Images["conference_16px.png"];
            }
        }

        /// <summary>
        /// Single entry point for the assign button. Peplink writes three fields, every other
        /// provider writes one code.
        /// </summary>
        private void BtnAsignar_Click(object sender, EventArgs e)
        {
            if (Tipo == TipoProveedor.peplink) AsignarPeplink();
            else AsignarIdVehiculo();
        }

        /// <summary>
        /// Stores the platform code shown in the selected matched row as this vehicle's code for
        /// the current provider, then marks the row as in step.
        /// </summary>
        private void AsignarIdVehiculo()
        {
            int[] selIndex = gvVehiculos_SePuedenAsignar.GetSelectedRows();
            if (selIndex.Length != 1) return;
            if (selIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // CODIGO is the platform's identifier, the value that will be stored.
            int COD_VEHICULO = Convert.ToInt32(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "COD_VEHICULO"));
            string id = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "CODIGO"));

            Utilidades.MostrarWaitingForm();

            // Same provider chain as EliminarAsignacion_Generico, with an Insert after each
            // Delete.
            if (Tipo == TipoProveedor.anloc)
            {
                VehiculoCodAnloc vehicId = new VehiculoCodAnloc();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_ANLOC = id;
                // Delete then Insert replaces any existing record built from these values, so
                // pressing Assign twice on one row stores it once.
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.localizainfo)
            {
                VehiculoCodLocalizainfo vehicId = new VehiculoCodLocalizainfo();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_LOCALIZAINFO = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.locatel)
            {
                VehiculoCodLocatel vehicId = new VehiculoCodLocatel();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_LOCATEL = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.movildata)
            {
                VehiculoCodMovildata vehicId = new VehiculoCodMovildata();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_MOVILDATA = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.tomtom)
            {
                VehiculoCodTomtom vehicId = new VehiculoCodTomtom();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_TOMTOM = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.movertis)
            {
                VehiculoCodMovertis vehicId = new VehiculoCodMovertis();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_MOVERTIS = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.veosat)
            {
                VehiculoCodVeosat vehicId = new VehiculoCodVeosat();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_VEOSAT = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.azimut)
            {
                VehiculoCodAzimut vehicId = new VehiculoCodAzimut();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_AZIMUT = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.globspot)
            {
                VehiculoCodGlobspot vehicId = new VehiculoCodGlobspot();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_GLOBSPOT = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.geotab)
            {
                VehiculoCodGeotab vehicId = new VehiculoCodGeotab();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_GEOTAB = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.aiko)
            {
                VehiculoCodAiko vehicId = new VehiculoCodAiko();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_AIKO = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.fagor)
            {
                VehiculoCodFagor vehicId = new VehiculoCodFagor();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_FAGOR = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.tfbit)
            {
                VehiculoCodTfBit vehicId = new VehiculoCodTfBit();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_TFBIT = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.gflota4)
            {
                VehiculoCodGFlota4 vehicId = new VehiculoCodGFlota4();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_GFLOTA4 = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.targa)
            {
                VehiculoCodTarga vehicId = new VehiculoCodTarga();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_TARGA = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.cartrack)
            {
                VehiculoCodCartrack vehicId = new VehiculoCodCartrack();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_CARTRACK = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.alfanordic)
            {
                VehiculoCodAlfanordic vehicId = new VehiculoCodAlfanordic();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_ALFANORDIC = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.sherlog)
            {
                VehiculoCodSherlog vehicId = new VehiculoCodSherlog();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_SHERLOG = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.wialon)
            {
                VehiculoCodWialon vehicId = new VehiculoCodWialon();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_WIALON = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.geolocaliza)
            {
                VehiculoCodGeolocaliza vehicId = new VehiculoCodGeolocaliza();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_GEOLOCALIZA = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.wemob)
            {
                VehiculoCodWemob vehicId = new VehiculoCodWemob();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_WEMOB = id;
                vehicId.Delete();
                vehicId.Insert();
            }
            else if (Tipo == TipoProveedor.jaltest)
            {
                VehiculoCodJaltest vehicId = new VehiculoCodJaltest();
                vehicId.COD_VEHICULO = COD_VEHICULO;
                vehicId.COD_JALTEST = id;
                vehicId.Delete();
                vehicId.Insert();
            }

            // Writing the stored value into CODIGO_OLD makes it equal to CODIGO, so RowCellStyle
            // drops the highlight without a reload.
            gvVehiculos_SePuedenAsignar.SetRowCellValue(selIndex[0], "CODIGO_OLD", id);

            // Both calls commit the edited value to the bound DataTable, so later reads and
            // repaints see it.
            gvVehiculos_SePuedenAsignar.CloseEditor();
            gvVehiculos_SePuedenAsignar.UpdateCurrentRow();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// The matched grid's delete button, hence the false flag.
        /// </summary>
        private void BtnEliminar_Click(object sender, EventArgs e)
        {
            EliminarAsignacion(false);
        }

        /// <summary>
        /// Only the platform's code and plate are shown for unmatched rows, since no local vehicle
        /// exists for them.
        /// </summary>
        private void AnadirColumnas_ExistePlataformaNoVolcano()
        {
            int col = 0;
            Utilidades.AnadirColumna(gvVehiculos_ExistePlataformaNoVolcano, "CODIGO", "Id Localización", col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_ExistePlataformaNoVolcano, "MATRICULA", Utilidades.Traducir("tMatricula"), col++, 50);
        }

        /// <summary>
        /// Exports only the unmatched-plates grid, the list of platform vehicles that have no local
        /// match.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_Exportar frm = new Capa_Presentacion.Comunes.Frm_Exportar(GridVehiculos_ExistePlataformaNoVolcano, "Asignación masiva de identificadores de sistemas de localización");
            frm.ShowDialog();
        }

        /// <summary>
        /// Same images as in the matched grid, but for the stored-assignments grid.
        /// </summary>
        private void GvVehiculos_AsignadoVolcanoNoExistePlataforma_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                string estado = Convert.ToString(gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                if (estado == "A") e.Value = ImgColumnasGrids.Images["ok_16px.png"];
                else e.Value = ImgColumnasGrids.Images["cancel_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_TIPO")
            { 
                string tipo = Convert.ToString(gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));
                // An empty TIPO is left as "" and gets no image, because this grid also lists
                // stored records whose vehicle was not found in dtVehiculos.
                if (!string.IsNullOrEmpty(tipo)) tipo = tipo.Substring(0,1);
                if (tipo == "P") e.Value = ImgColumnasGrids.Images["manager_16px.png"];
                else if (tipo == "C") e.Value = ImgColumnasGrids.Images["people_working_together_16px.png"];
                else if (tipo == "A") e.Value = ImgColumnasGrids.Images["conference_16px.png"];
            }
        }

        /// <summary>
        /// Builds the stored-assignments grid. Peplink shows three identifying columns in place of
        /// one code, and the shared columns follow at positions continued by col.
        /// </summary>
        private void AnadirColumnas_AsignadoVolcanoNoExistePlataforma()
        {
            int col = 0;

            // Called from both loaders, so the branch on Tipo lives here rather than in separate
            // methods.
            if (Tipo == TipoProveedor.peplink)
            {
                Utilidades.AnadirColumna(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "ORGANIZATION", "Peplink - Organización", col++, 50);
                Utilidades.AnadirColumna(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "GRUPO", "Peplink - Grupo", col++, 50);
                Utilidades.AnadirColumna(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "DEVICE", "Peplink - Dispositivo", col++, 50);
            }
            else Utilidades.AnadirColumna(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "CODIGO", "Plataforma - Identificador", col++, 50);

            Utilidades.AnadirColumna(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "COD_VEHICULO", "Volcano - Identificador", col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "MATRICULA", "Volcano - Matrícula", col++, 200);
            Utilidades.AnadirColumnaImagen(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "IMG_ESTADO", Utilidades.Traducir("tEstado"), col++, 20);
            Utilidades.AnadirColumna(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "ESTADO", Utilidades.Traducir("tEstado"), col++, 20, false);
            Utilidades.AnadirColumnaImagen(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "IMG_TIPO", Utilidades.Traducir("tTipo"), col++, 20);
            Utilidades.AnadirColumna(gvVehiculos_AsignadoVolcanoNoExistePlataforma, "TIPO", Utilidades.Traducir("tTipo"), col++, 80);
            Utilidades.AnadirColumnaBoton(GridVehiculos_AsignadoVolcanoNoExistePlataforma, gvVehiculos_AsignadoVolcanoNoExistePlataforma, "BTN_ELIMINAR", Utilidades.Traducir("tEliminar"), col++, 20, ImgColumnasGrids.Images["close_16px.png"]);
            Utilidades.AnadirColumnaBoton(GridVehiculos_AsignadoVolcanoNoExistePlataforma, gvVehiculos_AsignadoVolcanoNoExistePlataforma, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), col++, 20, ImgColumnasGrids.Images["opened_folder_16px.png"]);
            
            // Only delete and open are editable here, so stored records cannot be reassigned from
            // this grid.
            List<string> columns = new List<string>();
            columns.Add("BTN_ELIMINAR");
            columns.Add("BTN_ABRIR");
            Utilidades.ColumnasEditables(gvVehiculos_AsignadoVolcanoNoExistePlataforma, columns);

            // The delete button passes true, so EliminarAsignacion reads the row from this grid
            // and reloads it afterwards.
            GridVehiculos_AsignadoVolcanoNoExistePlataforma.RepositoryItems["BTN_ELIMINAR"].Click += EliminarAsignacionVolcano;
            GridVehiculos_AsignadoVolcanoNoExistePlataforma.RepositoryItems["BTN_ABRIR"].Click += AbrirVehiculo_AsignadoVolcanoNoExistePlataforma_Click;

            gvVehiculos_AsignadoVolcanoNoExistePlataforma.CustomUnboundColumnData += GvVehiculos_AsignadoVolcanoNoExistePlataforma_CustomUnboundColumnData;
        }

        /// <summary>
        /// Called after each load and after deletes or edits made from this grid. It always reads
        /// the matched grid's current DataSource.
        /// </summary>
        private void CargarDatos_AsignadoVolcanoNoExistePlataforma()
        {
            if (Tipo == TipoProveedor.peplink) CargarDatos_AsignadoVolcanoNoExistePlataforma_PepLink();
            else CargarDatos_AsignadoVolcanoNoExistePlataforma_Generico();
        }

        /// <summary>
        /// Lists every stored assignment for this provider unless the matched grid has a row with
        /// the same vehicle and the same platform code.
        /// </summary>
        private void CargarDatos_AsignadoVolcanoNoExistePlataforma_Generico()
        {
            // This must already be a DataTable, either the matched table or its empty clone.
            // Otherwise the Select call below has nothing to run on.
            DataTable sePuedenAsignar = GridVehiculos_SePuedenAsignar.DataSource as DataTable;

            DataTable dtGrid = new DataTable();
            dtGrid.Columns.Add("CODIGO", typeof(string));
            dtGrid.Columns.Add("COD_VEHICULO", typeof(int));
            dtGrid.Columns.Add("MATRICULA", typeof(string));
            dtGrid.Columns.Add("ESTADO", typeof(string));
            dtGrid.Columns.Add("TIPO", typeof(string));

            // Stored records for the current provider, from the query class for that Tipo.
            DataTable dtAsignadosVolcanoPlataforma = GetDataTableTipoProveedor();
            foreach (DataRow dr in dtAsignadosVolcanoPlataforma.Rows)
            {
                DataRow newDr = dtGrid.NewRow();

                // Read by position: column 1 is the vehicle code and column 2 the provider code.
                // The query's column order must stay so.
                string cod_vehiculo = Convert.ToString(dr[1]);
                string id = Convert.ToString(dr[2]);

                // Example: stored (17, "X9") is hidden when the platform row for 17 also says
                // "X9". If the platform now reports "Y2" for 17, or 17 is not matched at all, the
                // stored record is listed.
                DataRow[] existe1 = sePuedenAsignar.Select("COD_VEHICULO = " + cod_vehiculo + " AND CODIGO = '" + id + "'");
                if (existe1.Length == 0)
                {
                    newDr["CODIGO"] = id;
                    newDr["COD_VEHICULO"] = Convert.ToInt32(cod_vehiculo);

                    // Plate, status and type come from the local table. A stored vehicle missing
                    // from it is still listed, with those fields empty.
                    DataRow[] vehiculos = dtVehiculos.Select("COD_VEHICULO = " + cod_vehiculo);
                    string matricula = string.Empty;
                    string estado = string.Empty;
                    string tipo = string.Empty;
                    if (vehiculos.Length != 0)
                    {
                        matricula = Convert.ToString(vehiculos[0]["MATRICULA"]);
                        estado = Convert.ToString(vehiculos[0]["ESTADO"]);
                        tipo = GetNombreTipoVehiculo(Convert.ToString(vehiculos[0]["TIPO"]));
                    }
                    newDr["MATRICULA"] = matricula;
                    newDr["ESTADO"] = estado;
                    newDr["TIPO"] = tipo;

                    dtGrid.Rows.Add(newDr);
                }
            }

            // Replaces the whole DataSource, so selection and focus in this grid reset after every
            // rebuild.
            GridVehiculos_AsignadoVolcanoNoExistePlataforma.DataSource = dtGrid;
        }

        /// <summary>
        /// Picks the stored-records query class for the current Tipo. A Tipo without a branch,
        /// peplink included, gets an empty table, so the generic stored grid would list nothing.
        /// </summary>
        private DataTable GetDataTableTipoProveedor()
        {
            DataTable dtAsignadosVolcanoPlataforma = new DataTable();

            if (Tipo == TipoProveedor.tomtom) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodTomtom().ConsultaGrid();
            else if (Tipo == TipoProveedor.anloc) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodAnloc().ConsultaGrid();
            else if (Tipo == TipoProveedor.localizainfo) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodLocalizainfo().ConsultaGrid();
            else if (Tipo == TipoProveedor.locatel) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodLocatel().ConsultaGrid();
            else if (Tipo == TipoProveedor.movildata) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodMovildata().ConsultaGrid();
            else if (Tipo == TipoProveedor.movertis) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodMovertis().ConsultaGrid();
            else if (Tipo == TipoProveedor.veosat) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodVeosat().ConsultaGrid();
            else if (Tipo == TipoProveedor.azimut) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodAzimut().ConsultaGrid();
            else if (Tipo == TipoProveedor.globspot) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodGlobspot().ConsultaGrid();
            else if (Tipo == TipoProveedor.geotab) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodGEOTAB().ConsultaGrid();
            else if (Tipo == TipoProveedor.aiko) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodAIKO().ConsultaGrid();
            else if (Tipo == TipoProveedor.fagor) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodFagor().ConsultaGrid();
            else if (Tipo == TipoProveedor.tfbit) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodTfBit().ConsultaGrid();
            else if (Tipo == TipoProveedor.gflota4) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodGFlota4().ConsultaGrid();
            else if (Tipo == TipoProveedor.targa) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodTarga().ConsultaGrid();
            else if (Tipo == TipoProveedor.cartrack) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodCartrack().ConsultaGrid();
            else if (Tipo == TipoProveedor.alfanordic) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodAlfanordic().ConsultaGrid();
            else if (Tipo == TipoProveedor.sherlog) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoSherlog().ConsultaGrid();
            else if (Tipo == TipoProveedor.wialon) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoWialon().ConsultaGrid();
            else if (Tipo == TipoProveedor.geolocaliza) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodGeolocaliza().ConsultaGrid();
            else if (Tipo == TipoProveedor.wemob) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodWemob().ConsultaGrid();
            else if (Tipo == TipoProveedor.jaltest) dtAsignadosVolcanoPlataforma = new ConsultaVehiculoCodJaltest().ConsultaGrid();

            // Rows are read by column position in the caller, so every query must return vehicle
            // code at index 1 and provider code at index 2.
            return dtAsignadosVolcanoPlataforma;
        }

        /// <summary>
        /// The stored-assignments grid's delete button.
        /// </summary>
        private void EliminarAsignacionVolcano(object sender, EventArgs e)
        {
            EliminarAsignacion(true);
        }

        /// <summary>
        /// Opens the vehicle dialog from the stored-assignments grid, then reloads only that grid
        /// rather than the whole form.
        /// </summary>
        private void AbrirVehiculo_AsignadoVolcanoNoExistePlataforma_Click(object sender, EventArgs e)
        {
            int[] selIndex = gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetSelectedRows();
            if (selIndex.Length != 1) return;
            if (selIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int COD_VEHICULO = Convert.ToInt32(gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetRowCellValue(selIndex[0], "COD_VEHICULO"));
            Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo vehiculo = new Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo(COD_VEHICULO);
            vehiculo.ShowDialog();

            // Only this grid is rebuilt, with no new download, so the matched grid keeps its data.
            // The dialog's plate changes affect this grid through dtVehiculos only after the next
            // full load.
            CargarDatos_AsignadoVolcanoNoExistePlataforma();
            gvVehiculos_AsignadoVolcanoNoExistePlataforma.FocusedRowHandle = selIndex[0];
            gvVehiculos_AsignadoVolcanoNoExistePlataforma.Focus();
        }

        /// <summary>
        /// Kilometres grid: vehicle, plate, latest kilometres with their time, a remote-access icon
        /// and an open button. It is built only on the generic path.
        /// </summary>
        private void AnadirColumnas_KmsProveedor()
        {
            int col = 0;

            Utilidades.AnadirColumna(gvKmsProveedor, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), col++, 10);
            Utilidades.AnadirColumna(gvKmsProveedor, "MATRICULA", Utilidades.Traducir("tMatricula"), col++, 30);
            Utilidades.AnadirColumnaEntero(gvKmsProveedor, "KMS", Utilidades.Traducir("tKms"), col++, 50);
            Utilidades.AnadirColumnaFechaYHora(gvKmsProveedor, "FECHA_HORA", Utilidades.Traducir("tFecha"), col++, 50);
            // Unbound column filled by GvKmsProveedor_CustomUnboundColumnData from
            // ListVehiculosAccesoRemotoKilometraje.
            Utilidades.AnadirColumnaImagen(gvKmsProveedor, "IMG_TRACKING", Utilidades.Traducir("tAccesoRemotoKilometraje"), col++, 10);
            Utilidades.AnadirColumnaBoton(GridKmsProveedor, gvKmsProveedor, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), col++, 20, ImgColumnasGrids.Images["opened_folder_16px.png"]);

            List<string> columns = new List<string>();
            columns.Add("BTN_ABRIR");
            Utilidades.ColumnasEditables(gvKmsProveedor, columns);

            GridKmsProveedor.RepositoryItems["BTN_ABRIR"].Click += BtnAbrirVehiculo_KmsProveedor_Click;

            // Attached on every rebuild of the columns, like the other grids' unbound handlers.
            gvKmsProveedor.CustomUnboundColumnData += GvKmsProveedor_CustomUnboundColumnData;
        }

        /// <summary>
        /// Shows the network icon only for vehicles in ListVehiculosAccesoRemotoKilometraje. Every
        /// other row is left with no image.
        /// </summary>
        private void GvKmsProveedor_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        { 
            if (e.Column.FieldName == "IMG_TRACKING")
            {
                int COD_VEHICULO = Convert.ToInt32(gvKmsProveedor.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_VEHICULO"));
                // The list is filled before the grid is bound in CargarKilometrosProveedor, so
                // every row drawn after binding sees it.
                if (ListVehiculosAccesoRemotoKilometraje.Contains(COD_VEHICULO)) e.Value = ImgColumnasGrids.Images["cellular_network_16px.png"];
            }
        }

        /// <summary>
        /// Rebuilds the remote-access list, then loads the latest kilometres recorded for this
        /// provider. The tab is shown only when the grid ends up with rows.
        /// </summary>
        private void CargarKilometrosProveedor()
        {
            ConsultaVehiculo dac = new ConsultaVehiculo();
            // This local dtVehiculos hides the field of the same name, so the form's full vehicle
            // table is not touched here.
            DataTable dtVehiculos = dac.VehiculosConAccesoRemotoKilometraje();
            ListVehiculosAccesoRemotoKilometraje = new List<int>();
            for (int i = 0; i < dtVehiculos.Rows.Count; i++)
            {
                ListVehiculosAccesoRemotoKilometraje.Add(Convert.ToInt32(dtVehiculos.Rows[i]["COD_VEHICULO"]));
            }

            try
            {
                //consulta ultimos kilometros del proveedor
                Dictionary<string, object> Param = new Dictionary<string, object>();
                // Uses ListProveedores, so a Tipo missing from that map throws here and lands in
                // the catch, leaving the previous DataSource.
                Param["ORIGEN"] = ListProveedores[Convert.ToString(Tipo)].ToUpper();

                // Sorted by vehicle code ascending, with 0 and int.MaxValue as the last two
                // arguments.
                DataTable dt = new ConsultaVehiculoKilometraje().ConsultaGrid(Param, "COD_VEHICULO", "ASC", 0, int.MaxValue);
                GridKmsProveedor.DataSource = dt;
            }
            catch (Exception)
            {

            }
            finally
            {
                // In finally, so it runs whether or not the query failed. A zero row count,
                // including an empty previous DataSource, hides the whole tab.
                TabKmsActualesProveedor.PageVisible = gvKmsProveedor.RowCount != 0;
            }
        }
        /// <summary>
        /// The grid's open button and its double-click share one routine.
        /// </summary>
        private void BtnAbrirVehiculo_KmsProveedor_Click(object sender, EventArgs e)
        {
            AbrirVehiculo_KmsProveedor();
        }

        /// <summary>
        /// Wired in the designer. It acts on the selected row, wherever the double-click landed.
        /// </summary>
        private void GridKmsProveedor_DoubleClick(object sender, EventArgs e)
        {
            AbrirVehiculo_KmsProveedor();
        }

        /// <summary>
        /// Opens the vehicle dialog for the selected kilometres row, then refreshes the kilometres
        /// tab and the remote-access icons.
        /// </summary>
        private void AbrirVehiculo_KmsProveedor()
        {
            int[] selIndex = gvKmsProveedor.GetSelectedRows();
            if (selIndex.Length != 1) return;
            if (selIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int COD_VEHICULO = Convert.ToInt32(gvKmsProveedor.GetRowCellValue(selIndex[0], "COD_VEHICULO"));
            Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo vehiculo = new Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo(COD_VEHICULO);
            vehiculo.ShowDialog();

            // Refreshes only the kilometres data and remote-access list, so a change to remote
            // access made in the dialog shows in the icon column.
            CargarKilometrosProveedor();
            gvKmsProveedor.FocusedRowHandle = selIndex[0];
            gvKmsProveedor.Focus();
        }

        

        #region COSAS DE PEPLINK

        /// <summary>
        /// Matched-grid layout for peplink: platform organization, group, device and plate come
        /// before the assign button, and the stored values come last, added with a trailing false.
        /// </summary>
        private void AnadirColumnas_SePuedenAsignar_Peplink()
        {
            int col = 0;

            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "ORGANIZATION_NEW", "Peplink - Organización", col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "GRUPO_NEW", "Peplink - Grupo", col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "DEVICE_NEW", "Peplink - Dispositivo", col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "MATRICULA_ONLINE", "Peplink - Matrícula", col++, 50);
            Utilidades.AnadirColumnaBoton(GridVehiculos_SePuedenAsignar, gvVehiculos_SePuedenAsignar, "BTN_ASIGNAR", "Asignar", col++, 20, ImgColumnasGrids.Images["arrow_right_green_16px.png"]);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "MATRICULA", "Volcano - Matrícula", col++, 50);
            Utilidades.AnadirColumnaImagen(gvVehiculos_SePuedenAsignar, "IMG_ESTADO", Utilidades.Traducir("tEstado"), col++, 20);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "ESTADO", Utilidades.Traducir("tEstado"), col++, 20, false);
            Utilidades.AnadirColumnaImagen(gvVehiculos_SePuedenAsignar, "IMG_TIPO", Utilidades.Traducir("tTipo"), col++, 20);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "TIPO", Utilidades.Traducir("tTipo"), col++, 80);
            // These stored values are what RowCellStyle and EliminarAsignacion_Peplink read, so
            // they must stay in the grid even when not shown.
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "ORGANIZATION_OLD", "Volcano - Organización", col++, 50, false);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "GRUPO_OLD", "Volcano - Grupo", col++, 50, false);
            Utilidades.AnadirColumna(gvVehiculos_SePuedenAsignar, "DEVICE_OLD", "Volcano - Dispositivo", col++, 50, false);
            Utilidades.AnadirColumnaBoton(GridVehiculos_SePuedenAsignar, gvVehiculos_SePuedenAsignar, "BTN_ELIMINAR", Utilidades.Traducir("tEliminar"), col++, 20, ImgColumnasGrids.Images["close_16px.png"]);
            Utilidades.AnadirColumnaBoton(GridVehiculos_SePuedenAsignar, gvVehiculos_SePuedenAsignar, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), col++, 20, ImgColumnasGrids.Images["opened_folder_16px.png"]);

            List<string> columns = new List<string>();
            columns.Add("BTN_ASIGNAR");
            columns.Add("BTN_ELIMINAR");
            columns.Add("BTN_ABRIR");
            Utilidades.ColumnasEditables(gvVehiculos_SePuedenAsignar, columns);

            GridVehiculos_SePuedenAsignar.RepositoryItems["BTN_ASIGNAR"].Click += BtnAsignar_Click;
            GridVehiculos_SePuedenAsignar.RepositoryItems["BTN_ELIMINAR"].Click += BtnEliminar_Click;
            GridVehiculos_SePuedenAsignar.RepositoryItems["BTN_ABRIR"].Click += BtnAbrirVehiculo_SePuedenAsignar_Click;

            gvVehiculos_SePuedenAsignar.CustomUnboundColumnData += GvVehiculos_SePuedenAsignar_CustomUnboundColumnData;
        }

        /// <summary>
        /// The unmatched-plates grid for peplink. The platform's values go into the *_OLD columns
        /// here.
        /// </summary>
        private void AnadirColumnas_ExistePlataformaNoVolcano_Peplink()
        {
            int col = 0;

            Utilidades.AnadirColumna(gvVehiculos_ExistePlataformaNoVolcano, "MATRICULA", Utilidades.Traducir("tMatricula"), col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_ExistePlataformaNoVolcano, "ORGANIZATION_OLD", "Organización", col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_ExistePlataformaNoVolcano, "GRUPO_OLD", "Grupo", col++, 50);
            Utilidades.AnadirColumna(gvVehiculos_ExistePlataformaNoVolcano, "DEVICE_OLD", "Dispositivo", col++, 50);
        }

        /// <summary>
        /// Peplink load: same flow as CargarDatosGenerico but with three-part identifiers and a
        /// retried download. The kilometres grid is neither built nor loaded here, and the tab
        /// keeps its designer state.
        /// </summary>
        private void CargarDatosPeplink()
        {
            // Columns first, as in the generic loader.
            // AnadirColumnas_AsignadoVolcanoNoExistePlataforma picks its peplink layout from Tipo.
            AnadirColumnas_SePuedenAsignar_Peplink();
            AnadirColumnas_ExistePlataformaNoVolcano_Peplink();
            AnadirColumnas_AsignadoVolcanoNoExistePlataforma();

            // Stays up through the download retries and both grids, and closes at the end of the
            // method.
            Utilidades.MostrarWaitingForm();

            DataTable dtSePuedenAsignar = new DataTable();
            dtSePuedenAsignar.Columns.Add("COD_VEHICULO", typeof(int));
            dtSePuedenAsignar.Columns.Add("MATRICULA_ONLINE", typeof(string));
            dtSePuedenAsignar.Columns.Add("ORGANIZATION_NEW", typeof(string));
            dtSePuedenAsignar.Columns.Add("DEVICE_NEW", typeof(string));
            dtSePuedenAsignar.Columns.Add("GRUPO_NEW", typeof(string));
            dtSePuedenAsignar.Columns.Add("MATRICULA", typeof(string));
            dtSePuedenAsignar.Columns.Add("ESTADO", typeof(string));
            dtSePuedenAsignar.Columns.Add("TIPO", typeof(string));
            dtSePuedenAsignar.Columns.Add("ORGANIZATION_OLD", typeof(string));
            dtSePuedenAsignar.Columns.Add("DEVICE_OLD", typeof(string));
            dtSePuedenAsignar.Columns.Add("GRUPO_OLD", typeof(string));

            DataTable dtExisteEnPlataforma_NoExisteEnVolcano = new DataTable();
            dtExisteEnPlataforma_NoExisteEnVolcano.Columns.Add("MATRICULA", typeof(string));
            dtExisteEnPlataforma_NoExisteEnVolcano.Columns.Add("ORGANIZATION_OLD", typeof(string));
            dtExisteEnPlataforma_NoExisteEnVolcano.Columns.Add("DEVICE_OLD", typeof(string));
            dtExisteEnPlataforma_NoExisteEnVolcano.Columns.Add("GRUPO_OLD", typeof(string));

            // Holds the PEPLINK_ORGANIZATION, PEPLINK_GRUPO and PEPLINK_DEVICE columns read for
            // each matched vehicle below.
            DataTable dtTodosVolcano = new ConsultaVehiculo().ConsultaCodigosLocalizacion();

            try
            {
                // Unlike the generic loader, a failure here shows an error message before the
                // empty tables are bound.
                using (WebClient wb = new WebClient())
                {
                    string csvData = string.Empty;

                    bool error = true;
                    int intentos = 5;
                    // Downloads again while the response contains "invalid_accessor", five times at
                    // most: the fifth such response goes to the catch below, which tells the user.
                    while (error)
                    {
                        csvData = wb.DownloadString(url_vehiculos);
                        if (!csvData.Contains("invalid_accessor"))
                            error = false;
                        else if (--intentos == 0)
                            throw new Exception(csvData);
                    }

                    using (var stringReader = new System.IO.StringReader(csvData))
                    using (var csvReader = new CsvHelper.CsvReader(stringReader))
                    {
                        // An empty BadDataFound handler makes CsvHelper accept rows with malformed
                        // quoting instead of throwing, so one bad line does not empty both grids.
                        csvReader.Configuration.BadDataFound = x => { };

                        // Lazy like the generic reader: the header must match ObjPeplink's
                        // properties, and other parse errors surface inside the loop and reach the
                        // catch.
                        IEnumerable<ObjPeplink> vehiculosCodigoLocalizacion = csvReader.GetRecords<ObjPeplink>();
                        foreach (ObjPeplink mc in vehiculosCodigoLocalizacion)
                        {
                            // Same plate containment matching as the generic path, shared through
                            // MatchingMatriculas.
                            int COD_VEHICULO = MatchingMatriculas(mc.MATRICULA);

                            if (COD_VEHICULO != -1)
                            {
                                DataRow dr = dtSePuedenAsignar.NewRow();
                                dr["COD_VEHICULO"] = COD_VEHICULO;
                                dr["MATRICULA_ONLINE"] = mc.MATRICULA;
                                dr["ORGANIZATION_NEW"] = mc.ORGANIZATION;
                                dr["GRUPO_NEW"] = mc.GROUP;
                                dr["DEVICE_NEW"] = mc.DEVICE;
                                // Assumes ConsultaCodigosLocalizacion has a row for every matched
                                // vehicle. If the Select finds none, indexing [0] throws and the
                                // whole load ends in the catch below, which binds empty tables.
                                dr["ORGANIZATION_OLD"] = Convert.ToString(dtTodosVolcano.Select(string.Format("COD_VEHICULO = {0}", COD_VEHICULO))[0]["PEPLINK_ORGANIZATION"]);
                                dr["GRUPO_OLD"] = Convert.ToString(dtTodosVolcano.Select(string.Format("COD_VEHICULO = {0}", COD_VEHICULO))[0]["PEPLINK_GRUPO"]);
                                dr["DEVICE_OLD"] = Convert.ToString(dtTodosVolcano.Select(string.Format("COD_VEHICULO = {0}", COD_VEHICULO))[0]["PEPLINK_DEVICE"]);

                                DataRow[] vehiculos = dtVehiculos.Select(string.Format("COD_VEHICULO = {0}", COD_VEHICULO));
                                string matricula = string.Empty;
                                string estado = string.Empty;
                                string tipo = string.Empty;
                                if (vehiculos.Length != 0)
                                {
                                    matricula = Convert.ToString(vehiculos[0]["MATRICULA"]);
                                    estado = Convert.ToString(vehiculos[0]["ESTADO"]);
                                    tipo = GetNombreTipoVehiculo(Convert.ToString(vehiculos[0]["TIPO"]));
                                }
                                dr["MATRICULA"] = matricula;
                                dr["ESTADO"] = estado;
                                dr["TIPO"] = tipo;

                                dtSePuedenAsignar.Rows.Add(dr);
                            }
                            else
                            {
                                // The platform's three values go into the *_OLD columns here,
                                // matching the column names that
                                // AnadirColumnas_ExistePlataformaNoVolcano_Peplink shows.
                                DataRow dr = dtExisteEnPlataforma_NoExisteEnVolcano.NewRow();
                                dr["MATRICULA"] = mc.MATRICULA;
                                dr["ORGANIZATION_OLD"] = mc.ORGANIZATION;
                                dr["GRUPO_OLD"] = mc.GROUP;
                                dr["DEVICE_OLD"] = mc.DEVICE;
                                dtExisteEnPlataforma_NoExisteEnVolcano.Rows.Add(dr);
                            }
                        };
                    }
                }

                GridVehiculos_SePuedenAsignar.DataSource = dtSePuedenAsignar;
                GridVehiculos_ExistePlataformaNoVolcano.DataSource = dtExisteEnPlataforma_NoExisteEnVolcano;
            }
            catch (Exception)
            {
                // Covers download, retry and parse failures alike with one message, then binds
                // empty tables so the rest of the load still runs.
                Uc_MessageBox.Alert("tAtencion", "Error al consultar los datos de la plataforma", Uc_MessageBox.Tipo.Error);
                GridVehiculos_SePuedenAsignar.DataSource = dtSePuedenAsignar.Clone();
                GridVehiculos_ExistePlataformaNoVolcano.DataSource = dtExisteEnPlataforma_NoExisteEnVolcano.Clone();
            }

            // Must follow the binding above, since it reads the matched grid's DataSource.
            CargarDatos_AsignadoVolcanoNoExistePlataforma();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Lists stored peplink records that no matched row reproduces exactly: same vehicle,
        /// organization, device and group.
        /// </summary>
        private void CargarDatos_AsignadoVolcanoNoExistePlataforma_PepLink()
        {
            // Despite its name this is the matched grid's table, holding the platform's *_NEW
            // values, not the stored codes.
            DataTable dtTodosVolcano = GridVehiculos_SePuedenAsignar.DataSource as DataTable;

            DataTable dtGrid = new DataTable();
            dtGrid.Columns.Add("ORGANIZATION", typeof(string));
            dtGrid.Columns.Add("GRUPO", typeof(string));
            dtGrid.Columns.Add("DEVICE", typeof(string));
            dtGrid.Columns.Add("COD_VEHICULO", typeof(int));
            dtGrid.Columns.Add("MATRICULA", typeof(string));
            dtGrid.Columns.Add("ESTADO", typeof(string));
            dtGrid.Columns.Add("TIPO", typeof(string));

            // Stored peplink records, read by position below.
            DataTable dtPeplink = new ConsultaVehiculoCodPeplink().ConsultaGrid();
            foreach (DataRow dr in dtPeplink.Rows)
            {
                DataRow newDr = dtGrid.NewRow();

                // Column order assumed from the query: 1 vehicle, 2 organization, 3 device, 4
                // group.
                string cod_vehiculo = Convert.ToString(dr[1]);
                string organization = Convert.ToString(dr[2]);
                string device = Convert.ToString(dr[3]);
                string grupo = Convert.ToString(dr[4]);

                // All four must match. Example: stored (17, org A, dev D, grp G) is hidden only
                // when the platform row for 17 reports A, D and G; a change in any one lists it
                // here.
                DataRow[] existe1 = dtTodosVolcano.Select("COD_VEHICULO = " + cod_vehiculo + " AND ORGANIZATION_NEW = '" + organization
                    + "' AND DEVICE_NEW = '" + device + "' AND GRUPO_NEW = '" + grupo + "'");
                if (existe1.Length == 0)
                {
                    newDr["ORGANIZATION"] = organization;
                    newDr["DEVICE"] = device;
                    newDr["GRUPO"] = grupo;
                    newDr["COD_VEHICULO"] = Convert.ToInt32(cod_vehiculo);

                    DataRow[] vehiculos = dtVehiculos.Select("COD_VEHICULO = " + cod_vehiculo);
                    string matricula = string.Empty;
                    string estado = string.Empty;
                    string tipo = string.Empty;
                    if (vehiculos.Length != 0)
                    {
                        matricula = Convert.ToString(vehiculos[0]["MATRICULA"]);
                        estado = Convert.ToString(vehiculos[0]["ESTADO"]);
                        tipo = GetNombreTipoVehiculo(Convert.ToString(vehiculos[0]["TIPO"]));
                    }
                    newDr["MATRICULA"] = matricula;
                    newDr["ESTADO"] = estado;
                    newDr["TIPO"] = tipo;

                    dtGrid.Rows.Add(newDr);
                }
            }

            GridVehiculos_AsignadoVolcanoNoExistePlataforma.DataSource = dtGrid;
        }

        /// <summary>
        /// Stores the platform's organization, group and device for the selected matched vehicle,
        /// replacing any earlier peplink record built from these values.
        /// </summary>
        private void AsignarPeplink()
        {
            int[] selIndex = gvVehiculos_SePuedenAsignar.GetSelectedRows();
            if (selIndex.Length != 1) return;
            if (selIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int COD_VEHICULO = Convert.ToInt32(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "COD_VEHICULO"));
            // The *_NEW columns hold what the platform reports, so these are the values stored.
            string organization = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "ORGANIZATION_NEW"));
            string grupo = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "GRUPO_NEW"));
            string device = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "DEVICE_NEW"));

            Utilidades.MostrarWaitingForm();
            // The waiting form opens only after the selection checks have passed.
            VehiculoCodPeplink vehicPeplink = new VehiculoCodPeplink();
            vehicPeplink.COD_VEHICULO = COD_VEHICULO;
            vehicPeplink.ORGANIZATION = organization;
            vehicPeplink.GRUPO = grupo;
            vehicPeplink.DEVICE = device;
            // Delete then Insert, as in the generic assign, so repeating the action stores the
            // record once.
            vehicPeplink.Delete();
            vehicPeplink.Insert();

            // Copying the new values into *_OLD makes all three pairs equal, so RowCellStyle drops
            // the highlight without reloading.
            gvVehiculos_SePuedenAsignar.SetRowCellValue(selIndex[0], "ORGANIZATION_OLD", organization);
            gvVehiculos_SePuedenAsignar.SetRowCellValue(selIndex[0], "GRUPO_OLD", grupo);
            gvVehiculos_SePuedenAsignar.SetRowCellValue(selIndex[0], "DEVICE_OLD", device);

            gvVehiculos_SePuedenAsignar.CloseEditor();
            gvVehiculos_SePuedenAsignar.UpdateCurrentRow();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Deletes a stored peplink record identified by vehicle, organization, group and device,
        /// taken from whichever grid the button belongs to.
        /// </summary>
        private void EliminarAsignacion_Peplink(bool grid_AsignadoVolcanoNoExistePlataforma)
        {
            int[] selIndex;
            int COD_VEHICULO;
            string organization;
            string grupo;
            string device;

            // The stored-assignments grid holds stored values directly in ORGANIZATION, GRUPO and
            // DEVICE.
            if (grid_AsignadoVolcanoNoExistePlataforma)
            {
                selIndex = gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetSelectedRows();

                if (selIndex.Length != 1) return;
                if (selIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                COD_VEHICULO = Convert.ToInt32(gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetRowCellValue(selIndex[0], "COD_VEHICULO"));
                organization = Convert.ToString(gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetRowCellValue(selIndex[0], "ORGANIZATION"));
                grupo = Convert.ToString(gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetRowCellValue(selIndex[0], "GRUPO"));
                device = Convert.ToString(gvVehiculos_AsignadoVolcanoNoExistePlataforma.GetRowCellValue(selIndex[0], "DEVICE"));
            }
            else
            { 
                // In the matched grid the stored values are the *_OLD columns, so the delete
                // targets what is currently stored rather than what the platform reports.
                selIndex = gvVehiculos_SePuedenAsignar.GetSelectedRows();

                if (selIndex.Length != 1) return;
                if (selIndex[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                // COD_VEHICULO is converted to int, so the row must carry a vehicle code.
                COD_VEHICULO = Convert.ToInt32(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "COD_VEHICULO"));
                organization = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "ORGANIZATION_OLD"));
                grupo = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "GRUPO_OLD"));
                device = Convert.ToString(gvVehiculos_SePuedenAsignar.GetRowCellValue(selIndex[0], "DEVICE_OLD"));
            }

            Utilidades.MostrarWaitingForm();
            VehiculoCodPeplink vehicPeplink = new VehiculoCodPeplink();
            vehicPeplink.COD_VEHICULO = COD_VEHICULO;
            vehicPeplink.ORGANIZATION = organization;
            vehicPeplink.GRUPO = grupo;
            vehicPeplink.DEVICE = device;
            // Only Delete here, no Insert: the vehicle is left with no peplink record built from
            // these values.
            vehicPeplink.Delete();

            // The matched grid is cleared in place and turns highlighted, since empty *_OLD values
            // now differ from the platform's *_NEW values. The other grid is rebuilt.
            if (!grid_AsignadoVolcanoNoExistePlataforma) 
            {
                gvVehiculos_SePuedenAsignar.SetRowCellValue(selIndex[0], "ORGANIZATION_OLD", string.Empty);
                gvVehiculos_SePuedenAsignar.SetRowCellValue(selIndex[0], "GRUPO_OLD", string.Empty);
                gvVehiculos_SePuedenAsignar.SetRowCellValue(selIndex[0], "DEVICE_OLD", string.Empty);
            
                gvVehiculos_SePuedenAsignar.CloseEditor();
                gvVehiculos_SePuedenAsignar.UpdateCurrentRow();
            }
            else CargarDatos_AsignadoVolcanoNoExistePlataforma();
           
            Utilidades.CerrarWaitingForm();
        }
        #endregion
    }
}
