/*
 * Reads supplier documents from PROVEEDOR_DOCUMENTO for the company in Globals.ID_COMPANY and maps
 * them into ProveedorDocumento objects, following the same pattern of DataTable query methods plus
 * Cargar* mappers. It derives from ObjetoTransaccional so RecuperaId can run on the caller's
 * transaction through TRANS, which ProveedorDocumento.Insert sets before asking for the next
 * document number. Errors from the queries are rethrown with the type name from _sOrigenError in
 * front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaProveedorDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;

        public ConsultaProveedorDocumento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        public DataTable ConsultaGrid(int CodProveedor)
        {
            DataTable dt;
            ListaParamsProc lParms = new ListaParamsProc();

            try
            {
                lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParms.Add("COD_PROVEEDOR", SqlDbType.Int, CodProveedor);

                // The inner join adds the category's DESCRIPCION as CATEGORIA, so a document whose
                // COD_CATEGORIA has no matching DOCUMENTO_CATEGORIA row is left out. No ORDER BY
                // is given, so row order is up to the database.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT D.ID_GUID, D.COD_DOCUMENTO, D.DESCRIPCION, C.COD_CATEGORIA, C.DESCRIPCION AS CATEGORIA, D.AUTOR, D.FECHA FROM PROVEEDOR_DOCUMENTO D JOIN DOCUMENTO_CATEGORIA C ON(D.ID_COMPANY = C.ID_COMPANY  AND D.COD_CATEGORIA = C.COD_CATEGORIA) WHERE  D.ID_COMPANY = @ID_COMPANY AND C.ID_COMPANY = @ID_COMPANY AND D.COD_PROVEEDOR = @COD_PROVEEDOR", lParms);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Filters on company, supplier and document number, so it returns one row for an existing
        /// document and none otherwise.
        /// </summary>
        public DataTable ConsultaFicha(int COD_PROVEEDOR, int CodDocumento)
        {
            DataTable dt;
            ListaParamsProc lParms = new ListaParamsProc();

            try
            {
                lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParms.Add("COD_PROVEEDOR", SqlDbType.Int,COD_PROVEEDOR);
                lParms.Add("COD_DOCUMENTO", SqlDbType.Int, CodDocumento);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_DOCUMENTO=@COD_DOCUMENTO;", lParms);
                
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// The grid query has no COD_PROVEEDOR, NOMBRE, NOTAS or CLAVES columns, so LlenaDatos
        /// leaves those at their Init defaults (0 or empty) on every item.
        /// </summary>
        public List<ProveedorDocumento> CargarGrid(int CodProveedor)
        {
            ProveedorDocumento oDatosObj;
            List<ProveedorDocumento> lDatos = new List<ProveedorDocumento>();
            DataTable dt = ConsultaGrid(CodProveedor);
            foreach(DataRow dr in dt.Rows)
            {
                oDatosObj = new ProveedorDocumento();
                oDatosObj.LlenaDatos(dr);
                lDatos.Add(oDatosObj);
            }
            return lDatos;
        }

        /// <summary>
        /// With no matching row this returns a default ProveedorDocumento whose COD_DOCUMENTO is 0
        /// rather than null.
        /// </summary>
        public ProveedorDocumento CargarFicha(int COD_PROVEEDOR, int CodDocumento)
        {
            ProveedorDocumento oDatosObj = new ProveedorDocumento();
            DataTable dt = ConsultaFicha(COD_PROVEEDOR, CodDocumento);
            foreach(DataRow dr in dt.Rows)
            {
                oDatosObj.LlenaDatos(dr);
            }
            return oDatosObj;
        }

        /// <summary>
        /// True when the supplier has at least one document in the current company.
        /// </summary>
        public bool Existe(int COD_PROVEEDOR)
        {
            string lsSQL;
            DataTable dtLista;
            ListaParamsProc lParms = new ListaParamsProc();
            lsSQL = "SELECT COD_PROVEEDOR FROM PROVEEDOR_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR = @COD_PROVEEDOR;";
            
            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            try
            {
                dtLista = InterfaceSQL.EjecutarConsultaSQL(lsSQL, lParms);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (dtLista.Rows.Count == 0)
                return false;
            return true;
        }


        /// <summary>
        /// Document numbers are counted per supplier. For example, if the supplier has documents 1,
        /// 2 and 5 this returns 5, and 0 if it has none.
        /// </summary>
        public int RecuperaId(int COD_PROVEEDOR)
        {

            string lsSQL;
            DataTable dtLista;
            ListaParamsProc lParms = new ListaParamsProc();

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);

            lsSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM PROVEEDOR_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR;";
            try
            {
                // Runs on TRANS, so within one transaction it sees rows already inserted there.
                dtLista = InterfaceSQL.EjecutarConsultaSQL(lsSQL, lParms, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // The aggregate yields a single row; a NULL MAX prints as an empty string and maps to
            // 0.
            foreach (DataRow dr in dtLista.Rows)
            {
                string _s1 = dr["MAX_REG"].ToString();
                if (_s1 == string.Empty)
                    return 0;
                return Convert.ToInt32(_s1);
            }
            return 0;
        }
    }
}
