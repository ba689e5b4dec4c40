/*
 * Reads passenger complaints for the current company and hands them to callers as tables or as
 * ReclamacionPasajero objects. ConsultaGrid runs a joined list query and ConsultaFicha fetches one
 * complaint by code. CargarGrid and CargarFicha run those queries and fill objects through
 * ReclamacionPasajero.LlenaDatos. Existe checks whether a code is present, and RecuperaId reads
 * the highest code in use. Every query filters on Globals.ID_COMPANY and runs through InterfaceSQL
 * with the inherited TRANS, and the query methods rethrow database errors with the message
 * prefixed by this type's name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaReclamacionPasajero : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name, set once by Init and put in front of the message of every rethrown query
        /// error.
        /// </summary>
        private string _sOrigenError;

        public ConsultaReclamacionPasajero()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        /// <summary>
        /// The LEFT JOINs keep complaints whose type, company, language or reason has no match;
        /// those rows come back with NULL descriptions. The type and reason lookups are also
        /// limited by the TIPO value, so the same VALOR can serve both lists.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtDatos;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT " +
                                "R.COD_RECLAMACION_PASAJERO, R.COD_RECLAMACION_PASAJERO_FOMENTO, " +
                                "T.DESCRIPCION_ES AS TIPO, " +
                                "E.NOMBRE AS EMPRESA, " +
                                "I.DESCRIPCION_ESP IDIOMA, " +
                                "R.NOMBRE, R.APELLIDOS,R.NIF,R.EMAIL,R.TELEFONO, R.CODIGO_POSTAL, R.FECHA_HORA, " +
                                "M.DESCRIPCION_ES AS MOTIVO, " +
                                "R.LUGAR_HECHOS, " +
                                "R.OBSERVACIONES " +
                    "FROM RECLAMACION_PASAJERO R " +
                        "LEFT JOIN GALLANEX_VALORES_FIJOS T ON R.COD_TIPO=T.VALOR AND T.TIPO='TIPO_RECLAMACION' " +
                        "LEFT JOIN EMPRESA E ON R.ID_COMPANY=E.ID_COMPANY AND R.COD_EMPRESA=E.COD_EMPRESA " +
                        "LEFT JOIN GALLANEX_IDIOMA_COMUNICACION I ON R.COD_IDIOMA_COMUNICACION=I.COD_IDIOMA " +
                        "LEFT JOIN GALLANEX_VALORES_FIJOS M ON R.COD_MOTIVO=M.VALOR AND M.TIPO='MOTIVO_RECL_FOMENTO' " +
                    "WHERE R.ID_COMPANY= @ID_COMPANY ", ListaParametros, TRANS);}
            catch (Exception ex)
            {
                // Only the message text is carried over, joined directly after the type name with
                // no separator.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }

            public DataTable ConsultaFicha(int COD_RECLAMACION_PASAJERO)
        {
            DataTable dtDatos;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParametros.Add("COD_RECLAMACION_PASAJERO", SqlDbType.Int, COD_RECLAMACION_PASAJERO);

                dtDatos = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM RECLAMACION_PASAJERO WHERE " +
                        "ID_COMPANY=@ID_COMPANY AND " +
                        "COD_RECLAMACION_PASAJERO=@COD_RECLAMACION_PASAJERO;", ListaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }

        /// <summary>
        /// The grid query returns descriptions aliased TIPO, EMPRESA, IDIOMA and MOTIVO instead of
        /// the code columns, and LlenaDatos reads only columns named like its properties. The
        /// resulting objects therefore keep COD_TIPO, COD_EMPRESA, COD_IDIOMA_COMUNICACION and
        /// COD_MOTIVO at their empty or zero defaults.
        /// </summary>
        public List<ReclamacionPasajero> CargarGrid()
        {
            ReclamacionPasajero Reclamaciones;
            List<ReclamacionPasajero> lstReclamaciones = new List<ReclamacionPasajero>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                Reclamaciones = new ReclamacionPasajero();
                Reclamaciones.LlenaDatos(dr);

                lstReclamaciones.Add(Reclamaciones);
            }

            return lstReclamaciones;
        }

        /// <summary>
        /// With no matching row, the method returns a fresh object whose code is still 0, not null.
        /// If several rows came back, each would be applied in turn, and a later row would
        /// overwrite only its non-empty columns.
        /// </summary>
        public ReclamacionPasajero CargarFicha(int COD_RECLAMACION_PASAJERO)
        {
            ReclamacionPasajero Reclamacion = new ReclamacionPasajero();

            foreach (DataRow dr in ConsultaFicha(COD_RECLAMACION_PASAJERO).Rows)
            {
                Reclamacion.LlenaDatos(dr);
            }

            return Reclamacion;
        }

        public bool Existe(int COD_RECLAMACION_PASAJERO)
        {
            //Sentencia sql
            string sSQL;
            //Datos resultantes de la consulta
            DataTable dtRegistros;
            //Lista parámetros enviados al procedimiento
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM RECLAMACION_PASAJERO WHERE ID_COMPANY=@ID_COMPANY AND " +
                "COD_RECLAMACION_PASAJERO=@COD_RECLAMACION_PASAJERO;";

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_RECLAMACION_PASAJERO", SqlDbType.Int, COD_RECLAMACION_PASAJERO);

            try
            {
                dtRegistros = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParametros, TRANS);
            }
            catch(Exception ex) 
            {
                
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True as soon as at least one row matches the company and code.
            if (dtRegistros.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest code already used by the current company and does not add one. For
        /// example, codes 3, 7 and 12 give 12.
        /// </summary>
        public int RecuperaId()
        {

            //Sentencia sql
            string sSQL;
            //Datos resultantes de la consulta
            DataTable dtRegistros;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSQL = "SELECT MAX(COD_RECLAMACION_PASAJERO) AS MAX_REG FROM RECLAMACION_PASAJERO WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dtRegistros = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtRegistros.Rows)
            {
                string codigo = dr["MAX_REG"].ToString();

                // MAX over no rows gives a NULL, which ToString turns into an empty string, so a
                // company with no complaints yields 0.
                if (codigo == string.Empty)
                    return 0;

                return Convert.ToInt32(codigo);
            }

            return 0;
        }
            
    }
}
