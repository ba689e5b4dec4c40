/*
 * Handles the per-company wash catalogue in POL_VEHICULO_LAVADO_MAESTRO, where each entry is a
 * COD_LAVADO code with a description. PolVehiculoLavadoMaestro holds one entry and writes it.
 * ConsultaPolVehiculoLavadoMaestro lists entries, loads one, checks whether one exists and finds
 * the highest code. Insert takes COD_LAVADO exactly as the caller set it, so a new code must be
 * chosen beforehand, for example RecuperaId plus one. Every statement is filtered by
 * Globals.ID_COMPANY.
 */
using Capa_Negocio;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Net.NetworkInformation;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds one catalogue entry. Init leaves COD_LAVADO at 0 and DESCRIPCION empty.
    /// </summary>
    public class PolVehiculoLavadoMaestro
    {
        #region "Atributos"
        private int _COD_LAVADO;
        private string _DESCRIPCION;

        public int COD_LAVADO
        {
            get
            {
                return _COD_LAVADO;
            }

            set
            {
                _COD_LAVADO = value;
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
        #endregion

        #region "Constructores"
        public PolVehiculoLavadoMaestro()
        {
            Init();
        }
        public void Init()
        {
            COD_LAVADO = 0;
            DESCRIPCION = String.Empty;
        }
        #endregion

        #region "Opertaciones"
        public int Insert()
        {
            string sqlQ;
            int retorno;

            ListaParamsProc Parametros = new ListaParamsProc();

            // The insert uses the caller's COD_LAVADO without checking it. Call Existe first to
            // see whether that code is already present for the company.
            sqlQ = "INSERT INTO POL_VEHICULO_LAVADO_MAESTRO (ID_COMPANY,COD_LAVADO,DESCRIPCION) VALUES (@ID_COMPANY,@COD_LAVADO,@DESCRIPCION)";

            // ID_COMPANY comes from Globals, not from the object.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);


            retorno = InterfaceSQL.EjecutarComandoSQL(sqlQ, Parametros);

            return retorno;

        }
        public int Update()
        {
            string sqlQ;
            int retorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // COD_LAVADO is both the lookup key and a SET column holding the same value, so in
            // effect Update only changes DESCRIPCION.
            sqlQ = "UPDATE POL_VEHICULO_LAVADO_MAESTRO SET COD_LAVADO = @COD_LAVADO, DESCRIPCION = @DESCRIPCION WHERE ID_COMPANY = @ID_COMPANY AND COD_LAVADO = @COD_LAVADO";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            retorno = InterfaceSQL.EjecutarComandoSQL(sqlQ, Parametros);

            return retorno;
        }
        public int Delete()
        {
            string sqlQ;
            int retorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            sqlQ = "DELETE FROM POL_VEHICULO_LAVADO_MAESTRO WHERE ID_COMPANY = @ID_COMPANY AND COD_LAVADO = @COD_LAVADO";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);

            retorno = InterfaceSQL.EjecutarComandoSQL(sqlQ, Parametros);

            return retorno;
        }
        #endregion

        #region "Metodos"
        /// <summary>
        /// Columns that are missing or print as empty, DBNull included, are skipped and keep the
        /// current property values.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_LAVADO") != -1)
                if (dr["COD_LAVADO"].ToString().Length > 0)
                    COD_LAVADO = Convert.ToInt32(dr["COD_LAVADO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

        }
        #endregion
    }

    public class ConsultaPolVehiculoLavadoMaestro
    {
        public ConsultaPolVehiculoLavadoMaestro() { }
        /// <summary>
        /// With no arguments, C# picks this overload over the one whose parameters are all
        /// optional. A bare ConsultaGrid() therefore sorts by COD_LAVADO ascending, even though the
        /// other overload's default direction is DESC.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            return ConsultaGrid("COD_LAVADO","ASC");
        }
        /// <summary>
        /// Called with arguments, for example ConsultaGrid("DESCRIPCION"), this overload runs and
        /// sorts DESC. The column name goes into the SQL text, so it must match the identifier
        /// pattern or it falls back to COD_LAVADO. Any direction other than ASC, ignoring case,
        /// becomes DESC.
        /// </summary>
        public DataTable ConsultaGrid(string OrderColumn = "COD_LAVADO", string OrderDir = "DESC")
        {
            DataTable tblRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            if (OrderColumn == null || !Regex.IsMatch(OrderColumn, "^[A-Za-z_][A-Za-z0-9_.]*$"))
                OrderColumn = "COD_LAVADO";
            OrderDir = string.Equals(OrderDir, "ASC", StringComparison.OrdinalIgnoreCase) ? "ASC" : "DESC";

            string SqlQ = string.Format("SELECT * FROM POL_VEHICULO_LAVADO_MAESTRO WHERE ID_COMPANY = @ID_COMPANY ORDER BY {0} {1}", OrderColumn, OrderDir);

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Failures are rethrown as a plain Exception with only the original message.
            try { tblRetorno = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros); }
            catch (Exception ex) { throw new Exception(ex.Message); }

            return tblRetorno;
        }
        public DataTable ConsultaFicha(int COD_LAVADO)
        {
            DataTable tblRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);

                string SqlQ = string.Format("SELECT * FROM POL_VEHICULO_LAVADO_MAESTRO WHERE ID_COMPANY = @ID_COMPANY AND COD_LAVADO = @COD_LAVADO");

                tblRetorno = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros);
            }
            catch (Exception ex) { throw new Exception(ex.Message); }

            return tblRetorno;
        }
        /// <summary>
        /// With no matching row, the object keeps its Init defaults: COD_LAVADO 0 and an empty
        /// description.
        /// </summary>
        public PolVehiculoLavadoMaestro CargarFicha(int COD_LAVADO)
        {
            PolVehiculoLavadoMaestro polTemp;
            polTemp = new PolVehiculoLavadoMaestro();

            foreach (DataRow dr in ConsultaFicha(COD_LAVADO).Rows)
            {
                polTemp.LlenaDatos(dr);
            }

            return polTemp;
        }
        public bool Existe(int COD_LAVADO)
        {
            string SqlQ;
            DataTable tblTemp;
            ListaParamsProc Parametros = new ListaParamsProc();

            SqlQ = "SELECT COD_LAVADO FROM POL_VEHICULO_LAVADO_MAESTRO WHERE ID_COMPANY = @ID_COMPANY AND COD_LAVADO = @COD_LAVADO";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);

            try { tblTemp = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros); }
            catch (Exception ex) { throw new Exception(ex.Message); }

            // Any matching row means the code exists.
            if (tblTemp.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the highest code in use for the company; with codes 3 and 7 it returns 7. It
        /// returns 0 when there are no codes, because MAX over no rows is NULL and prints as an
        /// empty string.
        /// </summary>
        public int RecuperaId()
        {
            string SqlQ;
            DataTable tblTemp;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            SqlQ = "SELECT MAX(COD_LAVADO) AS MAX_REG FROM POL_VEHICULO_LAVADO_MAESTRO WHERE ID_COMPANY = @ID_COMPANY";

            try { tblTemp = InterfaceSQL.EjecutarConsultaSQL(SqlQ, Parametros); }
            catch (Exception ex) { throw new Exception(ex.Message); }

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
