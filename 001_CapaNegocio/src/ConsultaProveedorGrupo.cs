/*
 * Reads the PROVEEDOR_GRUPO rows of the current company, Globals.ID_COMPANY, and maps them to
 * ProveedorGrupo objects. It follows the same pattern as ConsultaIVA but takes no transaction:
 * every query calls InterfaceSQL.EjecutarConsultaSQL with only SQL text and parameters. The
 * Consulta methods return raw DataTables, and CargarGrid and CargarFicha map their rows through
 * ProveedorGrupo.LlenaDatos. Existe and RecuperaId answer single questions about group codes.
 * Query errors are rethrown with the full type name in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
    public class ConsultaProveedorGrupo
    {
        #region Declarations

        /// <summary>
        /// Full type name set by Init, prefixed with no separator to the message of each rethrown
        /// query error.
        /// </summary>
        private String _sOrigenError;

        #endregion

        #region Constructor
        public ConsultaProveedorGrupo()
        {
            Init();
        } // ConsultaProveedorGrupo
        #endregion
        #region Metodos

        /// <summary>
        /// Inicializa los campos de la clase
        /// </summary>
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        } // Init

        /// <summary>
        /// Retorna la ficha de la tabla PROVEEDOR_GRUPO.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // Ordered by COD_PROVEEDOR_GRUPO, and CargarGrid keeps that order.
                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR_GRUPO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_PROVEEDOR_GRUPO",listaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        } // ConsultaGrid

        /// <summary>
        /// Consulta que muestra los grupos proveedores que no sean sensibles del sistema Colaboradores
        /// </summary>
        public DataTable ConsultaGridSinColaborador()
        {
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // Same as ConsultaGrid except that the row with code 1 is left out; CargarGrid
                // does not use this variant.
                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR_GRUPO <> 1 ORDER BY COD_PROVEEDOR_GRUPO", listaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        } // ConsultaGridSinColaborador
        
        
        /// <summary>
        /// Retorna la ficha de la tabla PROVEEDOR_GRUPO.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            try
            {
                listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParamsProc.Add("COD_PROVEEDOR_GRUPO", SqlDbType.Int, iKey);

                // The company and code pair used here is the same key that ProveedorGrupo.Update
                // and Delete match on.
                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR_GRUPO WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR_GRUPO=@COD_PROVEEDOR_GRUPO", listaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        } // ConsultaFicha


        /// <summary>
        /// Retorna los datos del grid.
        /// </summary>
        public List<ProveedorGrupo> CargarGrid()
        {
            ProveedorGrupo oProveedorFamilia;

            List<ProveedorGrupo> lProveedorFamilia = new List<ProveedorGrupo>();

            // Each row gets a fresh object, so values never carry over from one group to the next.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oProveedorFamilia = new ProveedorGrupo();

                oProveedorFamilia.LlenaDatos(dr);

                lProveedorFamilia.Add(oProveedorFamilia);
            }

            return lProveedorFamilia;
        } // CargarGrid




        /// <summary>
        /// Cagar los datos de la ficha
        /// </summary>
        public ProveedorGrupo CargarFicha(int iKey)
        {
            ProveedorGrupo oProveedorFamilia = new ProveedorGrupo();

            // With no match, the result keeps COD_PROVEEDOR_GRUPO -1 and an empty DESCRIPCION from
            // Init.
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                oProveedorFamilia.LlenaDatos(dr);
            }

            return oProveedorFamilia;
        } // CargarFicha



        /// <summary>
        /// Determina si existen datos en la consulta.
        /// </summary>
        public bool Existe(int iKey)
        {
            string comandoSql;
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            comandoSql = "SELECT COD_PROVEEDOR_GRUPO FROM PROVEEDOR_GRUPO WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR_GRUPO=@COD_PROVEEDOR_GRUPO;";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_PROVEEDOR_GRUPO", SqlDbType.Int, iKey );

            try
            {
                dtbl = InterfaceSQL.EjecutarConsultaSQL(comandoSql, listaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any returned row at all counts as existing.
            if (dtbl.Rows.Count == 0)
                return false;
            else
                return true;
        } // Existe


        /// <summary>
        /// Recupera el último Identificador creado en la tabla
        /// </summary>
        public int RecuperaId()
        {
            string comandoSql;
            DataTable dtbl;
            ListaParamsProc listaParamsProc = new ListaParamsProc();

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );

            // Only this company's codes count toward the maximum.
            comandoSql = "SELECT MAX(COD_PROVEEDOR_GRUPO) AS MAX_REG FROM PROVEEDOR_GRUPO WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dtbl = InterfaceSQL.EjecutarConsultaSQL(comandoSql, listaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtbl.Rows)
            {
                // With no groups for the company, MAX gives NULL, its text is empty, and 0 is
                // returned. With codes 1, 3 and 4 the result is 4.
                String sRecuperaId = dr["MAX_REG"].ToString();

                if (sRecuperaId == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sRecuperaId);
            }
            // Reached only if no row came back.
            return 0;
        }


        #endregion



    }
}
