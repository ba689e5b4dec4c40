/*
 * Queries CONDUCTOR_LAVADO_DETALLE for the current company and turns the rows into
 * ConductorLavadoDetalle objects. It does not derive from ObjetoTransaccional, so every call to
 * EjecutarConsultaSQL here is made without a transaction argument. Query errors are rethrown as a
 * new Exception whose message is the full type name followed directly by the original message.
 * CargarGrid and CargarFicha build on ConsultaGrid and ConsultaFicha respectively.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio {
    ///<summary>
    /// Clase usada para integrar acciones sobre las tablas conductor[detalle] y descripcion
    ///</summary>
    public class ConsultaConductorLavadoDetalle {
        private string _sOrigenError;  // El objeto se utiliza para conservar el origen del error 
                                       // para futuros tratamientos.  
        #region Constructores
        public ConsultaConductorLavadoDetalle()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        #endregion Constructores
        #region Operaciones
        public DataTable ConsultaGrid()
        {
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Returns every detail row of the company, with all of the table's columns.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_LAVADO_DETALLE WHERE ID_COMPANY=@ID_COMPANY", Param);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }
        public DataTable ConsultaFicha(int COD_CONDUCTOR, DateTime FECHA, int COD_LAVADO)
        {
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                // Bound as DateTime, the same type that ConductorLavadoDetalle.Insert uses for a
                // set date.
                Param.Add("FECHA", SqlDbType.DateTime, FECHA);
                Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_LAVADO_DETALLE WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA AND COD_LAVADO=@COD_LAVADO;", Param);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }
        /// <summary>
        /// Builds one object per row, in the order the query returns them; an empty table gives an
        /// empty list, not null.
        /// </summary>
        public List<ConductorLavadoDetalle> CargarGrid()
        {
            ConductorLavadoDetalle Clase;
            List<ConductorLavadoDetalle> lstVentasLVinfoDescuentos = new List<ConductorLavadoDetalle>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                Clase = new ConductorLavadoDetalle();
                Clase.LlenaDatos(dr);
                lstVentasLVinfoDescuentos.Add(Clase);
            }

            return lstVentasLVinfoDescuentos;
        }
        /// <summary>
        /// With no match, it returns an object holding the Init defaults, including ID_COMPANY 0;
        /// when several rows match, the last one wins.
        /// </summary>
        public ConductorLavadoDetalle CargarFicha(int COD_CONDUCTOR, DateTime FECHA, int COD_LAVADO)
        {
            ConductorLavadoDetalle Conductor = new ConductorLavadoDetalle();
            foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, FECHA, COD_LAVADO).Rows){
                Conductor.LlenaDatos(dr);
            }

            return Conductor;
        }
        public bool Existe(int COD_CONDUCTOR, DateTime FECHA, int COD_LAVADO)
        {
            string sCommandSQL;
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();
            
            sCommandSQL = "SELECT ID_COMPANY FROM CONDUCTOR_LAVADO_DETALLE WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA AND COD_LAVADO=@COD_LAVADO;";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            Param.Add("FECHA", SqlDbType.DateTime, FECHA);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, Param);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True for one or more matching rows.
            if (dtDatos.Rows.Count == 0) return false;
                else return true;
        }
        #endregion Operaciones
    }
}
