/*
 * Holds one document entry linked to a contract by COD_CONTRATO and TIPO_CONTRATO, and writes it
 * to _CONTRATOS_NORTEREL_DOCUMENTO. Insert, Update and Delete each run one parameterized command
 * through InterfaceSQL.EjecutarComandoSQL with the inherited TRANS, each scoped to
 * Globals.ID_COMPANY, and return what that call reports. Insert numbers the new document from
 * ConsultaNorteRelDocumento.RecuperaId plus one, run on the same TRANS. LlenaDatos loads the
 * fields from a DataRow, and the Init defaults mark unset values, with DateTime.MinValue standing
 * for a missing FECHA.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// The TRANS value inherited from ObjetoTransaccional is passed to every command here and to
    /// the numbering query in Insert, so it must be set before those calls if they are to share a
    /// transaction.
    /// </summary>
    public class _Contratos_NorteRel_Documento : ObjetoTransaccional
    {
        private string _sOrigenError;
        private string sErrorAlCargar;

        private int _COD_CONTRATO;
        private string _TIPO_CONTRATO;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private string _TIPO;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;
        
        public int COD_CONTRATO { get { return _COD_CONTRATO; } set { _COD_CONTRATO = value; } }
        public string TIPO_CONTRATO { get { return _TIPO_CONTRATO; } set { _TIPO_CONTRATO = value; } }
        public int COD_DOCUMENTO { get { return _COD_DOCUMENTO; } set { _COD_DOCUMENTO = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }
        public string NOMBRE { get { return _NOMBRE; } set { _NOMBRE = value; } }
        public string TIPO { get { return _TIPO; } set { _TIPO = value; } }
        public int COD_CATEGORIA { get { return _COD_CATEGORIA; } set { _COD_CATEGORIA = value; } }
        public string AUTOR { get { return _AUTOR; } set { _AUTOR = value; } }
        public DateTime FECHA { get { return _FECHA; } set { _FECHA = value; } }
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }
        public string CLAVES { get { return _CLAVES; } set { _CLAVES = value; } }
        public string ID_GUID { get { return _ID_GUID; } set { _ID_GUID = value; } }

        public _Contratos_NorteRel_Documento() { Init(); }

        /// <summary>
        /// Gives every field a non-null default: 0 for numbers, empty strings for text, and
        /// DateTime.MinValue for FECHA, which Insert and Update send as NULL.
        /// </summary>
        private void Init()
        {
            _COD_CONTRATO = 0;
            _TIPO_CONTRATO = string.Empty;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = string.Empty;
            _NOMBRE = string.Empty;
            _TIPO = string.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = string.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = string.Empty;
            _CLAVES = string.Empty;
            _ID_GUID = string.Empty;
        }

        /// <summary>
        /// Inserts with COD_DOCUMENTO set to the RecuperaId result plus one for this contract, so a
        /// result of 4 gives 5. The COD_DOCUMENTO property keeps its previous value; only the
        /// parameter carries the new number.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResultado;

            ListaParamsProc pA = new ListaParamsProc();

            ConsultaNorteRelDocumento TempConsulta = new ConsultaNorteRelDocumento();
            // Sharing TRANS makes the numbering query run in the same transaction as the insert
            // that follows.
            TempConsulta.TRANS = TRANS;
            int i = TempConsulta.RecuperaId(COD_CONTRATO, TIPO_CONTRATO);

            sSQL = "INSERT INTO _CONTRATOS_NORTEREL_DOCUMENTO (ID_COMPANY, COD_CONTRATO, TIPO_CONTRATO, COD_DOCUMENTO, DESCRIPCION, NOMBRE, TIPO, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES( @ID_COMPANY, @COD_CONTRATO, @TIPO_CONTRATO, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @TIPO, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

            pA.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pA.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);
            pA.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);
            pA.Add("COD_DOCUMENTO", SqlDbType.Int, i+1);
            pA.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            pA.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            pA.Add("TIPO", SqlDbType.VarChar, TIPO);
            pA.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            pA.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // DateTime.MinValue is the unset marker from Init and is stored as a database NULL.
            if (FECHA == DateTime.MinValue)
                pA.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                pA.Add("FECHA", SqlDbType.Date, FECHA);  
            pA.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            pA.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            pA.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, pA, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Finds the row by company, contract and COD_DOCUMENTO and rewrites the remaining listed
        /// columns. NOMBRE and TIPO are not in the SET list, so their stored values stay as they
        /// are. COD_CONTRATO and TIPO_CONTRATO are also key values, so setting them writes back the
        /// same values.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc pA = new ListaParamsProc();

            sSQL = "UPDATE _CONTRATOS_NORTEREL_DOCUMENTO SET COD_CONTRATO=@COD_CONTRATO, TIPO_CONTRATO=@TIPO_CONTRATO, DESCRIPCION=@DESCRIPCION, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_CONTRATO=@COD_CONTRATO AND TIPO_CONTRATO = @TIPO_CONTRATO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            pA.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pA.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);
            pA.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);
            pA.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            pA.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            pA.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            pA.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                pA.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                pA.Add("FECHA", SqlDbType.Date, FECHA);  
            pA.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            pA.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            pA.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, pA, TRANS);
            return iResultado;
        }
        /// <summary>
        /// Removes the document keyed by company, contract and COD_DOCUMENTO, and returns whatever
        /// EjecutarComandoSQL reports for the command.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResultado;

            ListaParamsProc pA = new ListaParamsProc();

            sSQL = "DELETE FROM _CONTRATOS_NORTEREL_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONTRATO=@COD_CONTRATO AND TIPO_CONTRATO=@TIPO_CONTRATO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            pA.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pA.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);
            pA.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);
            pA.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, pA, TRANS);
            return iResultado;
        }
        /// <summary>
        /// COD_CONTRATO, TIPO_CONTRATO and COD_DOCUMENTO must be columns of the row, because
        /// reading a missing column throws. Every other field is copied only when its column exists
        /// and its text is non-empty. A NULL becomes empty text through ToString, so the field
        /// keeps its current value, which is the Init default on a new object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_CONTRATO = Convert.ToInt32(dr["COD_CONTRATO"]);
            TIPO_CONTRATO = Convert.ToString(dr["TIPO_CONTRATO"]);
            COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1)
                if (dr["TIPO"].ToString().Length > 0)
                    TIPO = Convert.ToString(dr["TIPO"]);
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
    }
}
