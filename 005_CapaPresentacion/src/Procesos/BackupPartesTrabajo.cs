using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Negocio.Documentos;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;

namespace Capa_Presentacion.Procesos
{
    public class BackupPartesTrabajo : ProcesoBase
    {
        public BackupPartesTrabajo()
        {
            NombreLogProceso = "LogBackupPartesTrabajo";
        }

        public void Iniciar(int numCompaniesBackup)
        {
            // Today's date with no time part is used for every query and file name in the run.
            DateTime fecha = DateTime.Today;

            //Generarmos los partes de trabajo de todos los conductores 
            //que tuvieron servicios esa jornada en todas las empresas
            SetGlobalsConnAuth();
            ConsultaAuth cAuth = new ConsultaAuth();
            List<Auth> lAuth = cAuth.CargarGridCompanysDeBackupPartesDeTrabajo(fecha, numCompaniesBackup);
            foreach (Auth auth in lAuth)
            {
                //Limpiamos la carpeta temporal de impresiones
                Utiles.Utilidades.LimpiarDirectorioTemporalImpresiones();

                //Inicializaciones del proceso
                InicializarCompany(auth);
                
                Log.WriteLog(string.Format("Generando partes de trabajo de conductores de COMPANY: {0} - {1}", Globals.ID_COMPANY, Globals.Empresa_Alias)); 
                // A pending backup record (ESTADO false) is created only if none exists for this
                // company and date. A rerun on the same day reuses it, so there is never more than
                // one record per company and day.
                if (!(new ConsultaCompanyParteTrabajoBackup().Existe(auth.ID_COMPANY, fecha)))
                {
                    CompanyParteTrabajoBackup ficha = new CompanyParteTrabajoBackup();
                    ficha.ID_COMPANY = auth.ID_COMPANY;
                    ficha.FECHA = fecha;
                    ficha.ESTADO = false;
                    ficha.Insert();
                }

                //1. Generar parte de trabajo de conductores que hayan tenido algún servicio
                DataTable dtConductoresConServicios = new ConsultasReports().ConductoresCountServicios(fecha, -1);

                //Verificamos que tengan servicios
                List<DataRow> lBorrar = new List<DataRow>();
                for (int i = 0; i < dtConductoresConServicios.Rows.Count; i++)
                {
                    //Eliminamos los conductores con 0 servicios
                    if (Convert.ToInt32(dtConductoresConServicios.Rows[i]["NUM_SERVICIOS"]) == 0)
                        lBorrar.Add(dtConductoresConServicios.Rows[i]);
                }

                //Borrarmos los que tienen 0 servicios
                foreach (DataRow r in lBorrar)
                    r.Delete();
                //Aceptamos los cambios
                dtConductoresConServicios.AcceptChanges();

                //Generamos los partes de conductor
                foreach (DataRow r in dtConductoresConServicios.Rows)
                {
                    int codConductor = Convert.ToInt32(r["COD_CONDUCTOR"]);
                    // The name becomes part of a file name, so ':' and '*' are stripped because
                    // Windows does not allow them in file names.
                    string nombreConductor = Capa_Negocio.Utiles.QuitarCaracteresEspeciales(Convert.ToString(r["CONDUCTOR_NOMBRE"]),null, new List<string>() { ":", "*" }).Trim();
                    GenerarParteTrabajoConductor(codConductor, nombreConductor, fecha);
                }

                //2. Generar CSV servicios del dia para la company
                int numServicios = GenerarCsvServicios(fecha);

                //3. Comprimimos todos los PDFs y CSVs en un zip y subimos a azure
                string nombreZip = "Backup servicios - " + Globals.Empresa_Alias + " - " + fecha.ToString("yyyy-MM-dd") + ".zip";
                if (SubirZipAzure(fecha, nombreZip))
                {
                    //Enviamos un email informando del backup
                    API api = new API();
                    // The record is reloaded by Globals.ID_COMPANY, which InicializarCompany set
                    // for this auth. It was inserted above if it did not already exist.
                    CompanyParteTrabajoBackup ficha = (new ConsultaCompanyParteTrabajoBackup()).CargarFicha(Globals.ID_COMPANY, fecha);
                    // The driver count is taken after the rows with zero services were deleted and
                    // accepted. numServicios is -1 if the CSV merge failed.
                    JObject respuesta = api.EnviarCorreoNotificacionCompanyParteTrabajoBackup(ficha, nombreZip, dtConductoresConServicios.Rows.Count, numServicios);
                    if (Convert.ToString(respuesta["estado"]) == "ok")
                    {
                        // ESTADO becomes true only after both the upload and the notification
                        // email succeed. Any earlier failure leaves the day marked pending.
                        ficha.ESTADO = true;
                        ficha.Update();
                    }
                }
            }
            

            //Limpiamos la carpeta temporal de impresiones
            LimpiarDirectorioTemporales();
        }

