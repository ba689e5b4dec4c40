/*
 * Holds one passenger row of SERV_DISCRE_PASAJERO in memory and writes it to the database with
 * parameterized SQL that InterfaceSQL runs on the inherited TRANS. Every statement is scoped by
 * Globals.ID_COMPANY. Update, Delete and the responsible reset match rows on company,
 * COD_SERV_DISCRE, SERIE_FACT and ID_PASAJERO. LlenaDatos fills the fields from a DataRow. Insert
 * takes the next passenger id from ConsultaServDiscrePasajero when none is set and hands that
 * query the same TRANS, so the lookup and the insert run in one transaction.
 */
using System;
using System.Data;
using Newtonsoft.Json;

namespace Capa_Negocio
{
    #region << CLASS ServDiscrePasajero >>

    /// <summary>
    /// Each instance maps to a single row, and the company column is never stored on the object but
    /// read from Globals at each write.
    /// </summary>
    public class ServDiscrePasajero : ObjetoTransaccional
    {
        #region " Local Fields "

        /// <summary>
        /// Together with the company, this field and the next two identify a passenger row in every
        /// WHERE clause below.
        /// </summary>
        private Int32 _COD_SERV_DISCRE;
        private String _SERIE_FACT;
        private Int32 _ID_PASAJERO;
        private String _NOMBRE;
        private String _EMAIL;
        private String _TELEFONO;
        private bool _RESPONSABLE;


        #endregion //Local Fields

        #region " Public Properties "

        public Int32 COD_SERV_DISCRE
        {
            get
            {
                return _COD_SERV_DISCRE;
            }
            set
            {
                _COD_SERV_DISCRE = value;
            }
        }

        public String SERIE_FACT
        {
            get
            {
                return _SERIE_FACT;
            }
            set
            {
                _SERIE_FACT = value;
            }
        }

        public Int32 ID_PASAJERO
        {
            get
            {
                return _ID_PASAJERO;
            }
            set
            {
                _ID_PASAJERO = value;
            }
        }

        public String NOMBRE
        {
            get
            {
                return _NOMBRE;
            }
            set
            {
                _NOMBRE = value;
            }
        }
        
