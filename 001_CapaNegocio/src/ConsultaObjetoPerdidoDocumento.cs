/*
 * Reads lost-object document rows from OBJETO_PERDIDO_DOCUMENTO. Every query is filtered by the
 * company in Globals.ID_COMPANY and runs through InterfaceSQL.EjecutarConsultaSQL with the TRANS
 * value inherited from ObjetoTransaccional. ConsultaGrid lists the documents of one lost object
 * together with their category description, ConsultaFicha fetches one row by both keys, and
 * CargarFicha turns that row into an ObjetoPerdidoDocumento. Existe checks whether a key pair is
 * present, and RecuperaId reports the highest document code used so far for an object. Database
 * errors are rethrown as a plain Exception carrying only the original message.
 */
using System;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class ConsultaObjetoPerdidoDocumento:ObjetoTransaccional
    {
        public ConsultaObjetoPerdidoDocumento()
        {
        }

        public DataTable ConsultaGrid(int COD_OBJETO_PERDIDO, String OrderColumn, String OrderDir)
        {
            DataTable dTabla;
            ListaParamsProc Param = new ListaParamsProc();

            // The column name is formatted into the SQL text instead of being bound as a
            // parameter, so it must be a single identifier or alias.identifier such as
            // DC.DESCRIPCION. Null or anything else, for example "COD_DOCUMENTO DESC", falls back
            // to OPD.COD_DOCUMENTO.
            if (OrderColumn == null || !Regex.IsMatch(OrderColumn, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$")) OrderColumn = "OPD.COD_DOCUMENTO";
            // Only a trimmed, case-insensitive DESC gives descending order, so " desc " becomes
            // DESC while null, empty or "down" become ASC.
            OrderDir = string.Equals((OrderDir ?? string.Empty).Trim(), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";

            // This is an inner join, so a document whose COD_CATEGORIA has no DOCUMENTO_CATEGORIA
            // row for the same company does not appear in the grid.
            string SQL = string.Format("SELECT OPD.*, DC.DESCRIPCION as DESC_DOCUMENTO FROM OBJETO_PERDIDO_DOCUMENTO OPD JOIN DOCUMENTO_CATEGORIA DC ON (OPD.ID_COMPANY = DC.ID_COMPANY AND OPD.COD_CATEGORIA = DC.COD_CATEGORIA) WHERE OPD.ID_COMPANY = @ID_COMPANY AND OPD.COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO ORDER BY {0} {1}", OrderColumn, OrderDir);
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);

            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Param, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

            return dTabla;
        }

        public DataTable ConsultaFicha(int COD_OBJETO_PERDIDO, int COD_DOCUMENTO)
        {
            DataTable dTabla;
            ListaParamsProc Param = new ListaParamsProc();

            try
            {
                string SQL = string.Format("SELECT * FROM OBJETO_PERDIDO_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO AND COD_DOCUMENTO = @COD_DOCUMENTO");
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);
                Param.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                dTabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Param, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

            return dTabla;
        }

        public ObjetoPerdidoDocumento CargarFicha(int COD_OBJETO_PERDIDO, int COD_DOCUMENTO)
        {
            ObjetoPerdidoDocumento Obj = new ObjetoPerdidoDocumento();

            // With no matching row the object is returned just as it was constructed. If several
            // rows come back, each is loaded in turn and the last one wins.
            foreach (DataRow r in ConsultaFicha(COD_OBJETO_PERDIDO, COD_DOCUMENTO).Rows)
            {
                Obj.LlenaDatos(r);
            }

            return Obj;
        }

        public Boolean Existe(int COD_OBJETO_PERDIDO, int COD_DOCUMENTO)
        {
            string SQL;
            DataTable dTabla;
            ListaParamsProc Param = new ListaParamsProc();

            SQL = string.Format("SELECT COD_DOCUMENTO FROM OBJETO_PERDIDO_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO AND COD_DOCUMENTO = @COD_DOCUMENTO");
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);
            Param.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Param, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

            if (dTabla.Rows.Count == 0) return false;
            else return true;
        }

        public int RecuperaId(int COD_OBJETO_PERDIDO)
        {
            string SQL;
            DataTable dTabla;
            ListaParamsProc Param = new ListaParamsProc();

            // MAX over no matching rows still returns one row holding NULL, which ToString turns
            // into an empty string and the loop below maps to 0.
            SQL = string.Format("SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM OBJETO_PERDIDO_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO");
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);
            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Param, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

            foreach (DataRow r in dTabla.Rows)
            {
                // For example, stored codes 1, 3 and 7 give 7, and an object with no documents
                // gives 0.
                string MAX_REG = r["MAX_REG"].ToString();
                if (MAX_REG == string.Empty) return 0;
                else return Convert.ToInt32(MAX_REG);
            }

            // This line runs only if the query returned no rows at all.
            return 0;
        }
    }
}
