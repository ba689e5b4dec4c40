/*
 * Edits one driver's working day. Three read-only grids show the services for the previous,
 * current and next day, and a left grid lists up to ten shifts taken from the flat TURNO_n columns
 * of the day's record. The constructor runs Init, which loads the shift-type colour table and the
 * company flag before AnadirColumnas builds every grid column. Load, the date buttons and every
 * editing action then call CargarDatos, which requeries everything and rebuilds the shift table.
 * The Verificado flag is stored by ChkVerificado_CheckedChanged and by BtAceptar_Click; it blocks
 * shift editing and cannot be set while any shift has a start but no end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_Jornadas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Day on display. Yesterday and tomorrow are derived from it. DateTime.MinValue makes
        /// CargarDatos return without touching any control.
        /// </summary>
        public DateTime fecha;
        /// <summary>
        /// Code of the service last opened from the day's grid, stored by AbrirFicha after its
        /// editor closes.
        /// </summary>
        public Int32 _RegistroActualServicio;
        /// <summary>
        /// Shift number used to refocus the shift grid after an edit. AbrirFichaTurno sets it to
        /// the edited shift and then adds one, so the focus lands on the next shift number if one
        /// exists.
        /// </summary>
        public Int32 _RegistroActualTurno;
        public Int32 _RegistroJornada = 0;
        /// <summary>
        /// Key of the day's record, taken from ID_JORNADA by CargarDatos. Zero means no record
        /// exists for this driver and date yet, and BtAnadirTurno_Click creates one in that case.
        /// </summary>
        public Int32 idJornada;
        private Boolean abierto = false;

        private string estado;
        /// <summary>
        /// Driver whose days are shown. BtDieta_Click ignores a value of zero or less.
        /// </summary>
        private Int32 codConductor;

        #region horario dietas
        /// <summary>
        /// Shift types with their COD_TURNO_TIPO and COLOR columns, loaded once in Init.
        /// gvTurnos_RowCellStyle looks colours up here.
        /// </summary>
        DataTable dtTurnoTipo = new DataTable();
        /// <summary>
        /// Company setting read in Init. It must be loaded before AnadirColumnas, which adds the
        /// TURNO_TIPO and COLOR_DISPLAY columns only when it is true.
        /// </summary>
        Boolean habilitarTurnoTipo = false;
        #endregion

        /// <summary>
        /// Opens a day that has no record yet. idJornada starts at zero until CargarDatos finds a
        /// record for the date.
        /// </summary>
        public Frm_Conductor_Jornadas(Int32 conductor, DateTime fechaJornada)
        {
            estado = "INSERT";
            this.idJornada = 0;
            this.codConductor = conductor;
            this.fecha = fechaJornada;

            Init();
        }

        /// <summary>
        /// Opens an existing day. idJornada is left for CargarDatos to fill from the record it
        /// finds for the driver and date.
        /// </summary>
        public Frm_Conductor_Jornadas(Int32 conductor, DateTime fechaJornada, Int32 registroJornada)
        {
            estado = "UPDATE";
            this.codConductor = conductor;
            this.fecha = fechaJornada;
            this._RegistroJornada = registroJornada;

            Init();
        }

        /// <summary>
        /// Order matters here. The controls must exist before the language and focus styling touch
        /// them, and habilitarTurnoTipo must be read before AnadirColumnas checks it.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this, false);

            #region horario dietas
            dtTurnoTipo = new ConsultaTurnoTipo().ConsultaGrid(new Dictionary<string, Object>());
            var conf = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            habilitarTurnoTipo = conf.HABILITAR_TIPO_TURNO;
            #endregion

            AnadirColumnas();
        }

        /// <summary>
        /// All three service grids get the same columns in the same order; only the current day's
        /// grid gets the open button. The running index i sets each column's position and is reset
        /// to zero for each grid.
        /// </summary>
        private void AnadirColumnas()
        {
            Int32 i = 0;
            // TIPO is hidden, but the unbound IMG_TIPO handler reads it to choose an icon, and
            // AbrirFicha reads it to choose which editor to open.
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "TIPO", String.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvServicios, "IMG_TIPO", Utiles.Utilidades.Traducir("tTipo"), i++, 20);
            Utiles.Utilidades.AnadirColumnaEntero(this.gvServicios, "CODIGO", Utiles.Utilidades.Traducir("tCodigo"), i++, 10);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "SERIE_FACT", Utiles.Utilidades.Traducir("tSerieFact"), i++, 50, false);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), i++, 80);

            Utiles.Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_PRESENTACION_PREVISTA", Utiles.Utilidades.Traducir("tHoraPresentacion") + " " + Utiles.Utilidades.Traducir("tPrevista"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_SALIDA_PREVISTA", Utiles.Utilidades.Traducir("tHoraSalida") + " " + Utiles.Utilidades.Traducir("tPrevista"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_LLEGADA_PREVISTA", Utiles.Utilidades.Traducir("tHoraLlegada") + " " + Utiles.Utilidades.Traducir("tPrevista"), i++, 70);

            Utiles.Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_PRESENTACION", Utiles.Utilidades.Traducir("tHoraPresentacion") + " " + Utiles.Utilidades.Traducir("tReal"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHoraSalida") + " " + Utiles.Utilidades.Traducir("tReal"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_LLEGADA", Utiles.Utilidades.Traducir("tHoraLlegada") + " " + Utiles.Utilidades.Traducir("tReal"), i++, 70);

            // Button column whose repository item click opens the selected service, the same
            // action as a double-click on the row.
            Utiles.Utilidades.AnadirColumnaBoton(this.GridServicios, this.gvServicios, "BTN_ABRIR_SERVICIO", Utiles.Utilidades.Traducir("tAbrir")
                , i++, 20, this.Imagenes.Images["editar"]);
            this.GridServicios.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += this.Frm_Conductor_Jornadas_Click;
            // The views are set read-only in the designer, so only the listed button column is
            // made editable, which lets its clicks reach the handler.
            Utiles.Utilidades.ColumnasEditables(this.gvServicios, new List<string>() { "BTN_ABRIR_SERVICIO" });

            this.gvServicios.ColumnPanelRowHeight = 50;
            this.gvServicios.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // Recorded times use a light yellow background and planned times use a light grey one,
            // so the two sets are easy to tell apart.
            Color c = Color.LemonChiffon;
            this.gvServicios.Columns["HORA_PRESENTACION"].AppearanceCell.BackColor = c;
            this.gvServicios.Columns["HORA_SALIDA"].AppearanceCell.BackColor = c;
            this.gvServicios.Columns["HORA_LLEGADA"].AppearanceCell.BackColor = c;
            Color g = Color.FromArgb(236, 236, 236);
            this.gvServicios.Columns["HORA_PRESENTACION_PREVISTA"].AppearanceCell.BackColor = g;
            this.gvServicios.Columns["HORA_SALIDA_PREVISTA"].AppearanceCell.BackColor = g;
            this.gvServicios.Columns["HORA_LLEGADA_PREVISTA"].AppearanceCell.BackColor = g;
            
            // -----------------------------------------------------------
            // registro ayer
            i = 0;
            Utiles.Utilidades.AnadirColumna(this.gvServiciosAyer, "TIPO", String.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvServiciosAyer, "IMG_TIPO", Utiles.Utilidades.Traducir("tTipo"), i++, 20);
            Utiles.Utilidades.AnadirColumnaEntero(this.gvServiciosAyer, "CODIGO", Utiles.Utilidades.Traducir("tCodigo"), i++, 10);
            Utiles.Utilidades.AnadirColumna(this.gvServiciosAyer, "SERIE_FACT", Utiles.Utilidades.Traducir("tSerieFact"), i++, 50, false);
            Utiles.Utilidades.AnadirColumna(this.gvServiciosAyer, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), i++, 80);

            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosAyer, "HORA_PRESENTACION_PREVISTA", Utiles.Utilidades.Traducir("tHoraPresentacion") + " " + Utiles.Utilidades.Traducir("tPrevista"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosAyer, "HORA_SALIDA_PREVISTA", Utiles.Utilidades.Traducir("tHoraSalida") + " " + Utiles.Utilidades.Traducir("tPrevista"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosAyer, "HORA_LLEGADA_PREVISTA", Utiles.Utilidades.Traducir("tHoraLlegada") + " " + Utiles.Utilidades.Traducir("tPrevista"), i++, 70);

            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosAyer, "HORA_PRESENTACION", Utiles.Utilidades.Traducir("tHoraPresentacion") + " " + Utiles.Utilidades.Traducir("tReal"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosAyer, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHoraSalida") + " " + Utiles.Utilidades.Traducir("tReal"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosAyer, "HORA_LLEGADA", Utiles.Utilidades.Traducir("tHoraLlegada") + " " + Utiles.Utilidades.Traducir("tReal"), i++, 70);

            this.gvServiciosAyer.Columns["HORA_PRESENTACION"].AppearanceCell.BackColor = c;
            this.gvServiciosAyer.Columns["HORA_SALIDA"].AppearanceCell.BackColor = c;
            this.gvServiciosAyer.Columns["HORA_LLEGADA"].AppearanceCell.BackColor = c;
            this.gvServiciosAyer.Columns["HORA_PRESENTACION_PREVISTA"].AppearanceCell.BackColor = g;
            this.gvServiciosAyer.Columns["HORA_SALIDA_PREVISTA"].AppearanceCell.BackColor = g;
            this.gvServiciosAyer.Columns["HORA_LLEGADA_PREVISTA"].AppearanceCell.BackColor = g;

            this.gvServiciosAyer.ColumnPanelRowHeight = 50;
            this.gvServiciosAyer.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // -----------------------------------------------------------
            // registro mañana
            i = 0;
            Utiles.Utilidades.AnadirColumna(this.gvServiciosManana, "TIPO", String.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvServiciosManana, "IMG_TIPO", Utiles.Utilidades.Traducir("tTipo"), i++, 20);
            Utiles.Utilidades.AnadirColumnaEntero(this.gvServiciosManana, "CODIGO", Utiles.Utilidades.Traducir("tCodigo"), i++, 10);
            Utiles.Utilidades.AnadirColumna(this.gvServiciosManana, "SERIE_FACT", Utiles.Utilidades.Traducir("tSerieFact"), i++, 50, false);
            Utiles.Utilidades.AnadirColumna(this.gvServiciosManana, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), i++, 80);

            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosManana, "HORA_PRESENTACION_PREVISTA", Utiles.Utilidades.Traducir("tHoraPresentacion") + " " + Utiles.Utilidades.Traducir("tPrevista"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosManana, "HORA_SALIDA_PREVISTA", Utiles.Utilidades.Traducir("tHoraSalida") + " " + Utiles.Utilidades.Traducir("tPrevista"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosManana, "HORA_LLEGADA_PREVISTA", Utiles.Utilidades.Traducir("tHoraLlegada") + " " + Utiles.Utilidades.Traducir("tPrevista"), i++, 70);

            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosManana, "HORA_PRESENTACION", Utiles.Utilidades.Traducir("tHoraPresentacion") + " " + Utiles.Utilidades.Traducir("tReal"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosManana, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHoraSalida") + " " + Utiles.Utilidades.Traducir("tReal"), i++, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServiciosManana, "HORA_LLEGADA", Utiles.Utilidades.Traducir("tHoraLlegada") + " " + Utiles.Utilidades.Traducir("tReal"), i++, 70);

            this.gvServiciosManana.Columns["HORA_PRESENTACION"].AppearanceCell.BackColor = c;
            this.gvServiciosManana.Columns["HORA_SALIDA"].AppearanceCell.BackColor = c;
            this.gvServiciosManana.Columns["HORA_LLEGADA"].AppearanceCell.BackColor = c;
            this.gvServiciosManana.Columns["HORA_PRESENTACION_PREVISTA"].AppearanceCell.BackColor = g;
            this.gvServiciosManana.Columns["HORA_SALIDA_PREVISTA"].AppearanceCell.BackColor = g;
            this.gvServiciosManana.Columns["HORA_LLEGADA_PREVISTA"].AppearanceCell.BackColor = g;

            this.gvServiciosManana.ColumnPanelRowHeight = 50;
            this.gvServiciosManana.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            // -----------------------------------------------------------
            i = 0;
            // Hidden columns that hold the JSON text saved with each shift start and end.
            // GvTurnos_CustomUnboundColumnData reads them to decide whether to show the map icon.
            Utiles.Utilidades.AnadirColumna(this.gvTurnos, "TURNO_INI_METADATA", String.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvTurnos, "TURNO_FIN_METADATA", String.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvTurnos, "IMG_TURNO_METADATA", Utiles.Utilidades.Traducir("tCoordenadas"), i++, 20);
            Utiles.Utilidades.AnadirColumna(this.gvTurnos, "NUM_TURNO", Utiles.Utilidades.Traducir("tTurno"), i++, 20);
            Utiles.Utilidades.AnadirColumnaHora(this.gvTurnos, "TURNO_INI", Utiles.Utilidades.Traducir("tInicio"), i++, 50);
            Utiles.Utilidades.AnadirColumnaHora(this.gvTurnos, "TURNO_FIN", Utiles.Utilidades.Traducir("tFin"), i++, 50);

            #region horario dietas
            if (habilitarTurnoTipo)
            {
                Utiles.Utilidades.AnadirColumna(this.gvTurnos, "TURNO_TIPO", String.Empty, i++, 0, false);
                Utiles.Utilidades.AnadirColumna(this.gvTurnos, "COLOR_DISPLAY", Utiles.Utilidades.Traducir("tTipo"), i++, 25, true, true);
            }
            #endregion

            // Click opens the shift editor through Frm_Conductor_Jornadas_Click1. Unlike
            // double-click and Enter, that path does not check the Verificado flag.
            Utiles.Utilidades.AnadirColumnaBoton(this.GridTurnos, this.gvTurnos, "BTN_ABRIR_SERVICIO", Utiles.Utilidades.Traducir("tAbrir")
                , i++, 20, this.Imagenes.Images["editar"]);
            this.GridTurnos.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += this.Frm_Conductor_Jornadas_Click1;
            Utiles.Utilidades.ColumnasEditables(this.gvTurnos, new List<string>() { "BTN_ABRIR_SERVICIO" });

            this.gvTurnos.ColumnPanelRowHeight = 50;
            this.gvTurnos.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            // This handler is attached here rather than in the designer, after the metadata
            // columns it reads have been created.
            this.gvTurnos.CustomUnboundColumnData += this.GvTurnos_CustomUnboundColumnData;
        }

        /// <summary>
        /// An empty cell, including a null one, which Convert.ToString turns into an empty string,
        /// becomes an empty JObject so that ContainsKey can be asked safely. The icon appears when
        /// either the start or the end metadata holds a LAT key. Otherwise e.Value stays unset and
        /// the cell shows no image.
        /// </summary>
        private void GvTurnos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TURNO_METADATA")
            {
                String sLat1 = Convert.ToString(this.gvTurnos.GetListSourceRowCellValue(e.ListSourceRowIndex, "TURNO_INI_METADATA"));
                String sLat2 = Convert.ToString(this.gvTurnos.GetListSourceRowCellValue(e.ListSourceRowIndex, "TURNO_FIN_METADATA"));
                var uLat1 = sLat1 == String.Empty ? new JObject() : JObject.Parse(sLat1);
                var uLat2 = sLat2 == String.Empty ? new JObject() : JObject.Parse(sLat2);

                if (uLat1.ContainsKey("LAT") || uLat2.ContainsKey("LAT"))
                {
                    // Index 3 of Imagenes is the image registered under the key "map_route.png".
                    e.Value = this.Imagenes.Images[3];
                }
            }
        }

        #region horario dietas
        /// <summary>
        /// Colours the COLOR_DISPLAY cell from the row's TURNO_TIPO. A type of 0, which CargarDatos
        /// stores when the slot has no type, or DBNull leaves the default colour.
        /// </summary>
        private void gvTurnos_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName.Equals("COLOR_DISPLAY") && habilitarTurnoTipo)
            {
                var tipoValue = gvTurnos.GetRowCellValue(e.RowHandle, "TURNO_TIPO");
                if (tipoValue != DBNull.Value && Convert.ToInt32(tipoValue) > 0)
                {
                    // A type with no matching row gets no colour.
                    DataRow[] tipos = dtTurnoTipo.Select(String.Format("COD_TURNO_TIPO = {0}", tipoValue));
                    // COLOR holds a packed ARGB integer. For example, "-65536" is 0xFFFF0000,
                    // which Color.FromArgb turns into opaque red. An empty value or "-1" means no
                    // colour.
                    string param = tipos.Length > 0 ? Convert.ToString(tipos[0]["COLOR"]) : String.Empty;
                    if (!String.IsNullOrEmpty(param) && param != "-1")
                        e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(param));
                }
            }
        }
        #endregion

        /// <summary>
        /// Grid button path for shifts. After the editor closes, the day is reloaded and the focus
        /// moves to the shift number that AbrirFichaTurno left in _RegistroActualTurno.
        /// </summary>
        private void Frm_Conductor_Jornadas_Click1(object sender, EventArgs e)
        {
            this.AbrirFichaTurno();
            this.CargarDatos();
            this.GridTurnos_PosicionarRegistro(this._RegistroActualTurno);
        }

        private void Frm_Conductor_Jornadas_Click(object sender, EventArgs e)
        {
            this.AbrirFicha();
        }

        private void Frm_Conductor_Jornadas_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        /// <summary>
        /// Requeries everything for the day in fecha. It is called after every change, so it must
        /// be able to run again and again. It always ends by rebinding GridTurnos, so the shift
        /// table is always rebuilt from the stored record.
        /// </summary>
        private void CargarDatos()
        {
            if (this.fecha == DateTime.MinValue)
                return;

            double horaDecimal = 0;

            // -----------------------------------------------------------
            // nombre del conductor
            Capa_Negocio.Conductor condu = new ConsultaConductor().CargarNombre(this.codConductor);
            this.LblConductor.Text = condu.NOMBRE;

            ConsultaConductorJornada oConsultaRegistroHorario = new ConsultaConductorJornada();
            this.LblFecha.Text = Utiles.Utilidades.FechaToString(this.fecha);

            // -----------------------------------------------------------
            // registro hoy
            DataTable t = oConsultaRegistroHorario.ConsultaServiciosConductor(this.codConductor, this.fecha);
            this.GridServicios.DataSource = t;
            this.LblFechaHoy.Text = Utiles.Utilidades.Traducir("tServicios") + ": " + Utiles.Utilidades.FechaToString(this.fecha);

            // -----------------------------------------------------------
            // registro ayer
            DateTime fechaayer = this.fecha.AddDays(-1);
            DataTable tayer = oConsultaRegistroHorario.ConsultaServiciosConductor(this.codConductor, fechaayer);
            this.GridServiciosAyer.DataSource = tayer;
            this.LblFechaAyer.Text = Utiles.Utilidades.Traducir("tServicios") + ": " + Utiles.Utilidades.FechaToString(fechaayer);

            // -----------------------------------------------------------
            // registro mañana
            DateTime fechamanana = this.fecha.AddDays(1);
            DataTable tmanana = oConsultaRegistroHorario.ConsultaServiciosConductor(this.codConductor, fechamanana);
            this.GridServiciosManana.DataSource = tmanana;
            this.LblFechaManana.Text = Utiles.Utilidades.Traducir("tServicios") + ": " + Utiles.Utilidades.FechaToString(fechamanana);

            // -----------------------------------------------------------
            // turnos
            DataTable tturnos = new DataTable();
            tturnos.Clear();

            tturnos.Columns.Add("NUM_TURNO", typeof(int));
            tturnos.Columns.Add("TURNO_INI", typeof(DateTime));
            tturnos.Columns.Add("TURNO_FIN", typeof(DateTime));
            tturnos.Columns.Add("TURNO_INI_METADATA", typeof(String));
            tturnos.Columns.Add("TURNO_FIN_METADATA", typeof(String));

            #region horario dietas
            tturnos.Columns.Add("TURNO_TIPO", typeof(Int32));
            #endregion

            DataRow row;

            // Looks up the day by driver and date, not by idJornada, so a change of date finds
            // that date's record.
            DataTable tt = new ConsultaConductorJornada().ConsultaFicha(this.codConductor, this.fecha);

            if (tt.Rows.Count > 0)
            {
                // Slots run from 1 to 10, because the loop stops before 11. This matches the check
                // for 10 rows that hides BtAnadirTurno further down.
                Int32 maxTurnos = 11;

                this.idJornada = Convert.ToInt32(tt.Rows[0]["ID_JORNADA"]);

                for (Int32 x = 1; x < maxTurnos; x++)
                {
                    String iniCampo = "TURNO_" + x.ToString() + "_INI";

                    // A slot counts as a shift only when its start is set. Gaps are skipped, so
                    // NUM_TURNO keeps the slot number, for example 1, 2 and 4, rather than a
                    // running count.
                    if (tt.Rows[0][iniCampo] != DBNull.Value)
                    {
                        row = tturnos.NewRow();

                        row["NUM_TURNO"] = x;

                        DateTime t1 = Convert.ToDateTime(tt.Rows[0][iniCampo]);
                        row["TURNO_INI"] = t1;
                        row["TURNO_INI_METADATA"] = tt.Rows[0][String.Format("TURNO_{0}_INI_METADATA", x)];

                        iniCampo = "TURNO_" + x.ToString() + "_FIN";

                        // A shift without an end still gets a row, but it adds nothing to the
                        // worked total. It is also what HayJornadaAbiertas treats as open.
                        if (tt.Rows[0][iniCampo] != DBNull.Value)
                        {
                            DateTime t2 = Convert.ToDateTime(tt.Rows[0][iniCampo]);
                            row["TURNO_FIN"] = t2;
                            row["TURNO_FIN_METADATA"] = tt.Rows[0][String.Format("TURNO_{0}_FIN_METADATA", x)];

                            // Worked hours add up across closed shifts. For example, 08:00–12:30
                            // gives 4.5 hours and 15:00–18:00 gives 3 more, so horaDecimal is 7.5.
                            TimeSpan diferencia = t2 - t1;
                            horaDecimal += diferencia.TotalHours;
                        }

                        #region horario dietas
                        object tipoDeTurno = tt.Rows[0][String.Format("TURNO_{0}_TIPO", x)];
                        // A missing type is stored as 0, so the colouring handler skips the row.
                        // It would also fail to match a type code in dtTurnoTipo.
                        row["TURNO_TIPO"] = tipoDeTurno != DBNull.Value ? tipoDeTurno : 0;
                        #endregion

                        tturnos.Rows.Add(row);
                    }
                }

                // Setting Checked raises ChkVerificado_CheckedChanged whenever the value differs,
                // so the handler is detached while the loaded flag is shown. GridTurnos still holds
                // the previous table here, because the grid is rebound only at the end.
                this.ChkVerificado.CheckedChanged -= this.ChkVerificado_CheckedChanged;
                try
                {
                    this.ChkVerificado.Checked = Convert.ToBoolean(tt.Rows[0]["VERIFICADO"]);
                }
                finally
                {
                    this.ChkVerificado.CheckedChanged += this.ChkVerificado_CheckedChanged;
                }
                // The notes box is filled from the stored record on every reload. Any unsaved text
                // typed before a reload is replaced.
                this.TxtAnotaciones.Text = Convert.ToString(tt.Rows[0]["NOTAS"]);
                this.LblTiempoTotal.Text = Utiles.Utilidades.HoraDecimalToHHMM(horaDecimal);

                if (tturnos.Rows.Count > 0)
                {
                    // The span runs from the start of the first listed shift to the end of the
                    // last listed one. These are the lowest and highest used slot numbers, not the
                    // earliest and latest times.
                    DateTime jinicio = Convert.ToDateTime(tturnos.Rows[0]["TURNO_INI"]);
                    Int32 n = tturnos.Rows.Count;

                    // When the last listed shift is still open, the standby label shows no time.
                    if (tturnos.Rows[n - 1]["TURNO_FIN"] != DBNull.Value)
                    {
                        DateTime jfin = Convert.ToDateTime(tturnos.Rows[n - 1]["TURNO_FIN"]);
                        Double disponible = (jfin - jinicio).TotalHours;

                        // Standby time is the span minus the hours worked. With the example above,
                        // 08:00 to 18:00 is 10 hours, and 10 − 7.5 gives 2.5 hours.
                        disponible = disponible - horaDecimal;

                        this.LblTiempoDisposicion.Text = Utiles.Utilidades.HoraDecimalToHHMM(disponible);
                    }
                    else
                    {
                        this.LblTiempoDisposicion.Text = "--:--";
                    }
                }

                // On a verified day the grid's open button and both action buttons are hidden.
                if (this.ChkVerificado.Checked)
                {
                    this.gvTurnos.Columns["BTN_ABRIR_SERVICIO"].Visible = false;
                    this.BtAnadirTurno.Visible = false;
                    this.BtEliminar.Visible = false;
                }
                else
                {
                    this.gvTurnos.Columns["BTN_ABRIR_SERVICIO"].Visible = true;
                    this.BtAnadirTurno.Visible = true;
                    this.BtEliminar.Visible = true;
                }

                // These count checks run after the Verificado branch and set the final visibility
                // of both buttons. Ten rows hide BtAnadirTurno and zero rows hide BtEliminar; any
                // other count shows them, whatever the flag. The button handlers check the flag
                // again themselves.
                Int32 n1 = tturnos.Rows.Count;

                if (n1 == 10)
                    this.BtAnadirTurno.Visible = false;
                else
                    this.BtAnadirTurno.Visible = true;

                if (n1 == 0)
                    this.BtEliminar.Visible = false;
                else
                    this.BtEliminar.Visible = true;
            }
            else
            {
                // No record for this date. The form returns to insert mode, and the labels and
                // notes are cleared. Setting Checked to false here does raise
                // ChkVerificado_CheckedChanged if the box was ticked, because the handler stays
                // attached.
                this.estado = "INSERT";
                this.idJornada = 0;
                this.TxtAnotaciones.Text = string.Empty;
                this.LblTiempoDisposicion.Text = "--:--";
                this.LblTiempoTotal.Text = "--:--";
                this.BtEliminar.Visible = false;
                this.BtAnadirTurno.Visible = true;
                this.ChkVerificado.Checked = false;
            }

            this.GridTurnos.DataSource = tturnos;
        }

        /// <summary>
        /// Rows whose TIPO is "DISCRE" get the discre icon. Every other type, including
        /// REITERACION, gets the ruta icon. The two handlers below do the same for the yesterday
        /// and tomorrow grids.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                var s = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (s.ToString() == "DISCRE")
                    e.Value = this.ImgListTotal.Images["discre"];
                else
                    e.Value = this.ImgListTotal.Images["ruta"];
            }
        }

        private void gvServiciosAyer_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                var s = gvServiciosAyer.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (s.ToString() == "DISCRE")
                    e.Value = this.ImgListTotal.Images["discre"];
                else
                    e.Value = this.ImgListTotal.Images["ruta"];
            }
        }

        private void gvServiciosManana_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                var s = gvServiciosManana.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (s.ToString() == "DISCRE")
                    e.Value = this.ImgListTotal.Images["discre"];
                else
                    e.Value = this.ImgListTotal.Images["ruta"];
            }
        }

        /// <summary>
        /// Opens the editor that matches the selected service's type. It then reloads the day and
        /// refocuses the same CODIGO, so the grid shows any changes made in the editor. It does
        /// nothing unless exactly one row is selected.
        /// </summary>
        private void AbrirFicha()
        {
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                Int32[] selectedRowHandles = this.gvServicios.GetSelectedRows();

                if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                Int32 id;

                if (Convert.ToString(this.gvServicios.GetRowCellValue(selectedRowHandles[0], "TIPO")) == "REITERACION")
                {
                    Int32 codigo = Convert.ToInt32(this.gvServicios.GetRowCellValue(selectedRowHandles[0], "CODIGO"));
                    Trafico.Regular.Frm_RutasServiciosReiteracion f1 = new Trafico.Regular.Frm_RutasServiciosReiteracion(codigo);
                    f1.ShowDialog();
                    this._RegistroActualServicio = codigo;
                    id = codigo;
                }
                else
                {
                    // The direct (int) cast needs the CODIGO cell to hold a boxed Int32, unlike
                    // the Convert.ToInt32 used in the REITERACION branch.
                    Int32 codigo = (int)this.gvServicios.GetRowCellValue(selectedRowHandles[0], "CODIGO");
                    String serieFact = Convert.ToString(this.gvServicios.GetRowCellValue(selectedRowHandles[0], "SERIE_FACT"));
                    Trafico.Discrecional.Frm_Discrecional f2 = new Trafico.Discrecional.Frm_Discrecional(codigo, serieFact);
                    f2.ShowDialog();
                    this._RegistroActualServicio = codigo;
                    id = codigo;
                }

                Utiles.Utilidades.CerrarWaitingForm();

                this.CargarDatos();
                this.GridServicios_PosicionarRegistro(id);
            }
        }

        /// <summary>
        /// LocateByValue returns Int32.MinValue, the grid's invalid row handle, when no row
        /// matches. In that case the focus is left alone. With duplicate codes, the first matching
        /// row is chosen.
        /// </summary>
        private void GridServicios_PosicionarRegistro(Int32 Codigo)
        {
            int rowHandle = gvServicios.LocateByValue("CODIGO", Codigo);
            if (rowHandle != Int32.MinValue)
            {
                gvServicios.FocusedRowHandle = rowHandle;
                this.gvServicios.Focus();
            }
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            this.AbrirFicha();
        }

        /// <summary>
        /// Saves only the notes and the Verificado flag onto a freshly loaded record, then closes.
        /// A day whose first slot has no start, seen as DateTime.MinValue, is always saved as not
        /// verified.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            ConductorJornada ficha = new ConsultaConductorJornada().CargarFicha(this.codConductor, this.idJornada);
            ficha.NOTAS = this.TxtAnotaciones.Text;

            if (this.abierto || ficha.TURNO_1_INI == DateTime.MinValue)
                ficha.VERIFICADO = false;
            else
                ficha.VERIFICADO = this.ChkVerificado.Checked;

            ficha.Update();

            this.Close();
        }

        /// <summary>
        /// Double-click opens the shift editor only when the day is not verified.
        /// </summary>
        private void GridTurnos_DoubleClick(object sender, EventArgs e)
        {
            if (!this.ChkVerificado.Checked)
            {
                this.AbrirFichaTurno();
                this.CargarDatos();
                this.GridTurnos_PosicionarRegistro(this._RegistroActualTurno);
            }
        }

        /// <summary>
        /// Edits the shift in the selected row. It works on a fresh copy of the record loaded by
        /// idJornada, and reloads the day once the dialog closes. Callers reload again and then
        /// focus _RegistroActualTurno, which is incremented here to point at the following shift
        /// number.
        /// </summary>
        private void AbrirFichaTurno()
        {
            if (this.gvTurnos.SelectedRowsCount == 1)
            {
                Int32[] selectedRowHandles = this.gvTurnos.GetSelectedRows();

                if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                Int32 id = Convert.ToInt32(this.gvTurnos.GetRowCellValue(selectedRowHandles[0], "NUM_TURNO"));
                this._RegistroActualTurno = id;

                ConductorJornada jornada = new ConsultaConductorJornada().CargarFicha(this.codConductor, this.idJornada);

                Frm_CambiarHoraJornada f = new Frm_CambiarHoraJornada(jornada, id, "UPDATE");
                f.ShowDialog();

                this.CargarDatos();
                this._RegistroActualTurno++;
            }
        }

        private void GridTurnos_PosicionarRegistro(Int32 Codigo)
        {
            int rowHandle = gvTurnos.LocateByValue("NUM_TURNO", Codigo);
            if (rowHandle != Int32.MinValue)
            {
                gvTurnos.FocusedRowHandle = rowHandle;
                this.gvTurnos.Focus();
            }
        }

        private void GridTurnos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter and double-click open the shift editor only on an unverified day. The
                // grid button does not check the flag.
                if (!this.ChkVerificado.Checked)
                {
                    this.AbrirFichaTurno();
                    this.CargarDatos();
                    this.GridTurnos_PosicionarRegistro(this._RegistroActualTurno);
                }
            }
        }

        /// <summary>
        /// An empty picker value is ignored. The box is cleared with its handler detached, so
        /// clearing it does not save a change to the previous day's record before the new date
        /// loads.
        /// </summary>
        private void DateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dateEdit1.DateTime == DateTime.MinValue)
                return;

            this.ChkVerificado.CheckedChanged -= this.ChkVerificado_CheckedChanged;
            this.ChkVerificado.Checked = false;
            this.ChkVerificado.CheckedChanged += this.ChkVerificado_CheckedChanged;
            this.fecha = this.dateEdit1.DateTime;
            this.CargarDatos();
        }

        /// <summary>
        /// Moves back one day and reloads. The date picker's own value is not changed.
        /// </summary>
        private void BtAyer_Click(object sender, EventArgs e)
        {
            this.fecha = this.fecha.AddDays(-1);
            this._RegistroJornada--;
            this.CargarDatos();
        }

        private void BtMañana_Click(object sender, EventArgs e)
        {
            this.fecha = this.fecha.AddDays(1);
            this._RegistroJornada++;
            this.CargarDatos();
        }

        private void BtActualizar_Click(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adding is refused on a verified day. When there is no record yet, one is inserted first
        /// so the shift editor has a stored record to work on.
        /// </summary>
        private void BtAnadirTurno_Click(object sender, EventArgs e)
        {
            if(this.ChkVerificado.Checked)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MNoSePuedenBorrarTurnosConLaJornadaVerificada", Uc_MessageBox.Tipo.Error);
                return;
            }

            ConductorJornada jornada = null;

            if (this.idJornada == 0)
            {
                jornada = new ConductorJornada();
                // The new key is the highest key returned for this driver plus one; for example,
                // 57 gives 58. idJornada itself is filled in later, when CargarDatos finds the new
                // record by date.
                jornada.ID_JORNADA = new ConsultaConductorJornada().RecuperaId(this.codConductor) + 1;
                jornada.COD_CONDUCTOR = this.codConductor;
                jornada.FECHA_JORNADA = this.fecha;
                jornada.VERIFICADO = false;
                jornada.NOTAS = string.Empty;
                jornada.Insert();
            }
            else
            { 
                jornada = new ConsultaConductorJornada().CargarFicha(this.codConductor, this.idJornada);
            }

            Frm_CambiarHoraJornada f = new Frm_CambiarHoraJornada(jornada, 10, "INSERT");
            f.ShowDialog();

            this.CargarDatos();
        }

        /// <summary>
        /// Saves the flag the moment it changes, loading the record by date, and then reloads so
        /// the buttons reflect the flag. When the box is ticked while a shift is open, it is
        /// unticked again. That unticking re-enters this handler with Checked false, which passes
        /// the guard, saves false and reloads, before the outer call shows the warning and returns.
        /// </summary>
        private void ChkVerificado_CheckedChanged(object sender, EventArgs e)
        {
            if (this.HayJornadaAbiertas())
            {
                if (this.ChkVerificado.Checked)
                {
                    this.ChkVerificado.Checked = false;
                    Uc_MessageBox.Alert("tAtencion", "MHayTurnosAbiertos", Uc_MessageBox.Tipo.Warning);
                    return;
                }
            }

            ConductorJornada ficha = new ConsultaConductorJornada().CargarFicha(this.codConductor, this.fecha);
            ficha.VERIFICADO = this.ChkVerificado.Checked;
            ficha.Update();

            this.CargarDatos();
        }

        /// <summary>
        /// A shift counts as open when it has a start but no end. The check reads the table
        /// currently bound to GridTurnos, so it sees what was last loaded. Before the first load
        /// the source is null, and the method reports no open shifts.
        /// </summary>
        private bool HayJornadaAbiertas()
        {
            DataTable grid = GridTurnos.DataSource as DataTable;
            DataRow[] filas = null;

            if (grid != null)
            {
                filas = grid.Select("TURNO_INI IS NOT NULL AND TURNO_FIN IS NULL");

                return filas.Length > 0; 
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Deleting is refused on a verified day. The last remaining shift gets its own
        /// confirmation message, because removing it closes the form.
        /// </summary>
        private void BtEliminar_Click(object sender, EventArgs e)
        {
            if (this.ChkVerificado.Checked)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MNoSePuedenBorrarTurnosConLaJornadaVerificada", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (this.gvTurnos.SelectedRowsCount == 1)
            {
                Int32[] selectedRowHandles = this.gvTurnos.GetSelectedRows();

                if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                Int32 id = Convert.ToInt32(this.gvTurnos.GetRowCellValue(selectedRowHandles[0], "NUM_TURNO"));
                this._RegistroActualTurno = id;

                string msg = string.Empty;

                if (this.gvTurnos.RowCount == 1)
                    msg = "MQuiereEliminarRegistroJornada";
                else
                    msg = "MQuiereEliminarRegistro";

                if (UserControls.Uc_MessageBox.Confirm("tAtencion", msg))
                {
                    ConductorJornada jornada = new ConsultaConductorJornada().CargarFicha(this.codConductor, this.idJornada);

                    // The selected slot is written back with DateTime.MinValue for both times and
                    // 0 as the last argument. A result of -1 shows an error, but the steps after
                    // it still run.
                    Int32 r = jornada.ModificarTurno(jornada.COD_CONDUCTOR, jornada.ID_JORNADA, id, DateTime.MinValue, DateTime.MinValue, 0);

                    if(r == -1)
                    {
                        UserControls.Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }

                    // RowCount still reflects the table from before the delete, because no reload
                    // has happened yet. A count of 1 therefore means the shift just removed was
                    // the only one.
                    if (this.gvTurnos.RowCount == 1)
                        this.Close();
                    else
                        this.CargarDatos();
                }
            }
        }

        private void GvServicios_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Needs a driver code above zero and a set date. The current date is passed as both date
        /// arguments of the allowances form.
        /// </summary>
        private void BtDieta_Click(object sender, EventArgs e)
        {
            if (this.codConductor <= 0 || this.fecha == DateTime.MinValue)
                return;

            Frm_Conductor_RegistroHorario_Dietas f = new Frm_Conductor_RegistroHorario_Dietas(this.codConductor, fecha, this.fecha);
            f.ShowDialog();
        }
    }
}
