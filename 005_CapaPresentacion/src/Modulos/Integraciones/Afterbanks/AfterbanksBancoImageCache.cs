/*
 * Resolves a bank logo in three steps: a process-wide dictionary checked under a lock, then the
 * stored image row for the service, then a download through the link in the supported banks' list,
 * whose bytes are inserted as a new row. A dictionary hit returns an already completed task;
 * anything else runs on a background task. Either way the outcome, null included, is written back
 * to the dictionary, so later calls for that service return it without reaching the store or the
 * network.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Capa_Negocio;
using Capa_Negocio.afterbanks;

namespace Capa_Presentacion.Modulos.Integraciones.Afterbanks
{
    /// <summary>
    /// Bank logos by service name: kept in memory, stored in GALLANEX_IMAGEN_BANCO_AFTERBANKS, and
    /// downloaded from the supported banks' list the first time a bank is asked for. Null when none
    /// can be had.
    /// </summary>
    public class AfterbanksBancoImageCache
    {
        /// <summary>
        /// Static, so every instance shares it; keyed by service name, and it may hold null for a
        /// service whose logo could not be had.
        /// </summary>
        private static readonly Dictionary<string, Image> imagenes = new Dictionary<string, Image>();

        public Task<Image> GetImageAsync(string service)
        {
            // A hit returns at once, even when the stored value is null, and starts no task.
            lock (imagenes)
                if (imagenes.ContainsKey(service)) return Task.FromResult(imagenes[service]);
            return Task.Run(() =>
            {
                Image imagen = null;
                try
                {
                    byte[] bytes = new ConsultaGALLANEX_ImagenBancoAfterbanks().CargarFicha(service).IMAGEN;
                    if (bytes == null)
                    {
                        ApiResponse<List<SupportedBank>> respuesta = new PSD2Services().ListOfSupportedBanks();
                        // A failed list call yields no bank, which leaves bytes null and the
                        // result null.
                        SupportedBank banco = respuesta.IsSuccessful ? respuesta.Data.FirstOrDefault(b => b.Service == service) : null;
                        if (banco != null && !string.IsNullOrEmpty(banco.Image))
                        {
                            using (WebClient web = new WebClient()) bytes = web.DownloadData(banco.Image);
                            // Saved only when a matching bank with an image link was found, so
                            // later lookups find it in the store instead of downloading again.
                            new GALLANEX_ImagenBancoAfterbanks { BANCO = service, IMAGEN = bytes }.Insert();
                        }
                    }
                    if (bytes != null) imagen = Image.FromStream(new MemoryStream(bytes));
                }
                catch (Exception) { }
                // Any exception above leaves imagen null, and that null is what the dictionary
                // keeps for the service.
                lock (imagenes) imagenes[service] = imagen;
                return imagen;
            });
        }
    }
}
