/*
 * Looks up rows of EMPRESA_ROLES_MANUAL for the current company (Globals.ID_COMPANY) that match
 * one manual code and one company code, and returns all their columns as a DataTable read inside
 * the inherited TRANS.
 */
using System;
using System.Data;
using Capa_Negocio;

namespace Capa_Negocio
{
    public class ConsultaEmpresaRolesManual : ObjetoTransaccional
    {
        private string _sOrigenError;

        public ConsultaEmpresaRolesManual()
        {
            Init();
        }
	
        private void Init()
        {
            // Stores the full type name, which becomes the prefix of every wrapped error message.
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaRolesManual(int COD_MANUAL, int COD_EMPRESA)
        {
            DataTable data;

            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL = @"SELECT 
                                *
                            FROM 
                                EMPRESA_ROLES_MANUAL
                            WHERE 
                                    ID_COMPANY=@ID_COMPANY
                                AND COD_MANUAL=@COD_MANUAL
                                AND COD_EMPRESA=@COD_EMPRESA
                            ORDER BY 
                                COD_MANUAL";

            // Params
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_MANUAL", SqlDbType.Int, COD_MANUAL);
            lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);


            try
            {
                data = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception ex)
            {
                // The new message is the type name followed directly by the original message, with
                // no separator, and only the message text of the original exception is carried
                // over.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return data;
        }

    }
}