        public String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                _EMAIL = value;
            }
        }
        
        public String TELEFONO
        {
            get
            {
                return _TELEFONO;
            }
            set
            {
                _TELEFONO = value;
            }
        }

        public bool RESPONSABLE
        {
            get
            {
                return _RESPONSABLE;
            }
            set
            {
                _RESPONSABLE = value;
            }
        }

        #endregion // Public Properties

        #region " constructors "
        public ServDiscrePasajero()
        {
            Init();
        }

        #endregion // constructors

        #region " Private and Protected Functions "

        /// <summary>
        /// Starts each field at zero, empty or false, so a new object carries empty strings rather
        /// than null until values are assigned or loaded.
        /// </summary>
        private void Init()
        {
            COD_SERV_DISCRE = 0;
            SERIE_FACT = String.Empty;
            ID_PASAJERO = 0;
            NOMBRE = String.Empty;
            TELEFONO = String.Empty;
            EMAIL = String.Empty;
            RESPONSABLE = false;
        }

        #endregion // Private and Protected Functions

        #region " Public Functions "
        public Int32 Insert()
        {
            Int32 iReturn;
            ListaParamsProc param = new ListaParamsProc();

            string sql = "INSERT INTO SERV_DISCRE_PASAJERO (     ID_COMPANY   , COD_SERV_DISCRE   , SERIE_FACT   , ID_PASAJERO   , NOMBRE   , EMAIL   , TELEFONO   , RESPONSABLE) VALUES (     @ID_COMPANY   , @COD_SERV_DISCRE   , @SERIE_FACT   , @ID_PASAJERO   , @NOMBRE   , @EMAIL   , @TELEFONO   , @RESPONSABLE);";

            ConsultaServDiscrePasajero consulta = new ConsultaServDiscrePasajero();
            consulta.TRANS = this.TRANS;
            // A zero or negative id means none was chosen, so the next one is computed; for
            // example, if RecuperaId returns 7, the new passenger gets id 8. An id above zero is
            // inserted as given.
            if (!(ID_PASAJERO > 0)) ID_PASAJERO = (Int32)(consulta.RecuperaId() + 1);

            // The company comes from Globals, not from this object, so the row belongs to
            // whichever company is current when Insert runs.
            param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            param.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            param.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            param.Add("ID_PASAJERO", SqlDbType.Int, ID_PASAJERO);
            param.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            param.Add("EMAIL", SqlDbType.NVarChar, EMAIL);
            param.Add("TELEFONO", SqlDbType.NVarChar, TELEFONO);
            param.Add("RESPONSABLE", SqlDbType.Bit, RESPONSABLE);

            // Returns the value of EjecutarComandoSQL unchanged to the caller.
            iReturn = InterfaceSQL.EjecutarComandoSQL(sql, param, TRANS);
            return iReturn;
        }

        public Int32 Update()
        {
            Int32 iReturn;
            ListaParamsProc param = new ListaParamsProc();

            // The key columns are set to the same parameters the WHERE clause matches on, so this
            // never changes a row's key. Only NOMBRE, EMAIL, TELEFONO and RESPONSABLE take new
            // values. Changing a key takes a Delete followed by an Insert.
            string sql = "UPDATE SERV_DISCRE_PASAJERO SET COD_SERV_DISCRE = @COD_SERV_DISCRE, SERIE_FACT = @SERIE_FACT, ID_PASAJERO = @ID_PASAJERO, NOMBRE = @NOMBRE, EMAIL = @EMAIL, TELEFONO = @TELEFONO, RESPONSABLE = @RESPONSABLE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_PASAJERO = @ID_PASAJERO;";
            param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            param.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            param.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            param.Add("ID_PASAJERO", SqlDbType.Int, ID_PASAJERO);
            param.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            param.Add("EMAIL", SqlDbType.NVarChar, EMAIL);
            param.Add("TELEFONO", SqlDbType.NVarChar, TELEFONO);
            param.Add("RESPONSABLE", SqlDbType.Bit, RESPONSABLE);

            iReturn = InterfaceSQL.EjecutarComandoSQL(sql, param, TRANS);
            return iReturn;
        }

        public Int32 Delete()
        {
            Int32 iReturn;
            ListaParamsProc param = new ListaParamsProc();

            // Removes only rows that match all four values for the current company. Name, contact
            // data and RESPONSABLE play no part in the match.
            string sql = "DELETE FROM SERV_DISCRE_PASAJERO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_PASAJERO = @ID_PASAJERO;";
            param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            param.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            param.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            param.Add("ID_PASAJERO", SqlDbType.Int, ID_PASAJERO);

            iReturn = InterfaceSQL.EjecutarComandoSQL(sql, param, TRANS);
            return iReturn;
        }

        /// <summary>
        /// A column missing from the row's table, or a value that converts to an empty string,
        /// leaves the field as it was. Convert.ToString turns DBNull into an empty string, so a
        /// NULL NOMBRE keeps the earlier value, which is empty after Init.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (Convert.ToString(dr["COD_SERV_DISCRE"]).Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (Convert.ToString(dr["SERIE_FACT"]).Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("ID_PASAJERO") != -1) if (Convert.ToString(dr["ID_PASAJERO"]).Length > 0) ID_PASAJERO = Convert.ToInt32(dr["ID_PASAJERO"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) if (Convert.ToString(dr["NOMBRE"]).Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("EMAIL") != -1) if (Convert.ToString(dr["EMAIL"]).Length > 0) EMAIL = Convert.ToString(dr["EMAIL"]);
            if (dr.Table.Columns.IndexOf("TELEFONO") != -1) if (Convert.ToString(dr["TELEFONO"]).Length > 0) TELEFONO = Convert.ToString(dr["TELEFONO"]);
            // Convert.ToBoolean reads the stored bit, so a value of 1 sets RESPONSABLE to true.
            if (dr.Table.Columns.IndexOf("RESPONSABLE") != -1) if (Convert.ToString(dr["RESPONSABLE"]).Length > 0) RESPONSABLE = Convert.ToBoolean(dr["RESPONSABLE"]);
        }

        /// <summary>
        /// Sets RESPONSABLE to 0 only on the row whose passenger id is the argument, within this
        /// object's company, service code and series. The object's own ID_PASAJERO and RESPONSABLE
        /// fields are neither read nor changed.
        /// </summary>
        public Int32 UpdateTodosPasajerosResponsableAFalse(Int32 id_pasajero_responsable)
        {
            Int32 iReturn;
            ListaParamsProc param = new ListaParamsProc();

            string sql = "UPDATE SERV_DISCRE_PASAJERO SET RESPONSABLE = 0 WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_PASAJERO = @ID_PASAJERO;";
            param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            param.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            param.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            param.Add("ID_PASAJERO", SqlDbType.Int, id_pasajero_responsable);

            iReturn = InterfaceSQL.EjecutarComandoSQL(sql, param, TRANS);
            return iReturn;
        }

        #endregion // Public Functions
    }
    #endregion // Class
}
