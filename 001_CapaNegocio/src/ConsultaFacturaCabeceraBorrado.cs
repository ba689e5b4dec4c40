/*
 * Reads deleted invoice headers from FACTURA_CABECERA_BORRADO, scoped to Globals.ID_COMPANY and,
 * for lists, to Globals.Empresa_Activa. ConsultaGrid returns one page of rows and Contar returns
 * the matching total. Both build their WHERE clause through CrearStringFiltros, so the same filter
 * dictionary selects the same rows in each. ConsultaFicha fetches one record by its full key, and
 * CargarFicha maps that record into a FacturaCabeceraBorrado. Every query goes through
 * InterfaceSQL.EjecutarConsultaSQL with named parameters, not concatenated values.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaFacturaCabeceraBorrado
    {
        /// <summary>
        /// Holds the full type name, for example "Capa_Negocio.ConsultaFacturaCabeceraBorrado".
        /// ConsultaFicha puts it in front of error messages it rethrows.
        /// </summary>
        private string _sOrigenError;

        public ConsultaFacturaCabeceraBorrado()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns rows offset+1 to offset+numRegistros, newest deletion first; offset 20 with
        /// numRegistros 10 gives rows 21 to 30. If the query throws, the caller gets the empty
        /// table created on the first line.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, int offset, int numRegistros)
        {
            DataTable dt = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The client's local time lets FN_FECHA_UTC_TO_FECHA_CLIENTE turn the stored UTC
            // deletion stamp into client time. Both the selected column and the deletion-date
            // filters use it.
            parametros.Add("FECHA_HORA_CLIENTE", SqlDbType.DateTime, DateTime.Now);
			parametros.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            parametros.Add("NUMREGISTROS", SqlDbType.Int, numRegistros);
            parametros.Add("OFFSET", SqlDbType.Int, offset);

            string sSql = "SELECT FCB.COD_FACTURA, FCB.COD_EMPRESA, FCB.SERIE, FCB.ID_REGISTRO, FCB.FECHA, FCB.CLI_NOMBRE, FCB.TOTAL_IMPORTE, FCB.TOTAL_IVA, FCB.TOTAL, FCB.LOG_BORRADO_USUARIO, " +
                "DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(FCB.LOG_BORRADO_FECHA_HORA_UTC_BORRADO, @FECHA_HORA_CLIENTE) AS LOG_BORRADO_FECHA_HORA_BORRADO, MOTIVO " +
                "FROM FACTURA_CABECERA_BORRADO FCB " +
                "WHERE FCB.ID_COMPANY=@ID_COMPANY AND FCB.COD_EMPRESA=@COD_EMPRESA {FILTROS} " +
                "ORDER BY FCB.LOG_BORRADO_FECHA_HORA_UTC_BORRADO DESC " +
                "OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY; ";

            // The placeholder must be replaced before execution, because the filter builder also
            // adds the parameters its clauses refer to.
            sSql = sSql.Replace("{FILTROS}", CrearStringFiltros(ref parametros, Filtros));

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex)
            {
            }

            return dt;
        }

        /// <summary>
        /// FECHA_HORA_CLIENTE is added here even though the count reads no dates, because the
        /// deletion-date filters refer to it.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            DataTable dt = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("FECHA_HORA_CLIENTE", SqlDbType.DateTime, DateTime.Now);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            string sSql = "SELECT COUNT(*) AS COUNT FROM FACTURA_CABECERA_BORRADO FCB " +
                "WHERE FCB.ID_COMPANY=@ID_COMPANY AND FCB.COD_EMPRESA=@COD_EMPRESA {FILTROS} ";

            sSql = sSql.Replace("{FILTROS}", CrearStringFiltros(ref parametros, Filtros));

			try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex)
            {
            }

            // A count query gives one row. No rows, which happens when the query threw, counts as
            // 0, as does an empty value; a COUNT of 42 returns 42.
            if (dt.Rows.Count == 1)
            {
                string count = dt.Rows[0]["COUNT"].ToString();
                return count == string.Empty ? 0 : Convert.ToInt32(count);
            }else
            {
                return 0;
            }
        }

        /// <summary>
        /// Each recognised key adds one AND clause and one same-named parameter. Other keys are
        /// ignored, and an empty dictionary yields just " ".
        /// </summary>
        private string CrearStringFiltros(ref ListaParamsProc parametros, Dictionary<string, object> Filtros)
        {
            string sFiltros = string.Empty;

            if (Filtros.ContainsKey("FECHA_INI"))
            {
                sFiltros += " AND FCB.FECHA >= @FECHA_INI ";
                parametros.Add("FECHA_INI", SqlDbType.Date, Filtros["FECHA_INI"]);
            }

            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                sFiltros += " AND FCB.FECHA <= @FECHA_FIN ";
                parametros.Add("FECHA_FIN", SqlDbType.Date, Filtros["FECHA_FIN"]);
            }

            if (Filtros.ContainsKey("COD_FACTURA"))
            {
                // The value is wrapped in wildcards, so "123" matches any invoice code that
                // contains 123.
                sFiltros += " AND FCB.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                parametros.Add("COD_FACTURA", SqlDbType.NVarChar, Filtros["COD_FACTURA"]);
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                sFiltros += " AND FCB.COD_CLIENTE = @COD_CLIENTE ";
                parametros.Add("COD_CLIENTE", SqlDbType.Int, Filtros["COD_CLIENTE"]);
            }

            if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
            {
                // The accent- and case-insensitive collation lets "jose" match "José".
                sFiltros += " AND FCB.CLI_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                parametros.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Filtros["NOMBRE_CLIENTE"]);
            }

            if (Filtros.ContainsKey("FECHA_BORRADO_INI"))
            {
                // The deletion date is compared in client time, not in stored UTC, so day
                // boundaries follow the client's clock.
                sFiltros += " AND DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(FCB.LOG_BORRADO_FECHA_HORA_UTC_BORRADO, @FECHA_HORA_CLIENTE) >= @FECHA_BORRADO_INI ";
                parametros.Add("FECHA_BORRADO_INI", SqlDbType.Date, Filtros["FECHA_BORRADO_INI"]);
            }

            if (Filtros.ContainsKey("FECHA_BORRADO_FIN"))
            {
                sFiltros += " AND DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(FCB.LOG_BORRADO_FECHA_HORA_UTC_BORRADO, @FECHA_HORA_CLIENTE) <= @FECHA_BORRADO_FIN ";
                parametros.Add("FECHA_BORRADO_FIN", SqlDbType.Date, Filtros["FECHA_BORRADO_FIN"]);
            }

            if (Filtros.ContainsKey("NOMBRE_USUARIO_BORRADO"))
            {
                sFiltros += " AND FCB.LOG_BORRADO_USUARIO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_USUARIO_BORRADO+'%' COLLATE Latin1_General_CI_AI ";
                parametros.Add("NOMBRE_USUARIO_BORRADO", SqlDbType.NVarChar, Filtros["NOMBRE_USUARIO_BORRADO"]);
            }
            // A trailing space keeps the next SQL keyword, such as ORDER BY, apart from the last
            // clause.
            sFiltros = sFiltros.EndsWith(" ") ? sFiltros : sFiltros + " ";

            return sFiltros;
        }

        /// <summary>
        /// Uses the COD_EMPRESA passed in, not the active empresa. Any failure is rethrown with the
        /// class name before the original message.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_REGISTRO)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
                parametros.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_BORRADO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_REGISTRO=@ID_REGISTRO;", parametros);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// LlenaDatos runs once per returned row, in row order. With no rows, the newly built
        /// object comes back unfilled.
        /// </summary>
        public FacturaCabeceraBorrado CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_REGISTRO)
        {
            FacturaCabeceraBorrado _FacturaCabecera = new FacturaCabeceraBorrado();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, ID_REGISTRO).Rows)
            {
                _FacturaCabecera.LlenaDatos(dr);
            }
            return _FacturaCabecera;
        }
    }
}
