/*
 * Carries one DataRow in a settable dr property, without the SqlTransaction that
 * ObjetoTransaccional holds.
 */
#region Uses

using System.Data;
using System.Data.SqlClient;

#endregion

namespace Capa_Negocio
{
    public class ObjetoNoTransaccional
    {
        #region Consulta Transaccional

        private DataRow _dr;

        public DataRow dr
        {
            get { return _dr; }
            set { _dr = value; }
        }
        #endregion
    }
}
