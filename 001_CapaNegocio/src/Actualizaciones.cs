/*
 * Runs a SQL statement built by the caller inside the caller's open transaction. It goes through
 * InterfaceSQL.EjecutarComandoSQL with no parameter list, so any values must already be in the
 * text.
 */
using Capa_Negocio;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class Actualizaciones
    {
       string _sOrigenError;
        public Actualizaciones() { Init(); }

        private void Init()
        {
            _sOrigenError = GetType().ToString();

        }
        public void EjecutarActualizacionSQL(string SQL, System.Data.SqlClient.SqlTransaction trans)
        {
            InterfaceSQL.EjecutarComandoSQL(SQL, null, trans);
        }
    }
}
