/*
 * Maps a row of VEHICULO_COD_TFBIT, pairing a vehicle with a COD_TFBIT string for the company in
 * Globals.ID_COMPANY. Insert, Update and Delete send parameterised statements through
 * InterfaceSQL.EjecutarComandoSQL and return the affected-row count, and LlenaDatos fills the two
 * properties from a DataRow.
 */
using System;


using System.Data;



namespace Capa_Negocio
{
    public class VehiculoCodTfBit
    {

        private int _COD_VEHICULO;
        public int COD_VEHICULO { get { return _COD_VEHICULO; } set { _COD_VEHICULO = value; } }

        private string _COD_TFBIT;
        public string COD_TFBIT { get { return _COD_TFBIT; } set { _COD_TFBIT = value; } }




        public VehiculoCodTfBit()
        {
            Init();
        }



        private void Init()
        {
            // Fresh objects point at vehicle 0 with an empty code until the caller sets them or
            // LlenaDatos runs.
            _COD_VEHICULO = 0;

            _COD_TFBIT = string.Empty;
        }





        public int Insert()
        {

            int regsAfectados;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();




            // The \t sequences are tab characters that act only as whitespace inside the SQL text.
            string _strsql = @"INSERT INTO VEHICULO_COD_TFBIT(" +
                "\tID_COMPANY\t, COD_VEHICULO\t, COD_TFBIT" +
                ") VALUES (" +
                "\t@ID_COMPANY\t, @COD_VEHICULO\t, @COD_TFBIT" +
                ");";



            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            // Bound as NVarChar, so the code is sent as Unicode text.
            ListaParemtrosSQLs.Add("COD_TFBIT", SqlDbType.NVarChar, COD_TFBIT);


            regsAfectados = InterfaceSQL.EjecutarComandoSQL(_strsql, ListaParemtrosSQLs);

            return regsAfectados;

        }




        public int Update()
        {

            int regsAfectados;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();



            // Company and vehicle in SET equal those in WHERE, so the statement only replaces
            // COD_TFBIT for the matching row and returns 0 if there is none.
            string _strsql = @"UPDATE VEHICULO_COD_TFBIT SET " +
               "ID_COMPANY = @ID_COMPANY, " +
               "COD_VEHICULO = @COD_VEHICULO, " +
               "COD_TFBIT = @COD_TFBIT " +
               "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";



            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            ListaParemtrosSQLs.Add("COD_TFBIT", SqlDbType.NVarChar, COD_TFBIT);


            regsAfectados = InterfaceSQL.EjecutarComandoSQL(_strsql, ListaParemtrosSQLs);

            return regsAfectados;

        }




        public int Delete()
        {

            int regsAfectados;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();

            // Deletes by company and vehicle alone, ignoring COD_TFBIT.
            string _strsql = @"DELETE FROM VEHICULO_COD_TFBIT WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";



            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);






            regsAfectados = InterfaceSQL.EjecutarComandoSQL(_strsql, ListaParemtrosSQLs);

            return regsAfectados;

        }




        public void LlenaDatos(DataRow dr)
        {

            // A column is copied only when the table has it and its value is non-empty as text;
            // DBNull and empty strings leave the current value.
            if (!(dr.Table.Columns.IndexOf("COD_VEHICULO") == -1))
                if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

            if (!(dr.Table.Columns.IndexOf("COD_TFBIT") == -1))
                if (dr["COD_TFBIT"].ToString().Length > 0) COD_TFBIT = Convert.ToString(dr["COD_TFBIT"]);
        }



    }

}
