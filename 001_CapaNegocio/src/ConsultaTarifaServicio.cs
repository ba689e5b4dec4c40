/*
 * Reads the TARIFA_SERVICIO table of the current Globals.ID_COMPANY, where each service is
 * identified by its service-type code and its own code. The Consulta methods run parameterised SQL
 * through InterfaceSQL on the inherited TRANS and return DataTables. CargarGrid and CargarFicha
 * map those rows into TarifaServicio objects through LlenaDatos. ConsultaGrid_SoloConImportes
 * narrows the list to services that have amounts under one tariff. The two RecuperaId overloads
 * return the highest service code, either within one type or across the company, or 0 when there
 * is none.
 */
using System;
using System.Data;
using System.Collections.Generic;


namespace Capa_Negocio
{
    public class ConsultaTarifaServicio : ObjetoTransaccional
    {
        #region Property Privadas

        /// <summary>
        /// Full type name, prefixed to the message of every rethrown query error so the source
        /// class shows in it.
        /// </summary>
        private string _sOrigenError;

        #endregion Property Privadas
        #region Property Publicas


        #endregion Property Publicas
        #region Propertys Contructor

        public ConsultaTarifaServicio()
            : base()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        #endregion

        /// <summary>
        /// Joins each service to its type on company and type code, returning the type description
        /// as DESC_TARIFA_TIPO_SERVICIO beside the type code. Because this is an inner join, a
        /// service with no matching type row is left out.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;

            ListaParamsProc Pars = new ListaParamsProc();

            string Consulta = "SELECT TS.COD_TARIFA_SERVICIO, TS.DESCRIPCION, TTS.DESCRIPCION AS DESC_TARIFA_TIPO_SERVICIO, TTS.COD_TARIFA_TIPO_SERVICIO FROM TARIFA_SERVICIO TS JOIN TARIFA_TIPO_SERVICIO TTS ON (      TS.ID_COMPANY = TTS.ID_COMPANY      AND TS.COD_TARIFA_TIPO_SERVICIO = TTS.COD_TARIFA_TIPO_SERVICIO ) WHERE TS.ID_COMPANY = @ID_COMPANY;";

            try
            {
                Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, Pars,TRANS);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;

        }

        /// <summary>
        /// Lists only services that have at least one non-null IMPORTE under tariff CodTarifa. The
        /// amounts are LEFT JOINed, but the WHERE test on TI.IMPORTE drops services without any.
        /// CON_IMPORTE is COUNT(*) per service, so a service with three amount rows under tariff 7
        /// shows 3. Rows are ordered by type code descending, then by description A to Z.
        /// </summary>
        public DataTable ConsultaGrid_SoloConImportes(Int32 CodTarifa)
        {
            DataTable dt;

            ListaParamsProc Pars = new ListaParamsProc();

            Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Pars.Add("COD_TARIFA", SqlDbType.Int, CodTarifa);

            try
            {
                string Consulta = "SELECT TS.COD_TARIFA_SERVICIO, TS.DESCRIPCION, TTS.DESCRIPCION AS DESC_TARIFA_TIPO_SERVICIO, TTS.COD_TARIFA_TIPO_SERVICIO, COUNT(*) AS CON_IMPORTE "
                    + "FROM TARIFA_SERVICIO TS "
                    + " JOIN TARIFA_TIPO_SERVICIO TTS ON "
                    + " \t(TS.ID_COMPANY=TTS.ID_COMPANY "
                    + " \tAND TS.COD_TARIFA_TIPO_SERVICIO=TTS.COD_TARIFA_TIPO_SERVICIO) "
                    + "LEFT JOIN TARIFA_IMPORTE TI ON "
                    + "\t(TS.ID_COMPANY = TI.ID_COMPANY "
                    + "\tAND TI.COD_TARIFA = @COD_TARIFA "
                    + "\tAND TS.COD_TARIFA_TIPO_SERVICIO = TI.COD_TARIFA_TIPO_SERVICIO "
                    + "\tAND TS.COD_TARIFA_SERVICIO = TI.COD_TARIFA_SERVICIO) "
                    + "WHERE TS.ID_COMPANY=@ID_COMPANY AND TI.IMPORTE IS NOT NULL GROUP BY TS.COD_TARIFA_SERVICIO, TS.DESCRIPCION, TTS.DESCRIPCION, TTS.COD_TARIFA_TIPO_SERVICIO "
                    + "ORDER BY TTS.COD_TARIFA_TIPO_SERVICIO DESC, TS.DESCRIPCION ASC "
                    ;

                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, Pars, TRANS);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;

        }

