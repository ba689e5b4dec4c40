/*
 * Holds one VEHICULO_COD_ANLOC row, a COD_VEHICULO with its COD_ANLOC string, and stores it
 * through parameterized INSERT, UPDATE and DELETE commands sent to
 * InterfaceSQL.EjecutarComandoSQL. LlenaDatos copies the two columns from a DataRow into the
 * properties. Each command reads the company from Globals.ID_COMPANY at call time, so the same
 * object is written under whichever company is current then.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodAnloc
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_VEHICULO;
        private string _COD_ANLOC;
        #region Propiedades
        public int COD_VEHICULO
        {
            set { _COD_VEHICULO = value; }
            get { return _COD_VEHICULO; }
        }

        public string COD_ANLOC
        {
            set { _COD_ANLOC = value; }
            get { return _COD_ANLOC; }
        }

        #endregion
        #region constructor
        public VehiculoCodAnloc()
        {
            Init();
        }

        #endregion

        /// <summary>
        /// Defaults: vehicle 0 and an empty code until values are assigned or loaded.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_ANLOC = String.Empty;

        }

        #region METODOS PUBLICOS

        //Metodo para Insertar
        public int Insert()
        {
            // Inserts the current pair for the current company. The return value is whatever
            // EjecutarComandoSQL reports.
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"INSERT INTO VEHICULO_COD_ANLOC(ID_COMPANY, COD_VEHICULO, COD_ANLOC) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_ANLOC);";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lst.Add("COD_ANLOC", SqlDbType.VarChar, COD_ANLOC);

            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        //Metodo para Modificar
        public int Update()
        {
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            // Finds the row by company and COD_VEHICULO; rewriting those keys with their own
            // values leaves COD_ANLOC as the only real change.
            sSQL = @"UPDATE VEHICULO_COD_ANLOC SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_ANLOC=@COD_ANLOC WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lst.Add("COD_ANLOC", SqlDbType.VarChar, COD_ANLOC);
            
            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        //Metodo para Eliminar
        public int Delete()
        {
            string sSQL;
            int Id;
            ListaParamsProc lst = new ListaParamsProc();

            // Deletes by company and vehicle only; COD_ANLOC is ignored.
            sSQL = @"DELETE FROM VEHICULO_COD_ANLOC WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            
            Id = InterfaceSQL.EjecutarComandoSQL(sSQL, lst);

            return Id;
        }

        #endregion

        /// <summary>
        /// Only columns present in the table and non-empty as text are copied. DBNull converts to
        /// an empty string and is skipped, so a NULL COD_ANLOC keeps its previous value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if ((dr.Table.Columns.IndexOf("COD_VEHICULO") != -1))
                if ((dr["COD_VEHICULO"].ToString().Length > 0))
                    COD_VEHICULO = System.Convert.ToInt32(dr["COD_VEHICULO"]);
            if ((dr.Table.Columns.IndexOf("COD_ANLOC") != -1))
                if ((dr["COD_ANLOC"].ToString().Length > 0))
                    COD_ANLOC = System.Convert.ToString(dr["COD_ANLOC"]);
        }
    }
}
