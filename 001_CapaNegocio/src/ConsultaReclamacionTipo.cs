/*
 * Reads rows of RECLAMACION_TIPO for the company in Globals.ID_COMPANY and turns them into
 * ReclamacionTipo objects. ConsultaGrid and ConsultaFicha run parameterised SELECTs through
 * InterfaceSQL.EjecutarConsultaSQL. CargarGrid feeds each grid row to a new ReclamacionTipo's
 * LlenaDatos; CargarFicha feeds every matching row to one shared object. Existe reports whether a
 * code is present and RecuperaId returns the highest code. Query failures are rethrown as new
 * exceptions whose message begins with the class name held in _sOrigenError.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
	//---------------------------------------------------------------------------
    //  Class			:	Capa_Negocio.ConsultaReclamacionTipo
    //  Descripción		:	Clase de acceso a datos de las consultas de la tabla RECLAMACION_TIPO
    //---------------------------------------------------------------------------
    public class ConsultaReclamacionTipo
    {
        #region "Constructores"

            /// <summary>
            /// Holds the runtime type name, set in Init by the constructor. It is prefixed to the
            /// caught message in each rethrown exception.
            /// </summary>
            private string _sOrigenError;

            public ConsultaReclamacionTipo()
            {
                Init();
            }

            private void Init()
            {
                _sOrigenError = this.GetType().ToString();
            }

        #endregion

        #region "Metodos READ"

        //--------------------------------------------------
        //Consulta los registros de la tabla
        //--------------------------------------------------
        public DataTable ConsultaGrid()
        {
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();
            // The company is the only filter, and the SELECT has no ORDER BY. The grid therefore
            // gets every type of that company in whatever order the database returns them.
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RECLAMACION_TIPO WHERE ID_COMPANY=@ID_COMPANY", L);
            }
            catch (Exception f)
            {
                throw new Exception(_sOrigenError + f.Message);
            }

            return dt;
        }

        //--------------------------------------------------
        //Consulta los registros de la tabla para una Ficha
        //--------------------------------------------------
        public DataTable ConsultaFicha(int COD_RECLAMACION_TIPO)
        {
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();

            try
            {
                // The parameters are built inside the try here, unlike ConsultaGrid, so an error
                // raised while adding them is also wrapped with the class name.
                L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
				L.Add("COD_RECLAMACION_TIPO", SqlDbType.Int, COD_RECLAMACION_TIPO );
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RECLAMACION_TIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION_TIPO=@COD_RECLAMACION_TIPO;", L);
            }
            catch (Exception f)
            {
                throw new Exception(_sOrigenError + f.Message);
            }

            return dt;
        }

        //--------------------------------------------------
        //Carga los registros de la tabla
        //-------------------------------------------------
        public List<ReclamacionTipo> CargarGrid()
        {
            ReclamacionTipo reclamaciontipo;
            List<ReclamacionTipo> lstreclamaciontipo = new List<ReclamacionTipo>();

            // A fresh ReclamacionTipo per row keeps the list entries independent of one another.
            // An empty table gives an empty list, not null.
            foreach (DataRow registro in ConsultaGrid().Rows)
            {
                reclamaciontipo = new ReclamacionTipo();
                reclamaciontipo.LlenaDatos(registro);
                lstreclamaciontipo.Add(reclamaciontipo);
            }

            return lstreclamaciontipo;
        }

        //--------------------------------------------------
        //Carga los registros de la tabla
        //--------------------------------------------------
        public ReclamacionTipo CargarFicha(int COD_RECLAMACION_TIPO)
        {
            ReclamacionTipo reclamaciontipo = new ReclamacionTipo();

            // If the code is absent, the result keeps Init's values: ID_COMPANY 0,
            // COD_RECLAMACION_TIPO 0 and DESCRIPCION empty. The returned object alone does not
            // show a miss; Existe does. If several rows matched, later rows overwrite the
            // non-empty columns of earlier ones.
            foreach (DataRow registro in ConsultaFicha(COD_RECLAMACION_TIPO).Rows)
            {
                reclamaciontipo.LlenaDatos(registro);
            }

            return reclamaciontipo;
        }

        //--------------------------------------
        //Determina si ya existe un registro
        //---------------------------------------
        public bool Existe(int COD_RECLAMACION_TIPO)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();
            // Only ID_COMPANY is selected because the result is judged by row count, not by column
            // values.
            sSQL = "SELECT ID_COMPANY FROM RECLAMACION_TIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION_TIPO=@COD_RECLAMACION_TIPO;";
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            L.Add("COD_RECLAMACION_TIPO", SqlDbType.Int, COD_RECLAMACION_TIPO );

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, L);
            }
            catch (Exception f)
            {
                throw new Exception(_sOrigenError + f.Message);
            }

            // One or more rows means the code exists for the company.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        //-------------------------------------------------------------------
        //Recupera el ID máximo de la tabla
        //-------------------------------------------------------------------
        public int RecuperaId()
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // MAX over no rows still produces one row whose MAX_REG is NULL. For example, codes 2,
            // 5 and 9 give 9.
            sSQL = "SELECT MAX(COD_RECLAMACION_TIPO) AS MAX_REG FROM RECLAMACION_TIPO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, L);

            }
            catch (Exception f)
            {
                throw new Exception(_sOrigenError + f.Message);
            }

            foreach (DataRow registro in dt.Rows)
            {
                string max = registro["MAX_REG"].ToString();
                // DBNull.ToString() is empty, so a company with no types returns 0 rather than
                // passing an empty string to Convert.ToInt32.
                if (max == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(max);
            }

            // Only reached when the result has no rows, since the loop returns on the first one.
            return 0;
        }

        #endregion
    }
}
