/*
 * Tests for payslips, run against the shared database of the "BD" collection. They cover the
 * concept master's maintenance, the payslip queries and their cost sums, the payslip grid and
 * editor, and the import form that reads an xlsx of amounts per NIF and a PDF of payslips. Each
 * test creates its own rows, with codes one above what RecuperaId returns, and opens screens
 * through Pantallas.Abrir. Private controls are reached with Pantallas.Campo, private methods by
 * reflection, and message boxes through Pantallas.Dialogo or a timer. The import tests follow the
 * form's own order: CargarVistaPreviaExcel, then the column links are written into INDICE_COLUMNA,
 * then CargarVistaPreviaNominas, then tabs 2 and 3 are selected, then BtImportar is clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Modulos.Nominas;
using Capa_Presentacion.UserControls;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Tests
{
    /// <summary>Payslips: their concepts (BtNominaConceptoMaestro), the payslips' screen (BtNominas), the payroll costs (BtCostesNominas) and the import (BtImportarNominas).</summary>
    [Collection("BD")]
    public class NominasTests
    {
        /// <summary>
        /// The checks are handed to Entorno.Mantenimiento: a new concept one above RecuperaId, its
        /// key column, the grid query, the field PERMITIR_MODIFICAR with true, and a loader that
        /// casts the key back to int for CargarFicha.
        /// </summary>
        [Fact]
        public void ConceptoDeNomina() => Entorno.Mantenimiento(new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = new ConsultaNominaConceptoMaestro().RecuperaId() + 1, DESCRIPCION = "SALARIO BASE" },
            "COD_NOMINA_CONCEPTO", () => new ConsultaNominaConceptoMaestro().ConsultaGrid(), "PERMITIR_MODIFICAR", true, k => new ConsultaNominaConceptoMaestro().CargarFicha((int)k));

        [Fact]
        public void Nomina_ListadoYCostesDelPeriodo()
        {
            // Frm_Nomina: Insert (next code of the company) with its concept amounts; Frm_Nomina_Filtro counts it and the staff screen lists it; Frm_Nomina_CostesDeNominas sums the months of the period
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR NOMINA", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            // Insert returns the count of rows written, so 1 means the driver exists before any
            // payslip refers to it.
            Assert.Equal(1, conductor.Insert());
            // A rerun would otherwise leave a second concept with this description for the active
            // company; the DELETE is scoped to that company through @ID_COMPANY.
            Entorno.Sql("DELETE FROM NOMINA_CONCEPTO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND DESCRIPCION='PLUS NOCTURNIDAD'");
            // This concept has PERMITIR_MODIFICAR false, and the grid's COSTE_EMPRESA is later
            // expected to equal its amount.
            var concepto = new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = new ConsultaNominaConceptoMaestro().RecuperaId() + 1, DESCRIPCION = "PLUS NOCTURNIDAD", PERMITIR_MODIFICAR = false };
            Assert.Equal(1, concepto.Insert());
            // The helper inserts one payslip for month mes of 2026, published on the 28th of that
            // month, and one concept row with the given amount. It reads n.COD_NOMINA right after
            // Insert, so Insert must have set the code.
            Func<int, decimal, Nomina> nomina = (mes, importe) =>
            {
                var n = new Nomina { COD_EMPRESA = Globals.Empresa_Activa, COD_CONDUCTOR = conductor.COD_CONDUCTOR, ANO = 2026, MES = mes, DESCRIPCION = "NOMINA " + mes, FECHA_PUBLICACION = new DateTime(2026, mes, 28) };
                Assert.Equal(1, n.Insert());
                Assert.Equal(1, new NominaConcepto { COD_EMPRESA = n.COD_EMPRESA, COD_NOMINA = n.COD_NOMINA, COD_NOMINA_CONCEPTO = concepto.COD_NOMINA_CONCEPTO, IMPORTE = importe }.Insert());
                return n;
            };
            // Payslips go in for months 1, 2 and 4, and month 3 stays empty, so the period asked
            // for below has rows on both sides of its limits.
            nomina(1, 100m);
            nomina(2, 150m);
            nomina(4, 400m);

            var consulta = new ConsultaNomina();
            var filtros = new Dictionary<ConsultaNomina.Filtros, object> { { ConsultaNomina.Filtros.CodEmpresa, Globals.Empresa_Activa }, { ConsultaNomina.Filtros.CodConductor, conductor.COD_CONDUCTOR } };
            // The filters are the active company and this driver, so only the three payslips just
            // inserted match.
            Assert.Equal(3, consulta.ContarRegistros(filtros));
            DataTable nominas = consulta.ConsultaGrid(filtros);
            Assert.Equal(3, nominas.Rows.Count);
            // The first row is expected to be month 4, with amount 400. The newest payslip comes
            // first, and its COSTE_EMPRESA is the single concept's amount.
            Assert.Equal(400m, nominas.Rows[0]["COSTE_EMPRESA"]);
            // The range runs from 31 January to 1 March. January's payslip, published on the 28th,
            // is still expected in the sum, so the period is matched by month and not by
            // publication date; April falls outside.
            DataTable costes = consulta.ConsultaCostesDeNominas(Globals.Empresa_Activa, new DateTime(2026, 1, 31), new DateTime(2026, 3, 1), conductor.COD_CONDUCTOR);
            // 100 for January plus 150 for February gives 250. The cast to decimal needs IMPORTE
            // to come back as decimal.
            Assert.Equal(250m, costes.Rows.Cast<DataRow>().Sum(r => (decimal)r["IMPORTE"]));
        }

        [Fact]
        public void Nomina_ConDosDocumentosSeListaUnaVez()
        {
            // Frm_Nomina_Grid: a payslip with two documents of the same description is one row of the grid, its cost counted once
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR DOCUMENTOS", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var concepto = new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = new ConsultaNominaConceptoMaestro().RecuperaId() + 1, DESCRIPCION = "SALARIO DOCUMENTOS", PERMITIR_MODIFICAR = false };
            Assert.Equal(1, concepto.Insert());
            // The payslip is dated 2099, and the grid rows are later picked out by COD_NOMINA.
            var n = new Nomina { COD_EMPRESA = Globals.Empresa_Activa, COD_CONDUCTOR = conductor.COD_CONDUCTOR, ANO = 2099, MES = 1, DESCRIPCION = "NOMINA ENERO" };
            Assert.Equal(1, n.Insert());
            // The company cost expected in the grid is this single amount of 1500.
            Assert.Equal(1, new NominaConcepto { COD_EMPRESA = n.COD_EMPRESA, COD_NOMINA = n.COD_NOMINA, COD_NOMINA_CONCEPTO = concepto.COD_NOMINA_CONCEPTO, IMPORTE = 1500m }.Insert());
            // Both documents share the description "NOMINA ENERO", so a join on documents would
            // produce two rows for one payslip.
            for (int i = 0; i < 2; i++)
                Assert.Equal(1, new NominaDocumento { COD_EMPRESA = n.COD_EMPRESA, COD_NOMINA = n.COD_NOMINA, DESCRIPCION = "NOMINA ENERO" }.Insert());
            // Exactly one value of 1500 must come back for this COD_NOMINA. Two rows, or a doubled
            // cost of 3000, would fail the assertion.
            using (var grid = Pantallas.Abrir(new Frm_Nomina_Grid()))
                Assert.Equal(new object[] { 1500m }, ((DataTable)grid.gridControlConsulta.DataSource).Rows.Cast<DataRow>()
                    .Where(r => Convert.ToInt32(r["COD_NOMINA"]) == n.COD_NOMINA).Select(r => r["COSTE_EMPRESA"]));
        }

        [Fact]
        public void Nomina_UnImporteNegativoActualizaElConceptoGuardado()
        {
            // Frm_Nomina: a stored concept given a negative amount is updated when its cell is left (EditorImporte_Leave), where a second amount was inserted beside it
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR AJUSTE", TIPO = "P", ESTADO = "A", COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // PERMITIR_MODIFICAR is true, so the amount cell of this concept can be edited in the
            // form.
            var concepto = new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = new ConsultaNominaConceptoMaestro().RecuperaId() + 1, DESCRIPCION = "REGULARIZACION", PERMITIR_MODIFICAR = true };
            Assert.Equal(1, concepto.Insert());
            var n = new Nomina { COD_EMPRESA = Globals.Empresa_Activa, COD_CONDUCTOR = conductor.COD_CONDUCTOR, ANO = 2026, MES = 5, DESCRIPCION = "NOMINA 5" };
            Assert.Equal(1, n.Insert());
            // The stored amount of 100 is the value that must be replaced, not joined by a second
            // row.
            Assert.Equal(1, new NominaConcepto { COD_EMPRESA = n.COD_EMPRESA, COD_NOMINA = n.COD_NOMINA, COD_NOMINA_CONCEPTO = concepto.COD_NOMINA_CONCEPTO, IMPORTE = 100m }.Insert());
            using (var form = Pantallas.Abrir(new Frm_Nomina(n.COD_NOMINA)))
            {
                // gvConceptos is private, so it is reached by name through Pantallas.Campo.
                var vista = Pantallas.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gvConceptos");
                // Single focuses the one row of this concept; it throws if the concept is missing
                // or listed twice.
                vista.FocusedRowHandle = Enumerable.Range(0, vista.RowCount).Single(i => Convert.ToInt32(vista.GetRowCellValue(i, "COD_NOMINA_CONCEPTO")) == concepto.COD_NOMINA_CONCEPTO);
                // Only the focused row changes, and the value is negative so the update path for a
                // stored concept is taken.
                vista.SetRowCellValue(vista.FocusedRowHandle, "IMPORTE", -40m);
                // The private Leave handler is invoked directly with a null sender, so the handler
                // must work without one.
                typeof(Frm_Nomina).GetMethod("EditorImporte_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            // The check runs after the form is disposed and reads the database. Exactly one row
            // with -40 shows the stored row was updated in place.
            Assert.Equal(new object[] { -40m }, new ConsultaNominaConcepto().ConsultaGrid(Globals.Empresa_Activa, n.COD_NOMINA).Rows.Cast<DataRow>()
                .Where(r => Convert.ToInt32(r["COD_NOMINA_CONCEPTO"]) == concepto.COD_NOMINA_CONCEPTO).Select(r => r["IMPORTE"]));
        }

        [Fact]
        public void Nomina_ListadoSinConceptosOSinConceptosDeCosteEmpresa()
        {
            // The company's concepts set aside: with none, and with only one that may be modified, the payslips still list
            var filtros = new Dictionary<ConsultaNomina.Filtros, object> { { ConsultaNomina.Filtros.CodEmpresa, Globals.Empresa_Activa } };
            // Negating ID_COMPANY moves every concept of the company out of its reach without
            // losing them, leaving it with no concepts at all.
            Entorno.Sql("UPDATE NOMINA_CONCEPTO_MAESTRO SET ID_COMPANY=-@ID_COMPANY WHERE ID_COMPANY=@ID_COMPANY");
            try
            {
                // With no concepts, the query must still build the COSTE_EMPRESA column instead of
                // failing on an empty concept list.
                Assert.True(new ConsultaNomina().ConsultaGrid(filtros).Columns.Contains("COSTE_EMPRESA"));
                // Code 1 is free here because the company's concepts were all moved aside. This
                // one may be modified.
                Assert.Equal(1, new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = 1, DESCRIPCION = "DIETAS", PERMITIR_MODIFICAR = true }.Insert());
                Assert.True(new ConsultaNomina().ConsultaGrid(filtros).Columns.Contains("COSTE_EMPRESA"));
            }
            finally
            {
                // The DELETE must run first. Restoring the negated rows before it would let the
                // DELETE remove them too.
                Entorno.Sql("DELETE FROM NOMINA_CONCEPTO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY; UPDATE NOMINA_CONCEPTO_MAESTRO SET ID_COMPANY=@ID_COMPANY WHERE ID_COMPANY=-@ID_COMPANY");
            }
        }

        [Fact]
        public void ImportacionDeNominas_DesdeExcelYPdf()
        {
            // Frm_Nomina_Importacion: an .xlsx of amounts per NIF (read through the Excel interop) with its columns linked to the concepts, refused while two drivers share a NIF; concepts 1-4 add up,
            // unsigned, to the company cost; the payslips' PDF is split by page, each page goes to the driver whose NIF it holds and a driver's pages are joined; the import saves payslip, concepts and document
            if (!new ConsultaConductorTipo().Existe(1)) Assert.Equal(1, new ConductorTipo { COD_CONDUCTOR_TIPO = 1, DESCRIPCION = "CONDUCTOR" }.Insert());
            // Concepts 1, 2 and 9 get amounts in the workbook, so each is inserted only when it is
            // missing.
            foreach (int c in new[] { 1, 2, 9 })
                if (!new ConsultaNominaConceptoMaestro().Existe(c)) Assert.Equal(1, new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = c, DESCRIPCION = "CONCEPTO " + c, PERMITIR_MODIFICAR = true }.Insert());
            // Eight random digits keep this driver's NIF, and the temporary folder named after it,
            // apart from earlier runs.
            int dni = new Random().Next(10000000, 99999999);
            // The letter is taken at index dni % 23 of the table. For dni 12345678 the index is
            // 14, which gives Z, the NIF written in the last test's workbook.
            string nif = dni + "TRWAGMYFPDXBNJZSQVHLCKE"[dni % 23].ToString();
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR IMPORTADO", NIF = nif, TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 1, COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // The second driver shares the NIF, and its code is the first driver's plus one; it
            // exists only to make the form refuse step 2.
            var duplicado = new Conductor { COD_CONDUCTOR = conductor.COD_CONDUCTOR + 1, NOMBRE = "MISMO NIF", NIF = nif, TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 1, COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, duplicado.Insert());
            // The category is typed into step 2 of the form before importing.
            var categoria = new DocumentoCategoria { COD_CATEGORIA = new ConsultaDocumentoCategoria().RecuperaId() + 1, DESCRIPCION = "NOMINAS" };
            Assert.Equal(1, categoria.Insert());

            string dir = Path.Combine(Path.GetTempPath(), "h7nom" + dni), excel = Path.Combine(dir, "costes.xlsx"), pdf = Path.Combine(dir, "nominas.pdf");
            Directory.CreateDirectory(dir);
            // Every concept of the company gets its own column, headed "C" plus its code.
            var conceptos = new ConsultaNominaConceptoMaestro().ConsultaGrid().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["COD_NOMINA_CONCEPTO"])).ToList();
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.AddWorksheet("Hoja1");
                hoja.Cell(1, 1).Value = "DNI";
                hoja.Cell(2, 1).Value = nif;
                for (int i = 0; i < conceptos.Count; i++)
                {
                    hoja.Cell(1, i + 2).Value = "C" + conceptos[i];
                    // Concept 1 gets 1000, concept 2 gets -300 and concept 9 gets 50; all others
                    // get 0. The expected cost of 1300 is 1000 plus 300 with the sign dropped, and
                    // concept 9's 50 is left out of it.
                    hoja.Cell(2, i + 2).Value = conceptos[i] == 1 ? 1000 : conceptos[i] == 2 ? -300 : conceptos[i] == 9 ? 50 : 0;
                }
                libro.SaveAs(excel);
            }
            // Three pages are written. The first belongs to a NIF of no driver here, and the next
            // two hold this driver's NIF, so the split must drop page 1 and join pages 2 and 3.
            var builder = new PdfDocumentBuilder();
            var fuente = builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica);
            foreach (string texto in new[] { "NOMINA DE OTRO 00000000T", "NOMINA DE " + nif, "HOJA 2 DE " + nif })
                builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4).AddText(texto, 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), fuente);
            File.WriteAllBytes(pdf, builder.Build());

            using (var form = Pantallas.Abrir(new Frm_Nomina_Importacion()))
            {
                // The helper invokes a private, parameterless instance method of the form by name.
                Action<string> llamar = n => typeof(Frm_Nomina_Importacion).GetMethod(n, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                form.TxtExcelImputacionCostes.Text = excel;
                form.TxtPdfNominas.Text = pdf;
                // CargarVistaPreviaExcel needs the workbook path already in
                // TxtExcelImputacionCostes.
                llamar("CargarVistaPreviaExcel");
                // The columns dropped on their concepts (GvVistaPreviaExcel_DragObjectDrop)
                foreach (DataRow r in ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(form, "GridColumnas").DataSource).Rows)
                    r["INDICE_COLUMNA"] = (string)r["COD_ELEMENTO"] == "NIF" ? "DNI" : "C" + ((string)r["COD_ELEMENTO"]).Replace("COD_NOMINA_CONCEPTO_", "");
                // The payslip preview is built from those links, so it must come after they are
                // written.
                llamar("CargarVistaPreviaNominas");
                // Two drivers with the same NIF: the second step is refused until one is left
                var pasos = Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                // Selecting tab 2 must raise a Uc_MessageBox, which Dialogo captures and returns;
                // null would mean no warning was shown.
                Assert.NotNull(Pantallas.Dialogo<Uc_MessageBox>(() => pasos.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(form, "TabPaso2")));
                // The refusal leaves the form on tab 1.
                Assert.Same(Pantallas.Campo<object>(form, "TabPaso1"), pasos.SelectedTabPage);
                // Once the duplicate is deleted, the NIF belongs to one driver only, and the
                // preview is loaded again.
                Assert.Equal(1, duplicado.Delete());
                llamar("CargarVistaPreviaNominas");
                // Single expects one preview row, the Excel row of this NIF.
                DataRow previa = ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(form, "GridVistaPreviaNominas").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(conductor.COD_CONDUCTOR, previa["COD_CONDUCTOR"]);
                // 1000 plus 300 gives 1300.
                Assert.Equal(1300m, previa["COSTE_EMPRESA"]);
                // Concept 2's -300 appears as 300.
                Assert.Equal(300m, previa["COD_NOMINA_CONCEPTO_2"]);

                // This time tab 2 opens, and its description, category and publication date are
                // filled in for the import.
                pasos.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(form, "TabPaso2");
                Pantallas.Campo<Control>(form, "TxtDescripcion").Text = "NOMINA IMPORTADA";
                Pantallas.Campo<Control>(form, "TxtCodCategoria").Text = categoria.COD_CATEGORIA.ToString();
                Pantallas.Campo<Control>(form, "TxtDesCategoria").Text = categoria.DESCRIPCION;
                Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(form, "TxtFechaPublicacion").DateTime = DateTime.Today;
                // Selecting tab 3 builds GridFinal, which holds the joined PDF of each driver.
                pasos.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(form, "TabPaso3");
                DataRow final = ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(form, "GridFinal").DataSource).Rows.Cast<DataRow>().Single();
                // The joined file is written under Globals.TEMP_PATH_IMPRESIONES with the name
                // nomina_1_union.pdf.
                Assert.Equal(Path.Combine(Globals.TEMP_PATH_IMPRESIONES, "nomina_1_union.pdf"), final["NOMINA"]);
                // The joined PDF must hold exactly this driver's two pages, in order; the other
                // NIF's page is left out.
                using (var unidas = UglyToad.PdfPig.PdfDocument.Open((string)final["NOMINA"]))
                    Assert.Equal(new[] { "NOMINA DE " + nif, "HOJA 2 DE " + nif }, unidas.GetPages().Select(pagina => pagina.Text));

                // the documents' storage: a folder of the run's own
                string tipo = Globals.TipoContenedor, contenedor = Globals.ContenedorDocumentos;
                Globals.TipoContenedor = "LOCAL";
                // The container path is stored encrypted with Globals.CryptPass, and it ends with
                // a separator.
                Globals.ContenedorDocumentos = Crypt.Encrypt(dir + Path.DirectorySeparatorChar, Globals.CryptPass);
                try
                {
                    // Dialogo catches the closing message. The loop pumps window messages for up
                    // to 30 s, until the import closes the form.
                    Pantallas.Dialogo<Uc_MessageBox>(() =>
                    {
                        Pantallas.Campo<Button>(form, "BtImportar").PerformClick();
                        for (var fin = DateTime.Now.AddSeconds(30); !form.IsDisposed && DateTime.Now < fin; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                    });
                }
                finally { Globals.TipoContenedor = tipo; Globals.ContenedorDocumentos = contenedor; }
                // A form disposed at this point means the import went all the way through.
                Assert.True(form.IsDisposed);
            }
            var filtros = new Dictionary<ConsultaNomina.Filtros, object> { { ConsultaNomina.Filtros.CodEmpresa, Globals.Empresa_Activa }, { ConsultaNomina.Filtros.CodConductor, conductor.COD_CONDUCTOR } };
            // Single expects exactly one payslip for this driver, the imported one.
            DataRow nomina = new ConsultaNomina().ConsultaGrid(filtros).Rows.Cast<DataRow>().Single();
            Assert.Equal("NOMINA IMPORTADA", nomina["DESCRIPCION"]);
            int codNomina = Convert.ToInt32(nomina["COD_NOMINA"]);
            // Concept 9 is stored with its 50, although it is not counted in the cost.
            Assert.Equal(50m, new ConsultaNominaConcepto().CargarFicha(Globals.Empresa_Activa, codNomina, 9).IMPORTE);
            // Concept 2 is stored as 300, as it was shown in the preview.
            Assert.Equal(300m, new ConsultaNominaConcepto().CargarFicha(Globals.Empresa_Activa, codNomina, 2).IMPORTE);
            // One document row, named after the joined PDF.
            Assert.Equal("nomina_1_union.pdf", new ConsultaNominaDocumento().ConsultaGrid(Globals.Empresa_Activa, codNomina).Rows.Cast<DataRow>().Single()["NOMBRE"]);
        }
    

        [Fact]
        public void ImportacionDeNominas_ElPdfQueNoSeSubeSeAvisa()
        {
            // Frm_Nomina_Importacion with the documents' storage folder missing: the payslip's PDF is not uploaded, and the import said it had finished
            // correctly and closed; it tells of the error and stays open
            if (!new ConsultaConductorTipo().Existe(1)) Assert.Equal(1, new ConductorTipo { COD_CONDUCTOR_TIPO = 1, DESCRIPCION = "CONDUCTOR" }.Insert());
            // Concept 1 carries the only nonzero amount in this workbook.
            if (!new ConsultaNominaConceptoMaestro().Existe(1)) Assert.Equal(1, new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = 1, DESCRIPCION = "CONCEPTO 1", PERMITIR_MODIFICAR = true }.Insert());
            int dni = new Random().Next(10000000, 99999999);
            string nif = dni + "TRWAGMYFPDXBNJZSQVHLCKE"[dni % 23].ToString();
            Assert.Equal(1, new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR SIN SUBIDA", NIF = nif, TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 1, COD_EMPRESA = Globals.Empresa_Activa }.Insert());
            var categoria = new DocumentoCategoria { COD_CATEGORIA = new ConsultaDocumentoCategoria().RecuperaId() + 1, DESCRIPCION = "NOMINAS" };
            Assert.Equal(1, categoria.Insert());
            // A folder of its own per run, named after the random DNI.
            string dir = Path.Combine(Path.GetTempPath(), "subida" + dni), excel = Path.Combine(dir, "costes.xlsx"), pdf = Path.Combine(dir, "nominas.pdf");
            Directory.CreateDirectory(dir);
            var conceptos = new ConsultaNominaConceptoMaestro().ConsultaGrid().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["COD_NOMINA_CONCEPTO"])).ToList();
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.AddWorksheet("Hoja1");
                hoja.Cell(1, 1).Value = "DNI";
                hoja.Cell(2, 1).Value = nif;
                for (int i = 0; i < conceptos.Count; i++)
                {
                    hoja.Cell(1, i + 2).Value = "C" + conceptos[i];
                    // Only concept 1 has an amount, 1000.
                    hoja.Cell(2, i + 2).Value = conceptos[i] == 1 ? 1000 : 0;
                }
                libro.SaveAs(excel);
            }
            var builder = new PdfDocumentBuilder();
            // A single page holding this driver's NIF.
            builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4).AddText("NOMINA DE " + nif, 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica));
            File.WriteAllBytes(pdf, builder.Build());

            string tipo = Globals.TipoContenedor, contenedor = Globals.ContenedorDocumentos;
            Globals.TipoContenedor = "LOCAL";
            // The container points at the almacen subfolder, which nothing creates, so the PDF
            // upload has nowhere to go.
            Globals.ContenedorDocumentos = Crypt.Encrypt(Path.Combine(dir, "almacen") + Path.DirectorySeparatorChar, Globals.CryptPass);
            try
            {
                using (var form = Pantallas.Abrir(new Frm_Nomina_Importacion()))
                {
                    Action<string> llamar = n => typeof(Frm_Nomina_Importacion).GetMethod(n, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    form.TxtExcelImputacionCostes.Text = excel;
                    form.TxtPdfNominas.Text = pdf;
                    llamar("CargarVistaPreviaExcel");
                    foreach (DataRow r in ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(form, "GridColumnas").DataSource).Rows)
                        r["INDICE_COLUMNA"] = (string)r["COD_ELEMENTO"] == "NIF" ? "DNI" : "C" + ((string)r["COD_ELEMENTO"]).Replace("COD_NOMINA_CONCEPTO_", "");
                    llamar("CargarVistaPreviaNominas");
                    var pasos = Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                    pasos.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(form, "TabPaso2");
                    Pantallas.Campo<Control>(form, "TxtDescripcion").Text = "NOMINA SIN SUBIR";
                    Pantallas.Campo<Control>(form, "TxtCodCategoria").Text = categoria.COD_CATEGORIA.ToString();
                    Pantallas.Campo<Control>(form, "TxtDesCategoria").Text = categoria.DESCRIPCION;
                    Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(form, "TxtFechaPublicacion").DateTime = DateTime.Today;
                    pasos.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(form, "TabPaso3");
                    // mensaje stays null until the dialog appears, and the loop below waits on it
                    // for up to 30 s.
                    string mensaje = null;
                    Pantallas.Dialogo<Uc_MessageBox>(() =>
                    {
                        Pantallas.Campo<Button>(form, "BtImportar").PerformClick();
                        for (var fin = DateTime.Now.AddSeconds(30); mensaje == null && DateTime.Now < fin; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                    }, d => mensaje = d.Controls.Find("LblMensaje", true).Single().Text);
                    // Only the start of the message is compared, to the translated text of the
                    // MErrorEnElProceso key.
                    Assert.StartsWith(Capa_Presentacion.Utiles.Utilidades.Traducir("MErrorEnElProceso"), mensaje);
                    // The form stays open after the error.
                    Assert.False(form.IsDisposed);
                }
            }
            finally { Globals.TipoContenedor = tipo; Globals.ContenedorDocumentos = contenedor; }
        }

        [Fact]
        public void ImportacionDeNominas_UnSegundoClicMientrasImportaNoLaRepite()
        {
            // Frm_Nomina_Importacion: Importar clicked again while the import runs started a second import beside it, both writing the same payslips
            // on the program's one connection (here neither ended); the second click finds the button disabled until the import ends
            if (!new ConsultaConductorTipo().Existe(1)) Assert.Equal(1, new ConductorTipo { COD_CONDUCTOR_TIPO = 1, DESCRIPCION = "CONDUCTOR" }.Insert());
            if (!new ConsultaNominaConceptoMaestro().Existe(1)) Assert.Equal(1, new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = 1, DESCRIPCION = "CONCEPTO 1", PERMITIR_MODIFICAR = true }.Insert());
            int dni = new Random().Next(10000000, 99999999);
            string nif = dni + "TRWAGMYFPDXBNJZSQVHLCKE"[dni % 23].ToString();
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR DOBLE CLIC", NIF = nif, TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 1, COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            var categoria = new DocumentoCategoria { COD_CATEGORIA = new ConsultaDocumentoCategoria().RecuperaId() + 1, DESCRIPCION = "NOMINAS" };
            Assert.Equal(1, categoria.Insert());
            string dir = Path.Combine(Path.GetTempPath(), "doble" + dni), excel = Path.Combine(dir, "costes.xlsx"), pdf = Path.Combine(dir, "nominas.pdf");
            Directory.CreateDirectory(dir);
            var conceptos = new ConsultaNominaConceptoMaestro().ConsultaGrid().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["COD_NOMINA_CONCEPTO"])).ToList();
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.AddWorksheet("Hoja1");
                hoja.Cell(1, 1).Value = "DNI";
                hoja.Cell(2, 1).Value = nif;
                for (int i = 0; i < conceptos.Count; i++)
                {
                    hoja.Cell(1, i + 2).Value = "C" + conceptos[i];
                    // Only concept 1 has an amount, 1000.
                    hoja.Cell(2, i + 2).Value = conceptos[i] == 1 ? 1000 : 0;
                }
                libro.SaveAs(excel);
            }
            var builder = new PdfDocumentBuilder();
            builder.AddPage(UglyToad.PdfPig.Content.PageSize.A4).AddText("NOMINA DE " + nif, 12, new UglyToad.PdfPig.Core.PdfPoint(50, 700), builder.AddStandard14Font(UglyToad.PdfPig.Fonts.Standard14Fonts.Standard14Font.Helvetica));
            File.WriteAllBytes(pdf, builder.Build());

            string tipo = Globals.TipoContenedor, contenedor = Globals.ContenedorDocumentos;
            Globals.TipoContenedor = "LOCAL";
            Globals.ContenedorDocumentos = Crypt.Encrypt(dir + Path.DirectorySeparatorChar, Globals.CryptPass);
            var mensajes = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and only while messages are pumped.
            // Every 50 ms it records each visible Uc_MessageBox's text and closes it, so no modal
            // box halts the clicks.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => Application.OpenForms.OfType<Uc_MessageBox>().Where(m => m.Visible).ToList().ForEach(m => { mensajes.Add(m.Controls.Find("LblMensaje", true).Single().Text); m.Close(); });
            timer.Start();
            try
            {
                using (var form = Pantallas.Abrir(new Frm_Nomina_Importacion()))
                {
                    Action<string> llamar = n => typeof(Frm_Nomina_Importacion).GetMethod(n, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    form.TxtExcelImputacionCostes.Text = excel;
                    form.TxtPdfNominas.Text = pdf;
                    llamar("CargarVistaPreviaExcel");
                    foreach (DataRow r in ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(form, "GridColumnas").DataSource).Rows)
                        r["INDICE_COLUMNA"] = (string)r["COD_ELEMENTO"] == "NIF" ? "DNI" : "C" + ((string)r["COD_ELEMENTO"]).Replace("COD_NOMINA_CONCEPTO_", "");
                    llamar("CargarVistaPreviaNominas");
                    var pasos = Pantallas.Campo<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                    pasos.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(form, "TabPaso2");
                    Pantallas.Campo<Control>(form, "TxtDescripcion").Text = "NOMINA DOBLE CLIC";
                    Pantallas.Campo<Control>(form, "TxtCodCategoria").Text = categoria.COD_CATEGORIA.ToString();
                    Pantallas.Campo<Control>(form, "TxtDesCategoria").Text = categoria.DESCRIPCION;
                    Pantallas.Campo<DevExpress.XtraEditors.DateEdit>(form, "TxtFechaPublicacion").DateTime = DateTime.Today;
                    pasos.SelectedTabPage = Pantallas.Campo<DevExpress.XtraTab.XtraTabPage>(form, "TabPaso3");
                    // Two clicks in a row: the second one lands while the first import is still
                    // running.
                    Pantallas.Campo<Button>(form, "BtImportar").PerformClick();
                    Pantallas.Campo<Button>(form, "BtImportar").PerformClick();
                    // until the form closes, and at least 5 s for what a second import would show
                    for (var inicio = DateTime.Now; DateTime.Now < inicio.AddSeconds(30) && (!form.IsDisposed || DateTime.Now < inicio.AddSeconds(5)); System.Threading.Thread.Sleep(20)) Application.DoEvents();
                }
            }
            finally { timer.Dispose(); Globals.TipoContenedor = tipo; Globals.ContenedorDocumentos = contenedor; }
            // Exactly one message, the translated MProcesoFinalizadoCorrectamente. An error, or a
            // second success, would fail the test.
            Assert.Equal(new[] { Capa_Presentacion.Utiles.Utilidades.Traducir("MProcesoFinalizadoCorrectamente") }, mensajes);
            var filtros = new Dictionary<ConsultaNomina.Filtros, object> { { ConsultaNomina.Filtros.CodEmpresa, Globals.Empresa_Activa }, { ConsultaNomina.Filtros.CodConductor, conductor.COD_CONDUCTOR } };
            // One payslip for the driver shows the import ran only once.
            Assert.Single(new ConsultaNomina().ConsultaGrid(filtros).Rows);
        }

        [Fact]
        public void ImportacionDeNominas_NifConGuionBajoUnaCabeceraConEspacio()
        {
            // Frm_Nomina_Importacion: a NIF written "12345678-Z" under the header "NIF TRABAJADOR" still gives its driver's amounts (the header was looked up without its space, and the raw cell never matched)
            if (!new ConsultaConductorTipo().Existe(1)) Assert.Equal(1, new ConductorTipo { COD_CONDUCTOR_TIPO = 1, DESCRIPCION = "CONDUCTOR" }.Insert());
            if (!new ConsultaNominaConceptoMaestro().Existe(1)) Assert.Equal(1, new NominaConceptoMaestro { COD_NOMINA_CONCEPTO = 1, DESCRIPCION = "CONCEPTO 1", PERMITIR_MODIFICAR = true }.Insert());
            int dni = new Random().Next(10000000, 99999999);
            // The letter is kept apart from the digits so the workbook can write them with a
            // hyphen between.
            string letra = "TRWAGMYFPDXBNJZSQVHLCKE"[dni % 23].ToString();
            var conductor = new Conductor { COD_CONDUCTOR = new ConsultaConductor().RecuperaId() + 1, NOMBRE = "CONDUCTOR NIF CON GUION", NIF = dni + letra, TIPO = "P", ESTADO = "A", COD_CONDUCTOR_TIPO = 1, COD_EMPRESA = Globals.Empresa_Activa };
            Assert.Equal(1, conductor.Insert());
            // Only a workbook is made; preview loading here needs no PDF.
            string excel = Path.Combine(Path.GetTempPath(), "guion" + dni + ".xlsx");
            var conceptos = new ConsultaNominaConceptoMaestro().ConsultaGrid().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["COD_NOMINA_CONCEPTO"])).ToList();
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.AddWorksheet("Hoja1");
                // The header has a space in it, and the link below uses it exactly as written.
                hoja.Cell(1, 1).Value = "NIF TRABAJADOR";
                // The cell reads 12345678-Z style, while the driver's NIF is stored without the
                // hyphen.
                hoja.Cell(2, 1).Value = dni + "-" + letra;
                for (int i = 0; i < conceptos.Count; i++)
                {
                    hoja.Cell(1, i + 2).Value = "C" + conceptos[i];
                    hoja.Cell(2, i + 2).Value = conceptos[i] == 1 ? 1000 : 0;
                }
                libro.SaveAs(excel);
            }
            using (var form = Pantallas.Abrir(new Frm_Nomina_Importacion()))
            {
                Action<string> llamar = n => typeof(Frm_Nomina_Importacion).GetMethod(n, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                form.TxtExcelImputacionCostes.Text = excel;
                llamar("CargarVistaPreviaExcel");
                foreach (DataRow r in ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(form, "GridColumnas").DataSource).Rows)
                    r["INDICE_COLUMNA"] = (string)r["COD_ELEMENTO"] == "NIF" ? "NIF TRABAJADOR" : "C" + ((string)r["COD_ELEMENTO"]).Replace("COD_NOMINA_CONCEPTO_", "");
                llamar("CargarVistaPreviaNominas");
                // Single expects one preview row, matched to this driver despite the hyphen.
                DataRow previa = ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(form, "GridVistaPreviaNominas").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal(conductor.COD_CONDUCTOR, previa["COD_CONDUCTOR"]);
                // Concept 1's 1000 is read under the column COD_NOMINA_CONCEPTO_1.
                Assert.Equal(1000m, previa["COD_NOMINA_CONCEPTO_1"]);
            }
        }

        [Fact]
        public void ImportacionDeNominas_UnaColumnaArrastradaSeRelaciona()
        {
            // Frm_Nomina_Importacion: a workbook column's header dragged onto the NIF row links it (GvVistaPreviaExcel_DragObjectDrop) with the first row as its example
            // (a column name of its own, so that no link a former import saved is restored)
            string excel = Path.Combine(Path.GetTempPath(), "arrastre.xlsx"), columna = "NIF " + new Random().Next(100000);
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                var hoja = libro.AddWorksheet("Hoja1");
                hoja.Cell(1, 1).Value = columna;
                hoja.Cell(2, 1).Value = "12345678Z";
                libro.SaveAs(excel);
            }
            using (var form = Pantallas.Abrir(new Frm_Nomina_Importacion()))
            {
                // A larger form gives both grids room, so the cells used below have display
                // rectangles to aim at.
                form.Size = new System.Drawing.Size(1200, 800);
                form.TxtExcelImputacionCostes.Text = excel;
                typeof(Frm_Nomina_Importacion).GetMethod("CargarVistaPreviaExcel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                // Pumping messages lets the grids lay out before their cell rectangles are read.
                Application.DoEvents();
                // The helper returns the one DataGridView inside the named GridControl.
                Func<string, DataGridView> tabla = n => Pantallas.Campo<DevExpress.XtraGrid.GridControl>(form, n).Controls.OfType<DataGridView>().Single();
                DataGridView origen = tabla("GridVistaPreviaExcel"), destino = tabla("GridColumnas");
                // Row -1 is the header row, so this is the header cell of the workbook's first
                // column.
                var cabecera = origen.GetCellDisplayRectangle(0, -1, false);
                var desde = new System.Drawing.Point(cabecera.X + 5, cabecera.Y + 5);
                // The cursor is placed over the header, 5 pixels inside the cell, before the
                // press.
                Cursor.Position = origen.PointToScreen(desde);
                // OnMouseDown is protected, so it is invoked by reflection to start the drag on
                // the preview grid.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(origen, new object[] { new MouseEventArgs(MouseButtons.Left, 1, desde.X, desde.Y, 0) });
                // The first visible column of row 0 in the link grid is the NIF row's cell, which
                // is the drop target.
                var nif = destino.GetCellDisplayRectangle(destino.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 0, false);
                // The mouse-up below carries the start point again, so the drop target can only
                // come from the cursor position set here.
                Cursor.Position = destino.PointToScreen(new System.Drawing.Point(nif.X + 5, nif.Y + 5));
                // Releasing on the source grid completes the drag.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(origen, new object[] { new MouseEventArgs(MouseButtons.Left, 1, desde.X, desde.Y, 0) });
                DataRow fila = ((DataTable)Pantallas.Campo<DevExpress.XtraGrid.GridControl>(form, "GridColumnas").DataSource).Rows[0];
                // Row 0 must now link NIF to the random column name, with the first data row,
                // 12345678Z, as its example.
                Assert.Equal(new object[] { "NIF", columna, "12345678Z" }, new[] { fila["COD_ELEMENTO"], fila["INDICE_COLUMNA"], fila["EJEMPLO"] });
            }
        }
    }
}
