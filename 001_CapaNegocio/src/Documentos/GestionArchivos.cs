/*
 * Moves document files between the local disk and a store that is either an Azure blob container
 * or a directory, chosen at run time by Globals.TipoContenedor, and adds helpers for Azure
 * containers and local files. Upload, Download, Existe, EliminarLocal and EliminarAzure name a
 * stored file by joining a prefix and an upper-case GUID from CrearGUID, so the prefix and GUID
 * used to upload must be kept to find the file again. The storage settings are kept encrypted and
 * are decrypted with Globals.CryptPass on each call, and in Azure each company's files go into a
 * container named after its numeric id. The class keeps no state of its own; all shared values
 * come from Globals. UploadAzure and DownloadAzure catch failures, post a report form, and then
 * return false or return normally instead of throwing.
 */
using Capa_Negocio.Administracion;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Net;
using System.Text;

namespace Capa_Negocio.Documentos
{
    public class GestionArchivos
    {
        /// <summary>
        /// Sube a AZURE o LOCAL un archivo del sistema de archivos del PC.
        /// El archivo será subido con el nombre modificado según el prefijo indicado y el GUID. 
        /// Ejemplo:        SENTFA1283.pdf (es el archivo)
        ///         PDF_ED9EEADE-319F-46E1-B8B9-D28C84EB7759 (es como lo subirá al blob)
        /// </summary>
        public static bool Upload(string ruta, string prefijo, string GUID)
        {
            // The comparison is exact and case-sensitive, so any other value, including null or
            // "azure" in lower case, takes the local path.
            if (Globals.TipoContenedor == "AZURE")
            {
                return UploadAzure(ruta, prefijo, GUID);
            }
            else
            {
                return UploadLocal(ruta, prefijo, GUID);
            }
        }
        /// <summary>
        /// Any failure gives false: a missing source, a missing container directory, or a target
        /// that already exists, because File.Copy without the overwrite flag throws in that case.
        /// </summary>
        public static bool UploadLocal(string ruta, string prefijo, string GUID)
        {
            try
            {
                if (!Directory.Exists(Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass))) return false;

                string contenedorSubdirectorio = Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass);


                // No separator is inserted, so the decrypted directory must end with one:
                // "D:\Docs\" + "PDF_" + "ED9E…" gives "D:\Docs\PDF_ED9E…".
                File.Copy(@ruta, contenedorSubdirectorio + prefijo + GUID);

