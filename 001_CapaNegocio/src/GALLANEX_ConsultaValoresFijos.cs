/*
 * Reads rows of the GALLANEX_VALORES_FIJOS table through parameterized SQL run by
 * InterfaceSQL.EjecutarConsultaSQL, filtering by TIPO alone or by TIPO and VALOR together.
 * ConsultaGrid and ConsultaFicha return the raw DataTable, and CargarGrid and CargarFicha call
 * them and turn each DataRow into a GALLANEX_ValoresFijos through LlenaDatos. Existe runs a
 * narrower query that only checks whether a matching row is there. No state is kept between calls,
 * so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class GALLANEX_ConsultaValoresFijos
    {
        public GALLANEX_ConsultaValoresFijos()
        {

        }

        public DataTable ConsultaGrid(string TIPO)
        {
            DataTable dtbl;
            ListaParamsProc Parametros = new ListaParamsProc();
            string sSQL = "";

            // Rows come back sorted by ORDENA, so the list built by CargarGrid keeps that order.
            sSQL = "SELECT " +
                "	* FROM " +
                "	GALLANEX_VALORES_FIJOS " +
                "WHERE " +
                "	TIPO = @TIPO " +
                "ORDER BY " +
                "	ORDENA ";

            try
            {
                Parametros.Add("TIPO", SqlDbType.NVarChar, TIPO);
                dtbl = InterfaceSQL.EjecutarConsultaSQL(sSQL, Parametros);
            }
            catch (Exception ex)
            {

                // Callers get a plain Exception that carries only the message of the error caught
                // here.
                throw new Exception(ex.Message);

            }

            return dtbl;
        }

        public DataTable ConsultaFicha(string TIPO, string VALOR)
        {
            DataTable dtbl;
            ListaParamsProc Parametros = new ListaParamsProc();
            string sSQL = "";

            sSQL = "SELECT " +
                "	* FROM " +
                "	GALLANEX_VALORES_FIJOS " +
                "WHERE " +
                "	TIPO = @TIPO " +
                "	AND VALOR = @VALOR ";

            try
            {
                Parametros.Add("TIPO", SqlDbType.NVarChar, TIPO);
                Parametros.Add("VALOR", SqlDbType.NVarChar, VALOR);
                dtbl = InterfaceSQL.EjecutarConsultaSQL(sSQL, Parametros);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);

            }

            return dtbl;
        }


        public List<GALLANEX_ValoresFijos> CargarGrid(string sTipo)
        {
            GALLANEX_ValoresFijos objRegPropio;

            List<GALLANEX_ValoresFijos> Lista = new List<GALLANEX_ValoresFijos>();

            // One new object per row, so when TIPO matches nothing the result is an empty list,
            // not null.
            foreach (DataRow dr in ConsultaGrid(sTipo).Rows)
            {
                objRegPropio = new GALLANEX_ValoresFijos();
                objRegPropio.LlenaDatos(dr);   // carga obj. Prop con los datos de la tabla. Prop. está en capa Negocios.

                Lista.Add(objRegPropio);

            }

            return Lista;
        }


        public GALLANEX_ValoresFijos CargarFicha(string sTipo, string sValor)
        {
            GALLANEX_ValoresFijos objRegPropio = new GALLANEX_ValoresFijos();


            // With no matching row the object is returned as constructed, without LlenaDatos being
            // called. With several matches, LlenaDatos runs on the same object once per row, in
            // the order the rows are returned.
            foreach (DataRow dr in ConsultaFicha(sTipo, sValor).Rows)
            {
                objRegPropio.LlenaDatos(dr);   // carga obj. Prop con los datos de la tabla. Prop. está en capa Negocios.

            }

            return objRegPropio;
        }

        public Boolean Existe(string TIPO, string VALOR)
        {
            DataTable dtbl;
            ListaParamsProc Parametros = new ListaParamsProc();
            string sSQL = "";

            sSQL = "SELECT " +
                "	ID_REGISTRO FROM " +
                "	GALLANEX_VALORES_FIJOS " +
                "WHERE " +
                "	TIPO = @TIPO " +
                "	AND VALOR = @VALOR; " ;
            try
            {
                Parametros.Add("TIPO", SqlDbType.NVarChar, TIPO);
                Parametros.Add("VALOR", SqlDbType.NVarChar, VALOR);
                dtbl = InterfaceSQL.EjecutarConsultaSQL(sSQL, Parametros);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);

            }

            // Any count above zero gives true. For example, two rows sharing TIPO and VALOR still
            // return true.
            if (dtbl.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }
}
