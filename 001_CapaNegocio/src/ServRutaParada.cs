/*
 * Holds one stop of a route from SERV_RUTA_PARADA and writes it back to the table. Insert, Update
 * and Delete each build a ListaParamsProc with Globals.ID_COMPANY and the stop's fields. Each runs
 * one statement through InterfaceSQL.EjecutarComandoSQL with the inherited TRANS and returns that
 * call's result. LlenaDatos maps rows read by ConsultaServRutaParada into the entity, filling only
 * fields whose column is present and non-empty. The key is company, COD_SERV_RUTA and NUM_PARADA.
 * Insert replaces NUM_PARADA with the route's next number, so COD_SERV_RUTA, and TRANS inside a
 * transaction, should be set before calling it.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Entidad SERV_RUTA_PARADA
    /// </summary>
    public class ServRutaParada : ObjetoTransaccional
    {
        #region "Atributos"

        private string _sOrigenError;
        private int _COD_SERV_RUTA;
        /// <summary>
        /// DateTime.MinValue means no time has been set. Insert and Update send that value as NULL.
        /// </summary>
        private DateTime _HORA_PARADA;
        private int _NUM_PARADA;
        private string _LUGAR_PARADA;
        private string _POBLACION;
        /// <summary>
        /// Coordinates are kept as text and written as VarChar, so no numeric format is applied on
        /// either side.
        /// </summary>
        private string _COOR_X;
        private string _COOR_Y;
        private int _NUM_PLAZAS;
        private int _NUM_PLAZAS_DIS;
        private int _KMS_ENTRE_PARADA;
        /// <summary>
        /// Written as NVarChar, unlike the other text fields, which are sent as VarChar.
        /// </summary>
        private string _COD_PARADA;
        /// <summary>
        /// Starts as true in Init and is written as a Bit column.
        /// </summary>
        private bool _VISIBLE_ENRUTA;

        #endregion "Atributos"

        #region "Propiedades"

        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA; }
            set { _COD_SERV_RUTA = value; }
        }
        public DateTime HORA_PARADA
        {
            get { return _HORA_PARADA; }
            set { _HORA_PARADA = value; }
        }
        public int NUM_PARADA
        {
            get { return _NUM_PARADA; }
            set { _NUM_PARADA = value; }
        }
        public string LUGAR_PARADA
        {
            get { return _LUGAR_PARADA; }
            set { _LUGAR_PARADA = value; }
        }
        public string POBLACION
        {
            get { return _POBLACION; }
            set { _POBLACION = value; }
        }
        public string COOR_X
        {
            get { return _COOR_X; }
            set { _COOR_X = value; }
        }
        public string COOR_Y
        {
            get { return _COOR_Y; }
            set { _COOR_Y = value; }
        }
        public int NUM_PLAZAS
        {
            get { return _NUM_PLAZAS; }
            set { _NUM_PLAZAS = value; }
        }
        public int NUM_PLAZAS_DIS
        {
            get { return _NUM_PLAZAS_DIS; }
            set { _NUM_PLAZAS_DIS = value; }
        }
        public int KMS_ENTRE_PARADA
        {
            get { return _KMS_ENTRE_PARADA; }
            set { _KMS_ENTRE_PARADA = value; }
        }
        public string COD_PARADA
        {
            get { return _COD_PARADA; }
            set { _COD_PARADA = value; }
        }
        public bool VISIBLE_ENRUTA
        {
            get { return _VISIBLE_ENRUTA; }
            set { _VISIBLE_ENRUTA = value; }
        }
        #endregion "Propiedades"

        #region "Constructor"

        /// <summary>
        /// Constructor base de la clase ServRutaParada.
        /// </summary>
        public ServRutaParada()
        {
            Init();
        }

        #endregion "Constructor"

        #region "Métodos Privados"

        /// <summary>
        /// Sets the defaults that LlenaDatos keeps for missing or empty columns, which CargarFicha
        /// also returns when no row matches. VISIBLE_ENRUTA is the only field that starts as true.
        /// </summary>
        private void Init()
        {
            _COD_SERV_RUTA = 0;
            _HORA_PARADA = DateTime.MinValue;
            _NUM_PARADA = 0;
            _LUGAR_PARADA = string.Empty;
            _POBLACION = string.Empty;
            _COOR_X = string.Empty;
            _COOR_Y = string.Empty;
            _NUM_PLAZAS = 0;
            _NUM_PLAZAS_DIS = 0;
            _KMS_ENTRE_PARADA = 0;
            _COD_PARADA = string.Empty;
            VISIBLE_ENRUTA = true;
        }

        #endregion "Métodos Privados"

        #region "Métodos Públicos"

        /// <summary>
        /// Método para insertar un nuevo registro en la tabla SERV_RUTA_PARADA
        /// </summary>
        /// <returns>int</returns>
        public int Insert()
        {
            // The NUM_PARADA value sent here is the one computed just below, not whatever the
            // caller had set.
            const string comando = "INSERT INTO SERV_RUTA_PARADA(ID_COMPANY, COD_SERV_RUTA, NUM_PARADA, " 
                                        +"HORA_PARADA, LUGAR_PARADA, POBLACION, COOR_X, COOR_Y, NUM_PLAZAS, "
                                        +"NUM_PLAZAS_DIS, KMS_ENTRE_PARADA, COD_PARADA, VISIBLE_ENRUTA)"
                                        + " VALUES(@ID_COMPANY, @COD_SERV_RUTA, @NUM_PARADA, @HORA_PARADA, @LUGAR_PARADA, "
                                        + "@POBLACION, @COOR_X, @COOR_Y, @NUM_PLAZAS, @NUM_PLAZAS_DIS, @KMS_ENTRE_PARADA, "
                                        + "@COD_PARADA, @VISIBLE_ENRUTA);";
            ListaParamsProc oLista = new ListaParamsProc();
            ConsultaServRutaParada oConsultaServRutaParada = new ConsultaServRutaParada();
            // The lookup is given this entity's TRANS so that reading the maximum happens in the
            // same transaction as the insert that follows.
            oConsultaServRutaParada.TRANS = this.TRANS;
            // Overwrites the property with the route's maximum plus one. Route 4 with stops 1 to 3
            // gets 4, and a route with no stops gets 1. After Insert, the entity holds the number
            // that was stored.
            NUM_PARADA = oConsultaServRutaParada.RecuperaId(COD_SERV_RUTA) + 1; 

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oLista.Add("NUM_PARADA", SqlDbType.Int, NUM_PARADA);

            // A time left at DateTime.MinValue, whether never set or read from a NULL column, is
            // stored as NULL.
            if (HORA_PARADA == DateTime.MinValue)
                oLista.Add("HORA_PARADA", SqlDbType.Date, DBNull.Value);
            else
                oLista.Add("HORA_PARADA", SqlDbType.DateTime, HORA_PARADA);

            oLista.Add("LUGAR_PARADA", SqlDbType.VarChar, LUGAR_PARADA);
            oLista.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            oLista.Add("COOR_X", SqlDbType.VarChar, COOR_X);
            oLista.Add("COOR_Y", SqlDbType.VarChar, COOR_Y);
            oLista.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            oLista.Add("NUM_PLAZAS_DIS", SqlDbType.Int, NUM_PLAZAS_DIS);
            oLista.Add("KMS_ENTRE_PARADA", SqlDbType.Int, KMS_ENTRE_PARADA);
            oLista.Add("COD_PARADA", SqlDbType.NVarChar, COD_PARADA);
            oLista.Add("VISIBLE_ENRUTA", SqlDbType.Bit, VISIBLE_ENRUTA);
            
            // No catch is used here, so any error from the command reaches the caller as thrown,
            // unlike in the query classes.
            int nResultado = InterfaceSQL.EjecutarComandoSQL(comando, oLista, TRANS);

            return nResultado;
        }

        /// <summary>
        /// Método para modificar un registro en la tabla SERV_RUTA_PARADA
        /// </summary>
        /// <returns>int</returns>
        public int Update()
        {
            // The key columns are set from the same parameters the WHERE clause matches on. This
            // updates the stop's other fields but cannot move the stop to another route or number.
            // NUM_PARADA must already hold the stored value, for example from CargarFicha or a
            // previous Insert.
            const string comando = "UPDATE SERV_RUTA_PARADA SET COD_SERV_RUTA=@COD_SERV_RUTA, NUM_PARADA=@NUM_PARADA, " 
                                        +"HORA_PARADA=@HORA_PARADA, LUGAR_PARADA=@LUGAR_PARADA, POBLACION=@POBLACION, "
                                        + "COOR_X=@COOR_X, COOR_Y=@COOR_Y, NUM_PLAZAS=@NUM_PLAZAS, NUM_PLAZAS_DIS=@NUM_PLAZAS_DIS, "
                                        + "KMS_ENTRE_PARADA=@KMS_ENTRE_PARADA, COD_PARADA=@COD_PARADA, VISIBLE_ENRUTA=@VISIBLE_ENRUTA " 
                                    + "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND NUM_PARADA=@NUM_PARADA;";

            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oLista.Add("NUM_PARADA", SqlDbType.Int, NUM_PARADA);

            // Same rule as Insert: DateTime.MinValue is written as NULL.
            if (HORA_PARADA == DateTime.MinValue)
                oLista.Add("HORA_PARADA", SqlDbType.DateTime, DBNull.Value);
            else
                oLista.Add("HORA_PARADA", SqlDbType.DateTime, HORA_PARADA);

            oLista.Add("LUGAR_PARADA", SqlDbType.VarChar, LUGAR_PARADA);
            oLista.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            oLista.Add("COOR_X", SqlDbType.VarChar, COOR_X);
            oLista.Add("COOR_Y", SqlDbType.VarChar, COOR_Y);
            oLista.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            oLista.Add("NUM_PLAZAS_DIS", SqlDbType.Int, NUM_PLAZAS_DIS);
            oLista.Add("KMS_ENTRE_PARADA", SqlDbType.Int, KMS_ENTRE_PARADA);
            oLista.Add("COD_PARADA", SqlDbType.NVarChar, COD_PARADA);
            oLista.Add("VISIBLE_ENRUTA", SqlDbType.Bit, VISIBLE_ENRUTA);

            int nResultado = InterfaceSQL.EjecutarComandoSQL(comando, oLista, TRANS);


            return nResultado;
        }

        /// <summary>
        /// Método para eliminar un registro en la tabla SERV_RUTA_PARADA
        /// </summary>
        /// <returns>int</returns>
        public int Delete()
        {
            // Removes only the stop identified by company, route and stop number, and remaining
            // stops keep their numbers. Deleting the highest stop lowers the route's maximum, so
            // its number is reused: with stops 1 to 3, deleting 3 makes the next insert 3 again.
            const string comando = "DELETE FROM SERV_RUTA_PARADA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND NUM_PARADA=@NUM_PARADA;";

            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oLista.Add("NUM_PARADA", SqlDbType.Int, NUM_PARADA);

            int nResultado = InterfaceSQL.EjecutarComandoSQL(comando, oLista, TRANS);
            
            return nResultado;
        }

        /// <summary>
        /// Método que realiza un mapeo entre el datarow que llega y la entidad ServRutaParada.
        /// </summary>
        /// <param name="dr"></param>
        public void LlenaDatos(DataRow dr)
        {
            COD_SERV_RUTA = System.Convert.ToInt32(dr["COD_SERV_RUTA"]);
            
            // Each field is assigned only when its column exists in the row's table and its text
            // is non-empty. DBNull reads as empty, so NULL values and columns a query did not
            // select leave the current value, normally the Init default.
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = System.Convert.ToInt32(dr["COD_SERV_RUTA"]);

            if (dr.Table.Columns.IndexOf("HORA_PARADA") != -1)
                if (dr["HORA_PARADA"].ToString().Length > 0)
                    HORA_PARADA = System.Convert.ToDateTime(dr["HORA_PARADA"]);

            if (dr.Table.Columns.IndexOf("NUM_PARADA") != -1)
                if (dr["NUM_PARADA"].ToString().Length > 0)
                    NUM_PARADA = System.Convert.ToInt32(dr["NUM_PARADA"]);

            // A NULL place name leaves string.Empty from Init in place, and the same holds for the
            // other text columns below.
            if (dr.Table.Columns.IndexOf("LUGAR_PARADA") != -1)
                if (dr["LUGAR_PARADA"].ToString().Length > 0)
                    LUGAR_PARADA = System.Convert.ToString(dr["LUGAR_PARADA"]);

            if (dr.Table.Columns.IndexOf("POBLACION") != -1)
                if (dr["POBLACION"].ToString().Length > 0)
                    POBLACION = System.Convert.ToString(dr["POBLACION"]);

            if (dr.Table.Columns.IndexOf("COOR_X") != -1)
                if (dr["COOR_X"].ToString().Length > 0)
                    COOR_X = System.Convert.ToString(dr["COOR_X"]);

            if (dr.Table.Columns.IndexOf("COOR_Y") != -1)
                if (dr["COOR_Y"].ToString().Length > 0)
                    COOR_Y = System.Convert.ToString(dr["COOR_Y"]);

            if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1)
                if (dr["NUM_PLAZAS"].ToString().Length > 0)
                    NUM_PLAZAS = System.Convert.ToInt32(dr["NUM_PLAZAS"]);

            if (dr.Table.Columns.IndexOf("NUM_PLAZAS_DIS") != -1)
                if (dr["NUM_PLAZAS_DIS"].ToString().Length > 0)
                    NUM_PLAZAS_DIS = System.Convert.ToInt32(dr["NUM_PLAZAS_DIS"]);

            if (dr.Table.Columns.IndexOf("KMS_ENTRE_PARADA") != -1)
                if (dr["KMS_ENTRE_PARADA"].ToString().Length > 0)
                    KMS_ENTRE_PARADA = System.Convert.ToInt32(dr["KMS_ENTRE_PARADA"]);

            if (dr.Table.Columns.IndexOf("COD_PARADA") != -1)
                if (dr["COD_PARADA"].ToString().Length > 0)
                    COD_PARADA = System.Convert.ToString(dr["COD_PARADA"]);

            // Convert.ToBoolean reads the bit column as true or false. When the column is missing
            // or NULL, the stop stays visible, which is the Init default.
            if (dr.Table.Columns.IndexOf("VISIBLE_ENRUTA") != -1)
                if (dr["VISIBLE_ENRUTA"].ToString().Length > 0)
                    VISIBLE_ENRUTA = System.Convert.ToBoolean(dr["VISIBLE_ENRUTA"]);
        }
        #endregion "Métodos Públicos"
    }
}
