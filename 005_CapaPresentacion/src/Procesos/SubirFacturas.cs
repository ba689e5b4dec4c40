/*
 * Generates invoice PDFs for every company enrolled in automatic invoice publishing, uploads them
 * to Azure and flags each uploaded invoice as published. Iniciar sets the auth connection, then
 * for each company clears temporary prints, switches global state to it and runs the invoice query
 * with fechaInicio and numFacturas. Each returned row sets the active empresa before SubirFactura
 * renders HTML, converts it to PDF, renames it after the invoice code and uploads it. Temporary
 * print files are deleted after all companies finish.
 */
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Numerics;
using System.Windows.Forms;

namespace Capa_Presentacion.Procesos
{
    public class SubirFacturas : ProcesoBase
    {

        public SubirFacturas()
        {
            // This name sets both the log folder and the log file prefix.
            NombreLogProceso = "LogSubirFacturas";
        }

        public void Iniciar(DateTime fechaInicio, int numFacturas)
        {
            SetGlobalsConnAuth();
            ConsultaAuth consulta = new ConsultaAuth();
            List<Auth> listCompanys = consulta.CargarGridCompanysDePublicacionAutomaticaDeFacturas();
            foreach (Auth company in listCompanys)
            {
                Utilidades.LimpiarDirectorioTemporalImpresiones();
                InicializarCompany(company);
                Log.WriteLog(string.Format("Subiendo facturas de COMPANY: {0} - {1}", Globals.ID_COMPANY, Globals.Empresa_Alias));
                DataTable dt = new ConsultaFacturaCabecera().ConsultaGridProcesoSubirFacturas(fechaInicio, numFacturas);
                foreach (DataRow row in dt.Rows)
                {
                    string cod_factura = Convert.ToString(row["COD_FACTURA"]);
                    int cod_empresa = Convert.ToInt32(row["COD_EMPRESA"]);
                    string serie = Convert.ToString(row["SERIE"]);
                    // Set for each row, overriding the default empresa chosen in
                    // InicializarCompany.
                    Globals.Empresa_Activa = cod_empresa;
                    SubirFactura(cod_factura, cod_empresa, serie);
                }
            }
            LimpiarDirectorioTemporales();
        }

        /// <summary>
        /// Returns true only when the PDF exists after conversion and the upload reports success.
        /// </summary>
        private bool SubirFactura(string codFactura, int codEmpresa, string serie)
        {
            Log.WriteLog("Generando y subiendo a Azure factura " + codFactura + "...");
            string[] arrayFacturas = { codFactura };
            
            string pathFichero = Impresion.Factura(arrayFacturas, codEmpresa, serie, "FACTURA", "FACTURA", true, false, false, true);
            // The PDF path comes from the HTML path by replacing ".html", so x.html becomes x.pdf
            // in the same folder.
            string tempPdfFilePath = pathFichero.Replace(".html", ".pdf");
            Impresion.HTML2PDF(pathFichero, tempPdfFilePath);
            if (File.Exists(tempPdfFilePath))
            {
                string directorio = Path.GetDirectoryName(tempPdfFilePath);
                string pathFicheroPdf = Path.Combine(directorio, codFactura + ".pdf");
                // An earlier PDF with the same name is removed first because File.Move throws when
                // the destination exists.
                if (File.Exists(pathFicheroPdf)) File.Delete(pathFicheroPdf);
                File.Move(tempPdfFilePath, pathFicheroPdf);

                bool subida = GestionArchivos.UploadAzure(pathFicheroPdf, "", Path.GetFileName(pathFicheroPdf));
                if (subida)
                {
                    // The header is reloaded and flagged only after a successful upload, so failed
                    // uploads keep FACTURA_EN_OV unchanged.
                    FacturaCabecera cabecera = new ConsultaFacturaCabecera().CargarFicha(codFactura);
                    cabecera.FACTURA_EN_OV = subida;
                    cabecera.Update();
                }
                Log.WriteLog($"Factura subida y publicada: {subida}, {codFactura}.pdf");
                return subida;
            }
            else return false;
        }
    }
}