                // Success is decided by checking that the copied file is present, not by the copy
                // call alone.
                if (File.Exists(Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + prefijo + GUID))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Resolves a connection string, writes the file to the blob named prefix plus GUID in the
        /// company container, and then confirms that the blob exists.
        /// </summary>
        public static bool UploadAzure(string ruta, string prefijo, string GUID)
        {
            try
            {
                string cadConnUtilizar = "";

                // Upload only calls this method when the type is "AZURE", so this branch runs only
                // when UploadAzure is called directly with the type set to "LOCAL"; the connection
                // string then comes from the company's server row instead of Globals.
                if (Globals.TipoContenedor == "LOCAL")
                {
                    ConsultaAuth Auth = new ConsultaAuth();
                    DataTable ServidorOV = Auth.RecuperaServidorOV(Globals.ID_COMPANY);
                    // A missing server row or an empty CAD_CONN returns false without sending a
                    // report; a DBNull value becomes an empty string through Convert.ToString and
                    // is caught by the same check.
                    if (ServidorOV.Rows.Count == 0) return false;
                    string CAD_CONN = Convert.ToString(ServidorOV.Rows[0]["CAD_CONN"]);
                    if (CAD_CONN == string.Empty) return false;

                    cadConnUtilizar = Crypt.Decrypt(CAD_CONN, Globals.CryptPass);
                }
                else {
                    cadConnUtilizar = Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass);
                }
                

                CloudStorageAccount storageAccount = CloudStorageAccount.Parse(cadConnUtilizar);
                CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();

                // The container is named after Globals.ID_COMPANY, so company 12 stores its files
                // in container "12".
                CloudBlobContainer container = blobClient.GetContainerReference(Globals.ID_COMPANY.ToString());

                CloudBlockBlob blockblob = container.GetBlockBlobReference(prefijo + GUID);

                using (var fileStream = File.OpenRead(ruta))
                {
                    // An existing blob with the same name is deleted once the file is open, so the
                    // upload replaces it. Delete and upload are two separate calls, so an upload
                    // failing between them leaves no blob.
                    if (blockblob.Exists())
                    {
                        blockblob.Delete();
                    }

                    blockblob.UploadFromStream(fileStream);
                }

                // Exists makes a separate request to the service, so true means the blob was found
                // after the upload.
                if (blockblob.Exists()) return true;
                else return false;

            }
            catch (IOException IOEx)
            {
                // Error de E/S
                string subject = "Error al CARGAR un documento (Documento abierto) " + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
                // The message is built with <br/> tags because the report is sent with html set to
                // "true".
                string message = "Prefijo: " + prefijo + "<br/><br/>GUID: " + GUID + "<br/>Ruta: " + ruta + "<br/><br/>Excepción: <br/>" + IOEx.Message;

                string url = "http://www.reporting-host.example/app/tools/chivato.php";

                using (WebClient client = new WebClient())
                {
                    NameValueCollection parameters = new NameValueCollection
                    {
                        { "op", "cargar_documento" },
                        { "company", Globals.Empresa_Alias },
                        { "user", Globals.LoggedUser },
                        { "subject", subject },
                        { "message", message },
                        { "html", "true" }
                    };

                    // The report is sent synchronously inside the catch block; an exception from
                    // this call is not caught here and reaches the caller instead of the false
                    // result.
                    byte[] responseBytes = client.UploadValues(url, "POST", parameters);
                    string responseText = Encoding.UTF8.GetString(responseBytes);
                }

                return false;
            }
            catch (Exception Exc)
            {
                // Otro error
                string subject = "Error al CARGAR un documento " + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
                // Same report as the IOException branch, without "(Documento abierto)" in the
                // subject, so the two kinds of failure can be told apart.
                string message = "Prefijo: " + prefijo + "<br/><br/>GUID: " + GUID + "<br/>Ruta: "+ruta+"<br/><br/>Excepción: <br/>" + Exc.Message;

                string url = "http://www.reporting-host.example/app/tools/chivato.php";

                using (WebClient client = new WebClient())
                {
                    NameValueCollection parameters = new NameValueCollection
                    {
                        { "op", "cargar_documento" },
                        { "company", Globals.Empresa_Alias },
                        { "user", Globals.LoggedUser },
                        { "subject", subject },
                        { "message", message },
                        { "html", "true" }
                    };

                    byte[] responseBytes = client.UploadValues(url, "POST", parameters);
                    string responseText = Encoding.UTF8.GetString(responseBytes);
                }
                return false;
            }
        }

