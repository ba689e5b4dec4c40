/*
 * Reads the stored totals of one tariff, service type, service and vehicle type, scoped to
 * Globals.ID_COMPANY, for display in grids. Four classes follow one pattern: the constructor
 * records the type name, and ConsultaGrid builds the five key parameters, runs one SELECT through
 * InterfaceSQL.EjecutarConsultaSQL and returns the DataTable. ConsultaTarifaTotales and
 * ConsultaTarifaTotalesPro read totals from TARIFA_TOTALES and TARIFA_TOTALES_PRO.
 * ConsultaTarifaTotalesIva and ConsultaTarifaTotalesIvaPro read the per-VAT breakdown tables and
 * add the VAT percentage. Errors are rethrown with the class name placed before the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;



using System.Net.Mail;


namespace Capa_Negocio
{
    // Clase para obtener los elementos con los que se llenara el DataGridView
    public class ConsultaTarifaTotales
    {
        /// <summary>
        /// Holds the full type name, used only as a prefix for error messages.
        /// </summary>
        private string _sOrigenError;
        public ConsultaTarifaTotales()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns TOTAL_BASE, TOTAL_IVA, TOTAL and TOTAL_IMPORTE for the given key. The table has
        /// no rows when no totals are stored.
        /// </summary>
        public DataTable ConsultaGrid(int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo)
        {
            //Declaramos la DataTable a devolver
            DataTable dtbConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, CodTarifaTipoServicio);
            Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, CodTarifaServicio);
            Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, CodVehiculoTipo);


            // Only these four columns are selected, so the key columns cannot be read back from
            // the returned table.
            string strSqlCommand = "SELECT TOTAL_BASE, TOTAL_IVA, TOTAL, TOTAL_IMPORTE FROM TARIFA_TOTALES " +
                "WHERE ID_COMPANY = @ID_COMPANY " +
                "AND COD_TARIFA = @COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO " +
                "AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO " +
                "AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";


            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception ex)
            {
                // The new Exception carries only the combined message. The original exception type
                // and stack trace do not reach the caller.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbConsulta;
        }

    }

    // Clase para obtener los elementos con los que se llenara el DataGridView
    public class ConsultaTarifaTotalesIva
    {
        private string _sOrigenError;
        public ConsultaTarifaTotalesIva()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns the TARIFA_TOTALES_IVA breakdown rows stored for the key, with all their columns
        /// plus POR_IVA from IVA.
        /// </summary>
        public DataTable ConsultaGrid(int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo)
        {
            //Declaramos la DataTable a devolver
            DataTable dtbConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, CodTarifaTipoServicio);
            Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, CodTarifaServicio);
            Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, CodVehiculoTipo);


            // Because this is an inner JOIN, breakdown rows whose COD_IVA has no IVA entry in the
            // same company are left out of the result.
            string strSqlCommand = "SELECT TTI.*, I.POR_IVA FROM TARIFA_TOTALES_IVA TTI " +
                "JOIN IVA I ON (TTI.ID_COMPANY=I.ID_COMPANY AND TTI.COD_IVA=I.COD_IVA) " +
                "WHERE TTI.ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO " +
                "AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO";


            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception ex)
            {
                // The class name is prepended to the message with no separator, and the original
                // exception is not kept.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbConsulta;
        }

    }

    // Clase para obtener los elementos con los que se llenara el DataGridView
    public class ConsultaTarifaTotalesIvaPro
    {
        private string _sOrigenError;
        public ConsultaTarifaTotalesIvaPro()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Does the same as ConsultaTarifaTotalesIva, but reads from TARIFA_TOTALES_IVA_PRO.
        /// </summary>
        public DataTable ConsultaGrid(int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo)
        {
            //Declaramos la DataTable a devolver
            DataTable dtbConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, CodTarifaTipoServicio);
            Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, CodTarifaServicio);
            Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, CodVehiculoTipo);


            // As above, the inner JOIN with IVA drops rows whose VAT code has no IVA entry for the
            // company.
            string strSqlCommand = "SELECT TTI.*, I.POR_IVA FROM TARIFA_TOTALES_IVA_PRO TTI " +
                "JOIN IVA I ON (TTI.ID_COMPANY=I.ID_COMPANY AND TTI.COD_IVA=I.COD_IVA) " +
                "WHERE TTI.ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO " +
                "AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO";


            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbConsulta;
        }

    }

    // Clase para obtener los elementos con los que se llenara el DataGridView
    public class ConsultaTarifaTotalesPro
    {
        /// <summary>
        /// Holds the full type name, used only as a prefix for error messages.
        /// </summary>
        private string _sOrigenError;
        public ConsultaTarifaTotalesPro()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns the same four total columns as ConsultaTarifaTotales, read from
        /// TARIFA_TOTALES_PRO, the table that ConsultaTarifaImportePro.ConsultaGrid joins per
        /// vehicle type.
        /// </summary>
        public DataTable ConsultaGrid(int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo)
        {
            //Declaramos la DataTable a devolver
            DataTable dtbConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, CodTarifaTipoServicio);
            Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, CodTarifaServicio);
            Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, CodVehiculoTipo);


            string strSqlCommand = "SELECT TOTAL_BASE, TOTAL_IVA, TOTAL, TOTAL_IMPORTE FROM TARIFA_TOTALES_PRO " +
                "WHERE ID_COMPANY = @ID_COMPANY " +
                "AND COD_TARIFA = @COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO " +
                "AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO " +
                "AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";


            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception ex)
            {
                // Wraps the error like the other classes, so only the message text survives.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbConsulta;
        }

    }
}
