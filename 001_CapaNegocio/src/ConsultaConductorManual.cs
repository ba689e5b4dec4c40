/*
 * Reads CONDUCTOR_MANUAL for the current company. ConsultaGrid returns every row ordered by
 * manual. ConsultaFicha builds a query whose filters depend on which codes are positive, and
 * CargarFicha turns that result into a ConductorManual. Database errors are rethrown as a plain
 * Exception whose message is the class name followed directly by the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaConductorManual
    {
        string _sOrigenError;

        public ConsultaConductorManual()
        {
            Init();
        }
        private void Init()
        {
            // This is the full type name, placed in front of the message of every rethrown error.
            _sOrigenError = GetType().ToString();
        }
        public DataTable ConsultaGrid()
        {
            DataTable DtTable;
            ListaParamsProc lParams = new ListaParamsProc();
            string sSQL = "SELECT * FROM CONDUCTOR_MANUAL WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_MANUAL";
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
          
            try
            {
                DtTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DtTable;
        }

        /// <summary>
        /// Each matching row is loaded into the same object in turn, so later rows overwrite
        /// earlier values. With the descending driver order, the row with the lowest COD_CONDUCTOR
        /// is applied last. When there are no rows, the object keeps its Init defaults.
        /// </summary>
        public ConductorManual CargarFicha(int codEmpresa, int codManual, int codConductor)
        {
            ConductorManual CFicha = new ConductorManual();
            foreach (DataRow Fila in ConsultaFicha(codEmpresa, codManual, codConductor).Rows)
            {
                CFicha.LlenaDatos(Fila);
            }
            return CFicha;
        }
        public DataTable ConsultaFicha(int codEmpresa, int codManual, int codConductor)
        {
            DataTable DtTable;

            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
              lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
              string sSQL = "SELECT * FROM CONDUCTOR_MANUAL CM WHERE CM.ID_COMPANY = @ID_COMPANY {FILTROS}";
              string sFiltros = string.Empty; ;
              if (codEmpresa > 0)
              {
                  lParams.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
                  sFiltros += "AND CM.COD_EMPRESA = @COD_EMPRESA ";
              }
              if (codManual > 0)
              {
                  lParams.Add("COD_MANUAL", SqlDbType.Int, codManual);
                  sFiltros += "AND CM.COD_MANUAL = @COD_MANUAL ";
              }
              if (codConductor > 0)
              {
                  lParams.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
                  sFiltros += "AND CM.COD_CONDUCTOR = @COD_CONDUCTOR ";
              }
              sSQL = sSQL.Replace("{FILTROS}", sFiltros);

              // The string is never empty at this point, so the ordering is always appended.
              if (sSQL != "")
                  sSQL += "ORDER BY CM.COD_CONDUCTOR DESC";
              DtTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DtTable;
        }
    }
}