        /// <summary>
        /// Los archivos se han subido desde archivos de la app.
        /// No son un archivo arbitrario.
        /// </summary>
        public static int UploadDirectoAzure(string CadConn, string RutaArchivoOriginal, string NombreArchivo, int IdCompany)
        {
            // Unlike UploadAzure, the encrypted connection string and the company id come from the
            // caller, and no exception is caught, so parse, network and file errors reach the
            // caller.
            CloudStorageAccount storageAccount = CloudStorageAccount.Parse(Crypt.Decrypt(CadConn, Globals.CryptPass));
            CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
            CloudBlobContainer container = blobClient.GetContainerReference(IdCompany.ToString());
            // The blob name is used exactly as given, with no prefix or GUID added, and there is
            // no existence check before the upload as there is in UploadAzure.
            CloudBlockBlob blockblob = container.GetBlockBlobReference(NombreArchivo);

            using (var fileStream = File.OpenRead(RutaArchivoOriginal))
            {
                blockblob.UploadFromStream(fileStream);
            }

            // Returns 1 or 0 instead of a bool.
            if (blockblob.Exists())
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Los archivos se han subido desde archivos de la app.
        /// No son un archivo arbitrario.
        /// </summary>
        public static int UploadDirectoLocal(string CadConn, string RutaArchivoOriginal, string NombreArchivo)
        {
            // Here the decrypted value is a directory path, not a connection string; it is
            // decrypted outside the try block, so an error from Decrypt is not turned into 0.
            string ContenedorDocumentos = Crypt.Decrypt(CadConn, Globals.CryptPass);

            try
            {
                if (!Directory.Exists(ContenedorDocumentos)) return 0;

                // The directory is joined to the name with no separator, so the decrypted path
                // must end with one; an existing target makes File.Copy throw, and the catch below
                // returns 0.
                File.Copy(@RutaArchivoOriginal, ContenedorDocumentos + NombreArchivo);

                if (File.Exists(ContenedorDocumentos + NombreArchivo))
                    return 1;
                else
                    return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Descarga a AZURE o LOCAL un archivo en la ruta "$TEMP_IMPRESIONES" con el nombre $dbOriginal, recibido del objeto Archivo.
        /// El archivo estara en la ruta Constantes.TEMP_IMPRESIONES con el nombre del NombreOriginal que se le pasó a la clase.
        /// </summary>
        public static void Download(string prefijo, string GUID, string nombreOriginal)
        {
            // An empty directory means the file goes to Globals.TEMP_PATH_IMPRESIONES.
            Download(prefijo, GUID, nombreOriginal, String.Empty);
        }

        //Descarga en ruta
        public static void Download(string prefijo, string GUID, string nombreOriginal, string RutaDirectorioDescarga)
        {
            // A missing name becomes "unknown_" followed by the time in yyyyMMddHHmmss form, with
            // no extension.
            if (string.IsNullOrEmpty(nombreOriginal)) nombreOriginal = String.Format("{0}_{1}", "unknown", DateTime.Now.ToString("yyyyMMddHHmmss"));
            
            if (Globals.TipoContenedor == "AZURE")
            {
                DownloadAzure(prefijo, GUID, nombreOriginal, RutaDirectorioDescarga);
            }
            else
            {
                DownloadLocal(prefijo, GUID, nombreOriginal, RutaDirectorioDescarga);
            }
            
        }
        /// <summary>
        /// Copies the stored file prefix plus GUID out of the decrypted container directory and
        /// saves it under nombreOriginal.
        /// </summary>
        public static void DownloadLocal(string prefijo, string GUID, string nombreOriginal, string RutaDirectorioDescarga)
        {
            if (RutaDirectorioDescarga == String.Empty)
            {
                // An existing target file is overwritten, as in the cloud path. This
                // method has no try/catch.
                File.Copy(Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + prefijo + GUID, Globals.TEMP_PATH_IMPRESIONES + nombreOriginal, true);
            }
            else
            {
                // A backslash is inserted between the caller's directory and the file name, so the
                // directory should not end with one.
                File.Copy(Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + prefijo + GUID, RutaDirectorioDescarga + "\\" + nombreOriginal, true);
            }
        }
        public static void DownloadAzure(string prefijo, string GUID, string nombreOriginal, string RutaDirectorioDescarga)
        {
            // Uses Globals.ID_COMPANY to pick the container.
            DownloadAzure(prefijo, GUID, nombreOriginal, RutaDirectorioDescarga, Globals.ID_COMPANY);
        }
        public static void DownloadAzure(string prefijo, string GUID, string nombreOriginal, string RutaDirectorioDescarga, int IdCompany)
        {
            // The connection string always comes from Globals.ContenedorDocumentos; only the
            // container changes with IdCompany. These references are built outside the try block,
            // so a connection-string error is thrown to the caller without a report.
            CloudStorageAccount storageAccount = CloudStorageAccount.Parse(Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass));
            CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
            CloudBlobContainer container = blobClient.GetContainerReference(IdCompany.ToString());
            CloudBlockBlob blockBlob = container.GetBlockBlobReference(prefijo + GUID);

            try
            {
                if (RutaDirectorioDescarga == String.Empty)
                {
                    string TempFile = Globals.TEMP_PATH_IMPRESIONES + nombreOriginal;
                    // A target file locked by another process is skipped without an error or a
                    // report, so the caller may find an older copy of the file there.
                    if (!ElArchivoEstaEnUso(TempFile))
                    {
                        // File.Create creates or truncates the target before the download starts,
                        // so a download that fails, for example because the blob is missing,
                        // leaves an empty or partial file.
                        using (FileStream fileStream = File.Create(TempFile))
                        {
                            blockBlob.DownloadToStream(fileStream);         //El destino es un PDF temporal
                            fileStream.Flush(true);                         //Libera buffer y obliga a grabar en disco
                            fileStream.Close();                             //Cierra el archivo y libera recursos
                            fileStream.Dispose();                           //Libera recursos no administrados
                        }
                    }
                }
                else
                {
                    // Same as the temp-folder branch, but the target is the caller's directory
                    // joined with a backslash.
                    string FileDescarga = RutaDirectorioDescarga + "\\" + nombreOriginal;
                    if (!ElArchivoEstaEnUso(FileDescarga))
                    {
                        FileStream fileStream = File.Create(FileDescarga);
                        blockBlob.DownloadToStream(fileStream);             //El destino es un ruta final sugerida
                        fileStream.Flush(true);                             //Libera buffer y obliga a grabar en disco
                        fileStream.Close();                                 //Cierra el archivo y libera recursos
                        fileStream.Dispose();                               //Libera recursos no administrados
                    }
                }
            }
            catch (Exception Exc)
            {
                // The error is reported and not rethrown, so the caller gets no sign that the
                // download failed.
                string subject = "Error al DESCARGAR un documento " + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
                string message = "Prefijo: " + prefijo + "<br/>GUID: " + GUID + "<br/>Nombre Original: " + nombreOriginal + "<br/>Ruta directorio descarga: " + RutaDirectorioDescarga +"<br/><br/>Excepción: <br/>" + Exc.Message;

                string url = "http://www.reporting-host.example/app/tools/chivato.php";

                using (WebClient client = new WebClient())
                {
                    NameValueCollection parameters = new NameValueCollection
                    {
                        { "op", "descargar_documento" },
                        { "company", Globals.Empresa_Alias },
                        { "user", Globals.LoggedUser },
                        { "subject", subject },
                        { "message", message },
                        { "html", "true" }
                    };

                    byte[] responseBytes = client.UploadValues(url, "POST", parameters);
                    string responseText = Encoding.UTF8.GetString(responseBytes);
                }
            }
        }

        /// <summary>
        /// Elimina un archivo de AZURE o LOCAL el blob correspondiente con el prefijo y el GUID generado al subir el archivo. 
        /// Ejemplo: 	PDF_ED9EEADE-319F-46E1-B8B9-D28C84EB7759 (es como enconctraremos el blob)
        /// </summary>
        public static bool Eliminar(string prefijo, string GUID)
        {
                return true;
        }
        /// <summary>
        /// Deletes the stored file from the decrypted container directory and returns whether it is
        /// now absent.
        /// </summary>
        public static bool EliminarLocal(string prefijo, string GUID)
        {
            try
            {
                // File.Delete does not throw when the file is already absent; a missing directory
                // is ignored here, and other exceptions reach the caller.
                File.Delete(Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + prefijo + GUID);
            }
            catch (DirectoryNotFoundException)
            {

            }

            // The result comes from a new existence check, so a file that was already absent
            // counts as deleted.
            if (File.Exists(Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + prefijo + GUID))
                return false;
            else
                return true;
        }
        /// <summary>
        /// Has no try block, so connection and service errors reach the caller.
        /// </summary>
        public static bool EliminarAzure(string prefijo, string GUID)
        {

            CloudStorageAccount storageAccount = CloudStorageAccount.Parse(Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass));
            CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
            CloudBlobContainer container = blobClient.GetContainerReference(Globals.ID_COMPANY.ToString());
            CloudBlockBlob blockBlob = container.GetBlockBlobReference(prefijo + GUID);

            // The existence check avoids the error that deleting a missing blob would raise, so
            // deleting an absent blob returns true.
            if (blockBlob.Exists())
            {
                blockBlob.Delete();
            }

            if (blockBlob.Exists())
                return false;
            else
                return true;
        }

        /// <summary>
        /// Comprueba la existencia del Blob
        /// </summary>
        public static bool Existe(int IdCompany, string prefijo, string GUID)
        {
            // Only the Azure store is looked up; any other container type gives false.
            if (Globals.TipoContenedor == "AZURE")
            {
                return ExisteAzure(IdCompany, prefijo, GUID);
            }
            else
            {
                return false;
            }
        }

        public static bool ExisteAzure(int IdCompany, string prefijo, string GUID)
        {

            // IdCompany picks the container, while the connection string is always
            // Globals.ContenedorDocumentos.
            CloudStorageAccount storageAccount = CloudStorageAccount.Parse(Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass));
            CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
            CloudBlobContainer container = blobClient.GetContainerReference(IdCompany.ToString());
            CloudBlockBlob blockBlob = container.GetBlockBlobReference(prefijo + GUID);

            if (blockBlob.Exists())
                return true;
            else
                return false;
        }

