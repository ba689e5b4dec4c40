using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Reads VEHICULO_COD_TFBIT for the current company and maps rows to VehiculoCodTfBit objects
    /// for the grid and the detail form.
    /// </summary>
    public class ConsultaVehiculoCodTfBit
    {
        public ConsultaVehiculoCodTfBit() { }

        #region Consultas
        /// <summary>
        /// Consulta la base de datos para el Grid de Vehiculo Codigo TfBit
        /// </summary>
        /// <returns>DataTable that contains the consult</returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            string consulta = "SELECT * FROM VEHICULO_COD_TFBIT WHERE ID_COMPANY = @ID_COMPANY;";


            try
            {
                // Every query here filters by Globals.ID_COMPANY, so results depend on the company
                // currently set globally and never include other companies' rows.
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dt = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);

            }
            catch (Exception ex)
            {
                // Rethrowing as a new Exception keeps only the message; the original type, inner
                // exception and stack trace are lost to callers.
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Consulta la base de datos para cargar la ficha Vehiculo Codigo TfBit
        /// </summary>
        /// <returns>DataTable that contains the consult</returns>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            string consulta = "SELECT * FROM VEHICULO_COD_TFBIT WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";


            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dt = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }
        #endregion Consultas

        #region Metodos
        /// <summary>
        /// Llena una lista con los valores del grid
        /// </summary>
        /// <returns>returns the list with the data</returns>
        public List<VehiculoCodTfBit> CargarGrid()
        {
            VehiculoCodTfBit item;
            List<VehiculoCodTfBit> vehiculosTfBit = new List<VehiculoCodTfBit>();

            // Builds one object per row in query order; an empty table gives an empty list, never
            // null.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                item = new VehiculoCodTfBit();
                item.LlenaDatos(dr);
                vehiculosTfBit.Add(item);
            }

            return vehiculosTfBit;
        }

        /// <summary>
        /// Llena un objeto con los valores de la ficha
        /// </summary>
        /// <returns>returns the object with the data</returns>
        public VehiculoCodTfBit CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodTfBit item = new VehiculoCodTfBit();
            // If several rows match, each LlenaDatos call overwrites the previous one, so the last
            // row returned wins. With no rows, a default VehiculoCodTfBit is returned rather than
            // null, so callers cannot tell "not found" from the result alone; use Existe(int) for
            // that.
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                item.LlenaDatos(dr);
            }

            return item;
        }
        #endregion Metodos

        #region Existe
        /// <summary>
        /// Método que indica si existe el registro en la tabla.
        /// </summary>
        public bool Existe(string COD_TFBIT, int COD_VEHICULO)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            // Excludes the vehicle being edited, so saving a vehicle with its own unchanged code
            // does not count as a duplicate; true only when another vehicle in this company
            // already holds the code.
            string consulta = "SELECT COD_TFBIT FROM VEHICULO_COD_TFBIT WHERE ID_COMPANY = @ID_COMPANY AND COD_TFBIT = @COD_TFBIT AND COD_VEHICULO != @COD_VEHICULO;";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Passed as NVarChar so codes with non-ASCII characters compare as stored; the
                // comparison's case sensitivity follows the column collation.
                parametros.Add("COD_TFBIT", SqlDbType.NVarChar, COD_TFBIT);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);


                dt = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Método que indica si existe el registro en la tabla sin comparar el COD_VEHICULO.
        /// </summary>
        public bool Existe(string COD_TFBIT)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            // Matches the code across every vehicle of the company, including the one being
            // edited; suited to inserts, where no current vehicle exists yet.
            string consulta = "SELECT COD_TFBIT FROM VEHICULO_COD_TFBIT WHERE ID_COMPANY = @ID_COMPANY AND COD_TFBIT = @COD_TFBIT;";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_TFBIT", SqlDbType.NVarChar, COD_TFBIT);


                dt = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Método que indica si existe el registro en la tabla comparando por COD_VEHICULO.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            // Tells whether the vehicle already has a tracking-code row in this company,
            // regardless of which code it holds.
            string consulta = "SELECT COD_VEHICULO FROM VEHICULO_COD_TFBIT WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);


                dt = InterfaceSQL.EjecutarConsultaSQL(consulta, parametros);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        #endregion Existe
    }
}
