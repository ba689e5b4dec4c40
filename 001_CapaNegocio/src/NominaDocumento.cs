/*
 * Holds one NOMINA_DOCUMENTO row keyed by company, COD_EMPRESA, COD_NOMINA and COD_DOCUMENTO.
 * Insert, Update and Delete all pass the inherited TRANS to EjecutarComandoSQL. Insert first
 * computes the next document code by asking ConsultaNominaDocumento, on that same TRANS, for the
 * current highest one. Two values act as "no value": a COD_CATEGORIA of 0 and a FECHA of
 * DateTime.MinValue are both written as NULL. LlenaDatos skips nulls when reading, so those
 * markers survive a read-write round trip.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class NominaDocumento : ObjetoTransaccional
    {
        private int _COD_EMPRESA;
        private int _COD_NOMINA;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue marks "no date"; Insert and Update send it as NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        /// <summary>
        /// Kept as text and written as VarChar. Nothing here generates it; it stays empty unless a
        /// caller or LlenaDatos sets it.
        /// </summary>
        private string _ID_GUID;

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }
        public int COD_NOMINA
        {
            get { return _COD_NOMINA; }
            set { _COD_NOMINA = value; }
        }
        public int COD_DOCUMENTO
        {
            get { return _COD_DOCUMENTO; }
            set { _COD_DOCUMENTO = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }
        public int COD_CATEGORIA
        {
            get { return _COD_CATEGORIA; }
            set { _COD_CATEGORIA = value; }
        }
        public string AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }
        public string CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }
        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }

        public NominaDocumento()
        {
            Init();
        }

        /// <summary>
        /// String fields start empty, not null, so they are inserted as empty strings unless set.
        /// </summary>
        private void Init()
        {
            _COD_EMPRESA = 0;
            _COD_NOMINA = 0;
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
        /// Any COD_DOCUMENTO set by the caller is overwritten. Because the property is assigned,
        /// the caller can read the new code after Insert returns.
        /// </summary>
        public int Insert()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc parametrosSQL = new ListaParamsProc();

            ConsultaNominaDocumento objJConsultaNominaDocumento = new ConsultaNominaDocumento();
            // Hands the lookup the same TRANS object that the INSERT below uses, so reading the
            // highest code and writing the new row go through one transaction object.
            objJConsultaNominaDocumento.TRANS = TRANS;
            // The new code is the highest existing code plus one. For example, if RecuperaId
            // returns 5 for this empresa and nomina, the new document gets 6. This must run before
            // the parameters are built, because COD_DOCUMENTO is read into them.
            COD_DOCUMENTO = objJConsultaNominaDocumento.RecuperaId(COD_EMPRESA, COD_NOMINA) + 1;

            strSQL = "INSERT INTO NOMINA_DOCUMENTO(ID_COMPANY, COD_EMPRESA, COD_NOMINA, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) ";
            strSQL += "VALUES(@ID_COMPANY, @COD_EMPRESA, @COD_NOMINA, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
            parametrosSQL.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            parametrosSQL.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parametrosSQL.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            // A category of 0 is sent as NULL; when read back, LlenaDatos leaves it at 0.
            if (COD_CATEGORIA == 0)
                parametrosSQL.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value);
            else
                parametrosSQL.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            parametrosSQL.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // MinValue is sent as NULL; any other value is passed with SqlDbType.Date.
            if (FECHA == DateTime.MinValue)
                parametrosSQL.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                parametrosSQL.Add("FECHA", SqlDbType.Date, FECHA);
            parametrosSQL.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            parametrosSQL.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            parametrosSQL.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, parametrosSQL, TRANS);

            return intRetorno;
        }

        /// <summary>
        /// Does not recompute COD_DOCUMENTO. All four key fields must already hold the stored row's
        /// values, for example from LlenaDatos or an earlier Insert. The key columns are set to
        /// their own values, so only the descriptive fields, the category, the date and the GUID
        /// change.
        /// </summary>
        public int Update()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc parametrosSQL = new ListaParamsProc();

            strSQL = "UPDATE NOMINA_DOCUMENTO SET ";
            strSQL += "ID_COMPANY=@ID_COMPANY, COD_EMPRESA=@COD_EMPRESA, COD_NOMINA=@COD_NOMINA, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID ";
            strSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
            parametrosSQL.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            parametrosSQL.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parametrosSQL.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            if (COD_CATEGORIA == 0)
                parametrosSQL.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value);
            else
                parametrosSQL.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            parametrosSQL.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                parametrosSQL.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                parametrosSQL.Add("FECHA", SqlDbType.Date, FECHA);
            parametrosSQL.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            parametrosSQL.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            parametrosSQL.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, parametrosSQL, TRANS);

            return intRetorno;
        }

        /// <summary>
        /// Removes the row matching the four keys, through the same TRANS as the other commands.
        /// </summary>
        public int Delete()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc parametrosSQL = new ListaParamsProc();

            strSQL = "DELETE FROM NOMINA_DOCUMENTO ";
            strSQL += "WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
            parametrosSQL.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, parametrosSQL, TRANS);

            return intRetorno;
        }

        /// <summary>
        /// Each field is assigned only when its column exists and is non-empty, so null columns
        /// keep the current values. A null FECHA stays MinValue and a null COD_CATEGORIA stays 0,
        /// and both are written back as NULL. A null text column, however, stays an empty string
        /// and is written back as an empty string.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("COD_NOMINA") != -1)
                if (dr["COD_NOMINA"].ToString().Length > 0)
                    COD_NOMINA = Convert.ToInt32(dr["COD_NOMINA"]);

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

            // Convert.ToDateTime receives the column value itself, such as a DateTime from a date
            // column.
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
