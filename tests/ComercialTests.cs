/*
 * xUnit tests that drive the commercial module's business classes and screens against the test
 * database: budgets and their itineraries, tariffs, claims, lost property, client and passenger
 * surveys, and commercial templates. Each test builds its own rows, taking codes either from
 * Insert or as one above what RecuperaId answers, and then reads them back through the Consulta
 * query classes. Where a screen is involved, the Pantallas helpers open the form, reach its fields
 * by control name, press its buttons and catch the dialogs it shows. The class is in the xUnit
 * collection "BD", so its tests never run in parallel with each other or with other classes of
 * that collection. Most tests leave their rows in place, so each one filters or locates by its own
 * codes and descriptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>Commercial: budgets (BtPresupuestos), their contact forms (BtPresupuestosOrigen) and texts (BtPresupuestosTextos), tariffs (BtTarifas), claims (BtReclamacion, BtReclamacionTipo, BtTextosReclamaciones),
    /// tariff services (BtTarifaTipoServicio, BtTarifaServicio), surveys (DropDownEncuestas), finding budgets' itineraries (BtPresupuestosLocalizar), regularising budgets (BtPresupuestosRegularizar),
    /// the budgets' board (BtPresupuestoEstados), assigning a tariff to many services (BtTarifasAsignacionMasiva), lost property and its claims (DropDownReclamaciones), a client's survey answers and their average (DropDownEncuestas' results and satisfaction averages), sending surveys, the passengers' surveys (their answers, statistics, poster and QR codes),
    /// finding a lost object's service and the passengers' claims (DropDownReclamaciones), the commercial templates (BtPlantillasComerciales).</summary>
    [Collection("BD")]
    public class ComercialTests
    {
        [Fact]
        public void Presupuesto_AltaListadoAnulacionYBaja()
        {
            // Frm_Presupuesto: Insert takes the next code; Frm_Presupuesto_Grid counts and lists it; anulled it is rejected ("R"); the grid's delete
            var presupuesto = new Presupuesto { ESTADO = "P", CLI_NOMBRE = "AYUNTAMIENTO", COD_CLIENTE = Entorno.Cliente(), FECHA_ALTA = new DateTime(2026, 5, 4), VER_TOTAL = "S", SEGUIMIENTO = "N", COD_EMPRESA = Globals.Empresa_Activa };
            // Insert must answer 1 for the one row written and fill COD_PRESUPUESTO, because every
            // filter and call below uses that code; a budget without it would match nothing.
            Assert.Equal(1, presupuesto.Insert());
            var consulta = new ConsultaPresupuesto();
            var filtros = new Dictionary<string, object> { { "COD_PRESUPUESTO", presupuesto.COD_PRESUPUESTO } };
            // Filtering on the new code alone makes the count exactly 1, whatever earlier runs
            // left in the table; the grid call orders by code descending and passes the paging
            // arguments 0 and 50, so row 0 is this budget.
            Assert.Equal(1, consulta.ContarPresupuestos(filtros));
            Assert.Equal("AYUNTAMIENTO", consulta.ConsultaGrid(filtros, "COD_PRESUPUESTO", "DESC", 0, 50).Rows[0]["CLI_NOMBRE"]);

            // AnularPresupuesto must report one row changed; CargarFicha reads the record back
            // from the database, so the R it shows is the stored state, not the in-memory
            // object's.
            Assert.Equal(1, presupuesto.AnularPresupuesto());
            Assert.Equal("R", consulta.CargarFicha(presupuesto.COD_PRESUPUESTO).ESTADO);
            // Delete is only required not to answer -1; Existe then has to be false, showing the
            // row is gone.
            Assert.NotEqual(-1, presupuesto.Delete());
            Assert.False(consulta.Existe(presupuesto.COD_PRESUPUESTO));
        }

        [Fact]
        public void PresupuestoFiltro_UnCodigoDeDiezCifrasNoRompeElFiltro()
        {
            // Frm_Presupuesto_Filtro (Frm_Presupuesto_Grid's filter): eleven digits pasted in the client, company or budget code box (its mask took twenty)
            // threw OverflowException on leaving it; the boxes take the nine digits a code has, as the client's code box does, and refuse the paste
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Frm_Presupuesto_Filtro()))
                foreach (string nombre in new[] { "TxtCodCliente", "TxtCodEmpresa", "TxtCodigo" })
                {
                    // Pantallas.Campo finds each box by its control name; the text is written into
                    // MaskBox, the editor's inner text box, where a paste would put it.
                    var caja = Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, nombre);
                    caja.MaskBox.Text = "12345678901";
                    // Control.OnLeave is protected, so reflection calls it on the box to raise
                    // Leave as tabbing out would; the assertion after it requires the box to come
                    // out of that empty.
                    typeof(System.Windows.Forms.Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(caja, new object[] { EventArgs.Empty });
                    // An empty Text means the eleven digits were refused outright, neither kept
                    // nor cut down to nine.
                    Assert.Equal(string.Empty, caja.Text);
                }
        }

        [Fact]
        public void PlantillaComercial_ListadaConSuCategoriaYAbiertaSiElUsuarioTienePermiso()
        {
            // Frm_EmailDocumento_Grid (BtPlantillasComerciales): the templates Frm_Documento saves as Documento (numbered in the company), listed with their category;
            // opened (Base_AbrirFicha) in Frm_Documento, which refuses a category the user has no permission for
            var categoria = new DocumentoCategoria { COD_CATEGORIA = new ConsultaDocumentoCategoria().RecuperaId() + 1, DESCRIPCION = "OFERTAS" };
            // The category's code is one above RecuperaId's answer, so each run gets a fresh
            // category for which no user has permission yet.
            Assert.Equal(1, categoria.Insert());
            // The expected code is read before Insert: the assertion after it requires Insert to
            // number the template itself, one above what RecuperaId answered here.
            int codigo = new ConsultaDocumento().RecuperaId() + 1;
            var plantilla = new Documento { DESCRIPCION = "OFERTA VERANO", NOMBRE = "oferta.docx", COD_CATEGORIA = categoria.COD_CATEGORIA, FECHA = DateTime.Today, ID_GUID = Guid.NewGuid().ToString() };
            Assert.Equal(1, plantilla.Insert());
            Assert.Equal(codigo, plantilla.COD_DOCUMENTO);
            // LocateByValue gives the grid's row handle for the new template; its DESC_CATEGORIA
            // cell must hold the category's description, OFERTAS.
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Frm_EmailDocumento_Grid()))
                Assert.Equal("OFERTAS", grid.gvConsulta.GetRowCellValue(grid.gvConsulta.LocateByValue("COD_DOCUMENTO", codigo), "DESC_CATEGORIA"));
            // A factory rather than one form, so each of the two attempts below opens a new
            // Frm_Documento on the same record.
            Func<Capa_Presentacion.Comunes.Frm_Documento> ficha = () => new Capa_Presentacion.Comunes.Frm_Documento("DOCUMENTO", codigo, "EMD");
            string aviso = null;
            // Before any permission exists, opening must show Uc_MessageBox; the callback keeps
            // its LblMensaje text, which holds the message key MNoTienesPermisosEnEstaCategoria
            // that the test compares.
            Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => ficha().ShowDialog(), m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
            Assert.Equal("MNoTienesPermisosEnEstaCategoria", aviso);
            new UsuarioPermisoCategoria().AsignarPermisosDeLaCategoriaATodosLosUsuarios(categoria.COD_CATEGORIA, true);  // Frm_DocumentoCategoria's "all users"
            // With the permission granted, the same factory opens the form itself; joining the
            // description and category boxes into one string checks both in a single assertion.
            Pantallas.Dialogo<Capa_Presentacion.Comunes.Frm_Documento>(() => ficha().ShowDialog(), f => aviso = f.TxtDescripcion.Text + " " + f.TxtDesCategoria.Text);
            Assert.Equal("OFERTA VERANO OFERTAS", aviso);
            // The template is removed at the end, and Existe must then be false for its code.
            Assert.Equal(1, plantilla.Delete());
            Assert.False(new ConsultaDocumento().Existe(codigo));
        }

        /// <summary>
        /// The arguments give Entorno.Mantenimiento the new record, its key column, a query for the
        /// grid, the field to change with its new value (DESCRIPCION to WEB) and a loader that
        /// reads one record by key.
        /// </summary>
        [Fact]
        public void FormaDeContacto() => Entorno.Mantenimiento(new PresupuestoFormaContacto { COD_FORMA_CONTACTO = new ConsultaPresupuestoFormaContacto().RecuperaId() + 1, DESCRIPCION = "TELEFONO" },
            "COD_FORMA_CONTACTO", () => new ConsultaPresupuestoFormaContacto().CargarGrid(), "DESCRIPCION", "WEB", k => new ConsultaPresupuestoFormaContacto().CargarFicha((int)k));

        [Fact]
        public void TextoDePresupuesto()
        {
            // Frm_PresupuestoTextoDocumento: Insert takes the next code itself
            int codigo = new ConsultaPresupuestoTextoDocumento().RecuperaId() + 1;
            // No code is set here: Insert chooses it, and the test predicts it as one above
            // RecuperaId's answer.
            var texto = new PresupuestoTextoDocumento { DESCRIPCION = "ESTANDAR", TEXTO_CABECERA = "Estimado cliente", TEXTO_PIE = "Atentamente" };
            Assert.Equal(1, texto.Insert());
            // The predicted code is written into the object so that Update and Delete address the
            // row Insert made.
            texto.COD_PRESUPUESTO_TEXTO_DOCUMENTO = codigo;
            texto.TEXTO_PIE = "Un saludo";
            Assert.Equal(1, texto.Update());
            // Reading through a new query object shows the stored footer, not the one held in
            // memory.
            Assert.Equal("Un saludo", new ConsultaPresupuestoTextoDocumento().CargarFicha(codigo).TEXTO_PIE);
            Assert.Equal(1, texto.Delete());
            // EnGrid looks for the code in the grid's COD_PRESUPUESTO_TEXTO_DOCUMENTO column;
            // after Delete it must be absent.
            Assert.False(Entorno.EnGrid(new ConsultaPresupuestoTextoDocumento().CargarGrid(), "COD_PRESUPUESTO_TEXTO_DOCUMENTO", codigo));
        }

        /// <summary>
        /// Tariffs start in state A; here the field changed is CONDICIONES rather than the
        /// description, and the grid comes from ConsultaGrid with an empty filter dictionary.
        /// </summary>
        [Fact]
        public void Tarifa() => Entorno.Mantenimiento(new Tarifa { COD_TARIFA = new ConsultaTarifa().RecuperaId() + 1, DESCRIPCION = "TARIFA 2026", ESTADO = "A" },
            "COD_TARIFA", () => new ConsultaTarifa().ConsultaGrid(new Dictionary<string, object>()), "CONDICIONES", "IVA incluido", k => new ConsultaTarifa().CargarFicha((int)k));

        /// <summary>
        /// Same maintenance pattern, with a claim type whose DESCRIPCION goes from RETRASO to
        /// LIMPIEZA.
        /// </summary>
        [Fact]
        public void TipoDeReclamacion() => Entorno.Mantenimiento(new ReclamacionTipo { COD_RECLAMACION_TIPO = new ConsultaReclamacionTipo().RecuperaId() + 1, DESCRIPCION = "RETRASO" },
            "COD_RECLAMACION_TIPO", () => new ConsultaReclamacionTipo().CargarGrid(), "DESCRIPCION", "LIMPIEZA", k => new ConsultaReclamacionTipo().CargarFicha((int)k));

        [Fact]
        public void Reclamacion()
        {
            // Frm_Reclamacion over Frm_Reclamacion_Grid (Contar and the paged grid)
            var tipo = new ReclamacionTipo { COD_RECLAMACION_TIPO = new ConsultaReclamacionTipo().RecuperaId() + 1, DESCRIPCION = "TRATO" };
            // The claim type is stored first because the claim below refers to it by
            // COD_RECLAMACION_TIPO.
            Assert.Equal(1, tipo.Insert());
            var filtros = new Dictionary<string, object>();
            // The claim is maintained through ESTADO, from A to C; its grid query takes the empty
            // filter dictionary, FECHA descending, and the paging arguments 0 and 1000.
            Entorno.Mantenimiento(new Reclamacion { COD_RECLAMACION = new ConsultaReclamacion().RecuperaId() + 1, COD_RECLAMACION_TIPO = tipo.COD_RECLAMACION_TIPO, FECHA = new DateTime(2026, 5, 5), ESTADO = "A", RECLAMANTE_NOMBRE = "PASAJERO", COD_EMPRESA = Globals.Empresa_Activa },
                "COD_RECLAMACION", () => new ConsultaReclamacion().ConsultaGrid(filtros, "FECHA", "DESC", 0, 1000), "ESTADO", "C", k => new ConsultaReclamacion().CargarFicha((int)k));
        }

        [Fact]
        public void Reclamacion_FiltroConElTipoBorradoCuentaSinTipo()
        {
            // Frm_Reclamacion_Filtro: a claim type counted, then cleared from its box and left, drops from the filters and the count (the old type stayed)
            var tipo = new ReclamacionTipo { COD_RECLAMACION_TIPO = new ConsultaReclamacionTipo().RecuperaId() + 1, DESCRIPCION = "EQUIPAJE" };
            // The type exists but no claim carries it: the claim inserted next has no
            // COD_RECLAMACION_TIPO, so filtering on this type must count 0.
            Assert.Equal(1, tipo.Insert());
            Assert.Equal(1, new Reclamacion { COD_RECLAMACION = new ConsultaReclamacion().RecuperaId() + 1, FECHA = new DateTime(2026, 5, 6), ESTADO = "A", RECLAMANTE_NOMBRE = "SIN TIPO", COD_EMPRESA = Globals.Empresa_Activa }.Insert());
            using (var filtro = Pantallas.Abrir(new Capa_Presentacion.Modulos.Reclamaciones.Frm_Reclamacion_Filtro()))
            {
                // The code box is taken as a plain Control, which is enough to set its Text and
                // raise its Leave.
                var codigo = Pantallas.Campo<System.Windows.Forms.Control>(filtro, "TxtCodReclamacionTipo");
                // Each call raises the protected OnLeave through reflection, as the user leaving
                // the box would.
                Action salir = () => typeof(System.Windows.Forms.Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(codigo, new object[] { EventArgs.Empty });
                codigo.Text = tipo.COD_RECLAMACION_TIPO.ToString();
                salir();
                // lbNumRegistros shows the count the filter form computed on leaving; 0 shows the
                // type filter was applied.
                Assert.Equal("0", Pantallas.Campo<System.Windows.Forms.Control>(filtro, "lbNumRegistros").Text);
                codigo.Text = string.Empty;
                salir();
                // Once the box is emptied and left, the key must be gone from Filtros altogether,
                // not kept with the earlier type.
                Assert.False(filtro.Filtros.ContainsKey("COD_RECLAMACION_TIPO"));
                // The label must then equal Contar with an empty dictionary, computed here on its
                // own as the unfiltered count.
                Assert.Equal(new ConsultaReclamacion().Contar(new Dictionary<string, object>()).ToString(), Pantallas.Campo<System.Windows.Forms.Control>(filtro, "lbNumRegistros").Text);
            }
        }

        /// <summary>
        /// Same maintenance pattern for a tariff service type, renamed from TRASLADOS to
        /// EXCURSIONES.
        /// </summary>
        [Fact]
        public void TipoDeServicioDeTarifa() => Entorno.Mantenimiento(new TarifaTipoServicio { COD_TARIFA_TIPO_SERVICIO = new ConsultaTarifaTipoServicio().RecuperaId() + 1, DESCRIPCION = "TRASLADOS" },
            "COD_TARIFA_TIPO_SERVICIO", () => new ConsultaTarifaTipoServicio().CargarGrid(), "DESCRIPCION", "EXCURSIONES", k => new ConsultaTarifaTipoServicio().CargarFicha((int)k));

        [Fact]
        public void ServicioDeTarifa()
        {
            // Frm_TarifaServicio: services numbered within their tariff service type
            var tipo = new TarifaTipoServicio { COD_TARIFA_TIPO_SERVICIO = new ConsultaTarifaTipoServicio().RecuperaId() + 1, DESCRIPCION = "AEROPUERTO" };
            // The type is stored first, because service codes are numbered within it.
            Assert.Equal(1, tipo.Insert());
            var consulta = new ConsultaTarifaServicio();
            // RecuperaId takes the type's code here, so the new service is one above that type's
            // own answer, not the table's; DURACION carries the 45 minutes as a time of today's
            // date.
            var servicio = new TarifaServicio { COD_TARIFA_TIPO_SERVICIO = tipo.COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO = consulta.RecuperaId(tipo.COD_TARIFA_TIPO_SERVICIO) + 1, DESCRIPCION = "HOTEL - AEROPUERTO", KMS = 25, DURACION = DateTime.Today.AddMinutes(45) };
            Assert.Equal(1, servicio.Insert());
            // Existe and CargarFicha both need the two parts of the key, the type and the service.
            Assert.True(consulta.Existe(tipo.COD_TARIFA_TIPO_SERVICIO, servicio.COD_TARIFA_SERVICIO));
            servicio.KMS = 30;
            Assert.Equal(1, servicio.Update());
            // KMS read back as 30 shows that Update changed the stored row, not only the object.
            Assert.Equal(30, consulta.CargarFicha(tipo.COD_TARIFA_TIPO_SERVICIO, servicio.COD_TARIFA_SERVICIO).KMS);
            Assert.Equal(1, servicio.Delete());
            Assert.False(consulta.Existe(tipo.COD_TARIFA_TIPO_SERVICIO, servicio.COD_TARIFA_SERVICIO));
        }

        /// <summary>
        /// Claim texts are maintained through their TEXTO field, from Lamentamos to Agradecemos;
        /// their grid query takes no filters.
        /// </summary>
        [Fact]
        public void TextoDeReclamacion() => Entorno.Mantenimiento(new ReclamacionTextoDocumento { COD_RECLAMACION_TEXTO_DOCUMENTO = new ConsultaReclamacionTextoDocumento().RecuperaId() + 1, DESCRIPCION = "RESPUESTA", TEXTO = "Lamentamos" },
            "COD_RECLAMACION_TEXTO_DOCUMENTO", () => new ConsultaReclamacionTextoDocumento().ConsultaGrid(), "TEXTO", "Agradecemos", k => new ConsultaReclamacionTextoDocumento().CargarFicha((int)k));

        [Fact]
        public void Encuesta_ConSusBloquesYPreguntas()
        {
            // Frm_Encuesta (DropDownEncuestas): a survey by language, its blocks (Frm_Encuesta_Tipo) and questions (Frm_Encuesta_Tipo_Pregunta), each numbered within its parent
            var encuesta = new Encuesta { NOMBRE = "SATISFACCION", COD_IDIOMA = "es" };
            // No code is given: Insert numbers the survey and fills COD_ENCUESTA, which the block
            // and its questions then use.
            Assert.Equal(1, encuesta.Insert());
            var bloque = new EncuestaTipo { COD_ENCUESTA = encuesta.COD_ENCUESTA, DESCRIPCION = "CONDUCTOR" };
            Assert.Equal(1, bloque.Insert());
            // The helper inserts one question in the block and returns it, so the number each call
            // received can be checked.
            Func<string, EncuestaTipoPregunta> pregunta = texto =>
            {
                var p = new EncuestaTipoPregunta { COD_ENCUESTA = encuesta.COD_ENCUESTA, COD_ENCUESTA_TIPO = bloque.COD_ENCUESTA_TIPO, PREGUNTA = texto };
                Assert.Equal(1, p.Insert());
                return p;
            };
            // Questions are numbered within their block from 1: the first gets 1 and the second 2,
            // whatever other surveys hold.
            Assert.Equal(1, pregunta("¿Puntual?").COD_ENCUESTA_TIPO_PREGUNTA);
            Assert.Equal(2, pregunta("¿Amable?").COD_ENCUESTA_TIPO_PREGUNTA);
            // The survey grid is filtered by language: the es survey is listed under es and must
            // not be under en.
            Assert.True(Entorno.EnGrid(new ConsultaEncuesta().ConsultaGrid("es"), "COD_ENCUESTA", encuesta.COD_ENCUESTA));
            Assert.False(Entorno.EnGrid(new ConsultaEncuesta().ConsultaGrid("en"), "COD_ENCUESTA", encuesta.COD_ENCUESTA));
            Assert.Equal(1, new ConsultaEncuestaTipo().ConsultaGrid(encuesta.COD_ENCUESTA).Rows.Count);
            // No client has answered the new survey yet, so its count of surveys done is 0.
            Assert.Equal(0, new ConsultaEncuesta().ContarEncuestasHechas(encuesta.COD_ENCUESTA));
        }

        [Fact]
        public void EncuestaTipo_SeGuardaEnLaTransaccionDeQuienLaDa()
        {
            // EncuestaTipo.Insert with the caller's TRANS: numbered and saved in it, so its rollback leaves the survey without the block
            var encuesta = new Encuesta { NOMBRE = "OPINION", COD_IDIOMA = "es" };
            Assert.Equal(1, encuesta.Insert());
            // The transaction from AbrirTransaccion is handed to the block through TRANS, so its
            // Insert numbers and writes inside it.
            var trans = InterfaceSQL.AbrirTransaccion();
            var bloque = new EncuestaTipo { COD_ENCUESTA = encuesta.COD_ENCUESTA, DESCRIPCION = "VEHICULO", TRANS = trans };
            Assert.Equal(1, bloque.Insert());
            // Inside the transaction the block is numbered 1, the first of this survey.
            Assert.Equal(1, bloque.COD_ENCUESTA_TIPO);
            // Rolling back undoes the insert; an empty block grid shows nothing reached the
            // database outside the transaction.
            InterfaceSQL.RollbackTransaccion(trans);
            Assert.Empty(new ConsultaEncuestaTipo().ConsultaGrid(encuesta.COD_ENCUESTA).Rows);
        }

        [Fact]
        public void Presupuesto_ConfirmarItinerariosGeneraServiciosTodosONinguno()
        {
            // Frm_PresupuestoConfirmarServicios: Presupuesto.ConfirmarServicios turns itineraries into discretionary services in one transaction; the budget's state follows
            var presupuesto = new Presupuesto { ESTADO = "P", CLI_NOMBRE = "BODA", COD_CLIENTE = Entorno.Cliente(), FECHA_ALTA = new DateTime(2026, 5, 4), VER_TOTAL = "S", SEGUIMIENTO = "N", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, presupuesto.Insert());
            var dia = new DateTime(2026, 6, 20);
            // Each itinerary departs at 17:00, presents an hour earlier and arrives at 23:00 the
            // same day, with one vehicle of 50 seats in state P.
            Func<string, PresupuestoServicio> itinerario = descripcion =>
            {
                var i = new PresupuestoServicio { COD_PRESUPUESTO = presupuesto.COD_PRESUPUESTO, DESCRIPCION = descripcion, FECHA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_SALIDA = dia.AddHours(17), HORA_PRESENTACION = dia.AddHours(16), HORA_LLEGADA = dia.AddHours(23), NUM_VEHICULOS = 1, NUM_PLAZAS = 50, ESTADO = "P" };
                Assert.Equal(1, i.Insert());
                return i;
            };
            // Two itineraries, so the budget's state can be checked with one of them confirmed and
            // then with both.
            PresupuestoServicio ida = itinerario("IGLESIA - FINCA"), vuelta = itinerario("FINCA - HOTEL");
            var consulta = new ConsultaPresupuesto();

            // 999 is not one of this budget's two itineraries, so the call must fail and, as the
            // next assertion shows, the valid itinerary in the same list stays unconfirmed too.
            Assert.False(presupuesto.ConfirmarServicios(new List<int> { ida.COD_SERVICIO, 999 }));
            Assert.Equal(0, consulta.NumItinerarioConfirmados(presupuesto.COD_PRESUPUESTO));
            // Confirming the valid itinerary alone succeeds, and the confirmed count becomes 1.
            Assert.True(presupuesto.ConfirmarServicios(new List<int> { ida.COD_SERVICIO }));
            Assert.Equal(1, consulta.NumItinerarioConfirmados(presupuesto.COD_PRESUPUESTO));
            // The state is recomputed only when asked: with one of two itineraries confirmed it
            // must be AP, and once both are, A.
            presupuesto.ActualizarEstadoPresupuestoSegunEstadoItinerarios();
            Assert.Equal("AP", consulta.CargarFicha(presupuesto.COD_PRESUPUESTO).ESTADO);
            Assert.True(presupuesto.ConfirmarServicios(new List<int> { vuelta.COD_SERVICIO }));
            presupuesto.ActualizarEstadoPresupuestoSegunEstadoItinerarios();
            Assert.Equal("A", consulta.CargarFicha(presupuesto.COD_PRESUPUESTO).ESTADO);
            // Each confirmed itinerary became its own discretionary service; filtering by
            // CodPresupuesto counts 2.
            Assert.Equal(2, new ConsultaServicioDiscrecional().ContarServicios(new Dictionary<string, object> { { "CodPresupuesto", presupuesto.COD_PRESUPUESTO } }));
        }

        [Fact]
        public void Itinerario_TarifaConLaPreguntaRechazadaNoCambiaLosImportes()
        {
            // Frm_Presupuesto's service (Frm_PresupuestoItinerario, UPDATE), BtTarifa_1: a tariff picked in Frm_Tarifa_Seleccion, then its question on the
            // fields it overwrites answered no: the service's amount lines stay as they were (they were already replaced by the tariff's before the question)
            var tipo = new TarifaTipoServicio { COD_TARIFA_TIPO_SERVICIO = new ConsultaTarifaTipoServicio().RecuperaId() + 1, DESCRIPCION = "PREGUNTA" };
            // The type, its service 1, the tariff, the 10% VAT and the amount build a tariff with
            // one concept TRASLADO of 150 for vehicle type 1, which the selection below picks.
            Assert.Equal(1, tipo.Insert());
            Assert.Equal(1, new TarifaServicio { COD_TARIFA_TIPO_SERVICIO = tipo.COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO = 1, DESCRIPCION = "TRASLADO DE LA TARIFA", DURACION = DateTime.Today }.Insert());
            var tarifa = new Tarifa { COD_TARIFA = new ConsultaTarifa().RecuperaId() + 1, DESCRIPCION = "TARIFA PREGUNTA", ESTADO = "A" };
            Assert.Equal(1, tarifa.Insert());
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA PREGUNTA", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            Assert.Equal(1, new TarifaImporte { COD_TARIFA = tarifa.COD_TARIFA, COD_TARIFA_TIPO_SERVICIO = tipo.COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO = 1, COD_VEHICULO_TIPO = 1, COD_CONCEPTO = 1, CONCEPTO = "TRASLADO", IMPORTE = 150m, COD_IVA = iva.COD_IVA }.Insert());
            // NuevoPresupuesto gives the budget its itinerary 1; the budget's own line EXCURSION
            // of 300 for it is what must survive.
            Presupuesto presupuesto = NuevoPresupuesto("N", "TARIFA NO", new DateTime(2026, 6, 1, 9, 0, 0));
            Assert.Equal(1, new PresupuestoServicioImporte { COD_PRESUPUESTO = presupuesto.COD_PRESUPUESTO, COD_SERVICIO = 1, CONCEPTO = "EXCURSION", IMPORTE = 300m, COD_IVA = iva.COD_IVA }.Insert());
            string pregunta = null;
            // Pressing BtTarifa_1 opens Frm_Tarifa_Seleccion, whose callback sets the tariff,
            // type, service and vehicle type; the outer Dialogo catches the Uc_MessageBox that
            // follows and keeps its text.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Frm_PresupuestoItinerario(presupuesto.COD_PRESUPUESTO, 1)))
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Dialogo<Capa_Presentacion.Modulos.Comercial.Tarifas.Frm_Tarifa_Seleccion>(
                    () => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtTarifa_1")),
                    s => { s.CodTarifa = tarifa.COD_TARIFA; s.CodTarifaTipoServicio = tipo.COD_TARIFA_TIPO_SERVICIO; s.CodTarifaServicio = 1; s.CodVehiculoTipo = 1; }),
                    m => pregunta = m.Controls.Find("LblMensaje", true)[0].Text);
            // The message must be the overwrite question, whose key begins with
            // MSeVanASobreescribir.
            Assert.StartsWith("MSeVanASobreescribir", pregunta);
            // Single requires exactly one amount line for itinerary 1, and its concept must still
            // be EXCURSION, not the tariff's TRASLADO.
            Assert.Equal("EXCURSION", new ConsultaPresupuestoServicioImporte().ConsultaGrid(presupuesto.COD_PRESUPUESTO, 1).Rows.Cast<DataRow>().Single()["CONCEPTO"]);
        }

        /// <summary>
        /// Builds a budget in the given state and client name for the active company and the logged
        /// user, with one itinerary in state N departing and arriving at the given moment from
        /// PLAZA MAYOR, described as EXCURSION followed by the client name.
        /// </summary>
        static Presupuesto NuevoPresupuesto(string estado, string cliente, DateTime salida)
        {
            // FECHA_ALTA is fixed, which the kanban test's one-day period relies on; COD_USUARIO
            // is the logged user, which that test reads back as ATENDIDO_POR.
            var presupuesto = new Presupuesto { ESTADO = estado, CLI_NOMBRE = cliente, COD_CLIENTE = Entorno.Cliente(), FECHA_ALTA = new DateTime(2026, 5, 4), VER_TOTAL = "S", SEGUIMIENTO = "N", COD_EMPRESA = Globals.Empresa_Activa, COD_USUARIO = Globals.LoggedUserID };
            Assert.Equal(1, presupuesto.Insert());
            // This is the budget's first itinerary; tests that then write amount lines for service
            // 1 attach them to it.
            Assert.Equal(1, new PresupuestoServicio { COD_PRESUPUESTO = presupuesto.COD_PRESUPUESTO, DESCRIPCION = "EXCURSION " + cliente, LUGAR_SALIDA = "PLAZA MAYOR", FECHA_SALIDA = salida, FECHA_LLEGADA = salida, HORA_SALIDA = salida, HORA_LLEGADA = salida, NUM_VEHICULOS = 1, NUM_PLAZAS = 30, ESTADO = "N" }.Insert());
            return presupuesto;
        }

        [Fact]
        public void Presupuesto_LocalizarItinerarios()
        {
            // Frm_PresupuestoLocalizar_Filtro counts the budgets' itineraries matching its fields (ContarServicios); Frm_PresupuestoLocalizar_Grid lists them (ConsultaGridServicios)
            Entorno.Sql("DELETE FROM PRESUPUESTO_SERVICIO WHERE ID_COMPANY = @ID_COMPANY AND DESCRIPCION = 'EXCURSION PEÑA CICLISTA'");
            // The DELETE before it clears itineraries of this description left by earlier runs, so
            // Single below finds only this run's.
            Presupuesto presupuesto = NuevoPresupuesto("N", "PEÑA CICLISTA", new DateTime(2026, 10, 3));
            // The filters match part of the text: CICLISTA in the description, MAYOR in the
            // departure place, and pena, lower case and without the tilde, against PEÑA CICLISTA;
            // ESTADO 0 must include the itinerary in state N.
            var filtros = new Dictionary<string, object> { { "DESCRIPCION", "CICLISTA" }, { "LUGAR_SALIDA", "MAYOR" }, { "NOMBRE_CLIENTE", "pena" }, { "ESTADO", 0 } };
            var consulta = new ConsultaPresupuestoServicio();
            Assert.Equal(1, consulta.ContarServicios(filtros));
            // int.MaxValue as the last paging argument takes every match; the single row's budget
            // code must be the new budget's.
            Assert.Equal(presupuesto.COD_PRESUPUESTO, consulta.ConsultaGridServicios(filtros, "FECHA_SALIDA", "ASC", 0, int.MaxValue).Rows.Cast<DataRow>().Single()["COD_PRESUPUESTO"]);
            // ESTADO 1 must leave out the unconfirmed itinerary, dropping the count to 0.
            filtros["ESTADO"] = 1;
            Assert.Equal(0, consulta.ContarServicios(filtros));
        }

        [Fact]
        public void Presupuesto_RegularizarLosAbiertosQueSalenPronto()
        {
            // Frm_PresupuestoReguralizar: itineraries not confirmed of open budgets leaving within the days given (ServiciosAReguralizar); a budget anulled or
            // rejected as expired (RechazarPresupuestosCaducados) leaves the list
            Presupuesto pronto = NuevoPresupuesto("E", "REGULARIZAR PRONTO", DateTime.Today.AddDays(3)), lejos = NuevoPresupuesto("V", "REGULARIZAR LEJOS", DateTime.Today.AddDays(30)),
                pasado = NuevoPresupuesto("N", "REGULARIZAR PASADO", DateTime.Today.AddDays(-2));
            // ServiciosAReguralizar takes a number of days and whether to include past departures;
            // the lambda returns the budget codes of its rows. With 7 days, departing in 3 is in,
            // in 30 is out, and 2 days ago is in only when the second argument is true.
            Func<int, bool, int[]> aRegularizar = (dias, negativos) => new ConsultaPresupuestoServicio().ServiciosAReguralizar(dias, negativos).Rows.Cast<DataRow>().Select(r => (int)r["COD_PRESUPUESTO"]).ToArray();
            Assert.Contains(pronto.COD_PRESUPUESTO, aRegularizar(7, false));
            Assert.DoesNotContain(lejos.COD_PRESUPUESTO, aRegularizar(7, false));
            Assert.DoesNotContain(pasado.COD_PRESUPUESTO, aRegularizar(7, false));
            Assert.Contains(pasado.COD_PRESUPUESTO, aRegularizar(7, true));

            // RechazarPresupuestosCaducados must set the budget whose itinerary has already gone
            // to R, while the one still ahead keeps E.
            Assert.True(new ConsultaPresupuesto().RechazarPresupuestosCaducados());
            Assert.Equal("R", new ConsultaPresupuesto().CargarFicha(pasado.COD_PRESUPUESTO).ESTADO);
            Assert.Equal("E", new ConsultaPresupuesto().CargarFicha(pronto.COD_PRESUPUESTO).ESTADO);
            // Anulling the near budget takes it off the list, even with past departures included.
            Assert.Equal(1, new ConsultaPresupuesto().CargarFicha(pronto.COD_PRESUPUESTO).AnularPresupuesto());
            Assert.DoesNotContain(pronto.COD_PRESUPUESTO, aRegularizar(7, true));
        }

        [Fact]
        public void Presupuesto_TableroPorEstadosDelPeriodo()
        {
            // Frm_PresupuestoEstados_Kanban: the budgets registered in the period with their state and who attended them (ConsultaPresupuestos_Kanban)
            Presupuesto presupuesto = NuevoPresupuesto("V", "TABLERO", new DateTime(2026, 10, 10));
            // A 300 line gives the card its TOTAL; with this line's COD_IVA the expected total is
            // the bare 300.
            Assert.Equal(1, new PresupuestoServicioImporte { COD_PRESUPUESTO = presupuesto.COD_PRESUPUESTO, COD_SERVICIO = 1, CONCEPTO = "EXCURSION", IMPORTE = 300m, COD_IVA = -1 }.Insert());
            // A one-day period on NuevoPresupuesto's FECHA_ALTA takes the budget in; the same
            // period moved a day later, set below, must leave it out.
            var periodo = new Dictionary<string, object> { { "FECHA_ALTA_INI", new DateTime(2026, 5, 4) }, { "FECHA_ALTA_FIN", new DateTime(2026, 5, 4) } };
            DataRow tarjeta = new ConsultaPresupuesto().ConsultaPresupuestos_Kanban(periodo).Rows.Cast<DataRow>().Single(r => (int)r["COD_PRESUPUESTO"] == presupuesto.COD_PRESUPUESTO);
            Assert.Equal("V", tarjeta["ESTADO"]);
            // ATENDIDO_POR must be PRUEBAS, the name expected for the logged user that
            // NuevoPresupuesto records.
            Assert.Equal("PRUEBAS", tarjeta["ATENDIDO_POR"]);
            Assert.Equal(300m, Convert.ToDecimal(tarjeta["TOTAL"]));
            periodo["FECHA_ALTA_INI"] = periodo["FECHA_ALTA_FIN"] = new DateTime(2026, 5, 5);
            Assert.DoesNotContain(new ConsultaPresupuesto().ConsultaPresupuestos_Kanban(periodo).Rows.Cast<DataRow>(), r => (int)r["COD_PRESUPUESTO"] == presupuesto.COD_PRESUPUESTO);
        }

        [Fact]
        public void Tarifa_AsignacionMasivaCambiaLosImportesDeLosServicios()
        {
            // Frm_Tarifa_AsignacionMasiva: the period's services with amounts or, unticked, without (CargarGrid); with amounts for the vehicle type (ExisteTarifaConImporte),
            // bw_DoWork replaces each ticked service's amount lines by the tariff's concepts (RecuperarConceptos) and stamps the tariff on it
            var dia = new DateTime(2031, 2, 3);
            // The tariff's concept of 150 exists only for vehicle type 2, which
            // ExisteTarifaConImporte below checks against type 3.
            var tipo = new TarifaTipoServicio { COD_TARIFA_TIPO_SERVICIO = new ConsultaTarifaTipoServicio().RecuperaId() + 1, DESCRIPCION = "ESTACIONES" };
            Assert.Equal(1, tipo.Insert());
            Assert.Equal(1, new TarifaServicio { COD_TARIFA_TIPO_SERVICIO = tipo.COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO = 1, DESCRIPCION = "ESTACION - HOTEL", DURACION = dia }.Insert());
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA TARIFA", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            var tarifa = new Tarifa { COD_TARIFA = new ConsultaTarifa().RecuperaId() + 1, DESCRIPCION = "TARIFA MASIVA", ESTADO = "A" };
            Assert.Equal(1, tarifa.Insert());
            Assert.Equal(1, new TarifaImporte { COD_TARIFA = tarifa.COD_TARIFA, COD_TARIFA_TIPO_SERVICIO = tipo.COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO = 1, COD_VEHICULO_TIPO = 2, COD_CONCEPTO = 1, CONCEPTO = "TRASLADO", IMPORTE = 150m, COD_IVA = iva.COD_IVA }.Insert());
            // The service starts with a hand-written line of 90 in series A, so it counts as a
            // service with amounts.
            var servicio = new ServicioDiscrecional { DESCRIPCION = "SIN TARIFA", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = "A", CONCEPTO = "A MANO", IMPORTE = 90m, COD_IVA = iva.COD_IVA }.Insert());
            // BImporte 1 asks for the period's services with amounts; the client, series A and
            // BAnulado 0 narrow it to this test's data.
            var filtros = new Dictionary<string, object> { { "PeriodoIni", dia }, { "PeriodoFin", dia }, { "BAnulado", 0 }, { "SerieFact", "A" }, { "BImporte", 1 }, { "CodCliente", Entorno.Cliente() } };
            Func<bool> listado = () => Entorno.EnGrid(new ConsultaServicioDiscrecional().CargarGrid(filtros, "S.FECHA_SALIDA ASC", "ASC", 0, 9999999), "COD_SERV_DISCRE", servicio.COD_SERV_DISCRE);
            Assert.True(listado());
            // BImporte 0 asks for services without amounts, which leaves this one out since it has
            // the 90 line.
            filtros["BImporte"] = 0;
            Assert.False(listado());
            var importes = new ConsultaTarifaImporte();
            // Vehicle type 3 has no amount in the tariff and type 2 has, so only type 2 can be
            // assigned.
            Assert.False(importes.ExisteTarifaConImporte(tarifa.COD_TARIFA, tipo.COD_TARIFA_TIPO_SERVICIO, 1, 3));
            Assert.True(importes.ExisteTarifaConImporte(tarifa.COD_TARIFA, tipo.COD_TARIFA_TIPO_SERVICIO, 1, 2));

            // The next steps replay bw_DoWork for one ticked service: delete each current line by
            // its concept code, insert one line for each tariff concept, then stamp the tariff's
            // four codes on the service and update it.
            ServicioDiscrecional ficha = new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, "A");
            foreach (DataRow r in new ConsultaServicioDiscrecionalImporte().ConsultaGrid(servicio.COD_SERV_DISCRE, "A").Rows)
                Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = "A", COD_CONCEPTO = Convert.ToInt32(r["COD_CONCEPTO"]) }.Delete());
            foreach (DataRow r in importes.RecuperarConceptos(tarifa.COD_TARIFA, tipo.COD_TARIFA_TIPO_SERVICIO, 1, 2).Rows)
                Assert.Equal(1, new ServicioDiscrecionalImporte { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = "A", CONCEPTO = Convert.ToString(r["CONCEPTO"]), IMPORTE = Convert.ToDecimal(r["IMPORTE"]), COD_IVA = Convert.ToInt32(r["COD_IVA"]) }.Insert());
            ficha.TARIFA_COD_TARIFA = tarifa.COD_TARIFA; ficha.TARIFA_COD_TARIFA_TIPO_SERVICIO = tipo.COD_TARIFA_TIPO_SERVICIO; ficha.TARIFA_COD_TARIFA_SERVICIO = 1; ficha.TARIFA_COD_VEHICULO_TIPO = 2;
            Assert.Equal(1, ficha.Update());

            // A single line remains: the 90 line is gone and the tariff's TRASLADO of 150 took its
            // place.
            DataRow linea = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(servicio.COD_SERV_DISCRE, "A").Rows.Cast<DataRow>().Single();
            Assert.Equal("TRASLADO", linea["CONCEPTO"]);
            Assert.Equal(150m, linea["IMPORTE"]);
            // The vehicle type stamped on the service reads back as 2.
            Assert.Equal(2, new ConsultaServicioDiscrecional().CargarFicha(servicio.COD_SERV_DISCRE, "A").TARIFA_COD_VEHICULO_TIPO);
        }

        [Fact]
        public void ObjetoPerdido_ReclamadoQuedaLigadoASuReclamacion()
        {
            // Frm_ObjetoPerdido saves an object found (Frm_ObjetoPerdido_Grid lists it); Frm_ObjetoPerdidoReclamacion saves a passenger's claim and
            // Frm_ObjetoPerdidoReclamacion_ObjetosPerdidos offers the objects not yet claimed, linking the chosen one (which the grid then won't delete)
            var tipo = new ObjetoPerdidoTipo { COD_OBJETO_PERDIDO_TIPO = new ConsultaObjetoPerdidoTipo().RecuperaId() + 1, DESCRIPCION = "PARAGUAS" };
            Assert.Equal(1, tipo.Insert());
            var objeto = new ObjetoPerdido { COD_OBJETO_PERDIDO_TIPO = tipo.COD_OBJETO_PERDIDO_TIPO, FECHA = new DateTime(2026, 9, 1), ESTADO = "CONDUCTOR", NOTAS = "NEGRO" };
            // The object is stored with no claim linked, so it must appear both in the full list
            // and in the unclaimed one.
            Assert.Equal(1, objeto.Insert());
            var consulta = new ConsultaObjetoPerdido();
            Assert.True(Entorno.EnGrid(consulta.ConsultaGrid(new Dictionary<string, object>(), "OB.FECHA", "DESC"), "COD_OBJETO_PERDIDO", objeto.COD_OBJETO_PERDIDO));
            // The COD_OBJETO_PERDIDO_RECLAMACION_NULL key selects objects with no claim linked,
            // the list the claim screen offers.
            var sinReclamar = new Dictionary<string, object> { { "COD_OBJETO_PERDIDO_RECLAMACION_NULL", 0 } };
            Assert.True(Entorno.EnGrid(consulta.ConsultaGrid(sinReclamar, "COD_OBJETO_PERDIDO", "ASC"), "COD_OBJETO_PERDIDO", objeto.COD_OBJETO_PERDIDO));

            var reclamacion = new ObjetoPerdidoReclamacion { COD_OBJETO_PERDIDO_RECLAMACION = new ConsultaObjetoPerdidoReclamacion().RecuperaId() + 1, COD_OBJETO_PERDIDO_TIPO = tipo.COD_OBJETO_PERDIDO_TIPO, NOMBRE = "VIAJERA", DESCRIPCION = "PARAGUAS NEGRO", FECHA_HORA = new DateTime(2026, 9, 2), ESTADO = "P" };
            Assert.Equal(1, reclamacion.Insert());
            Assert.True(Entorno.EnGrid(new ConsultaObjetoPerdidoReclamacion().ConsultaGrid("FECHA_HORA", "DESC"), "COD_OBJETO_PERDIDO_RECLAMACION", reclamacion.COD_OBJETO_PERDIDO_RECLAMACION));
            // The link is made on a freshly loaded record: setting the claim's code on it and
            // updating ties the object to that claim.
            ObjetoPerdido encontrado = consulta.CargarFicha(objeto.COD_OBJETO_PERDIDO);
            encontrado.COD_OBJETO_PERDIDO_RECLAMACION = reclamacion.COD_OBJETO_PERDIDO_RECLAMACION;
            Assert.Equal(1, encontrado.Update());
            // Once linked, the object must leave the unclaimed list, and its stored record must
            // carry the claim's code.
            Assert.False(Entorno.EnGrid(consulta.ConsultaGrid(sinReclamar, "COD_OBJETO_PERDIDO", "ASC"), "COD_OBJETO_PERDIDO", objeto.COD_OBJETO_PERDIDO));
            Assert.Equal(reclamacion.COD_OBJETO_PERDIDO_RECLAMACION, consulta.CargarFicha(objeto.COD_OBJETO_PERDIDO).COD_OBJETO_PERDIDO_RECLAMACION);
        }

        [Fact]
        public void EncuestaCliente_MediaDeLasPreguntasValoradas()
        {
            // Frm_Encuesta_Resultado saves a client's answered survey (EncuestaCliente), Frm_Encuesta_Resultado_Valorar each question's mark (0 to 10);
            // its average (CalcularMedia) leaves the questions not marked out; Frm_Encuesta_Grid_Resultados lists it
            var encuesta = new Encuesta { NOMBRE = "CALIDAD", COD_IDIOMA = "es" };
            Assert.Equal(1, encuesta.Insert());
            var bloque = new EncuestaTipo { COD_ENCUESTA = encuesta.COD_ENCUESTA, DESCRIPCION = "VEHICULO" };
            Assert.Equal(1, bloque.Insert());
            // Three questions, numbered 1 to 3 in the block; only the first two get marks below.
            foreach (string pregunta in new[] { "¿Limpio?", "¿Cómodo?", "¿Puntual?" })
                Assert.Equal(1, new EncuestaTipoPregunta { COD_ENCUESTA = encuesta.COD_ENCUESTA, COD_ENCUESTA_TIPO = bloque.COD_ENCUESTA_TIPO, PREGUNTA = pregunta }.Insert());
            var dia = new DateTime(2026, 9, 14);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "ENCUESTADO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            // TIPO_SERVICIO DISCRE ties the answer to the discretionary service by its code and
            // series.
            var respuesta = new EncuestaCliente { COD_ENCUESTA = encuesta.COD_ENCUESTA, FECHA = dia.AddDays(1), COD_CLIENTE = Entorno.Cliente(), TIPO_SERVICIO = "DISCRE", CODIGO_SERVICIO = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT };
            Assert.Equal(1, respuesta.Insert());
            // The answer's code is taken as RecuperaId's answer right after the insert, which the
            // test expects to be this answer.
            int codRespuesta = new ConsultaEncuestaCliente().RecuperaId();
            // VALOR is 6 plus the question number: 7 for the first question and 8 for the second.
            for (int pregunta = 1; pregunta <= 2; pregunta++)
                Assert.Equal(1, new EncuestaClienteDetalle { COD_ENCUESTA_CLIENTE = codRespuesta, COD_ENCUESTA_TIPO = bloque.COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA = pregunta, VALOR = 6 + pregunta }.Insert());
            // The average counts only marked questions: (7 + 8) / 2 = 7.5; counting the third as 0
            // would give 15 / 3 = 5.
            Assert.Equal(7.5m, new ConsultaEncuestaCliente().CalcularMedia(codRespuesta));
            // The results grid's NOTA column must carry the same 7.5 for this answer.
            Assert.Equal(7.5m, new ConsultaEncuestaCliente().ConsultaGrid(new Dictionary<string, object>(), "FECHA", "DESC", 0, int.MaxValue).Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["COD_ENCUESTA_CLIENTE"]) == codRespuesta)["NOTA"]);
            Assert.Equal(1, new ConsultaEncuesta().ContarEncuestasHechas(encuesta.COD_ENCUESTA));
            // Frm_Encuesta_MediaEncuesta (DropDownEncuestas' satisfaction averages): each marked question's average over the answers of the period
            DataRow[] medias = new ConsultaEncuesta().ConsutaMediaEncuestaGrupos(dia, dia.AddDays(1), 0, encuesta.COD_ENCUESTA, true).Select();
            // The period runs from the service day to the answer's day, taking the answer in; two
            // rows, one for each marked question, with the third left out.
            Assert.Equal(2, medias.Length);
            // ¿Limpio? had one mark of 7, so its average is 7.
            Assert.Equal(7m, Convert.ToDecimal(medias.Single(r => (string)r["PREGUNTA"] == "¿Limpio?")["MEDIA"]));
            // A period starting after the answer's day gives no rows.
            Assert.Empty(new ConsultaEncuesta().ConsutaMediaEncuestaGrupos(dia.AddDays(2), DateTime.MinValue, 0, encuesta.COD_ENCUESTA, true).Rows);
        }

        [Fact]
        public void Encuesta_MediaPorGrupoDeLaEncuestaElegida()
        {
            // Frm_Encuesta_Grid (DropDownEncuestas' surveys), a survey's row and the tMediaPorGrupo utility: the averages' form opens with that survey in its
            // filter; the grid read the survey's code and never passed it, so the form opened with no survey
            var encuesta = new Encuesta { NOMBRE = "MEDIA POR GRUPO", COD_IDIOMA = "es" };
            Assert.Equal(1, encuesta.Insert());
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Encuestas.Frm_Encuesta_Grid()))
            {
                // Focusing the survey's row is what MediaPorGrupo reads the survey from.
                grid.gvConsulta.FocusedRowHandle = grid.gvConsulta.LocateByValue("COD_ENCUESTA", encuesta.COD_ENCUESTA);
                string codigo = null, nombre = null;
                // MediaPorGrupo opens Frm_Encuesta_MediaEncuesta; the callback reads the code and
                // name boxes of its filter.
                Pantallas.Dialogo<Capa_Presentacion.Modulos.Comercial.Encuestas.Frm_Encuesta_MediaEncuesta>(grid.MediaPorGrupo,
                    m => { codigo = Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(m, "TxtCodEncuesta").Text; nombre = Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(m, "TxtEncuestaDesc").Text; });
                // Both the code and the name must be filled, so the form loaded the survey from
                // the code it was given.
                Assert.Equal(encuesta.COD_ENCUESTA.ToString(), codigo);
                Assert.Equal("MEDIA POR GRUPO", nombre);
            }
        }

        [Fact]
        public void EncuestaCliente_ImpresaConLasObservacionesComoLasEscribio()
        {
            // Frm_Encuesta_Resultado's BtImprimir (Impresion.Encuesta): the client's remarks print as text
            var encuesta = new Encuesta { NOMBRE = "OPINION", COD_IDIOMA = "es" };
            Assert.Equal(1, encuesta.Insert());
            var dia = new DateTime(2026, 9, 15);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "OPINADO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            // The remarks hold < and &, both special in HTML; the printed file must carry them as
            // &lt; and &amp; so they read as written.
            Assert.Equal(1, new EncuestaCliente { COD_ENCUESTA = encuesta.COD_ENCUESTA, FECHA = dia, COD_CLIENTE = Entorno.Cliente(), TIPO_SERVICIO = "DISCRE", CODIGO_SERVICIO = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, OBSERVACIONES = "Esperamos <10 min & bien" }.Insert());
            // Encuesta takes the answer's code and returns a file path, whose HTML is read here.
            string html = System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().Encuesta(new ConsultaEncuestaCliente().RecuperaId()));
            Assert.Contains("Esperamos &lt;10 min &amp; bien", html);
        }

        [Fact]
        public void EncuestaUsuario_NotaDeCadaRespuestaYLaActivaNoSeBorra()
        {
            // Frm_EncuestaUsuario (DropDownEncuestas' passengers' surveys) saves the survey, its blocks and questions; Frm_EncuestaUsuario_Grid_Resultados lists the
            // passengers' answers with their mark (questions left unanswered out) and filters them by mark; Frm_EncuestaUsuario_Grid won't delete the active survey
            var encuesta = new EncuestaUsuario { NOMBRE = "PASAJEROS", IDIOMA_ES = true, ENCUESTA_ACTIVA = true, PERFIL_DISCRE = true };
            // ENCUESTA_ACTIVA marks this survey active, which the delete attempt at the end
            // depends on.
            Assert.Equal(1, encuesta.Insert());
            // Block 1 with questions numbered 1 and 2 given explicitly; only question 1 gets an
            // answer below.
            Assert.Equal(1, new EncuestaUsuarioTipo { COD_ENCUESTA = encuesta.COD_ENCUESTA, COD_ENCUESTA_TIPO = 1, DESCRIPCION_ES = "CONDUCTOR" }.Insert());
            for (int p = 1; p <= 2; p++)
                Assert.Equal(1, new EncuestaUsuarioTipoPregunta { COD_ENCUESTA = encuesta.COD_ENCUESTA, COD_ENCUESTA_TIPO = 1, COD_ENCUESTA_TIPO_PREGUNTA = p, PREGUNTA_ES = "PREGUNTA " + p }.Insert());
            var dia = new DateTime(2026, 9, 21);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "VALORADO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            var respuesta = new EncuestaUsuarioRespuesta { COD_ENCUESTA = encuesta.COD_ENCUESTA, FECHA_HORA = dia.AddHours(20), TIPO_SERVICIO = "D", COD_SERVICIO = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT };
            Assert.Equal(1, respuesta.Insert());
            Assert.Equal(1, new EncuestaUsuarioRespuestaDetalles { COD_ENCUESTA = encuesta.COD_ENCUESTA, COD_ENCUESTA_RESPUESTA = respuesta.COD_ENCUESTA_RESPUESTA, COD_ENCUESTA_TIPO = 1, COD_ENCUESTA_TIPO_PREGUNTA = 1, VALOR = 9 }.Insert());
            var filtros = new Dictionary<string, object> { { "COD_ENCUESTA", encuesta.COD_ENCUESTA } };
            var consulta = new ConsultaEncuestaUsuarioRespuesta();
            Assert.Equal(1, consulta.Contar(filtros));
            // NOTA is 9, the one answered question's mark, with question 2 left out rather than
            // counted as 0.
            Assert.Equal(9m, Convert.ToDecimal(consulta.ConsultaGrid(filtros, "FECHA_HORA", "DESC", 0, 50).Rows[0]["NOTA"]));
            // With PUNTUACION_FIN set to 5, the answer marked 9 must drop out, leaving no rows.
            filtros["PUNTUACION_FIN"] = 5;
            Assert.Equal(0, consulta.ConsultaGrid(filtros, "FECHA_HORA", "DESC", 0, 50).Rows.Count);
            // their statistics (DropDownEncuestas' statistics, NodoEncuestaUsuario): each survey's answers a month
            Assert.Equal(1, Convert.ToInt32(new Estadisticas().EncuestaUsuarioRespuesta(2026).Select("COD_ENCUESTA = " + encuesta.COD_ENCUESTA).Single()["9"]));

            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Encuestas.Frm_EncuestaUsuario_Grid()))
            {
                grid.gvConsulta.FocusedRowHandle = grid.gvConsulta.LocateByValue("COD_ENCUESTA", encuesta.COD_ENCUESTA);
                string aviso = null;
                // With the survey's row focused, the non-public Base_Eliminar is called through
                // reflection as the grid's delete would; it must refuse with MEsUnaEncuestaActiva.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => grid.GetType().GetMethod("Base_Eliminar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, null),
                    m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                Assert.Equal("MEsUnaEncuestaActiva", aviso);
            }
            // Existe is still true: the active survey was not deleted.
            Assert.True(new ConsultaEncuestaUsuario().Existe(encuesta.COD_ENCUESTA));
        }

        [Fact]
        public void EncuestaUsuario_MesConViajesYRutasEsUnaSolaMedia()
        {
            // Frm_EncuestaUsuario_Grid_Resultados' 12-month chart (ConsultaMediasGrid_12Meses): a month with answers for a charter and for a route gives one point
            var encuesta = new EncuestaUsuario { NOMBRE = "MEDIA DEL MES", IDIOMA_ES = true, PERFIL_DISCRE = true };
            Assert.Equal(1, encuesta.Insert());
            Assert.Equal(1, new EncuestaUsuarioTipo { COD_ENCUESTA = encuesta.COD_ENCUESTA, COD_ENCUESTA_TIPO = 1, DESCRIPCION_ES = "CONDUCTOR" }.Insert());
            Assert.Equal(1, new EncuestaUsuarioTipoPregunta { COD_ENCUESTA = encuesta.COD_ENCUESTA, COD_ENCUESTA_TIPO = 1, COD_ENCUESTA_TIPO_PREGUNTA = 1, PREGUNTA_ES = "PREGUNTA" }.Insert());
            var hoy = DateTime.Today;
            var viaje = new ServicioDiscrecional { DESCRIPCION = "VIAJE VALORADO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = hoy, HORA_SALIDA = hoy, FECHA_LLEGADA = hoy, HORA_LLEGADA = hoy };
            Assert.Equal(1, viaje.Insert());
            // The route and its expedition give the R answer a service code, while the
            // discretionary trip gives the D one.
            var ruta = new ServicioRuta { COD_SERV_RUTA = new ConsultaServicioRuta().RecuperaId() + 1, DESCRIPCION = "RUTA VALORADA", FECHA_INICIO = hoy, HORA_SALIDA = hoy, HORA_LLEGADA = hoy, COD_CLIENTE = Entorno.Cliente() };
            Assert.Equal(1, ruta.Insert());
            var expedicion = new ServReiteracion { COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1, COD_SERV_RUTA = ruta.COD_SERV_RUTA, FECHA_SALIDA = hoy, HORA_SALIDA = hoy, FECHA_LLEGADA = hoy, HORA_LLEGADA = hoy };
            Assert.Equal(1, expedicion.Insert());
            // Two answers on the same day with the same mark of 8, one of type D with the trip's
            // series and one of type R with an empty series.
            foreach (var (tipo, codigo, serie) in new[] { ("D", viaje.COD_SERV_DISCRE, viaje.SERIE_FACT), ("R", expedicion.COD_SERV_REITERACION, "") })
            {
                var respuesta = new EncuestaUsuarioRespuesta { COD_ENCUESTA = encuesta.COD_ENCUESTA, FECHA_HORA = hoy, TIPO_SERVICIO = tipo, COD_SERVICIO = codigo, SERIE_FACT = serie };
                Assert.Equal(1, respuesta.Insert());
                Assert.Equal(1, new EncuestaUsuarioRespuestaDetalles { COD_ENCUESTA = encuesta.COD_ENCUESTA, COD_ENCUESTA_RESPUESTA = respuesta.COD_ENCUESTA_RESPUESTA, COD_ENCUESTA_TIPO = 1, COD_ENCUESTA_TIPO_PREGUNTA = 1, VALOR = 8 }.Insert());
            }
            // The chart table has one row for each of twelve months, and today's month, keyed as
            // MM-yyyy, must appear once, so both service types were averaged together.
            DataTable medias = new ConsultaEncuestaUsuarioRespuesta().ConsultaMediasGrid_12Meses();
            Assert.Equal(12, medias.Rows.Count);
            Assert.Single(medias.Select("MES = '" + hoy.ToString("MM-yyyy") + "'"));
        }

        [Fact]
        public void EncuestaUsuario_CartelGuardaSusTextosYLosImprime()
        {
            // Frm_EncuestaUsuario_Cartel (DropDownEncuestas' poster): the company's poster (copied from the template company with the company) loaded,
            // its title saved by BtAceptar and printed by Impresion.EncuestaUsuarioCartel
            if (new ConsultaEncuestaUsuarioCartel().ConsultaGrid().Rows.Count == 0)
                Assert.Equal(1, new EncuestaUsuarioCartel { COD_ENCUESTA_CARTEL = 1, TITULO = "VALÓRANOS", DESCRIPCION = "Tu opinión cuenta", TEXTO_QR = "Escanea" }.Insert());
            // A poster is inserted only when none exists, so the form always has one to load and
            // reruns reuse what is there.
            using (var cartel = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Encuestas.Frm_EncuestaUsuario_Cartel()))
            {
                // The title box must open with the stored title, which CargarFicha reads without a
                // code.
                Assert.Equal(new ConsultaEncuestaUsuarioCartel().CargarFicha().TITULO, cartel.TxtTitulo.Text);
                cartel.TxtTitulo.Text = "¿QUÉ TAL EL VIAJE?";
                ((System.Windows.Forms.Button)cartel.Controls.Find("BtAceptar", true)[0]).PerformClick();
            }
            // After BtAceptar the stored title is the new one, and the file whose path
            // EncuestaUsuarioCartel returns for a null argument must contain it.
            Assert.Equal("¿QUÉ TAL EL VIAJE?", new ConsultaEncuestaUsuarioCartel().CargarFicha().TITULO);
            Assert.Contains("¿QUÉ TAL EL VIAJE?", System.IO.File.ReadAllText(new Capa_Presentacion.Reports.Impresion().EncuestaUsuarioCartel(null)));
        }

        [Fact]
        public void EncuestaUsuario_QRDeLosVehiculosPropiosEnActivo()
        {
            // Frm_EncuestaUsuario_ImprimirQR (DropDownEncuestas' QR printing): lists the own vehicles in service; BtImportar saves each ticked one's QR as its plate's .jpg in the folder given
            int codigo = new ConsultaVehiculo().RecuperaId();
            // ++codigo makes the first vehicle one above RecuperaId and the second the code after;
            // the two differ in ESTADO, A and B, and the B one must not be listed.
            Assert.Equal(1, new Vehiculo { COD_VEHICULO = ++codigo, MATRICULA = "1234-QRA", TIPO = "P", ESTADO = "A" }.Insert());
            Assert.Equal(1, new Vehiculo { COD_VEHICULO = codigo + 1, MATRICULA = "1234-QRB", TIPO = "P", ESTADO = "B" }.Insert());
            // A new temporary folder with a GUID in its name, so its file list holds only what
            // this run writes.
            string carpeta = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "qr" + Guid.NewGuid())).FullName;
            using (var qr = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Encuestas.Frm_EncuestaUsuario_ImprimirQR()))
            {
                // The grid's DataSource table is changed directly: ticking a vehicle means setting
                // SELECCIONADO to 1 on its row.
                var vehiculos = (DataTable)((DevExpress.XtraGrid.GridControl)qr.Controls.Find("GridVehiculos", true)[0]).DataSource;
                Assert.Empty(vehiculos.Select("MATRICULA = '1234-QRB'"));
                vehiculos.Select("COD_VEHICULO = " + codigo)[0]["SELECCIONADO"] = 1;
                qr.Controls.Find("TxtRutaDirectorio", true)[0].Text = carpeta;
                try { ((System.Windows.Forms.Button)qr.Controls.Find("BtImportar", true)[0]).PerformClick(); }
                catch (System.ComponentModel.Win32Exception) { } // it then opens the folder in explorer.exe, which isn't here
            }
            // The only file is the plate with its dash turned into an underscore, plus .jpg:
            // 1234-QRA gives 1234_QRA.jpg.
            Assert.Equal(new[] { "1234_QRA.jpg" }, System.IO.Directory.GetFiles(carpeta).Select(System.IO.Path.GetFileName));
        }

        [Fact]
        public void ObjetoPerdido_LocalizarElServicioDelDia()
        {
            // Frm_ObjetoPerdido_Servicio (DropDownReclamaciones' finding): the day's services (ConsultaCierreServiciosMasivo); the one picked gives its code, series and type
            var dia = new DateTime(2026, 9, 28);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "OLVIDO EN BUS", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(9), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(12) };
            Assert.Equal(1, servicio.Insert());
            using (var localizar = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos.Frm_ObjetoPerdido_Servicio()))
            {
                ((DevExpress.XtraEditors.DateEdit)localizar.Controls.Find("TxtFecha", true)[0]).DateTime = dia;
                // Setting TxtFecha to the day fills gridServicio; the new service's row is found
                // by COD_SERVICIO and focused.
                var vista = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)localizar.Controls.Find("gridServicio", true)[0]).MainView;
                vista.FocusedRowHandle = vista.LocateByValue("COD_SERVICIO", servicio.COD_SERV_DISCRE);
                ((System.Windows.Forms.Button)localizar.Controls.Find("BtAnadirServicio", true)[0]).PerformClick();
                // BtAnadirServicio leaves the picked service in the form's public fields: its
                // code, its series and the type DISCRE.
                Assert.Equal((servicio.COD_SERV_DISCRE, servicio.SERIE_FACT, "DISCRE"), (localizar.codServicio, localizar.serieFact, localizar.tipo));
            }
        }

        [Fact]
        public void ReclamacionDePasajero_ListadaYAbiertaConDobleClic()
        {
            // Frm_Reclamacion_Pasajero_Grid (DropDownReclamaciones' passengers' claims): the claims passengers file, with their company; a double click shows one in Frm_Reclamacion_Pasajero
            var reclamacion = new ReclamacionPasajero { COD_RECLAMACION_PASAJERO = new ConsultaReclamacionPasajero().RecuperaId() + 1, NOMBRE = "VIAJERO", APELLIDOS = "QUEJOSO", COD_EMPRESA = Globals.Empresa_Activa, FECHA_HORA = new DateTime(2026, 9, 29, 8, 30, 0) };
            Assert.Equal(1, reclamacion.Insert());
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.Reclamaciones.ReclamacionesPasajeros.Frm_Reclamacion_Pasajero_Grid()))
            {
                // The new claim's row is located by its code; its EMPRESA cell must show the
                // active company's name, EMPRESA DE PRUEBAS.
                int fila = grid.gvConsulta.LocateByValue("COD_RECLAMACION_PASAJERO", reclamacion.COD_RECLAMACION_PASAJERO);
                Assert.Equal("EMPRESA DE PRUEBAS", grid.gvConsulta.GetRowCellValue(fila, "EMPRESA"));
                string nombre = null;
                // Pantallas.DobleClic double-clicks that row of the grid control; the form it
                // opens must show the claim's surname.
                Pantallas.Dialogo<Capa_Presentacion.Modulos.Reclamaciones.ReclamacionesPasajeros.Frm_Reclamacion_Pasajero>(() => Pantallas.DobleClic(grid.gridControlConsulta, fila), f => nombre = f.Controls.Find("TxtApellidos", true)[0].Text);
                Assert.Equal("QUEJOSO", nombre);
            }
        }

        [Fact]
        public void Encuesta_EnvioAlClienteQuedaAnotado()
        {
            // Frm_Encuesta_Envio (DropDownEncuestas' sending): the services arriving on the day (ConsultaGridServDiscre); the survey's mail (Impresion.EmailEnvioEncuesta)
            // goes through the mail dialog, and once sent an EncuestaEnvio records when and by whom
            var encuesta = new Encuesta { NOMBRE = "ENVIADA", COD_IDIOMA = "es-ES" };
            // The language code es-ES is stored as given.
            Assert.Equal(1, encuesta.Insert());
            var dia = new DateTime(2026, 10, 5);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "CONGRESO", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, HORA_SALIDA = dia.AddHours(8), FECHA_LLEGADA = dia, HORA_LLEGADA = dia.AddHours(18) };
            Assert.Equal(1, servicio.Insert());
            // The filter takes the arrival day, the service's series and BAnulado 0.
            var filtros = new Dictionary<string, object> { { "PeriodoIniLlegada", dia }, { "PeriodoFinLlegada", dia }, { "SerieFact", servicio.SERIE_FACT }, { "BAnulado", 0 } };
            // Reads the service's row afresh on each call, so a later read sees the send recorded
            // in between.
            Func<DataRow> fila = () => new ConsultaEncuestaEnvio().ConsultaGridServDiscre(filtros).Select("COD_SERV_DISCRE = " + servicio.COD_SERV_DISCRE).Single();
            // Before any send, the sent date is DBNull.
            Assert.Equal(DBNull.Value, fila()["ENCUESTA_ENVIADA_FECHA_HORA"]);
            // EmailEnvioEncuesta returns the mail's text, which must name the service, CONGRESO.
            Assert.Contains("CONGRESO", new Capa_Presentacion.Reports.Impresion().EmailEnvioEncuesta(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT, encuesta.COD_ENCUESTA));
            // The send is recorded with TIPO S and the logged user, nine hours into the following
            // day.
            Assert.Equal(1, new EncuestaEnvio { COD_SERV_DISCRE = servicio.COD_SERV_DISCRE, SERIE_FACT = servicio.SERIE_FACT, ENCUESTA_ENVIADA_FECHA_HORA = dia.AddDays(1).AddHours(9), TIPO = "S", COD_USUARIO = Globals.LoggedUserID }.Insert());
            // The row then shows the user PRUEBAS and the hour 09:00, taken from the recorded
            // moment.
            Assert.Equal(("PRUEBAS", "09:00"), ((string)fila()["USUARIO"], (string)fila()["ENCUESTA_ENVIADA_HORA"]));
        }


        [Fact]
        public void Encuesta_EnvioListaLosServiciosConfirmadosDeUnPresupuesto()
        {
            // Frm_PresupuestoConfirmarServicios (Presupuesto.ConfirmarServicios) makes the service; Frm_Encuesta_Envio lists it on its arrival day to send the survey
            var dia = new DateTime(2026, 10, 12);
            var presupuesto = NuevoPresupuesto("P", "EXCURSION CONFIRMADA", dia);
            // ConsultaGrid with N lists the budget's itineraries; the budget has one, and its code
            // is confirmed next.
            int itinerario = new ConsultaPresupuestoServicio().ConsultaGrid(presupuesto.COD_PRESUPUESTO, "N").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["COD_SERVICIO"])).Single();
            Assert.True(presupuesto.ConfirmarServicios(new List<int> { itinerario }));
            using (var frm = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Encuestas.Frm_Encuesta_Envio()))
            {
                // Setting TxtFecha to the arrival day loads gvServicios; the service keeps the
                // itinerary's description, built by NuevoPresupuesto as EXCURSION plus the client
                // name, hence the doubled word.
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(frm, "TxtFecha").DateTime = dia;
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(frm, "gvServicios");
                Assert.Contains("EXCURSION EXCURSION CONFIRMADA", Enumerable.Range(0, vista.RowCount).Select(f => Convert.ToString(vista.GetRowCellValue(f, "DESCRIPCION"))));
            }
        }

        [Fact]
        public void Presupuesto_DescuentoSobreLosConceptosMarcados()
        {
            // Frm_PresupuestoServicioImporteAplicarDescuento (Frm_Presupuesto's itinerary amounts): a new line worth the percentage of the ticked lines' total; none ticked is refused
            Presupuesto presupuesto = NuevoPresupuesto("P", "DESCUENTO", new DateTime(2026, 10, 12));
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA VIAJES", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            // Three lines of 200, 50 and 100 on itinerary 1.
            foreach (decimal importe in new[] { 200m, 50m, 100m })
                Assert.Equal(1, new PresupuestoServicioImporte { COD_PRESUPUESTO = presupuesto.COD_PRESUPUESTO, COD_SERVICIO = 1, CONCEPTO = "TRAMO", IMPORTE = importe, COD_IVA = iva.COD_IVA }.Insert());
            using (var descuento = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Frm_PresupuestoServicioImporteAplicarDescuento(presupuesto.COD_PRESUPUESTO, 1)))
            {
                descuento.Controls.Find("TxtConcepto", true)[0].Text = "DESCUENTO GRUPO";
                // The percentage is typed with its sign: -10 makes the new line negative.
                descuento.Controls.Find("TxtDescuento", true)[0].Text = "-10";
                ((DevExpress.XtraEditors.ImageComboBoxEdit)descuento.Controls.Find("CmbIVA", true)[0]).EditValue = iva.COD_IVA;
                var aceptar = (System.Windows.Forms.Button)descuento.Controls.Find("BtAceptar", true)[0];
                string aviso = null;
                // The first Aceptar has nothing ticked, so the form must refuse with
                // MDebeSeleccionarAlmenosUnConcepto.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(aceptar.PerformClick, m => aviso = m.Controls.Find("LblMensaje", true)[0].Text);
                Assert.Equal("MDebeSeleccionarAlmenosUnConcepto", aviso);
                var lineas = (DataTable)((DevExpress.XtraGrid.GridControl)descuento.Controls.Find("GridImportes", true)[0]).DataSource;
                // IMPORTE < 100 ticks only the 50 line; the 200 line is ticked next, leaving the
                // 100 line out.
                foreach (DataRow r in lineas.Select("IMPORTE < 100")) r["SEL"] = 1;
                lineas.Select("IMPORTE = 200")[0]["SEL"] = 1;
                aceptar.PerformClick();
            }
            // The new line is 10% off the ticked total: (200 + 50) × -10 / 100 = -25; with all
            // three lines it would have been -35.
            Assert.Equal(-25m, Convert.ToDecimal(new ConsultaPresupuestoServicioImporte().ConsultaGrid(presupuesto.COD_PRESUPUESTO, 1).Select("CONCEPTO = 'DESCUENTO GRUPO'").Single()["IMPORTE"]));
        }

        [Fact]
        public void Presupuesto_ConceptosAgrupadosTambienLosQueElFiltroOculta()
        {
            // Frm_PresupuestoItinerario_SeleccionConceptosAgrupados (Frm_Presupuesto's itinerary amounts, tUnificarConceptos): Aceptar saves each line's tick as
            // CONCEPTO_AGRUPADO, a line the filter row hides as well
            Presupuesto presupuesto = NuevoPresupuesto("P", "AGRUPADOS", new DateTime(2026, 10, 14));
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA AGRUPADOS", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            foreach (string concepto in new[] { "AUTOCAR", "PEAJE" })
                Assert.Equal(1, new PresupuestoServicioImporte { COD_PRESUPUESTO = presupuesto.COD_PRESUPUESTO, COD_SERVICIO = 1, CONCEPTO = concepto, IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Frm_PresupuestoItinerario_SeleccionConceptosAgrupados(presupuesto.COD_PRESUPUESTO, 1)))
            {
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvFacturacionCliente");
                // PEAJE is ticked first, while the grid still shows it.
                vista.SetRowCellValue(vista.LocateByValue("CONCEPTO", "PEAJE"), "SELECCIONADO", 1);
                // Writing AUTOCAR into the auto-filter row's CONCEPTO cell filters the grid down
                // to one visible row, hiding PEAJE.
                vista.SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, "CONCEPTO", "AUTOCAR");
                Assert.Equal(1, vista.RowCount);
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar"));
            }
            // PEAJE's tick was saved as CONCEPTO_AGRUPADO although the filter hid its row.
            Assert.True(Convert.ToBoolean(new ConsultaPresupuestoServicioImporte().ConsultaGrid(presupuesto.COD_PRESUPUESTO, 1).Select("CONCEPTO = 'PEAJE'").Single()["CONCEPTO_AGRUPADO"]));
        }

        [Fact]
        public void Presupuesto_ImporteBorradoEnLaTransaccionDeQuienLaDa()
        {
            // PresupuestoServicioImporte.Delete with the caller's TRANS (as Frm_Calculadora_Andorra deletes the service's lines): the transaction is left to the caller,
            // so its rollback keeps the line (Delete committed it, and the rollback failed)
            Presupuesto presupuesto = NuevoPresupuesto("P", "TRANSACCION", new DateTime(2026, 10, 16));
            var linea = new PresupuestoServicioImporte { COD_PRESUPUESTO = presupuesto.COD_PRESUPUESTO, COD_SERVICIO = 1, CONCEPTO = "VIAJE", IMPORTE = 100m, COD_IVA = -1 };
            Assert.Equal(1, linea.Insert());
            // The open transaction is set on the line's TRANS before Delete, so the delete runs
            // inside it.
            var trans = InterfaceSQL.AbrirTransaccion();
            linea.TRANS = trans;
            Assert.Equal(1, linea.Delete());
            InterfaceSQL.RollbackTransaccion(trans);
            // After the rollback the line still exists, so the delete stayed within the caller's
            // transaction.
            Assert.True(new ConsultaPresupuestoServicioImporte().Existe(presupuesto.COD_PRESUPUESTO, 1, linea.COD_CONCEPTO));
        }

        [Fact]
        public void Tarifa_DuplicarYDuplicarConIncremento()
        {
            // Frm_Tarifa_Grid's utilities: Duplicar copies a tariff with its amounts under the next code; Frm_DuplicarTarifa_SubirPorcentaje's copy raises them by the percentage
            var tarifa = new Tarifa { COD_TARIFA = new ConsultaTarifa().RecuperaId() + 1, DESCRIPCION = "TARIFA BASE", ESTADO = "A" };
            Assert.Equal(1, tarifa.Insert());
            Assert.Equal(1, new TarifaImporte { COD_TARIFA = tarifa.COD_TARIFA, COD_TARIFA_TIPO_SERVICIO = 1, COD_TARIFA_SERVICIO = 1, COD_VEHICULO_TIPO = 1, COD_CONCEPTO = 1, CONCEPTO = "TRASLADO", IMPORTE = 150m, COD_IVA = 1 }.Insert());
            // Reads the single amount of a tariff for type 1, service 1 and vehicle type 1.
            Func<int, decimal> importe = cod => (decimal)new ConsultaTarifaImporte().RecuperarConceptos(cod, 1, 1, 1).Rows.Cast<DataRow>().Single()["IMPORTE"];
            // Duplicar's copy takes the next code, one above the source here, and its description
            // gets (2) appended.
            Assert.True(tarifa.Duplicar(tarifa.COD_TARIFA));
            Assert.Equal("TARIFA BASE (2)", new ConsultaTarifa().CargarFicha(tarifa.COD_TARIFA + 1).DESCRIPCION);
            Assert.Equal(150m, importe(tarifa.COD_TARIFA + 1));
            // DuplicarConIncremento gives the copy the name passed and raises each amount: 150
            // plus 10% is 165, under the code after.
            Assert.True(tarifa.DuplicarConIncremento(tarifa.COD_TARIFA, "TARIFA +10%", 10m));
            Assert.Equal("TARIFA +10%", new ConsultaTarifa().CargarFicha(tarifa.COD_TARIFA + 2).DESCRIPCION);
            Assert.Equal(165m, importe(tarifa.COD_TARIFA + 2));
            // No tariff exists 99 codes above the source, so Duplicar must answer false.
            Assert.False(tarifa.Duplicar(tarifa.COD_TARIFA + 99));
        }

        [Fact]
        public void Tarifa_ImporteDelColaboradorNumeradoEntreLosSuyos()
        {
            // Frm_Tarifa_Importe (Frm_Tarifa's collaborator amounts): a new concept takes the number after the collaborator's own (TARIFA_IMPORTE_PRO), whatever the client's
            var tarifa = new Tarifa { COD_TARIFA = new ConsultaTarifa().RecuperaId() + 1, DESCRIPCION = "TARIFA COLABORADOR", ESTADO = "A" };
            Assert.Equal(1, tarifa.Insert());
            // The client's table has concept 1 only, while the collaborator's gets concepts 1 and
            // 2.
            Assert.Equal(1, new TarifaImporte { COD_TARIFA = tarifa.COD_TARIFA, COD_TARIFA_TIPO_SERVICIO = 1, COD_TARIFA_SERVICIO = 1, COD_VEHICULO_TIPO = 1, COD_CONCEPTO = 1, CONCEPTO = "TRASLADO", IMPORTE = 150m, COD_IVA = 1 }.Insert());
            foreach (int concepto in new[] { 1, 2 })
                Assert.Equal(1, new TarifaImportePro { COD_TARIFA = tarifa.COD_TARIFA, COD_TARIFA_TIPO_SERVICIO = 1, COD_TARIFA_SERVICIO = 1, COD_VEHICULO_TIPO = 1, COD_CONCEPTO = concepto, CONCEPTO = "TRAMO " + concepto, IMPORTE = 100m, COD_IVA = 1 }.Insert());
            // Tabla.Colaborador makes the form work on the collaborator's amounts; the trailing 1s
            // match the type, service and vehicle type of the lines above.
            var tabla = Capa_Presentacion.Modulos.Comercial.Tarifas.Frm_Tarifa_Importe.Tabla.Colaborador;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Tarifas.Frm_Tarifa_Importe(tabla, tarifa.COD_TARIFA, 1, 1, 1)))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtConcepto").Text = "PEAJE";
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtImporte").Text = "20";
                Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar"));
            }
            // The new concept is number 3, after the collaborator's 2; numbering after the
            // client's lines would have given 2.
            Assert.Equal("PEAJE", new ConsultaTarifaImportePro().CargarFicha(tarifa.COD_TARIFA, 1, 1, 1, 3).CONCEPTO);
        }

        [Fact]
        public void Tarifa_EnSeleccionOfreceElTipoDeVehiculoConSuTotal()
        {
            // Frm_Tarifa as Frm_Tarifa_Seleccion opens it (a service's tariff button): only the vehicle types with a total are offered; an amount of 100 at 10%
            // saved as Frm_Tarifa_Importe saves it gives the type its total, and its client tab base 100, VAT 10, total 110
            var tipo = new TarifaTipoServicio { COD_TARIFA_TIPO_SERVICIO = new ConsultaTarifaTipoServicio().RecuperaId() + 1, DESCRIPCION = "TOTALES" };
            Assert.Equal(1, tipo.Insert());
            Assert.Equal(1, new TarifaServicio { COD_TARIFA_TIPO_SERVICIO = tipo.COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO = 1, DESCRIPCION = "PUERTO - HOTEL", DURACION = DateTime.Today }.Insert());
            var tarifa = new Tarifa { COD_TARIFA = new ConsultaTarifa().RecuperaId() + 1, DESCRIPCION = "TARIFA TOTALES", ESTADO = "A" };
            Assert.Equal(1, tarifa.Insert());
            var iva = new IVA { COD_IVA = new ConsultaIVA().RecuperaId() + 1, NOMBRE = "IVA TOTALES", POR_IVA = 10m };
            Assert.Equal(1, iva.Insert());
            // A new vehicle type, so it is the only one with a total in this tariff.
            var vehiculo = new VehiculoTipo { COD_VEHICULO_TIPO = new ConsultaVehiculoTipo().RecuperaId() + 1, DESCRIPCION = "MINIBUS TOTALES" };
            Assert.Equal(1, vehiculo.Insert());
            // A single concept of 100 at the 10% VAT.
            Assert.Equal(1, new TarifaImporte { COD_TARIFA = tarifa.COD_TARIFA, COD_TARIFA_TIPO_SERVICIO = tipo.COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO = 1, COD_VEHICULO_TIPO = vehiculo.COD_VEHICULO_TIPO, COD_CONCEPTO = 1, CONCEPTO = "TRASLADO", IMPORTE = 100m, COD_IVA = iva.COD_IVA }.Insert());
            // ModoSoloSeleccion opens Frm_Tarifa as the selection screen opens it.
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Tarifas.Frm_Tarifa(tarifa.COD_TARIFA) { ModoSoloSeleccion = true }))
            {
                var arbol = Pantallas.Campo<System.Windows.Forms.TreeView>(f, "TreeCategoriasTarifa");
                // Tree nodes are keyed by code: the type's node, then its service 1.
                arbol.SelectedNode = arbol.Nodes[tipo.COD_TARIFA_TIPO_SERVICIO.ToString()].Nodes["1"];
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvTipoVehiculo");
                // Only the vehicle type with a total is offered: one row, the new type, with a
                // total of 100.
                Assert.Equal(1, vista.RowCount);
                Assert.Equal(vehiculo.COD_VEHICULO_TIPO, Convert.ToInt32(vista.GetRowCellValue(0, "COD_VEHICULO_TIPO")));
                Assert.Equal(100m, Convert.ToDecimal(vista.GetRowCellValue(0, "TOTAL_IMPORTE")));
                // Focusing the row fills the client tab: a base of 100 plus 10% VAT gives 110.
                vista.FocusedRowHandle = 0;
                Assert.Equal(110m, Convert.ToDecimal(Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtTotalCliente").Text));
            }
        }

        [Fact]
        public void Encuesta_ElCorreoLlevaSuEnlaceYLaPrivacidadDelIdiomaElegido()
        {
            // Frm_Encuesta: a survey saved in the language picked in its combo (the communication languages); its mail (Impresion.EmailEnvioEncuesta)
            // carries its link (DYNVAR url_calidadclientes_v2) and the company's privacy text of that language
            Entorno.Sql("UPDATE EMPRESA SET LITERAL_LOPD = 'TEXTO DE PRIVACIDAD' WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @P0", Globals.Empresa_Activa);
            // The company's privacy text is set first, with the active company as @P0, so the mail
            // has a known text to carry.
            int codEncuesta;
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Encuestas.Frm_Encuesta()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtNombre").Text = "CORREO";
                var idioma = Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(f, "CboIdiomaComunicacion");
                // The combo item is picked by its description, Español, not by its position.
                idioma.SelectedIndex = idioma.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => i.Description == "Español");
                // Aceptar saves and shows a message box, which Dialogo catches; the form's
                // CodEncuesta then holds the new code.
                Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() => Pantallas.Pulsar(Pantallas.Campo<System.Windows.Forms.Control>(f, "BtAceptar")));
                codEncuesta = f.CodEncuesta;
                Assert.Equal("Español", idioma.Text);
            }
            // The survey is stored with es-ES, the code behind the Español item.
            Assert.Equal("es-ES", new ConsultaEncuesta().CargarFicha(codEncuesta).COD_IDIOMA);
            var dia = new DateTime(2026, 11, 24);
            var servicio = new ServicioDiscrecional { DESCRIPCION = "FERIA", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = dia, HORA_SALIDA = dia, FECHA_LLEGADA = dia, HORA_LLEGADA = dia };
            Assert.Equal(1, servicio.Insert());
            string correo = new Capa_Presentacion.Reports.Impresion().EmailEnvioEncuesta(servicio.COD_SERV_DISCRE, servicio.SERIE_FACT, codEncuesta);
            // The mail must hold the survey's link, with encuesta= followed by its code, and the
            // company's privacy text.
            Assert.Contains("encuesta=" + codEncuesta, correo);
            Assert.Contains("TEXTO DE PRIVACIDAD", correo);
        }

        [Fact]
        public void Presupuestos_TableroDibujaSusDosGraficos()
        {
            // Frm_PresupuestoEstados_Kanban (BtPresupuestoEstados) adds the month's points to its charts by service type (tTipoServicio) and by who attended
            // (tAtendidoPor) once shown: both are drawn on the screen (the chart stand-in redraws when its points change)
            Presupuesto presupuesto = NuevoPresupuesto("A", "TABLERO GRAFICOS", DateTime.Today);
            // The SQL moves FECHA_ALTA to today so the budget falls in the month the charts show,
            // gives its itinerary the service type TAB, and recreates TAB as TABLERO; deleting
            // first keeps a rerun from inserting the type twice.
            Entorno.Sql("UPDATE PRESUPUESTO SET FECHA_ALTA = @P0 WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @P1; UPDATE PRESUPUESTO_SERVICIO SET COD_SERVICIO_TIPO = 'TAB' WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @P1;"
                + "DELETE FROM SERVICIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERVICIO_TIPO = 'TAB'; INSERT INTO SERVICIO_TIPO (ID_COMPANY, COD_SERVICIO_TIPO, DESCRIPCION) VALUES (@ID_COMPANY, 'TAB', 'TABLERO')", DateTime.Today, presupuesto.COD_PRESUPUESTO);
            Assert.Equal(1, new PresupuestoServicioImporte { COD_PRESUPUESTO = presupuesto.COD_PRESUPUESTO, COD_SERVICIO = 1, CONCEPTO = "EXCURSION", IMPORTE = 300m, COD_IVA = -1 }.Insert());
            // The form is made to fill the primary screen, so the charts lie on it for the
            // capture.
            var pantalla = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            using (var tablero = Pantallas.Abrir(new Capa_Presentacion.Modulos.Comercial.Frm_PresupuestoEstados_Kanban { StartPosition = System.Windows.Forms.FormStartPosition.Manual, Bounds = pantalla }))
            {
                // Ten rounds of DoEvents with 50 ms pauses, about half a second, let the form load
                // and paint before the capture.
                for (int i = 0; i < 10; i++) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                foreach (string nombre in new[] { "ChartBarras_TipoServicio", "ChartDonut_AtendidoPor" })
                {
                    var grafico = Pantallas.Campo<DevExpress.XtraCharts.ChartControl>(tablero, nombre);
                    // Only the part of the chart that lies on the screen is captured.
                    var zona = System.Drawing.Rectangle.Intersect(grafico.RectangleToScreen(grafico.ClientRectangle), pantalla);
                    using (var imagen = new System.Drawing.Bitmap(zona.Width, zona.Height))
                    {
                        // CopyFromScreen takes what is actually on the screen, so the chart must
                        // really be drawn; every fourth pixel each way is then searched for the
                        // colour, a 400 by 300 zone giving 100 × 75 = 7500 samples.
                        using (var g = System.Drawing.Graphics.FromImage(imagen)) g.CopyFromScreen(zona.Location, System.Drawing.Point.Empty, zona.Size);
                        // the first series' colour of the palette, where the bars and slices are drawn
                        Assert.Contains(System.Drawing.Color.FromArgb(91, 155, 213).ToArgb(), from x in Enumerable.Range(0, zona.Width / 4) from y in Enumerable.Range(0, zona.Height / 4) select imagen.GetPixel(x * 4, y * 4).ToArgb());
                    }
                }
            }
        }
    }
}
