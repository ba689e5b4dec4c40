/*
 * Reads SERVICIO_ORIGEN_DESTINO rows of the company in Globals.ID_COMPANY, keyed by ID_REGISTRO,
 * and maps them to ServicioOrigenDestino objects. ConsultaGrid and ConsultaFicha return DataTables
 * from InterfaceSQL; CargarGrid and CargarFicha fill objects through LlenaDatos. Existe checks a
 * key, and RecuperaId gives the highest key, which ServicioOrigenDestino.Insert adds 1 to when
 * numbering a new row. Every query rethrows failures as a new Exception prefixed with the type
 * name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServicioOrigenDestino
    {
        #region "Variables privadas"
        /// <summary>
        /// Full type name from Init, put in front of the message of each rethrown exception.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region "Construcciones y Destrucciones"

        public ConsultaServicioOrigenDestino()
        {
            Init();

        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();

        }
        #endregion

        #region "Consultas"

        /// <summary>
        /// Rows come ordered by ID_REGISTRO, so CargarGrid keeps key order.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            string sql = "SELECT *  FROM SERVICIO_ORIGEN_DESTINO WHERE ID_COMPANY = @ID_COMPANY ORDER BY ID_REGISTRO;";
             ListaParamsProc lpp = new ListaParamsProc();

            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql,lpp);
            }
            catch (Exception ex)
            {
                // The new message is the type name immediately followed by the original message.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dt;
            
            string sql = "SELECT * FROM SERVICIO_ORIGEN_DESTINO WHERE ID_COMPANY = @ID_COMPANY AND ID_REGISTRO = @ID_REGISTRO;";
            ListaParamsProc lpp = new ListaParamsProc();

            try
            {

                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("ID_REGISTRO", SqlDbType.Int, iKey);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql,lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public List<ServicioOrigenDestino> CargarGrid()
        {
            ServicioOrigenDestino oElto;

            List<ServicioOrigenDestino> listRegs = new List<ServicioOrigenDestino>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oElto = new ServicioOrigenDestino();
                oElto.LlenaDatos(dr);
                listRegs.Add(oElto);
            }

            return listRegs;
        }

        /// <summary>
        /// With no match the result keeps ServicioOrigenDestino defaults, so ID_REGISTRO is -1;
        /// with several, the last row wins.
        /// </summary>
        public ServicioOrigenDestino CargarFicha(int iKey)
        {
            ServicioOrigenDestino oElto = new ServicioOrigenDestino();

            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                oElto.LlenaDatos(dr);
            }

            return oElto;
        }

        public bool Existe(int iKey)
        {
            DataTable dt;
            // The leading and trailing spaces in the pieces keep SQL tokens apart once
            // concatenated.
            string sql = "SELECT " +
                    "ID_REGISTRO " +
                   "FROM " +
                    "SERVICIO_ORIGEN_DESTINO " +
                    " WHERE " +
                    "ID_COMPANY = @ID_COMPANY " +
                    "AND ID_REGISTRO = @ID_REGISTRO;";
            ListaParamsProc lpp = new ListaParamsProc();
            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("ID_REGISTRO", SqlDbType.Int, iKey);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql,lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any returned row means the key exists for this company.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;


        }

        /// <summary>
        /// Returns MAX(ID_REGISTRO) for the company, or 0 when it has none; Insert turns 0 into key
        /// 1 and e.g. 12 into 13.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dt;
            string sql = "SELECT " +
                    "MAX(ID_REGISTRO) AS MAX_REG " +
                   "FROM " +
                    "SERVICIO_ORIGEN_DESTINO " +
                    " WHERE " +
                    "ID_COMPANY = @ID_COMPANY;";
            ListaParamsProc lpp = new ListaParamsProc();
            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql,lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string id = dr["MAX_REG"].ToString();

                // An empty company yields one NULL row, whose string form is empty, giving 0.
                if (id == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(id);

            }

            // Reached only if the query returns no row.
            return 0;
        }
        #endregion
    }
}
