/*
 * Reads and writes rows of the GASTO_DOCUMENTO table, each keyed by COD_GASTO, COD_EMPRESA and
 * COD_DOCUMENTO under the global Globals.ID_COMPANY. GastoDocumento holds one row's columns and
 * writes itself with Insert, Update and Delete. ConsultaGastoDocumento runs the reads: a grid
 * query and a single-record query, whose rows become objects through LlenaDatos, plus an existence
 * check and an export query joined to GASTO. It also runs the max-number lookup that Insert calls
 * to number a new row. Insert copies its TRANS onto that lookup, so the number is read through the
 * same TRANS the row is then written with.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One GASTO_DOCUMENTO row. LlenaDatos fills the public ID_COMPANY property, but Insert, Update
    /// and Delete bind Globals.ID_COMPANY, so setting the property does not change which company is
    /// written or matched.
    /// </summary>
    public class GastoDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;
        private Int32 _ID_COMPANY;
        public Int32 ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        private int _COD_GASTO;
        public int COD_GASTO
        {
            get { return _COD_GASTO; }
            set { _COD_GASTO = value; }
        }

        private int _COD_EMPRESA;
        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        private int _COD_DOCUMENTO;
        public int COD_DOCUMENTO
        {
            get { return _COD_DOCUMENTO; }
            set { _COD_DOCUMENTO = value; }
        }

        private string _DESCRIPCION;
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        private string _NOMBRE;
        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        private Int32 _COD_CATEGORIA;
        public Int32 COD_CATEGORIA
        {
            get { return _COD_CATEGORIA; }
            set { _COD_CATEGORIA = value; }
        }

        private string _AUTOR;
        public string AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }

        private DateTime _FECHA;
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        private string _NOTAS;
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        private string _CLAVES;
        public string CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }

        private string _ID_GUID;
        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }

        #region Constructor
        public GastoDocumento()
        {
            Init();
        }
        #endregion

        #region Method

        /// <summary>
        /// These defaults also act as "no value" markers. Insert and Update send a COD_CATEGORIA of
        /// 0 and a FECHA of DateTime.MinValue as SQL NULL. LlenaDatos leaves the defaults in place
        /// when a column holds NULL, so a NULL that is read back is written back as NULL.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_GASTO = 0;
            _COD_EMPRESA = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = string.Empty;
            _NOMBRE = string.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = string.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = string.Empty;
            _CLAVES = string.Empty;
            _ID_GUID = string.Empty;
        }



        /// <summary>
        /// Assigns COD_DOCUMENTO itself before inserting, overwriting any value the caller set, and
        /// returns the affected-row count from EjecutarComandoSQL. COD_EMPRESA and COD_GASTO must
        /// already be set, because the new number is counted within that pair.
        /// </summary>
        public int Insert()
        {

            string sSQL;
            int iFilasAfectadas;

            ListaParamsProc listaParam = new ListaParamsProc();

            ConsultaGastoDocumento cGastoDocumento = new ConsultaGastoDocumento();
            cGastoDocumento.TRANS = TRANS;
            // The new number is the current maximum plus one within this COD_EMPRESA/COD_GASTO
            // pair. With documents 1, 2 and 5 it reads 5 and assigns 6; with none, RecuperaId
            // returns 0 and the first document gets 1. TRANS is copied first so the read uses the
            // same TRANS as the insert below.
            COD_DOCUMENTO = cGastoDocumento.RecuperaId(COD_EMPRESA, COD_GASTO) + 1;

            sSQL = "INSERT INTO GASTO_DOCUMENTO(ID_COMPANY, COD_GASTO, COD_EMPRESA, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, " +
                "                              AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) " +
                "                      VALUES(@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, " +
                "                              @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            listaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParam.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            listaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            listaParam.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            // A category of 0 is stored as NULL, not as code 0.
            if (COD_CATEGORIA == 0)
                listaParam.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value);
            else
                listaParam.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            listaParam.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // The Init default DateTime.MinValue is stored as NULL; any other value is sent as
            // SqlDbType.Date.
            if (FECHA == DateTime.MinValue)
                listaParam.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                listaParam.Add("FECHA", SqlDbType.Date, FECHA);
            listaParam.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            listaParam.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            listaParam.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParam, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Writes every column of the row that matches the four-part key and returns the affected
        /// count, which is 0 when no row matches. The key columns appear in SET with the same
        /// parameters used in WHERE, so this method cannot renumber a document or move it to
        /// another COD_GASTO or COD_EMPRESA.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iFilasAfectadas;

            ListaParamsProc listaParam = new ListaParamsProc();

            sSQL = "UPDATE GASTO_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_GASTO=@COD_GASTO, COD_EMPRESA=@COD_EMPRESA, COD_DOCUMENTO=@COD_DOCUMENTO, " +
                "                             DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, " +
                "                             FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID " +
                    "                        WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            listaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParam.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            listaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            listaParam.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            if (COD_CATEGORIA == 0)
                listaParam.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value);
            else
                listaParam.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            listaParam.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                listaParam.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                listaParam.Add("FECHA", SqlDbType.Date, FECHA);
            listaParam.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            listaParam.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            listaParam.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParam, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Binds only the four key values; the other properties are ignored. Returns the number of
        /// rows removed, which is 0 if the key matched nothing.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iFilasAfectadas;

            ListaParamsProc listaParam = new ListaParamsProc();

            sSQL = "DELETE FROM GASTO_DOCUMENTO " +
                "    WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            listaParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParam.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParam, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Copies each column that is present in the row's table and whose text form is non-empty.
        /// A missing column, a NULL (DBNull prints as an empty string) or an empty string leaves
        /// the property at its current value. This lets it load partial projections: rows from
        /// ConsultaGrid carry no COD_GASTO or COD_EMPRESA, so objects built from them keep 0 for
        /// both.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_GASTO") != -1)
                if (dr["COD_GASTO"].ToString().Length > 0)
                    COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);

            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);

            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);

            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);

            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);

            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);

            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }
        #endregion
    }

    /// <summary>
    /// Read-side queries for GASTO_DOCUMENTO, each filtered by Globals.ID_COMPANY. Only
    /// ConsultaExportarDocs and RecuperaId pass TRANS; the other queries run without it.
    /// </summary>
    public class ConsultaGastoDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;
        #region Constructor
        public ConsultaGastoDocumento()
        {
            Init();
        }
        #endregion

        #region Method
        private void Init()
        {
            // The full type name, "Capa_Negocio.ConsultaGastoDocumento", is used as the prefix of
            // rewrapped exception messages.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Lists the rows of one COD_EMPRESA/COD_GASTO pair. The LEFT JOIN keeps rows whose
        /// COD_CATEGORIA is NULL or has no match in DOCUMENTO_CATEGORIA; for those, CATEGORIA comes
        /// back NULL. The category text is aliased CATEGORIA so it does not clash with the row's
        /// own DESCRIPCION. With no ORDER BY, the row order is left to the server.
        /// </summary>
        public DataTable ConsultaGrid(int CodEmpresa, int CodGasto)
        {
            DataTable dtbTabla;
            ListaParamsProc ListaParams = new ListaParamsProc();

            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            ListaParams.Add("COD_GASTO", SqlDbType.Int, CodGasto);

            try
            {
                dtbTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT GD.DESCRIPCION, GD.NOMBRE, DC.COD_CATEGORIA, DC.DESCRIPCION AS CATEGORIA, GD.FECHA, GD.COD_DOCUMENTO, GD.ID_GUID " +
                                                            "  FROM GASTO_DOCUMENTO GD LEFT JOIN DOCUMENTO_CATEGORIA DC ON (GD.ID_COMPANY=DC.ID_COMPANY AND GD.COD_CATEGORIA=DC.COD_CATEGORIA) " +
                                                            "                   WHERE GD.ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_GASTO=@COD_GASTO", ListaParams);

            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception, appended directly to the
                // type name with no separator; the original exception object is not attached.
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dtbTabla;
        }

        /// <summary>
        /// Returns one row per GASTO_DOCUMENTO row whose parent GASTO row matches the company and
        /// COD_EMPRESA and has a FACTURA_FECHA in the given year and month, earliest FACTURA_FECHA
        /// first. Each row carries all GASTO_DOCUMENTO columns, the parent's FACTURA_FECHA and a
        /// computed CONCEPTO column.
        /// </summary>
        public DataTable ConsultaExportarDocs(int CodEmpresa, int Ano, int Mes)
        {
            // CONCEPTO joins with ", " the distinct GASTO_CONCEPTO descriptions referenced by the
            // parent's GASTO_IMPORTE rows. For lines with descriptions A, A and B it yields A and
            // B once each, in no guaranteed order, and NULL when there are no lines.
            string sSQL = "SELECT GD.*, " +
                          "     (     SELECT STRING_AGG(CONVERT(NVARCHAR(MAX), SUB_CONCEPTO.DESCRIPCION), ', ') " +
                          "     FROM" +
                          "     (" +
                          "         SELECT DISTINCT GC.DESCRIPCION" +
                          "         FROM GASTO_IMPORTE GI" +
                          "         JOIN GASTO_CONCEPTO GC ON (GI.ID_COMPANY=GC.ID_COMPANY AND GI.COD_GASTO_CONCEPTO=GC.COD_GASTO_CONCEPTO)" +
                          "         WHERE GI.ID_COMPANY = G.ID_COMPANY" +
                          "         AND GI.COD_GASTO = G.COD_GASTO" +
                          "         AND GI.COD_EMPRESA = G.COD_EMPRESA" +
                          "     ) AS SUB_CONCEPTO" +
                          " ) AS CONCEPTO, G.FACTURA_FECHA" +
                          " FROM GASTO G" +
                          " JOIN GASTO_DOCUMENTO GD ON " +
                          "             (G.ID_COMPANY=GD.ID_COMPANY AND " +
                          "              G.COD_GASTO=GD.COD_GASTO AND " +
                          "              G.COD_EMPRESA=GD.COD_EMPRESA)" +
                          " WHERE G.ID_COMPANY=@ID_COMPANY AND G.COD_EMPRESA=@COD_EMPRESA" +
                          " AND YEAR(G.FACTURA_FECHA) = @ANO" +
                          " AND MONTH(G.FACTURA_FECHA) = @MES" +
                          " ORDER BY G.FACTURA_FECHA ASC";

            ListaParamsProc ListaParams = new ListaParamsProc();

            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            ListaParams.Add("ANO", SqlDbType.Int, Ano);
            ListaParams.Add("MES", SqlDbType.Int, Mes);

            DataTable dtbTabla = new DataTable();

            // If the query throws, the exception goes no further and the method returns the empty
            // DataTable created above.
            try
            {
                dtbTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParams, TRANS);

            }
            catch (Exception)
            {
            }
            return dtbTabla;
        }

        /// <summary>
        /// Selects every column of the row that matches the full key; the table is empty when
        /// nothing matches.
        /// </summary>
        public DataTable ConsultaFicha(int CodEmpresa, int COD_GASTO, int COD_DOCUMENTO)
        {
            DataTable dtbTabla;
            ListaParamsProc ListaParams = new ListaParamsProc();

            try
            {
                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                ListaParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                ListaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

                dtbTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_DOCUMENTO=@COD_DOCUMENTO;", ListaParams);

            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dtbTabla;
        }


        /// <summary>
        /// Builds one GastoDocumento per grid row, in the order the grid query returns them; see
        /// LlenaDatos for which properties keep their defaults.
        /// </summary>
        public List<GastoDocumento> CargarGrid(int CodEmpresa, int CodGasto)
        {
            GastoDocumento objGastoFamilia;
            List<GastoDocumento> List = new List<GastoDocumento>();
            foreach (DataRow dr in ConsultaGrid(CodEmpresa, CodGasto).Rows)
            {
                objGastoFamilia = new GastoDocumento();
                objGastoFamilia.LlenaDatos(dr);
                List.Add(objGastoFamilia);
            }
            return List;
        }

        /// <summary>
        /// Always returns an object. With no matching row it is a fresh GastoDocumento with
        /// COD_DOCUMENTO 0 and all other defaults; if several rows came back, each would be loaded
        /// over the previous one.
        /// </summary>
        public GastoDocumento CargarFicha(int CodEmpresa, int COD_GASTO, int COD_DOCUMENTO)
        {
            GastoDocumento objGastoFamilia = new GastoDocumento();
            foreach (DataRow dr in ConsultaFicha(CodEmpresa, COD_GASTO, COD_DOCUMENTO).Rows)
            {
                objGastoFamilia.LlenaDatos(dr);

            }
            return objGastoFamilia;
        }

        /// <summary>
        /// Comprueba si existe el registro
        /// </summary>
        public bool Existe(int CodEmpresa, int COD_GASTO, int COD_DOCUMENTO)
        {
            string sSQL;
            DataTable dtbTabla;
            ListaParamsProc ListaParams = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM GASTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            ListaParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            ListaParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            ListaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                dtbTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParams);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            // Any returned row means the key exists; the selected value itself is never read.
            if (dtbTabla.Rows.Count == 0)
                return false;
            else
                return true;

        }

        /// <summary>
        /// Returns the highest COD_DOCUMENTO for the pair, or 0 when the pair has none. MAX over no
        /// rows gives one row holding NULL, whose string form is empty, and the check below turns
        /// that into 0. The final return covers a result with no rows at all.
        /// </summary>
        public int RecuperaId(int CodEmpresa, int CodGasto)
        {
            string sSQL;
            DataTable dtbTabla;

            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            ListaParams.Add("COD_GASTO", SqlDbType.Int, CodGasto);

            sSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG " +
                "     FROM GASTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_GASTO=@COD_GASTO";
            try
            {
                dtbTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            foreach (DataRow dr in dtbTabla.Rows)
            {
                string iTemp;
                iTemp = dr["MAX_REG"].ToString();
                if (iTemp == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(iTemp);
            }
            return 0;
        }
        #endregion


    }
}