        /// <summary>
        /// Crea el contenedor privado en AZURE para esta empresa, con el identificador de la empresa como nombre.
        /// </summary>
        public static bool CrearContenedor(int IdCompany, string CadConn)
        {
            // CadConn is the encrypted connection string; the container is named after the company
            // id.
            CloudStorageAccount storageAccount = CloudStorageAccount.Parse(Crypt.Decrypt(CadConn, Globals.CryptPass));
            CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
            CloudBlobContainer container = blobClient.GetContainerReference(IdCompany.ToString());

            // Create is not guarded, so a container that already exists makes it throw to the
            // caller instead of returning a result.
            container.Create();

            return container.Exists();
        }

        public static bool EliminarContenedor(int IdCompany, string CadConn)
        {
            CloudStorageAccount storageAccount = CloudStorageAccount.Parse(Crypt.Decrypt(CadConn, Globals.CryptPass));
            CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
            CloudBlobContainer container = blobClient.GetContainerReference(IdCompany.ToString());

            try
            {
                // Any failure here, including a container that does not exist, is ignored; the
                // result comes from the existence check below.
                container.Delete();
            }
            catch (Exception)
            {

            }

            // An Exists failure, such as a bad connection, is not caught and reaches the caller.
            bool Existe = container.Exists();

            if (Existe) return false;
            else return true;
        }