        /// <summary>
        /// Builds one driver's report as HTML, converts it to PDF and renames it to "code -
        /// name.pdf", or just "code.pdf" when there is no name. For example, 12 and "ABC" give "12
        /// - ABC.pdf".
        /// </summary>
        private bool GenerarParteTrabajoConductor(int codConductor, string nombreConductor, DateTime fecha)
        {
            //Nombre del PDF
            string nombrePDF = $"{codConductor}";
            //Inluimos el nombre si lo hay
            if (!string.IsNullOrEmpty(nombreConductor))
                nombrePDF += " - " + nombreConductor;

            //Generación del parte de trabajo del conductor
            Log.WriteLog($"Generando parte de trabajo conductor {nombrePDF}...");
            string pathHtml = Impresion.PartesTrabajo(fecha, Convert.ToString(codConductor), false, 0, "", "PARTES-TRABAJO", false);
            string pathPDF = pathHtml.Replace(".html", ".pdf");
            Impresion.HTML2PDF(pathHtml, pathPDF); 

            // If the conversion produced no PDF, this returns false and the driver has no report
            // in the zip.
            if (File.Exists(pathPDF))
            {
                string directory = Path.GetDirectoryName(pathPDF);
                string newFilePath = Path.Combine(directory, nombrePDF + ".pdf");
                // File.Move fails if the destination already exists, so a PDF left over with the
                // same name is removed first.
                if (File.Exists(newFilePath))
                    File.Delete(newFilePath);
                File.Move(pathPDF, newFilePath);
                Log.WriteLog($"Parte de trabajo generado : {codConductor} - {nombreConductor}.pdf");
                return true;
            } else
                return false;
        }

        private int GenerarCsvServicios(DateTime fecha)
        {
            Log.WriteLog($"Generando csv servicios: Servicios dietario - " + fecha.ToString("dd-MM-yyyy") + ".csv");
            Dietario dietario = new Dietario();
            
            //Consultamos los servicios contratados
            DataTable dtBase = new DataTable();
            DataTable dtRE = new DataTable();
            dtBase = dietario.GridObtenerServiciosDiscrecionales(fecha);

            //Consultamos los servicios de RE
            dtRE = dietario.GridObtenerServiciosReiteracion(fecha);

            // If the two tables cannot be merged, no CSV is written and -1 is returned. The zip is
            // still built from the PDFs.
            try
            {
                //Unimos los servicios de contratados con los de RE
                dtBase.Merge(dtRE);
            }
            catch (Exception)
            {
                Log.WriteLog($"Error al unir los servicios discrecionales con los de reiteración.");
                return -1;
            }

            DataTable dt = dtBase;

            //Obtenemos el nombre del archivo
            string nombreArchivo = $"Servicios dietario - " + fecha.ToString("dd-MM-yyyy");

            //Cabeceras
            List<string> lCabeceras = new List<string>();
            foreach (DataColumn col in dt.Columns)
            {
                lCabeceras.Add(col.ColumnName + ":::" + col.ColumnName);
            }


            Capa_Presentacion.Utiles.Utilidades.DataTableToCSV(dt, lCabeceras, false, nombreArchivo, ';', false, true);
            Log.WriteLog($"Csv de servicios generado : Servicios dietario - " + fecha.ToString("dd-MM-yyyy") + ".csv");
            // The count is the merged row total, discretionary plus reiteration services.
            return dt.Rows.Count;
        }


        /// <summary>
        /// SUBE UN ARCHIVO ZIP CON TODOS LOS PDFS Y CSVS DE LOS PARTES DE TRABAJO
        /// </summary>
        /// <param name="fecha">Fecha de los partes de trabajo</param>
        /// <param name="nombreArchivo">Nombre del archivo zip</param>
        /// <returns>true si el zip se ha subido correctamente</returns>
        private bool SubirZipAzure(DateTime fecha, string nombreArchivo)
        {
            //Generamos el ZIP con todos los PDFs de los partes de trabajo
            string zipPath = Globals.TEMP_PATH_IMPRESIONES + "\\" + nombreArchivo;
            //Obtenemos todos los PDFs en el directorio temporal
            string[] pdfFiles = Directory.GetFiles(Globals.TEMP_PATH_IMPRESIONES, "*.pdf");
            // Every PDF and CSV in the temporary folder goes into the zip. The folder is emptied
            // at the start of each company, so only this company's files are included.
            string[] csvFiles = Directory.GetFiles(Globals.TEMP_PATH_IMPRESIONES, "*.csv");

            //Comprimimos todos los pdf en un zip
            Log.WriteLog($"Generando zip partes de trabajo conductores de COMPANY: {Globals.ID_COMPANY} - {Globals.Empresa_Alias} - {fecha.ToString("yyyy-MM-dd")}");
            try
            {
                // FileMode.Create overwrites any zip with the same name, for example from an
                // earlier run on the same day.
                using (FileStream zipToCreate = new FileStream(zipPath, FileMode.Create))
                {
                    using (ZipArchive archive = new ZipArchive(zipToCreate, ZipArchiveMode.Create))
                    {
                        // CSV entries are written before the PDFs. Entries use the bare file name,
                        // so the archive has no folders.
                        foreach (string csvFile in csvFiles)
                        {
                            ZipArchiveEntry zipEntry = archive.CreateEntry(Path.GetFileName(csvFile));

                            using (FileStream fileToCompress = new FileStream(csvFile, FileMode.Open))
                            using (Stream zipStream = zipEntry.Open())
                            {
                                fileToCompress.CopyTo(zipStream);
                            }
                        }
                        foreach (string pdfFile in pdfFiles)
                        {
                            ZipArchiveEntry zipEntry = archive.CreateEntry(Path.GetFileName(pdfFile));

                            using (FileStream fileToCompress = new FileStream(pdfFile, FileMode.Open))
                            using (Stream zipStream = zipEntry.Open())
                            {
                                fileToCompress.CopyTo(zipStream);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                Log.WriteLog($"Error al generar el zip de partes de trabajo conductores.");
                return false;
            }

            // A false result skips the email, and the day stays pending.
            bool retorno = GestionArchivos.UploadAzure(zipPath, "", Path.GetFileName(zipPath));
            Log.WriteLog($"Zip de parte de trabajo subido: {retorno}, {Path.GetFileName(zipPath)}");
            return retorno;
        }
    }
}
