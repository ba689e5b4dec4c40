/*
 * Reads the GALLANEX_IDIOMA_COMUNICACION table, which has no company filter, and turns its rows
 * into GALLANEX_IdiomaComunicacion objects. ConsultaGrid and ConsultaFicha return raw DataTables,
 * one ordered by IMG_COMBO and the other filtered by COD_IDIOMA. CargarGrid and CargarFicha call
 * them and copy each row into an object through LlenaDatos. Query errors are rethrown with this
 * class's full type name in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaGALLANEX_IdiomaComunicacion
    {
        #region Declarations

        /// <summary>
        /// Full type name set by Init, e.g. "Capa_Negocio.ConsultaGALLANEX_IdiomaComunicacion",
        /// which is put with no separator in front of the message of every rethrown query error.
        /// </summary>
        private String _sOrigenError;

        #endregion

        public ConsultaGALLANEX_IdiomaComunicacion()
        {
            Init();
        } // ConsultaGALLANEX_IdiomaComunicacion
        #region Metodos

        /// <summary>
        /// Inicializa los campos de la clase
        /// </summary>
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        } // Init

        /// <summary>
        /// Retorna los registros de la tabla GALLANEX_IDIOMA_COMUNICACION.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbl;

            try
            {
                // The rows come back ordered by IMG_COMBO, so CargarGrid returns its objects in
                // that same order.
                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_IDIOMA_COMUNICACION ORDER BY IMG_COMBO");
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        } // ConsultaGrid


        /// <summary>
        /// Retorna la ficha de la tabla GALLANEX_IDIOMA_COMUNICACION.
        /// </summary>
        public DataTable ConsultaFicha(String sIdioma)
        {
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            try
            {
                // The language code is bound as a parameter typed NVarChar rather than spliced
                // into the SQL text.
                listaParamsProc.Add("COD_IDIOMA", SqlDbType.NVarChar, sIdioma);

                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_IDIOMA_COMUNICACION WHERE COD_IDIOMA=@COD_IDIOMA", listaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        } // ConsultaFicha


        /// <summary>
        /// Retorna los datos del grid.
        /// </summary>
        public List<GALLANEX_IdiomaComunicacion> CargarGrid()
        {
            GALLANEX_IdiomaComunicacion oIdiomaComunicacion;

            List<GALLANEX_IdiomaComunicacion> lIdiomaComunicacion = new List<GALLANEX_IdiomaComunicacion>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oIdiomaComunicacion = new GALLANEX_IdiomaComunicacion();

                oIdiomaComunicacion.LlenaDatos(dr);

                lIdiomaComunicacion.Add(oIdiomaComunicacion);
            }

            return lIdiomaComunicacion;
        } // CargarGrid




        /// <summary>
        /// Cagar los datos de la ficha
        /// </summary>
        public GALLANEX_IdiomaComunicacion CargarFicha(String sIdioma)
        {
            // With no matching row the object keeps its Init defaults, empty strings and IMG_COMBO
            // -1. If several rows matched, each LlenaDatos call overwrites the non-empty fields,
            // so the last row wins.
            GALLANEX_IdiomaComunicacion oIdiomaComunicacion = new GALLANEX_IdiomaComunicacion();

            foreach (DataRow dr in ConsultaFicha(sIdioma).Rows)
            {
                oIdiomaComunicacion.LlenaDatos(dr);
            }

            return oIdiomaComunicacion;
        } // CargarFicha
        
        #endregion

    }
}
