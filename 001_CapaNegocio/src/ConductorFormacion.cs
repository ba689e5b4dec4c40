/*
 * Maps one row of CONDUCTOR_FORMACION, scoped by Globals.ID_COMPANY, to an object and writes it
 * back. LlenaDatos fills the properties from a DataRow. Insert, Update and Delete each build a
 * ListaParamsProc and send one parameterised statement through InterfaceSQL.EjecutarComandoSQL,
 * returning its result. Insert first asks ConsultaConductorFormacion for the conductor's highest
 * ID_FORMACION and uses the next number, so it reads before it writes. Update and Delete find the
 * row by company, conductor and ID_FORMACION, so those must be set, usually by LlenaDatos.
 */
using System;
using System.Data;

namespace Capa_Negocio {
    public class ConductorFormacion {
        private String _sOrigenError;
        private Int32 _COD_CONDUCTOR;
        private Int32 _ID_FORMACION;
        private String _TITULO;
        private DateTime _FECHA_INI;
        private DateTime _FECHA_FIN;
        private Int32 _HORAS;
        private String _CENTRO;

        public Int32 COD_CONDUCTOR {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
        public Int32 ID_FORMACION {
            get { return _ID_FORMACION; }
            set { _ID_FORMACION = value; }
        }
        public String TITULO {
            get { return _TITULO; }
            set { _TITULO = value; }
        }
        public DateTime FECHA_INI {
            get { return _FECHA_INI; }
            set { _FECHA_INI = value; }
        }
        public DateTime FECHA_FIN {
            get { return _FECHA_FIN; }
            set { _FECHA_FIN = value; }
        }
        public Int32 HORAS {
            get { return _HORAS; }
            set { _HORAS = value; }
        }
        public String CENTRO {
            get { return _CENTRO; }
            set { _CENTRO = value; }
        }


        public ConductorFormacion() {
            Init();
        }

        /// <summary>
        /// Sets the empty state: zero codes, empty strings and DateTime.MinValue dates. MinValue is
        /// the marker that Insert and Update turn into a database NULL, so a record built here and
        /// saved without dates stores NULL in both date columns.
        /// </summary>
        private void Init() {
            _COD_CONDUCTOR = 0;
            _ID_FORMACION = 0;
            _TITULO = String.Empty;
            _FECHA_INI = DateTime.MinValue;
            _FECHA_FIN = DateTime.MinValue;
            _HORAS = 0;
            _CENTRO = String.Empty;
        }

        public Int32 Insert() {
            String sSQL;
            Int32 iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = "INSERT INTO CONDUCTOR_FORMACION(ID_COMPANY, COD_CONDUCTOR, ID_FORMACION, TITULO, FECHA_INI, FECHA_FIN, HORAS, CENTRO) VALUES(@ID_COMPANY, @COD_CONDUCTOR, @ID_FORMACION, @TITULO, @FECHA_INI, @FECHA_FIN, @HORAS, @CENTRO);";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // The stored ID_FORMACION is not this object's property but the conductor's current
            // maximum plus one. With entries 1, 2 and 5 the new row gets 6; with none, RecuperaId
            // returns 0 and the first entry gets 1. The property is not updated after the insert,
            // so it must be set before calling Update or Delete on the same object.
            listaParams.Add("ID_FORMACION", SqlDbType.Int, new ConsultaConductorFormacion().RecuperaId(COD_CONDUCTOR) + 1);
            listaParams.Add("TITULO", SqlDbType.VarChar, TITULO);
            // DateTime.MinValue means no date, so it is sent as DBNull instead of as a real date.
            // FECHA_FIN below and both dates in Update follow the same rule.
            if (FECHA_INI == DateTime.MinValue)
                listaParams.Add("FECHA_INI", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            if (FECHA_FIN == DateTime.MinValue)
                listaParams.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
            listaParams.Add("HORAS", SqlDbType.Int, HORAS);
            listaParams.Add("CENTRO", SqlDbType.VarChar, CENTRO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
            return iRetorno;
        }

        public Int32 Update() {
            String sSQL;
            Int32 iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();

            // COD_CONDUCTOR feeds both the SET list and the WHERE clause. Update therefore
            // rewrites the other columns of the row found by company, conductor and ID_FORMACION,
            // but it cannot move that row to another conductor.
            sSQL = "UPDATE CONDUCTOR_FORMACION SET COD_CONDUCTOR=@COD_CONDUCTOR, TITULO=@TITULO, FECHA_INI=@FECHA_INI, FECHA_FIN=@FECHA_FIN, HORAS=@HORAS, CENTRO=@CENTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_FORMACION=@ID_FORMACION";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            listaParams.Add("ID_FORMACION", SqlDbType.Int, ID_FORMACION);
            listaParams.Add("TITULO", SqlDbType.VarChar, TITULO);
            if (FECHA_INI == DateTime.MinValue)
                listaParams.Add("FECHA_INI", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            if (FECHA_FIN == DateTime.MinValue)
                listaParams.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
            listaParams.Add("HORAS", SqlDbType.Int, HORAS);
            listaParams.Add("CENTRO", SqlDbType.VarChar, CENTRO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
            return iRetorno;
        }

        public Int32 Delete() {
            String sSQL;
            Int32 iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();

            // Removes the entry keyed by company, conductor and ID_FORMACION. The value from
            // EjecutarComandoSQL is returned unchanged.
            sSQL = "DELETE FROM CONDUCTOR_FORMACION WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_FORMACION=@ID_FORMACION;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            listaParams.Add("ID_FORMACION", SqlDbType.Int, ID_FORMACION);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
            return iRetorno;
        }

        /// <summary>
        /// Copies a DataRow into the properties. Each column other than COD_CONDUCTOR is read only
        /// when the table has it and its text is not empty. DBNull converts to an empty string, so
        /// NULL dates stay at DateTime.MinValue and NULL strings stay empty, which matches what
        /// Insert and Update write. COD_CONDUCTOR is read first without these checks, so the row
        /// must carry that column with a numeric value.
        /// </summary>
        public void LlenaDatos(DataRow dr) {
            COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                    COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("ID_FORMACION") != -1)
                if (dr["ID_FORMACION"].ToString().Length > 0)
                    ID_FORMACION = Convert.ToInt32(dr["ID_FORMACION"]);
            if (dr.Table.Columns.IndexOf("TITULO") != -1)
                if (dr["TITULO"].ToString().Length > 0)
                    TITULO = Convert.ToString(dr["TITULO"]);
            if (dr.Table.Columns.IndexOf("FECHA_INI") != -1)
                if (dr["FECHA_INI"].ToString().Length > 0)
                    FECHA_INI = Convert.ToDateTime(dr["FECHA_INI"]);
            if (dr.Table.Columns.IndexOf("FECHA_FIN") != -1)
                if (dr["FECHA_FIN"].ToString().Length > 0)
                    FECHA_FIN = Convert.ToDateTime(dr["FECHA_FIN"]);
            if (dr.Table.Columns.IndexOf("HORAS") != -1)
                if (dr["HORAS"].ToString().Length > 0)
                    HORAS = Convert.ToInt32(dr["HORAS"]);
            if (dr.Table.Columns.IndexOf("CENTRO") != -1)
                if (dr["CENTRO"].ToString().Length > 0)
                    CENTRO = Convert.ToString(dr["CENTRO"]);
        }
    }
}
