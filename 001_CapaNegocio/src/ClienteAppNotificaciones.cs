/*
 * Represents one notification for a client's app in CLIENTE_APP_NOTIFICACIONES and writes it
 * without a transaction. Rows are keyed by Globals.ID_COMPANY, COD_CLIENTE and COD_NOTIFICACION.
 * Insert works out the notification code itself by asking ConsultaClienteAppNotificaciones, while
 * Update and Delete use the COD_NOTIFICACION property, which LlenaDatos can supply from a query
 * row. A publication date of DateTime.MinValue stands for no date and is written as NULL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ClienteAppNotificaciones
    {
        private int _COD_CLIENTE;
        private int _COD_NOTIFICACION;
        private string _TIPO;
        private string _NOTIFICACION;
        private DateTime _FECHA_PUBLICACION;

        public int COD_CLIENTE { get => _COD_CLIENTE; set => _COD_CLIENTE = value; }
        public int COD_NOTIFICACION { get => _COD_NOTIFICACION; set => _COD_NOTIFICACION = value; }
        public string TIPO { get => _TIPO; set => _TIPO = value; }
        public string NOTIFICACION { get => _NOTIFICACION; set => _NOTIFICACION = value; }
        public DateTime FECHA_PUBLICACION { get => _FECHA_PUBLICACION; set => _FECHA_PUBLICACION = value; }

        public ClienteAppNotificaciones()
        {
            Init();
        }

        private void Init()
        {
            this.COD_CLIENTE = 0;
            this.COD_NOTIFICACION = 0;
            this.TIPO = String.Empty;
            this.NOTIFICACION = String.Empty;
            // new DateTime() equals DateTime.MinValue, so a fresh object counts as having no
            // publication date and Insert or Update writes NULL.
            this.FECHA_PUBLICACION = new DateTime();
        }

        public int Insert()
        {
            var ListaParamsProc = new ListaParamsProc();

            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            // The new code is one more than what RecuperaId returns for this client, obtained by a
            // separate call before the insert runs. The COD_NOTIFICACION property is neither read
            // nor updated, so after Insert it still holds its earlier value.
            ListaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, new ConsultaClienteAppNotificaciones().RecuperaId(this.COD_CLIENTE) + 1);
            ListaParamsProc.Add("TIPO", SqlDbType.NVarChar, this.TIPO);
            ListaParamsProc.Add("NOTIFICACION", SqlDbType.NVarChar, this.NOTIFICACION);
            // MinValue maps to DBNull because it is the unset value from Init, and LlenaDatos
            // leaves it in place when the column is NULL.
            if (this.FECHA_PUBLICACION == DateTime.MinValue)
                ListaParamsProc.Add("FECHA_PUBLICACION", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParamsProc.Add("FECHA_PUBLICACION", SqlDbType.DateTime, this.FECHA_PUBLICACION);

            string CadenaSQL = @"INSERT INTO CLIENTE_APP_NOTIFICACIONES 
                                            (ID_COMPANY,COD_CLIENTE,COD_NOTIFICACION,TIPO,NOTIFICACION,FECHA_PUBLICACION)
                                    VALUES  (@ID_COMPANY,@COD_CLIENTE,@COD_NOTIFICACION,@TIPO,@NOTIFICACION,@FECHA_PUBLICACION) ";

            return InterfaceSQL.EjecutarComandoSQL(CadenaSQL, ListaParamsProc);
        }

        public int Update()
        {
            var ListaParamsProc = new ListaParamsProc();

            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            ListaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, this.COD_NOTIFICACION);
            ListaParamsProc.Add("TIPO", SqlDbType.NVarChar, this.TIPO);
            ListaParamsProc.Add("NOTIFICACION", SqlDbType.NVarChar, this.NOTIFICACION);
            if (this.FECHA_PUBLICACION == DateTime.MinValue)
                ListaParamsProc.Add("FECHA_PUBLICACION", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParamsProc.Add("FECHA_PUBLICACION", SqlDbType.DateTime, this.FECHA_PUBLICACION);

            // The key columns are both set and filtered with the same parameters, so only TIPO,
            // NOTIFICACION and FECHA_PUBLICACION can change on the matched row.
            string CadenaSQL = @"UPDATE CLIENTE_APP_NOTIFICACIONES 
                                    SET COD_CLIENTE=@COD_CLIENTE, COD_NOTIFICACION=@COD_NOTIFICACION,TIPO=@TIPO,NOTIFICACION=@NOTIFICACION,FECHA_PUBLICACION=@FECHA_PUBLICACION
                                    WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_NOTIFICACION=@COD_NOTIFICACION ";

            return InterfaceSQL.EjecutarComandoSQL(CadenaSQL, ListaParamsProc);
        }

        public int Delete()
        {
            var ListaParamsProc = new ListaParamsProc();

            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            ListaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, this.COD_NOTIFICACION);


            string CadenaSQL = @"DELETE FROM CLIENTE_APP_NOTIFICACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_NOTIFICACION=@COD_NOTIFICACION ";

            return InterfaceSQL.EjecutarComandoSQL(CadenaSQL, ListaParamsProc);
        }

        /// <summary>
        /// Each column follows the same rule: skip it if the table lacks it or its text is empty,
        /// otherwise convert it. A NULL FECHA_PUBLICACION therefore keeps the previous date, and an
        /// empty TIPO or NOTIFICACION keeps the previous text.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("COD_CLIENTE") == -1))
            {
                if (dr["COD_CLIENTE"].ToString().Length > 0)
                {
                    COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
                }
            }

            if (!(dr.Table.Columns.IndexOf("COD_NOTIFICACION") == -1))
            {
                if (dr["COD_NOTIFICACION"].ToString().Length > 0)
                {
                    COD_NOTIFICACION = Convert.ToInt32(dr["COD_NOTIFICACION"]);
                }
            }

            if (!(dr.Table.Columns.IndexOf("TIPO") == -1))
            {
                if (dr["TIPO"].ToString().Length > 0)
                {
                    TIPO = Convert.ToString(dr["TIPO"]);
                }
            }

            if (!(dr.Table.Columns.IndexOf("NOTIFICACION") == -1))
            {
                if (dr["NOTIFICACION"].ToString().Length > 0)
                {
                    NOTIFICACION = Convert.ToString(dr["NOTIFICACION"]);
                }
            }

            if (!(dr.Table.Columns.IndexOf("FECHA_PUBLICACION") == -1))
            {
                if (dr["FECHA_PUBLICACION"].ToString().Length > 0)
                {
                    // Convert.ToDateTime takes a DateTime boxed in the row as is; a string value
                    // would be parsed with the current culture.
                    FECHA_PUBLICACION = Convert.ToDateTime(dr["FECHA_PUBLICACION"]);
                }
            }
        }

    }
}
