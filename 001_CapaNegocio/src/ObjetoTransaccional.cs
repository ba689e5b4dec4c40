/*
 * Gives derived business objects a shared TRANS property, so their queries and commands can be
 * told which SqlTransaction to use.
 */
#region Uses

using System;
using System.Data.SqlClient;

#endregion

namespace Capa_Negocio
{
    public partial class ObjetoTransaccional
    {
        #region Consulta Transaccional

        /// <summary>
        /// NonSerialized keeps the live transaction out of binary serialization of derived objects.
        /// </summary>
        [NonSerialized()] private SqlTransaction _Trans;

        public SqlTransaction TRANS
        {
            get { return _Trans; }
            set { _Trans = value; }
        }

        #endregion
    }
}
