/*
 * Saves and loads the cancellation record of a discretionary service, keyed by Globals.ID_COMPANY,
 * service code and SERIE_FACT. Insert replaces any earlier record for the same key by sending a
 * DELETE and an INSERT as one batch. ConsultaServicioDiscrecionalAnulado.CargarFicha reads the row
 * back through LlenaDatos, and returns an object with its default values when there is no row.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Fecha y motivo de la anulación de un servicio discrecional (SERV_DISCRE_ANULADO, una fila por
    /// servicio y serie).
    /// </summary>
    public class ServicioDiscrecionalAnulado : ObjetoTransaccional
    {
        public int COD_SERV_DISCRE { get; set; }
        public string SERIE_FACT { get; set; } = string.Empty;
        public DateTime FECHA { get; set; } = DateTime.MinValue;
        public string MOTIVO { get; set; } = string.Empty;

        /// <summary>Guarda la anulación; una anterior del mismo servicio se sustituye.</summary>
        public int Insert()
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            // DateTime.MinValue marks an unset date and is stored as NULL. LlenaDatos skips NULL
            // columns, so a NULL FECHA reads back as MinValue again.
            if (FECHA == DateTime.MinValue) lParams.Add("FECHA", SqlDbType.DateTime, DBNull.Value);
            else lParams.Add("FECHA", SqlDbType.DateTime, FECHA);
            lParams.Add("MOTIVO", SqlDbType.VarChar, MOTIVO);
            // The DELETE runs first on the same three key values, so this method leaves at most
            // one row per key even when it is called twice.
            return InterfaceSQL.EjecutarComandoSQL("DELETE FROM SERV_DISCRE_ANULADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT; " +
                "INSERT INTO SERV_DISCRE_ANULADO(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, FECHA, MOTIVO) VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @FECHA, @MOTIVO);", lParams, TRANS);
        }

        public void LlenaDatos(DataRow dr)
        {
            // Each field is set only when its column exists and holds a non-empty value, so NULL
            // columns or a narrower SELECT leave the current value untouched.
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("MOTIVO") != -1) if (dr["MOTIVO"].ToString().Length > 0) MOTIVO = Convert.ToString(dr["MOTIVO"]);
        }
    }

    public class ConsultaServicioDiscrecionalAnulado : ObjetoTransaccional
    {
        public ServicioDiscrecionalAnulado CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            ServicioDiscrecionalAnulado oFicha = new ServicioDiscrecionalAnulado();
            // Each returned row overwrites the fields in turn. With no row, oFicha keeps
            // COD_SERV_DISCRE 0, empty strings and FECHA MinValue.
            foreach (DataRow dr in InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_ANULADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;", lParams, TRANS).Rows)
                oFicha.LlenaDatos(dr);
            return oFicha;
        }
    }
}
