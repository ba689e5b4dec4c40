/*
 * Links a discretionary service (company, service code, SERIE_FACT) to vehicle characteristic
 * codes, with one SERV_DISCRE_CARACTERISTICA row per link. Insert and Delete each write a single
 * link from the same four parameters. ConsultaServicioDiscrecionalCaracteristica.ConsultaGrid
 * lists every characteristic of the company with a NUM marker. Unlike the other classes here,
 * these calls pass no TRANS argument.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Característica de vehículo pedida para un servicio discrecional (SERV_DISCRE_CARACTERISTICA),
    /// como ServicioDiscrecionalCaracteristicaConductor lo es para el conductor.
    /// </summary>
    public class ServicioDiscrecionalCaracteristica
    {
        public int COD_SERV_DISCRE { get; set; }
        public string SERIE_FACT { get; set; } = string.Empty;
        public int COD_CARACTERISTICA { get; set; }

        /// <summary>
        /// Shared by Insert and Delete, so both address the row with the same four values,
        /// including the current Globals.ID_COMPANY.
        /// </summary>
        private ListaParamsProc Parametros()
        {
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParametros.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
            return lstParametros;
        }

        public int Insert()
        {
            return InterfaceSQL.EjecutarComandoSQL("INSERT INTO SERV_DISCRE_CARACTERISTICA(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, COD_CARACTERISTICA) " +
                "VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @COD_CARACTERISTICA);", Parametros());
        }

        public int Delete()
        {
            return InterfaceSQL.EjecutarComandoSQL("DELETE FROM SERV_DISCRE_CARACTERISTICA " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_CARACTERISTICA=@COD_CARACTERISTICA;", Parametros());
        }
    }

    public class ConsultaServicioDiscrecionalCaracteristica
    {
        /// <summary>
        /// Todas las características de vehículo con NUM, 1 si el servicio la pide y 0 si no
        /// (como ConsultaServicioDiscrecionalCaracteristicaConductor.ConsultaGrid).
        /// </summary>
        public DataTable ConsultaGrid(int CodServDiscre, string SerieFact)
        {
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            lstParametros.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            try
            {
                // The correlated COUNT(*) gives NUM for each master row: 0 when the service has no
                // link for that characteristic, otherwise the number of matching link rows.
                // Characteristics without links still appear because the outer query reads the
                // master table.
                return InterfaceSQL.EjecutarConsultaSQL("SELECT VCM.COD_CARACTERISTICA, VCM.DESCRIPCION, " +
                    "(SELECT COUNT(*) FROM SERV_DISCRE_CARACTERISTICA SDC WHERE SDC.ID_COMPANY=@ID_COMPANY AND SDC.COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                    "AND SDC.SERIE_FACT=@SERIE_FACT AND VCM.COD_CARACTERISTICA=SDC.COD_CARACTERISTICA) AS NUM " +
                    "FROM VEHICULO_CARACTERISTICA_MAESTRO VCM WHERE ID_COMPANY=@ID_COMPANY ORDER BY DESCRIPCION ASC", lstParametros);
            }
            catch (Exception)
            {
                // Any query failure comes back as an empty DataTable with no columns instead of an
                // exception.
                return new DataTable();
            }
        }
    }
}