        /// <summary>
        /// Fetches the service matching company, type code and service code. An empty table means
        /// no such service exists for the current company.
        /// </summary>
        public DataTable ConsultaFicha(int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO)
        {
            DataTable dt;

            ListaParamsProc Pars = new ListaParamsProc();

            try
            {
                Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Pars.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
                Pars.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TARIFA_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO;", Pars, TRANS);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;

        }

        /// <summary>
        /// Creates one new TarifaServicio per row, so no row's values leak into another. No rows
        /// give an empty list.
        /// </summary>
        public List<TarifaServicio> CargarGrid()
        {
            TarifaServicio oTarifaServicio;
            List<TarifaServicio> arrTarifaServicio = new List<TarifaServicio>();

            //Recorrer Registros
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oTarifaServicio = new TarifaServicio();
                oTarifaServicio.LlenaDatos(dr);
                arrTarifaServicio.Add(oTarifaServicio);
            }
            return arrTarifaServicio;

        }

        /// <summary>
        /// Applies every returned row to the same object. When the key matches nothing, the caller
        /// gets a TarifaServicio in its constructor state rather than null.
        /// </summary>
        public TarifaServicio CargarFicha(int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO)
        {
            TarifaServicio oTarifaServicio = new TarifaServicio();

            //Recorrer Registros
            foreach (DataRow dr in ConsultaFicha(COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO).Rows)
            {
                oTarifaServicio.LlenaDatos(dr);
            }
            return oTarifaServicio;
        }

        /// <summary>
        /// Returns true when at least one row has the given key. Only ID_COMPANY is selected
        /// because only the count is read.
        /// </summary>
        public bool Existe(int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO)
        {

            string Consulta;
            DataTable dt;
            ListaParamsProc Pars = new ListaParamsProc();

            Consulta = "SELECT ID_COMPANY FROM TARIFA_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO;";

            Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Pars.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            Pars.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, Pars,TRANS);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dt.Rows.Count == 0) return false;

            return true;
        }

        /// <summary>
        /// Returns the highest service code within one service type. MAX gives a single row even
        /// with no matches; its NULL reads as an empty string and maps to 0. Example: codes 1, 2
        /// and 5 under type 3 give 5, and a type with no services gives 0.
        /// </summary>
        public int RecuperaId(int CodTarifaTipoServicio)
        {
            string Consulta;
            DataTable dt;
            ListaParamsProc Pars = new ListaParamsProc();

            Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Pars.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, CodTarifaTipoServicio);

            Consulta = "SELECT MAX(COD_TARIFA_SERVICIO) AS MAX_REG FROM TARIFA_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO ";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, Pars,TRANS);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // The loop body returns on the first row, so at most one row is read. The final return
            // only covers an empty table.
            foreach (DataRow dr in dt.Rows)
            {
                string sCodigo = dr["MAX_REG"].ToString();
                if (sCodigo == string.Empty) return 0;
                return Convert.ToInt32(sCodigo);
            }

            return 0;
        }


        /// <summary>
        /// Works like the overload above but takes the maximum across all service types of the
        /// company. For example, codes up to 5 under type 3 and up to 9 under type 4 give 9.
        /// </summary>
        public int RecuperaId()
        {
            string Consulta;
            DataTable dt;
            ListaParamsProc Pars = new ListaParamsProc();

            Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            Consulta = "SELECT MAX(COD_TARIFA_SERVICIO) AS MAX_REG FROM TARIFA_SERVICIO WHERE ID_COMPANY=@ID_COMPANY ";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, Pars,TRANS);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string sCodigo = dr["MAX_REG"].ToString();
                if (sCodigo == string.Empty) return 0;
                return Convert.ToInt32(sCodigo);
            }

            return 0;
        }
    }
}
