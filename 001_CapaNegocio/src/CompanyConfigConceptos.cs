/*
 * Maps rows of the COMPANY_CONFIG_CONCEPTOS table to objects, where each row is a concept with a
 * description and an IVA code, scoped to one company. CompanyConfigConceptos holds one row's
 * values and writes them back through InterfaceSQL with parameterized INSERT, UPDATE and DELETE
 * statements. ConsultaCompanyConfigConceptos runs the read queries and turns their DataTables into
 * CompanyConfigConceptos objects via LlenaDatos. Every statement takes the company key from
 * Globals.ID_COMPANY, so that shared value must be set before any call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class CompanyConfigConceptos
    {
        private string _sOrigenError;

        #region Atributos	
        private int _ID_COMPANY;
        private int _ID_CONCEPTO;

        private string _DESCRIPCION;

        private int _COD_IVA;

        #endregion

        #region Constructor
        public CompanyConfigConceptos() { Init(); }
        #endregion

        //SE DEFINEN LAS PROPIEDADES O CAMPOS DE COMPANY_CONFIG_CONCEPTOS
        #region Propiedades
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set {  _ID_COMPANY = value; }
        }

        public int ID_CONCEPTO
        {
            get { return _ID_CONCEPTO; }
            set {  _ID_CONCEPTO = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set {  _DESCRIPCION = value; }
        }

        public int COD_IVA
        {
            get { return _COD_IVA; }
            set {  _COD_IVA = value; }
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Gives every field a zero or empty default, and LlenaDatos keeps that default for any
        /// column it skips.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _ID_CONCEPTO = 0;
            _DESCRIPCION = string.Empty;
            _COD_IVA = 0;

        }

        /// <summary>
        /// Writes the current ID_CONCEPTO, DESCRIPCION and COD_IVA as a new row. The company key
        /// comes from Globals.ID_COMPANY, not from the ID_COMPANY property, so a value loaded into
        /// that property is not what gets written. ID_CONCEPTO is sent as set, so the caller must
        /// fill it before calling.
        /// </summary>
        public int Insert()
        {
            string sInstruccion1, sInstruccion2;
            int iResult;
            
            ListaParamsProc lst = new ListaParamsProc();

            sInstruccion1 = "INSERT INTO COMPANY_CONFIG_CONCEPTOS(ID_COMPANY, ID_CONCEPTO, DESCRIPCION, COD_IVA) ";
            sInstruccion2 = "VALUES(@ID_COMPANY, @ID_CONCEPTO, @DESCRIPCION, @COD_IVA) ";

            lst.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lst.Add("ID_CONCEPTO", System.Data.SqlDbType.Int, ID_CONCEPTO);
            lst.Add("DESCRIPCION", System.Data.SqlDbType.NVarChar, DESCRIPCION);
            lst.Add("COD_IVA", System.Data.SqlDbType.Int, COD_IVA);

            // The first fragment ends with a space so the concatenated statement stays valid SQL,
            // and the result is returned exactly as InterfaceSQL gives it.
            iResult = InterfaceSQL.EjecutarComandoSQL(sInstruccion1 + sInstruccion2, lst);

            return iResult;
        }

        public int Update()
        {
            string sInstruccion;
            int iResult;
            
            ListaParamsProc lst = new ListaParamsProc();

            // The WHERE clause matches on the same company and concept values that SET assigns, so
            // the key columns are rewritten with themselves and only DESCRIPCION and COD_IVA
            // change. An ID_CONCEPTO with no row updates nothing.
            sInstruccion = "UPDATE COMPANY_CONFIG_CONCEPTOS SET ID_COMPANY=@ID_COMPANY, ID_CONCEPTO=@ID_CONCEPTO, DESCRIPCION=@DESCRIPCION, COD_IVA=@COD_IVA WHERE ID_COMPANY = @ID_COMPANY AND ID_CONCEPTO = @ID_CONCEPTO;";

            lst.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lst.Add("ID_CONCEPTO", System.Data.SqlDbType.Int, ID_CONCEPTO);
            lst.Add("DESCRIPCION", System.Data.SqlDbType.NVarChar, DESCRIPCION);
            lst.Add("COD_IVA", System.Data.SqlDbType.Int, COD_IVA);

            iResult = InterfaceSQL.EjecutarComandoSQL(sInstruccion, lst);

            return iResult;
        }

        /// <summary>
        /// Removes the row keyed by Globals.ID_COMPANY and the current ID_CONCEPTO. DESCRIPCION and
        /// COD_IVA play no part in it.
        /// </summary>
        public int Delete()
        {
            string sInstruccion;
            int iResult;

            ListaParamsProc lst = new ListaParamsProc();

            sInstruccion = "DELETE FROM COMPANY_CONFIG_CONCEPTOS WHERE ID_COMPANY=@ID_COMPANY AND ID_CONCEPTO=@ID_CONCEPTO;";

            lst.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lst.Add("ID_CONCEPTO", System.Data.SqlDbType.Int, ID_CONCEPTO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sInstruccion, lst);

            return iResult;
        }

        /// <summary>
        /// Copies only the columns present in the row's table, so partial result sets, such as the
        /// one from ConsultaGrid that lacks ID_COMPANY, still load.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // The length test skips DBNull and empty values, since both convert to an empty
            // string. The property then keeps its prior value, so a NULL COD_IVA leaves the 0 set
            // by Init.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("ID_CONCEPTO") != -1) if (dr["ID_CONCEPTO"].ToString().Length > 0) ID_CONCEPTO = Convert.ToInt32(dr["ID_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1) if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]);

        }
        #endregion

    }

    public class ConsultaCompanyConfigConceptos
    {
        #region Atributos
        /// <summary>
        /// Holds the runtime type name, which is prefixed to the message of each database error
        /// this class rethrows.
        /// </summary>
        private string _sOrigenError;

        #endregion

        #region Constructor
        public ConsultaCompanyConfigConceptos() { Init(); }
        #endregion

        #region Metodos
        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dt;

            ListaParamsProc lst = new ListaParamsProc();
            lst.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);

            string sConsulta = "SELECT ID_CONCEPTO, DESCRIPCION, COD_IVA FROM COMPANY_CONFIG_CONCEPTOS WHERE ID_COMPANY=@ID_COMPANY";

            // Wraps any failure in a new exception whose message is the type name followed
            // directly by the original message, with no separator.
            try { dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lst); }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return dt;
        }

        public DataTable ConsultaGridConIva()
        {
            DataTable dt;

            ListaParamsProc lst = new ListaParamsProc();
            lst.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);

            // The inner join drops any concept whose COD_IVA has no IVA row for the same company.
            // The aliases rename the concept columns to COD_CONCEPTO and CONCEPTO.
            string sConsulta = "SELECT C.ID_COMPANY, C.ID_CONCEPTO AS COD_CONCEPTO, C.DESCRIPCION CONCEPTO, C.COD_IVA, I.POR_IVA FROM COMPANY_CONFIG_CONCEPTOS C JOIN IVA I ON(C.ID_COMPANY=I.ID_COMPANY AND C.COD_IVA = I.COD_IVA) WHERE C.ID_COMPANY=@ID_COMPANY";

            try { dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lst); }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return dt;
        }

        public int ContarCompanyConfigConceptos(Dictionary<string, object> Filtros)
        {
            DataTable dt = new DataTable();
            ListaParamsProc lst = new ListaParamsProc();
            lst.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);

            try
            {
                string sConsulta = "SELECT COUNT(*) COUNT FROM COMPANY_CONFIG_CONCEPTOS WHERE ID_COMPANY=@ID_COMPANY";
                dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta,lst);
            }
            catch (Exception) { }

            // A failed query is caught and leaves the empty table created above, so this method
            // returns 0 instead of throwing, unlike the other queries here.
            if (dt.Rows.Count == 1)
            {
                string sResult = dt.Rows[0]["COUNT"].ToString();
                if (sResult == string.Empty) return 0;
                else return Convert.ToInt32(sResult);
            }
            else return 0;
        }

        /// <summary>
        /// Builds one object per row of ConsultaGrid. ID_COMPANY stays 0 on each object because
        /// that query does not select the column.
        /// </summary>
        public List<CompanyConfigConceptos> CargarGrid()
        {
            CompanyConfigConceptos company_config_conceptos;
            List<CompanyConfigConceptos> lst = new List<CompanyConfigConceptos>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                company_config_conceptos = new CompanyConfigConceptos();
                company_config_conceptos.LlenaDatos(dr);
                lst.Add(company_config_conceptos);
            }
            return lst;
        }

        public DataTable ConsultaFicha(int ID_CONCEPTO)
        {
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();

            try
            {
                lst.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
                lst.Add("ID_CONCEPTO", System.Data.SqlDbType.Int, ID_CONCEPTO);
                
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM COMPANY_CONFIG_CONCEPTOS WHERE ID_COMPANY=@ID_COMPANY AND ID_CONCEPTO=@ID_CONCEPTO;",lst);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return dt;
        }

        /// <summary>
        /// Returns a fresh object even when no row matches, so a missing key shows up as
        /// ID_CONCEPTO 0 and an empty DESCRIPCION rather than null. If several rows came back, each
        /// LlenaDatos call would overwrite the previous one, leaving the last.
        /// </summary>
        public CompanyConfigConceptos CargarFicha(int iKey)
        {
            CompanyConfigConceptos company_config_conceptos = new CompanyConfigConceptos();

            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                company_config_conceptos.LlenaDatos(dr);
            }

            return company_config_conceptos;
        }

        /// <summary>
        /// Returns the highest ID_CONCEPTO stored for the current company, for example 7 when the
        /// stored IDs are 2, 5 and 7.
        /// </summary>
        public int RecuperaId()
        {
            string sConsulta;
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();


            sConsulta = "SELECT MAX(ID_CONCEPTO) AS MAX_REG FROM COMPANY_CONFIG_CONCEPTOS WHERE ID_COMPANY=@ID_COMPANY;";

            try 
            {
                lst.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta,lst); 
            }
            catch (Exception ex) 
            { 
                throw new Exception(_sOrigenError+ex.Message); 
            }
                       
            foreach (DataRow dr in dt.Rows)
            {
                string sResult = dr["MAX_REG"].ToString();
                // MAX over no rows yields NULL, which reads back as an empty string, so a company
                // without concepts gives 0.
                if (sResult == string.Empty) return 0;
                else return Convert.ToInt32(sResult);
            }

            // Reached only if the query returns no rows at all.
            return 0;
        }        
        #endregion

    }
}
