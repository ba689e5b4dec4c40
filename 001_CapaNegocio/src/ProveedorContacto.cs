/*
 * Holds one contact of a supplier, stored in PROVEEDOR_CONTACTO: name, position, three phone
 * numbers, e-mail, notes, postal address and a Boolean NO_ENVIOS_COMERCIALES flag. The object is
 * filled by setting properties or by LlenaDatos from a query row. It is then saved with Insert,
 * Update or Delete, each of which binds the properties as parameters and runs one statement
 * through InterfaceSQL. The class does not derive from ObjetoTransaccional, so these statements
 * use the two-argument EjecutarComandoSQL call with no transaction object. Rows are tied to
 * Globals.ID_COMPANY, which is bound directly and has no property here. Insert sets the contact
 * number itself from ConsultaProveedorContacto.RecuperaId.
 */
using System;
using System.Data;

/// <summary>
/// Clase ProveedorContacto
/// </summary>
namespace Capa_Negocio
{

    public class ProveedorContacto
    {
        #region ATRIBUTOS DE LA CLASE

        /// <summary>
        /// Supplier this contact belongs to; together with the company and ID_CONTACTO it forms the
        /// filter that Update and Delete match on.
        /// </summary>
        private int _COD_PROVEEDOR;
        /// <summary>
        /// Contact number; it starts at -1 and Insert replaces it, so the caller only needs to set
        /// it before Update or Delete.
        /// </summary>
        private int _ID_CONTACTO;
        private String _NOMBRE;
        private String _CARGO;
        private String _TELEFONO_1;
        private String _TELEFONO_2;
        private String _TELEFONO_3;
        private String _EMAIL;
        private String _OBSERVACIONES;
        private String _DOMICILIO;
        private String _COD_POSTAL;
        private String _POBLACION;
        private String _PROVINCIA;
        private String _COD_PAIS;
        /// <summary>
        /// Bound as a SQL bit; false unless set or loaded from a row.
        /// </summary>
        private Boolean _NO_ENVIOS_COMERCIALES;
        #endregion

        #region PROPIEDADES PUBLICAS
        public int COD_PROVEEDOR
        {
            get { return _COD_PROVEEDOR; }
            set { _COD_PROVEEDOR = value; }
        }

        public int ID_CONTACTO
        {
            get { return _ID_CONTACTO; }
            set { _ID_CONTACTO = value; }
        }

        public String NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        public String CARGO
        {
            get { return _CARGO; }
            set { _CARGO = value; }
        }

        public String TELEFONO_1
        {
            get { return _TELEFONO_1; }
            set { _TELEFONO_1 = value; }
        }

        public String TELEFONO_2
        {
            get { return _TELEFONO_2; }
            set { _TELEFONO_2 = value; }
        }

        public String TELEFONO_3
        {
            get { return _TELEFONO_3; }
            set { _TELEFONO_3 = value; }
        }

        public String EMAIL
        {
            get { return _EMAIL; }
            set { _EMAIL = value; }
        }

        public String OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }

        public String DOMICILIO
        {
            get { return _DOMICILIO; }
            set { _DOMICILIO = value; }
        }

        public String COD_POSTAL
        {
            get { return _COD_POSTAL; }
            set { _COD_POSTAL = value; }
        }

        public String POBLACION
        {
            get { return _POBLACION; }
            set { _POBLACION = value; }
        }

        public String PROVINCIA
        {
            get { return _PROVINCIA; }
            set { _PROVINCIA = value; }
        }

        public String COD_PAIS
        {
            get { return _COD_PAIS; }
            set { _COD_PAIS = value; }
        }

        public Boolean NO_ENVIOS_COMERCIALES
        {
            get { return _NO_ENVIOS_COMERCIALES; }
            set { _NO_ENVIOS_COMERCIALES = value; }
        }
        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public ProveedorContacto()
        {
            this.Init();
        }
        #endregion

