/*
 * Represents one VEHICULO_COD_MOVILDATA row keyed by company and vehicle, with methods to insert,
 * update and delete it and to load it from a DataRow. Each write builds a parameter list from
 * Globals.ID_COMPANY and the two properties and returns the count from
 * InterfaceSQL.EjecutarComandoSQL, letting any exception propagate unchanged.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodMovildata
    {
        private string _sOrigenError;
        private int _COD_VEHICULO;
        private string _COD_MOVILDATA;
        private int _ID_COMPANY;

        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
        public string COD_MOVILDATA
        {
            get { return _COD_MOVILDATA; }
            set { _COD_MOVILDATA = value; }
        }




        public VehiculoCodMovildata()
        {
            Init();
        }


        /// <summary>
        /// Defaults that LlenaDatos keeps whenever the row lacks a column or holds an empty value.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_MOVILDATA = string.Empty;
        }

        /// <summary>
        ///  Inserta en la tabla VEHICULO_COD_MOVILDATA los datos de las propieadades de esta clase
        /// </summary>
        public int Insert()
        {

            string _strsql;
            int regsAfectados;
            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();



            // The company value is read from Globals.ID_COMPANY at the moment of the call.
            _strsql = @"INSERT INTO VEHICULO_COD_MOVILDATA(ID_COMPANY, COD_VEHICULO, COD_MOVILDATA) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_MOVILDATA);";



            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            ListaParemtrosSQLs.Add("COD_MOVILDATA", SqlDbType.VarChar, COD_MOVILDATA);



            // Returns the affected-row count from EjecutarComandoSQL unchanged.
            regsAfectados = InterfaceSQL.EjecutarComandoSQL(_strsql, ListaParemtrosSQLs);

            return regsAfectados;

        }










        /// <summary>
        ///  Modifica en la tabla VEHICULO_COD_MOVILDATA los datos de las propieadades de esta clase
        /// </summary>
        public int Update()
        {
            string _strsql;
            int regsAfectados;

            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // SET rewrites ID_COMPANY and COD_VEHICULO with the same values the WHERE matches on,
            // so the key never moves; only COD_MOVILDATA changes, and 0 comes back when no row
            // matches.
            _strsql = @"UPDATE VEHICULO_COD_MOVILDATA SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_MOVILDATA=@COD_MOVILDATA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";


            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            ListaParemtrosSQLs.Add("COD_MOVILDATA", SqlDbType.VarChar, COD_MOVILDATA);







            regsAfectados = InterfaceSQL.EjecutarComandoSQL(_strsql, ListaParemtrosSQLs);

            return regsAfectados;

        }








        /// <summary>
        ///  Elimina de la tabla VEHICULO_COD_MOVILDATA los datos de las propieadades de esta clase
        /// </summary>
        public int Delete()
        {

            string _strsql;
            int regsAfectados;
            ListaParamsProc ListaParemtrosSQLs = new ListaParamsProc();


            // Only the key goes into the WHERE; COD_MOVILDATA is not checked, so the row is
            // removed whatever code it holds.
            _strsql = @"DELETE FROM VEHICULO_COD_MOVILDATA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";



            ListaParemtrosSQLs.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            ListaParemtrosSQLs.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);





            regsAfectados = InterfaceSQL.EjecutarComandoSQL(_strsql, ListaParemtrosSQLs);

            return regsAfectados;

        }













        public void LlenaDatos(DataRow dr)
        {
            // Each column is read only if the DataRow's table has it and its text form is
            // non-empty; a DBNull value turns into an empty string and is skipped.
            if (!(dr.Table.Columns.IndexOf("ID_COMPANY") == -1))
                if (dr["ID_COMPANY"].ToString().Length > 0) _ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (!(dr.Table.Columns.IndexOf("COD_VEHICULO") == -1))
                if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

            if (!(dr.Table.Columns.IndexOf("COD_MOVILDATA") == -1))
                if (dr["COD_MOVILDATA"].ToString().Length > 0) COD_MOVILDATA = Convert.ToString(dr["COD_MOVILDATA"]);
        }

    }
}
