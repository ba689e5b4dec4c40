/*
 * Reads RELACION_RETENCION_GRUPO, which links a retention code to a retention group code for the
 * company in Globals.ID_COMPANY. ConsultaGrid lists all of the company's retentions with their
 * link to one given group, if any. ConsultaFicha, CargarFicha and Existe work on a single pair of
 * codes, and CargarFicha fills a RelacionRetencionGrupo through its LlenaDatos. Errors from
 * InterfaceSQL.EjecutarConsultaSQL are rethrown with the class name placed before the message.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
	//---------------------------------------------------------------------------
    //  Class			:	Capa_Negocio.ConsultaRelacionRetencionGrupo
    //  Descripción		:	Clase de acceso a datos de las consultas de la tabla RELACION_RETENCION_GRUPO
    //---------------------------------------------------------------------------
    public class ConsultaRelacionRetencionGrupo
    {

        #region "Constructores"

            /// <summary>
            /// Runtime type name, set in Init, used as the prefix of every rethrown exception
            /// message.
            /// </summary>
            private string _sOrigenError;

            public ConsultaRelacionRetencionGrupo()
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
        public DataTable ConsultaGrid(int CodGrupoRetencion)
        {
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            // The parameter carries the column's name, COD_GRUPO_RETENCIONES, though the argument
            // is called CodGrupoRetencion.
            L.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, CodGrupoRetencion);

            try
            {
                // The group test sits in the ON clause, not in WHERE, so every retention of the
                // company keeps a row. For example, with retentions 1, 2 and 3 where only 2 is
                // linked to group 5, three rows come back. Rows 1 and 3 have NULL in
                // COD_GRUPO_RETENCIONES, BIEN, SERVICIO, APLICA_A and A_PARTIR_DE.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT R.COD_RETENCION, R.DESCRIPCION, G.COD_GRUPO_RETENCIONES, G.BIEN, G.SERVICIO, G.APLICA_A, G.A_PARTIR_DE FROM RETENCIONES R LEFT JOIN RELACION_RETENCION_GRUPO G ON (R.ID_COMPANY=G.ID_COMPANY AND R.COD_RETENCION=G.COD_RETENCION AND G.COD_GRUPO_RETENCIONES = @COD_GRUPO_RETENCIONES) WHERE R.ID_COMPANY = @ID_COMPANY ", L);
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
        public DataTable ConsultaFicha(int COD_RETENCION, int COD_GRUPO_RETENCIONES)
        {
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();

            try
            {
                // These parameters are added inside the try, so failures while building them are
                // wrapped as well.
                L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
				L.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION );
				L.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, COD_GRUPO_RETENCIONES );
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RELACION_RETENCION_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_RETENCION=@COD_RETENCION AND COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES;", L);
            }
            catch (Exception f)
            {
                throw new Exception(_sOrigenError + f.Message);
            }

            return dt;
        }

        //--------------------------------------------------
        //Carga los registros de la tabla
        //--------------------------------------------------
        public RelacionRetencionGrupo CargarFicha(int COD_RETENCION, int COD_GRUPO_RETENCIONES)
        {
            RelacionRetencionGrupo gruporeten = new RelacionRetencionGrupo();

            // With no row the result keeps Init's values: both codes 0, BIEN and SERVICIO false,
            // APLICA_A empty, A_PARTIR_DE 0 and TRANS null. NULL columns are skipped by
            // LlenaDatos, so they keep these values too.
            foreach (DataRow registro in ConsultaFicha(COD_RETENCION, COD_GRUPO_RETENCIONES).Rows)
            {
                gruporeten.LlenaDatos(registro);
            }

            return gruporeten;
    }

        //--------------------------------------
        //Determina si ya existe un registro
        //---------------------------------------
        public bool Existe(int COD_RETENCION, int COD_GRUPO_RETENCIONES)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();
            // A row counts only when both codes match within the company; one code alone is not
            // enough.
            sSQL = "SELECT ID_COMPANY FROM RELACION_RETENCION_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_RETENCION=@COD_RETENCION AND COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES;";
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            L.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION );
			L.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, COD_GRUPO_RETENCIONES );

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, L);
            }
            catch (Exception f)
            {
                throw new Exception(_sOrigenError + f.Message);
            }

            // Any number of matching rows above zero yields true.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        #endregion
    }
}
