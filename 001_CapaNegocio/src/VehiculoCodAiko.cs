/*
 * Holds one VEHICULO_COD_AIKO row pairing COD_VEHICULO with the COD_AIKO string, and saves it with
 * parameterized INSERT, UPDATE and DELETE commands through InterfaceSQL.EjecutarComandoSQL.
 * LlenaDatos fills the properties from a DataRow, such as those produced by
 * ConsultaVehiculoCodAIKO. The company is not stored on the object: each command reads
 * Globals.ID_COMPANY when it runs.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodAiko
    {
        private string _sOrigenError;
        private int _COD_VEHICULO;
        private string _COD_AIKO;
        #region Propiedades
        public int COD_VEHICULO
        {
            set { _COD_VEHICULO = value; }
            get { return _COD_VEHICULO; }
        }

        public string COD_AIKO
        {
            set { _COD_AIKO = value; }
            get { return _COD_AIKO; }
        }

        #endregion
        #region constructor
        public VehiculoCodAiko()
        {
            Init();
        }

        #endregion

        /// <summary>
        /// Defaults before loading or editing: vehicle 0 and an empty code, so a new object has no
        /// usable key until COD_VEHICULO is set.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_AIKO = String.Empty;

        }

        #region METODOS PUBLICOS

        //Metodo para Insertar
        public int Insert()
        {
            // Both values are written as currently set. Whether a code already exists is checked
            // through ConsultaVehiculoCodAIKO.Existe, not here.
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"INSERT INTO VEHICULO_COD_AIKO(ID_COMPANY, COD_VEHICULO, COD_AIKO) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_AIKO);";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lst.Add("COD_AIKO", SqlDbType.VarChar, COD_AIKO);

            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        //Metodo para Modificar
        public int Update()
        {
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            // Matches on company and COD_VEHICULO and rewrites those keys with the same values, so
            // in practice only COD_AIKO changes.
            sSQL = @"UPDATE VEHICULO_COD_AIKO SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_AIKO=@COD_AIKO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lst.Add("COD_AIKO", SqlDbType.VarChar, COD_AIKO);
            
            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        //Metodo para Eliminar
        public int Delete()
        {
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            // Deletes the vehicle's row for the current company; COD_AIKO plays no part.
            sSQL = @"DELETE FROM VEHICULO_COD_AIKO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            
            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        #endregion

        /// <summary>
        /// Skips absent columns and values that are empty as text, including DBNull, so the Init
        /// defaults or earlier values stay. For example, a NULL COD_AIKO keeps String.Empty.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if ((dr.Table.Columns.IndexOf("COD_VEHICULO") != -1))
                if ((dr["COD_VEHICULO"].ToString().Length > 0))
                    COD_VEHICULO = System.Convert.ToInt32(dr["COD_VEHICULO"]);
            if ((dr.Table.Columns.IndexOf("COD_AIKO") != -1))
                if ((dr["COD_AIKO"].ToString().Length > 0))
                    COD_AIKO = System.Convert.ToString(dr["COD_AIKO"]);
        }
    }
}
