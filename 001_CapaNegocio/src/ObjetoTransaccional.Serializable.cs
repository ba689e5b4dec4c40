using System;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    [Serializable()]
    public partial class ObjetoTransaccional
    {
        // TRANS (with its field excluded from serialization) stands in ObjetoTransaccional.cs.
    }
}
