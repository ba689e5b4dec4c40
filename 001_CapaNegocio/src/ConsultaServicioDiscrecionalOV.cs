/*
 * Reads the SERV_DISCRE table and returns its rows either as a DataTable or as
 * ServicioDiscrecionalOV objects. Each Consulta method puts named parameters in a ListaParamsProc,
 * runs the SQL through InterfaceSQL.EjecutarConsultaSQL and rewraps any failure in a new Exception
 * whose message starts with this type's name. The Cargar methods call the matching Consulta method
 * and pass each row to LlenaDatos. ConsultaGrid and RecuperaId take the company from
 * Globals.ID_COMPANY, while ConsultaFicha and Existe take it as an argument. The only state is the
 * error prefix, which the constructor sets once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalOV : ObjetoTransaccional
    {
        #region Attributes
        /// <summary>
        /// Holds the full type name, e.g. "Capa_Negocio.ConsultaServicioDiscrecionalOV". It is
        /// joined with no separator in front of every rethrown message.
        /// </summary>
        private string _sOrigenError;
        #endregion
        #region Constructor/Destructor
        public ConsultaServicioDiscrecionalOV()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion
        #region Methods
        //CONSULTAS A LA TABLA >>> (SERV_DISCRE)
        public DataTable ConsultaGrid()
        {
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();

            // Globals.ID_COMPANY is read at call time, so the list follows whichever company is
            // set when the method runs.
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                table = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE WHERE ID_COMPANY=@ID_COMPANY", paramsConsulta);
            }
            catch (Exception i_oExcepcion)
            {
                // Only the message text is carried into the new exception, after the _sOrigenError
                // prefix.
                throw new Exception(_sOrigenError + i_oExcepcion.Message);
            }
            return table;
        }
        /// <summary>
        /// All three values must match, so rows are looked up by company, code and SERIE_FACT
        /// together. Here the company comes from the argument, not from Globals.
        /// </summary>
        public DataTable ConsultaFicha(int ID_COMPANY, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();

            try
            {
                paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

                table = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;", paramsConsulta);
            }
            catch (Exception i_oExcepcion)
            {
                throw new Exception(_sOrigenError + i_oExcepcion.Message);
            }
            return table;
        }
        //CARGAR OBJETOS
        public List<ServicioDiscrecionalOV> CargarGrid()
        {
            ServicioDiscrecionalOV that_row;
            List<ServicioDiscrecionalOV> theCollection = new List<ServicioDiscrecionalOV>();
            // Each row gets a new object, so values from one row never carry into the next.
            foreach (DataRow theRow in ConsultaGrid().Rows)
            {
                that_row = new ServicioDiscrecionalOV();
                that_row.LlenaDatos(theRow);
                theCollection.Add(that_row);
            }

            return theCollection;
        }
        public ServicioDiscrecionalOV CargarFicha(int ID_COMPANY, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            // One object is reused for every row. With no match the caller gets this blank object
            // rather than null, and with several matches later rows are applied on top of earlier
            // ones.
            ServicioDiscrecionalOV that_row = new ServicioDiscrecionalOV();
            foreach (DataRow theRow in ConsultaFicha(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT).Rows)
            {
                that_row.LlenaDatos(theRow);
            }
            return that_row;
        }
        //VERIFICAR EXISTENCIA DEL OBJETO
        public bool Existe(int ID_COMPANY, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            string query;
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();
            // Only one column is selected because just the row count matters.
            query = "SELECT ID_COMPANY FROM SERV_DISCRE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            //Se ejecuta la consulta
            try
            {
                table = InterfaceSQL.EjecutarConsultaSQL(query, paramsConsulta);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            //Se retorna el valor
            if (table.Rows.Count == 0)
                return false;
            // One or more matching rows count as existing.
            return true;
        }

        //RECUPERA EL ID SIGUIENTE  
        public int RecuperaId()
        {
            string query;
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();

            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Returns the highest code stored for the company, not one above it; e.g. codes 3, 7
            // and 12 give 12.
            query = "SELECT MAX(COD_SERV_DISCRE) AS MAX_REG FROM SERV_DISCRE WHERE ID_COMPANY=@ID_COMPANY";

            //Se ejecuta la consulta
            try
            {
                table = InterfaceSQL.EjecutarConsultaSQL(query, paramsConsulta);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            //Se retorna el valor
            foreach (DataRow theRow in table.Rows)
            {
                // MAX over no rows still returns one row holding NULL. DBNull's ToString is empty,
                // so a company with no records gets 0 here.
                string sNumero = theRow["MAX_REG"].ToString();
                if (sNumero == String.Empty)
                    return 0;
                return Convert.ToInt32(sNumero);
            }
            // Reached only if the result has no rows at all.
            return 0;
        }
        #endregion
    }
}
