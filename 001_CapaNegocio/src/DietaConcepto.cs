/*
 * Holds one diet concept (code, family code, description, unit price and a touch-visibility flag)
 * and writes it to DIETA_CONCEPTO. Insert, Update and Delete each build a parameterised statement
 * from the current property values plus Globals.ID_COMPANY. Each returns the count that
 * InterfaceSQL.EjecutarComandoSQL gives back, and none of them uses a transaction. LlenaDatos
 * loads the properties from a DataRow, so objects from the ConsultaDietaConcepto queries can be
 * edited and saved back.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class DietaConcepto
    {
        #region Atributos

		private string _sOrigenError;
        private int  _COD_DIETA_CONCEPTO;
        private int  _COD_DIETA_FAMILIA;
        private string  _DESCRIPCION;
        private decimal  _PRECIO_UNIDAD;
        private bool  _VISIBLE_EN_TOUCH;
        
        #endregion

        #region Propiedades
        public int COD_DIETA_CONCEPTO
        {
            get { return _COD_DIETA_CONCEPTO; }
            set { _COD_DIETA_CONCEPTO = value; }
        }

        public int COD_DIETA_FAMILIA
        {
            get { return _COD_DIETA_FAMILIA; }
            set { _COD_DIETA_FAMILIA = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public decimal PRECIO_UNIDAD
        {
            get { return _PRECIO_UNIDAD; }
            set { _PRECIO_UNIDAD = value; }
        }

        public bool VISIBLE_EN_TOUCH
        {
            get { return _VISIBLE_EN_TOUCH; }
            set { _VISIBLE_EN_TOUCH = value; }
        }

        #endregion

        #region Constructores
        public DietaConcepto()
        {
            Init();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Sets the defaults that a property keeps when LlenaDatos finds its column missing or
        /// empty: 0, an empty string or false.
        /// </summary>
        private void Init()
        {
            _COD_DIETA_CONCEPTO = 0;
            _COD_DIETA_FAMILIA = 0;
            _DESCRIPCION = string.Empty;
            _PRECIO_UNIDAD = 0;
            _VISIBLE_EN_TOUCH = false;
        }
        #endregion

        #region Metodos Acceso Datos

        /// <summary>
        /// Stores the concept under whatever COD_DIETA_CONCEPTO holds. Unlike
        /// DietaLiquidacion.Insert, it does not number the record itself, so the caller must set a
        /// free code first, for example ConsultaDietaConcepto.RecuperaId() plus one.
        /// </summary>
        public int Insert()
        {
            string sComando;
            int iRegistrosModificados;
        
            ListaParamsProc ListaParametros = new ListaParamsProc();

            
            sComando = "INSERT INTO " +
                       "DIETA_CONCEPTO" +        
                       "(" +
                       "ID_COMPANY, " +
                       "COD_DIETA_CONCEPTO, "+
                       "COD_DIETA_FAMILIA, "+
                       "DESCRIPCION, "+
                       "PRECIO_UNIDAD, "+
                       "VISIBLE_EN_TOUCH"+
                       ") " +
                       "VALUES" +
                       "(" +
                       "@ID_COMPANY, " +
                       "@COD_DIETA_CONCEPTO, " +
                       "@COD_DIETA_FAMILIA, " +
                       "@DESCRIPCION, " +
                       "@PRECIO_UNIDAD, " +
                       "@VISIBLE_EN_TOUCH"+
                       ");";
            
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_DIETA_CONCEPTO",SqlDbType.Int, COD_DIETA_CONCEPTO);
            ListaParametros.Add("COD_DIETA_FAMILIA",SqlDbType.Int, COD_DIETA_FAMILIA);
            // DESCRIPCION goes as VarChar and VISIBLE_EN_TOUCH as Bit, so true is stored as 1, the
            // value ConsultaGridTouch filters on.
            ListaParametros.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);
            ListaParametros.Add("PRECIO_UNIDAD",SqlDbType.Decimal, PRECIO_UNIDAD);
            ListaParametros.Add("VISIBLE_EN_TOUCH",SqlDbType.Bit, VISIBLE_EN_TOUCH);
            
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros); 

            return iRegistrosModificados;
        }

        /// <summary>
        /// Rewrites family, description, price and flag of the row with this company and code. The
        /// code appears in both SET and WHERE with the same parameter, so it cannot change here; a
        /// code with no row updates nothing.
        /// </summary>
        public int Update()
        {
            string sComando;
            int iRegistrosModificados;
            
            ListaParamsProc ListaParametros = new ListaParamsProc();

            
            sComando = "UPDATE DIETA_CONCEPTO SET "+
                       "COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO, "+
                       "COD_DIETA_FAMILIA=@COD_DIETA_FAMILIA, "+
                       "DESCRIPCION=@DESCRIPCION, "+
                       "PRECIO_UNIDAD=@PRECIO_UNIDAD, "+
                       "VISIBLE_EN_TOUCH=@VISIBLE_EN_TOUCH "+
                       "WHERE ID_COMPANY = @ID_COMPANY "+
					   "AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO;";

						
			ListaParametros.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			ListaParametros.Add("COD_DIETA_CONCEPTO",SqlDbType.Int, COD_DIETA_CONCEPTO);
            ListaParametros.Add("COD_DIETA_FAMILIA",SqlDbType.Int, COD_DIETA_FAMILIA);
            ListaParametros.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);
            ListaParametros.Add("PRECIO_UNIDAD",SqlDbType.Decimal, PRECIO_UNIDAD);
            ListaParametros.Add("VISIBLE_EN_TOUCH",SqlDbType.Bit, VISIBLE_EN_TOUCH);
            
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros);

            return iRegistrosModificados;
        }

        /// <summary>
        /// Removes the row with this company and code; no other property is read.
        /// </summary>
        public int Delete()
        {
            string sComando;
            int iRegistrosModificados;
            
            ListaParamsProc ListaParametros = new ListaParamsProc();

            
            sComando = "DELETE FROM DIETA_CONCEPTO WHERE ID_COMPANY = @ID_COMPANY " +
					   "AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO;";
		
						
ListaParametros.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
ListaParametros.Add("COD_DIETA_CONCEPTO",SqlDbType.Int, COD_DIETA_CONCEPTO);
            
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros);

            return iRegistrosModificados;
        }
        /// <summary>
        /// Precondition: the row must have a COD_DIETA_CONCEPTO column, because the first line
        /// reads it without the presence check and a missing column throws. Every other column is
        /// assigned only when it exists and its text is non-empty, so DBNull (empty as text) keeps
        /// the current value; for example, a NULL price keeps 0.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_DIETA_CONCEPTO = Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]);
			if(dr.Table.Columns.IndexOf("COD_DIETA_CONCEPTO") != -1)
            	if(dr["COD_DIETA_CONCEPTO"].ToString().Length > 0) 
					COD_DIETA_CONCEPTO = Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]);
				// Despite the indentation these checks are separate statements, and each nested
				// pair guards only its own assignment.
				if(dr.Table.Columns.IndexOf("COD_DIETA_FAMILIA") != -1)
            	if(dr["COD_DIETA_FAMILIA"].ToString().Length > 0) 
					COD_DIETA_FAMILIA = Convert.ToInt32(dr["COD_DIETA_FAMILIA"]);
				if(dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
            	if(dr["DESCRIPCION"].ToString().Length > 0) 
					DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
				if(dr.Table.Columns.IndexOf("PRECIO_UNIDAD") != -1)
            	if(dr["PRECIO_UNIDAD"].ToString().Length > 0) 
					PRECIO_UNIDAD = Convert.ToDecimal(dr["PRECIO_UNIDAD"]);
				if(dr.Table.Columns.IndexOf("VISIBLE_EN_TOUCH") != -1)
            	if(dr["VISIBLE_EN_TOUCH"].ToString().Length > 0) 
					VISIBLE_EN_TOUCH = Convert.ToBoolean(dr["VISIBLE_EN_TOUCH"]);
		}


        #endregion
    }
}