        #region INICIALIZACIONES DE LA CLASE
        private void Init()
        {
            // The key fields start at -1 and the text fields at empty strings rather than null, so
            // every VarChar parameter has a value even when the caller sets only a few fields. An
            // object still holding -1 codes has not received a key from LlenaDatos, Insert or the
            // caller.
            _COD_PROVEEDOR = -1;
            _ID_CONTACTO = -1;
            _NOMBRE = String.Empty;
            _CARGO = String.Empty;
            _TELEFONO_1 = String.Empty;
            _TELEFONO_2 = String.Empty;
            _TELEFONO_3 = String.Empty;
            _EMAIL = String.Empty;
            _OBSERVACIONES = String.Empty;
            _DOMICILIO = String.Empty;
            _COD_POSTAL = String.Empty;
            _POBLACION = String.Empty;
            _PROVINCIA = String.Empty;
            _COD_PAIS = String.Empty;
            _NO_ENVIOS_COMERCIALES = false;
        }
        #endregion

        #region METODOS PUBLICOS
        /// <summary>
        /// Returns whatever EjecutarComandoSQL returns for the insert; there is no try/catch, so a
        /// failure reaches the caller unchanged while ID_CONTACTO already holds the new number.
        /// </summary>
        public int Insert()
        {
            string sConsulta;
            int iRetorno;
            ListaParamsProc oListaParametros = new ListaParamsProc();
            // Any ID_CONTACTO the caller set is overwritten with RecuperaId's result plus one, so
            // a result of 7 gives contact 8. The assignment happens before the parameters are
            // built, so the property still holds the new number after the call.
            ID_CONTACTO = new ConsultaProveedorContacto().RecuperaId()+1;
            

            sConsulta = 
                    "INSERT INTO PROVEEDOR_CONTACTO (" + 
                     "  ID_COMPANY," + 
                     " COD_PROVEEDOR," + 
                     " ID_CONTACTO," + 
                     " NOMBRE," + 
                     " CARGO," + 
                     " TELEFONO_1," + 
                     " TELEFONO_2," + 
                     " TELEFONO_3," + 
                     " EMAIL," + 
                     " OBSERVACIONES," + 
                     " DOMICILIO," + 
                     " COD_POSTAL," + 
                     " POBLACION," + 
                     " PROVINCIA," + 
                     " COD_PAIS," + 
                     " NO_ENVIOS_COMERCIALES)" + 
                     " VALUES (" + 
                     "  @ID_COMPANY," + 
                     " @COD_PROVEEDOR," + 
                     " @ID_CONTACTO," + 
                     " @NOMBRE," + 
                     " @CARGO," + 
                     " @TELEFONO_1," + 
                     " @TELEFONO_2," + 
                     " @TELEFONO_3," + 
                     " @EMAIL," + 
                     " @OBSERVACIONES," + 
                     " @DOMICILIO," + 
                     " @COD_POSTAL," + 
                     " @POBLACION," + 
                     " @PROVINCIA," + 
                     " @COD_PAIS," + 
                     " @NO_ENVIOS_COMERCIALES)";

            // ID_COMPANY comes from the session rather than from the object, so the company cannot
            // be chosen per contact.
            oListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oListaParametros.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, COD_PROVEEDOR);
            oListaParametros.Add("ID_CONTACTO", System.Data.SqlDbType.Int, ID_CONTACTO);
            oListaParametros.Add("NOMBRE", System.Data.SqlDbType.VarChar, NOMBRE);
            oListaParametros.Add("CARGO", System.Data.SqlDbType.VarChar, CARGO);
            oListaParametros.Add("TELEFONO_1", System.Data.SqlDbType.VarChar, TELEFONO_1);
            oListaParametros.Add("TELEFONO_2", System.Data.SqlDbType.VarChar, TELEFONO_2);
            oListaParametros.Add("TELEFONO_3", System.Data.SqlDbType.VarChar, TELEFONO_3);
            oListaParametros.Add("EMAIL", System.Data.SqlDbType.VarChar, EMAIL);
            oListaParametros.Add("OBSERVACIONES", System.Data.SqlDbType.VarChar, OBSERVACIONES);
            oListaParametros.Add("DOMICILIO", System.Data.SqlDbType.VarChar, DOMICILIO);
            oListaParametros.Add("COD_POSTAL", System.Data.SqlDbType.VarChar, COD_POSTAL);
            oListaParametros.Add("POBLACION", System.Data.SqlDbType.VarChar, POBLACION);
            oListaParametros.Add("PROVINCIA", System.Data.SqlDbType.VarChar, PROVINCIA);
            oListaParametros.Add("COD_PAIS", System.Data.SqlDbType.VarChar, COD_PAIS);
            oListaParametros.Add("NO_ENVIOS_COMERCIALES", System.Data.SqlDbType.Bit, NO_ENVIOS_COMERCIALES);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sConsulta, oListaParametros);
            return iRetorno;
        }

        public int Update()
        {
            string sConsulta;
            int iRetorno;
            ListaParamsProc oListaParametros = new ListaParamsProc();
            

            // COD_PROVEEDOR appears in both SET and WHERE with the same parameter, so it is
            // rewritten with its own value and a contact cannot be moved to another supplier here.
            // ID_CONTACTO and ID_COMPANY are only matched, never set.
            sConsulta = 
                    "UPDATE PROVEEDOR_CONTACTO SET " + 
                        " COD_PROVEEDOR = @COD_PROVEEDOR," + 
                        " NOMBRE = @NOMBRE," + 
                        " CARGO = @CARGO," + 
                        " TELEFONO_1 = @TELEFONO_1," + 
                        " TELEFONO_2 = @TELEFONO_2," + 
                        " TELEFONO_3 = @TELEFONO_3," + 
                        " EMAIL = @EMAIL," + 
                        " OBSERVACIONES = @OBSERVACIONES," + 
                        " DOMICILIO = @DOMICILIO," + 
                        " COD_POSTAL = @COD_POSTAL," + 
                        " POBLACION = @POBLACION," + 
                        " PROVINCIA = @PROVINCIA," + 
                        " COD_PAIS = @COD_PAIS," + 
                        " NO_ENVIOS_COMERCIALES = @NO_ENVIOS_COMERCIALES" + 
                    " WHERE" +
                        " ID_COMPANY = @ID_COMPANY" + 
                        " AND COD_PROVEEDOR = @COD_PROVEEDOR" + 
                        " AND ID_CONTACTO = @ID_CONTACTO;";

            // Every column is written from the current properties, so fields not loaded beforehand
            // (for instance through LlenaDatos) overwrite the stored values with their defaults:
            // empty text and false.
            oListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oListaParametros.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, COD_PROVEEDOR);
            oListaParametros.Add("ID_CONTACTO", System.Data.SqlDbType.Int ,ID_CONTACTO);
            oListaParametros.Add("NOMBRE", System.Data.SqlDbType.VarChar, NOMBRE);
            oListaParametros.Add("CARGO", System.Data.SqlDbType.VarChar, CARGO);
            oListaParametros.Add("TELEFONO_1", System.Data.SqlDbType.VarChar, TELEFONO_1);
            oListaParametros.Add("TELEFONO_2", System.Data.SqlDbType.VarChar, TELEFONO_2);
            oListaParametros.Add("TELEFONO_3", System.Data.SqlDbType.VarChar, TELEFONO_3);
            oListaParametros.Add("EMAIL", System.Data.SqlDbType.VarChar, EMAIL);
            oListaParametros.Add("OBSERVACIONES", System.Data.SqlDbType.VarChar, OBSERVACIONES);
            oListaParametros.Add("DOMICILIO", System.Data.SqlDbType.VarChar, DOMICILIO);
            oListaParametros.Add("COD_POSTAL", System.Data.SqlDbType.VarChar, COD_POSTAL);
            oListaParametros.Add("POBLACION", System.Data.SqlDbType.VarChar, POBLACION);
            oListaParametros.Add("PROVINCIA", System.Data.SqlDbType.VarChar, PROVINCIA);
            oListaParametros.Add("COD_PAIS", System.Data.SqlDbType.VarChar, COD_PAIS);
            oListaParametros.Add("NO_ENVIOS_COMERCIALES", System.Data.SqlDbType.Bit, NO_ENVIOS_COMERCIALES);

            // Unlike Insert, Update leaves ID_CONTACTO as it is, so the value must already
            // identify a stored row; if none matches, the statement changes nothing.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sConsulta, oListaParametros);
            return iRetorno;
        }

        public int Delete()
        {
            string sConsulta;
            int iRetorno;
            ListaParamsProc oListaParametros = new ListaParamsProc();

            // Only rows matching the company, supplier and contact number are removed, so
            // COD_PROVEEDOR and ID_CONTACTO must both be set first.
            sConsulta = "DELETE FROM PROVEEDOR_CONTACTO WHERE "+
                            "ID_COMPANY = @ID_COMPANY" +
                            " AND COD_PROVEEDOR = @COD_PROVEEDOR" +
                            " AND ID_CONTACTO = @ID_CONTACTO;";

            oListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oListaParametros.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, COD_PROVEEDOR);
            oListaParametros.Add("ID_CONTACTO", System.Data.SqlDbType.Int ,ID_CONTACTO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sConsulta, oListaParametros);
            return iRetorno;
            
        }

        public void LlenaDatos(DataRow dr)
        {
            // The two key columns are read without checks, so the row must contain COD_PROVEEDOR
            // and ID_CONTACTO with non-null values. A missing column makes the indexer throw, and
            // a DBNull makes Convert.ToInt32 throw.
            COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);
            ID_CONTACTO = Convert.ToInt32(dr["ID_CONTACTO"]);
              // Each remaining column is copied only when present and its text is non-empty.
              // DBNull.ToString() is empty, so a NULL or empty value keeps the current field,
              // which on a new object is String.Empty.
              if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = dr["NOMBRE"].ToString();
            if (dr.Table.Columns.IndexOf("CARGO") != -1)
                if (dr["CARGO"].ToString().Length > 0) CARGO = dr["CARGO"].ToString();
            if (dr.Table.Columns.IndexOf("TELEFONO_1") != -1)
                if (dr["TELEFONO_1"].ToString().Length > 0) TELEFONO_1 = dr["TELEFONO_1"].ToString();
            if (dr.Table.Columns.IndexOf("TELEFONO_2") != -1)
                if (dr["TELEFONO_2"].ToString().Length > 0) TELEFONO_2 = dr["TELEFONO_2"].ToString();
            if (dr.Table.Columns.IndexOf("TELEFONO_3") != -1)
                if (dr["TELEFONO_3"].ToString().Length > 0) TELEFONO_3 = dr["TELEFONO_3"].ToString();
            if (dr.Table.Columns.IndexOf("EMAIL") != -1)
                if (dr["EMAIL"].ToString().Length > 0) EMAIL = dr["EMAIL"].ToString();
            if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
                if (dr["OBSERVACIONES"].ToString().Length > 0) OBSERVACIONES = dr["OBSERVACIONES"].ToString();
            if (dr.Table.Columns.IndexOf("DOMICILIO") != -1)
                if (dr["DOMICILIO"].ToString().Length > 0) DOMICILIO = dr["DOMICILIO"].ToString();
            if (dr.Table.Columns.IndexOf("COD_POSTAL") != -1)
                if (dr["COD_POSTAL"].ToString().Length > 0) COD_POSTAL = dr["COD_POSTAL"].ToString();
            if (dr.Table.Columns.IndexOf("POBLACION") != -1)
                if (dr["POBLACION"].ToString().Length > 0) POBLACION = dr["POBLACION"].ToString();
            if (dr.Table.Columns.IndexOf("PROVINCIA") != -1)
                if (dr["PROVINCIA"].ToString().Length > 0) PROVINCIA = dr["PROVINCIA"].ToString();
            if (dr.Table.Columns.IndexOf("COD_PAIS") != -1)
                if (dr["COD_PAIS"].ToString().Length > 0) COD_PAIS = dr["COD_PAIS"].ToString();
            // A bit column arrives as a Boolean, which Convert.ToBoolean passes through; a NULL
            // leaves the flag false on a new object.
            if (dr.Table.Columns.IndexOf("NO_ENVIOS_COMERCIALES") != -1)
                if (dr["NO_ENVIOS_COMERCIALES"].ToString().Length > 0) NO_ENVIOS_COMERCIALES = Convert.ToBoolean(dr["NO_ENVIOS_COMERCIALES"]);
            }
        #endregion

        #region METODOS PRIVADOS
        #endregion
    }
}
