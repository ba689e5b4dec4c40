/*
 * Reads surveys from the ENCUESTA_USUARIO table, always limited to the company in
 * Globals.ID_COMPANY, and returns them as DataTables, a yes/no answer, the highest survey code or
 * a filled EncuestaUsuario. Every query goes through InterfaceSQL.EjecutarConsultaSQL with named
 * parameters. ConsultaGrid, ConsultaFicha and EncuestaActiva pass the inherited TRANS, while
 * Existe and RecuperaId run without it. CargarFicha builds its object from ConsultaFicha's rows.
 * Any failure is rethrown as a new plain Exception carrying only the message, so the original
 * exception type and stack trace do not reach callers.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaEncuestaUsuario : ObjetoTransaccional
    {
        public ConsultaEncuestaUsuario()
        {

        }

        public DataTable ConsultaGrid()
        {
            DataTable tabla;

            ListaParamsProc parms = new ListaParamsProc();

            // Selects every column of every survey row for the current company, for display as a
            // list.
            string strSQL = ""
            + "SELECT "
            + "	*"
            + " FROM "
            + "	ENCUESTA_USUARIO "
            + "WHERE "
            + "	ID_COMPANY = @ID_COMPANY "
            + ""
            ;

            try
            {
                parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, parms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            return tabla;
        }

        public DataTable ConsultaFicha(int COD_ENCUESTA)
        {
            DataTable tabla;

            ListaParamsProc parms = new ListaParamsProc();

            string strSQL = ""
            + "SELECT "
            + "	*"
            + " FROM "
            + "	ENCUESTA_USUARIO "
            + "WHERE "
            + "	ID_COMPANY = @ID_COMPANY "
            + "	AND COD_ENCUESTA = @COD_ENCUESTA "
            + ""
            ;

            try
            {
                parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parms.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, parms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            return tabla;
        }

        public EncuestaUsuario CargarFicha(int COD_ENCUESTA)
        {
            EncuestaUsuario EncuestaUsuario = new EncuestaUsuario();

            // With no matching row, the object returned is the freshly constructed one, not null.
            // With several rows, LlenaDatos is called once per row, in order.
            foreach (DataRow r in ConsultaFicha(COD_ENCUESTA).Rows)
            {
                EncuestaUsuario.LlenaDatos(r);
            }

            return EncuestaUsuario;
        }

        public bool Existe(int COD_ENCUESTA)
        {
            DataTable tabla;
            ListaParamsProc parms = new ListaParamsProc();
            string strSQL = ""
            + "SELECT "
            + "	COD_ENCUESTA" 
            + " FROM "
            + "	ENCUESTA_USUARIO "
            + "WHERE "
            + "	ID_COMPANY = @ID_COMPANY "
            + "	AND COD_ENCUESTA = @COD_ENCUESTA "
            + "";

            try
            {
                parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parms.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                // Only the row count is used, so just COD_ENCUESTA is selected. This call does not
                // pass TRANS.
                tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, parms);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            // Any matching row, one or more, means the survey exists.
            if (tabla.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            DataTable tabla;

            ListaParamsProc parms = new ListaParamsProc();
            
            // MAX over no rows still yields one row, holding NULL.
            string strSQL = ""
            + "SELECT "
            + "	MAX(COD_ENCUESTA) as MAX_REG" 
            + " FROM "
            + "	ENCUESTA_USUARIO "
            + "WHERE "
            + "	ID_COMPANY = @ID_COMPANY "
            + ""
            ;

            try
            {
                parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, parms);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            foreach (DataRow r in tabla.Rows)
            {
                // A NULL maximum becomes DBNull, whose ToString is empty, so a company with no
                // surveys gives 0. With codes 3 and 7 stored, MAX_REG is 7 and 7 is returned.
                string id = r["MAX_REG"].ToString();
                if (id == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(id);
            }

            // Reached only if the query returns no rows at all.
            return 0;
        }

        public EncuestaUsuario EncuestaActiva()
        {
            DataTable tabla;

            ListaParamsProc parms = new ListaParamsProc();

            // Only rows flagged ENCUESTA_ACTIVA = 1 are read.
            string strSQL = ""
            + "SELECT "
            + "	*"
            + " FROM "
            + "	ENCUESTA_USUARIO "
            + "WHERE "
            + "	ID_COMPANY = @ID_COMPANY "
            + "	AND ENCUESTA_ACTIVA = 1 "
            + ""
            ;

            try
            {
                parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                tabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, parms, TRANS);

                EncuestaUsuario EncuestaUsuario = new EncuestaUsuario();

                // With no active survey, an unfilled EncuestaUsuario is returned. With several,
                // LlenaDatos runs for each in turn.
                foreach (DataRow r in tabla.Rows)
                {
                    EncuestaUsuario.LlenaDatos(r);
                }

                return EncuestaUsuario;
            }
            catch (Exception ex)
            {
                // Because the row loop sits inside the try, failures raised while filling the
                // object are rethrown here as well.
                throw new Exception(ex.Message.ToString());
            }
        }
    }
}
