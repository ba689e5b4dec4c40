/*
 * Holds one VEHICULO_COD_ALFANORDIC row, a COD_VEHICULO with its COD_ALFANORDIC string, and
 * persists it with parameterized INSERT, UPDATE and DELETE through
 * InterfaceSQL.EjecutarComandoSQL. LlenaDatos loads the two properties from a DataRow, such as
 * those returned by ConsultaVehiculoCodAlfanordic. Every command takes the company from
 * Globals.ID_COMPANY at the moment it runs, since the object keeps no company of its own.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodAlfanordic
    {
        private int _COD_VEHICULO;
        private string _COD_ALFANORDIC;
        #region Propiedades
        public int COD_VEHICULO
        {
            set { _COD_VEHICULO = value; }
            get { return _COD_VEHICULO; }
        }

        public string COD_ALFANORDIC
        {
            set { _COD_ALFANORDIC = value; }
            get { return _COD_ALFANORDIC; }
        }

        #endregion
        #region constructor
        public VehiculoCodAlfanordic()
        {
            Init();
        }

        #endregion

        /// <summary>
        /// Starting values: vehicle 0 and an empty code until the caller or LlenaDatos fills them.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_ALFANORDIC = String.Empty;

        }

        #region METODOS PUBLICOS

        //Metodo para Insertar
        public int Insert()
        {
            // Writes the pair as it stands. Checking for duplicates is left to
            // ConsultaVehiculoCodAlfanordic.Existe, and the return value is whatever
            // EjecutarComandoSQL yields.
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"INSERT INTO VEHICULO_COD_ALFANORDIC(ID_COMPANY, COD_VEHICULO, COD_ALFANORDIC) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_ALFANORDIC);";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lst.Add("COD_ALFANORDIC", SqlDbType.VarChar, COD_ALFANORDIC);

            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        //Metodo para Modificar
        public int Update()
        {
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            // The WHERE keys on company and COD_VEHICULO, and the SET writes those keys back
            // unchanged, so only COD_ALFANORDIC is really updated.
            sSQL = @"UPDATE VEHICULO_COD_ALFANORDIC SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_ALFANORDIC=@COD_ALFANORDIC WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lst.Add("COD_ALFANORDIC", SqlDbType.VarChar, COD_ALFANORDIC);
            
            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        //Metodo para Eliminar
        public int Delete()
        {
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            // Removes the row for this vehicle and company. The code value is not used.
            sSQL = @"DELETE FROM VEHICULO_COD_ALFANORDIC WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            
            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        #endregion

        /// <summary>
        /// A column is copied only when it is present and its text form is non-empty. A NULL or
        /// missing value leaves the existing property as it was, e.g. COD_VEHICULO stays 0.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if ((dr.Table.Columns.IndexOf("COD_VEHICULO") != -1))
                if ((dr["COD_VEHICULO"].ToString().Length > 0))
                    COD_VEHICULO = System.Convert.ToInt32(dr["COD_VEHICULO"]);
            if ((dr.Table.Columns.IndexOf("COD_ALFANORDIC") != -1))
                if ((dr["COD_ALFANORDIC"].ToString().Length > 0))
                    COD_ALFANORDIC = System.Convert.ToString(dr["COD_ALFANORDIC"]);
        }
    }
}
