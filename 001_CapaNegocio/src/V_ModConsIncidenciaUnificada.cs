/*
 * Reads the V_INCIDENCIA_UNIFICADA view, restricted to Globals.ID_COMPANY. ConsultaGrid returns
 * one sorted page of it, and Contar returns the total row count. Both build their WHERE clause
 * through CrearStringFiltros from the same filter dictionary, so a page and its count apply
 * identical conditions. ConsultaGrid also adds a computed COD_INCIDENCIA_DISPLAY column to each
 * row before returning.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    class VIncidenciaUnificada
    {

    }

    /// <summary>
    /// Obtiene los datos de la vista V_INCIDENCIA_UNIFICADA
    /// </summary>
    public class ConsultaVIncidenciaUnificada
    {
        //Nombre de la clase para mostrar en el mensaje de error
        private string _sOrigenError;

        public ConsultaVIncidenciaUnificada()
        {
            Init();
        }

        private void Init()
        {
            
            
        }

        /// <summary>
        /// Paging is done in SQL with OFFSET/FETCH. For example, OFFSET 20 with NUMREGISTROS 10
        /// returns rows 21 to 30 in the chosen order.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            string sConsulta = "SELECT * FROM V_INCIDENCIA_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY";
            ListaParamsProc lParametros = new ListaParamsProc();
            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            lParametros.Add("OFFSET", SqlDbType.Int, OFFSET);
            sConsulta = sConsulta.Replace("{FILTROS}", this.CrearStringFiltros(ref lParametros, Filtros));

            // ORDER is matched against a fixed list of column names; anything else, null included,
            // sorts by FECHA. Only names from this list are written into the SQL text.
            string OrdenarPor = "FECHA";
            if (ORDER == "FECHA") OrdenarPor = "FECHA";
            else if (ORDER == "INCIDENCIA_TIPO") OrdenarPor = "INCIDENCIA_TIPO";
            else if (ORDER == "CLIENTE") OrdenarPor = "CLIENTE";
            else if (ORDER == "MATRICULA") OrdenarPor = "MATRICULA";
            else if (ORDER == "NOMBRE_CONDUCTOR") OrdenarPor = "NOMBRE_CONDUCTOR";
            else if (ORDER == "FECHA_SOLUCION") OrdenarPor = "FECHA_SOLUCION";
            // An empty or unrecognized direction becomes DESC. ASC or DESC in any case and
            // spacing, such as " asc ", is inserted as given, which SQL accepts.
            if (ORDERDIR == string.Empty) ORDERDIR = "DESC";
            if (ORDERDIR != null && ORDERDIR.Trim().ToUpper() != "ASC" && ORDERDIR.Trim().ToUpper() != "DESC") ORDERDIR = "DESC";
            sConsulta = sConsulta.Replace("{ORDER}", OrdenarPor);
            sConsulta = sConsulta.Replace("{ORDERDIR}", ORDERDIR);
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lParametros);

            // agregamos la columna virtual
            dt.Columns.Add("COD_INCIDENCIA_DISPLAY", typeof(string));

            foreach (DataRow dr in dt.Rows)
            {
                string sTipo = Convert.ToString(dr["TIPO"]).Substring(0, 1);
                int iCodigo = Convert.ToInt32(dr["CODIGO"]);
                int iIdIncidencia = Convert.ToInt32(dr["ID_INCIDENCIA"]);
                if (sTipo.ToUpper() == "I")
                {
                    dr["COD_INCIDENCIA_DISPLAY"] = String.Format("I{0}", iIdIncidencia);
                }
                else
                {
                    dr["COD_INCIDENCIA_DISPLAY"] = String.Format("{0}{1}-{2}", sTipo, iCodigo, iIdIncidencia);
                }
            }

            // AcceptChanges marks the rows edited in the loop as unchanged, so the returned table
            // reports no pending modifications.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Contar uses the same filters as ConsultaGrid but no paging. It returns 0 when the query
        /// yields no row or an empty COUNT value.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            string sConsulta = "SELECT COUNT(*) COUNT FROM V_INCIDENCIA_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY {FILTROS} ";
            ListaParamsProc lParametros = new ListaParamsProc();
            lParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sConsulta = sConsulta.Replace("{FILTROS}", this.CrearStringFiltros(ref lParametros, Filtros));

            DataTable Datos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lParametros);
            foreach (DataRow d in Datos.Rows)
            {
                string s = d["COUNT"].ToString();
                if (s == string.Empty) 
                    return 0;
                else
                    return Convert.ToInt32(s);
            }
            return 0;
        }

        private string CrearStringFiltros(ref ListaParamsProc parametros, Dictionary<string, object> Filtros)
        {
            string swhere = string.Empty;
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                AddOrUpdateParam(ref parametros, "FECHA_INI", SqlDbType.Date, Filtros["FECHA_INI"]);
                swhere += " AND FECHA >= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                AddOrUpdateParam(ref parametros, "FECHA_FIN", SqlDbType.Date, Filtros["FECHA_FIN"]);
                swhere += " AND FECHA <= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("INCIDENCIA_TIPO"))
            {
                AddOrUpdateParam(ref parametros, "INCIDENCIA_TIPO", SqlDbType.NVarChar, Filtros["INCIDENCIA_TIPO"]);
                swhere += " AND COD_INCIDENCIA_TIPO = @INCIDENCIA_TIPO ";
            }
            if (Filtros.ContainsKey("ESTADO"))
            {
                AddOrUpdateParam(ref parametros, "ESTADO", SqlDbType.NVarChar, Filtros["ESTADO"]);
                swhere += " AND ESTADO = @ESTADO ";
            }
            if (Filtros.ContainsKey("CLIENTE"))
            {
                AddOrUpdateParam(ref parametros, "CLIENTE", SqlDbType.Int, Filtros["CLIENTE"]);
                swhere += " AND COD_CLIENTE=@CLIENTE ";
            }
            if (Filtros.ContainsKey("CONDUCTOR"))
            {
                AddOrUpdateParam(ref parametros, "CONDUCTOR", SqlDbType.Int, Filtros["CONDUCTOR"]);
                swhere += " AND COD_CONDUCTOR=@CONDUCTOR ";
            }
            if (Filtros.ContainsKey("DESCRIPCION"))
            {
                AddOrUpdateParam(ref parametros, "DESCRIPCION", SqlDbType.VarChar, Filtros["DESCRIPCION"]);
                // The collation makes this a case- and accent-insensitive substring match, so
                // "camion" matches "Camión". The % wildcards are added in SQL around the parameter
                // value.
                swhere += " AND DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("VEHICULO"))
            {
                AddOrUpdateParam(ref parametros, "COD_VEHICULO", SqlDbType.Int, Filtros["VEHICULO"]);
                swhere += " AND COD_VEHICULO=@COD_VEHICULO ";
            }
            if (Filtros.ContainsKey("CODIGO"))
            {
                AddOrUpdateParam(ref parametros, "CODIGO", SqlDbType.Int, Filtros["CODIGO"]);
                swhere += " AND CODIGO=@CODIGO ";
            }
            return swhere;
        }

        /// <summary>
        /// Any existing parameter with the same name is removed before adding, so each name appears
        /// once in the list even if it was already present.
        /// </summary>
        private void AddOrUpdateParam(ref ListaParamsProc parametros, string nombre, SqlDbType Tipo, object valor)
        {
            ParamProcedimiento p = parametros.EncuentraParam(nombre);
            if (p != null)
            {
                parametros.Params.Remove(p);
            }
            parametros.Add(nombre, Tipo, valor);
        }
    }


}
