/*
 * Reads from FACTURA_CABECERA_ACTIVIDAD_USUARIO, which links users to an activity of an invoice
 * identified by invoice code, company code, series and activity code, always scoped to
 * Globals.ID_COMPANY. ConsultaGrid lists candidate users with a participation flag, ConsultaFicha
 * fetches one link row, and CargarFicha turns that row into a FacturaCabeceraActividadUsuario.
 * Existe checks whether a link row exists. Every query goes through
 * InterfaceSQL.EjecutarConsultaSQL with named parameters.
 */
using System;
using System.Linq;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaFacturaCabeceraActividadUsuario : ObjetoTransaccional
    {
        /// <summary>
        /// Holds the runtime type name. Wrapped exceptions put it before the original message, with
        /// no separator between them.
        /// </summary>
        string _sOrigenError;

        public ConsultaFacturaCabeceraActividadUsuario()
        {
            Init();
        }

        void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns one row per user of the current company who has a USUARIO_PERMISO row with
        /// COD_MANTENIMIENTO 5. PARTICIPANTE is 1 when that user is linked to the given invoice
        /// activity and 0 otherwise. Unlike the other queries, errors here are not wrapped.
        /// </summary>
        public DataTable ConsultaGrid(string CodFactura, int CodEmpresa, string Serie, int CodActividad)
        {
            ListaParamsProc listaParamsProc = new ListaParamsProc();
            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
            listaParamsProc.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            listaParamsProc.Add("SERIE", SqlDbType.NVarChar, Serie);
            listaParamsProc.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);

            // The invoice filters sit in the LEFT JOIN's ON clause rather than in WHERE. That
            // keeps non-participating users in the result with a NULL FCAU.COD_USUARIO, which the
            // CASE turns into 0.
            string sql = "SELECT " +
                "	U.COD_USUARIO, " +
                "	U.NOMBRE, " +
                "	CASE " +
                "		WHEN FCAU.COD_USUARIO IS NULL THEN 0 " +
                "		ELSE 1 " +
                "	END as PARTICIPANTE " +
                "FROM " +
                "	USUARIO U " +
                "	LEFT JOIN FACTURA_CABECERA_ACTIVIDAD_USUARIO FCAU ON ( " +
                "		U.ID_COMPANY = FCAU.ID_COMPANY " +
                "		AND U.COD_USUARIO = FCAU.COD_USUARIO " +
                "		AND FCAU.COD_FACTURA = @COD_FACTURA " +
                "		AND FCAU.COD_EMPRESA = @COD_EMPRESA " +
                "		AND FCAU.SERIE = @SERIE " +
                "		AND FCAU.COD_ACTIVIDAD = @COD_ACTIVIDAD " +
                "	) " +
                "	JOIN USUARIO_PERMISO UP ON ( " +
                "		U.ID_COMPANY = UP.ID_COMPANY " +
                "		AND U.COD_USUARIO = UP.COD_USUARIO " +
                "	) " +
                "WHERE " +
                "	U.ID_COMPANY = @ID_COMPANY " +
                "	AND UP.COD_MANTENIMIENTO = 5 ";

            // The account with USUARIO 'ORQUIDEA' (compared case-insensitively) is listed only
            // when the logged-in user's name contains that text. This clause must stay after the
            // WHERE that is built above.
            if (!Globals.LoggedUser.ToUpper().Contains("ORQUIDEA"))
                sql += " AND UPPER(U.USUARIO) <> 'ORQUIDEA' ";

            return InterfaceSQL.EjecutarConsultaSQL(sql, listaParamsProc);
        }

        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            DataTable dtResultado;
            ListaParamsProc listaParamsProc = new ListaParamsProc();

            try
            {
                listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParamsProc.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                listaParamsProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                listaParamsProc.Add("SERIE", SqlDbType.VarChar, SERIE);
                listaParamsProc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
                listaParamsProc.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

                // The filter covers all six key columns, so the result is expected to hold at most
                // one row.
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;", listaParamsProc);
            }
            catch (Exception e)
            {

                throw new Exception(_sOrigenError + e.Message);
            }

            return dtResultado;
        }

        /// <summary>
        /// Always returns an object. If no row matches, it is new and unfilled. If several rows
        /// came back, LlenaDatos would run once per row in order, so the last row's values would
        /// stay.
        /// </summary>
        public FacturaCabeceraActividadUsuario CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            var ficha = new FacturaCabeceraActividadUsuario();

            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_ACTIVIDAD, COD_USUARIO).Rows)
            {
                ficha.LlenaDatos(dr);
            }

            return ficha;
        }

        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            string sql;
            DataTable dtTemporal;
            ListaParamsProc listaParamsProc = new ListaParamsProc();

            sql = "SELECT ID_COMPANY FROM FACTURA_CABECERA_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            listaParamsProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            listaParamsProc.Add("SERIE", SqlDbType.VarChar, SERIE);
            listaParamsProc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            listaParamsProc.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            try
            {
                dtTemporal = InterfaceSQL.EjecutarConsultaSQL(sql, listaParamsProc);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Only the row count matters. The selected ID_COMPANY value is never read.
            if (dtTemporal.Rows.Count == 0)
             return false;

             return true;
        }

        /// <summary>
        /// MAX(ID_COMPANY) is restricted to the current company, so this returns Globals.ID_COMPANY
        /// when the table has rows for it and 0 when it has none.
        /// </summary>
        public int RecuperaId()
        {
            string sql;
            DataTable dtTemporal;
            ListaParamsProc listaParamsProc = new ListaParamsProc();
            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sql = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM FACTURA_CABECERA_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dtTemporal = InterfaceSQL.EjecutarConsultaSQL(sql, listaParamsProc);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow dr in dtTemporal.Rows)
            {
                string valor = dr["MAX_REG"].ToString();

                // MAX over no rows gives NULL, and DBNull.ToString() yields an empty string, which
                // is mapped to 0 here. Only the first row is read, because the aggregate returns a
                // single row.
                if (valor == string.Empty)
                    return 0;

                return Convert.ToInt32(valor);
            }

            return 0;
        }
    }
}
