/*
 * Gives the base for the next LOG_DIETARIO_REITERACION key. RecuperaId returns the largest ID_LOG
 * of the current company, or 0 when the company has none, and runs its query with the TRANS
 * inherited from ObjetoTransaccional. _LogDietarioReiteracion.Insert sets that TRANS and adds 1 to
 * the result.
 */
using System;
using System.Data;
using System.Data.SqlClient;

#region Tabla : [dbo].[LOG_DIETARIO_REITERACION]
#endregion

namespace Capa_Negocio
{
    #region Consulta_LogDietarioReiteracion

    public class Consulta_LogDietarioReiteracion:ObjetoTransaccional
    {
        #region Atributos
        private string _sOrigenError;
        #endregion Atributos

        #region Constructores
            public Consulta_LogDietarioReiteracion()
            { 
            Init();
            }
        #endregion Constructores

        #region Metodos Privados
        private void Init()
            {
                _sOrigenError = this.GetType().ToString();
            }
        #endregion Metodos Privados

        #region MetodosPúblicos

        public int RecuperaId()
        {
            string sql;
            DataTable dt;
            ListaParamsProc _lstParams = new ListaParamsProc();
            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sql = "SELECT MAX(ID_LOG) AS MAX_REG FROM LOG_DIETARIO_REITERACION WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, _lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // NULL from MAX over an empty set prints as an empty string, which maps to 0. For
            // example, existing ids 1 to 7 give 7. The final return 0 covers a table with no rows.
            foreach (DataRow dr in dt.Rows)
            {
                string max = dr["MAX_REG"].ToString();
                if (max == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(max);
            }
            return 0;
        }

        #endregion MetodosPúblicos

    }
    #endregion Consulta_LogDietarioReiteracion
}
