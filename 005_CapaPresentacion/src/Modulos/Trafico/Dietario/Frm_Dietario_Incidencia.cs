/*
 * Shows the incidences that Capa_Negocio.Dietario returns for one day of the diary, split across
 * two grids: resource incidences (rows with no service code) and service incidences (rows with a
 * service code). The constructors store the day and an optional service filter. InitForm builds
 * both grids and their unbound icon columns. The Load event then calls LoadDatos, which fetches
 * the table, drops routes marked to skip checks, and gives each grid its own filtered copy. The
 * OMITIR button marks a recurring route to skip future checks and reloads, and the waiting form
 * opened in InitForm stays up until the Shown event closes it.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    /// <summary>
    /// Formulario que muestra las incidencias del dietario.
    /// </summary>
    public class Frm_Dietario_Incidencia : XtraForm
    {
        #region Private properties/fields

        /// <summary>
        /// Day whose incidences are listed; both constructors store it, and LoadDatos reads it for
        /// the query and the date label.
        /// </summary>
        private DateTime DiaDietario;
        /// <summary>
        /// Full incidence table after routes marked to be skipped are removed; each grid is bound
        /// to its own Copy of it, never to this table itself.
        /// </summary>
        private DataTable DtIncidencias;
        /// <summary>
        /// When null, LoadDatos asks for all incidences of the day; otherwise it filters by this
        /// type together with CodServ and SerieFact.
        /// </summary>
        private string Tipo = null;
        /// <summary>
        /// Stays -1 with the day-only constructor, where neither it nor SerieFact is read.
        /// </summary>
        private int CodServ = -1;
        private string SerieFact = null;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl PanelSuperiorFecha;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl LblFecha;
        private DevExpress.XtraGrid.GridControl GridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.Utils.ImageCollection ImgSolapamientos;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraGrid.GridControl GridIncidenciasRecursos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidenciasRecursos;
        private DevExpress.Utils.ImageCollection ImgIncidenciasRecursos;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.LabelControl LblIncidenciasRecursos;
        private DevExpress.XtraEditors.LabelControl LblIncidenciasServicios;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        public DevExpress.XtraEditors.CheckEdit ChkNoVolverAPreguntar;

        #endregion

        #region Constructor

        /// <summary>
        /// Creador del formulario.
        /// </summary>
        public Frm_Dietario_Incidencia(DateTime DiaDietario)
        {
            // InitForm runs before DiaDietario is stored; LoadDatos later sets the date label
            // again from the stored value.
            InitForm();
            this.DiaDietario = DiaDietario;
        }

        /// <summary>
        /// Creador del formulario.
        /// </summary>
        public Frm_Dietario_Incidencia(DateTime DiaDietario, string Tipo, int CodServ, string SerieFact)
        {
            InitForm();
            this.DiaDietario = DiaDietario;
            this.Tipo = Tipo;
            this.CodServ = CodServ;
            this.SerieFact = SerieFact;
        }

        /// <summary>
        /// Método que inicia los textos y propiedades de los controles del formulario.
        /// </summary>
        private void InitForm()
        {
            // Diseño
            InitializeComponent();

            // Opens the waiting form with the loading caption; only Frm_Dietario_Incidencia_Shown
            // closes it, so it covers column setup and the first LoadDatos.
            Utilidades.MostrarWaitingForm("tCargandoIncidencias");

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Fecha dietario
            this.LblFecha.Text = Utilidades.FechaToString(DiaDietario);

            //
            // Incidencias Recursos
            //
            gvIncidenciasRecursos.OptionsView.ColumnAutoWidth = true;
            // Hidden column carrying the incidence code that
            // gvIncidenciasRecursos_CustomUnboundColumnData reads to choose an icon.
            Utilidades.AnadirColumna(gvIncidenciasRecursos, "TIPO_INCI", "", 0, 0, false);
            Utilidades.AnadirColumna(gvIncidenciasRecursos, "DESCRIPCION_SERVICIO", Utilidades.Traducir("tDescripcion"), 2, 350);
            // Unbound image column; its value comes from the CustomUnboundColumnData handler,
            // which matches it by the name colIMG_INCI.
            Utilidades.AnadirColumnaImagen(gvIncidenciasRecursos, "IMG_INCI", Utilidades.Traducir("tIncidencia"), 3, 5);

            Utilidades.AnadirColumna(gvIncidenciasRecursos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 6, 50);
            Utilidades.AnadirColumna(gvIncidenciasRecursos, "CONDUCTOR", Utilidades.Traducir("tDescripcion"), 7, 100);

            Utilidades.AnadirColumnaFecha(gvIncidenciasRecursos, "FECHA_INI", Utilidades.Traducir("tFechaInicio"), 8, 100);
            Utilidades.AnadirColumnaHora(gvIncidenciasRecursos, "HORA_INI", Utilidades.Traducir("tHoraInicio"), 9, 10);
            Utilidades.AnadirColumnaFecha(gvIncidenciasRecursos, "FECHA_FIN", Utilidades.Traducir("tFechaFin"), 10, 10);
            Utilidades.AnadirColumnaHora(gvIncidenciasRecursos, "HORA_FIN", Utilidades.Traducir("tHoraFin"), 11, 10);
            // Without this handler the IMG_INCI cells stay empty, since the data table has no such
            // field.
            gvIncidenciasRecursos.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvIncidenciasRecursos_CustomUnboundColumnData);

            //
            // Incidencias Servicios
            //
            gvIncidencias.OptionsBehavior.Editable = true;
            gvIncidencias.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvIncidencias, "COD_SERV", "", 0, 0, false);
            Utilidades.AnadirColumna(gvIncidencias, "SERIE_FACT", "", 0, 0, false);
            // TABLA is hidden but drives both the source icon in colIMG and the check in the
            // OMITIR click handler.
            Utilidades.AnadirColumna(gvIncidencias, "TABLA", Utilidades.Traducir("tIncidencia"), 3, 200, false);
            Utilidades.AnadirColumna(gvIncidencias, "TIPO_INCI", "", 0, 0, false);
            // CODIGO_DISPLAY holds the code that the OMITIR handler and LoadDatos treat as the
            // route code of recurring services.
            Utilidades.AnadirColumna(gvIncidencias, "CODIGO_DISPLAY", Utilidades.Traducir("tCodigo"), 0, 80, true, false);
            Utilidades.AnadirColumnaImagen(gvIncidencias, "IMG", Utilidades.Traducir("tTipo"), 1, 5);
            Utilidades.AnadirColumna(gvIncidencias, "DESCRIPCION_SERVICIO", Utilidades.Traducir("tDescripcion"), 2, 350);
            Utilidades.AnadirColumnaHora(gvIncidencias, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), 3, 50);
            Utilidades.AnadirColumnaHora(gvIncidencias, "HORA_LLEGADA", Utilidades.Traducir("tHLlegada"), 4, 50);
            Utilidades.AnadirColumnaImagen(gvIncidencias, "IMG_INCI", Utilidades.Traducir("tIncidencia"), 5, 5);
            Utilidades.AnadirColumna(gvIncidencias, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 6, 50);
            Utilidades.AnadirColumna(gvIncidencias, "MATRICULA", Utilidades.Traducir("tMatricula"), 7, 80);
            Utilidades.AnadirColumna(gvIncidencias, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 8, 50);
            Utilidades.AnadirColumna(gvIncidencias, "CONDUCTOR", Utilidades.Traducir("tConductor"), 9, 100);
            Utilidades.AnadirColumna(gvIncidencias, "COD_CLIENTE", Utilidades.Traducir("tCliente"), 10, 50);
            Utilidades.AnadirColumna(gvIncidencias, "NOMBRE", Utilidades.Traducir("tCliente"), 11, 240);
            // Button column drawn with image 4 of ImgListTotal; its repository item is looked up
            // by the key OMITIR below to attach the click handler.
            Utilidades.AnadirColumnaBoton(GridIncidencias, gvIncidencias, "OMITIR", Utilidades.Traducir("tOmitir"), 12, 20, ImgListTotal.Images[4]);

            gvIncidencias.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvIncidencias_CustomUnboundColumnData);
            List<String> columnasEditables = new List<string>();
            columnasEditables.Add("OMITIR");
            Utilidades.ColumnasEditables(gvIncidencias, columnasEditables);

            // The handler works on the grid's selected row, not on the sender.
            GridIncidencias.RepositoryItems["OMITIR"].Click += Frm_Dietario_Incidencia_Click;
        }

        /// <summary>
        /// Evento click en el RepositoryItemButtonEdit "OMITIR"
        /// Actualiza la no comprobación de incidencias para la ruta seleccionada
        /// </summary>
        private void Frm_Dietario_Incidencia_Click(object sender, EventArgs e)
        {
            // Only rows whose TABLA is exactly REITERA can be marked; any other row gets a
            // warning, and nothing is loaded or saved.
            if (Convert.ToString(gvIncidencias.GetRowCellValue(gvIncidencias.GetSelectedRows()[0], "TABLA")) != "REITERA")
            {
                Uc_MessageBox.Alert("tAtencion", "MOpcionSoloValidaParaServiciosReiterativos", Uc_MessageBox.Tipo.Warning);
                return;
            }

            Utilidades.MostrarWaitingForm();

            // The code of the first selected row is used as the route code to load.
            int codServ = Convert.ToInt32(gvIncidencias.GetRowCellValue(gvIncidencias.GetSelectedRows()[0], "CODIGO_DISPLAY"));

            // Marcamos la ruta para omitir la comprobación de incidencias
            Capa_Negocio.ServicioRuta ruta = new Capa_Negocio.ConsultaServicioRuta().CargarFicha(codServ);
            // The flag is set only in memory here; Update saves it only if the user confirms, and
            // a refusal leaves the stored route unchanged.
            ruta.OMITIR_COMPROBACION_INCIDENCIAS = true;

            Utilidades.CerrarWaitingForm();

            if (Uc_MessageBox.Confirm("tAtencion", "MSeOmitiranFuturasComprobacionesDeIncidenciasParaEstaRuta"))
            {
                Utilidades.MostrarWaitingForm();
                // After saving, LoadDatos rebuilds both grids from a fresh query and a fresh list
                // of routes to skip.
                ruta.Update();
                // Refrescamos los datos
                LoadDatos();
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Evento CustomUnboundColumnData del GridView de incidencias de recursos.
        /// </summary>
        private void gvIncidenciasRecursos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the unbound icon column is filled; codes other than the two listed leave
            // e.Value unset and the cell blank.
            if (e.Column.Name == "colIMG_INCI")
            {
                Object tipo = gvIncidenciasRecursos.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_INCI");
                if (tipo.ToString() == "CONDUCTOR_INCIDENCIA")
                {
                    e.Value = this.ImgIncidenciasRecursos.Images[1];
                }
                else if (tipo.ToString() == "VEHICULO_INCIDENCIA")
                {
                    e.Value = this.ImgIncidenciasRecursos.Images[0];
                }
            }
        }

        /// <summary>
        /// Evento CustomUnboundColumnData del GridView de incidencias de servicios.
        /// </summary>
        private void gvIncidencias_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG")
            {
                // Source icon: DISCRE must match exactly, while any TABLA starting with REITERA
                // gets the recurring icon.
                Object TABLA = gvIncidencias.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA");
                if (Convert.ToString(TABLA) == "DISCRE")
                {
                    e.Value = this.ImgListTotal.Images[1];
                }
                else if (Convert.ToString(TABLA).StartsWith("REITERA"))
                {
                    e.Value = this.ImgListTotal.Images[0];
                }
            }
            else if (e.Column.Name == "colIMG_INCI")
            {
                // Chooses the incidence icon from TIPO_INCI; Convert.ToString turns DBNull into an
                // empty string, so a missing code matches no branch and the cell stays blank.
                Object TABLA = gvIncidencias.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_INCI");
                if (Convert.ToString(TABLA) == "SOLAPAMIENTO_VEHICULOS")
                {
                    e.Value = this.ImgSolapamientos.Images[0];
                }
                else if (Convert.ToString(TABLA) == "SOLAPAMIENTO_CONDUCTORES")
                {
                    e.Value = this.ImgSolapamientos.Images[1];
                }
                else if (Convert.ToString(TABLA) == "PLAZAS_VEHICULO")
                {
                    e.Value = this.ImgSolapamientos.Images[2];
                }
                else if (Convert.ToString(TABLA) == "TIPO_VEHICULO")
                {
                    e.Value = this.ImgSolapamientos.Images[3];
                }
                else if (Convert.ToString(TABLA) == "CARACTERISTICAS_VEHICULO")
                {
                    e.Value = this.ImgSolapamientos.Images[4];
                }
                else if (Convert.ToString(TABLA) == "CONDUCTOR_PROHIBIDO")
                {
                    e.Value = this.ImgSolapamientos.Images[5];
                }
                else if (Convert.ToString(TABLA) == "CARACTERISTICAS_CONDUCTOR")
                {
                    // The last two codes reuse the images of the legend pictures beside their
                    // labels, so the grid icon and the legend show the same image.
                    e.Value = this.pictureEdit10.Image;
                }
                else if (Convert.ToString(TABLA) == "BASES")
                {
                    e.Value = this.pictureEdit11.Image;
                }
            }
        }

        #endregion

        #region Load event

        /// <summary>
        /// Evento Load del formulario.
        /// </summary>
        private void Frm_Dietario_Incidencia_Load(object sender, EventArgs e)
        {
            // Loading runs here, after construction, so every field the constructor sets is in
            // place before the query.
            LoadDatos();
        }

        private void LoadDatos()
        {
            this.LblFecha.Text = Utilidades.FechaToString(DiaDietario);

            Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();

            int codConductor = -1;

            // Example: with Tipo "REITERACION" and CodServ 15, the query is filtered by that type
            // and service, and codConductor becomes COD_CONDUCTOR of recurring service 15. With
            // the day-only constructor, codConductor stays -1 and no driver filter applies.
            if (Tipo == null)
                DtIncidencias = dietario.ObtenerIncidencias(this.DiaDietario);
            else
            {
                DtIncidencias = dietario.ObtenerIncidencias(this.DiaDietario, Tipo, CodServ, SerieFact);

                // Any other non-null Tipo is loaded as a discretionary service keyed by CodServ
                // and SerieFact, and its COD_CONDUCTOR_1 becomes the filter.
                if (Tipo == "REITERACION")
                    codConductor = new Capa_Negocio.ConsultaServReiteracion().CargarFicha(CodServ).COD_CONDUCTOR;
                else
                    codConductor = new Capa_Negocio.ConsultaServicioDiscrecional().CargarFicha(CodServ, SerieFact).COD_CONDUCTOR_1;
            }

            // Eliminamos las rutas que tienen marcada la opción de "OMITIR INCIDENCIAS"
            List<int> rutasOmitir = dietario.ObtenerRutasOmitirComprobacionIncidencias();
            // Delete only marks each unchanged row, so the loop can keep enumerating;
            // AcceptChanges below removes the marked rows.
            foreach (DataRow dtRow in DtIncidencias.Rows)
            {
                // Only REITERA rows are checked, by comparing their CODIGO_DISPLAY against the
                // list of routes that must skip checks.
                if (Convert.ToString(dtRow["TABLA"]) == "REITERA")
                {
                    int codreiterativo = Convert.ToInt32(dtRow["CODIGO_DISPLAY"]);
                    if (rutasOmitir.Contains(codreiterativo))
                    {
                        dtRow.Delete();
                    }
                }
            }
            // Needed before Copy; without it the copies would still carry the rows in the Deleted
            // state.
            DtIncidencias.AcceptChanges();

            // Creamos el datasource para el grid de incidencias de conductores
            List<DataRow> toDelete = new List<DataRow>();
            // Separate copy, so removals for this grid touch neither DtIncidencias nor the
            // services grid's copy.
            DataTable dtIncidRecursos = DtIncidencias.Copy();
            foreach (DataRow dtRow in dtIncidRecursos.Rows)
            {
                // Holiday rows and six-consecutive-days rows get a translated description in place
                // of the one the query returned.
                if (dtRow["TIPO_INCI"].ToString() == "CONDUCTOR_FESTIVO")
                    dtRow["DESCRIPCION_SERVICIO"] = Utilidades.Traducir("tFestivo");

                if (dtRow["TIPO_INCI"].ToString() == "DIAS_TRABAJADOS_CONDUCTOR")
                    dtRow["DESCRIPCION_SERVICIO"] = Utilidades.Traducir("tTrabajaConsecutivamente6Dias");

                // With a driver filter active, rows naming another driver are dropped, while a row
                // with no driver is kept. Example: with codConductor 12, a row with COD_CONDUCTOR
                // 7 is dropped and a row with DBNull stays.
                if (dtRow["COD_CONDUCTOR"] != DBNull.Value && codConductor != -1 && Convert.ToInt32(dtRow["COD_CONDUCTOR"]) != codConductor)
                    if (!toDelete.Contains(dtRow))
                        toDelete.Add(dtRow);

                // Rows tied to a service belong to the other grid; Contains avoids adding a row
                // twice when both tests match.
                if (dtRow.RowState != DataRowState.Deleted)
                    if (dtRow["COD_SERV"] != DBNull.Value && Convert.ToString(dtRow["COD_SERV"]).Length > 0)
                        if (!toDelete.Contains(dtRow))
                            toDelete.Add(dtRow);
            }
            // Rows are removed in a second pass because changing the Rows collection while foreach
            // enumerates it throws.
            foreach (DataRow row in toDelete)
            {
                dtIncidRecursos.Rows.Remove(row);
            }
            dtIncidRecursos.AcceptChanges();

            this.GridIncidenciasRecursos.DataSource = dtIncidRecursos;

            // Creamos el datasource para el grid de incidencias de servicios
            toDelete.Clear();
            // Fresh copy of the full table; the driver filter above does not apply to this grid.
            DataTable dtIncidServicios = DtIncidencias.Copy();
            foreach (DataRow dtRow in dtIncidServicios.Rows)
            {
                // Keeps only rows with a non-empty COD_SERV, the exact complement of the service
                // test used for the resource grid.
                if (dtRow.RowState != DataRowState.Deleted)
                    if (dtRow["COD_SERV"] == DBNull.Value || Convert.ToString(dtRow["COD_SERV"]) == "")
                        toDelete.Add(dtRow);
            }
            foreach (DataRow row in toDelete)
            {
                dtIncidServicios.Rows.Remove(row);
            }
            dtIncidServicios.AcceptChanges();

            this.GridIncidencias.DataSource = dtIncidServicios;
            
            // The check box shows the inverse of the session flag; only BtAceptar_Click writes it
            // back.
            this.ChkNoVolverAPreguntar.Checked = !Globals.MostrarPopupIncidencias;
        }

        /// <summary>
        /// Evento Shown del formulario.
        /// </summary>
        private void Frm_Dietario_Incidencia_Shown(object sender, EventArgs e)
        {
            // Closes the waiting form opened in InitForm once the form is on screen with both
            // grids filled.
            Utilidades.CerrarWaitingForm();
        }

        #endregion

        #region Buttons events

        /// <summary>
        /// Evento Click del botón Exportar.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            // This local name hides the field; it holds the services grid's copy, not
            // DtIncidencias.
            DataTable DtIncidencias = (DataTable)this.GridIncidencias.DataSource;
            for (int i = 0; i < DtIncidencias.Rows.Count; i++)
            {
                // Replaces each listed incidence code with its translated text so the export reads
                // well; codes not listed stay as they are.
                string tipo = DtIncidencias.Rows[i]["TIPO_INCI"].ToString();
                if (tipo == "SOLAPAMIENTO_VEHICULOS")
                {
                    DtIncidencias.Rows[i]["TIPO_INCI"] = Utilidades.Traducir("tIncidenciaVehiculoSolapado");
                }
                else if (tipo == "SOLAPAMIENTO_CONDUCTORES")
                {
                    DtIncidencias.Rows[i]["TIPO_INCI"] = Utilidades.Traducir("tIncidenciaConductorSolapado");
                }
                else if (tipo == "PLAZAS_VEHICULO")
                {
                    DtIncidencias.Rows[i]["TIPO_INCI"] = Utilidades.Traducir("tIncidenciaPlazasVehiculo");
                }
                else if (tipo == "TIPO_VEHICULO")
                {
                    DtIncidencias.Rows[i]["TIPO_INCI"] = Utilidades.Traducir("tIncidenciaTipoVehiculo");
                }
                else if (tipo == "CARACTERISTICAS_VEHICULO")
                {
                    DtIncidencias.Rows[i]["TIPO_INCI"] = Utilidades.Traducir("tIncidenciaCaracteristicasVehiculo");
                }
                else if (tipo == "CONDUCTOR_PROHIBIDO")
                {
                    DtIncidencias.Rows[i]["TIPO_INCI"] = Utilidades.Traducir("tIncidenciaConductorProhibido");
                }
            }
            // TIPO_INCI is normally hidden, so it is shown only while the export dialog uses the
            // grid.
            this.gvIncidencias.Columns["TIPO_INCI"].Visible = true;
            // Any exception from the export is discarded, so the steps below still run.
            try
            {
                Frm_Exportar FrmExportar = new Frm_Exportar(this.GridIncidencias, this.Text);
                FrmExportar.ShowDialog();
            }
            catch (Exception)
            {
            }

            // RejectChanges undoes every change since the last AcceptChanges in LoadDatos, turning
            // the translated cells back into codes so the icon handler can match them again.
            this.gvIncidencias.Columns["TIPO_INCI"].Visible = false;
            DtIncidencias.RejectChanges();
        }
       

        /// <summary>
        /// Evento Click del botón Aceptar.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Checked means "do not show the popup again", so the global flag takes the inverse;
            // closing the form any other way leaves the flag as it was.
            Globals.MostrarPopupIncidencias = !ChkNoVolverAPreguntar.Checked;
            this.Close();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Evento que se utiliza para liberar los recursos.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the image collections created with it in InitializeComponent, so
            // disposing it releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates and places the controls, the three image collections and the
        /// icon legend whose texts are translation keys, and hooks Load, Shown and both buttons'
        /// Click events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_Incidencia));
            this.PanelSuperiorFecha = new DevExpress.XtraEditors.PanelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.LblFecha = new DevExpress.XtraEditors.LabelControl();
            this.GridIncidencias = new DevExpress.XtraGrid.GridControl();
            this.gvIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgSolapamientos = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.GridIncidenciasRecursos = new DevExpress.XtraGrid.GridControl();
            this.gvIncidenciasRecursos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgIncidenciasRecursos = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.LblIncidenciasRecursos = new DevExpress.XtraEditors.LabelControl();
            this.LblIncidenciasServicios = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkNoVolverAPreguntar = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).BeginInit();
            this.PanelSuperiorFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSolapamientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidenciasRecursos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidenciasRecursos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgIncidenciasRecursos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoVolverAPreguntar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperiorFecha
            // 
            this.PanelSuperiorFecha.Appearance.BackColor = System.Drawing.Color.Silver;
            this.PanelSuperiorFecha.Appearance.Options.UseBackColor = true;
            this.PanelSuperiorFecha.Controls.Add(this.BtExportar);
            this.PanelSuperiorFecha.Controls.Add(this.pictureEdit2);
            this.PanelSuperiorFecha.Controls.Add(this.LblFecha);
            this.PanelSuperiorFecha.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperiorFecha.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperiorFecha.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelSuperiorFecha.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelSuperiorFecha.Name = "PanelSuperiorFecha";
            this.PanelSuperiorFecha.Size = new System.Drawing.Size(1112, 52);
            this.PanelSuperiorFecha.TabIndex = 545;
            // 
            // BtExportar
            // 
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(1007, 6);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(40, 40);
            this.BtExportar.TabIndex = 544;
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(6, 4);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(40, 40);
            this.pictureEdit2.TabIndex = 543;
            // 
            // LblFecha
            // 
            this.LblFecha.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.LblFecha.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblFecha.Appearance.Options.UseFont = true;
            this.LblFecha.Appearance.Options.UseForeColor = true;
            this.LblFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblFecha.Location = new System.Drawing.Point(52, 6);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Size = new System.Drawing.Size(318, 30);
            this.LblFecha.TabIndex = 537;
            this.LblFecha.Text = "LblFecha";
            // 
            // GridIncidencias
            // 
            this.GridIncidencias.Location = new System.Drawing.Point(0, 321);
            this.GridIncidencias.MainView = this.gvIncidencias;
            this.GridIncidencias.Name = "GridIncidencias";
            this.GridIncidencias.Size = new System.Drawing.Size(1112, 236);
            this.GridIncidencias.TabIndex = 546;
            this.GridIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidencias});
            // 
            // gvIncidencias
            // 
            this.gvIncidencias.Appearance.EvenRow.Options.UseImage = true;
            this.gvIncidencias.Appearance.SelectedRow.Options.UseImage = true;
            this.gvIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIncidencias.GridControl = this.GridIncidencias;
            this.gvIncidencias.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIncidencias.Name = "gvIncidencias";
            this.gvIncidencias.OptionsBehavior.Editable = false;
            this.gvIncidencias.OptionsCustomization.AllowGroup = false;
            this.gvIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidencias.OptionsView.ShowAutoFilterRow = true;
            this.gvIncidencias.OptionsView.ShowGroupPanel = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "graph.png");
            this.ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            this.ImgListTotal.InsertGalleryImage("protectdocument_16x16.png", "grayscaleimages/other/protectdocument_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("grayscaleimages/other/protectdocument_16x16.png"), 2);
            this.ImgListTotal.Images.SetKeyName(2, "protectdocument_16x16.png");
            this.ImgListTotal.InsertGalleryImage("preview_16x16.png", "grayscaleimages/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("grayscaleimages/print/preview_16x16.png"), 3);
            this.ImgListTotal.Images.SetKeyName(3, "preview_16x16.png");
            this.ImgListTotal.Images.SetKeyName(4, "sign_forbidden.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 559);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(25, 22);
            this.pictureEdit1.TabIndex = 547;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(43, 566);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(135, 13);
            this.labelControl1.TabIndex = 548;
            this.labelControl1.Tag = "tIncidenciaVehiculoSolapado";
            this.labelControl1.Text = "tIncidenciaVehiculoSolapado";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(43, 589);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(146, 13);
            this.labelControl2.TabIndex = 550;
            this.labelControl2.Tag = "tIncidenciaConductorSolapado";
            this.labelControl2.Text = "tIncidenciaConductorSolapado";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(12, 583);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(25, 19);
            this.pictureEdit3.TabIndex = 549;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(437, 566);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(121, 13);
            this.labelControl3.TabIndex = 552;
            this.labelControl3.Tag = "tIncidenciaPlazasVehiculo";
            this.labelControl3.Text = "tIncidenciaPlazasVehiculo";
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(406, 559);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(25, 22);
            this.pictureEdit4.TabIndex = 551;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(437, 587);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(111, 13);
            this.labelControl4.TabIndex = 554;
            this.labelControl4.Tag = "tIncidenciaTipoVehiculo";
            this.labelControl4.Text = "tIncidenciaTipoVehiculo";
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(406, 580);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(25, 22);
            this.pictureEdit5.TabIndex = 553;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(437, 609);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(162, 13);
            this.labelControl5.TabIndex = 556;
            this.labelControl5.Tag = "tIncidenciaCaracteristicasVehiculo";
            this.labelControl5.Text = "tIncidenciaCaracteristicasVehiculo";
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = ((object)(resources.GetObject("pictureEdit6.EditValue")));
            this.pictureEdit6.Location = new System.Drawing.Point(406, 602);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(25, 22);
            this.pictureEdit6.TabIndex = 555;
            // 
            // ImgSolapamientos
            // 
            this.ImgSolapamientos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSolapamientos.ImageStream")));
            this.ImgSolapamientos.Images.SetKeyName(0, "chart_bar.png");
            this.ImgSolapamientos.Images.SetKeyName(1, "users.png");
            this.ImgSolapamientos.Images.SetKeyName(2, "users5.png");
            this.ImgSolapamientos.Images.SetKeyName(3, "bus2.png");
            this.ImgSolapamientos.Images.SetKeyName(4, "list_style_numbered.png");
            this.ImgSolapamientos.Images.SetKeyName(5, "devil.png");
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(43, 609);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(146, 13);
            this.labelControl6.TabIndex = 558;
            this.labelControl6.Tag = "tIncidenciaConductorProhibido";
            this.labelControl6.Text = "tIncidenciaConductorProhibido";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = ((object)(resources.GetObject("pictureEdit7.EditValue")));
            this.pictureEdit7.Location = new System.Drawing.Point(12, 602);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(25, 22);
            this.pictureEdit7.TabIndex = 557;
            // 
            // GridIncidenciasRecursos
            // 
            this.GridIncidenciasRecursos.Location = new System.Drawing.Point(0, 96);
            this.GridIncidenciasRecursos.MainView = this.gvIncidenciasRecursos;
            this.GridIncidenciasRecursos.Name = "GridIncidenciasRecursos";
            this.GridIncidenciasRecursos.Size = new System.Drawing.Size(1112, 181);
            this.GridIncidenciasRecursos.TabIndex = 559;
            this.GridIncidenciasRecursos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidenciasRecursos});
            // 
            // gvIncidenciasRecursos
            // 
            this.gvIncidenciasRecursos.Appearance.EvenRow.Options.UseImage = true;
            this.gvIncidenciasRecursos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvIncidenciasRecursos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIncidenciasRecursos.GridControl = this.GridIncidenciasRecursos;
            this.gvIncidenciasRecursos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIncidenciasRecursos.Name = "gvIncidenciasRecursos";
            this.gvIncidenciasRecursos.OptionsBehavior.Editable = false;
            this.gvIncidenciasRecursos.OptionsCustomization.AllowGroup = false;
            this.gvIncidenciasRecursos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidenciasRecursos.OptionsView.ShowAutoFilterRow = true;
            this.gvIncidenciasRecursos.OptionsView.ShowGroupPanel = false;
            // 
            // ImgIncidenciasRecursos
            // 
            this.ImgIncidenciasRecursos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgIncidenciasRecursos.ImageStream")));
            this.ImgIncidenciasRecursos.Images.SetKeyName(0, "steering_wheel.png");
            this.ImgIncidenciasRecursos.Images.SetKeyName(1, "person.png");
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = ((object)(resources.GetObject("pictureEdit8.EditValue")));
            this.pictureEdit8.Location = new System.Drawing.Point(0, 283);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit8.TabIndex = 675;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = ((object)(resources.GetObject("pictureEdit9.EditValue")));
            this.pictureEdit9.Location = new System.Drawing.Point(0, 58);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit9.TabIndex = 676;
            // 
            // LblIncidenciasRecursos
            // 
            this.LblIncidenciasRecursos.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.LblIncidenciasRecursos.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LblIncidenciasRecursos.Appearance.Options.UseFont = true;
            this.LblIncidenciasRecursos.Appearance.Options.UseForeColor = true;
            this.LblIncidenciasRecursos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblIncidenciasRecursos.Location = new System.Drawing.Point(52, 58);
            this.LblIncidenciasRecursos.Name = "LblIncidenciasRecursos";
            this.LblIncidenciasRecursos.Size = new System.Drawing.Size(995, 30);
            this.LblIncidenciasRecursos.TabIndex = 677;
            this.LblIncidenciasRecursos.Tag = "tIncidenciasRelacionadasConRecursos";
            this.LblIncidenciasRecursos.Text = "tIncidenciasRelacionadasConRecursos";
            // 
            // LblIncidenciasServicios
            // 
            this.LblIncidenciasServicios.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.LblIncidenciasServicios.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.LblIncidenciasServicios.Appearance.Options.UseFont = true;
            this.LblIncidenciasServicios.Appearance.Options.UseForeColor = true;
            this.LblIncidenciasServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblIncidenciasServicios.Location = new System.Drawing.Point(52, 285);
            this.LblIncidenciasServicios.Name = "LblIncidenciasServicios";
            this.LblIncidenciasServicios.Size = new System.Drawing.Size(995, 30);
            this.LblIncidenciasServicios.TabIndex = 678;
            this.LblIncidenciasServicios.Tag = "tIncidenciasRelacionadasConServicios";
            this.LblIncidenciasServicios.Text = "tIncidenciasRelacionadasConServicios";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1003, 627);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 679;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(788, 566);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(173, 13);
            this.labelControl7.TabIndex = 681;
            this.labelControl7.Tag = "tIncidenciaCaracteristicasConductor";
            this.labelControl7.Text = "tIncidenciaCaracteristicasConductor";
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = ((object)(resources.GetObject("pictureEdit10.EditValue")));
            this.pictureEdit10.Location = new System.Drawing.Point(757, 559);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(25, 22);
            this.pictureEdit10.TabIndex = 680;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(788, 589);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(80, 13);
            this.labelControl8.TabIndex = 683;
            this.labelControl8.Tag = "tIncidenciaBases";
            this.labelControl8.Text = "tIncidenciaBases";
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = ((object)(resources.GetObject("pictureEdit11.EditValue")));
            this.pictureEdit11.Location = new System.Drawing.Point(757, 582);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Size = new System.Drawing.Size(25, 22);
            this.pictureEdit11.TabIndex = 682;
            // 
            // ChkNoVolverAPreguntar
            // 
            this.ChkNoVolverAPreguntar.Location = new System.Drawing.Point(12, 632);
            this.ChkNoVolverAPreguntar.Name = "ChkNoVolverAPreguntar";
            this.ChkNoVolverAPreguntar.Properties.Caption = "tNoVolverAPreguntarDuranteEstaSesion";
            this.ChkNoVolverAPreguntar.Size = new System.Drawing.Size(384, 19);
            this.ChkNoVolverAPreguntar.TabIndex = 684;
            this.ChkNoVolverAPreguntar.TabStop = false;
            this.ChkNoVolverAPreguntar.Tag = "tNoVolverAPreguntarDuranteEstaSesion";
            // 
            // Frm_Dietario_Incidencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 660);
            this.Controls.Add(this.ChkNoVolverAPreguntar);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.pictureEdit11);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.LblIncidenciasServicios);
            this.Controls.Add(this.LblIncidenciasRecursos);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.GridIncidenciasRecursos);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.GridIncidencias);
            this.Controls.Add(this.PanelSuperiorFecha);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Dietario_Incidencia";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDietarioIncidencias";
            this.Text = "tDietarioIncidencias";
            this.Load += new System.EventHandler(this.Frm_Dietario_Incidencia_Load);
            this.Shown += new System.EventHandler(this.Frm_Dietario_Incidencia_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).EndInit();
            this.PanelSuperiorFecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSolapamientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidenciasRecursos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidenciasRecursos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgIncidenciasRecursos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoVolverAPreguntar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
