/*
 * Keeps the company's list of vehicle wash types. VehiculoLavadoMaestro sends its INSERT, UPDATE
 * and DELETE through Ejecutar, which returns -1 on any exception. ConsultaVehiculoLavadoMaestro
 * lists the types, loads one, and reports the highest code. Insert writes whatever COD_LAVADO is
 * set, so the caller chooses the code. The list also fixes the wash-type columns of the
 * ConsultaVehiculoLavado reports.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Tipo de lavado de vehículo (tabla VEHICULO_LAVADO_MAESTRO, como CONDUCTOR_LAVADO_MAESTRO para
    /// los conductores). Insert, Update y Delete devuelven las filas tocadas, o -1 si fallan.
    /// </summary>
    public class VehiculoLavadoMaestro : ObjetoTransaccional
    {
        public int COD_LAVADO { get; set; }
        public string DESCRIPCION { get; set; } = string.Empty;

        private ListaParamsProc Parametros()
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            Param.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            return Param;
        }

        /// <summary>
        /// Catches every exception and returns -1, so callers check the number instead of handling
        /// errors. On success it returns whatever EjecutarComandoSQL returns.
        /// </summary>
        private int Ejecutar(string sCommandSQL)
        {
            try
            {
                return InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Parametros(), TRANS);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int Insert() { return Ejecutar("INSERT INTO VEHICULO_LAVADO_MAESTRO(ID_COMPANY, COD_LAVADO, DESCRIPCION) VALUES(@ID_COMPANY, @COD_LAVADO, @DESCRIPCION);"); }
        /// <summary>
        /// Only DESCRIPCION changes; COD_LAVADO and the company select the row.
        /// </summary>
        public int Update() { return Ejecutar("UPDATE VEHICULO_LAVADO_MAESTRO SET DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY=@ID_COMPANY AND COD_LAVADO=@COD_LAVADO;"); }
        public int Delete() { return Ejecutar("DELETE FROM VEHICULO_LAVADO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_LAVADO=@COD_LAVADO;"); }

        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_LAVADO") != -1) if (dr["COD_LAVADO"].ToString().Length > 0) COD_LAVADO = Convert.ToInt32(dr["COD_LAVADO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
        }
    }

    public class ConsultaVehiculoLavadoMaestro : ObjetoTransaccional
    {
        public DataTable ConsultaGrid()
        {
            // The default order is by code, ascending.
            return ConsultaGrid("COD_LAVADO", "ASC");
        }

        /// <summary>Tipos de lavado ordenados por COD_LAVADO o DESCRIPCION, ASC o DESC.</summary>
        public DataTable ConsultaGrid(string Order, string OrderDir)
        {
            // Only fixed words reach ORDER BY: any other column falls back to COD_LAVADO and any
            // other direction to ASC. The match is case-sensitive, so ("FECHA", "desc") gives
            // COD_LAVADO ASC.
            string orden = Order == "DESCRIPCION" ? "DESCRIPCION" : "COD_LAVADO";
            string direccion = OrderDir == "DESC" ? "DESC" : "ASC";
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            return InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_LAVADO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY ORDER BY " + orden + " " + direccion, Param, TRANS);
        }

        public VehiculoLavadoMaestro CargarFicha(int COD_LAVADO)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            VehiculoLavadoMaestro oFicha = new VehiculoLavadoMaestro();
            // No row leaves COD_LAVADO 0 and an empty DESCRIPCION.
            foreach (DataRow dr in InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_LAVADO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_LAVADO=@COD_LAVADO;", Param, TRANS).Rows)
                oFicha.LlenaDatos(dr);
            return oFicha;
        }

        /// <summary>El mayor COD_LAVADO de la empresa (0 si no hay ninguno).</summary>
        public int RecuperaId()
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL("SELECT MAX(COD_LAVADO) AS MAX_REG FROM VEHICULO_LAVADO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY;", Param, TRANS);
            // MAX over no rows still returns one row holding NULL, whose empty text maps to 0.
            // With codes 1, 2 and 5 the result is 5.
            return dt.Rows.Count == 0 || dt.Rows[0]["MAX_REG"].ToString().Length == 0 ? 0 : Convert.ToInt32(dt.Rows[0]["MAX_REG"]);
        }
    }
}
