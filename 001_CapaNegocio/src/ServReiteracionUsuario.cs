/*
 * Stores and removes the link between a user of a client and one route trip, with an optional
 * timestamp, and loads such a row back from a DataRow. The statements are built from the current
 * property values and scoped to the current company. Unlike the concept class, exceptions from the
 * database layer are not caught here and reach the caller.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Fila de SERV_REITERACION_USUARIO (un usuario en un viaje de una ruta): la carga
    /// ConsultaServReiteracionUsuario.CargarFicha.
    /// </summary>
    public class ServReiteracionUsuario
    {
        public int COD_SERV_REITERACION { get; set; }
        public int COD_CLIENTE { get; set; }
        public int COD_USUARIO { get; set; }
        /// <summary>
        /// DateTime.MinValue marks that no time is known: Insert writes it as NULL, and LlenaDatos
        /// leaves it untouched when it reads a NULL.
        /// </summary>
        public DateTime FECHA_HORA { get; set; } = DateTime.MinValue;

        /// <summary>Quita la subida del usuario al viaje; devuelve las filas borradas.</summary>
        public int Delete()
        {
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lstParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            lstParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            // All four key values must match, so 0 means that this user was not linked to the
            // trip.
            return InterfaceSQL.EjecutarComandoSQL("DELETE FROM SERV_REITERACION_USUARIO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_REITERACION = @COD_SERV_REITERACION " +
                "AND COD_CLIENTE = @COD_CLIENTE AND COD_USUARIO = @COD_USUARIO;", lstParams);
        }

        /// <summary>Registra la subida del usuario al viaje; devuelve las filas insertadas.</summary>
        public int Insert()
        {
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lstParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            lstParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            // Keeps the MinValue marker out of the database by sending DBNull instead.
            if (FECHA_HORA == DateTime.MinValue) lstParams.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else lstParams.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            return InterfaceSQL.EjecutarComandoSQL("INSERT INTO SERV_REITERACION_USUARIO (ID_COMPANY, COD_SERV_REITERACION, COD_CLIENTE, COD_USUARIO, FECHA_HORA) " +
                "VALUES (@ID_COMPANY, @COD_SERV_REITERACION, @COD_CLIENTE, @COD_USUARIO, @FECHA_HORA);", lstParams);
        }

        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1) if (dr["COD_SERV_REITERACION"].ToString().Length > 0) COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1) if (dr["COD_CLIENTE"].ToString().Length > 0) COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1) if (dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
            // A NULL FECHA_HORA has empty text, so the property keeps its current value,
            // DateTime.MinValue on a new instance.
            if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1) if (dr["FECHA_HORA"].ToString().Length > 0) FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);
        }
    }
}
