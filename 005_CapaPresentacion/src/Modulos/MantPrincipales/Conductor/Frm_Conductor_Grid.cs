/*
 * Lists drivers in a paged grid built on the shared maintenance-grid base form, and offers a menu
 * of driver-related utilities and reports. The constructor sets the key column, sort fields,
 * export fields and utility entries, some of them only when the company has a given module; Load
 * then creates the filter form and fills the first page. The filter form is the shared state:
 * CargarDatos, Base_Exportar and Imprimir all query with its Filtros, while Base_AsignarFiltros
 * and Base_RecuperarFiltros copy values between it and the grid's auto-filter row. Record actions
 * set _RegistroActual and call Refrescar, and gvConsulta_CustomUnboundColumnData turns code
 * columns into icons.
 */
using Capa_Presentacion.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Storage.v1;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Modulos.Exportaciones;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public class Frm_Conductor_Grid : Frm_Grid_MantGenerales
    {
        #region VARIABLES PRIVADAS

        /// <summary>
        /// Created in Frm_Conductor_Grid_Load, not in the constructor, so it is null until the form
        /// has loaded; every query, filter copy and the clear-filter button read it, so none of
        /// them may run before Load.
        /// </summary>
        public Frm_Conductor_Filtro formFiltro;

        #endregion

        #region CONFIGURACION INICIAL
        /// <summary>
        /// Editor for the BTN_ABRIR column; InitializeComponent gives it a single image button and
        /// hides the text box, so the cell shows only the button.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        /// <summary>
        /// Fixed 30-pixel column placed at visible index 0, ahead of the columns added by
        /// Base_Inicializar_gvConsulta.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBTN_ABRIR;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        /// <summary>
        /// Fixed 30-pixel column at visible index 1, using repositoryItemButtonEdit2 as its button
        /// editor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBTN_ELIMINAR;

        public Frm_Conductor_Grid()
        {
            InitializeComponent();

            // Cambia el idioma a todos los objetos del formulario
            Utilidades.AplicarIdiomaFormulario(this);

            // Vinculamos el nombre de la clase al clase base
            sOrigenError = this.GetType().ToString();

            // Asociamos la PK del Grid
            _columnaID = "COD_CONDUCTOR";

            //se asigna el codigo de ayuda
            sCodAyuda = "conductores";

            // One instance is reused for every module check in the constructor, so each utility
            // and export field that depends on a module is decided once, when the form is built.
            ConsultaModulosAcceso ConsultaModulos = new ConsultaModulosAcceso();

            // Asociamos las columnas por las que se podrá ordenar
            campoOrden = "TIPO";
            // Initial sort is TIPO descending; campoOrden and dirOrden are passed unchanged to
            // ConsultaGrid by CargarDatos, Base_Exportar and Imprimir.
            dirOrden = "DESC";
            // Only the columns listed in camposOrden are offered for ordering; TIPO_COL is listed
            // even though its value is an image produced in gvConsulta_CustomUnboundColumnData.
            camposOrden.Add("COD_CONDUCTOR");
            camposOrden.Add("TIPO_COL");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("ALIAS");
            camposOrden.Add("TELEFONO_1");
            camposOrden.Add("NOMBRE_EMPRESA");
            // Each entry is FIELD:literalKey, separated by commas. The BASE field is appended with
            // its own leading comma only when the company has the Torvevel module.
            camposExportacion = "COD_CONDUCTOR:tCodigo,NIF:tNIF,CADUCIDAD_DNI:tCaducidadDNI,TIPO:tTipo,NOMBRE:tNombre,ALIAS:tAlias,DOMICILIO:tDomicilio,POBLACION:tPoblacion,PROVINCIA:tProvincia,COD_POSTAL:tCodPostal,COD_PAIS:tPais,TELEFONO_1:tTelefono,TELEFONO_2:tTelefono,TELEFONO_3:tTelefono,E_MAIL:tEmail,FECHA_NACIMIENTO:tFechaNacimiento,CLASE_PERMISO:tClasePermiso,FECHA_CADUCIDAD_PERMISO:tFechaCaducidadPermiso,FECHA_ALTA_EMPRESA:tFechaAltaEmpresa,FECHA_BAJA_EMPRESA:tFechaBajaEmpresa,ESTADO:tEstado,FECHA_REVISION_MEDICA:tFechaRevisionMedica,NUM_SEG_SOCIAL:tNumSeguridadSocial,NUM_CCC:tNumCCC,FECHA_FIN_CONTRATO:tFechaFinContrato,FECHA_FINPRUEBAS:tFechaFinPruebas,FECHA_FINCAP:tFechaFinCap,FECHA_DESC_TACOGRAFO:tFechaDescargaTacografo,FECHA_CADUCIDAD_TACOGRAFO:tFechaCaducidadTacografo,NOMBRE_EMPRESA:tEmpresa";
            if (ConsultaModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Torvevel, Globals.ID_COMPANY))
                camposExportacion += ",BASE:tBase";

            // Columnas por las que se pretenden utilizar el filtrado
            ColumnasFiltrables = new List<string> { "COD_CONDUCTOR", "NOMBRE", "NIF", "TELEFONO_2", "POBLACION" };

            // Every AnadirUtilidad call below goes into this UTILIDADES group, and its last
            // argument is the name of a public method of this form with the same spelling, so
            // renaming one of those methods means changing the matching string here.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The key is POLIZAS, but the method named is DiasTrabajados; the key and the method
            // name do not have to match.
            AnadirUtilidad("UTILIDADES", "POLIZAS", "tDiasTrabajados", 0, "DiasTrabajados");
            AnadirUtilidad("UTILIDADES", "EVOLUCION", "tServicios", 0, "Listado_Servicios");
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            // CambioCodigo is the only entry registered with 1 in the fourth argument; all the
            // others pass 0.
            AnadirUtilidad("UTILIDADES", "CambioCodigo", "tCambioCodigo", 1, "CambiarCodigo");
            AnadirUtilidad("UTILIDADES", "LiquidacionConductor", "tLiquidacionConductores", 0, "LiquidacionConductor");
            AnadirUtilidad("UTILIDADES", "AnalisisJornada", "tAnalisisJornada", 0, "AnalisisJornada");
            AnadirUtilidad("UTILIDADES", "SituacionDeHoras", "tSituacionDeHoras", 0, "SituacionDeHoras");
            AnadirUtilidad("UTILIDADES", "ImpresionTacografos", "tImpresionTacografos", 0, "ImpresionTacografos");
            AnadirUtilidad("UTILIDADES", "CierresDeJornada", "tCierresDeJornada", 0, "CierresDeJornada");
            AnadirUtilidad("UTILIDADES", "MediasSatisfaccion", "tMediasDeSatisfaccion", 0, "MediasSatisfaccion");
            AnadirUtilidad("UTILIDADES", "AsignacionDeVehiculosAConductores", "tAsignacionDeVehiculos", 0, "AsignacionDeVehiculosAConductores");
            AnadirUtilidad("UTILIDADES", "Siniestros", "tSiniestros", 0, "Siniestros");
            AnadirUtilidad("UTILIDADES", "HorasJornada", "tHorasJornada", 0, "HorasJornada");
            if (ConsultaModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Siger, Globals.ID_COMPANY))
            {
                // Registered only for companies with the Siger module; the same check controls the
                // IMG_DRIVER column in Base_Inicializar_gvConsulta.
                AnadirUtilidad("UTILIDADES", "InformeAccesoDriver", "Informe Volcano Driver", 0, "InformeAccesoDriver");
            }
            if (ConsultaModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.VolcanoAlarm, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "VolcanoAlarm", "Volcano Alarm", 0, "InformeVolcanoAlarm");
            }
            AnadirUtilidad("UTILIDADES", "AnticiposPendientes", "tAnticipos", 0, "AnticiposPendientes");
            if (ConsultaModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.CyveDor, Globals.ID_COMPANY))
            {
                // This caption is translated here with Utilidades.Traducir, whereas the
                // neighbouring entries pass a literal key.
                AnadirUtilidad("UTILIDADES", "ValoracionInternaDeHoras", Utilidades.Traducir("tValoracionInterna"), 0, "ValoracionInternaDeHoras");
            }
            AnadirUtilidad("UTILIDADES", "KilometrajeConductor", "tKilometrajeConductor", 0, "KilometrajeConductor");
            AnadirUtilidad("UTILIDADES", "ImprimirCertificadosConductor", "tImprimirCertificadosConductor", 0, "ImprimirCertificadosConductor");
            AnadirUtilidad("UTILIDADES", "AsignacionMasivaIncidencias", "tAsignacionMasivaIncidencias", 0, "AsignacionMasivaIncidencias");
            AnadirUtilidad("UTILIDADES", "AgrupacionIncidencias", "tExportarImprimirIncidencias", 0, "AgrupacionIncidencias");
            AnadirUtilidad("UTILIDADES", "Faltas", "tFaltas", 0, "Faltas");
            AnadirUtilidad("UTILIDADES", "HorasTipoServicio", "tHorasPorTipoServicio", 0, "HorasTipoServicio");

            // Added only when both checks pass: the program is running on a development machine
            // and the logged-in user has the ADMIN maintenance permission.
            if (Utilidades.SoyMaquinaDesarrollo() && (new ConsultaUsuarioMantenimiento()).ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.ADMIN))
                AnadirUtilidad("UTILIDADES", "ImportarNominas", "Nominas antiguas", 0, "ImportarNominas");

            // Subscribed in code so the image columns TIPO_COL, ESTADO_COL and IMG_DRIVER get
            // their values from the handler each time the grid asks for them.
            gvConsulta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvConsulta_CustomUnboundColumnData);
        }

        /// <summary>
        /// Opens the hours dialog modally; control returns only after it closes, and the grid is
        /// not reloaded afterwards.
        /// </summary>
        public void HorasJornada()
        {
            Modulos.Dietas.Frm_Dieta_Horas gridForm = new Modulos.Dietas.Frm_Dieta_Horas();
            gridForm.ShowDialog();
        }

        public void Siniestros()
        {
            // FormAbierto is checked first so that only one siniestros grid exists under the MDI
            // parent; a second request brings the open one to the front instead.
            if (!Utilidades.FormAbierto("Frm_Siniestro_Grid", MdiParent))
            {
                try
                {
                    // The waiting form is shown before the child grid is built; any exception
                    // during creation or Show is swallowed and no message appears.
                    Utilidades.MostrarWaitingForm();
                    Modulos.Siniestros.Frm_Siniestro_Grid gridForm = new Modulos.Siniestros.Frm_Siniestro_Grid();
                    gridForm.MdiParent = MdiParent;
                    gridForm.Show();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Siniestro_Grid", MdiParent);
            }
        }
        /// <summary>
        /// Opens the dialog modally; this and the other dialog-only utilities below neither read
        /// the selected row nor refresh the grid.
        /// </summary>
        public void AsignacionDeVehiculosAConductores()
        {
            Frm_Conductor_AsignacionDiaVehiculo gridForm = new Frm_Conductor_AsignacionDiaVehiculo();
            gridForm.ShowDialog();
        }
        public void ImpresionTacografos()
        {
            Frm_ImpresionConductorDisco gridForm = new Frm_ImpresionConductorDisco();
            gridForm.ShowDialog();
        }
        public void AnalisisJornada()
        {
            Frm_Conductor_AnalisisJornada gridForm = new Frm_Conductor_AnalisisJornada();
            gridForm.ShowDialog();
        }

        public void MediasSatisfaccion()
        {
            // The shared satisfaction-averages form is reused for drivers by setting Tipo to
            // CONDUCTOR before showing it.
            Vehiculo.Frm_MediasSatisfaccion_Vehiculo gridFormMediasSatisfaccionVehiculo = new Vehiculo.Frm_MediasSatisfaccion_Vehiculo();
            gridFormMediasSatisfaccionVehiculo.Tipo = Vehiculo.Frm_MediasSatisfaccion_Vehiculo.TIPO.CONDUCTOR;
            gridFormMediasSatisfaccionVehiculo.ShowDialog();
        }

        public void LiquidacionConductor()
        {
            Modulos.Trafico.Discrecional.Frm_Liquidacion_Conductores gridForm = new Modulos.Trafico.Discrecional.Frm_Liquidacion_Conductores();
            gridForm.ShowDialog();
        }

        public void IncidenciasYFestivos()
        {
            Frm_Conductor_IncidenciasYFestivos gridForm = new Frm_Conductor_IncidenciasYFestivos();
            gridForm.ShowDialog();
        }

        public void DiasTrabajados()
        {
            Frm_ConductorDiasTrabajadosIncidencias gridForm = new Frm_ConductorDiasTrabajadosIncidencias();
            gridForm.ShowDialog();
        }

        public void InformeAccesoDriver()
        {
            Frm_InformeDriver gridForm = new Frm_InformeDriver();
            gridForm.ShowDialog();
        }

        public void Listado_Servicios()
        {
            // The check also passes the translated window title, services plus drivers, so the
            // open form is matched by name and title.
            if (!Utilidades.FormAbierto("Frm_Conductor_Vehiculo_Servicios", MdiParent, Utilidades.Traducir("tServicios") + " " + Utilidades.Traducir("tConductores")))
            {
                // Built with Tipo.Conductor so the shared services listing works on drivers; it
                // opens as an MDI child, not modally.
                Exportaciones.Frm_Conductor_Vehiculo_Servicios gridForm =
                    new Exportaciones.Frm_Conductor_Vehiculo_Servicios(Exportaciones.Tipo.Conductor);
                gridForm.MdiParent = MdiParent;
                gridForm.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_Conductor_Vehiculo_Servicios", MdiParent);
        }

        public void CambiarCodigo()
        {
            // Works only on exactly one selected row; zero or several selections, or a selection
            // that is the auto-filter row, return without opening anything.
            int[] filasSeleccionadas = gvConsulta.GetSelectedRows();
            if (filasSeleccionadas.Length != 1) return;
            if (filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;
            // Current code and name are read from the grid row and passed to the change-code
            // dialog.
            int codConductor = Convert.ToInt32(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_CONDUCTOR"));
            string nombre = Convert.ToString(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "NOMBRE"));

            Frm_Conductor_CambioCodigo form = new Frm_Conductor_CambioCodigo(codConductor, nombre);
            form.ShowDialog();

            // Only when the dialog reports a change is the new code taken from its text box,
            // converted with Convert.ToInt32 and stored in _RegistroActual before Refrescar is
            // called.
            if (form.CambioRealizado)
            {
                _RegistroActual = Convert.ToInt32(form.TxtNuevoCodigo.Text);
                Refrescar();
            }
        }

        public void SituacionDeHoras()
        {
            Frm_SituacionDeHoras gridForm = new Frm_SituacionDeHoras();
            gridForm.ShowDialog();
        }

        public void InformeVolcanoAlarm()
        {
            Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo form =
                new Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo();
            form.ShowDialog();

            // An empty start or end date cancels the report, which also covers the user closing
            // the period dialog without filling it in.
            if (form.TxtFechaIni.Text.Length == 0 || form.TxtFechaFin.Text.Length == 0)
                return;

            // The start day is taken from midnight and the end day up to 23:59:59, so both days
            // are included in full; a start and end on the same day cover that whole day.
            DateTime diaIni = new DateTime(form.TxtFechaIni.DateTime.Year, form.TxtFechaIni.DateTime.Month,
                form.TxtFechaIni.DateTime.Day, 0, 0, 0);

            DateTime diaFin = new DateTime(form.TxtFechaFin.DateTime.Year, form.TxtFechaFin.DateTime.Month,
                form.TxtFechaFin.DateTime.Day, 23, 59, 59);

            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables formAnot = new Reports.Frm_AnotacionesImpDatatables();
            formAnot.ShowDialog();
            // Cancelling the annotations dialog stops the report before the waiting form appears.
            if (formAnot.cancelado)
                return;
            string anot = formAnot.texto;

            Utilidades.MostrarWaitingForm();

            DataTable dt = (new ConsultaAlarmaTelefonicaLlamada()).ConsultaVolcanoAlarm(diaIni, diaFin);

            Reports.Impresion gridImpresion = new Reports.Impresion();
            const string campos = "FECHA:tFecha,HORA:tHora,CONDUCTOR:tConductor,TELEFONO:tTelefono,ROL:tGrupo";
            // ROL codes are replaced in the DataTable itself before printing: C becomes the
            // translated driver label, J the translated traffic-manager label, and any other value
            // is printed as stored.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string sRol = Convert.ToString(dt.Rows[i]["ROL"]);
                if (sRol == "C")
                    dt.Rows[i]["ROL"] = Utilidades.Traducir("tConductor");
                else if (sRol == "J")
                    dt.Rows[i]["ROL"] = Utilidades.Traducir("tJefeDeTrafico");
            }
            // The printer writes a report file and returns its name; the waiting form is closed
            // before the file is shown in Frm_Report.
            string ficheroImpresion = gridImpresion.ImpresionDataTable(dt, Utilidades.Traducir("tLlamadas"),
                campos, string.Empty, string.Empty, string.Empty, anot);

            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report frmReport = new Reports.Frm_Report(ficheroImpresion);
            frmReport.ShowDialog();
        }

        public void CierresDeJornada()
        {
            Frm_Conductor_CierresDeJornada gridForm = new Frm_Conductor_CierresDeJornada();
            gridForm.ShowDialog();
        }

        private void Frm_Conductor_Grid_Load(object sender, EventArgs e)
        {
            // MOSTRAMOS EN EL FORMULARIO LA FILA DE NAVEGACION Y EL FILTRO
            panel.BtAnterior.Visible = true;
            // The navigation, filter and record-count controls of the base panel are hidden unless
            // turned on here.
            panel.BtSiguiente.Visible = true;

            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            // The clear-filter handler is attached on each Load, once per form instance.
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;

            panel.LblNumRegistros.Visible = true;

            // INTANCIAMOS EL FORMULARIO DE FILTRO
            formFiltro = new Frm_Conductor_Filtro(1);

            // CARGAMOS LOS DATOS EN EL GRID
            CargarDatos();
        }

        /// <summary>
        /// Clears every filter and returns to the first page; the order matters because CargarDatos
        /// reads formFiltro.Filtros and iOffset, and Base_RecuperarFiltros then copies the now
        /// empty text boxes into the auto-filter row.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            ConsultaModulosAcceso ModulosAccesoAsigna = new ConsultaModulosAcceso();
            // The IMG_DRIVER column is added only when the company has the Siger module.
            bool tieneDriver = ModulosAccesoAsigna.TieneAcceso(Capa_Negocio.Modulos.MODULO.Siger, Globals.ID_COMPANY);

            gvConsulta.OptionsView.ColumnAutoWidth = true;
            // i is the running column position; because IMG_DRIVER is conditional, NIF and every
            // later column move down one place when the module is missing.
            int i = 0;
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), i++, 80);
            // TIPO_COL is the icon for the TIPO column added next; TIPO, ACTIVAR_PANEL,
            // ES_JEFE_DE_TRAFICO and ESTADO are added with false as the fifth argument, and
            // gvConsulta_CustomUnboundColumnData reads their values to choose the icons.
            Utilidades.AnadirColumnaImagen(gvConsulta, "TIPO_COL", Utilidades.Traducir("tTipo"), i++, 20);
            Utilidades.AnadirColumna(gvConsulta, "TIPO", Utilidades.Traducir("tTipo"), i++, 15, false);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), i++, 250);
            Utilidades.AnadirColumna(gvConsulta, "ACTIVAR_PANEL", string.Empty, i++, 20, false);
            Utilidades.AnadirColumna(gvConsulta, "ES_JEFE_DE_TRAFICO", string.Empty, i++, 20, false);
            if (tieneDriver) Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_DRIVER", Utilidades.Traducir("tVolcanoDriver"), i++, 20);
            Utilidades.AnadirColumna(gvConsulta, "NIF", Utilidades.Traducir("tNIF"), i++, 80, true, true);
            Utilidades.AnadirColumnaImagen(gvConsulta, "ESTADO_COL", Utilidades.Traducir("tEstado"), i++, 20);
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", Utilidades.Traducir("tNombre"), i++, 50, false);
            Utilidades.AnadirColumna(gvConsulta, "DOMICILIO", Utilidades.Traducir("tDomicilio"), i++, 250);
            Utilidades.AnadirColumna(gvConsulta, "COD_POSTAL", Utilidades.Traducir("tCodPostal"), i++, 80);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utilidades.Traducir("tPoblacion"), i++, 100);
            Utilidades.AnadirColumna(gvConsulta, "TELEFONO_2", Utilidades.Traducir("tTelefono"), i++, 100);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), i++, 150);
            // Called after all columns exist, so it applies to every column added above.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {

            // Maps an auto-filter-row entry onto the filter form: code, name and town go to its
            // text boxes, NIF, postcode and phone go into its Filtros collection, and any other
            // column is ignored.
            if (Columna == "COD_CONDUCTOR")
            {
                // A null value clears the code filter; a value that is not a whole number shows a
                // format error and leaves the previous code filter in place.
                if (Valor is null)
                    formFiltro.TxtCodConductor.Text = string.Empty;
                else
                {
                    int result;
                    if (int.TryParse(Valor.ToString(), out result))
                        formFiltro.TxtCodConductor.Text = Convert.ToString(Valor);
                    else
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto",
                            Uc_MessageBox.Tipo.Error);
                }
            }
            else if (Columna == "NOMBRE")
                formFiltro.TxtNombre.Text = Convert.ToString(Valor);
            else if (Columna == "NIF")
                Utilidades.AsignarFiltro(formFiltro.Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NIF", Valor);
            else if (Columna == "COD_POSTAL")
                Utilidades.AsignarFiltro(formFiltro.Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_POSTAL", Valor);
            else if (Columna == "POBLACION")
                formFiltro.TxtPoblacion.Text = Convert.ToString(Valor);
            else if (Columna == "TELEFONO_2")
                Utilidades.AsignarFiltro(formFiltro.Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TELEFONO_2", Valor);
            // Runs for every column, including ignored ones, so the record count matches the
            // filter form after each change.
            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Only code, name and town are written back, because those are the filters kept in text
        /// boxes; NIF, postcode and phone stay in Filtros and are not copied into the row.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            // Identificamos el código de la fila que guarda los filtros
            int filaFiltros = GridControl.AutoFilterRowHandle;

            // Recuperamos los datos de los controles y los asignamos a los campos del "gvConsultas" correspondientes
            gvConsulta.SetRowCellValue(filaFiltros, "COD_CONDUCTOR", formFiltro.TxtCodConductor.Text);
            gvConsulta.SetRowCellValue(filaFiltros, "NOMBRE", formFiltro.TxtNombre.Text);
            gvConsulta.SetRowCellValue(filaFiltros, "POBLACION", formFiltro.TxtPoblacion.Text);
        }

        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            // Only estadoCierre 1 reloads the grid, from the first page; any other way of closing
            // leaves the data and the auto-filter row as they were.
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colESTADO_COL")
            {
                object objValue = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");

                if (objValue.ToString() == "A")
                    e.Value = ImgColumnas.Images[1];
                else if (objValue.ToString() == "I")
                    e.Value = ImgColumnas.Images[2];
            }

            else if (e.Column.Name == "colTIPO_COL")
            {
                object objTipo = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                // TIPO P uses image 20; every other value, including an empty one, gets image 21.
                if (objTipo.ToString() == "P")
                    e.Value = ImgColumnas.Images[20];
                else
                    e.Value = ImgColumnas.Images[21];
            }

            else if (e.Column.FieldName == "IMG_DRIVER")
            {
                String auxACTIVAR_PANEL = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACTIVAR_PANEL"));
                // Only rows whose ACTIVAR_PANEL is S get an icon: image 30, replaced by the crown
                // image when ES_JEFE_DE_TRAFICO converts to true.
                if (auxACTIVAR_PANEL == "S")
                {
                    e.Value = ImgColumnas.Images[30];

                    bool auxES_JEFE_DE_TRAFICO = Convert.ToBoolean(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ES_JEFE_DE_TRAFICO"));
                    if (auxES_JEFE_DE_TRAFICO)
                        e.Value = ImgColumnas.Images["crown_16px.png"];
                }
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_Conductor form = new Frm_Conductor();
            form.ShowDialog();
            // iUltimoIdInsertado is read however the new-driver dialog was closed, then the grid
            // is refreshed.
            _RegistroActual = form.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected and that row is not the auto-filter row.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();
                if (filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;
                int codUsuario = (int)gridConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_CONDUCTOR");
                // _RegistroActual is set to the code before the delete runs.
                _RegistroActual = codUsuario;
                Capa_Negocio.Conductor conductor = new Capa_Negocio.Conductor();
                conductor.COD_CONDUCTOR = codUsuario;
                int eliminado = conductor.Delete();
                // Delete returns -1 when the record cannot be removed and 1 when it was removed;
                // any other return value shows no message and does not refresh.
                if (eliminado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (eliminado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        /// <summary>
        /// Public entry for the open button in the BTN_ABRIR column, which uses the same single-row
        /// rule as Base_AbrirFicha.
        /// </summary>
        public void GridViewBotonAbrir()
        {
            Base_AbrirFicha();
        }

        protected override void Base_AbrirFicha()
        {
            // Requires exactly one selected data row; the auto-filter row is rejected because it
            // has no driver code.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();

                if (filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

                int iCodConductor = (int)gridConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_CONDUCTOR");

                _RegistroActual = iCodConductor;
                Frm_Conductor form = new Frm_Conductor(iCodConductor);
                form.ShowDialog();
                // The grid is refreshed after the dialog closes whether or not anything was saved,
                // with _RegistroActual still holding the opened code.
                Refrescar();
            }
        }

        protected override void Base_Exportar()
        {
            ConsultaConductor consulta = new ConsultaConductor();
            // Asks for offset 0 and int.MaxValue rows, so the export takes every driver matching
            // the current filters and sort order, not only the page on screen.
            DataTable dt = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);
            gridControlExport.DataSource = dt;
        }

        public void Imprimir()
        {
            Reports.Frm_AnotacionesImpDatatables formAnot = new Reports.Frm_AnotacionesImpDatatables();
            formAnot.ShowDialog();
            if (formAnot.cancelado)
                return;
            string anot = formAnot.texto;

            Utilidades.MostrarWaitingForm();
            Reports.Impresion gridImpresion = new Reports.Impresion();
            // Same unpaged query as Base_Exportar, so the printout includes every filtered driver
            // in the grid's current order.
            DataTable dt = new ConsultaConductor().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue, true);

            // Each entry is FIELD:literalKey; this printout uses a shorter field list than
            // camposExportacion.
            const string campos =
                "COD_CONDUCTOR:tCodigo,NIF:tNIF,TIPO:tTipo,NOMBRE:tNombre,POBLACION:tPoblacion,TELEFONO_1:tTelefono,TELEFONO_2:tTelefono,NOMBRE_EMPRESA:tEmpresa";

            // COD_CONDUCTOR is passed in the fourth argument, where InformeVolcanoAlarm passes an
            // empty string.
            string ficheroImpresion = gridImpresion.ImpresionDataTable(dt, Utilidades.Traducir("tConductores"),
                campos, "COD_CONDUCTOR", string.Empty, string.Empty, anot);

            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report frmReport = new Reports.Frm_Report(ficheroImpresion);
            frmReport.ShowDialog();
        }

        public void AnticiposPendientes()
        {
            Frm_Conductor_AnticiposPendientes gridForm = new Frm_Conductor_AnticiposPendientes();
            gridForm.ShowDialog();
        }

        public void ValoracionInternaDeHoras()
        {
            // Allows only one instance as an MDI child; when it is already open, the activation
            // call passes this form instead of MdiParent.
            if (!Utilidades.FormAbierto("Frm_ValoracionInternaDeHoras", MdiParent))
            {
                try
                {
                    Frm_ValoracionInternaDeHoras frmMDI = new Frm_ValoracionInternaDeHoras();
                    frmMDI.MdiParent = MdiParent;
                    frmMDI.Show();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_ValoracionInternaDeHoras", this);
            }
        }
        #endregion

        #region SELECCION Y CARGA DATOS
        protected override void CargarDatos()
        {
            try
            {
                ConsultaConductor consulta = new ConsultaConductor();

                // IMPORTANTE LLAMARLO PRIMERO, ActualizarValoresNavegacion trata los datos en el formulario que
                // han sido asignados por CargarDatos en la carga del Grid.
                int iTotal = consulta.ContarConductores(formFiltro.Filtros);

                // Cargamos el listado de donde se recuperan los datos para el "gvConsulta"
                DataTable dtDatos = consulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
                // The total and the data source are assigned only after both queries succeed, so a
                // failure leaves the previous page and total on screen.
                iNumTotalRegistros = iTotal;
                gridControlConsulta.DataSource = dtDatos;
            }

            catch (Exception ex)
            {
                // Any exception from either query is shown to the user as its message.
                Uc_MessageBox.Alert("tError", ex.Message, Uc_MessageBox.Tipo.Error);
            }
        }
        #endregion

        #region MENU
        public void Abrir_Frm_ConductorIncidenciaTipo_Grid()
        {
            // Each menu entry below opens its grid once as a child of MdiParent and activates the
            // existing one on later calls.
            if (!Utilidades.FormAbierto("Frm_ConductorIncidenciaTipo_Grid", MdiParent))
            {
                Modulos.MantGenerales.Frm_ConductorIncidenciaTipo_Grid gridForm = new Modulos.MantGenerales.Frm_ConductorIncidenciaTipo_Grid();
                gridForm.MdiParent = MdiParent;
                gridForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_ConductorIncidenciaTipo_Grid", MdiParent);
            }
        }

        public void Abrir_Frm_ConductorCaracteristicaMaestro_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_ConductorCaracteristicaMaestro_Grid", MdiParent))
            {
                Modulos.MantGenerales.Frm_ConductorCaracteristicaMaestro_Grid gridForm = new Modulos.MantGenerales.Frm_ConductorCaracteristicaMaestro_Grid();
                gridForm.MdiParent = MdiParent;
                gridForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_ConductorCaracteristicaMaestro_Grid", MdiParent);
            }
        }

        public void Abrir_Frm_ConductorDiasTrabajados()
        {
            // Unlike the MDI children, this form is looked up under this form and shown as an
            // owned, non-modal window.
            if (!Utilidades.FormAbierto("Frm_ConductorDiasTrabajadosIncidencias", this))
            {
                Frm_ConductorDiasTrabajadosIncidencias gridForm = new Frm_ConductorDiasTrabajadosIncidencias();
                gridForm.Owner = this;
                gridForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_ConductorDiasTrabajadosIncidencias", this);
            }
        }
        #endregion

        private void Frm_Conductor_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same filter dialog as the filter button, including the reload when
            // estadoCierre is 1.
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();

        }

        public void KilometrajeConductor()
        {
            Frm_KilometrajeConductor gridForm = new Frm_KilometrajeConductor();
            gridForm.ShowDialog();
        }

        public void ImprimirIncidencias()
        {
            Frm_Conductor_ImprimirIncidencia gridform = new Frm_Conductor_ImprimirIncidencia();
            gridform.ShowDialog();
        }

        public void ImprimirCertificadosConductor()
        {
            Frm_Conductor_ImprimirCertificadosIncidencia gridform = new Frm_Conductor_ImprimirCertificadosIncidencia();
            gridform.ShowDialog();
        }

        public void ImportarNominas()
        {
            // Shown as a single MDI child; this is the method behind the ImportarNominas utility,
            // which exists only on development machines for administrators.
            if (!Utilidades.FormAbierto("Frm_ConductorNomina", MdiParent))
            {
                Frm_ConductorNomina frmMDI = new Frm_ConductorNomina();
                frmMDI.MdiParent = MdiParent;
                frmMDI.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_ConductorNomina", MdiParent);
        }

        public void AsignacionMasivaIncidencias()
        {
            Frm_Conductor_AsignacionMasivaIncidencias gridfom = new Frm_Conductor_AsignacionMasivaIncidencias();
            gridfom.ShowDialog();
        }

        public void AgrupacionIncidencias()
        {
            Frm_ConductorAgrupacionIncidencias gridfom = new Frm_ConductorAgrupacionIncidencias();
            gridfom.ShowDialog();
        }

        public void Faltas()
        {
            if (!Utilidades.FormAbierto("Frm_Conductor_Faltas_Grid", MdiParent))
            {
                try
                {
                    // As in Siniestros, the waiting form is shown before creating the child grid
                    // and exceptions are swallowed.
                    Utilidades.MostrarWaitingForm();
                    Frm_Conductor_Faltas_Grid gridForm = new Frm_Conductor_Faltas_Grid();
                    gridForm.MdiParent = MdiParent;
                    gridForm.Show();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Conductor_Faltas_Grid", MdiParent);
            }
        }

        public void HorasTipoServicio()
        {
            // Kept to one instance under MdiParent; creation errors are swallowed without a
            // message.
            if (!Utilidades.FormAbierto("Frm_Conductor_HorasTipoServicio", MdiParent))
            {
                try
                {
                    Frm_Conductor_HorasTipoServicio gridForm = new Frm_Conductor_HorasTipoServicio();
                    gridForm.MdiParent = MdiParent;
                    gridForm.Show();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Conductor_HorasTipoServicio", MdiParent);
            }
        }

        #region CODIGO GENERADO POR EL DISEÑADOR DE WINDOWS FORMS
#pragma warning disable CA1303
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here; everything else is left to
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_Grid));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBTN_ABRIR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBTN_ELIMINAR = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(1371, 481);
            // 
            // ImgFiltros
            // 
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.NullText = " ";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colBTN_ABRIR
            // 
            this.colBTN_ABRIR.Caption = "tLiteralVacio";
            this.colBTN_ABRIR.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colBTN_ABRIR.FieldName = "BTN_ABRIR";
            this.colBTN_ABRIR.MaxWidth = 30;
            this.colBTN_ABRIR.MinWidth = 30;
            this.colBTN_ABRIR.Name = "colBTN_ABRIR";
            this.colBTN_ABRIR.OptionsColumn.FixedWidth = true;
            this.colBTN_ABRIR.Visible = true;
            this.colBTN_ABRIR.VisibleIndex = 0;
            this.colBTN_ABRIR.Width = 30;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.NullText = " ";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colBTN_ELIMINAR
            // 
            this.colBTN_ELIMINAR.Caption = "tLiteralVacio";
            this.colBTN_ELIMINAR.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colBTN_ELIMINAR.FieldName = "BTN_ELIMINAR";
            this.colBTN_ELIMINAR.MaxWidth = 30;
            this.colBTN_ELIMINAR.MinWidth = 30;
            this.colBTN_ELIMINAR.Name = "colBTN_ELIMINAR";
            this.colBTN_ELIMINAR.OptionsColumn.FixedWidth = true;
            this.colBTN_ELIMINAR.Visible = true;
            this.colBTN_ELIMINAR.VisibleIndex = 1;
            this.colBTN_ELIMINAR.Width = 30;
            // 
            // Frm_Conductor_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1371, 481);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_Conductor_Grid";
            this.Tag = "tConductores";
            this.Text = "tConductores";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Load += new System.EventHandler(this.Frm_Conductor_Grid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Conductor_Grid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

#pragma warning restore CA1303
        #endregion   
    }
}
