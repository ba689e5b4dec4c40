/*
 * Handles rows of POL_ASISTENTE_MATERIAL, which are scoped by Globals.ID_COMPANY and identified
 * within a company by COD_ASISTENTE plus COD_ASISTENTE_MATERIAL. PolAsistenteMaterial carries one
 * row's values and writes them, while ConsultaPolAsistenteMaterial reads rows back as DataTables
 * or as a filled PolAsistenteMaterial. Insert depends on the reader: it asks RecuperaId for the
 * assistant's highest material code and numbers the new row one above it. CargarFicha loads data
 * by running ConsultaFicha and then LlenaDatos for each returned row. A DateTime.MinValue return
 * date is stored as NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Net.NetworkInformation;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds one material entry of an assistant. COD_ASISTENTE must be set before Insert, while
    /// Insert assigns COD_ASISTENTE_MATERIAL itself.
    /// </summary>
    public class PolAsistenteMaterial
    {
        #region "Atributos"
        private int _COD_ASISTENTE;
        private int _COD_ASISTENTE_MATERIAL;
        private DateTime _FECHA;
        private string _DESCRIPCION;
        private string _NOTAS;
        private DateTime _FECHA_RETORNO;

        public int COD_ASISTENTE
        {
            get
            {
                return _COD_ASISTENTE;
            }

            set
            {
                _COD_ASISTENTE = value;
            }
        }
        public int COD_ASISTENTE_MATERIAL
        {
            get
            {
                return _COD_ASISTENTE_MATERIAL;
            }

            set
            {
                _COD_ASISTENTE_MATERIAL = value;
            }
        }
        public DateTime FECHA
        {
            get
            {
                return _FECHA;
            }

            set
            {
                _FECHA = value;
            }
        }
        public string DESCRIPCION
        {
            get
            {
                return _DESCRIPCION;
            }

            set
            {
                _DESCRIPCION = value;
            }
        }
        public string NOTAS
        {
            get
            {
                return _NOTAS;
            }

            set
            {
                _NOTAS = value;
            }
        }
        public DateTime FECHA_RETORNO
        {
            get
            {
                return _FECHA_RETORNO;
            }

            set
            {
                _FECHA_RETORNO = value;
            }
        }
        #endregion

        #region "Constructores"
        public PolAsistenteMaterial()
        {
            Init();
        }
        /// <summary>
        /// Public, so a caller can reuse one instance. It resets every property and sets both dates
        /// to DateTime.MinValue, which Insert and Update treat as "no return date" for
        /// FECHA_RETORNO.
        /// </summary>
        public void Init()
        {
            COD_ASISTENTE = 0;
            COD_ASISTENTE_MATERIAL = 0;
            FECHA = DateTime.MinValue;
            DESCRIPCION = String.Empty;
            NOTAS = String.Empty;
            FECHA_RETORNO = DateTime.MinValue;
        }
        #endregion

        #region "Opertaciones"
        public int Insert()
        {
            string sqlQ;
            int retorno;

            ListaParamsProc Parametros = new ListaParamsProc();

            // ID_COMPANY is not a property of this class. It comes from Globals.ID_COMPANY, so
            // rows are written for the current company.
            sqlQ = "INSERT INTO POL_ASISTENTE_MATERIAL (ID_COMPANY, COD_ASISTENTE, COD_ASISTENTE_MATERIAL, FECHA, DESCRIPCION, NOTAS, FECHA_RETORNO) " +
                    "VALUES (@ID_COMPANY, @COD_ASISTENTE, @COD_ASISTENTE_MATERIAL, @FECHA, @DESCRIPCION, @NOTAS, @FECHA_RETORNO)";


            // This overwrites any COD_ASISTENTE_MATERIAL set by the caller. With existing codes 1,
            // 2 and 4 for this assistant, RecuperaId returns 4 and the new row gets 5; with no
            // codes it returns 0 and the row gets 1. The value stays on the object afterwards, so
            // Update or Delete can follow on the same instance.
            COD_ASISTENTE_MATERIAL = new ConsultaPolAsistenteMaterial().RecuperaId(COD_ASISTENTE) + 1;
            
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("COD_ASISTENTE_MATERIAL", SqlDbType.Int, COD_ASISTENTE_MATERIAL);
            // FECHA has no NULL mapping, so DateTime.MinValue is sent as is; only FECHA_RETORNO is
            // turned into NULL below.
            Parametros.Add("FECHA", SqlDbType.Date, FECHA);
            Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            Parametros.Add("NOTAS", SqlDbType.NVarChar, NOTAS);

            if (FECHA_RETORNO == DateTime.MinValue)
                Parametros.Add("FECHA_RETORNO", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_RETORNO", SqlDbType.Date, FECHA_RETORNO);

            // No transaction argument is passed here, and the value from InterfaceSQL is returned
            // unchanged.
            retorno = InterfaceSQL.EjecutarComandoSQL(sqlQ, Parametros);

            return retorno;

        }
        public int Update()
        {
            string sqlQ;
            int retorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // The row is found by company, assistant and material code, and SET writes the same
            // two codes back. In effect only FECHA, DESCRIPCION, NOTAS and FECHA_RETORNO change.
            sqlQ = "UPDATE POL_ASISTENTE_MATERIAL SET COD_ASISTENTE = @COD_ASISTENTE, COD_ASISTENTE_MATERIAL = @COD_ASISTENTE_MATERIAL, " +
                    "FECHA = @FECHA, DESCRIPCION = @DESCRIPCION, NOTAS = @NOTAS, FECHA_RETORNO = @FECHA_RETORNO " +
                    "WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_MATERIAL = @COD_ASISTENTE_MATERIAL";


            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("COD_ASISTENTE_MATERIAL", SqlDbType.Int, COD_ASISTENTE_MATERIAL);
            Parametros.Add("FECHA", SqlDbType.Date, FECHA);
            Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            Parametros.Add("NOTAS", SqlDbType.NVarChar, NOTAS);

            if (FECHA_RETORNO == DateTime.MinValue)
                Parametros.Add("FECHA_RETORNO", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_RETORNO", SqlDbType.Date, FECHA_RETORNO);

            retorno = InterfaceSQL.EjecutarComandoSQL(sqlQ, Parametros);

            return retorno;
        }
        public int Delete()
        {
            string sqlQ;
            int retorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // Removes one entry. Both codes must already be on the object, for example after
            // CargarFicha.
            sqlQ = "DELETE FROM POL_ASISTENTE_MATERIAL " +
                   "WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_MATERIAL = @COD_ASISTENTE_MATERIAL";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("COD_ASISTENTE_MATERIAL", SqlDbType.Int, COD_ASISTENTE_MATERIAL);

            retorno = InterfaceSQL.EjecutarComandoSQL(sqlQ, Parametros);

            return retorno;
        }
        #endregion

        #region "Metodos"
        /// <summary>
        /// Columns that are missing, or whose value prints as empty (including DBNull), are
        /// skipped, so those properties keep their current values. ID_COMPANY is not read from the
        /// row.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
                if (dr["COD_ASISTENTE"].ToString().Length > 0)
                    COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            if (dr.Table.Columns.IndexOf("COD_ASISTENTE_MATERIAL") != -1)
                if (dr["COD_ASISTENTE_MATERIAL"].ToString().Length > 0)
                    COD_ASISTENTE_MATERIAL = Convert.ToInt32(dr["COD_ASISTENTE_MATERIAL"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("FECHA_RETORNO") != -1)
                if (dr["FECHA_RETORNO"].ToString().Length > 0)
                    FECHA_RETORNO = Convert.ToDateTime(dr["FECHA_RETORNO"]);
        }
        #endregion
    }

    public class ConsultaPolAsistenteMaterial
    {
        public ConsultaPolAsistenteMaterial() { }
        public DataTable ConsultaGrid(int COD_ASISTENTE, string OrderColumn = "FECHA", string OrderDir = "DESC")
        {
            DataTable tblRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // The sort column is written into the SQL text rather than bound as a parameter, so it
            // is accepted only if it looks like an identifier, optionally dotted. For example,
            // FECHA_RETORNO passes, while "FECHA DESC" contains a space and falls back to FECHA.
            // Any direction other than ASC, in any letter case, becomes DESC.
            if (OrderColumn == null || !Regex.IsMatch(OrderColumn, "^[A-Za-z_][A-Za-z0-9_.]*$"))
                OrderColumn = "FECHA";
            OrderDir = string.Equals(OrderDir, "ASC", StringComparison.OrdinalIgnoreCase) ? "ASC" : "DESC";

            string SqlQ = string.Format("SELECT * FROM POL_ASISTENTE_MATERIAL WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE ORDER BY {0} {1}", OrderColumn, OrderDir);

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);


            // Errors are rethrown as a plain Exception carrying only the message, so the original
            // exception type does not reach the caller.
            try { tblRetorno = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros); }
            catch (Exception ex) { throw new Exception(ex.Message); }

            return tblRetorno;
        }
        public DataTable ConsultaFicha( int COD_ASISTENTE, int COD_ASISTENTE_MATERIAL)
        {
            DataTable tblRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            try
            {
                string SqlQ = string.Format("SELECT * FROM POL_ASISTENTE_MATERIAL " +
                                            "WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_MATERIAL = @COD_ASISTENTE_MATERIAL");

                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                Parametros.Add("COD_ASISTENTE_MATERIAL", SqlDbType.Int, COD_ASISTENTE_MATERIAL);

                tblRetorno = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros);
            }
            catch (Exception ex) { throw new Exception(ex.Message); }

            return tblRetorno;
        }
        /// <summary>
        /// Fills one object from each returned row. With no match it returns an object holding the
        /// Init defaults (both codes 0), so use Existe when you need to know whether the entry is
        /// present.
        /// </summary>
        public PolAsistenteMaterial CargarFicha(int COD_ASISTENTE, int COD_ASISTENTE_MATERIAL)
        {
            PolAsistenteMaterial polTemp;
            polTemp = new PolAsistenteMaterial();

            foreach (DataRow dr in ConsultaFicha(COD_ASISTENTE, COD_ASISTENTE_MATERIAL).Rows)
            {
                polTemp.LlenaDatos(dr);
            }

            return polTemp;
        }
        public bool Existe(int COD_ASISTENTE, int COD_ASISTENTE_MATERIAL)
        {
            string SqlQ;
            DataTable tblTemp;
            ListaParamsProc Parametros = new ListaParamsProc();

            SqlQ = "SELECT COD_ASISTENTE_MATERIAL FROM POL_ASISTENTE_MATERIAL " +
                   "WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_MATERIAL = @COD_ASISTENTE_MATERIAL";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("COD_ASISTENTE_MATERIAL", SqlDbType.Int, COD_ASISTENTE_MATERIAL);

            try { tblTemp = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros); }
            catch (Exception ex) { throw new Exception(ex.Message); }

            // Any matching row gives true.
            if (tblTemp.Rows.Count == 0)
                return false;
            else
                return true;
        }
        public int RecuperaId(int COD_ASISTENTE)
        {
            string SqlQ;
            DataTable tblTemp;
            ListaParamsProc Parametros = new ListaParamsProc();

            // MAX over no rows yields one row with NULL, which ToString turns into an empty
            // string; that case returns 0 below.
            SqlQ = "SELECT MAX(COD_ASISTENTE_MATERIAL) AS MAX_REG FROM POL_ASISTENTE_MATERIAL WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);


            try { tblTemp = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros); }
            catch (Exception ex) { throw new Exception(ex.Message); }

            // Only the first row is read, and the final return 0 covers a table with no rows.
            foreach (DataRow r in tblTemp.Rows)
            {
                string Codigo = r["MAX_REG"].ToString();
                if (Codigo == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(Codigo);
            }

            return 0;
        }
    }
}
