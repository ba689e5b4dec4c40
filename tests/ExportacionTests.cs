/*
 * Drives the program's screens end to end for exports, imports and generated documents, answering
 * every modal dialog from a Windows Forms timer as a user would. Dialogos starts the timer and
 * runs the action. On each tick it hands the newest visible modal form once to a response
 * function, which fills its fields and returns the button to press. Exportar, ElegirArchivo and
 * the inline lambdas are such responses. Results are checked in the files written, read through
 * Excel interop, PdfPig or a DataSet, and in the database through the Consulta classes. Files to
 * import are built with DevExpress, ClosedXML or PdfSharp, some from the program's own templates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Tests
{
    /// <summary>Exports, imports and documents of the screens, with their dialogs answered as the user does.</summary>
    [Collection("BD")]
    public class ExportacionTests
    {
        /// <summary>
        /// Every test writes under this one folder in the temp path, and tests create it before
        /// writing into it.
        /// </summary>
        static readonly string Carpeta = Path.Combine(Path.GetTempPath(), "exportacion-tests");


        /// <summary>
        /// Runs accion; each modal dialog it opens goes once to respuesta (which fills it and returns the button to press, or null to close it).
        /// The press waits for the timer's tick to end, so the dialogs it opens are answered too.
        /// </summary>
        static void Dialogos(Func<Form, Control> respuesta, Action accion)
        {
            // Counts the ticks each modal form has been seen. A form is answered only on its first
            // tick, so a slow dialog is never filled or pressed twice.
            var vistos = new Dictionary<Form, int>();
            // A Windows Forms timer ticks on the UI thread through the message loop, which keeps
            // running while ShowDialog blocks inside accion. Dialogs opened by accion are
            // therefore still answered.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault takes the most recently opened visible modal form, so a dialog
                // opened over another is answered before the one beneath it.
                var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                if (f == null) return;
                vistos.TryGetValue(f, out int veces);
                vistos[f] = veces + 1;
                // a dialog still open 2 s after its answer (e.g. refused input) is closed, so the test fails instead of waiting
                if (veces == 40) f.Close();
                // veces is the count before this tick: 0 on the first sighting, so only that tick
                // reaches the answer.
                if (veces > 0) return;
                var boton = respuesta(f);
                // A null answer closes the form. Otherwise the press is queued with BeginInvoke,
                // so Tick returns first and any dialog the press opens is found by a later tick
                // instead of running inside this handler.
                if (boton == null) f.Close();
                else f.BeginInvoke((Action)(() => Pantallas.Pulsar(boton)));
            };
            timer.Start();
            // The timer is disposed even when accion throws, so it answers no dialogs in the next
            // test.
            try { accion(); }
            finally { timer.Dispose(); }
        }

        /// <summary>The open-file dialog (under Mono) given the path and accepted.</summary>
        static Control ElegirArchivo(Form f, string ruta)
        {
            // Writes the path into the first ComboBox of exactly that type with the DropDown
            // style, skipping subclasses, and returns the form's AcceptButton to press.
            f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = ruta;
            return (Control)f.AcceptButton;
        }

        /// <summary>
        /// Opens the workbook in Excel through interop and returns each used row as the displayed
        /// text of its first 20 cells joined by ';'. Example: a row with 12 in A and CLIENTE in B
        /// becomes "12;CLIENTE" followed by 18 semicolons.
        /// </summary>
        static List<string> Filas(string libro)
        {
            var excel = new Excel.Application();
            var hoja = excel.Workbooks.Open(libro).Worksheets[1].UsedRange;
            // Cells[f, c].Text is the text Excel displays, so numbers and dates compare as shown.
            // Rows and columns count from 1, and Excel is quit in finally even when reading fails.
            try { return Enumerable.Range(1, hoja.Rows.Count).Select(f => string.Join(";", Enumerable.Range(1, 20).Select(c => hoja.Cells[f, c].Text))).ToList(); }
            finally { excel.Quit(); }
        }

        static string TextoPdf(string ruta)
        {
            // Each page's text is joined with a newline, one line per page, which the payslip test
            // splits back into pages.
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(ruta))
                return string.Join("\n", pdf.GetPages().Select(p => p.Text));
        }

        /// <summary>Frm_Exportar given the folder, name and format, and Frm_Motivo the reason "AUDITORIA " + format.</summary>
        static Func<Form, Control> Exportar(string nombre, string formato) => f =>
        {
            if (f is Frm_Exportar exportar)
            {
                exportar.TxtDirectorio.Text = Carpeta;
                exportar.TxtNombreArchivo.Text = nombre;
                // The format goes in as its code text, matched in the theory below: "1" for .xlsx,
                // "2" for .xls and "4" for .pdf.
                exportar.CboTipo.EditValue = formato;
                return Pantallas.Campo<Control>(exportar, "BtAceptar");
            }
            if (f is Frm_Motivo)
            {
                f.Controls.Find("TxtMotivo", true)[0].Text = "AUDITORIA " + formato;
                // The button returned is the first SimpleButton with DialogResult.None, one that
                // does not close the form through its own result.
                return f.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.DialogResult == DialogResult.None);
            }
            // Any other dialog, such as a message box, gets null and is closed.
            return null;
        };

        [Theory]
        [InlineData("1", ".xlsx")]
        [InlineData("2", ".xls")]
        [InlineData("4", ".pdf")]
        public void ElGridDeClientesSeExportaConSusFilasYQuedaRegistrado(string formato, string extension)
        {
            // Entorno.Cliente makes sure the grid holds at least one client to export.
            int cod = Entorno.Cliente();
            Directory.CreateDirectory(Carpeta);
            string nombre = "clientes" + formato, ruta = Path.Combine(Carpeta, nombre + extension);
            // The target is deleted first, so only a file written by this run can pass.
            File.Delete(ruta);
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente_Grid()))
                Dialogos(Exportar(nombre, formato), grid.ExportarDatos);

            var cliente = new ConsultaCliente().CargarFicha(cod);
            // The expected prefix assumes the grid's first three columns are code, name and NIF,
            // in that order. The PDF is only searched for the NIF.
            string fila = $"{cod};{cliente.NOMBRE};{cliente.NIF}";
            if (extension == ".pdf") Assert.Contains(cliente.NIF, TextoPdf(ruta));
            else Assert.Contains(Filas(ruta), f => f.StartsWith(fila));
            // The export log must hold a row with reason "AUDITORIA " plus the format code and a
            // positive record count.
            Assert.Contains(new ConsultaExportacionUsuario().ConsultaGrid().Rows.Cast<DataRow>(),
                r => r["MOTIVO"].Equals("AUDITORIA " + formato) && Convert.ToInt32(r["NUMERO_REGISTROS"]) > 0);
        }

        [Fact]
        public void SinMotivoNoSeExportaNiSeRegistra()
        {
            Entorno.Cliente();
            Directory.CreateDirectory(Carpeta);
            // The log's row count is taken before the export, so the test can show that no row was
            // added.
            int exportaciones = new ConsultaExportacionUsuario().ConsultaGrid().Rows.Count;
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente_Grid()))
                Dialogos(f =>
                {
                    // Only Frm_Exportar is answered. The reason dialog gets null and is closed, so
                    // no reason is ever given.
                    if (!(f is Frm_Exportar exportar)) return null;
                    exportar.TxtDirectorio.Text = Carpeta;
                    exportar.TxtNombreArchivo.Text = "sinmotivo";
                    return Pantallas.Campo<Control>(exportar, "BtAceptar");
                }, grid.ExportarDatos);
            // Neither the workbook nor a new log row may appear.
            Assert.False(File.Exists(Path.Combine(Carpeta, "sinmotivo.xlsx")));
            Assert.Equal(exportaciones, new ConsultaExportacionUsuario().ConsultaGrid().Rows.Count);
        }

        [Fact]
        public void ElCuadroDeIngresosYGastosSeGuardaConSusCeldas()
        {
            Directory.CreateDirectory(Carpeta);
            string ruta = Path.Combine(Carpeta, "ingresos.xls");
            File.Delete(ruta);
            using (var pantalla = new Capa_Presentacion.Modulos.Facturacion.Frm_IngresosVSGastos(Globals.Empresa_Activa))
            {
                Dialogos(f =>
                {
                    if (!(f is Frm_Exportar exportar)) return null;
                    exportar.TxtDirectorio.Text = Carpeta;
                    exportar.TxtNombreArchivo.Text = "ingresos";
                    exportar.CboTipo.EditValue = "2";
                    return Pantallas.Campo<Control>(exportar, "BtAceptar");
                }, () => { Pantallas.Abrir(pantalla); Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtExportar")); });
                var hoja = Pantallas.Campo<DevExpress.XtraSpreadsheet.SpreadsheetControl>(pantalla, "spreadsheetIngresosVSGastos").Document.Worksheets[0];
                var filas = Filas(ruta);
                // The .xls must have as many rows as the on-screen spreadsheet's used range. Each
                // row's first 20 values, joined by ';', must equal the text Excel displays. The
                // spreadsheet counts from 0, Filas from 1.
                Assert.Equal(hoja.GetUsedRange().RowCount, filas.Count);
                for (int f = 0; f < filas.Count; f++)
                    Assert.Equal(string.Join(";", Enumerable.Range(0, 20).Select(c => hoja[f, c].Value.ToString())), filas[f]);
                // The first row must contain the current year.
                Assert.Contains(DateTime.Today.Year.ToString(), filas[0]);
            }
        }

        [Fact]
        public void LosAsistentesSeImportanDeUnLibroExcel()
        {
            Directory.CreateDirectory(Carpeta);
            string ruta = Path.Combine(Carpeta, "asistentes.xlsx");
            // One past the highest existing code, so the imported assistant is a new one.
            int cod = new ConsultaAsistente().RecuperaId() + 1;
            // The workbook is written as the import reads it: the first sheet, headers in row 1.
            var libro = new DevExpress.Spreadsheet.Workbook();
            // Import writes the array from row 0, column 0: the headers in the first row and one
            // assistant below. Nulls leave cells empty, and the numeric postal code must come back
            // as the text "28001".
            libro.Worksheets[0].Import(new object[,] {
                { "COD_ASISTENTE", "NIF", "NOMBRE", "DOMICILIO", "COD_POSTAL", "POBLACION", "PROVINCIA", "TELEFONO_1", "TELEFONO_2", "NUM_SEGURIDAD_SOCIAL", "E_MAIL" },
                { cod, "33333333P", "ASISTENTE IMPORTADO", null, 28001, "MADRID", null, null, null, null, null } }, 0, 0);
            libro.SaveDocument(ruta, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.Sistema.Frm_Configuraciones()))
            {
                Pantallas.Campo<Control>(pantalla, "TxtRutaAsistente").Text = ruta;
                // Every dialog the import raises is closed unanswered.
                Dialogos(f => null, () => Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtImportarAsistente")));
            }
            var asistente = new ConsultaAsistente().CargarFicha(cod);
            Assert.Equal("ASISTENTE IMPORTADO", asistente.NOMBRE);
            Assert.Equal("28001", asistente.COD_POSTAL);
            // The assistant must be stored in state "A", though the sheet has no state column.
            Assert.Equal("A", asistente.ESTADO);
        }

        /// <summary>The program's template (Resources) with the rows below its header, saved in the tests' folder.</summary>
        static string DePlantilla(string plantilla, params object[][] filas)
        {
            Directory.CreateDirectory(Carpeta);
            string ruta = Path.Combine(Carpeta, plantilla);
            // Opens the program's template from Resources under the installation folder and saves
            // the filled copy under the same name in the tests' folder.
            using (var libro = new ClosedXML.Excel.XLWorkbook(Path.Combine(Globals.DirectorioInstalacion, "Resources", plantilla)))
            {
                for (int f = 0; f < filas.Length; f++)
                    for (int c = 0; c < filas[f].Length; c++) libro.Worksheet(1).Cell(f + 2, c + 1).Value = ClosedXML.Excel.XLCellValue.FromObject(filas[f][c]);
                libro.SaveAs(ruta);
            }
            return ruta;
        }

        [Fact]
        public void UnAsistenteConCodigoErroneoDejaElLibroSinImportar()
        {
            // Frm_Configuraciones (BtImportarAsistente): a row whose code is not a number stops the reading, and the rows read before it are not imported
            int cod = new ConsultaAsistente().RecuperaId() + 1;
            // The first row is valid and the second has "X" as its code. Nothing may be saved, so
            // the valid code must not exist afterwards.
            string ruta = DePlantilla("asistentes_plantilla.xlsx", new object[] { cod, "33333333P", "ASISTENTE LEIDO" }, new object[] { "X", "44444444A", "ASISTENTE ERRONEO" });
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.Sistema.Frm_Configuraciones()))
            {
                Pantallas.Campo<Control>(pantalla, "TxtRutaAsistente").Text = ruta;
                Dialogos(f => null, () => Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtImportarAsistente")));
            }
            Assert.False(new ConsultaAsistente().Existe(cod));
        }

        [Fact]
        public void LosClientesSeImportanDeSuPlantillaExcel()
        {
            // Frm_Configuraciones (BtImportarCliente): the rows are saved once Excel is released (Marshal.FinalReleaseComObject)
            int cod = new ConsultaCliente().RecuperaId() + 1;
            // Two consecutive new codes, each read back by name once the screen has closed.
            string ruta = DePlantilla("clientes_plantilla_ok.xlsx", new object[] { cod, "11111111H", "CLIENTE EXCEL UNO" }, new object[] { cod + 1, "22222222J", "CLIENTE EXCEL DOS" });
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.Sistema.Frm_Configuraciones()))
            {
                Pantallas.Campo<Control>(pantalla, "TxtRutaCliente").Text = ruta;
                Dialogos(f => null, () => Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtImportarCliente")));
            }
            Assert.Equal("CLIENTE EXCEL UNO", new ConsultaCliente().CargarFicha(cod).NOMBRE);
            Assert.Equal("CLIENTE EXCEL DOS", new ConsultaCliente().CargarFicha(cod + 1).NOMBRE);
        }

        [Fact]
        public void LosServiciosSeImportanDeSuPlantillaExcel()
        {
            // Frm_Importacion_Volcano (Excel): the workbook chosen is read, Excel released, and its services saved with the client given behind a wait box that closes
            if (!new ConsultaServicioTipo().Existe("EXCEL")) Assert.Equal(1, new ServicioTipo { COD_SERVICIO_TIPO = "EXCEL", DESCRIPCION = "DE EXCEL" }.Insert());
            // Ticks make the description prefix unique to this run, so only these two services
            // match it when read back. Dates are today's, written as dd/MM/yyyy.
            string dia = DateTime.Today.ToString("dd/MM/yyyy"), marca = "EXCEL " + DateTime.Now.Ticks;
            // Two rows for today with service type EXCEL. Their descriptions end in " A" and " B",
            // so the sorted result has a fixed order.
            string ruta = DePlantilla("Importacion_Servicios_Volcano.xlsx", new object[] { marca + " A", "R1", dia, "08:00", dia, "08:30", dia, "12:00", 20, "EXCEL" },
                new object[] { marca + " B", "R2", dia, "16:00", dia, "16:30", dia, "19:00", 30, "EXCEL" });
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.ImportacionServicios.Frm_Importacion_Volcano()))
            {
                Pantallas.Campo<DevExpress.XtraEditors.CheckEdit>(pantalla, "ChkXLS").Checked = true;
                // This first action only loads the file: message boxes are closed, and any other
                // dialog is taken as the file picker.
                Dialogos(f => f is Capa_Presentacion.UserControls.Uc_MessageBox ? null : ElegirArchivo(f, ruta), () => Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtImportar")));
                Pantallas.Campo<Control>(pantalla, "TxtCodCliente").Text = Entorno.Cliente().ToString();
                Pantallas.Campo<Control>(pantalla, "TxtCodTipoServicio").Text = "EXCEL";
                // The client and service type are typed as text, and the first entry of the part
                // type list is chosen.
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(pantalla, "CboTipoServicioParte").SelectedIndex = 0;
                // Sets the deadline for the wait loop below.
                var hasta = DateTime.Now.AddSeconds(90);  // past the database's lock wait (30 s): the worker ends, and its message, within the test
                var esperas = new HashSet<Form>();  // the "tCargando" boxes, its worker's too; the main window's loop raises Idle while it waits
                // Wait boxes are gathered on every pass, so one that opens and closes between
                // checks is still in the set. The loop ends once the screen is disposed and no
                // gathered box is visible, or at the deadline.
                Dialogos(f => null, () => { Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtAceptar")); while ((!pantalla.IsDisposed || esperas.Any(f => f.Visible)) && DateTime.Now < hasta) { Application.DoEvents(); esperas.UnionWith(Application.OpenForms.OfType<Capa_Presentacion.Frm_Wait>()); Application.RaiseIdle(EventArgs.Empty); } });
                // A wait box still visible at the end fails the test, even when the services were
                // saved.
                Assert.DoesNotContain(esperas, f => f.Visible);
            }
            // Both services must be in the grid, compared in sorted order.
            Assert.Equal(new[] { marca + " A", marca + " B" }, new ConsultaServicioDiscrecional().ConsultaGrid().Rows.Cast<DataRow>()
                .Select(r => Convert.ToString(r["DESCRIPCION"])).Where(d => d.StartsWith(marca)).OrderBy(d => d));
        }

        [Fact]
        public void LaImportacionSelreZaLeeHastaLaUltimaFila()
        {
            // Frm_Importacion_SelreZa: a header and two ENTRADAS rows of two services; the one on the sheet's last row is saved too
            string zona = "SELREZA " + DateTime.Now.Ticks, dia = DateTime.Today.ToString("dd-MM-yyyy"), ruta = Path.Combine(Carpeta, "selreza.xlsx");
            // id is the ticks modulo 100,000,000. Adding the row number, 2 or 3, gives each
            // service its own reference, and the ticks also make the zone text unique.
            int id = (int)(DateTime.Now.Ticks % 100000000);
            Directory.CreateDirectory(Carpeta);
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.AddWorksheet("SERVICIOS");
                hoja.Cell(1, 1).Value = "TIPO";
                // Rows 2 and 3 hold the two ENTRADAS services under a header row with only "TIPO".
                // Row 3 is the sheet's last used row, the case under test.
                for (int f = 2; f <= 3; f++)
                {
                    var fila = new object[] { "ENTRADAS", dia, "HOTEL " + f, zona, (id + f).ToString(), null, 2, 0, 0, "PASAJERO " + f, "V" + f, "IB", "100" + f, dia, 0.4375 };
                    for (int c = 0; c < fila.Length; c++) hoja.Cell(f, c + 1).Value = ClosedXML.Excel.XLCellValue.FromObject(fila[c]);
                    hoja.Cell(f, 22).Value = "DISTRIBUIDOR"; hoja.Cell(f, 28).Value = "R" + f; hoja.Cell(f, 30).Value = "TFS";
                }
                libro.SaveAs(ruta);
            }
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.ImportacionServicios.Frm_Importacion_SelreZa()))
            {
                Pantallas.Campo<Control>(pantalla, "TxtCodCliente").Text = Entorno.Cliente().ToString();
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(pantalla, "CboTipoServicioParte").SelectedIndex = 0;
                // The action presses BtImportar and then pumps messages until the screen closes or
                // 30 s pass.
                var hasta = DateTime.Now.AddSeconds(30);
                Dialogos(f => f is Capa_Presentacion.UserControls.Uc_MessageBox ? null : ElegirArchivo(f, ruta), () =>
                {
                    Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtImportar"));
                    while (!pantalla.IsDisposed && DateTime.Now < hasta) Application.DoEvents();
                });
            }
            // The import builds each saved description from the sheet's zone and reference. Both
            // must be present, including the one from the sheet's last row.
            Assert.Equal(new[] { $"REINA SOFIA -> {zona} | {id + 2}", $"REINA SOFIA -> {zona} | {id + 3}" }, new ConsultaServicioDiscrecional().ConsultaGrid().Rows.Cast<DataRow>()
                .Select(r => Convert.ToString(r["DESCRIPCION"])).Where(d => d.Contains(zona)).OrderBy(d => d));
        }

        [Fact]
        public void LaImportacionBelrinexConUnParteMalNoGuardaLosAnteriores()
        {
            // Frm_Importacion_Belrinex: a file whose second Parte lacks its Garaje attribute; the error is shown and the first Parte is not saved either
            string marca = "BELRINEX " + DateTime.Now.Ticks, dia = DateTime.Today.ToString("dd/MM/yy"), ruta = Path.Combine(Carpeta, "belrinex.xml");
            // parte builds one Parte element, and an empty garaje leaves out its Garaje attribute.
            // The file holds P1 complete and P2 without Garaje.
            string parte(string no, string garaje) => $"<Parte NoParte=\"{no}\" {garaje}Cliente=\"C\" TTOO=\"T\" CodigoServicio=\"Entrada\" Fecha=\"{dia}\" ZonaTrabajo=\"Z\" HoraInicio=\"08:00\" LugarPresentacion=\"L\" DiaSiguiente=\"No\">"
                + $"<Vuelos><Vuelo RefVuelo=\"IB1\" Hora=\"07:00\" IATA=\"TFS\" TTOO=\"T\" EntSal=\"E\" Fecha=\"{dia}\" AeropuertoLocal=\"{marca}\"/></Vuelos>"
                + "<Lineas><Punto PuntoRecogida=\"1\" NombrePunto=\"HOTEL\" Hora=\"08:00\" TTOO=\"T\" ZonaFisica=\"Z\" Adultos=\"2\" Niños=\"0\" Vuelos=\"IB1\" Observaciones=\"\"/></Lineas></Parte>";
            Directory.CreateDirectory(Carpeta);
            File.WriteAllText(ruta, "<Partes>" + parte("P1", "Garaje=\"G\" ") + parte("P2", "") + "</Partes>");
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.ImportacionServicios.Frm_Importacion_Belrinex()))
            {
                Pantallas.Campo<Control>(pantalla, "TxtCodCliente").Text = Entorno.Cliente().ToString();
                Pantallas.Campo<DevExpress.XtraEditors.ImageComboBoxEdit>(pantalla, "CboTipoServicioParte").SelectedIndex = 0;
                var hasta = DateTime.Now.AddSeconds(30);
                // A dialog holding a ComboBox is taken as the file picker; the error message and
                // any other box are closed.
                Dialogos(f => f.Controls.OfType<ComboBox>().Any() ? ElegirArchivo(f, ruta) : null, () =>
                {
                    Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtImportar"));
                    while (Pantallas.Campo<Control>(pantalla, "ProgressBar").Visible && DateTime.Now < hasta) Application.DoEvents();
                });
            }
            // No service may carry the marker, so the error on P2 must also keep P1 from being
            // saved.
            Assert.DoesNotContain(new ConsultaServicioDiscrecional().ConsultaGrid().Rows.Cast<DataRow>().Select(r => Convert.ToString(r["DESCRIPCION"])), d => d.StartsWith(marca));
        }

        [Fact]
        public void LaExportacionDTServicesEscribeLosServiciosDelAno()
        {
            // Frm_ExportacionXML_DTServices: the year's services (YEAR(FECHA_SALIDA) compared with the year sent as text) go to the XML file chosen
            var servicio = new ServicioDiscrecional { DESCRIPCION = "DTSERVICES", COD_CLIENTE = Entorno.Cliente(), FECHA_SALIDA = DateTime.Today, HORA_SALIDA = DateTime.Today, FECHA_LLEGADA = DateTime.Today, HORA_LLEGADA = DateTime.Today };
            // Dated today, so the service falls in the current year.
            Assert.Equal(1, servicio.Insert());
            Directory.CreateDirectory(Carpeta);
            string ruta = Path.Combine(Carpeta, "dtservices.xml");
            File.Delete(ruta);
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_ExportacionXML_DTServices()))
                Dialogos(f => ElegirArchivo(f, ruta), () => Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtExportar")));
            var ds = new DataSet();
            // Read back into a DataSet, where repeated elements become tables. The service must
            // appear in BookingDetails under its code.
            ds.ReadXml(ruta);
            Assert.Contains(ds.Tables["BookingDetails"].Rows.Cast<DataRow>(), r => Convert.ToInt32(r["COD_SERV_DISCRE"]) == servicio.COD_SERV_DISCRE);
        }

        [Fact]
        public void LasNominasDeUnPdfSeSeparanPorElNifDeCadaConductor()
        {
            // the pages go to a print folder of this test, outside the one other runs of the program empty
            string raiz = Globals.ROOT_TEMP_PATH_IMPRESIONES, impresiones = Globals.TEMP_PATH_IMPRESIONES;
            // The print folders are moved under the tests' folder, each ending in a separator, and
            // are restored in finally.
            Globals.ROOT_TEMP_PATH_IMPRESIONES = Path.Combine(Carpeta, "impresiones") + Path.DirectorySeparatorChar;
            Globals.TEMP_PATH_IMPRESIONES = Path.Combine(Globals.ROOT_TEMP_PATH_IMPRESIONES, "sesion") + Path.DirectorySeparatorChar;
            if (Directory.Exists(Globals.TEMP_PATH_IMPRESIONES)) Directory.Delete(Globals.TEMP_PATH_IMPRESIONES, true);  // pages of an earlier run
            Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES);
            // The type and the three drivers get new codes cod, cod+1 and cod+2. The grid rows at
            // or above cod, sorted, are therefore these three drivers in order.
            int tipo = new ConsultaConductorTipo().RecuperaId() + 1, cod = new ConsultaConductor().RecuperaId() + 1;
            Assert.Equal(1, new ConductorTipo { COD_CONDUCTOR_TIPO = tipo, DESCRIPCION = "NOMINAS" }.Insert());
            string[] nifs = { "48151623K", "42424242Y", "31415926B" };
            for (int i = 0; i < nifs.Length; i++)
                Assert.Equal(1, new Conductor { COD_CONDUCTOR = cod + i, NOMBRE = "CONDUCTOR NOMINA " + i, NIF = nifs[i], TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = tipo, COD_EMPRESA = Globals.Empresa_Activa }.Insert());
            // Three payslip pages: two of the first driver, one of the second, none of the third.
            string ruta = Path.Combine(Carpeta, "nominas.pdf");
            DevExpress.XtraPrinting.Native.SystemFonts.Register();
            var pdf = new PdfSharp.Pdf.PdfDocument();
            // Pages carry the first driver's NIF, then the second's, then the first's again. The
            // first driver must get a two-page file, the second a one-page file, and the third no
            // payslip (DBNull).
            foreach (var texto in new[] { "NIF 48151623K hoja 1", "NIF 42424242Y", "NIF 48151623K hoja 2" })
                using (var g = PdfSharp.Drawing.XGraphics.FromPdfPage(pdf.AddPage()))
                    g.DrawString(texto, new PdfSharp.Drawing.XFont("Arial", 12), PdfSharp.Drawing.XBrushes.Black, 50, 100);
            pdf.Save(ruta);
            try
            {
                using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_PublicarNominas()))
                {
                    Dialogos(f => ElegirArchivo(f, ruta), () => Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtSeleccionarArchivo")));
                    // The NOMINA column holds the path of each driver's split file.
                    var filas = ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(pantalla, "GridConductores").DataSource).Rows.Cast<DataRow>()
                        .Where(r => Convert.ToInt32(r["COD_CONDUCTOR"]) >= cod).OrderBy(r => r["COD_CONDUCTOR"]).Select(r => r["NOMINA"]).ToList();
                    Assert.Equal(2, PdfSharp.Pdf.IO.PdfReader.Open((string)filas[0], PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);
                    // The text is split back into pages by newline, and the last six characters of
                    // each page are compared; "hoja 1" is six characters long.
                    Assert.Equal(new[] { "hoja 1", "hoja 2" }, TextoPdf((string)filas[0]).Split('\n').Select(t => t.Substring(t.Length - 6)));
                    Assert.Equal("NIF 42424242Y", TextoPdf((string)filas[1]));
                    Assert.Equal(DBNull.Value, filas[2]);
                }
            }
            finally { Globals.ROOT_TEMP_PATH_IMPRESIONES = raiz; Globals.TEMP_PATH_IMPRESIONES = impresiones; }
        }

        [Fact]
        public void LaFirmaDelCorreoSeMuestraSeEditaYSeGuarda()
        {
            var cuenta = new EmpresaConfigMail { COD_EMPRESA = Globals.Empresa_Activa, DESCRIPCION = "CUENTA FIRMA", CORREO = "envios@example.com", USAR_OUTLOOK = true, CONTRASENA = "",
                SERVIDOR_SALIDA = "", NOMBRE = "", USUARIO = "", DIRECCION_ENVIO_COPIA = "", FIRMA = "<html><body><p>Un saludo,<br><b>Transportes Prueba</b></p></body></html>" };
            Assert.Equal(1, cuenta.Insert());
            // RecuperaId gives the highest account id of the active company, which is the account
            // just inserted.
            int id = new ConsultaEmpresaConfigMail().RecuperaId(Globals.Empresa_Activa);
            using (var pantalla = Pantallas.Abrir(new Capa_Presentacion.Modulos.MantPrincipales.Empresa.Frm_Empresa_ConfigMail(Globals.Empresa_Activa, id)))
            {
                // The HTML signature is shown as plain text: the <br> becomes a line break and the
                // tags are dropped.
                Assert.Equal("Un saludo,\nTransportes Prueba", pantalla.TxtFirmaMail.Text);
                Dialogos(f =>
                {
                    // The only dialog is expected to be the rich-text editor, and the cast throws
                    // otherwise. Its text must match the screen's before a line is appended and
                    // the button with DialogResult.None in its button panel is pressed.
                    var editor = (Frm_Texto_RichEdit)f;
                    Assert.Equal(pantalla.TxtFirmaMail.Text, editor.TxtTexto.Text);
                    editor.TxtTexto.AppendText("\nReservas");
                    return f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.DialogResult == DialogResult.None);
                }, () => Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtModificarCuentaCorreo")));
                // BtAceptar saves the account. The stored signature is HTML again, so the appended
                // line follows a <br>.
                Pantallas.Pulsar(Pantallas.Campo<Control>(pantalla, "BtAceptar"));
            }
            string firma = new ConsultaEmpresaConfigMail().CargarFicha(Globals.Empresa_Activa, id).FIRMA;
            Assert.Contains("Transportes Prueba<br>Reservas", firma);
        }

        [Fact]
        public void LasFacturasAnuladasSeExportanConSusFilas()
        {
            // Frm_FacturasAnuladas_Grid (BtFacturasAnuladas): its export view takes the list's own columns (Base_Exportar) and the workbook holds the cancelled invoice
            Entorno.Sql("DELETE FROM FACTURA_CABECERA_BORRADO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA='ANULADA-77';"
                + "INSERT INTO FACTURA_CABECERA_BORRADO (ID_COMPANY, COD_EMPRESA, COD_FACTURA, SERIE, ID_REGISTRO, FECHA, CLI_NOMBRE, TOTAL, LOG_BORRADO_USUARIO, LOG_BORRADO_FECHA_HORA_UTC_BORRADO, MOTIVO) "
                + "VALUES (@ID_COMPANY, @P0, 'ANULADA-77', 'A', 77, '2026-03-01', 'CLIENTE ANULADO', 121, 'PRUEBAS', GETUTCDATE(), 'ERROR')", Globals.Empresa_Activa);
            // The row written above goes straight into FACTURA_CABECERA_BORRADO, after deleting
            // any row an earlier run left, with the active company bound as @P0.
            Directory.CreateDirectory(Carpeta);
            string ruta = Path.Combine(Carpeta, "anuladas.xlsx");
            File.Delete(ruta);
            using (var grid = Pantallas.Abrir(new Capa_Presentacion.Modulos.Facturacion.Frm_FacturasAnuladas_Grid()))
                Dialogos(Exportar("anuladas", "1"), grid.ExportarDatos);
            // The invoice code must start a row, so it has to be the export's first column.
            Assert.Contains(Filas(ruta), f => f.StartsWith("ANULADA-77;"));
        }

        [Fact]
        public void ServiciosDelConductor_UnCodigoDeOnceCifrasNoSeEncuentra()
        {
            // Frm_Conductor_Vehiculo_Servicios (a driver's services): its 20-digit mask takes a code past the Int32 range; leaving the box says it is not found and clears it
            using (var f = Pantallas.Abrir(new Capa_Presentacion.Modulos.Exportaciones.Frm_Conductor_Vehiculo_Servicios(Capa_Presentacion.Modulos.Exportaciones.Tipo.Conductor)))
            {
                var codigo = Pantallas.Campo<DevExpress.XtraEditors.TextEdit>(f, "TxtCodigo");
                // An 11-digit code is typed, larger than int.MaxValue (2,147,483,647).
                codigo.Text = "12345678901";
                // OnLeave is protected, so it is called through reflection; it raises Leave as
                // leaving the box would, and a message box must appear.
                Assert.NotNull(Pantallas.Dialogo<Capa_Presentacion.UserControls.Uc_MessageBox>(() =>
                    typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(codigo, new object[] { EventArgs.Empty })));
                // After the message the box must be empty.
                Assert.Equal(string.Empty, codigo.Text);
            }
        }
    }
}
