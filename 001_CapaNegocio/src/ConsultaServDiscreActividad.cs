/*
 * Reads SERV_DISCRE_ACTIVIDAD rows for one COD_SERV_DISCRE and SERIE_FACT of the current company.
 * It offers a grid listing with linked document codes, a single activity by its full key, an
 * existence check and the highest activity number. Every query runs on the TRANS value inherited
 * from ObjetoTransaccional, so a caller such as ServDiscreActividad.Insert sets TRANS first to
 * read inside its own transaction. Failures are rethrown as a new Exception whose message is the
 * class name followed by the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServDiscreActividad : ObjetoTransaccional
    {
        private string _sOrigenError;

        #region Constructor

        public ConsultaServDiscreActividad()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #endregion

        #region GridView

        /// <summary>
        /// The LEFT JOIN keeps activities that have no document, with COD_DOCUMENTO null. It
        /// repeats an activity once for each matching document row, so the grid can hold more rows
        /// than there are activities.
        /// </summary>
        public DataTable ConsultaGrid(int CodServDiscre, string SerieFact)
        {
            DataTable dtConsulta;

            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            lp.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);

            string consulta = "SELECT PA.*, PAD.COD_DOCUMENTO " +
                "FROM SERV_DISCRE_ACTIVIDAD PA " +
                "LEFT JOIN SERV_DISCRE_ACTIVIDAD_DOCUMENTO PAD " +
                "ON(PA.ID_COMPANY= PAD.ID_COMPANY AND " +
                "PA.COD_SERV_DISCRE= PAD.COD_SERV_DISCRE AND " +
                "PA.SERIE_FACT=PAD.SERIE_FACT AND " +
                "PA.COD_ACTIVIDAD= PAD.COD_ACTIVIDAD) " +
                "WHERE PA.ID_COMPANY = @ID_COMPANY AND PA.COD_SERV_DISCRE = @COD_SERV_DISCRE AND PA.SERIE_FACT = @SERIE_FACT";

            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(consulta, lp, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dtConsulta;
        }
        #endregion

        #region Ficha
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, String SERIE_FACT, int COD_ACTIVIDAD)
        {
            DataTable dtConsulta;
            ListaParamsProc lp = new ListaParamsProc();

            try
            {
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lp.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                lp.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_ACTIVIDAD=@COD_ACTIVIDAD;", lp, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// Builds the entity from the key lookup. When no row matches, the result keeps the
        /// constructor defaults, including COD_ACTIVIDAD 0, so a miss cannot be told from the
        /// returned object alone; Existe reports whether the row is present.
        /// </summary>
        public ServDiscreActividad CargarFicha(int COD_SERV_DISCRE, String SERIE_FACT, int COD_ACTIVIDAD)
        {
            ServDiscreActividad ficha = new ServDiscreActividad();

            foreach (DataRow dr in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, COD_ACTIVIDAD).Rows)
            {
                ficha.LlenaDatos(dr);
            }
            return ficha;
        }
        #endregion

        #region Validaciones

        /// <summary>
        /// True when the key query returns at least one row. Only ID_COMPANY is selected because
        /// the row's content is not needed, just its presence.
        /// </summary>
        public Boolean Existe(int COD_SERV_DISCRE, String SERIE_FACT, int COD_ACTIVIDAD)
        {
            string consulta;
            DataTable dtConsultaExiste;

            ListaParamsProc lp = new ListaParamsProc();

            consulta = "SELECT ID_COMPANY FROM SERV_DISCRE_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lp.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lp.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            try
            {
                dtConsultaExiste = InterfaceSQL.EjecutarConsultaSQL(consulta, lp, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dtConsultaExiste.Rows.Count == 0)
                return false;
            else
                return true;
        }

		/// <summary>
		/// Returns the highest COD_ACTIVIDAD in the series, or 0 when there is none. MAX over no
		/// rows yields one row holding NULL, whose ToString is empty, hence the 0. For activities
		/// 1, 2 and 5 it returns 5, and Insert then assigns 6.
		/// </summary>
		public int RecuperaId(int CodServDiscre, string SerieFact)
		{
			string consulta;
			DataTable dtConsulta;
			ListaParamsProc lp = new ListaParamsProc();
			lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lp.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
			lp.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);

			consulta = "SELECT MAX(COD_ACTIVIDAD) AS MAX_REG FROM SERV_DISCRE_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT";

			try
			{
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(consulta, lp, TRANS);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			foreach (DataRow dr in dtConsulta.Rows)
			{
				string maximo_registro = dr["MAX_REG"].ToString();
				if (maximo_registro == string.Empty)
					return 0;
                return Convert.ToInt32(maximo_registro);
				
			}
			return 0;
		}
        #endregion
    }
}
