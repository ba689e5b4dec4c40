/*
 * Holds one vehicle-to-COD_MOVERTIS pairing and writes it to VEHICULO_COD_MOVERTIS. Insert, Update
 * and Delete bind the properties plus Globals.ID_COMPANY, run through
 * InterfaceSQL.EjecutarComandoSQL and return its affected-row count, while LlenaDatos copies
 * values from a DataRow, as ConsultaVehiculoCodMovertis does when loading.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodMovertis
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_VEHICULO;
        private string _COD_MOVERTIS;

        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
        public string COD_MOVERTIS
        {
            get { return _COD_MOVERTIS; }
            set { _COD_MOVERTIS = value; }
        }




        public VehiculoCodMovertis()
        {
            Init();
        }


        private void Init()
        {
            // A new object starts with COD_VEHICULO 0 and an empty code, so calling Update or
            // Delete before setting COD_VEHICULO targets vehicle 0.
            _COD_VEHICULO = 0;
            _COD_MOVERTIS = string.Empty;
        }

        /// <summary>
        ///  Inserta en la tabla VEHICULO_COD_MOVERTIS los datos de las propieadades de esta clase
        /// </summary>
        public int Insert()
        {

            string _strsql;
            int regsAfectados;
            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();



            _strsql = @"INSERT INTO VEHICULO_COD_MOVERTIS(" +
                "ID_COMPANY, " +
                "COD_VEHICULO, " +
                "COD_MOVERTIS) VALUES(" +
                "@ID_COMPANY, " +
                "@COD_VEHICULO, " +
                "@COD_MOVERTIS);";



            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            ListaParemtrosSQLs.Add("COD_MOVERTIS", SqlDbType.VarChar, COD_MOVERTIS);



            // Failures are not caught or prefixed here; they reach the caller as InterfaceSQL
            // throws them.
            regsAfectados = InterfaceSQL.EjecutarComandoSQL(_strsql, ListaParemtrosSQLs);

            return regsAfectados;

        }










        /// <summary>
        ///  Modifica en la tabla VEHICULO_COD_MOVERTIS los datos de las propieadades de esta clase
        /// </summary>
        public int Update()
        {
            string _strsql;
            int regsAfectados;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // The WHERE uses the same COD_VEHICULO that SET writes, so only COD_MOVERTIS
            // effectively changes; an unknown vehicle matches nothing and the method returns 0.
            _strsql = @"UPDATE VEHICULO_COD_MOVERTIS SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_MOVERTIS=@COD_MOVERTIS WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            ListaParemtrosSQLs.Add("COD_MOVERTIS", SqlDbType.VarChar, COD_MOVERTIS);







            regsAfectados = InterfaceSQL.EjecutarComandoSQL(_strsql, ListaParemtrosSQLs);

            return regsAfectados;

        }








        /// <summary>
        ///  Elimina de la tabla VEHICULO_COD_MOVERTIS los datos de las propieadades de esta clase
        /// </summary>
        public int Delete()
        {

            string _strsql;
            int regsAfectados;
            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // Removes every row of this vehicle in the current company; the return value says how
            // many went.
            _strsql = @"DELETE FROM VEHICULO_COD_MOVERTIS WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";



            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);





            regsAfectados = InterfaceSQL.EjecutarComandoSQL(_strsql, ListaParemtrosSQLs);

            return regsAfectados;

        }













        public void LlenaDatos(DataRow dr)
        {
            // Columns missing from the row's table are skipped, and so are values whose text is
            // empty, which includes DBNull, leaving the property as it was.
            if (!(dr.Table.Columns.IndexOf("COD_VEHICULO") == -1))
                if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

            if (!(dr.Table.Columns.IndexOf("COD_MOVERTIS") == -1))
                if (dr["COD_MOVERTIS"].ToString().Length > 0) COD_MOVERTIS = Convert.ToString(dr["COD_MOVERTIS"]);
        }
    }
}