        /// <summary>
        /// Lists the company container and returns the total size of its blobs in bytes together
        /// with the number of blobs.
        /// </summary>
        public static (long, int) ObtenerTamañoContainer(string ContenedorDocumentos, int IdCompany)
        {
            CloudStorageAccount storageAccount = CloudStorageAccount.Parse(Crypt.Decrypt(ContenedorDocumentos, Globals.CryptPass));
            CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
            CloudBlobContainer container = blobClient.GetContainerReference(IdCompany.ToString());
            long TotalContainerSize = 0;
            int contador = 0;

            // ListBlobs is called with its default non-flat listing, and blob lengths come from
            // the listing itself, with no separate request for each blob.
            foreach (IListBlobItem blobItem in container.ListBlobs())
            {
                // The cast throws InvalidCastException for any item that is not a CloudBlockBlob,
                // so the container must hold only block blobs at its top level.
                CloudBlockBlob blob = (CloudBlockBlob)blobItem;
                TotalContainerSize += blob.Properties.Length;
                contador++;
            }

            return (TotalContainerSize, contador);
        }

        public static (double, int) ObtenerTamañoContainerEnMB(string cadConn, int IdCompany)
        {
            var tamañoContainer = ObtenerTamañoContainer(cadConn, IdCompany);
            // Divides by 1024 twice: 1,572,864 bytes in 2 blobs gives (1.5, 2).
            double tamañoMB = tamañoContainer.Item1 / 1024.0 / 1024.0;
            return (tamañoMB, tamañoContainer.Item2);
        }

        public static string CrearGUID()     //Obtiene nombre único completo
        {
            // Gives the 36-character hyphenated form in upper case, which is the form shown in the
            // Upload summary.
            return Guid.NewGuid().ToString().ToUpper();
        }


        /// <summary>
        /// Comprueba si el archivo está en uso mediante la propiedad de acceso exclusivo, en lugar de mirar en el atributo de File.Attributes, que no es fiable
        /// </summary>
        /// <returns></returns>
        public static bool ElArchivoEstaEnUso(string RutaArchivo)
        {
            // A missing file is reported as not in use, so callers go on to create it.
            if (!File.Exists(RutaArchivo))
                return false; //No existe y no está en uso (no podemos decir que está en uso)
            
            FileInfo fileInfo = new FileInfo(RutaArchivo);
            FileStream stream = null;
            
            try
            {
                // Si la apertura es exitosa, el archivo no está en uso
                // Si ocurre una excepción, significa que está bloqueado por otra app
                stream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (Exception)
            {
                //Se está usando 
                return true;
            }
            finally
            {
                // Nos aseguramos de cerrar el archivo
                if (stream != null)
                    stream.Close();
            }
            // Reached only when the exclusive open succeeded and the stream was closed in finally.
            return false;
        }

        /// <summary>
        /// Puts the timestamp and an underscore in front of the file name and keeps the directory.
        /// </summary>
        public static string AnadirTimestamARutaDeArchivo(string TimeStamp, string RutaArchivo)
        {
            string NombreArchivo = Path.GetFileName(RutaArchivo); //Captura Informe123_VentaMarket.rpt
            string RutaDirectorio = Path.GetDirectoryName(RutaArchivo) + "\\";

            // Example: timestamp "T1" and "C:\Informes\Informe123_VentaMarket.rpt" give
            // "C:\Informes\T1_Informe123_VentaMarket.rpt".
            string NuevaRuta = RutaDirectorio + TimeStamp + "_" + NombreArchivo;

            return NuevaRuta;
        }

        public static void InsertarTabla()
        {
        }
    }
}
