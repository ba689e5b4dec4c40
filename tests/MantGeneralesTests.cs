/*
 * Exercises the general-table maintenance screens against the database: each test creates its own
 * rows through the business entities' Insert, checks them through the Consulta classes' grids and
 * fichas or through opened forms, then deletes them. Most one-line tests hand
 * Entorno.Mantenimiento a new record, its key column, a grid loader, one field with a second value
 * and a ficha loader that casts the key. Form tests open screens with Pantallas.Abrir, take
 * controls by name with Pantallas.Campo and drive them directly. Shared state is the database,
 * Globals.LoggedUserID and Globals.Empresa_Activa, and the "BD" xUnit collection keeps these tests
 * from running in parallel.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// General tables, each screen a ficha (Frm_X: next code, Insert, Update) over its grid (Frm_X_Grid: the listing and its delete):
    /// BtIVA, BtFormaCobro, BtFormasDePago, BtTiposDeServicio, BtTiposDeVehiculo (BtVehiculoTipo), BtGruposDeCliente, BtGruposDeProveedores, BtComisionistas,
    /// BtDestinosHabituales, BtTiposDeDocumento, BtTiposDeSeguro, BtCompaniasDeSeguro, BtCaracteristicasConductores, BtCaracteristicasVehiculos,
    /// BtIncidenciasConductores, BtIncidenciasVehiculos, BtTextosEmails, BtTiposRevisionesVisuales, BtDepositos, BtAsistentes, BtAsociado, BtGestor,
    /// BtCalendariosGlobales and the general tables' gallery (DropDownTablasGenerales: driver types, shifts, absences, checks, washes,
    /// drivers' checks, service incidents, collections, breakdown origins, material templates, lost objects, bases).
    /// </summary>
    [Collection("BD")]
    public class MantGeneralesTests
    {
        /// <summary>
        /// The new key is RecuperaId() + 1, so if RecuperaId returns 7 the IVA is inserted as 8;
        /// POR_IVA is the field that goes from 21 to 10, both passed as decimals.
        /// </summary>
        [Fact]
        public void IVA() => Entorno.Mantenimiento(new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA PRUEBA", POR_IVA = 21m },
            "COD_IVA", () => new ConsultaIVA().ConsultaGrid(), "POR_IVA", 10m, k => new ConsultaIVA().CargarFicha((int)k));

        /// <summary>
        /// This table's grid comes from CargarGrid rather than ConsultaGrid, and the ficha loader
        /// unboxes the key object as an int.
        /// </summary>
        [Fact]
        public void FormaDeCobro() => Entorno.Mantenimiento(new FormaCobro { COD_FORMA_COBRO = new ConsultaFormaCobro().RecuperaId() + 1, DESCRIPCION = "TRANSFERENCIA" },
            "COD_FORMA_COBRO", () => new ConsultaFormaCobro().CargarGrid(), "DESCRIPCION", "EFECTIVO", k => new ConsultaFormaCobro().CargarFicha((int)k));

        /// <summary>
        /// The changed field is the first due-date offset, from 30 to 60, an int like the value set
        /// at insert.
        /// </summary>
        [Fact]
        public void FormaDePago() => Entorno.Mantenimiento(new FormaPago { COD_FORMA_PAGO = new ConsultaFormaPago().RecuperaId() + 1, DESCRIPCION = "30 DIAS", NUM_VENCIMIENTO = 1, PRI_VENCIMIENTO = 30 },
            "COD_FORMA_PAGO", () => new ConsultaFormaPago().ConsultaGrid(), "PRI_VENCIMIENTO", 60, k => new ConsultaFormaPago().CargarFicha((int)k));

        /// <summary>
        /// The record is a VehiculoTipo, the entity behind the vehicle-types screen, keyed and
        /// listed like the other integer-coded tables.
        /// </summary>
        [Fact]
        public void TipoDeVehiculo() => Entorno.Mantenimiento(new VehiculoTipo { COD_VEHICULO_TIPO = new ConsultaVehiculoTipo().RecuperaId() + 1, DESCRIPCION = "AUTOCAR" },
            "COD_VEHICULO_TIPO", () => new ConsultaVehiculoTipo().CargarGrid(), "DESCRIPCION", "MICROBUS", k => new ConsultaVehiculoTipo().CargarFicha((int)k));

        /// <summary>
        /// Client groups use ConsultaGrid for the listing and change only DESCRIPCION.
        /// </summary>
        [Fact]
        public void GrupoDeClientes() => Entorno.Mantenimiento(new ClienteGrupo { COD_CLIENTE_GRUPO = new ConsultaClienteGrupo().RecuperaId() + 1, DESCRIPCION = "COLEGIOS" },
            "COD_CLIENTE_GRUPO", () => new ConsultaClienteGrupo().ConsultaGrid(), "DESCRIPCION", "AGENCIAS", k => new ConsultaClienteGrupo().CargarFicha((int)k));

        /// <summary>
        /// Supplier groups follow the same pattern as client groups, with their own key column.
        /// </summary>
        [Fact]
        public void GrupoDeProveedores() => Entorno.Mantenimiento(new ProveedorGrupo { COD_PROVEEDOR_GRUPO = new ConsultaProveedorGrupo().RecuperaId() + 1, DESCRIPCION = "TALLERES" },
            "COD_PROVEEDOR_GRUPO", () => new ConsultaProveedorGrupo().ConsultaGrid(), "DESCRIPCION", "GASOLINERAS", k => new ConsultaProveedorGrupo().CargarFicha((int)k));

        /// <summary>
        /// POBLACION is left unset at insert and then given "SORIA", so the varied field starts
        /// empty here.
        /// </summary>
        [Fact]
        public void Comisionista() => Entorno.Mantenimiento(new Comisionista { COD_COMISIONISTA = new ConsultaComisionista().RecuperaId() + 1, NOMBRE = "AGENTE" },
            "COD_COMISIONISTA", () => new ConsultaComisionista().CargarGrid(), "POBLACION", "SORIA", k => new ConsultaComisionista().CargarFicha((int)k));

        /// <summary>
        /// Checks that the agent's overview form marks a budget in follow-up with an image in its
        /// budgets' grid.
        /// </summary>
        [Fact]
        public void Comisionista_VisionGlobalMarcaLosPresupuestosEnSeguimiento()
        {
            // Frm_Comisionista's BtVisionGlobal: a budget of the agent in follow-up (SEGUIMIENTO "S") shows the follow-up icon in the budgets' grid, as
            // Frm_Cliente_VisionGlobal's does; its IMGSEGUIMIENTO column was never filled
            var comisionista = new Comisionista { COD_COMISIONISTA = new ConsultaComisionista().RecuperaId() + 1, NOMBRE = "AGENTE CON SEGUIMIENTO" };
            // Insert returns the affected row count, so 1 means the agent row was written.
            Assert.Equal(1, comisionista.Insert());
            // The budget points at the agent, at the client Entorno.Cliente() supplies and at the
            // active company; SEGUIMIENTO "S" is what should bring the icon.
            var presupuesto = new Presupuesto { ESTADO = "P", CLI_NOMBRE = "EN SEGUIMIENTO", COD_CLIENTE = Entorno.Cliente(), FECHA_ALTA = DateTime.Today, VER_TOTAL = "S", SEGUIMIENTO = "S",
                COD_EMPRESA = Globals.Empresa_Activa, COD_COMISIONISTA = comisionista.COD_COMISIONISTA };
            Assert.Equal(1, presupuesto.Insert());
            // The overview form is built for this one agent's code, so its grid should list only
            // this agent's budgets.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_Comisionista_VisionGlobal(comisionista.COD_COMISIONISTA)))
            {
                // gvPresupuestos is the budgets' grid view taken from the form by name.
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvPresupuestos");
                // LocateByValue gives the row handle of the inserted budget; the IMGSEGUIMIENTO
                // cell of that row must hold an Image, and an empty cell fails this check.
                Assert.IsAssignableFrom<System.Drawing.Image>(vista.GetRowCellValue(vista.LocateByValue("COD_PRESUPUESTO", presupuesto.COD_PRESUPUESTO), "IMGSEGUIMIENTO"));
            }
            // Only -1 is rejected for the budget's delete, so any other returned count passes.
            Assert.NotEqual(-1, presupuesto.Delete());
            // The budget, which carries the agent's code, is removed before the agent itself.
            Assert.Equal(1, comisionista.Delete());
        }

        /// <summary>
        /// No ID_REGISTRO is set, unlike the tables keyed by RecuperaId() + 1; the listing and
        /// ficha are still looked up by that column.
        /// </summary>
        [Fact]
        public void DestinoHabitual() => Entorno.Mantenimiento(new ServicioOrigenDestino { LITERAL = "AEROPUERTO", DESCRIPCION = "TERMINAL 1", POBLACION = "MADRID" },
            "ID_REGISTRO", () => new ConsultaServicioOrigenDestino().CargarGrid(), "DESCRIPCION", "TERMINAL 4", k => new ConsultaServicioOrigenDestino().CargarFicha((int)k));

        /// <summary>
        /// The varied field is the boolean CATEGORIA_DRIVER, set to true after an insert that
        /// leaves it at its default.
        /// </summary>
        [Fact]
        public void TipoDeDocumento() => Entorno.Mantenimiento(new DocumentoCategoria { COD_CATEGORIA = new ConsultaDocumentoCategoria().RecuperaId() + 1, DESCRIPCION = "CARNET" },
            "COD_CATEGORIA", () => new ConsultaDocumentoCategoria().CargarGrid(), "CATEGORIA_DRIVER", true, k => new ConsultaDocumentoCategoria().CargarFicha((int)k));

        /// <summary>
        /// Insurance types change NOMBRE rather than DESCRIPCION.
        /// </summary>
        [Fact]
        public void TipoDeSeguro() => Entorno.Mantenimiento(new SeguroTipo { COD_SEGURO_TIPO = new ConsultaSeguroTipo().RecuperaId() + 1, NOMBRE = "TODO RIESGO" },
            "COD_SEGURO_TIPO", () => new ConsultaSeguroTipo().ConsultaGrid(), "NOMBRE", "TERCEROS", k => new ConsultaSeguroTipo().CargarFicha((int)k));

        /// <summary>
        /// The insurer's first phone is left empty at insert and then filled.
        /// </summary>
        [Fact]
        public void CompaniaDeSeguros() => Entorno.Mantenimiento(new SeguroEmpresa { COD_SEGURO_EMPRESA = new ConsultaSeguroEmpresa().RecuperaId() + 1, NOMBRE = "ASEGURADORA" },
            "COD_SEGURO_EMPRESA", () => new ConsultaSeguroEmpresa().CargarGrid(), "TELEFONO_1", "975000000", k => new ConsultaSeguroEmpresa().CargarFicha((int)k));

        /// <summary>
        /// Checks that marking a service type as default leaves a single default, and that marking
        /// an unknown code changes nothing.
        /// </summary>
        [Fact]
        public void TipoDeServicio_UnoSoloPorDefecto()
        {
            // Frm_ServicioTipo: the code is typed (Existe checks it), Insert, then ServicioTipoPorDefecto when marked as default
            var consulta = new ConsultaServicioTipo();
            // Service types take typed string codes instead of RecuperaId() + 1, so T1 and T2 must
            // be free beforehand.
            var a = new ServicioTipo { COD_SERVICIO_TIPO = "T1", DESCRIPCION = "TRASLADO" };
            var b = new ServicioTipo { COD_SERVICIO_TIPO = "T2", DESCRIPCION = "EXCURSION" };
            // Existe is asked before inserting, so a T1 left in the table stops the test here,
            // before any row is written.
            Assert.False(consulta.Existe("T1"));
            Assert.Equal(1, a.Insert());
            Assert.Equal(1, b.Insert());
            // Marking a as default first and then b shows the second call takes the flag from the
            // first.
            Assert.True(a.ServicioTipoPorDefecto());
            Assert.True(b.ServicioTipoPorDefecto());
            // After both calls only T2 carries POR_DEFECTO.
            Assert.False(consulta.CargarFicha("T1").POR_DEFECTO);
            Assert.True(consulta.CargarFicha("T2").POR_DEFECTO);
            // A code with no row returns false.
            Assert.False(new ServicioTipo { COD_SERVICIO_TIPO = "NO" }.ServicioTipoPorDefecto());
            // The failed call on "NO" must not clear the existing default.
            Assert.True(consulta.CargarFicha("T2").POR_DEFECTO);
            Assert.Equal(1, a.Delete());
            Assert.Equal(1, b.Delete());
        }

        /// <summary>
        /// Driver characteristics use the same master pattern as vehicle ones, with
        /// COD_CARACTERISTICA as key.
        /// </summary>
        [Fact]
        public void CaracteristicaDeConductores() => Entorno.Mantenimiento(new ConductorCaracteristicaMaestro { COD_CARACTERISTICA = new ConsultaConductorCaracteristicaMaestro().RecuperaId() + 1, DESCRIPCION = "INGLES" },
            "COD_CARACTERISTICA", () => new ConsultaConductorCaracteristicaMaestro().ConsultaGrid(), "DESCRIPCION", "FRANCES", k => new ConsultaConductorCaracteristicaMaestro().CargarFicha((int)k));

        /// <summary>
        /// Vehicle characteristics, the table also used by the code-change test further down.
        /// </summary>
        [Fact]
        public void CaracteristicaDeVehiculos() => Entorno.Mantenimiento(new VehiculoCaracteristicaMaestro { COD_CARACTERISTICA = new ConsultaVehiculoCaracteristicaMaestro().RecuperaId() + 1, DESCRIPCION = "WIFI" },
            "COD_CARACTERISTICA", () => new ConsultaVehiculoCaracteristicaMaestro().ConsultaGrid(), "DESCRIPCION", "USB", k => new ConsultaVehiculoCaracteristicaMaestro().CargarFicha((int)k));

        /// <summary>
        /// Driver incident types, listed through CargarGrid.
        /// </summary>
        [Fact]
        public void TipoDeIncidenciaDeConductores() => Entorno.Mantenimiento(new ConductorIncidenciaTipo { COD_CONDUCTOR_INCIDENCIA_TIPO = new ConsultaConductorIncidenciaTipo().RecuperaId() + 1, DESCRIPCION = "RETRASO" },
            "COD_CONDUCTOR_INCIDENCIA_TIPO", () => new ConsultaConductorIncidenciaTipo().CargarGrid(), "DESCRIPCION", "AUSENCIA", k => new ConsultaConductorIncidenciaTipo().CargarFicha((int)k));

        /// <summary>
        /// Vehicle incident types, same shape as the driver ones with their own key column.
        /// </summary>
        [Fact]
        public void TipoDeIncidenciaDeVehiculos() => Entorno.Mantenimiento(new VehiculoIncidenciaTipo { COD_VEHICULO_INCIDENCIA_TIPO = new ConsultaVehiculoIncidenciaTipo().RecuperaId() + 1, DESCRIPCION = "PINCHAZO" },
            "COD_VEHICULO_INCIDENCIA_TIPO", () => new ConsultaVehiculoIncidenciaTipo().CargarGrid(), "DESCRIPCION", "AVERIA", k => new ConsultaVehiculoIncidenciaTipo().CargarFicha((int)k));

        /// <summary>
        /// Driver types use ConsultaGrid and change DESCRIPCION from EVENTUAL to FIXED's "FIJO".
        /// </summary>
        [Fact]
        public void TipoDeConductor() => Entorno.Mantenimiento(new ConductorTipo { COD_CONDUCTOR_TIPO = new ConsultaConductorTipo().RecuperaId() + 1, DESCRIPCION = "EVENTUAL" },
            "COD_CONDUCTOR_TIPO", () => new ConsultaConductorTipo().ConsultaGrid(), "DESCRIPCION", "FIJO", k => new ConsultaConductorTipo().CargarFicha((int)k));

        /// <summary>
        /// Breakdown origins have a fixed string key "OA1", so the ficha loader unboxes the key as
        /// a string.
        /// </summary>
        [Fact]
        public void OrigenDeAveria() => Entorno.Mantenimiento(new TallerOrigenAveria { COD_TALLER_ORIGEN_AVERIA = "OA1", DESCRIPCION = "DESGASTE" },
            "COD_TALLER_ORIGEN_AVERIA", () => new ConsultaTallerOrigenAveria().CargarGrid(), "DESCRIPCION", "ACCIDENTE", k => new ConsultaTallerOrigenAveria().CargarFicha((string)k));

        /// <summary>
        /// Vehicle checks are inserted with ORDEN 1 and ACTIVO true besides the description.
        /// </summary>
        [Fact]
        public void ChequeoDeVehiculos() => Entorno.Mantenimiento(new VehiculoChequeo { ID_CHEQUEO = new ConsultaVehiculoChequeo().RecuperaId() + 1, DESCRIPCION = "LUCES", ORDEN = 1, ACTIVO = true },
            "ID_CHEQUEO", () => new ConsultaVehiculoChequeo().ConsultaGrid(), "DESCRIPCION", "FRENOS", k => new ConsultaVehiculoChequeo().CargarFicha((int)k));

        /// <summary>
        /// Checks that a shift type can be deleted only after PERMITIR_ELIMINAR is set.
        /// </summary>
        [Fact]
        public void TipoDeTurno_SoloSeBorraSiLoPermite()
        {
            // Frm_TurnoTipo: Insert takes the next code; the grid's delete leaves the types not marked PERMITIR_ELIMINAR
            var turno = new TurnoTipo { DESCRIPCION = "MAÑANA" };
            // Insert fills COD_TURNO_TIPO on the object, which enGrid reads afterwards.
            Assert.Equal(1, turno.Insert());
            // enGrid queries the grid afresh on every call, with an empty filter dictionary, and
            // looks for this shift's code in COD_TURNO_TIPO.
            Func<bool> enGrid = () => Entorno.EnGrid(new ConsultaTurnoTipo().ConsultaGrid(new System.Collections.Generic.Dictionary<string, object>()), "COD_TURNO_TIPO", turno.COD_TURNO_TIPO);
            Assert.True(enGrid());
            // With PERMITIR_ELIMINAR unset the delete affects 0 rows and the shift is still
            // listed.
            Assert.Equal(0, turno.Delete());
            Assert.True(enGrid());
            // The flag has to be stored with Update before Delete can remove the row.
            turno.PERMITIR_ELIMINAR = true;
            Assert.Equal(1, turno.Update());
            Assert.Equal(1, turno.Delete());
            // Once deleted, the shift no longer appears in a fresh query.
            Assert.False(enGrid());
        }

        /// <summary>
        /// The drivers' checks screen is backed by ConductorLavadoMaestro, keyed by COD_LAVADO.
        /// </summary>
        [Fact]
        public void ChequeoDeConductores() => Entorno.Mantenimiento(new ConductorLavadoMaestro { COD_LAVADO = new ConsultaConductorLavadoMaestro().RecuperaId() + 1, DESCRIPCION = "UNIFORME" },
            "COD_LAVADO", () => new ConsultaConductorLavadoMaestro().ConsultaGrid(), "DESCRIPCION", "DOCUMENTACION", k => new ConsultaConductorLavadoMaestro().CargarFicha((int)k));

        /// <summary>
        /// Absence types, listed through CargarGrid.
        /// </summary>
        [Fact]
        public void TipoDeFalta() => Entorno.Mantenimiento(new FaltaTipo { COD_FALTA_TIPO = new ConsultaFaltaTipo().RecuperaId() + 1, DESCRIPCION = "LEVE" },
            "COD_FALTA_TIPO", () => new ConsultaFaltaTipo().CargarGrid(), "DESCRIPCION", "GRAVE", k => new ConsultaFaltaTipo().CargarFicha((int)k));

        /// <summary>
        /// No COD_TEXTO_EMAIL is given at insert; ASUNTO is the field changed.
        /// </summary>
        [Fact]
        public void TextoDeEmail() => Entorno.Mantenimiento(new TextoEmail { DESCRIPCION = "AVISO", ASUNTO = "Servicio", TEXTO = "Su servicio" },
            "COD_TEXTO_EMAIL", () => new ConsultaTextoEmail().CargarGrid(), "ASUNTO", "Reserva", k => new ConsultaTextoEmail().CargarFicha((int)k));

        /// <summary>
        /// NOTAS starts empty and is set to "REVISAR".
        /// </summary>
        [Fact]
        public void PlantillaDeMaterial() => Entorno.Mantenimiento(new PlantillaMaterial { ID_PLANTILLA_MATERIAL = new ConsultaPlantillaMaterial().RecuperaId() + 1, DESCRIPCION = "BOTIQUIN" },
            "ID_PLANTILLA_MATERIAL", () => new ConsultaPlantillaMaterial().CargarGrid(), "NOTAS", "REVISAR", k => new ConsultaPlantillaMaterial().CargarFicha((int)k));

        /// <summary>
        /// Checks that ExisteBasePrincipalDistintaA finds a main base other than the code it is
        /// given.
        /// </summary>
        [Fact]
        public void Base_UnaSolaPrincipal()
        {
            // Frm_Base: a base marked as main is saved only when ExisteBasePrincipalDistintaA finds no other main base
            var consulta = new ConsultaBase();
            // BASE_POR_DEFECTO marks this base as the main one.
            var principal = new Base { COD_BASE = consulta.RecuperaId() + 1, DESCRIPCION = "COCHERAS", BASE_POR_DEFECTO = true };
            // Before insert no other main base may exist, so a main base already in the table
            // fails the test here.
            Assert.False(consulta.ExisteBasePrincipalDistintaA(principal.COD_BASE));
            Assert.Equal(1, principal.Insert());
            // Excluding its own code the new main base is not counted.
            Assert.False(consulta.ExisteBasePrincipalDistintaA(principal.COD_BASE));
            // Excluding a different code finds this base: with COD_BASE 5, asking about 6 finds
            // base 5 and returns true.
            Assert.True(consulta.ExisteBasePrincipalDistintaA(principal.COD_BASE + 1));
            // CargarFichaBasePrincipal loads the main base, which must be the one just inserted.
            Assert.Equal("COCHERAS", consulta.CargarFichaBasePrincipal().DESCRIPCION);
            // The grid's rows are cast to DataRow so the COD_BASE column can be compared with the
            // new code.
            Assert.Contains(consulta.ConsultaGrid().Rows.Cast<DataRow>(), r => (int)r["COD_BASE"] == principal.COD_BASE);
            Assert.Equal(1, principal.Delete());
            // After the delete no main base remains apart from code + 1.
            Assert.False(consulta.ExisteBasePrincipalDistintaA(principal.COD_BASE + 1));
        }

        /// <summary>
        /// Runs an assistant through insert, count, listing, update and delete.
        /// </summary>
        [Fact]
        public void Asistente_AltaListadoModificacionYBaja()
        {
            // Frm_Asistente: Insert takes the next code; Frm_Asistente_Grid counts and lists it; its delete
            var asistente = new Asistente { NOMBRE = "MONITORA", NIF = "12345678Z", ESTADO = "A" };
            // Insert fills COD_ASISTENTE, used as the only filter below.
            Assert.Equal(1, asistente.Insert());
            var consulta = new ConsultaAsistente();
            var filtros = new System.Collections.Generic.Dictionary<string, object> { { "COD_ASISTENTE", asistente.COD_ASISTENTE } };
            // Filtered by its own code, exactly one assistant is counted.
            Assert.Equal(1, consulta.ContarAsistentes(filtros));
            // The listing sorted by NOMBRE ascending returns this assistant in its first row.
            Assert.Equal("MONITORA", consulta.ConsultaGrid(filtros, "NOMBRE", "ASC", 0, 50, false).Rows[0]["NOMBRE"]);
            asistente.TELEFONO_1 = "600000000";
            Assert.Equal(1, asistente.Update());
            // A fresh ficha load shows the phone stored by Update.
            Assert.Equal("600000000", consulta.CargarFicha(asistente.COD_ASISTENTE).TELEFONO_1);
            Assert.Equal(1, asistente.Delete());
            // After the delete the same filter counts nothing.
            Assert.Equal(0, consulta.ContarAsistentes(filtros));
        }

        /// <summary>
        /// Checks that, in the assistant's form, selecting another tab shows that tab's own page.
        /// </summary>
        [Fact]
        public void Asistente_LaPestanaPulsadaMuestraSuPagina()
        {
            // Frm_Asistente (tAsistentes, an assistant): its Shown calls TabInfo.Show(); the first tab clicked then shows its own page, not tInformacion's
            var asistente = new Asistente { NOMBRE = "MONITORA", NIF = "12345678Z", ESTADO = "A" };
            Assert.Equal(1, asistente.Insert());
            // The logged user is given the ASISTENTE permission when missing, so the form opens;
            // the permission row is left in place.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.ASISTENTE))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.ASISTENTE }.Insert();
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_Asistente(asistente.COD_ASISTENTE)))
            {
                // TabControl is the form's tab control; tabRutasAsignadas is the page selected
                // next.
                var tabs = Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(f, "TabControl");
                tabs.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(f, "tabRutasAsignadas");
                // The visible child at a point just inside the display rectangle must be the
                // selected page itself, not another page left on top.
                Assert.Same(tabs.SelectedTabPage, tabs.GetChildAtPoint(new System.Drawing.Point(tabs.DisplayRectangle.X + 5, tabs.DisplayRectangle.Y + 5), System.Windows.Forms.GetChildAtPointSkip.Invisible));
            }
            // The assistant is deleted after the form's using block has disposed it.
            Assert.Equal(1, asistente.Delete());
        }

        /// <summary>
        /// Gasoil tanks, listed through CargarGrid and keyed by COD_DEPOSITO_GASOIL.
        /// </summary>
        [Fact]
        public void DepositoDeGasoil() => Entorno.Mantenimiento(new DepositoGasoil { COD_DEPOSITO_GASOIL = new ConsultaDepositoGasoil().RecuperaId() + 1, DESCRIPCION = "DEPOSITO COCHERAS" },
            "COD_DEPOSITO_GASOIL", () => new ConsultaDepositoGasoil().CargarGrid(), "DESCRIPCION", "DEPOSITO NAVE", k => new ConsultaDepositoGasoil().CargarFicha((int)k));

        /// <summary>
        /// No COD_GESTOR is given at insert; TELEFONO starts empty and is then set.
        /// </summary>
        [Fact]
        public void Gestor() => Entorno.Mantenimiento(new Gestor { NOMBRE = "GESTORIA", EMAIL = "gestoria@example.com", CONTRA = "clave" },
            "COD_GESTOR", () => new ConsultaGestor().ConsultaGrid(), "TELEFONO", "975111111", k => new ConsultaGestor().CargarFicha((int)k));

        /// <summary>
        /// No COD_ASOCIADO is given at insert; ALIAS changes from ASOC to SOCIO.
        /// </summary>
        [Fact]
        public void Asociado() => Entorno.Mantenimiento(new Asociado { DESCRIPCION = "EMPRESA ASOCIADA", ALIAS = "ASOC" },
            "COD_ASOCIADO", () => new ConsultaAsociado().ConsultaGrid(), "ALIAS", "SOCIO", k => new ConsultaAsociado().CargarFicha((int)k));

        /// <summary>
        /// Checks one calendar per year, its holidays stored per month.
        /// </summary>
        [Fact]
        public void CalendarioGlobal()
        {
            // Frm_Calendario_Grid (BtCalendariosGlobales): one calendar a year, its holidays per month; Insert takes the next code
            var festivos = new ConsultaGeneralFestivo();
            // The year 2031 must have no calendar beforehand.
            Assert.False(festivos.Existe(2031));
            // ANY_CALENDARIO is a string while Existe takes the year as an int; MES1 holds
            // January's days as "1,6".
            var calendario = new GeneralFestivo { DESCRIPCION = "NACIONAL", ANY_CALENDARIO = "2031", MES1 = "1,6", MES12 = "25" };
            Assert.Equal(1, calendario.Insert());
            Assert.True(festivos.Existe(2031));
            // Single fails unless exactly one listed calendar has year "2031".
            GeneralFestivo ficha = festivos.CargarGrid().Single(f => f.ANY_CALENDARIO == "2031");
            Assert.Equal("1,6", ficha.MES1);
            // The row is deleted through the record loaded from the grid, not through the inserted
            // object.
            Assert.Equal(1, ficha.Delete());
            Assert.False(festivos.Existe(2031));
        }

        /// <summary>
        /// Vehicle washes, ConsultaGrid listing, keyed by COD_LAVADO.
        /// </summary>
        [Fact]
        public void Lavado() => Entorno.Mantenimiento(new VehiculoLavadoMaestro { COD_LAVADO = new ConsultaVehiculoLavadoMaestro().RecuperaId() + 1, DESCRIPCION = "EXTERIOR" },
            "COD_LAVADO", () => new ConsultaVehiculoLavadoMaestro().ConsultaGrid(), "DESCRIPCION", "INTERIOR", k => new ConsultaVehiculoLavadoMaestro().CargarFicha((int)k));

        /// <summary>
        /// Service incident types have a fixed string key "RET", unboxed as a string by the loader.
        /// </summary>
        [Fact]
        public void TipoDeIncidenciaDeServicios() => Entorno.Mantenimiento(new IncidenciaTipo { COD_INCIDENCIA_TIPO = "RET", DESCRIPCION = "RETRASO" },
            "COD_INCIDENCIA_TIPO", () => new ConsultaIncidenciaTipo().CargarGrid(), "DESCRIPCION", "AVERIA", k => new ConsultaIncidenciaTipo().CargarFicha((string)k));

        /// <summary>
        /// This grid takes a sort column and direction, here the key ascending.
        /// </summary>
        [Fact]
        public void TipoDeObjetoPerdido() => Entorno.Mantenimiento(new ObjetoPerdidoTipo { COD_OBJETO_PERDIDO_TIPO = new ConsultaObjetoPerdidoTipo().RecuperaId() + 1, DESCRIPCION = "MOCHILA" },
            "COD_OBJETO_PERDIDO_TIPO", () => new ConsultaObjetoPerdidoTipo().ConsultaGrid("COD_OBJETO_PERDIDO_TIPO", "ASC"), "DESCRIPCION", "PARAGUAS", k => new ConsultaObjetoPerdidoTipo().CargarFicha((int)k));

        /// <summary>
        /// No COD_REVISION_TIPO is given at insert.
        /// </summary>
        [Fact]
        public void TipoDeRevisionVisual() => Entorno.Mantenimiento(new TallerRevisionVisualTipo { DESCRIPCION = "CARROCERIA" },
            "COD_REVISION_TIPO", () => new ConsultaTallerRevisionVisualTipo().CargarGrid(), "DESCRIPCION", "NEUMATICOS", k => new ConsultaTallerRevisionVisualTipo().CargarFicha((int)k));

        /// <summary>
        /// Collection concepts follow the integer-keyed pattern with RecuperaId() + 1.
        /// </summary>
        [Fact]
        public void ConceptoDeRecaudacion() => Entorno.Mantenimiento(new ServReiteracionRecaudacionConcepto { COD_SERV_REITERACION_RECAUDACION_CONCEPTO = new ConsultaServReiteracionRecaudacionConcepto().RecuperaId() + 1, DESCRIPCION = "BILLETES" },
            "COD_SERV_REITERACION_RECAUDACION_CONCEPTO", () => new ConsultaServReiteracionRecaudacionConcepto().ConsultaGrid(), "DESCRIPCION", "BONOS", k => new ConsultaServReiteracionRecaudacionConcepto().CargarFicha((int)k));

        /// <summary>
        /// Computes the key the form should show from the company id alone.
        /// </summary>
        [Fact]
        public void Asociado_MiClaveEsLaDeSqlServer()
        {
            // Frm_Asociado_Grid's VerMiClave: the SHA-512 of the company id as NVARCHAR (its UTF-16 bytes), in lower-case hex without "0x"
            var hash = System.Security.Cryptography.SHA512.Create().ComputeHash(System.Text.Encoding.Unicode.GetBytes(Entorno.ID_COMPANY.ToString()));
            // The form's TxtClave text must equal the hash as lowercase hex: each of the 64 bytes
            // becomes two digits, 128 characters, so a byte of 10 gives "0a".
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Asociado.Frm_Asociado_VerClave()))
                Assert.Equal(string.Concat(hash.Select(b => b.ToString("x2"))), Pantallas.Campo<DevExpress.XtraEditors.MemoEdit>(f, "TxtClave").Text);
        }

        /// <summary>
        /// Checks that the supplier-code editor drops non-digits.
        /// </summary>
        [Fact]
        public void CargaDeDeposito_ElCodigoDeProveedorSoloTomaDigitos()
        {
            // Frm_DepositoGasoilCarga (BtDepositos, a load's tNuevo): the supplier's code has AplicarMascaraNumerico, so of the keys typed
            // only the digits go in (its Leave converts the text with Convert.ToInt32)
            using (var carga = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_DepositoGasoilCarga(1)))
            {
                // TxtProveedor_Cod is the editor whose inner MaskBox receives the keys.
                var codigo = Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(carga, "TxtProveedor_Cod");
                // Control.WndProc is protected, so reflection calls it on the MaskBox with a
                // message built on its handle and carrying the character, as typing would.
                foreach (char tecla in "1a2b")
                    typeof(System.Windows.Forms.Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(codigo.MaskBox, new object[] { System.Windows.Forms.Message.Create(codigo.MaskBox.Handle, 0x0102, (IntPtr)tecla, IntPtr.Zero) });
                // Of "1a2b" only 1 and 2 remain in the text.
                Assert.Equal("12", codigo.Text);
            }
        }

        /// <summary>
        /// Checks the Facturae code's name in the payment-methods grid and that a double-click
        /// reopens it in the ficha.
        /// </summary>
        [Fact]
        public void FormaDePago_ConCodigoFacturaeListadaYReabierta()
        {
            // the general tables' gallery, tFormasPago: Frm_FormaPago_Grid names the stored Facturae code (04, transfer) and its double-click reopens it in Frm_FormaPago
            var forma = new FormaPago { COD_FORMA_PAGO = new ConsultaFormaPago().RecuperaId() + 1, DESCRIPCION = "TRANSFERENCIA FACTURAE", NUM_VENCIMIENTO = 1, PRI_VENCIMIENTO = 30, COD_FACTURAE_TIPO = "04" };
            // The payment method is stored with Facturae code "04".
            Assert.Equal(1, forma.Insert());
            // Polling every 100 ms, the timer closes any modal message so an error box cannot hold
            // the test.
            var cerrar = new System.Windows.Forms.Timer { Interval = 100 };  // the load error's message, had the grid one
            // ToList copies the open forms first, since closing a form while enumerating OpenForms
            // would change the collection.
            cerrar.Tick += (s, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible && f.Text == "GestAuto").ToList()) f.Close(); };
            cerrar.Start();
            try
            {
                // gvConsulta and gridControlConsulta are used as the grid form's own members.
                using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_FormaPago_Grid()))
                {
                    var vista = grid.gvConsulta;
                    // Convert.ToInt32 reads the code cell whatever its numeric type; Single fails
                    // unless exactly one row has this code.
                    int fila = Enumerable.Range(0, vista.RowCount).Single(i => Convert.ToInt32(vista.GetRowCellValue(i, "COD_FORMA_PAGO")) == forma.COD_FORMA_PAGO);
                    // The FACTURAE_TIPO column shows the name "Transferencia" for the stored "04".
                    Assert.Equal("Transferencia", vista.GetRowCellValue(fila, "FACTURAE_TIPO"));
                    object tipo = null;
                    // Pantallas.Dialogo runs the double-click on the row and, once Frm_FormaPago
                    // opens, reads its CmbCodFacturaeTipo value inside the callback.
                    Pantallas.Dialogo<Capa_Presentacion.Modulos.MantGenerales.Frm_FormaPago>(() => Pantallas.DobleClic(grid.gridControlConsulta, fila), f => tipo = Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CmbCodFacturaeTipo").EditValue);
                    // The reopened ficha keeps "04" as its value.
                    Assert.Equal("04", tipo);
                }
            }
            finally
            {
                // The timer is disposed and the row deleted even when an assertion fails; the
                // delete's count is not checked.
                cerrar.Dispose();
                forma.Delete();
            }
        }

        /// <summary>
        /// Checks that the utilities drop-down of the associates' grid opens the key window with
        /// the whole key visible.
        /// </summary>
        [Fact]
        public void Asociado_LaBarraDeUtilidadesDaMiClave()
        {
            // BtAsociado (Frm_Asociado_Grid): its side bar starts collapsed, its utilities' group a button whose drop-down holds tVerMiClave
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Asociado.Frm_Asociado_Grid()))
            {
                // BarControl must hold exactly one ToolStrip.
                var barra = Pantallas.Campo<System.Windows.Forms.Control>(grid, "BarControl").Controls.OfType<System.Windows.Forms.ToolStrip>().Single();
                // The utilities button is found by its translated text, so it depends on the same
                // translation the form uses.
                var grupo = barra.Items.OfType<System.Windows.Forms.ToolStripDropDownButton>().Single(b => b.Text == Capa_Presentacion.Utiles.Utilidades.Traducir("tUtilidades"));
                // The drop-down is shown before its item is clicked.
                grupo.ShowDropDown();
                string clave = null;
                // The item with the translated tVerMiClave text is clicked through PerformClick,
                // which should open Frm_Asociado_VerClave.
                Pantallas.Dialogo<Capa_Presentacion.Modulos.MantGenerales.Asociado.Frm_Asociado_VerClave>(grupo.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>()
                    .Single(i => i.Text == Capa_Presentacion.Utiles.Utilidades.Traducir("tVerMiClave")).PerformClick, f =>
                    {
                        var memo = Pantallas.Campo<DevExpress.XtraEditors.MemoEdit>(f, "TxtClave");
                        clave = memo.Text;
                        Assert.Equal(memo.Height, memo.MaskBox.Height);  // the whole key in view, not its first line
                    });
                // Every item of the group must be non-bold; each item's text is the failure
                // message.
                Assert.All(grupo.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>(), i => Assert.False(i.Font.Bold, i.Text));  // the group's items, plain as when expanded
                var hash = System.Security.Cryptography.SHA512.Create().ComputeHash(System.Text.Encoding.Unicode.GetBytes(Entorno.ID_COMPANY.ToString()));
                // The key shown must equal the SHA-512 of the company id, hex-encoded as in the
                // earlier key test.
                Assert.Equal(string.Concat(hash.Select(b => b.ToString("x2"))), clave);
            }
        }

        /// <summary>
        /// Checks the assistants' record count label when the list is empty.
        /// </summary>
        [Fact]
        public void Asistente_LaListaVaciaNoMuestraElContadorDelDiseno()
        {
            // tAsistentes (Frm_Asistente_Grid) with no assistant: the count is the list's own (empty), not the designer's "999 - 99999 (999999)"
            Entorno.Sql("DELETE FROM ASISTENTE WHERE ID_COMPANY=@ID_COMPANY");
            // The ASISTENTE permission is granted when missing, after all of this company's
            // assistants have been removed.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.ASISTENTE))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.ASISTENTE }.Insert();
            // An empty label means the form wrote its own empty count rather than keeping the
            // designer text.
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_Asistente_Grid()))
                Assert.Equal("", Pantallas.Campo<Capa_Presentacion.Base.Pnl_Acciones>(grid, "panel").LblNumRegistros.Text);
        }

        /// <summary>
        /// Checks that typing a phone in the filter row reloads the clients from the database.
        /// </summary>
        [Fact]
        public void Cliente_LaFilaDeFiltroRecargaLaListaDesdeLaBaseDeDatos()
        {
            // tCliente (Frm_Cliente_Grid): a phone typed in the filter row's tTelefono cell, then Tab, goes to the list's own filter and the list
            // is read again (its query looks in both phones); the grid filtered its shown rows instead ("1 - 0 (N)", the client's phone being its second)
            Entorno.Sql("DELETE FROM CLIENTE WHERE ID_COMPANY=@ID_COMPANY AND TELEFONO_2=@P0", "699000111");
            // Any client with this phone in TELEFONO_2 was deleted first, so only the new one can
            // match.
            var consulta = new ConsultaCliente();
            // The group is taken from the client Entorno.Cliente() provides, so the new client
            // gets a group that exists.
            int grupo = consulta.CargarFicha(Entorno.Cliente()).COD_CLIENTE_GRUPO;
            // The phone goes only into TELEFONO_2, so the match has to come from the second phone.
            Assert.Equal(1, new Cliente { COD_CLIENTE = consulta.RecuperaId() + 1, NIF = "B12345674", NOMBRE = "FILTRO", TELEFONO_2 = "699000111", ESTADO = "A", COD_EMPRESA_FACT = Globals.Empresa_Activa, COD_CLIENTE_GRUPO = grupo }.Insert());
            // The CLIENTES permission is granted when missing so the grid opens.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.CLIENTES))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.CLIENTES }.Insert();
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente_Grid()))
            {
                // The grid control must host exactly one DataGridView.
                var tabla = grid.gridControlConsulta.Controls.OfType<DataGridView>().Single();
                // Row 0 is the filter row; its cell in the column headed tTelefono takes the
                // phone.
                tabla.CurrentCell = tabla.Rows[0].Cells[tabla.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "tTelefono").Index];
                // BeginEdit(true) creates the editing control, whose text is then set.
                tabla.BeginEdit(true);
                tabla.EditingControl.Text = "699000111";
                var tab = Message.Create(tabla.EditingControl.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                // PreProcessMessage passes the Tab key down through the editor.
                tabla.EditingControl.PreProcessMessage(ref tab);  // as the message loop gives the key to the cell's editor
                // The count label shows "1 - 1 (01)", one client found.
                Assert.Equal("1 - 1 (01)", Pantallas.Campo<Capa_Presentacion.Base.Pnl_Acciones>(grid, "panel").LblNumRegistros.Text);
            }
        }

        /// <summary>
        /// Checks that a non-administrator's associates grid is not visible.
        /// </summary>
        [Fact]
        public void Asociado_QuienNoEsAdministradorNoLaAbre()
        {
            // BtAsociado for a user who is no administrator: the grid closes itself; its Show (Frm_Main.AbrirFormulario) met a form disposed in its constructor
            var usuarios = new ConsultaUsuario();
            // The NOADMIN user, TIPO "N", is created only when ObtenerIDUsuario returns 0.
            if (usuarios.ObtenerIDUsuario("NOADMIN") == 0)
                Assert.Equal(1, new Usuario { COD_USUARIO = usuarios.RecuperaId() + 1, USUARIO = "NOADMIN", CONTRA = "noadmin", NOMBRE = "NO ADMINISTRADOR", TIPO = "N" }.Insert());
            int antes = Globals.LoggedUserID;
            // Logging in as NOADMIN changes shared state, so the original user is restored in
            // finally for the tests after this one.
            Globals.LoggedUserID = usuarios.ObtenerIDUsuario("NOADMIN");
            try
            {
                // The grid must not be visible once built for this user.
                using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Asociado.Frm_Asociado_Grid()))
                    Assert.False(grid.Visible);
            }
            finally { Globals.LoggedUserID = antes; }
        }

        /// <summary>
        /// Checks that editing a characteristic with another's code typed does not overwrite that
        /// other one.
        /// </summary>
        [Fact]
        public void CaracteristicaDeVehiculos_ElCodigoCambiadoNoPisaOtra()
        {
            // BtCaracteristicasVehiculos, a characteristic opened to edit (Frm_VehiculoCaracteristica): a code typed over another one's does not save over that one
            var consulta = new ConsultaVehiculoCaracteristicaMaestro();
            var wifi = new VehiculoCaracteristicaMaestro { COD_CARACTERISTICA = consulta.RecuperaId() + 1, DESCRIPCION = "WIFI" };
            // USB gets the code right after WIFI, so the code typed is one that exists.
            var usb = new VehiculoCaracteristicaMaestro { COD_CARACTERISTICA = wifi.COD_CARACTERISTICA + 1, DESCRIPCION = "USB" };
            Assert.Equal(1, wifi.Insert());
            Assert.Equal(1, usb.Insert());
            try
            {
                // The form is opened on WIFI's code.
                using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_VehiculoCaracteristica(wifi.COD_CARACTERISTICA)))
                {
                    // Typing USB's code and a new description, then Accept, is what must not
                    // overwrite USB.
                    f.TxtCodigo.Text = usb.COD_CARACTERISTICA.ToString();
                    f.TxtDescripcion.Text = "WIFI 5G";
                    Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar"));
                }
                // USB keeps its description, so its row was untouched.
                Assert.Equal("USB", consulta.CargarFicha(usb.COD_CARACTERISTICA).DESCRIPCION);
                // The new description landed on WIFI's original code.
                Assert.Equal("WIFI 5G", consulta.CargarFicha(wifi.COD_CARACTERISTICA).DESCRIPCION);
            }
            finally
            {
                // Both deletes run even after a failed assertion; their counts are not checked.
                wifi.Delete();
                usb.Delete();
            }
        }

        /// <summary>
        /// Checks that accepting with nothing ticked warns and leaves the caller no concept.
        /// </summary>
        [Fact]
        public void PrecargarConceptos_SinNadaMarcadoNoDevuelveNinguno()
        {
            // Frm_PrecargarConceptos_Grid (a quote's or a file's concepts to load): tAceptar with nothing ticked warns; the window then closed gives its caller no concept
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA CONCEPTOS", POR_IVA = 21m };
            // The concept needs an IVA code, so one is inserted first.
            Assert.Equal(1, iva.Insert());
            var concepto = new CompanyConfigConceptos { ID_CONCEPTO = new ConsultaCompanyConfigConceptos().RecuperaId() + 1, DESCRIPCION = "PEAJES", COD_IVA = iva.COD_IVA };
            Assert.Equal(1, concepto.Insert());
            try
            {
                using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_PrecargarConceptos_Grid()))
                {
                    // The grid must list at least one concept, so there is something left
                    // unticked.
                    Assert.NotEqual(0, Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvConceptos").RowCount);
                    // Accept with nothing ticked opens a Uc_MessageBox, which Dialogo returns.
                    Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtAceptar"))));
                    f.Close();
                    // After Close, dtConceptos holds no rows for the caller.
                    Assert.Equal(0, f.dtConceptos.Rows.Count);
                }
            }
            finally
            {
                // The concept, which carries the IVA code, is deleted before the IVA.
                concepto.Delete();
                iva.Delete();
            }
        }

        /// <summary>
        /// Checks that a working day with only a second shift shows its hours.
        /// </summary>
        [Fact]
        public void Personal_JornadasConElPrimerTurnoVacio()
        {
            // Frm_Personal_Grid, a staff member's tJornadasLaborales: a day with no first shift and a whole second one is listed with its hours
            var persona = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "PERSONAL JORNADAS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            // TIPO "P" makes this conductor row a staff member.
            Assert.Equal(1, persona.Insert());
            var dia = new DateTime(2026, 3, 3);
            // Only the second shift is set, 15:00 to 19:00; the first is left empty.
            Assert.Equal(1, new ConductorJornada { COD_CONDUCTOR = persona.COD_CONDUCTOR, FECHA_JORNADA = dia, TURNO_2_INI = dia.AddHours(15), TURNO_2_FIN = dia.AddHours(19) }.Insert());
            // The JORNADAS_LABORALES permission is granted when missing.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.JORNADAS_LABORALES))
                new UsuarioPermiso { COD_USUARIO = Globals.LoggedUserID, COD_MANTENIMIENTO = (int)UsuarioMantenimiento.PERMISO.JORNADAS_LABORALES }.Insert();
            // The staff form is opened with an empty string and this member's code.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantGenerales.Frm_Personal(string.Empty, persona.COD_CONDUCTOR)))
            {
                Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(f, "TabControl").SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(f, "TabJornadasLaborales");
                // The period runs from the day before to the day after, three days.
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtJornadaPeriodoIni").DateTime = dia.AddDays(-1);
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(f, "TxtJornadaPeriodoFin").DateTime = dia.AddDays(1);
                // BtMostrarJornada loads the days of the period into gvJornadasLaborales.
                Pantallas.Pulsar(Pantallas.Campo<Control>(f, "BtMostrarJornada"));
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvJornadasLaborales");
                // One row per day of the three-day period.
                Assert.Equal(3, vista.RowCount);  // a row a day of the period
                // Row 1 is the middle day, and its TIEMPO_JORNADA must be 19 - 15 = 4 hours.
                Assert.Equal(4.0, Convert.ToDouble(vista.GetRowCellValue(1, "TIEMPO_JORNADA")));
            }
        }
    }
}
