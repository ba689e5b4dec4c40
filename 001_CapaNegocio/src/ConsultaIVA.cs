/*
 * Reads the IVA rows of the current company, Globals.ID_COMPANY, and maps them to IVA objects.
 * Every query passes the inherited TRANS to InterfaceSQL so that it can share a transaction the
 * caller has set. The Consulta methods return raw DataTables, and the Cargar methods map their
 * rows through IVA.LlenaDatos. Existe, RecuperaId and CodIvaExento each answer a single question
 * about codes. Query errors are rethrown with the full type name in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
	public class ConsultaIVA : ObjetoTransaccional
    {
		/// <summary>
		/// Full type name set by Init, prefixed with no separator to the message of each rethrown
		/// query error.
		/// </summary>
		private String _sOrigenError;

		public ConsultaIVA()
		{
			Init();
		} // ConsultaIVA
		#region Metodos

		/// <summary>
		/// Inicializa los campos de la clase
		/// </summary>
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		} // Init

		/// <summary>
        /// Retorna la ficha de la tabla IVA.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
            	// Filtered by company and ordered by COD_IVA, so CargarGrid lists the codes in
            	// ascending order.
            	dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM IVA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_IVA",listaParamsProc,TRANS);
            }
            catch (Exception ex)
            {
              throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        } // ConsultaGrid


        /// <summary>
        /// Retorna la ficha de la tabla IVA.
        /// </summary>
        public DataTable ConsultaFicha(int iKey) 
        {
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            try
            {
            	listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParamsProc.Add("COD_IVA", SqlDbType.Int, iKey);

				// Company and code together form the key; Existe and IVA's Update and Delete use
				// the same pair.
				dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_IVA=@COD_IVA", listaParamsProc,TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        } // ConsultaFicha

		/// <summary>
        /// Consulta el iva Exento en la base de datos.
        /// </summary>
        public DataTable ConsultaFichaIvaExento()
        {
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            try
            {
            	listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

				// Selects by zero rate, POR_IVA = 0, while CodIvaExento selects by the IVA_EXENTO
				// = 'S' flag. The two can return different rows if the data does not keep them in
				// step.
				dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM IVA WHERE ID_COMPANY = @ID_COMPANY AND POR_IVA = 0", listaParamsProc,TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        } // ConsultaFichaIvaExento
	

		/// <summary>
        /// Retorna los datos del grid.
        /// </summary>
        public List<IVA> CargarGrid()
        {
            IVA oIVA;

            List<IVA> lIVA = new List<IVA>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oIVA = new IVA();

                oIVA.LlenaDatos(dr);

                lIVA.Add(oIVA);
            }

            return lIVA;
        } // CargarGrid




        /// <summary>
        /// Cagar los datos de la ficha
        /// </summary>
        public IVA CargarFicha(int iKey)
        {
            IVA oIVA = new IVA();

            // If no row matches, the returned IVA keeps its Init defaults, so COD_IVA is -1;
            // callers can test for that instead of catching an error.
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                oIVA.LlenaDatos(dr);
            }

            return oIVA;
        } // CargarFicha

		/// <summary>
        /// Cagar los datos de la ficha del IVA Exento
        /// </summary>
        public IVA CargarFichaIVAExento()
        {
            IVA oIVA = new IVA();

            // Several zero-rate rows may match, and LlenaDatos runs for each in turn. Non-empty
            // values from later rows overwrite earlier ones, while empty values leave the earlier
            // values in place.
            foreach (DataRow dr in ConsultaFichaIvaExento().Rows)
            {
                oIVA.LlenaDatos(dr);
            }

            return oIVA;
        } // CargarFichaIVAExento



        /// <summary>
        /// Determina si existen datos en la consulta.
        /// </summary>
        public bool Existe(int iKey)
        {
            string comandoSql;
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            comandoSql = "SELECT COD_IVA FROM IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_IVA=@COD_IVA;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_IVA", SqlDbType.Int, iKey );

            try
            {
                dtbl = InterfaceSQL.EjecutarConsultaSQL(comandoSql, listaParamsProc,TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Returns true as soon as at least one row exists for this company and code.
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

            // MAX ignores other companies' codes, so each company has its own sequence.
            comandoSql = "SELECT MAX(COD_IVA) AS MAX_REG FROM IVA WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dtbl = InterfaceSQL.EjecutarConsultaSQL(comandoSql, listaParamsProc,TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtbl.Rows)
            {
                // For a company with no IVA rows, MAX returns NULL, its text is empty, and the
                // method returns 0. For codes 1, 2 and 5 it returns 5.
                String sRecuperaId = dr["MAX_REG"].ToString();

                if (sRecuperaId == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sRecuperaId);
            }

            // Reached only if the query returned no row at all.
            return 0;
        }

		/// <summary>
        /// Retorna el código del IVA exento, o -1 si no existe.
        /// </summary>
        public int CodIvaExento()
        {
            DataTable dtbl;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT COD_IVA FROM IVA WHERE ID_COMPANY=@ID_COMPANY AND IVA_EXENTO='S';", listaParamsProc,TRANS);

				// Only the first matching row counts; if no row is flagged, the loop body never
				// runs and -1 is returned.
				foreach (DataRow dr in dtbl.Rows)
				{
					return Convert.ToInt32(dr["COD_IVA"]);
                }

				return -1;
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
        } // CodIvaExento

        #endregion



    }
}
