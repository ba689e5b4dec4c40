using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio.Procesos
{
    /// <summary>
    /// Who gets the day's work sheets (Frm_EnvioMasivo) and the published services: one row per
    /// driver, client, collaborator or assistant with the count of the day's services, taken as
    /// the work sheets take them (STORED_PARTES_DE_TRABAJO: under way that day, not cancelled).
    /// ENVIADO is 1 when the day's send is logged in LOG_ENVIO_PARTES, NULL if not sent (the screen
    /// reads it as a number above zero and sets it to 1 as it sends).
    /// </summary>
    public static class EnvioPartes
    {
        private const string SERVICIOS_DEL_DIA = " S.ID_COMPANY = @ID_COMPANY AND S.FECHA_SALIDA <= @DIA AND S.FECHA_LLEGADA >= @DIA AND (S.ESTADO IS NULL OR S.ESTADO <> 'A') ";

        private const string ENVIADO = " (SELECT TOP 1 1 FROM LOG_ENVIO_PARTES L WHERE L.ID_COMPANY = @ID_COMPANY AND L.FECHA = @DIA AND L.TIPO = @TIPO AND L.CODIGO = X.CODIGO) AS ENVIADO ";

        /// <summary>
        /// Drivers of the company's own staff (TIPO 'P') with services that day as first driver;
        /// with NotificarFestivos also those whose calendar marks the day off ('F'), with 0
        /// services.
        /// </summary>
        public static DataTable ObtenerConductores(DateTime Dia, bool NotificarFestivos)
        {
            string festivos = NotificarFestivos
                ? " OR EXISTS (SELECT 1 FROM CONDUCTOR_FESTIVO CF WHERE CF.ID_COMPANY = C.ID_COMPANY AND CF.COD_CONDUCTOR = C.COD_CONDUCTOR AND CF.ANY_CALENDARIO = @ANO AND SUBSTRING(CF.MES" + Dia.Month + ", @DIA_MES, 1) = 'F') "
                : string.Empty;
            string sql = "SELECT X.*, " + ENVIADO + " FROM ( " +
                "SELECT C.COD_CONDUCTOR AS CODIGO, C.NOMBRE, C.E_MAIL, COUNT(S.COD_SERV) AS NUM_SERVICIOS " +
                "FROM CONDUCTOR C LEFT JOIN V_SERV_UNIFICADA S ON (S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR AND " + SERVICIOS_DEL_DIA + ") " +
                "WHERE C.ID_COMPANY = @ID_COMPANY AND C.TIPO = 'P' " +
                "GROUP BY C.ID_COMPANY, C.COD_CONDUCTOR, C.NOMBRE, C.E_MAIL " +
                "HAVING COUNT(S.COD_SERV) > 0 " + festivos +
                ") X ORDER BY X.NOMBRE";
            return Consultar(sql, Dia, "CONDUCTOR");
        }

        /// <summary>
        /// Clients with services that day, one row per contact of the services (ID_CONTACTO NULL
        /// for services without one; the contact's e-mail, else the client's), or with
        /// PorPresupuesto one row per quote (COD_PRESUPUESTO) and the client's e-mail.
        /// </summary>
        public static DataTable ObtenerClientes(DateTime Dia, bool PorPresupuesto)
        {
            string agrupacion = PorPresupuesto ? "S.COD_PRESUPUESTO" : "SD.COD_CLIENTE_CONTACTO";
            string sql = "SELECT X.*, " + ENVIADO + " FROM ( " +
                "SELECT CL.COD_CLIENTE AS CODIGO, CL.NOMBRE, " +
                (PorPresupuesto ? "CL.E_MAIL, S.COD_PRESUPUESTO, " : "ISNULL(CC.EMAIL, CL.E_MAIL) AS E_MAIL, SD.COD_CLIENTE_CONTACTO AS ID_CONTACTO, ") +
                "COUNT(*) AS NUM_SERVICIOS " +
                "FROM V_SERV_UNIFICADA S " +
                "JOIN CLIENTE CL ON (S.ID_COMPANY = CL.ID_COMPANY AND S.COD_CLIENTE = CL.COD_CLIENTE) " +
                "LEFT JOIN SERV_DISCRE SD ON (S.TIPO = 'DISCRE' AND S.ID_COMPANY = SD.ID_COMPANY AND S.COD_SERV = SD.COD_SERV_DISCRE AND S.SERIE_FACT = SD.SERIE_FACT) " +
                "LEFT JOIN CLIENTE_CONTACTO CC ON (SD.ID_COMPANY = CC.ID_COMPANY AND SD.COD_CLIENTE = CC.COD_CLIENTE AND SD.COD_CLIENTE_CONTACTO = CC.ID_CONTACTO) " +
                "WHERE " + SERVICIOS_DEL_DIA +
                "GROUP BY CL.COD_CLIENTE, CL.NOMBRE, CL.E_MAIL, " + agrupacion + (PorPresupuesto ? "" : ", CC.EMAIL") +
                ") X ORDER BY X.NOMBRE";
            return Consultar(sql, Dia, "CLIENTE");
        }

        /// <summary>
        /// Collaborators (the supplier, COD_PROVEEDOR, of outside drivers) whose drivers have
        /// services that day; with a discretionary service given, only that service counts.
        /// </summary>
        public static DataTable ObtenerColaboradores(DateTime Dia, int CodServDiscre, string SerieFact)
        {
            string servicio = string.Empty;
            if (CodServDiscre > 0 && SerieFact != string.Empty)
                servicio = " AND S.TIPO = 'DISCRE' AND S.COD_SERV = @COD_SERV_DISCRE AND S.SERIE_FACT = @SERIE_FACT ";
            string sql = "SELECT X.*, X.CODIGO AS COD_PROVEEDOR, " + ENVIADO + " FROM ( " +
                "SELECT P.COD_PROVEEDOR AS CODIGO, P.NOMBRE, P.E_MAIL, COUNT(*) AS NUM_SERVICIOS " +
                "FROM V_SERV_UNIFICADA S " +
                "JOIN CONDUCTOR C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR) " +
                "JOIN PROVEEDOR P ON (C.ID_COMPANY = P.ID_COMPANY AND C.COD_PROVEEDOR = P.COD_PROVEEDOR) " +
                "WHERE " + SERVICIOS_DEL_DIA + " AND C.TIPO <> 'P' " + servicio +
                "GROUP BY P.COD_PROVEEDOR, P.NOMBRE, P.E_MAIL " +
                ") X ORDER BY X.NOMBRE";
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            parametros.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            return Consultar(sql, Dia, "COLABORADOR", parametros);
        }

        /// <summary>
        /// The collaborators' list of the XML sending (Frm_EnvioMasivo's Sierra tab): the same
        /// rows for the whole day.
        /// </summary>
        public static DataTable ObtenerColaboradoresSierra(DateTime Dia)
        {
            return ObtenerColaboradores(Dia, -1, string.Empty);
        }

        /// <summary>
        /// Assistants with services that day.
        /// </summary>
        public static DataTable ObtenerAsistentes(DateTime Dia)
        {
            string sql = "SELECT X.*, " + ENVIADO + " FROM ( " +
                "SELECT A.COD_ASISTENTE AS CODIGO, A.NOMBRE, A.E_MAIL, COUNT(*) AS NUM_SERVICIOS " +
                "FROM V_SERV_UNIFICADA S " +
                "JOIN ASISTENTE A ON (S.ID_COMPANY = A.ID_COMPANY AND S.COD_ASISTENTE = A.COD_ASISTENTE) " +
                "WHERE " + SERVICIOS_DEL_DIA +
                "GROUP BY A.COD_ASISTENTE, A.NOMBRE, A.E_MAIL " +
                ") X ORDER BY X.NOMBRE";
            return Consultar(sql, Dia, "ASISTENTE");
        }

        /// <summary>
        /// Drivers with services that day, first or second driver, for publishing to the mobile
        /// app; with CodBase above 0 only the drivers of that base.
        /// </summary>
        public static DataTable ObtenerConductoresALosQueSeVaAPublicarServicios(DateTime Dia, int CodBase)
        {
            string sql = "SELECT C.COD_CONDUCTOR, C.NOMBRE, COUNT(*) AS NUM_SERVICIOS " +
                "FROM V_SERV_UNIFICADA S " +
                "JOIN CONDUCTOR C ON (S.ID_COMPANY = C.ID_COMPANY AND (S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR OR S.COD_CONDUCTOR_2 = C.COD_CONDUCTOR)) " +
                "WHERE " + SERVICIOS_DEL_DIA + (CodBase > 0 ? " AND C.COD_BASE = @COD_BASE " : string.Empty) +
                "GROUP BY C.COD_CONDUCTOR, C.NOMBRE ORDER BY C.NOMBRE";
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("COD_BASE", SqlDbType.Int, CodBase);
            return Consultar(sql, Dia, null, parametros);
        }

        /// <summary>
        /// Of the drivers just published, those with services that day visible to them in the
        /// mobile app.
        /// </summary>
        public static DataTable ObtenerConductoresALosQueHayQueNotificar(DateTime Dia, List<int> ListConductores)
        {
            string sql = "SELECT DISTINCT C.COD_CONDUCTOR " +
                "FROM V_SERV_UNIFICADA S " +
                "JOIN CONDUCTOR C ON (S.ID_COMPANY = C.ID_COMPANY AND (S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR OR S.COD_CONDUCTOR_2 = C.COD_CONDUCTOR)) " +
                "WHERE " + SERVICIOS_DEL_DIA + " AND S.VISIBLE_PARA_CONDUCTOR = 1 " +
                "AND CHARINDEX(CONCAT(',', C.COD_CONDUCTOR, ','), CONCAT(',', @COD_CONDUCTORES, ',')) > 0";
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("COD_CONDUCTORES", SqlDbType.NVarChar, string.Join(",", ListConductores));
            return Consultar(sql, Dia, null, parametros);
        }

        private static DataTable Consultar(string sql, DateTime Dia, string Tipo, ListaParamsProc parametros = null)
        {
            if (parametros == null) parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("DIA", SqlDbType.Date, Dia);
            parametros.Add("ANO", SqlDbType.NVarChar, Dia.Year.ToString());
            parametros.Add("DIA_MES", SqlDbType.Int, Dia.Day);
            if (Tipo != null) parametros.Add("TIPO", SqlDbType.VarChar, Tipo);
            return InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
        }
    }
}
