using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Reports;
using Xunit;

namespace Tests
{
    /// <summary>Documents: an invoice printed and turned into PDF, then published to the company's AZURE storage as the
    /// invoice publishing process (Procesos.SubirFacturas) does, on the blob emulator of stubs/azurite (npm ci there).</summary>
    [Collection("BD")]
    public class DocumentosTests
    {
        [Fact]
        public void Factura_EnPdfSubidaAlAlmacenamientoAzureYDescargada()
        {
            string emulador = Path.Combine(Globals.DirectorioInstalacion, "../../../stubs/azurite/node_modules/azurite/dist/src/blob/main.js");
            Assert.True(File.Exists(emulador), "npm ci in stubs/azurite");
            var azurite = Process.Start(new ProcessStartInfo("node", "\"" + emulador + "\" --blobHost 127.0.0.1 --blobPort 0 --inMemoryPersistence --silent")
            { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                string linea;
                while ((linea = azurite.StandardOutput.ReadLine()) != null && !linea.Contains("listens on http://")) { }
                Assert.NotNull(linea);
                // The company's storage row is AZURE, read as ProcesoBase.InicializarCompany reads it; its container made as Frm_Auth makes it
                Almacenamiento("AZURE", Crypt.Encrypt("DefaultEndpointsProtocol=http;AccountName=devstoreaccount1;AccountKey=Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==;BlobEndpoint="
                    + linea.Substring(linea.IndexOf("http://")) + "/devstoreaccount1;", Globals.CryptPass));
                Assert.True(GestionArchivos.CrearContenedor(Entorno.ID_COMPANY, Globals.ContenedorDocumentos));

                string codFactura = "0012026-01-" + new Random().Next(10000, 99999);
                Entorno.Sql("INSERT INTO FACTURA_CABECERA (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, FECHA, FECHA_VCTO, COD_CLIENTE, CLI_NOMBRE, PAGADO) VALUES (@ID_COMPANY, @P0, @P1, 'A', @P2, @P2, @P3, 'CLIENTE', 'N');"
                    + "INSERT INTO FACTURA_CABECERA_TOTALES (ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, TOTAL_BASE, TOTAL_IVA, TOTAL_IMPORTE, TOTAL) VALUES (@ID_COMPANY, @P0, @P1, 'A', 100, 0, 100, 100);",
                    codFactura, Globals.Empresa_Activa, DateTime.Today, Entorno.Cliente());
                var impresion = new Impresion();
                string html = impresion.Factura(new[] { codFactura }, Globals.Empresa_Activa, "A", "FACTURA", "FACTURA", true, false, false, true);
                string pdf = html.Replace(".html", ".pdf");
                Assert.True(impresion.HTML2PDF(html, pdf));
                using (var documento = UglyToad.PdfPig.PdfDocument.Open(pdf))
                    Assert.Contains(codFactura, string.Concat(documento.GetPages().Select(p => p.Text)));

                Assert.True(GestionArchivos.UploadAzure(pdf, "", codFactura + ".pdf"));
                Assert.Equal((new FileInfo(pdf).Length, 1), GestionArchivos.ObtenerTamañoContainer(Globals.ContenedorDocumentos, Entorno.ID_COMPANY));
                GestionArchivos.Download("", codFactura + ".pdf", "descargada.pdf");
                Assert.Equal(File.ReadAllBytes(pdf), File.ReadAllBytes(Globals.TEMP_PATH_IMPRESIONES + "descargada.pdf"));
            }
            finally
            {
                Almacenamiento("LOCAL", "");
                azurite.Kill();
            }
        }

        static void Almacenamiento(string tipo, string cadConn)
        {
            var p = new ListaParamsProc();
            p.Add("ID", SqlDbType.Int, Entorno.ID_COMPANY);
            p.Add("TIPO", SqlDbType.VarChar, tipo);
            p.Add("CAD_CONN", SqlDbType.NVarChar, cadConn);
            Assert.Equal(1, InterfaceSQL.EjecutarComandoSQL("UPDATE SERVIDORES_ALMACENAMIENTO SET TIPO=@TIPO, CAD_CONN=@CAD_CONN WHERE ID=@ID", p, Globals.sqlConnAuth));
            DataTable conexion = new Login().RecuperarDatosConexion(Entorno.COD_EMP);
            Globals.ContenedorDocumentos = conexion.Rows[0]["CON_ALMACENAMIENTO"].ToString();
            Globals.TipoContenedor = conexion.Rows[0]["TIPO_CONTENEDOR"].ToString();
        }
    }
}
