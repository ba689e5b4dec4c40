/*
 * Reads pricing data for a tariff, service type and service from TARIFA_IMPORTE_PRO and related
 * tables, always scoped to the company in Globals.ID_COMPANY. Each query method builds a
 * ListaParamsProc with the key values, runs one parameterized SELECT through
 * InterfaceSQL.EjecutarConsultaSQL and returns the resulting DataTable. ConsultaGrid lists vehicle
 * types with their totals. ConsultaConceptos and RecuperarConceptos list the concepts of one
 * vehicle type, ConsultaFicha and CargarFicha fetch a single concept, Existe tests for one and
 * RecuperaId gives the highest concept code in use. The four query methods swallow database errors
 * and return an empty table, while Existe and RecuperaId let the error reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;




using System.Net.Mail;


namespace Capa_Negocio
{
    // Clase para obtener los elementos con los que se llenara el DataGridView
    public class ConsultaTarifaImportePro
    {
        /// <summary>
        /// Holds the runtime type name, set once by Init when the object is built.
        /// </summary>
        private string _sOrigenError;
        public ConsultaTarifaImportePro()
        {
            Init();
        }

        private void Init()
        {
            // GetType().ToString() gives the namespace-qualified name, for example
            // Capa_Negocio.ConsultaTarifaImportePro, or the derived class name when called on a
            // subclass.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns one row per vehicle type of the company, with the stored TOTAL_IMPORTE and TOTAL
        /// for the given tariff, service type and service. Both values are null for vehicle types
        /// that have no totals row yet.
        /// </summary>
        public DataTable ConsultaGrid(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO)
        {
            //Declaramos la DataTable a devolver
            DataTable dtbConsulta = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            

            // The tariff filters sit in the LEFT JOIN's ON clause rather than in WHERE, so vehicle
            // types with no matching TARIFA_TOTALES_PRO row are still listed. Moving those
            // conditions to WHERE would drop such vehicle types from the grid.
            string strSqlCommand = "SELECT VT.COD_VEHICULO_TIPO, VT.DESCRIPCION, TT.TOTAL_IMPORTE, TT.TOTAL FROM VEHICULO_TIPO VT " +
                "LEFT JOIN TARIFA_TOTALES_PRO TT ON " +
                "    (VT.ID_COMPANY=TT.ID_COMPANY " +
                "    AND VT.COD_VEHICULO_TIPO=TT.COD_VEHICULO_TIPO " +
                "    AND TT.COD_TARIFA=@COD_TARIFA " +
                "    AND TT.COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO " +
                "    AND TT.COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO) " +
                "WHERE VT.ID_COMPANY=@ID_COMPANY";


            // On any failure dtbConsulta stays the empty table created above, with no columns, so
            // the caller sees the same result as an empty query.
            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception)
            {
            }
            return dtbConsulta;
        }

        /// <summary>
        /// Lists the concepts priced for one vehicle type, each with its amount and the VAT
        /// percentage found through its COD_IVA.
        /// </summary>
        public DataTable ConsultaConceptos(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            //Declaramos la DataTable a devolver
            DataTable dtbConsulta = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

            // Because this is an inner JOIN with IVA, a concept whose COD_IVA has no IVA row in
            // the same company is left out of the list.
            string strSqlCommand = "SELECT TI.COD_CONCEPTO, TI.CONCEPTO, TI.IMPORTE, I.POR_IVA " +
                "FROM TARIFA_IMPORTE_PRO TI " +
                "JOIN IVA I ON (TI.ID_COMPANY=I.ID_COMPANY AND TI.COD_IVA=I.COD_IVA) " +
                "WHERE TI.ID_COMPANY=@ID_COMPANY " +
                "AND COD_TARIFA=@COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO " +
                "AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO " +
                "AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";

            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception)
            {
            }
            return dtbConsulta;

        }

        /// <summary>
        /// Fetches every column of the one concept matching the company plus the five key values.
        /// </summary>
        public DataTable ConsultaFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO, int COD_CONCEPTO)
        {
            DataTable dt = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();
            // The parameters are also built inside the try, so an error at any step yields the
            // empty table with no columns.
            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
                Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
                Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
                Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
                Parametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

                string strSqlCommand = "SELECT * FROM TARIFA_IMPORTE_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA " +
                    "AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";

                dt = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception)
            {
            }
            return dt;
        }

        /// <summary>
        /// Builds a TarifaImportePro from the rows of ConsultaFicha. With no row, the object is
        /// returned as constructed. Each row found is passed to LlenaDatos in turn, so if several
        /// rows come back the last one is applied last.
        /// </summary>
        public TarifaImportePro CargarFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO, int COD_CONCEPTO)
        {
            TarifaImportePro Elemento = new TarifaImportePro();
            foreach (DataRow row in ConsultaFicha(COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO, COD_CONCEPTO).Rows)
            {
                Elemento.LlenaDatos(row);
            }
            return Elemento;
        }



        /* 
            * RECUPERAR  TODOS LOS CONCEPTOS A REGENERAR
            */
        public DataTable RecuperarConceptos(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            //Declaramos la DataTable a devolver
            DataTable dtbConsulta = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);


            // Unlike ConsultaConceptos, this query returns all TARIFA_IMPORTE_PRO columns and has
            // no IVA join, so it does not skip concepts whose VAT code is missing.
            string strSqlCommand = "SELECT TI.* FROM TARIFA_IMPORTE_PRO TI WHERE TI.ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";

            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception)
            {
            }

            return dtbConsulta;
        }

        /*
         * Metodo de comprobacion de la existencia de un registro
         * @return True si existe
         */
        public bool Existe(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO, int COD_CONCEPTO)
        {
            string strSqlCommand;
            DataTable dt = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();
            // Only ID_COMPANY is selected, because only the number of rows returned matters to the
            // result.
            strSqlCommand = "SELECT ID_COMPANY FROM TARIFA_IMPORTE_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA " +
                "AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            Parametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception)
            {
                // The bare throw passes on the same exception with its stack trace intact, without
                // adding the type name.
                throw;
            }

            // A failed query is passed on to the caller, so an empty dt means no record.
            if (dt.Rows.Count == 0) { return false; }
            else { return true; }



        }


        /// <summary>
        /// Returns the highest COD_CONCEPTO for the given tariff, service type, service and vehicle
        /// type, or 0 when there are none. For example, with concepts 1, 2 and 5 stored it returns
        /// 5.
        /// </summary>
        public int RecuperaId(int CodTarifa, int CodTarifaTipoServicio, int CodTarifaServicio, int CodVehiculoTipo)
        {
            DataTable dt1 = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, CodTarifaTipoServicio);
            Parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, CodTarifaServicio);
            Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, CodVehiculoTipo);


            // When no row matches, MAX yields NULL. That arrives as DBNull, whose ToString is an
            // empty string, and the loop below maps it to 0.
            string strSqlCommand = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM TARIFA_IMPORTE_PRO WHERE ID_COMPANY=@ID_COMPANY " +
                "AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO";

            try
            {
                dt1 = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception)
            {
                throw;
            }

            foreach (DataRow dr in dt1.Rows)
            {
                string maxReg = dr["MAX_REG"].ToString();
                if (maxReg == string.Empty)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(maxReg);
                }
            }
            // MAX without GROUP BY always returns one row, so this is not normally reached.
            return 0;
        }
    }


}
