/*
 * Stores one document record for a lost-object entry in OBJETO_PERDIDO_DOCUMENTO, with every
 * statement scoped to Globals.ID_COMPANY. LlenaDatos loads the properties from a DataRow. Insert,
 * Update and Delete each build a ListaParamsProc and run a single command through
 * InterfaceSQL.EjecutarComandoSQL on TRANS. Insert first asks ConsultaObjetoPerdidoDocumento, on
 * the same TRANS, for the current id and numbers the new document from it. Init sets the defaults
 * that mean "unset" throughout: zero, empty strings, and DateTime.MinValue for no date.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Every command below passes TRANS, so a caller sets it before Insert, Update or Delete to
    /// group them with other work.
    /// </summary>
    public class ObjetoPerdidoDocumento : ObjetoTransaccional
    {
        private int _COD_OBJETO_PERDIDO;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        /// <summary>
        /// DateTime.MinValue stands for "no date": Insert and Update send DBNull for it, and Init
        /// and LlenaDatos leave it there when nothing is read.
        /// </summary>
        private DateTime _FECHA;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        private string _NOMBRE;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;

        public int COD_OBJETO_PERDIDO
        {
            get { return _COD_OBJETO_PERDIDO; }
            set { _COD_OBJETO_PERDIDO = value; }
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

        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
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

        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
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

        /// <summary>
        /// Calling Init here means a new instance holds the defaults that the write methods and
        /// LlenaDatos test against.
        /// </summary>
        public ObjetoPerdidoDocumento()
        {
            Init();
        }

        /// <summary>
        /// Resets every property, which lets an instance be reused. Because LlenaDatos leaves a
        /// property alone when its column is absent or empty, calling Init first keeps stale values
        /// from an earlier row out of a fresh load.
        /// </summary>
        public void Init()
        {
            COD_OBJETO_PERDIDO = 0;
            COD_DOCUMENTO = 0;
            DESCRIPCION = string.Empty;
            FECHA = DateTime.MinValue;
            COD_CATEGORIA = 0;
            AUTOR = string.Empty;
            NOMBRE = string.Empty;
            NOTAS = string.Empty;
            CLAVES = string.Empty;
            ID_GUID = string.Empty;
        }

        /// <summary>
        /// Returns the affected-row count from EjecutarComandoSQL. COD_DOCUMENTO is always
        /// overwritten here, so any value the caller set is discarded and the caller reads the
        /// assigned number back from the property afterwards.
        /// </summary>
        public int Insert()
        {
            string Query;
            int rows;
            ListaParamsProc Param = new ListaParamsProc();

            Query = "INSERT INTO OBJETO_PERDIDO_DOCUMENTO (ID_COMPANY, COD_OBJETO_PERDIDO, COD_DOCUMENTO, DESCRIPCION, FECHA, COD_CATEGORIA, AUTOR, NOMBRE, NOTAS, CLAVES, ID_GUID) VALUES (@ID_COMPANY, @COD_OBJETO_PERDIDO, @COD_DOCUMENTO, @DESCRIPCION, @FECHA, @COD_CATEGORIA, @AUTOR, @NOMBRE, @NOTAS, @CLAVES, @ID_GUID)";

            // The lookup shares this object's TRANS, so it runs inside the same transaction as the
            // insert that follows.
            ConsultaObjetoPerdidoDocumento Consulta = new ConsultaObjetoPerdidoDocumento();
            Consulta.TRANS = TRANS;
            // The new number is one past the id RecuperaId returns for this lost object. For
            // example, if it returns 3 for object 12, the row is inserted as (12, 4).
            COD_DOCUMENTO = Consulta.RecuperaId(COD_OBJETO_PERDIDO) + 1;

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);
            Param.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            Param.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);

            // With SqlDbType.Date only the date part of FECHA is sent, and the MinValue sentinel
            // becomes a database NULL.
            if (FECHA == DateTime.MinValue) Param.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else Param.Add("FECHA", SqlDbType.Date, FECHA);

            Param.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            Param.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            Param.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            Param.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            Param.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
            Param.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

            rows = InterfaceSQL.EjecutarComandoSQL(Query, Param, TRANS);

            return rows;
        }

        /// <summary>
        /// The row is found by ID_COMPANY, COD_OBJETO_PERDIDO and COD_DOCUMENTO. The SET assigns
        /// the two code columns from the same parameters used in the WHERE, so this method cannot
        /// renumber a row. It returns 0 when no row matches.
        /// </summary>
        public int Update()
        {
            string Query;
            int rows;
            ListaParamsProc Param = new ListaParamsProc();

            Query = "UPDATE OBJETO_PERDIDO_DOCUMENTO SET COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO, COD_DOCUMENTO = @COD_DOCUMENTO, DESCRIPCION = @DESCRIPCION, FECHA = @FECHA, COD_CATEGORIA = @COD_CATEGORIA, AUTOR = @AUTOR, NOMBRE = @NOMBRE, NOTAS = @NOTAS, CLAVES = @CLAVES, ID_GUID = @ID_GUID WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO AND COD_DOCUMENTO = @COD_DOCUMENTO";

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);
            Param.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            Param.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);

            // Same date handling as Insert: MinValue is written as NULL, so an update can clear a
            // stored date.
            if (FECHA == DateTime.MinValue) Param.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else Param.Add("FECHA", SqlDbType.Date, FECHA);

            Param.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            Param.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            Param.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            Param.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            Param.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
            Param.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

            rows = InterfaceSQL.EjecutarComandoSQL(Query, Param, TRANS);

            return rows;
        }

        /// <summary>
        /// Only the three key values are sent. The other properties are ignored, and the return is
        /// 0 when nothing matched.
        /// </summary>
        public int Delete()
        {
            string Query;
            int rows;
            ListaParamsProc Param = new ListaParamsProc();

            Query = "DELETE FROM OBJETO_PERDIDO_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO AND COD_DOCUMENTO = @COD_DOCUMENTO";

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);
            Param.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            rows = InterfaceSQL.EjecutarComandoSQL(Query, Param, TRANS);

            return rows;
        }

        /// <summary>
        /// Copies a column only when the row's table has it and its string form is not empty. A
        /// DBNull converts to an empty string, so NULL columns keep the current value: after Init,
        /// a NULL FECHA stays MinValue.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_OBJETO_PERDIDO") != -1)
                if (dr["COD_OBJETO_PERDIDO"].ToString().Length > 0)
                    COD_OBJETO_PERDIDO = Convert.ToInt32(dr["COD_OBJETO_PERDIDO"]);

            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            // Convert.ToDateTime works on the raw column value, so a DateTime column arrives
            // without string parsing.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);

            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);

            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);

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
