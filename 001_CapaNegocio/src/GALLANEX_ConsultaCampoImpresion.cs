/*
 * Loads the print fields defined for one document type, each with a count of how many of them the
 * current company has set up. ConsultaGrid runs the query and returns the raw table. CargarGrid
 * calls it and turns each row into a GALLANEX_CampoImpresion through LlenaDatos, keeping the
 * query's row order.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class GALLANEX_ConsultaCampoImpresion
    {
        #region VARIABLES GLOBALES
        #endregion

        #region CONSTRUCTOR
        public GALLANEX_ConsultaCampoImpresion()
        {

        }
        #endregion

        #region  PROPIEDADES
      
        #endregion

        #region METODOS
        public DataTable ConsultaGrid(string impresion)
        {
            DataTable tbl;
            ListaParamsProc pParam = new ListaParamsProc();

            // Every GALLANEX_CAMPO_IMPRESION row for the document is returned, even when the company
            // has none; NUM is then 0. The count matches on both field id and document, so
            // settings for another document never add to it.
            string sProc = @"SELECT ZCI.ID_CAMPO_IMPRESION, ZCI.IMPRESION, ZCI.NOMBRE_CAMPO, ZCI.DESCRIPCION_CAMPO, (
            SELECT COUNT(*) FROM CAMPO_IMPRESION CI
            WHERE CI.ID_COMPANY = @ID_COMPANY
            AND CI.ID_CAMPO_IMPRESION = ZCI.ID_CAMPO_IMPRESION
            AND CI.IMPRESION = ZCI.IMPRESION
        ) AS NUM
        FROM
            GALLANEX_CAMPO_IMPRESION ZCI
        WHERE
            ZCI.IMPRESION = @IMPRESION
        ";


            try
            {
                // The company comes from Globals.ID_COMPANY, not from a parameter, so it must be
                // set before either method is called.
                pParam.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                pParam.Add("IMPRESION", System.Data.SqlDbType.VarChar, impresion);
                tbl= InterfaceSQL.EjecutarConsultaSQL(sProc, pParam);
            }
            catch (Exception ex)
            {
                // Only the message is kept, so callers get a plain Exception without the original
                // type or stack trace.
                throw new Exception(ex.Message);
            }

            return tbl;
        }

        public List<GALLANEX_CampoImpresion> CargarGrid(string sImpresion)
        {
            GALLANEX_CampoImpresion item;
            DataTable tbl;
            List<GALLANEX_CampoImpresion> lista = new List<GALLANEX_CampoImpresion>();

            tbl = ConsultaGrid(sImpresion);

            // A document with no print fields gives an empty list, not null.
            foreach (DataRow rowItem in tbl.Rows)
            {
                item = new GALLANEX_CampoImpresion();
                item.LlenaDatos(rowItem);
                lista.Add(item);
            }
            return lista;
        }

        #endregion
    }
}
