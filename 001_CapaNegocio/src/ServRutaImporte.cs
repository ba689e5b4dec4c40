/*
 * Represents one concept line of a route in SERV_RUTA_IMPORTE and writes it to the database. A row
 * is keyed by the current company from Globals.ID_COMPANY plus COD_SERV_RUTA and COD_CONCEPTO.
 * Insert assigns the concept number itself, while Update and Delete need both codes already set,
 * either by the caller or by LlenaDatos. Each command goes through InterfaceSQL with the inherited
 * TRANS, and its result is returned exactly as EjecutarComandoSQL gives it. Unlike the query
 * class, this class neither catches nor wraps errors.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServRutaImporte : ObjetoTransaccional
    {
        private string _sOrigenError;

        /// <summary>
        /// These fields mirror the table columns. Init sets them to zero, empty-string and false
        /// defaults, and LlenaDatos keeps those values for any column that is missing or NULL in
        /// the row.
        /// </summary>
        private int _COD_SERV_RUTA;
        private int _COD_CONCEPTO;
        private string _CONCEPTO;
        private decimal _IMPORTE;
        private int _COD_IVA;
        private bool _SW_LIQ_COLABORADOR;
        private string _TIPO_CONCEPTO;
        
        #region Properties

        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA; }
            set { _COD_SERV_RUTA = value; }
        }
        
        public int COD_CONCEPTO
        {
            get { return _COD_CONCEPTO; }
            set { _COD_CONCEPTO = value; }
        }
        
        public string CONCEPTO
        {
            get { return _CONCEPTO; }
            set { _CONCEPTO = value; }
        }
        
        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }
        
        public int COD_IVA
        {
            get { return _COD_IVA; }
            set { _COD_IVA = value; }
        }
        
        public bool SW_LIQ_COLABORADOR
        {
            get { return _SW_LIQ_COLABORADOR; }
            set { _SW_LIQ_COLABORADOR = value; }
        }
        
        public string TIPO_CONCEPTO
        {
            get { return _TIPO_CONCEPTO; }
            set { _TIPO_CONCEPTO = value; }
        }
        #endregion

        public ServRutaImporte()
        {
            Init();
        }

        private void Init()
        {
            _COD_SERV_RUTA = 0;
            _COD_CONCEPTO = 0;
            _CONCEPTO = string.Empty;
            _IMPORTE = 0;
            _COD_IVA = 0;
            _SW_LIQ_COLABORADOR = false;
            _TIPO_CONCEPTO = string.Empty;
        }

        public int Insert()
        {
            string sql;
            int nRet;
            ListaParamsProc parametros = new ListaParamsProc();

            // COD_SERV_RUTA must be set before this line, because it selects the route whose
            // numbers are scanned. The lookup runs on a new ConsultaServRutaImporte instance,
            // whose TRANS is not taken from this object here.
            COD_CONCEPTO = new ConsultaServRutaImporte().RecuperaId(COD_SERV_RUTA) + 1;
            sql = $"INSERT INTO SERV_RUTA_IMPORTE(ID_COMPANY, COD_SERV_RUTA, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, SW_LIQ_COLABORADOR, TIPO_CONCEPTO) " +
                $"VALUES(@ID_COMPANY, @COD_SERV_RUTA, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @SW_LIQ_COLABORADOR, @TIPO_CONCEPTO);";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            parametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            // CONCEPTO is sent as VarChar, while TIPO_CONCEPTO further down is sent as NVarChar.
            parametros.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            parametros.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            parametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            parametros.Add("SW_LIQ_COLABORADOR", SqlDbType.Bit, SW_LIQ_COLABORADOR);
            parametros.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

            nRet = InterfaceSQL.EjecutarComandoSQL(sql, parametros, TRANS);
            
            return nRet;
        }

        /// <summary>
        /// Rewrites the non-key columns of the line identified by company, COD_SERV_RUTA and
        /// COD_CONCEPTO. COD_SERV_RUTA is set to the same value it is matched on, so the line stays
        /// on its route. If no line matches, the statement changes nothing.
        /// </summary>
        public int Update()
        {
            string sql;
            int nRet;
            ListaParamsProc parametros = new ListaParamsProc();

            sql = $"UPDATE SERV_RUTA_IMPORTE SET COD_SERV_RUTA=@COD_SERV_RUTA, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, " +
                $"SW_LIQ_COLABORADOR=@SW_LIQ_COLABORADOR, TIPO_CONCEPTO=@TIPO_CONCEPTO " +
                $"WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_CONCEPTO=@COD_CONCEPTO;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            parametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            parametros.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            parametros.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            parametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            parametros.Add("SW_LIQ_COLABORADOR", SqlDbType.Bit, SW_LIQ_COLABORADOR);
            parametros.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

            nRet = InterfaceSQL.EjecutarComandoSQL(sql, parametros, TRANS);
            
            return nRet;
        }
        
        /// <summary>
        /// Removes the single line that matches company, route and concept number. Only the two
        /// codes need to be set.
        /// </summary>
        public int Delete()
        {
            string sql;
            int nRet;
            ListaParamsProc parametros = new ListaParamsProc();

            sql = $"DELETE FROM SERV_RUTA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_CONCEPTO=@COD_CONCEPTO;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            parametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            nRet = InterfaceSQL.EjecutarComandoSQL(sql, parametros, TRANS);
            
            return nRet;
        }

        /// <summary>
        /// Copies values from a DataRow whose columns may be any subset of the table's, such as the
        /// SELECT * rows or the joined rows of ConsultaServRutaImporte. A column is skipped when it
        /// is absent (IndexOf returns -1) or when its value prints as an empty string, which covers
        /// DBNull. In both cases the property keeps its prior value, so a CONCEPTO stored as an
        /// empty string is also left unchanged.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
			if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
            {
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                {
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
                }
            }  
			if (dr.Table.Columns.IndexOf("COD_CONCEPTO") != -1)
            {
                if (dr["COD_CONCEPTO"].ToString().Length > 0)
                {
                    COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);
                }
            }  
			if (dr.Table.Columns.IndexOf("CONCEPTO") != -1)
            {
                if (dr["CONCEPTO"].ToString().Length > 0)
                {
                    CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
                }
            }  
			if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
            {
                if (dr["IMPORTE"].ToString().Length > 0)
                {
                    IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
                }
            }  
			if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
            {
                if (dr["COD_IVA"].ToString().Length > 0)
                {
                    COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
                }
            }  
			if (dr.Table.Columns.IndexOf("SW_LIQ_COLABORADOR") != -1)
            {
                if (dr["SW_LIQ_COLABORADOR"].ToString().Length > 0)
                {
                    // Convert.ToBoolean accepts the bool value that a bit column yields.
                    SW_LIQ_COLABORADOR = Convert.ToBoolean(dr["SW_LIQ_COLABORADOR"]);
                }
            }  
			if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1)
            {
                if (dr["TIPO_CONCEPTO"].ToString().Length > 0)
                {
                    TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
                }
            }  
		} 
    }
}
