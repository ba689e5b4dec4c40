/*
 * Maps rows of the VEHICULO_ARTICULO table, which links a vehicle code to an article code with
 * free-text notes, between the database and objects. VEHICULO_ARTICULO holds one row and writes it
 * with parameterized INSERT, UPDATE and DELETE statements scoped to Globals.ID_COMPANY.
 * ConsultaVEHICULO_ARTICULO reads rows into DataTables, turns each row into an object through
 * LlenaDatos, and checks whether a key exists. Its read methods rethrow errors as a new Exception
 * whose message starts with the class's full type name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One link row, keyed by company, vehicle code and article code; the writes take the company
    /// from Globals.ID_COMPANY, not from a property.
    /// </summary>
    public class VEHICULO_ARTICULO
    {
        #region Atributos

        private string _sOrigenError;

        private int _COD_VEHICULO;
        private int _COD_ARTICULO;
        private string _NOTAS;

        #endregion

        #region Propiedades

        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }

        public int COD_ARTICULO
        {
            get { return _COD_ARTICULO; }
            set { _COD_ARTICULO = value; }
        }

        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        #endregion

        /// <summary>
        /// Init sets both codes to 0 and NOTAS to empty, and those values remain wherever
        /// LlenaDatos finds no usable value.
        /// </summary>
        public VEHICULO_ARTICULO()
        {
            Init();
        }

        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_ARTICULO = 0;
            _NOTAS = string.Empty;
        }

        /// <summary>
        /// Writes the current property values for the current company and passes back whatever
        /// EjecutarComandoSQL returns; unset codes are written as 0.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRetValue;

            ListaParamsProc lstParametros = new ListaParamsProc();

            sSQL = @"INSERT INTO VEHICULO_ARTICULO(ID_COMPANY, COD_VEHICULO, COD_ARTICULO, NOTAS) VALUES"
                  + "(@ID_COMPANY, @COD_VEHICULO, @COD_ARTICULO, @NOTAS);";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lstParametros.Add("COD_ARTICULO", System.Data.SqlDbType.Int, COD_ARTICULO);
            lstParametros.Add("NOTAS", System.Data.SqlDbType.VarChar, NOTAS);

            iRetValue = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);

            return iRetValue;
        }

        /// <summary>
        /// Only NOTAS changes, because the company and both codes pick the row, so a code cannot be
        /// changed through this method.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRetValue;

            ListaParamsProc lstParametros = new ListaParamsProc();

            sSQL = @"UPDATE VEHICULO_ARTICULO SET NOTAS=@NOTAS"
                  + " WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_ARTICULO=@COD_ARTICULO;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lstParametros.Add("COD_ARTICULO", System.Data.SqlDbType.Int, COD_ARTICULO);
            lstParametros.Add("NOTAS", System.Data.SqlDbType.VarChar, NOTAS);
            

            iRetValue = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);

            return iRetValue;
        }

        /// <summary>
        /// Matches on the company and both codes; NOTAS plays no part.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRetValue;

            ListaParamsProc lstParametros = new ListaParamsProc();

            sSQL = @"DELETE FROM VEHICULO_ARTICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_ARTICULO=@COD_ARTICULO;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lstParametros.Add("COD_ARTICULO", System.Data.SqlDbType.Int, COD_ARTICULO);

            iRetValue = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);

            return iRetValue;
        }



        /// <summary>
        /// A column that is missing, or whose value prints as empty text (a database null does),
        /// leaves its property unchanged: a row with COD_VEHICULO 7 and NOTAS null gives
        /// COD_VEHICULO 7 and keeps NOTAS empty. Convert.ToInt32 throws on non-numeric text.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) { if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]); }
            if (dr.Table.Columns.IndexOf("COD_ARTICULO") != -1) { if (dr["COD_ARTICULO"].ToString().Length > 0) COD_ARTICULO = Convert.ToInt32(dr["COD_ARTICULO"]); }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) { if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]); }
        }

    }

    public class ConsultaVEHICULO_ARTICULO
    {
        #region Atributos

        private string _sOrigenError;

        #endregion

        public ConsultaVEHICULO_ARTICULO()
        {
            Init();
        }
        private void Init()
        {
            // Full type name, Capa_Negocio.ConsultaVEHICULO_ARTICULO, prepended with no separator
            // to the messages of rethrown errors.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Every link row of the current company, with no filter on vehicle or article.
        /// </summary>
        public DataTable ConsultaGrid()
        {

            DataTable dtRetValue;

            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtRetValue = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM VEHICULO_ARTICULO WHERE ID_COMPANY=@ID_COMPANY", lstParametros);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtRetValue;

        }

        /// <summary>
        /// Unlike ConsultaGrid, the company comes from the argument, so it need not equal
        /// Globals.ID_COMPANY.
        /// </summary>
        public DataTable ConsultaFicha(int ID_COMPANY, int COD_VEHICULO, int COD_ARTICULO)
        {
            DataTable dtRetValue;
            ListaParamsProc lstParametros = new ListaParamsProc();


            try
            {
                lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, ID_COMPANY);
                lstParametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
                lstParametros.Add("COD_ARTICULO", System.Data.SqlDbType.Int, COD_ARTICULO);
                
                dtRetValue = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM VEHICULO_ARTICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_ARTICULO=@COD_ARTICULO;", lstParametros);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtRetValue;
        }

        /// <summary>
        /// One object per row from ConsultaGrid; an empty table gives an empty list.
        /// </summary>
        public List<VEHICULO_ARTICULO> CargarGrid()
        {
            VEHICULO_ARTICULO oVEHICULO_ARTICULO;

            List<VEHICULO_ARTICULO> lstVEHICULO_ARTICULO = new List<VEHICULO_ARTICULO>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oVEHICULO_ARTICULO = new VEHICULO_ARTICULO();
                oVEHICULO_ARTICULO.LlenaDatos(dr);
                lstVEHICULO_ARTICULO.Add(oVEHICULO_ARTICULO);
            }
            return lstVEHICULO_ARTICULO;
        }

        /// <summary>
        /// With no matching row the constructor defaults come back (codes 0, empty notes), so use
        /// Existe to tell a missing row from a real one; if several rows matched, the last would
        /// overwrite the others.
        /// </summary>
        public VEHICULO_ARTICULO CargarFicha(int ID_COMPANY, int COD_VEHICULO, int COD_ARTICULO)
        {
            VEHICULO_ARTICULO oVEHICULO_ARTICULO = new VEHICULO_ARTICULO();
            foreach (DataRow dr in ConsultaFicha(ID_COMPANY, COD_VEHICULO, COD_ARTICULO).Rows)
            {
                oVEHICULO_ARTICULO.LlenaDatos(dr);
            }

            return oVEHICULO_ARTICULO;
        }
       
        /// <summary>
        /// Only the row count matters, so just ID_COMPANY is selected; true when at least one row
        /// matches.
        /// </summary>
        public bool Existe(int ID_COMPANY, int COD_VEHICULO, int COD_ARTICULO)
        {
            string sSQL;
            DataTable dtRetValue;
            ListaParamsProc lstParametros = new ListaParamsProc();

            sSQL = @"SELECT ID_COMPANY FROM VEHICULO_ARTICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_ARTICULO=@COD_ARTICULO;";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, ID_COMPANY);
            lstParametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
            lstParametros.Add("COD_ARTICULO", System.Data.SqlDbType.Int, COD_ARTICULO);
            
            try
            {

                dtRetValue = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtRetValue.Rows.Count == 0) return false; else return true;

        }

    }


}
