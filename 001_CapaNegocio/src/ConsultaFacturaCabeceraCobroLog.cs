/*
 * Reads the FACTURA_CABECERA_COBRO_LOG table for the company in Globals.ID_COMPANY, either as raw
 * DataTables or as FacturaCabeceraCobroLog objects. ConsultaGrid and ConsultaFicha run
 * parameterised SELECTs through InterfaceSQL.EjecutarConsultaSQL and rethrow any failure with the
 * class name prefixed. CargarGrid and CargarFicha call them and fill models row by row through
 * LlenaDatos. The object holds no state besides that prefix, so its methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Capa_Negocio
{
    // PUBLIC CLASS: ConsultaFacturaCabeceraCobroLog
    public class ConsultaFacturaCabeceraCobroLog
    {
        #region FIELDS

        /// <summary>
        /// Full runtime type name from GetType, put directly before the message of each wrapped
        /// exception with no separator, e.g. "Capa_Negocio.ConsultaFacturaCabeceraCobroLog"
        /// followed straight by the database error text.
        /// </summary>
        private string _sOrigenError;

        #endregion

        #region CONSTRUCTORS

        //##############################
        public ConsultaFacturaCabeceraCobroLog()
        {
            Init();
        }
        //#####################################
        #endregion

        #region METHODS

        //##########################################
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        //####################################
        public DataTable ConsultaGrid()
        {
            DataTable cRetorno;
            ListaParamsProc cParams = new ListaParamsProc();
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                cRetorno = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM FACTURA_CABECERA_COBRO_LOG WHERE ID_COMPANY=@ID_COMPANY", cParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return cRetorno;
        }
        //######################
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_COBRO)
        {
            DataTable cRetorno;
            ListaParamsProc cParams = new ListaParamsProc();
            try
            {
                // Parameters are added inside the try, so a failure while building them is also
                // wrapped with the class prefix; in ConsultaGrid the first Add sits outside the
                // try.
                cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                cParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                cParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                cParams.Add("SERIE", SqlDbType.VarChar, SERIE);
                cParams.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
                cRetorno = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM FACTURA_CABECERA_COBRO_LOG WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA"
                                                        + @" AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_COBRO=@ID_COBRO;", cParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return cRetorno;
        }
        //######################
        public List<FacturaCabeceraCobroLog> CargarGrid()
        {
            FacturaCabeceraCobroLog oModeloTemp;
            List<FacturaCabeceraCobroLog> cRetorno = new List<FacturaCabeceraCobroLog>();
            foreach (DataRow item in ConsultaGrid().Rows)
            {
                oModeloTemp = new FacturaCabeceraCobroLog();
                oModeloTemp.LlenaDatos(item);
                cRetorno.Add(oModeloTemp);
            }
            return cRetorno;
        }
        //######################
        public FacturaCabeceraCobroLog CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_COBRO)
        {
            // Starts from the model's defaults, so when no row matches the result is an object
            // with empty strings, zeros and DateTime.MinValue rather than null.
            FacturaCabeceraCobroLog cRetorno = new FacturaCabeceraCobroLog();
            foreach (DataRow item in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, ID_COBRO).Rows)
            {
                // If several rows match, each one overwrites the previous, but LlenaDatos skips
                // empty columns, so a field that is empty in a later row keeps the earlier row's
                // value.
                cRetorno.LlenaDatos(item);
            }
            return cRetorno;
        }
        //#################################
        #endregion
    }
}
