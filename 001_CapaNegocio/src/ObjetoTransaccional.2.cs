using System;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    [Serializable()]
    public class ObjetoTransaccional
    {
        #region Variables Privadas
        /// <summary>
        /// Excluded from serialization, so a deserialized copy has TRANS null.
        /// </summary>
        [NonSerialized()] private SqlTransaction _trans = null;
        #endregion
        #region Propiedades
        public SqlTransaction TRANS
        {
            get { return _trans; }
            set { _trans = value; }
        }
        #endregion
    }
}
