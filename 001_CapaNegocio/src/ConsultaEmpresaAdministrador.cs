/*
 * Reads the administrator people (EMPRESA_ADMINISTRADOR) of one company within the current
 * Globals.ID_COMPANY. ConsultaGrid and ConsultaFicha return raw DataTables, and CargarGrid and
 * CargarFicha map their rows into EmpresaAdministrador objects through LlenaDatos. Existe reports
 * whether a person row exists, and RecuperaId returns the highest ID_PERSONA. None of these
 * queries passes a transaction argument.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace Capa_Negocio {

	/// <summary>
	/// Descripción breve de ConsultaEmpresaAdministrador.
	/// </summary>
    public class ConsultaEmpresaAdministrador
    {
        /// <summary>
        /// Empty, so rethrown exceptions carry only the original message, and the original type is
        /// not kept.
        /// </summary>
        private string _sOrigenError = "";
        public DataTable ConsultaGrid(int p_Empresa)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();
            try
            {

                parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);

                // The grid query selects only ID_PERSONA, NOMBRE, NIF and CARGO, while
                // ConsultaFicha selects every column.
                DTRes = InterfaceSQL.EjecutarConsultaSQL("SELECT ID_PERSONA, NOMBRE, NIF, CARGO FROM EMPRESA_ADMINISTRADOR WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA", parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return DTRes;
        }		

        public DataTable ConsultaFicha(int p_Empresa , int p_IdPersona)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
                parametros.Add("ID_PERSONA", System.Data.SqlDbType.Int, p_IdPersona);

                // Filters on company, company code and person id together, so one person's row is
                // read within one company.
                DTRes = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM EMPRESA_ADMINISTRADOR WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND ID_PERSONA=@ID_PERSONA", parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return DTRes;
        }		

		/// <summary>
        /// Carga la lista de registros que corresponde al grid.
        /// </summary>
        public List<EmpresaAdministrador> CargarGrid(int p_Empresa) 
		{
			EmpresaAdministrador BEEmpresaAdministrador;
			List<EmpresaAdministrador> lbeEmpresaAdministrador = new List<EmpresaAdministrador>(); 
            // One new EmpresaAdministrador is created per row, in whatever order the unsorted
            // query returns them.
            foreach (System.Data.DataRow registro in ConsultaGrid(p_Empresa).Rows)
			{
				BEEmpresaAdministrador=new EmpresaAdministrador();
				BEEmpresaAdministrador.LlenaDatos(registro);
				lbeEmpresaAdministrador.Add(BEEmpresaAdministrador);
			}
			return lbeEmpresaAdministrador;		
		}		
		/// <summary>
        /// Carga la lista de registros que corresponde al fichero.
        /// </summary>
        public EmpresaAdministrador CargarFicha(int p_Empresa, int p_IdPersona) 
		{
            EmpresaAdministrador BEEmpresaAdministrador = new EmpresaAdministrador();
            // With no matching row, the default-constructed EmpresaAdministrador is returned, not
            // null.
            foreach (System.Data.DataRow registro in ConsultaFicha(p_Empresa, p_IdPersona).Rows)
            {
                BEEmpresaAdministrador.LlenaDatos(registro); 
            }
			return BEEmpresaAdministrador;		
		}		
		/// <summary>
        /// Nos indica si existe un registro
        /// </summary>
        public bool Existe(int p_Empresa, int p_IdPersona)
        {
            string strsql;
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();
            strsql =
@"SELECT COD_EMPRESA, ID_PERSONA
FROM EMPRESA_ADMINISTRADOR WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND ID_PERSONA=@ID_PERSONA ;";
            // These parameters are added before the try, so a failure here propagates without the
            // wrapping below.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, p_Empresa);
            parametros.Add("ID_PERSONA", SqlDbType.Int, p_IdPersona);
            try
            {
                DTRes = InterfaceSQL.EjecutarConsultaSQL(strsql, parametros);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // Returns true when the company and person pair has at least one row.
            if (DTRes.Rows.Count == 0) return false;
            else return true;
        }

		/// <summary>
        /// Recupera el valor máximo de ID de la tabla
        /// </summary>
        public int RecuperaId()
        {
            string strsql;
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();
            // The maximum is taken over the whole ID_COMPANY, not per COD_EMPRESA, so person ids
            // from all companies count.
            strsql =
@"SELECT MAX(ID_PERSONA) AS MAX_REG
FROM EMPRESA_ADMINISTRADOR WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                DTRes = InterfaceSQL.EjecutarConsultaSQL(strsql, parametros);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (System.Data.DataRow registro in DTRes.Rows)
            {
                // If the ID_COMPANY has no rows, MAX returns NULL, which ToString turns into an
                // empty string and then 0. Example: ids 3 and 8 give 8.
                string max_reg = registro["MAX_REG"].ToString();
                if (max_reg == string.Empty) return 0;
                else return Convert.ToInt32(max_reg);
            }
            return 0;
        }
    }
}
