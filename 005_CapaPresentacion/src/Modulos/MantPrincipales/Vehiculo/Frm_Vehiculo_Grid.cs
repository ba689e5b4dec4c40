/*
 * Lists vehicles in a paged grid built on the shared maintenance-grid base form. It also hosts a
 * utilities menu whose entries depend on the user's permissions and on which integration modules
 * the company has. The constructor sets the key column, sort, export fields and menu entries. Load
 * then creates the filter dialog and loads the first page. Rows flow from the filter dialog's
 * Filtros through ConsultaVehiculo into the grid, one block of iBloqueRegistros rows starting at
 * iOffset. The base class calls the overridden Base_ hooks for new, open, delete, export and
 * filter sync, and most public methods are menu targets that open another form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Modulos.Alarmas;
using Capa_Negocio;
using DevExpress.XtraSplashScreen;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Created once in Load and reused for the life of the grid, so its boxes keep the last
        /// criteria between openings. Its Filtros feed CargarDatos, Imprimir and Base_Exportar, so
        /// none of those can run before Load has assigned this field.
        /// </summary>
        public Frm_Vehiculo_Filtro formFiltro;

        /// <summary>
        /// Only configures state and the menu; no data is read here, because formFiltro does not
        /// exist until Load.
        /// </summary>
        public Frm_Vehiculo_Grid()
        {
            // Opened before InitializeComponent so it covers building the form and the first data
            // load; Frm_Vehiculo_Grid_Load closes it after CargarDatos.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            // Runs after InitializeComponent so the controls it works on already exist.
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            // Names the key column of the grid rows; COD_VEHICULO is also the value read from the
            // selected row by CambiarCodigo, Base_Eliminar and Base_AbrirFicha.
            _columnaID = "COD_VEHICULO";
            sCodAyuda = "vehiculos";
            // campoOrden and dirOrden are the sort field and direction passed to every
            // ConsultaGrid call in this form, so rows start out ascending by vehicle code.
            campoOrden = "COD_VEHICULO";
            dirOrden = "ASC";
            // Field names handed to the base form; each must be a column of the data returned by
            // ConsultaVehiculo.ConsultaGrid, for example MATRICULA or NOMBRE.
            camposOrden.Add("COD_VEHICULO");
            camposOrden.Add("MATRICULA");
            camposOrden.Add("MARCA");
            camposOrden.Add("MODELO");
            camposOrden.Add("NUM_PLAZAS");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("VEHICULO_TIPO");

            // Comma-separated FIELD:key pairs: the left side is a data column and the right side
            // the text key for its header, e.g. MATRICULA:tMatricula. Imprimir and
            // RendimientoVehiculos use the same format for their own shorter lists.
            camposExportacion = "COD_VEHICULO:tCodigoVehiculo,TIPO:tTipo,MATRICULA:tMatricula,MARCA:tMarca,MODELO:tModelo,NUM_PLAZAS:tPlazas,COD_CONDUCTOR:tCodigoConductor,NOMBRE:tConductor,ESTADO:tEstado,FECHA_BAJA:tFechaBaja,FECHA_FINAL_ITV:tFechaFinalITV,FECHA_FINAL_TACOGRAFO:tFechaFinalTacografo,BASTIDOR:tBastidor,NUM_OBRA:tNumObra,LONGITUD:tLongitud,ALTURA:tAltura,VEHICULO_TIPO:tVehiculoTipo,FECHA_MATRICULACION:tFechaMatriculacion,FECHA_PRIMERA_MATRICULA:tPrimeraMatriculacion,COD_EMPRESA:tCodigoEmpresa,NOMBRE_EMPRESA:tEmpresa,KMS:tKilometros,FECHA_CADUCIDAD_EXTINTORES:tCaducidadExtintores,FECHA_CADUCIDAD_ESCOLAR:tCaducidadEscolar";
            
            // Only the code and plate columns are listed here; Base_AsignarFiltros also handles
            // make, seats, type and model typed in the auto-filter row.
            ColumnasFiltrables = new System.Collections.Generic.List<string>();
            ColumnasFiltrables.Add("COD_VEHICULO");
            ColumnasFiltrables.Add("MATRICULA");

            // Grupo de utilidades
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // Each call adds one entry to the UTILIDADES group; the fifth argument matches the
            // name of a public method of this form (here Polizas), so a renamed method needs this
            // string renamed as well.
            AnadirUtilidad("UTILIDADES", "POLIZAS", "tPolizas", 0, "Polizas");
            AnadirUtilidad("UTILIDADES", "DIAS_TRABAJADOS", "tDiasTrabajados", 0, "DiasTrabajados");
            AnadirUtilidad("UTILIDADES", "EXPORTAR", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "EVOLUCION", "tServicios", 0, "Listado_Servicios");

            // Ver previsión de la facturación
            if (Utilidades.PuedoVerPreciosTrafico())
                AnadirUtilidad("UTILIDADES", "PrevisionFacturacion", "tPrevisionFacturacion", 0, "PrevisionFacturacion");

            // Added for every user, unlike the price-dependent entries around it that are guarded
            // by Utilidades.PuedoVerPreciosTrafico.
            AnadirUtilidad("UTILIDADES", "CambioCodigo", "tCambioCodigo", 0, "CambiarCodigo");
            AnadirUtilidad("UTILIDADES", "ConsultaKilometrajes", "tConsultaKilomentrajes", 0, "ConsultaKilometrajes");

            // Ver rendimiento vehículos
            if (Utilidades.PuedoVerPreciosTrafico())
                AnadirUtilidad("UTILIDADES", "RendimientoVehiculos", "tRendimientoVehiculos", 0, "RendimientoVehiculos");

            // These six entries have no permission check, so every user sees them.
            AnadirUtilidad("UTILIDADES", "LavadosGlobal", "tLavados", 0, "LavadosGlobal");
            AnadirUtilidad("UTILIDADES", "Repostajes", "tRepostajes", 0, "Repostajes");
            AnadirUtilidad("UTILIDADES", "GasoleoProfesional", "tGasoleoProfesional", 0, "GasoleoProfesional");
            AnadirUtilidad("UTILIDADES", "Depositos", "tDepositos", 0, "Depositos");
            AnadirUtilidad("UTILIDADES", "ProductividadKilometraje", "tProductividadKilometraje", 0, "ProductividadKilometraje");
            AnadirUtilidad("UTILIDADES", "CaducidadITV", "tCaducidadITV", 0, "CaducidadITV");

            // Mostrar gasto por vehículo
            if (Utilidades.PuedoVerPreciosTrafico())
                AnadirUtilidad("UTILIDADES", "GastoPorVehiculo", "tGastoPorVehiculo", 0, "GastoPorVehiculo");

            // Mostrar ingresos vs gastos si puede ver los datos del acordeón de vehículos y conductores
            ConsultaUsuarioMantenimiento ManUsu = new ConsultaUsuarioMantenimiento();
            // Both accordion permissions must exist for the logged user; with either one missing
            // the income-versus-expenses entry is not added.
            if (ManUsu.ExisteRelacion(Globals.LoggedUserID,(int) UsuarioMantenimiento.PERMISO.VISUALIZAR_DATOS_ACORDEON_VEHICULOS)
                && ManUsu.ExisteRelacion(Globals.LoggedUserID, (int)UsuarioMantenimiento.PERMISO.VISUALIZAR_DATOS_ACORDEON_CONDUCTORES))
            {
                AnadirUtilidad("UTILIDADES", "IngresosVSGastos", "tIngresosVSGastos", 0, "IngresosVSGastos");
            }

            // Si tiene acceso al módulo Tomtom
            ConsultaModulosAcceso cModulos = new ConsultaModulosAcceso();
            // From here on each integration entry is added only when the company in
            // Globals.ID_COMPANY has that module. Each entry pairs with one
            // AsignacionMasivaCodigo* method below, which differs from the others only in the
            // provider value it passes.
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Tomtom, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoTomtom", "Asignación código Tomtom", 0, "AsignacionMasivaCodigoTomtom");                
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Anloc, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoAnloc", "Asignación código Anloc", 0, "AsignacionMasivaCodigoAnloc");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Localizainfo, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoLocalizainfo", "Asignación código Localiza.info", 0, "AsignacionMasivaCodigoLocalizainfo");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Peplink, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoPeplink", "Asignación código Peplink", 0, "AsignacionMasivaCodigoPeplink");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Movildata, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoMovildata", "Asignación código Movildata", 0, "AsignacionMasivaCodigoMovildata");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Azimut, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoAzimut", "Asignación código Azimut", 0, "AsignacionMasivaCodigoAzimut");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Globspot, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoGlobspot", "Asignación código Globspot", 0, "AsignacionMasivaCodigoGlobspot");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Movertis, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigMovertis", "Asignación código Movertis", 0, "AsignacionMasivaCodigoMovertis");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Tf_bit, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoTfBit", "Asignación código tf_bit", 0, "AsignacionMasivaCodigoTfBit");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.GFlota4, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoGFlota4", "Asignación código 4GFlota", 0, "AsignacionMasivaCodigoGFlota4");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Locatel, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoLocatel", "Asignación código Locatel", 0, "AsignacionMasivaCodigoLocatel");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Veosat, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoLVeosat", "Asignación código Veosat", 0, "AsignacionMasivaCodigoVeosat");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Geotab, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoGetotab", "Asignación código Geotab", 0, "AsignacionMasivaCodigoGeotab");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Aiko, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoAiko", "Asignación código Aiko", 0, "AsignacionMasivaCodigoAiko");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Fagor, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoFagor", "Asignación código Fagor", 0, "AsignacionMasivaCodigoFagor");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Targa, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoTarga", "Asignación código Targa", 0, "AsignacionMasivaCodigoTarga");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Cartrack, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoCartrack", "Asignación código Cartrack", 0, "AsignacionMasivaCodigoCartrack");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Alfanordic, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoAlfanordic", "Asignación código Alfanordic", 0, "AsignacionMasivaCodigoAlfanordic");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Sherlog, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoSherlog", "Asignación código Sherlog", 0, "AsignacionMasivaCodigoSherlog");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Wialon, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoWialon", "Asignación código Wialon", 0, "AsignacionMasivaCodigoWialon");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Geolocaliza, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoGeolocaliza", "Asignación código Geolocaliza", 0, "AsignacionMasivaCodigoGeolocaliza");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Wemob, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoWemob", "Asignación código Wemob", 0, "AsignacionMasivaCodigoWemob");
            }
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.Jaltest, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "AsignacionMasivaCodigoJaltest", "Asignación código Jaltest", 0, "AsignacionMasivaCodigoJaltest");
            }

            AnadirUtilidad("UTILIDADES", "MediasSatisfaccion", "tMediasDeSatisfaccion", 0, "MediasSatisfaccion");

            AnadirUtilidad("UTILIDADES", "Siniestros", "tSiniestros", 0, "Siniestros");

            // One module check adds two entries: the daily inspection dialog and its report.
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.InspeccionDiaria, Globals.ID_COMPANY))
            {
                AnadirUtilidad("UTILIDADES", "InspeccionDiaria", "tInspeccionDiaria", 0, "InspeccionDiaria");
                AnadirUtilidad("UTILIDADES", "InformeInspeccionDiaria", "tInformeInspeccionDiaria", 0, "InformeInspeccionDiaria");
            }

            // Added only while the contracts module is active for the company.
            if (cModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.ContratosNorteRel, Globals.ID_COMPANY))
            {
                //Tiene acceso a la opción Contrato, esta opción se crea si el módulo Contratos(NorteRel) está activo
                AnadirUtilidad("UTILIDADES", "Contratos", "Contratos", 0, "Contratos");
            }
                        
            // Fin grupo de utilidades            
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;

            // Grupo de utilidades temporales
            if (Utilidades.SoyMaquinaDesarrollo())
            {
                // Added only when Utilidades.SoyMaquinaDesarrollo is true; on other machines
                // TrackingJornada is never offered from the menu.
                AnadirUtilidad("UTILIDADES", "TrackingJornada", "tTrackingJornada", 0, "TrackingJornada");
            }
            // Added unconditionally, after the development-only entry.
            AnadirUtilidad("UTILIDADES", "ImprimirLavados", "tImprimirLavados", 0, "ImprimirLavados");
            // Fin grupo de utilidades temporales
        }

        // Mostrar Ingresos vs Gastos
        public void IngresosVSGastos()
        {
            // Creates a new MDI child on each call without checking for an open instance, so
            // repeated clicks open several windows.
            Frm_Vehiculo_IngresosVSGastos tmpForm = new Frm_Vehiculo_IngresosVSGastos();
            tmpForm.MdiParent = MdiParent;
            tmpForm.Show();
        }

        public void Siniestros()
        {
            // Reuses the open window if FormAbierto finds it under MdiParent; otherwise the
            // waiting form is shown while the grid is built.
            if (Utilidades.FormAbierto("Frm_Siniestro_Grid", MdiParent) == false)
            {
                // Any exception while creating or showing the window is caught and ignored, so
                // this grid stays usable.
                try
                {
                    Utilidades.MostrarWaitingForm();
                    Modulos.Siniestros.Frm_Siniestro_Grid tmpForm = new Modulos.Siniestros.Frm_Siniestro_Grid();
                    tmpForm.MdiParent = MdiParent;
                    tmpForm.Show();
                }
                catch (Exception)
                { }
            }
            else
            {
                // Brings the existing window to the front instead of opening a second one.
                Utilidades.ActivaFormularioAbierto("Frm_Siniestro_Grid", MdiParent);
            }
        }

        public void InspeccionDiaria()
        {
            // Modal, so this grid waits until the dialog is closed; nothing is refreshed
            // afterwards.
            Frm_Vehiculo_InspeccionDiaria tmpForm = new Frm_Vehiculo_InspeccionDiaria();
            tmpForm.ShowDialog();
        }

        public void InformeInspeccionDiaria()
        {
            // Modal and created fresh on every call, like InspeccionDiaria.
            Frm_InformeInspeccionDiaria tmpForm = new Frm_InformeInspeccionDiaria();
            tmpForm.ShowDialog();
        }

        public void TrackingJornada()
        {
            // The lookup passes this form rather than MdiParent, while the new window is parented
            // to MdiParent.
            if (Utilidades.FormAbierto("Frm_Recorrido_Vehiculo", this) == false)
            {
                Modulos.Trafico.Compass.Frm_Recorrido_Vehiculo tmpForm = new Modulos.Trafico.Compass.Frm_Recorrido_Vehiculo();
                tmpForm.MdiParent = this.MdiParent;
                tmpForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Recorrido_Vehiculo", this);
            }

            // Runs on both branches, after the window is created or activated.
            Utilidades.CerrarWaitingForm();
        }

        public void Repostajes()
        {
            // Looks the window up relative to this form; a new one is attached to ParentForm as
            // its MDI parent.
            if (Utilidades.FormAbierto("Frm_VehiculoRepostaje_Grid", this) == false)
            {
                Frm_VehiculoRepostaje_Grid tmpForm = new Frm_VehiculoRepostaje_Grid();
                tmpForm.MdiParent = ParentForm;
                tmpForm.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_VehiculoRepostaje_Grid", this);
        }

        public void Depositos()
        {
            if (Utilidades.FormAbierto("Frm_DepositoGasoil_Grid", this) == false)
            {
                Modulos.MantGenerales.Frm_DepositoGasoil_Grid tmpForm = new Modulos.MantGenerales.Frm_DepositoGasoil_Grid();
                // Owner is set as well as the MDI parent, so the new window keeps a reference back
                // to this grid.
                tmpForm.Owner = this;
                tmpForm.MdiParent = ParentForm;
                tmpForm.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_DepositoGasoil_Grid", this);
        }

        // Mediciones de satisfacción
        public void MediasSatisfaccion()
        {
            Frm_MediasSatisfaccion_Vehiculo tmp_Form = new Frm_MediasSatisfaccion_Vehiculo();
            // Tipo must be set before ShowDialog so the dialog opens in vehicle mode.
            tmp_Form.Tipo = Frm_MediasSatisfaccion_Vehiculo.TIPO.VEHICULO;
            tmp_Form.ShowDialog();
        }

        // Repostajes desde profesional
        public void GasoleoProfesional()
        {
            // Modal; no data on this grid is reloaded when it closes.
            Frm_VehiculoRepostaje_GasoleoProfesional tmp = new Frm_VehiculoRepostaje_GasoleoProfesional();
            tmp.ShowDialog();
        }

        // Obtener días de trabajo y kilometraje desde su última revisión
        public void DiasTrabajados()
        {
            // Modal and created fresh on each call.
            Frm_Vehiculo_DiasTrabajados tmp = new Frm_Vehiculo_DiasTrabajados();
            tmp.ShowDialog();
        }

        // Gestión de lavados
        public void LavadosGlobal()
        {
            // Modal; the wash utilities that print or open grids are separate methods.
            Frm_VehiculoLavado_Global tmp = new Frm_VehiculoLavado_Global();
            tmp.ShowDialog();
        }

        // Consulta de kilometrajes con distinto criterio de cálculo
        public void ConsultaKilometrajes()
        {
            // Modal and created fresh on each call.
            Frm_ConsultaKilometrajes tmp = new Frm_ConsultaKilometrajes();
            tmp.ShowDialog();
        }

        #region Listado servicios vehículos
        /// <summary>
        /// Listado servicios vehículos
        /// </summary>
        public void Listado_Servicios()
        {
            // The lookup also passes the translated caption built from tServicios and tVehiculos,
            // since the same form class is opened with other types elsewhere.
            if (Utilidades.FormAbierto("Frm_Conductor_Vehiculo_Servicios", MdiParent, Utilidades.Traducir("tServicios") + " " + Utilidades.Traducir("tVehiculos")) == false)
            {
                // Tipo.Vehiculo makes the shared services form list vehicles.
                Modulos.Exportaciones.Frm_Conductor_Vehiculo_Servicios frmServiciosConductorVehiculo = new Modulos.Exportaciones.Frm_Conductor_Vehiculo_Servicios(Modulos.Exportaciones.Tipo.Vehiculo);
                frmServiciosConductorVehiculo.MdiParent = MdiParent;
                frmServiciosConductorVehiculo.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_Conductor_Vehiculo_Servicios", MdiParent);
        }
        #endregion

        public void Imprimir()
        {
            // Pedir anotaciones para añadir al final del informe
            Reports.Frm_AnotacionesImpDatatables tmpFormAnotaciones = new Reports.Frm_AnotacionesImpDatatables();
            // The notes dialog comes first; cancelling returns before the waiting form is shown,
            // so there is nothing to close.
            tmpFormAnotaciones.ShowDialog();
            if (tmpFormAnotaciones.cancelado == true) return;
            // The user's text is appended at the end of the printed report.
            string sAnotaciones = tmpFormAnotaciones.texto;

            Utilidades.MostrarWaitingForm();
            
            Reports.Impresion myreport = new Reports.Impresion();
            // Fetches every filtered row, from offset 0 up to Int32.MaxValue rows, in the current
            // sort, not only the page on screen. It reads formFiltro, so it needs Load to have
            // run.
            DataTable dtDatos = new Capa_Negocio.ConsultaVehiculo().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue, true);
            // Shorter FIELD:key list than camposExportacion: only these eight columns are printed.
            string sCampos = "COD_VEHICULO:tCodigoVehiculo,TIPO:tTipo,MATRICULA:tMatricula,MARCA:tMarca,MODELO:tModelo,NUM_PLAZAS:tPlazas,VEHICULO_TIPO:tVehiculoTipo,NOMBRE_EMPRESA:tEmpresa";
            // Returns the report content as a string, which Frm_Report then renders.
            string cabecera = myreport.ImpresionDataTable(dtDatos, Utilidades.Traducir("tListadoDeVehiculos"), sCampos, "COD_VEHICULO", string.Empty, string.Empty, sAnotaciones);

            // Closed before the modal report so the waiting form does not sit over it.
            Utilidades.CerrarWaitingForm();

            // Generar report a partir de la cadena
            Reports.Frm_Report myreportdialog = new Reports.Frm_Report(cabecera);
            myreportdialog.ShowDialog();
        }

        #region Previsión de la facturación
        /// <summary>
        /// Mostrar previsión de la facturación
        /// </summary>
        public void PrevisionFacturacion()
        {
            Frm_PrevisionFacturacion tmpForm = new Frm_PrevisionFacturacion();
            tmpForm.ShowDialog();
        }
        #endregion

        #region Rendimiento vehículos
        public void RendimientoVehiculos()
        {
            // Placeholder values; both are replaced below once the period dialog has returned.
            DateTime dtFechaIni = new DateTime();
            DateTime dtFechaFin = new DateTime();

            Frm_RendimientoVehiculo_IndicarPeriodo tmpForm = new Frm_RendimientoVehiculo_IndicarPeriodo();
            tmpForm.ShowDialog();

            // An empty TipoAccion means the period dialog was closed without choosing print or
            // export, so nothing else happens.
            if (tmpForm.TipoAccion == string.Empty) return;

            // Comprobar si fecha ini en blanco
            if (tmpForm.TxtFechaIni.Text == string.Empty) dtFechaIni = DateTime.MinValue;
            else dtFechaIni = tmpForm.TxtFechaIni.DateTime;

            // Comprobar si fecha fin en blanco
            if (tmpForm.TxtFechaFin.Text == string.Empty) dtFechaFin = DateTime.MaxValue;
            else dtFechaFin = tmpForm.TxtFechaFin.DateTime;

            // By now a blank start date became DateTime.MinValue and a blank end date
            // DateTime.MaxValue, so leaving both empty covers the whole history. Any TipoAccion
            // other than IMPRIMIR is handled as an export.
            if (tmpForm.TipoAccion == "IMPRIMIR")
            {
                // Pedir anotaciones para añadir al final del informe
                Reports.Frm_AnotacionesImpDatatables tmpFormAnotaciones = new Reports.Frm_AnotacionesImpDatatables();
                tmpFormAnotaciones.ShowDialog();
                if (tmpFormAnotaciones.cancelado == true) return;
                string sAnotaciones = tmpFormAnotaciones.texto;
                // A translated note about the period goes first, then two line breaks, then the
                // user's own notes.
                sAnotaciones = Utilidades.Traducir("MSeMuestranLosGastosEnElPeriodo") + System.Environment.NewLine + System.Environment.NewLine + sAnotaciones;

                Utilidades.MostrarWaitingForm();

                Reports.Impresion myreport = new Reports.Impresion();

                // Same period query as the export branch; only the output differs.
                DataTable dtDatos = new Capa_Negocio.ConsultaVehiculo().RendimientosVehiculos(dtFechaIni, dtFechaFin);
                // Header shows both period ends through FechaToString, including the MinValue or
                // MaxValue that stand for blank dates.
                string cabecera = Utilidades.Traducir("tRendimientoVehiculos") + ": " + Utilidades.FechaToString(dtFechaIni) + " - " + Utilidades.FechaToString(dtFechaFin);
                string sCampos = "COD_VEHICULO:tCodigo,MATRICULA:tMatricula,FACTURADO:tImporte,GASTOS:tGastos,TALLER:tTallerInterno,KILOMETROS:tKms,COMBUSTIBLE:tCombustible,LITROS:tLitros";
                // Rows are sorted ascending by vehicle code; the list of numeric columns is passed
                // as its own argument, separate from sCampos.
                string strreporttable = myreport.ImpresionDataTable(dtDatos, cabecera, sCampos, "COD_VEHICULO ASC", string.Empty,
                    "COMBUSTIBLE,KILOMETROS,LITROS,GASTOS,TALLER,FACTURADO", sAnotaciones);

                Utilidades.CerrarWaitingForm();

                // Generar report a partir de la cadena
                Reports.Frm_Report myreportdialog = new Reports.Frm_Report(strreporttable);
                myreportdialog.ShowDialog();
            }
            else
            {
                // Exportar
                tmpForm.Grid.DataSource = new Capa_Negocio.ConsultaVehiculo().RendimientosVehiculos(dtFechaIni, dtFechaFin);
                // The period dialog's own grid is used as the data holder, filled on the line
                // above, and Frm_Exportar exports from it under this form's caption.
                Comunes.Frm_Exportar frmExporta = new Comunes.Frm_Exportar(tmpForm.Grid, this.Text);
                frmExporta.ShowDialog();
            }
        }
        #endregion

        #region Funciones cambios rutinarios de códigos en el mantenimiento
        /// <summary>
        /// Cambiar código de un vehículo
        /// </summary>
        public void CambiarCodigo()
        {
            // Needs exactly one selected row; with none or several nothing happens.
            int[] selectedRowHandles = gvConsulta.GetSelectedRows();
            if (selectedRowHandles.Length != 1) return;
            // The auto-filter row can be selected but holds no vehicle, so it is skipped.
            if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle) return;

            // Code and plate are read by field name from the selected row and given to the change
            // dialog.
            int iCodigoVehiculo = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO"));
            string sMatricula = Convert.ToString(gvConsulta.GetRowCellValue(selectedRowHandles[0], "MATRICULA"));

            Frm_Vehiculo_CambioCodigo frmCambioCodigo = new Frm_Vehiculo_CambioCodigo(iCodigoVehiculo,sMatricula);
            frmCambioCodigo.ShowDialog();

            // Nothing is reloaded when the dialog closes without a change.
            if (frmCambioCodigo.CambioRealizado)
            {
                // The current record becomes the new code typed in the dialog, not the old one, so
                // Refrescar can find the renamed vehicle. For example, renaming 12 to 40 leaves
                // _RegistroActual at 40.
                _RegistroActual = Convert.ToInt32(frmCambioCodigo.TxtNuevoCodigo.Text);
                Refrescar();
            }
        }

        public void AsignacionMasivaCodigoTomtom()
        {
            // Every AsignacionMasivaCodigo* method opens this same bulk-assignment dialog modally;
            // only the TipoProveedor value changes.
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.tomtom);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoGlobspot()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.globspot);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoAnloc()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.anloc);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoLocalizainfo()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.localizainfo);
            frm.ShowDialog();
        }

        #region ASIGNAR CÓDIGO PEPLINK
        /// <summary>
        /// Asignación código Peplink
        /// </summary>
        public void AsignarCodigoPeplink()
        {
            // Same single-row and auto-filter guards as CambiarCodigo.
            int[] selectedRowHandles = gvConsulta.GetSelectedRows();
            if (selectedRowHandles.Length != 1) return;
            if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle) return;

            int iCodigoVehiculo = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO"));
            string sMatricula = Convert.ToString(gvConsulta.GetRowCellValue(selectedRowHandles[0], "MATRICULA"));

            Frm_VehiculoCodPeplink frmCambioCodigo = new Frm_VehiculoCodPeplink(iCodigoVehiculo, sMatricula);
            frmCambioCodigo.ShowDialog();

            if (frmCambioCodigo.CambioRealizado)
            {
                // Unlike CambiarCodigo, the vehicle code itself is unchanged, so the old code is
                // kept as the record to return to.
                _RegistroActual = iCodigoVehiculo;
                Refrescar();
            }
        }

        public void AsignacionMasivaCodigoPeplink()
        {
            // Bulk counterpart of AsignarCodigoPeplink, working through the shared dialog instead
            // of one selected row.
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.peplink);
            frm.ShowDialog();
        }
        #endregion

        public void AsignacionMasivaCodigoLocatel()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.locatel);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoVeosat()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.veosat);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoGeotab()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.geotab);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoAiko()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.aiko);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoFagor()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.fagor);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoTarga()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.targa);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoCartrack()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.cartrack);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoMovertis()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.movertis);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoTfBit()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.tfbit);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoGFlota4()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.gflota4);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoMovildata()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.movildata);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoAzimut()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.azimut);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoAlfanordic()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.alfanordic);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoSherlog()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.sherlog);
            frm.ShowDialog();
        }

        public void AsignacionMasivaCodigoWialon()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.wialon);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoGeolocaliza()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.geolocaliza);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoWemob()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.wemob);
            frm.ShowDialog();
        }
        public void AsignacionMasivaCodigoJaltest()
        {
            Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion frm = new Modulos.Integraciones.Frm_AsignacionMasivaCodigosLocalizacion(Modulos.Integraciones.TipoProveedor.jaltest);
            frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Mostrar productividad promedio de vehículos desde su última revisión
        /// </summary>
        public void ProductividadKilometraje()
        {
            // Modal; nothing on this grid is refreshed after it closes.
            Frm_Vehiculo_ProductividadKilometraje tmpForm = new Frm_Vehiculo_ProductividadKilometraje();
            tmpForm.ShowDialog();
        }

        /// <summary>
        /// Informe caducidad ITV de los vehículos
        /// </summary>
        public void CaducidadITV()
        {
            Reports.Impresion myreport = new Reports.Impresion();
            // The report is built entirely by VehiculoCaducidadITV; the grid's filters and
            // selection are not passed in.
            string strreporttable = myreport.VehiculoCaducidadITV();

            // Generar report a partir de la cadena
            Reports.Frm_Report myreportdialog = new Reports.Frm_Report(strreporttable);
            myreportdialog.ShowDialog();
        }

        public void Contratos()
        {
            // The lookup uses ParentForm, while a new window is attached to MdiParent.
            if (!Utilidades.FormAbierto("Frm_ContratosNorteRel_Grid", ParentForm))
            {
                Modulos.MantPrincipales.Vehiculo.NorteRel.Frm_ContratosNorteRel_Grid TmpForm = new Modulos.MantPrincipales.Vehiculo.NorteRel.Frm_ContratosNorteRel_Grid();
                TmpForm.MdiParent = MdiParent;
                TmpForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_ContratosNorteRel_Grid", ParentForm);
            }
        }

        /// <summary>
        /// Runs once per form instance, after the constructor, so the click handler below is
        /// attached only once.
        /// </summary>
        private void Frm_Vehiculo_Grid_Load(object sender, EventArgs e)
        {
            // Controles visibles
            panel.BtAnterior.Visible = true;
            // Turns on the paging, filter and clear-filter buttons of the base panel.
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
                // Wires the clear button to BtLimpiarFiltro_Click, which resets the filter dialog
                // and reloads.
                panel.BtLimpiarFiltro.Click += new EventHandler(BtLimpiarFiltro_Click);  // Eliminar todos los filtros
            // Makes the record count label visible on the base panel.
            panel.LblNumRegistros.Visible = true;

            // Must come before CargarDatos, which reads formFiltro.Filtros.
            formFiltro = new Frm_Vehiculo_Filtro();
            
            CargarDatos();
            // Closes the waiting form opened in the constructor, now that the first page is
            // loaded.
            Utilidades.CerrarWaitingForm();
        }

        // Limpia todos los filtros
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Back to the first page, since the old offset may point past the end once filters are
            // cleared.
            iOffset = 0;
            // Resets the dialog's criteria, then recounts, reloads and finally writes the emptied
            // values back into the auto-filter row.
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        #region Inicializar gvConsulta con las columnas
        /// <summary>
        /// Builds the grid columns in display order; i runs from 0 to 13 and gives each column its
        /// position.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            // Columns are scaled to the grid width, so the widths below act as proportions.
            gvConsulta.OptionsView.ColumnAutoWidth = true;

            int i = 0;
            // Column widths here are relative because of ColumnAutoWidth; the four image columns
            // are given 10 or 20.
            Utilidades.AnadirColumna(gvConsulta, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), i++, 50); // Código vehículo
            // Image columns such as this one are unbound and get their image from
            // gvConsulta_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvConsulta, "BLOQUEADO_COL", Utilidades.Traducir("tVehiculoBloqueado"), i++, 10); // Color de bloqueado
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 190, true, true); // Matricula
            Utilidades.AnadirColumnaImagen(gvConsulta, "ESTADO_COL", Utilidades.Traducir("tEstado"), i++, 10); // Estado
            Utilidades.AnadirColumna(gvConsulta, "VEHICULO_TIPO", Utilidades.Traducir("tTipo"), i++, 150, true, true); // Tipo vehículo
            Utilidades.AnadirColumna(gvConsulta, "MARCA", Utilidades.Traducir("tMarca"), i++, 150, true, true); // Marca
            Utilidades.AnadirColumna(gvConsulta, "MODELO", Utilidades.Traducir("tModelo"), i++, 215, true, true); // Modelo
            Utilidades.AnadirColumna(gvConsulta, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), i++, 50, true, true); // Plazas
            Utilidades.AnadirColumnaImagen(gvConsulta, "CONDUCTOR_COL", Utilidades.Traducir("tLiteralVacio"), i++, 10); // Corazón (Conductor)
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tConductor"), i++, 200); // Conductor
            // The icon column is followed by a text column holding the data field
            // INHABILITADO_TRAFICO.
            Utilidades.AnadirColumnaImagen(gvConsulta, "INHABILITADO_TRAFICO_COL", Utilidades.Traducir("tInhabilitadoTrafico"), i++, 20); // Icono
            Utilidades.AnadirColumna(gvConsulta, "INHABILITADO_TRAFICO", Utilidades.Traducir("tLiteralVacio"), i++, 150, false); // Motivo inhabilitación tráfico

            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), i++, 150); // Nombre empresa
            Utilidades.AnadirColumnaEntero(gvConsulta, "KMS", Utilidades.Traducir("tKilometros"), i++, 100); // Kilómetros

            // Header sorting is turned off; row order comes only from campoOrden and dirOrden in
            // the data query.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }
        #endregion

        #region Nuevo vehículo
        /// <summary>
        /// Opens a blank vehicle card modally.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_Vehiculo fichaVehiculo = new Frm_Vehiculo();
            fichaVehiculo.ShowDialog();

            // Takes the card's last inserted id whatever the dialog result, then Refrescar reloads
            // the grid.
            _RegistroActual = fichaVehiculo.iUltimoIdInsertado;
            Refrescar();
        }
        #endregion

        #region Borrar entidad vehículo
        /// <summary>
        /// Only acts when exactly one row is selected; with several or none it does nothing.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int tmp;
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // Returns if the selected row is the auto-filter row.
                if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle) return;
                int codigo = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO");
                // Set before the delete so the base form has a record to work from after
                // reloading.
                _RegistroActual = codigo;
                Capa_Negocio.Vehiculo oVehiculo = new Capa_Negocio.Vehiculo();
                oVehiculo.COD_VEHICULO = codigo;
                tmp = oVehiculo.Delete();
                // Delete returning -1 shows the cannot-delete message; 1 shows success and
                // reloads; any other value shows nothing and keeps the grid as it is.
                if (tmp == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro(); // Registro asociado a otra tabla
                }
                else if (tmp == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado(); // Información: "El registro se ha eliminado correctamente"
                    Refrescar();
                }
            }
        }
        #endregion

        #region Abrir ficha vehículo
        /// <summary>
        /// Needs exactly one selected row that is not the auto-filter row.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows(); 

                if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle) return;

                int codigo = (int)gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_VEHICULO");
                // Remembered so the refresh after the card closes can work from the same vehicle.
                _RegistroActual = codigo;
                Frm_Vehiculo fichaVehiculo = new Frm_Vehiculo(codigo);
                fichaVehiculo.MDIParent = this.MdiParent;
                // Modal, so Refrescar runs only after the card is closed, whether or not anything
                // changed.
                fichaVehiculo.ShowDialog();
                Refrescar();
            }
        }
        #endregion

        #region Exportar a excel
        protected override void Base_Exportar()
        {
            // Fills the export grid with all filtered rows (offset 0, up to Int32.MaxValue) in the
            // current sort, not just the visible page.
            gridControlExport.DataSource = new Capa_Negocio.ConsultaVehiculo().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue, true);            
        }
        #endregion

        #region Cargar datos en el grid
        /// <summary>
        /// Loads one page: the total count uses the same filters, and the grid gets
        /// iBloqueRegistros rows starting at iOffset. With iOffset 200 and a block of 100 it shows
        /// rows 200 to 299 of the filtered set.
        /// </summary>
        protected override void CargarDatos()
        {
            ConsultaVehiculo tmpVehiculoConsulta = new ConsultaVehiculo();
            iNumTotalRegistros = tmpVehiculoConsulta.ContarVehiculos(formFiltro.Filtros);
            gridControlConsulta.DataSource = tmpVehiculoConsulta.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);            
        }
        #endregion

        #region Referencia filtro
        /// <summary>
        /// Copies a value typed in the auto-filter row into the filter dialog. Code and seats fill
        /// both range ends with the same value, so 25 becomes 25 to 25, an exact match. An empty
        /// value clears the range; a non-integer such as abc shows an error and blanks the cell
        /// without touching the filter.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // All writes back to the grid go to the auto-filter row.
            int FilaActual = GridControl.AutoFilterRowHandle;
            int tmp;
            // Valor may be null; Convert.ToString turns it into an empty string, which then clears
            // the filter.
            string ValorTmp = Convert.ToString(Valor);
            if (Columna == "COD_VEHICULO")
            {
                if (ValorTmp.Length == 0 || int.TryParse(ValorTmp, out tmp))
                {
                    formFiltro.TxtCodigoDesde.Text = ValorTmp;
                    formFiltro.TxtCodigoHasta.Text = ValorTmp;
                }
                else if (ValorTmp.Length > 0)
                {
                    // Error shown only for non-numeric text; the typed cell is then emptied so it
                    // matches the unchanged filter.
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FilaActual, "COD_VEHICULO", String.Empty);
                }
            }            
            else if (Columna == "MATRICULA")
                formFiltro.TxtMatricula.Text = ValorTmp;
            else if (Columna == "MARCA")
                formFiltro.TxtMarca.Text = ValorTmp;
            else if (Columna == "NUM_PLAZAS")
            {
                if (ValorTmp.Length == 0 || int.TryParse(ValorTmp, out tmp))
                {
                    formFiltro.TxtPlazasDesde.Text = ValorTmp;
                    formFiltro.TxtPlazasHasta.Text = ValorTmp;
                }
                else if (ValorTmp.Length > 0)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(FilaActual, "NUM_PLAZAS", String.Empty);
                }
            } else if (Columna == "VEHICULO_TIPO")
            {
                // The type combo is selected by the item description the user typed, not by its
                // code.
                Utilidades.SeleccionarItemComboPorDescripcion(formFiltro.CboTipoVehiculo, ValorTmp);
            }
            else if(Columna == "MODELO")
            {
                // Model has no box in the filter dialog; the value goes straight into Filtros as a
                // text filter.
                Utilidades.AsignarFiltro(formFiltro.Filtros, Utilidades.AsignarFiltrosTipo.Texto, "MODELO", Valor);
            }
            // Recounts after every change so the dialog's count reflects the new criteria.
            formFiltro.ContarRegistros();
        }

        /// <summary>
        /// Mirrors the filter dialog back into the auto-filter row after a reload or a cleared
        /// filter. Only code, plate, type, make and seats are written.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            // All cells written here belong to the auto-filter row.
            int FilaActual = GridControl.AutoFilterRowHandle;

            // A range is shown only when both ends are equal: 10 to 10 shows 10, while 10 to 20
            // leaves the cell blank because one cell cannot show a range.
            if (formFiltro.TxtCodigoDesde.Text == formFiltro.TxtCodigoHasta.Text)
            {
                gvConsulta.SetRowCellValue(FilaActual, "COD_VEHICULO", formFiltro.TxtCodigoDesde.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaActual, "COD_VEHICULO", String.Empty);

            gvConsulta.SetRowCellValue(FilaActual, "MATRICULA", formFiltro.TxtMatricula.Text);
            // SelectedIndex -1 means no type chosen, so the cell is blanked; otherwise the
            // selected item's description is shown.
            if(formFiltro.CboTipoVehiculo.SelectedIndex != -1)
                gvConsulta.SetRowCellValue(FilaActual, "VEHICULO_TIPO", ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)formFiltro.CboTipoVehiculo.SelectedItem).Description);
            else gvConsulta.SetRowCellValue(FilaActual, "VEHICULO_TIPO", String.Empty);
            gvConsulta.SetRowCellValue(FilaActual, "MARCA", formFiltro.TxtMarca.Text);
            // Same equal-ends rule as the code range.
            if (formFiltro.TxtPlazasDesde.Text == formFiltro.TxtPlazasHasta.Text)
            {
                gvConsulta.SetRowCellValue(FilaActual, "NUM_PLAZAS", formFiltro.TxtPlazasDesde.Text);
            }
            else
                gvConsulta.SetRowCellValue(FilaActual, "NUM_PLAZAS", String.Empty);
        }
        #endregion

        public void Abrir_Frm_SeguroEmpresa_Grid()
        {
            // Reuses an open window under MdiParent instead of opening a second one; the other
            // Abrir_ methods below follow the same pattern.
            if (Utilidades.FormAbierto("Frm_SeguroEmpresa_Grid", MdiParent) == false)
            {
                Modulos.MantGenerales.Frm_SeguroEmpresa_Grid tmpForm = new Modulos.MantGenerales.Frm_SeguroEmpresa_Grid();
                tmpForm.MdiParent = MdiParent;
                tmpForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_SeguroEmpresa_Grid", MdiParent);
            }
        }

        public void Abrir_Frm_SeguroTipo_Grid()
        {
            if (Utilidades.FormAbierto("Frm_SeguroTipo_Grid", MdiParent) == false)
            {
                Modulos.MantGenerales.Frm_SeguroTipo_Grid tmpForm = new Modulos.MantGenerales.Frm_SeguroTipo_Grid();
                tmpForm.MdiParent = MdiParent;
                tmpForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_SeguroTipo_Grid", MdiParent);
            }
        }

        public void Abrir_Frm_VehiculoCaracteristicas_Grid()
        {
            if (Utilidades.FormAbierto("Frm_VehiculoCaracteristicas_Grid", MdiParent) == false)
            {
                Modulos.MantGenerales.Frm_VehiculoCaracteristicas_Grid tmpForm = new Modulos.MantGenerales.Frm_VehiculoCaracteristicas_Grid();
                tmpForm.MdiParent = MdiParent;
                tmpForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_VehiculoCaracteristicas_Grid", MdiParent);
            }
        }

        public void Abrir_Frm_VehiculoIncidenciaTipo_Grid()
        {
            if (Utilidades.FormAbierto("Frm_VehiculoIncidenciaTipo_Grid", MdiParent) == false)
            {
                Modulos.MantGenerales.Frm_VehiculoIncidenciaTipo_Grid tmpForm = new Modulos.MantGenerales.Frm_VehiculoIncidenciaTipo_Grid();
                tmpForm.MdiParent = MdiParent;
                tmpForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_VehiculoIncidenciaTipo_Grid", MdiParent);
            }
        }

        public void Abrir_Frm_VehiculoLavado_Grid()
        {
            if (Utilidades.FormAbierto("Frm_VehiculoLavado_Grid", MdiParent) == false)
            {
                Modulos.MantGenerales.Frm_VehiculoLavado_Grid tmpForm = new Modulos.MantGenerales.Frm_VehiculoLavado_Grid();
                tmpForm.MdiParent = MdiParent;
                tmpForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_VehiculoLavado_Grid", MdiParent);
            }
        }
        
        public void Abrir_Frm_VehiculoTipo_Grid()
        {
            if (Utilidades.FormAbierto("Frm_VehiculoTipo_Grid", MdiParent) == false)
            {
                Modulos.MantGenerales.Frm_VehiculoTipo_Grid tmpForm = new Modulos.MantGenerales.Frm_VehiculoTipo_Grid();
                tmpForm.MdiParent = MdiParent;
                tmpForm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_VehiculoTipo_Grid", MdiParent);
            }
        }

        public void Polizas()
        {
            // Modal and created fresh on each call.
            Frm_VehiculoPolizas tmpForm = new Frm_VehiculoPolizas();
            tmpForm.ShowDialog();
        }

        #region Abrir Frm_Alarmas_Vehiculo
        public void Caducidades()
        {
            // Opens a new MDI child on each call without checking for an open instance.
            Capa_Presentacion.Modulos.Alarmas.Frm_Alarma_Vehiculo tmpForm = new Capa_Presentacion.Modulos.Alarmas.Frm_Alarma_Vehiculo();
            tmpForm.MdiParent = MdiParent;
            tmpForm.Show();
        }

        // Pintar bullet ok/ko status
        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colESTADO_COL")
            {
                // Reads the underlying data row by its list index, since the unbound column has no
                // value of its own.
                object estado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (estado.ToString() == "A")
                {
                    e.Value = ImgColumnas.Images[1];
                }
                else if (estado.ToString() == "I")
                {
                    e.Value = ImgColumnas.Images[2];
                }
            }
            else if (e.Column.Name == "colBLOQUEADO_COL")
            {
                object estado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "BLOQUEADO");
                // A true BLOQUEADO shows image 31; false leaves the cell empty.
                if (Convert.ToBoolean(estado))
                {
                    e.Value = ImgColumnas.Images[31];
                }
            }
            else if (e.Column.Name == "colCONDUCTOR_COL")
            {
                // Every row gets image 4, whatever its data.
                e.Value = ImgColumnas.Images[4];
            } else if (e.Column.Name == "colINHABILITADO_TRAFICO_COL")
            {
                object inhabilitado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "INHABILITADO_TRAFICO");
                // DBNull is checked first so rows with no value get no icon; only true shows image
                // 31.
                if (inhabilitado != DBNull.Value)
                {
                    bool b = Convert.ToBoolean(inhabilitado);
                    if(b)
                        e.Value = ImgColumnas.Images[31];
                }
            }
        }
        #endregion abrir alarmas

        #region KeyDown
        private void Frm_Vehiculo_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the filter dialog, like the panel's filter button.
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }
        #endregion

        #region mostrar filtro
        /// <summary>
        /// Modal; only when the dialog closes with estadoCierre 1 does the grid go back to the
        /// first page, reload and copy the criteria into the auto-filter row. Any other close
        /// leaves the grid untouched.
        /// </summary>
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();            
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }
        #endregion

        #region Imprimir lavados
        public void ImprimirLavados()
        {
            // Asks for a period; both dates must be filled, otherwise the method ends without a
            // report.
            Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo tmpForm = new Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo();            
            tmpForm.ShowDialog();

            if (tmpForm.TxtFechaIni.Text != string.Empty && tmpForm.TxtFechaFin.Text != string.Empty)
            {
                // The period header is placed before the user's notes in the annotations text.
                string sCabecera = Utilidades.Traducir("tLavados") + ": " + tmpForm.TxtFechaIni.Text + " - " + tmpForm.TxtFechaFin.Text + Environment.NewLine;
                
                // Pedir anotaciones para añadir al final del informe
                Reports.Frm_AnotacionesImpDatatables tmpFormAnotaciones = new Reports.Frm_AnotacionesImpDatatables();
                tmpFormAnotaciones.ShowDialog();
                // Cancelling the notes dialog ends here, before the waiting form is shown.
                if (tmpFormAnotaciones.cancelado == true) return;
                string sAnotaciones = sCabecera + tmpFormAnotaciones.texto;
                
                // Whole days: a start of the 3rd and an end of the 5th become the 3rd at 00:00:00
                // and the 5th at 23:59:59.
                DateTime dtFechaInicio = new DateTime(tmpForm.TxtFechaIni.DateTime.Year, tmpForm.TxtFechaIni.DateTime.Month, tmpForm.TxtFechaIni.DateTime.Day, 0, 0, 0);
                DateTime dtFechaFin = new DateTime(tmpForm.TxtFechaFin.DateTime.Year, tmpForm.TxtFechaFin.DateTime.Month, tmpForm.TxtFechaFin.DateTime.Day, 23, 59, 59);
                Utilidades.MostrarWaitingForm();
                DataTable dtDatos = new ConsultaVehiculoLavado().ConsultaCompletaLavados(0, dtFechaInicio, dtFechaFin);
                Capa_Presentacion.Reports.Impresion impresion = new Reports.Impresion();
                // Master rows sorted by description; each adds one column to the report.
                DataTable dtMaestro = new ConsultaVehiculoLavadoMaestro().ConsultaGrid("DESCRIPCION", "ASC");
                
                // Fixed columns come first; the loop below appends one column per master row.
                string sCampos = "FECHA:tFecha,COD_CONDUCTOR:tConductor,NOMBRE:tNombre|200px";
                // Campos de los campos maestros
                for (int i = 0; i < dtMaestro.Rows.Count; i++)
                {
                    // Both the field name and its header are the master description, after
                    // replacing characters special to the report format.
                    sCampos += "," + Utilidades.SustituirCaracteresEspecialesImpresionDatatables(Convert.ToString(dtMaestro.Rows[i]["DESCRIPCION"])) + ":" + Utilidades.SustituirCaracteresEspecialesImpresionDatatables(Convert.ToString(dtMaestro.Rows[i]["DESCRIPCION"]));
                }
                
                // Added to dtDatos before cloning so the clone has the VEHICULO column too.
                dtDatos.Columns.Add("VEHICULO", typeof(string));
                // Clonar el datatable para cambiar los tipos de campo a string (aquellos que no estén en la lista de campos especificados)                
                DataTable dtDatosClonado = dtDatos.Clone();
                // Columns named here keep their original type; every other column in the clone
                // becomes string so its cells can hold text such as the check mark.
                List<string> listaNoCambiarTipos = new List<string>();
                listaNoCambiarTipos.Add("FECHA");
                listaNoCambiarTipos.Add("COD_CONDUCTOR");
                listaNoCambiarTipos.Add("COD_VEHICULO");
                // Changing DataType is done on the empty clone, before any rows are imported.
                for (int i = 0; i < dtDatosClonado.Columns.Count; i++)
                {
                    // No cambiar el tipo para los campos de la lista
                    if(!listaNoCambiarTipos.Contains(dtDatosClonado.Columns[i].ColumnName))
                        dtDatosClonado.Columns[i].DataType = Type.GetType("System.String");                   
                }
                // Insertar filas
                for (int i = 0; i < dtDatos.Rows.Count; i++)
                {
                    // ImportRow copies each row into the clone, where values are stored under the
                    // clone's column types.
                    dtDatosClonado.ImportRow(dtDatos.Rows[i]);
                }
                // Marcar con un check los campos libres con valor 1
                for (int i = 3; i < dtDatosClonado.Columns.Count; i++)
                {
                    // From the fourth column (index 3) on, every string cell becomes a centred
                    // check mark when its value is 1 and an empty string otherwise. Cells of the
                    // kept types and DBNull cells are not strings and are left alone.
                    for (int j = 0; j < dtDatosClonado.Rows.Count; j++)
                    {
                        if (dtDatosClonado.Rows[j][i].GetType() == typeof(string))
                        {
                            string valor = Convert.ToString(dtDatosClonado.Rows[j][i]);
                            string nuevoValor = string.Empty;
                            if (valor == "1")
                                nuevoValor = "<center>✓</center>";
                            dtDatosClonado.Rows[j][i] = nuevoValor;
                        }
                    }
                }

                // Convertir matrícula en código + matrícula
                for (int i = 0; i < dtDatos.Rows.Count; i++)
                {
                    // Builds the vehicle label as code, dash, plate: code 12 gives 12 - followed
                    // by the plate.
                    dtDatosClonado.Rows[i]["VEHICULO"] = Convert.ToString(dtDatosClonado.Rows[i]["COD_VEHICULO"] + " - " + dtDatosClonado.Rows[i]["MATRICULA"]);
                    // Convertir COD_CONDUCTOR a Int
                    dtDatosClonado.Rows[i]["COD_CONDUCTOR"] = Convert.ToInt32(dtDatos.Rows[i]["COD_CONDUCTOR"]);
                    // Truncar nombre conductor si es muy largo
                    string nombreConductor = Convert.ToString(dtDatos.Rows[i]["NOMBRE"]);
                    // NOMBRE is taken from the original table and shortened to fit: a 30-character
                    // name becomes its first 23 characters plus three dots, 26 in all, while 25
                    // characters or fewer stay as they are.
                    dtDatosClonado.Rows[i]["NOMBRE"] = (nombreConductor.Length > 25) ? nombreConductor.Substring(0, 23) + "..." : nombreConductor;
                }

                // Rows are ordered by vehicle code and then date; VEHICULO and FECHA are passed as
                // further arguments to ImpresionDataTable.
                string strreporttable = impresion.ImpresionDataTable(dtDatosClonado, Utilidades.Traducir("tLavadosDelVehiculo"), sCampos, "COD_VEHICULO ASC, FECHA ASC", "VEHICULO", "(C)FECHA", sAnotaciones, string.Empty, "FECHA");

                // Generar report a partir de la cadena               
                Reports.Frm_Report myreportdialog = new Reports.Frm_Report(strreporttable);
                // Closed after the report is built and just before the modal viewer is shown.
                Utilidades.CerrarWaitingForm();
                myreportdialog.ShowDialog();
            }
        }
        #endregion

        #region Gasto por vehículo
        public void GastoPorVehiculo()
        {
            Capa_Presentacion.Modulos.Gastos.Frm_Gasto_PorVehiculo tmpForm = new Capa_Presentacion.Modulos.Gastos.Frm_Gasto_PorVehiculo();
            // Modal; when it closes the current page is reloaded and the base form positions on
            // the current record, since the dialog may have changed data shown here.
            tmpForm.ShowDialog();
            CargarDatos();
            PosicionarRegistro();
        }
        #endregion
    }
}
