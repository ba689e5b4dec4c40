/*
 * Maps one row of SERVICIO_ESTADO_SERV_RUTA, which links a service state code to a route code
 * within a company, onto an object that can insert or delete that row. Values arrive through the
 * properties or through LlenaDatos from a DataRow. Insert and Delete then send parameterized SQL
 * through InterfaceSQL, using the TRANS inherited from ObjetoTransaccional. The company key always
 * comes from Globals.ID_COMPANY, not from the ID_COMPANY property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioEstadoServRuta : ObjetoTransaccional
    {
        private int _ID_COMPANY;
        private int _COD_SERVICIO_ESTADO;
        private int _COD_SERV_RUTA;

        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_SERVICIO_ESTADO
        {
            get { return _COD_SERVICIO_ESTADO; }
            set { _COD_SERVICIO_ESTADO = value; }
        }
        
        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA; }
            set { _COD_SERV_RUTA = value; }
        }

        public ServicioEstadoServRuta()
        {
            Init();
        }
        // SI hay nuevos atributos, se debe hacer aqui tambien
        private void Init()
        {
            // Both codes start at 0; ID_COMPANY is not set here.
            COD_SERVICIO_ESTADO = 0;
            COD_SERV_RUTA = 0;
        }

        public int Insert()
        {
            int ret;
            ListaParamsProc parametros = new ListaParamsProc();
            string SQL = "INSERT INTO SERVICIO_ESTADO_SERV_RUTA ( "
            + "    ID_COMPANY   , "
            + "COD_SERVICIO_ESTADO   , "
            + "COD_SERV_RUTA"
            + ") VALUES ( "
            + "    @ID_COMPANY   , "
            + "@COD_SERVICIO_ESTADO   , "
            + "@COD_SERV_RUTA);";
            
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            parametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

            // Returns whatever EjecutarComandoSQL reports, without checking it.
            ret = InterfaceSQL.EjecutarComandoSQL(SQL, parametros, TRANS);

            return ret;
        }
        public int Delete()
        {
            int ret;
            ListaParamsProc parametros = new ListaParamsProc();
            // Matches on all three key columns, so it removes only the link for this state and
            // route in the current company.
            string SQL = "DELETE FROM " +
            "\tSERVICIO_ESTADO_SERV_RUTA " +
            "WHERE " +
            "\tID_COMPANY = @ID_COMPANY " +
            "\tAND COD_SERVICIO_ESTADO = @COD_SERVICIO_ESTADO " +
            "\tAND COD_SERV_RUTA = @COD_SERV_RUTA; ";
            
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            parametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

            ret = InterfaceSQL.EjecutarComandoSQL(SQL, parametros, TRANS);

            return ret;
        }
        public void LlenaDatos(DataRow dr)
        {
            // A missing column or an empty value leaves the current value in place, since DBNull
            // converts to an empty string. For example, a row with only COD_SERV_RUTA = 5 sets
            // that code and keeps COD_SERVICIO_ESTADO. ID_COMPANY is never read here.
            if (dr.Table.Columns.IndexOf("COD_SERVICIO_ESTADO") != -1)
                if (Convert.ToString(dr["COD_SERVICIO_ESTADO"]).Length > 0)
                    COD_SERVICIO_ESTADO = Convert.ToInt32(dr["COD_SERVICIO_ESTADO"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (Convert.ToString(dr["COD_SERV_RUTA"]).Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
        }
    }
}
