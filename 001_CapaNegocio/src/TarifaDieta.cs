/*
 * Holds one allowance line (TARIFA_DIETA) attached to a tariff, service type, service and vehicle
 * type, and writes it to the database. The object is filled either through its properties or from
 * a query row by LlenaDatos, and then Insert, Update or Delete runs parameterised SQL keyed on the
 * company plus the five codes. Insert assigns COD_DIETA itself from
 * ConsultaTarifaDieta.RecuperaId. A date left at DateTime.MinValue, the Init default, is stored as
 * SQL NULL. TarifaAsignacionDeDietasMasiva is separate from the single-row methods and runs a
 * stored procedure inside a transaction, committing only when that procedure reports success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio {
    /// <summary>
    /// The key is ID_COMPANY, COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO,
    /// COD_VEHICULO_TIPO and COD_DIETA. Update and Delete need all of them set to reach the
    /// intended row.
    /// </summary>
    public class TarifaDieta {
        /// <summary>
        /// Set to nothing in this class; it is kept alongside the other fields.
        /// </summary>
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_TARIFA;
        private int _COD_TARIFA_TIPO_SERVICIO;
        private int _COD_TARIFA_SERVICIO;
        private int _COD_VEHICULO_TIPO;
        private int _COD_DIETA;
        /// <summary>
        /// DateTime.MinValue marks "no date" and is translated to NULL on write.
        /// </summary>
        private DateTime _FECHA_DIETA;
        private int _COD_DIETA_CONCEPTO;
        private decimal _CANTIDAD;
        private decimal _PRECIO_UNITARIO;
        private decimal _IMPORTE;
        private string _NOTAS;

        public int ID_COMPANY {
            get {
                return this._ID_COMPANY;
            }
            set {
                this._ID_COMPANY = value;
            }
        }
        public int COD_TARIFA {
            get {
                return this._COD_TARIFA;
            }
            set {
                this._COD_TARIFA = value;
            }
        }
        public int COD_TARIFA_TIPO_SERVICIO {
            get {
                return this._COD_TARIFA_TIPO_SERVICIO;
            }
            set {
                this._COD_TARIFA_TIPO_SERVICIO = value;
            }
        }
        public int COD_TARIFA_SERVICIO {
            get {
                return this._COD_TARIFA_SERVICIO;
            }
            set {
                this._COD_TARIFA_SERVICIO = value;
            }
        }
        public int COD_VEHICULO_TIPO {
            get {
                return this._COD_VEHICULO_TIPO;
            }
            set {
                this._COD_VEHICULO_TIPO = value;
            }
        }
        public int COD_DIETA {
            get {
                return this._COD_DIETA;
            }
            set {
                this._COD_DIETA = value;
            }
        }
        public DateTime FECHA_DIETA {
            get {
                return this._FECHA_DIETA;
            }
            set {
                this._FECHA_DIETA = value;
            }
        }
        public int COD_DIETA_CONCEPTO {
            get {
                return this._COD_DIETA_CONCEPTO;
            }
            set {
                this._COD_DIETA_CONCEPTO = value;
            }
        }
        public decimal CANTIDAD {
            get {
                return this._CANTIDAD;
            }
            set {
                this._CANTIDAD = value;
            }
        }
        public decimal PRECIO_UNITARIO {
            get {
                return this._PRECIO_UNITARIO;
            }
            set {
                this._PRECIO_UNITARIO = value;
            }
        }
        public decimal IMPORTE {
            get {
                return this._IMPORTE;
            }
            set {
                this._IMPORTE = value;
            }
        }
        public string NOTAS {
            get {
                return this._NOTAS;
            }
            set {
                this._NOTAS = value;
            }
        }

        public TarifaDieta() { this.Init(); }
        /// <summary>
        /// Gives every field a neutral start: zero codes and amounts, an empty note and MinValue as
        /// the "no date" marker checked by Insert and Update.
        /// </summary>
        private void Init() {
            this._ID_COMPANY = 0;
            this._COD_TARIFA = 0;
            this._COD_TARIFA_TIPO_SERVICIO = 0;
            this._COD_TARIFA_SERVICIO = 0;
            this._COD_VEHICULO_TIPO = 0;
            this._COD_DIETA = 0;
            this._FECHA_DIETA = DateTime.MinValue;
            this._COD_DIETA_CONCEPTO = 0;
            this._CANTIDAD = 0M;
            this._PRECIO_UNITARIO = 0M;
            this._IMPORTE = 0M;
            this._NOTAS = string.Empty;
        }

        /// <summary>
        /// Inserts this line as a new row and returns the value reported by
        /// InterfaceSQL.EjecutarComandoSQL. The caller's COD_DIETA is overwritten before the
        /// insert.
        /// </summary>
        public int Insert() {
            string sConsulta;
            int iResultado;
            ListaParamsProc ParamProc = new ListaParamsProc();
            ConsultaTarifaDieta consultaTarifaDieta = new ConsultaTarifaDieta();
            // The new COD_DIETA is the value RecuperaId returns for the same four parent codes,
            // plus one. It is written back to this object, so after Insert the instance carries
            // the key it was stored under.
            this.COD_DIETA = consultaTarifaDieta.RecuperaId(this.COD_TARIFA , this.COD_TARIFA_TIPO_SERVICIO , this.COD_TARIFA_SERVICIO , this.COD_VEHICULO_TIPO) + 1;
            sConsulta = "INSERT INTO TARIFA_DIETA(ID_COMPANY, COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO, COD_DIETA, FECHA_DIETA, COD_DIETA_CONCEPTO, CANTIDAD, PRECIO_UNITARIO, IMPORTE, NOTAS) VALUES(@ID_COMPANY, @COD_TARIFA, @COD_TARIFA_TIPO_SERVICIO, @COD_TARIFA_SERVICIO, @COD_VEHICULO_TIPO, @COD_DIETA, @FECHA_DIETA, @COD_DIETA_CONCEPTO, @CANTIDAD, @PRECIO_UNITARIO, @IMPORTE, @NOTAS);";
            // The company stored is Globals.ID_COMPANY, not this object's ID_COMPANY property.
            // Insert, Update and Delete all behave this way.
            ParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamProc.Add("COD_TARIFA", SqlDbType.Int, this.COD_TARIFA);
            ParamProc.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, this.COD_TARIFA_TIPO_SERVICIO);
            ParamProc.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, this.COD_TARIFA_SERVICIO);
            ParamProc.Add("COD_VEHICULO_TIPO", SqlDbType.Int, this.COD_VEHICULO_TIPO);
            ParamProc.Add("COD_DIETA", SqlDbType.Int, this.COD_DIETA);
            // An unset date (MinValue) is sent as DBNull so the column becomes NULL rather than
            // year 0001.
            if ( this.FECHA_DIETA == DateTime.MinValue )
                ParamProc.Add("FECHA_DIETA", SqlDbType.Date, DBNull.Value);
            else
                ParamProc.Add("FECHA_DIETA", SqlDbType.Date, this.FECHA_DIETA);
            ParamProc.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, this.COD_DIETA_CONCEPTO);
            ParamProc.Add("CANTIDAD", SqlDbType.Decimal, this.CANTIDAD);
            ParamProc.Add("PRECIO_UNITARIO", SqlDbType.Decimal, this.PRECIO_UNITARIO);
            ParamProc.Add("IMPORTE", SqlDbType.Decimal, this.IMPORTE);
            ParamProc.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            iResultado = InterfaceSQL.EjecutarComandoSQL(sConsulta, ParamProc);
            return iResultado;
        }

        /// <summary>
        /// Rewrites every column of the row identified by the company and the five codes. The key
        /// columns appear in both SET and WHERE with the same parameters, so they keep their
        /// values; only the date, concept, quantities, amounts and notes can change. The returned
        /// value comes from EjecutarComandoSQL.
        /// </summary>
        public int Update() {
            string sConsulta;
            int iResultado;
            ListaParamsProc ParamProc = new ListaParamsProc();
            sConsulta = "UPDATE TARIFA_DIETA SET ID_COMPANY=@ID_COMPANY, COD_TARIFA=@COD_TARIFA, COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO, COD_DIETA=@COD_DIETA, FECHA_DIETA=@FECHA_DIETA, COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO, CANTIDAD=@CANTIDAD, PRECIO_UNITARIO=@PRECIO_UNITARIO, IMPORTE=@IMPORTE, NOTAS=@NOTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_DIETA=@COD_DIETA;";
            ParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamProc.Add("COD_TARIFA", SqlDbType.Int, this.COD_TARIFA);
            ParamProc.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, this.COD_TARIFA_TIPO_SERVICIO);
            ParamProc.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, this.COD_TARIFA_SERVICIO);
            ParamProc.Add("COD_VEHICULO_TIPO", SqlDbType.Int, this.COD_VEHICULO_TIPO);
            ParamProc.Add("COD_DIETA", SqlDbType.Int, this.COD_DIETA);
            if ( this.FECHA_DIETA == DateTime.MinValue )
                ParamProc.Add("FECHA_DIETA", SqlDbType.Date, DBNull.Value);
            else
                ParamProc.Add("FECHA_DIETA", SqlDbType.Date, this.FECHA_DIETA);
            ParamProc.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, this.COD_DIETA_CONCEPTO);
            ParamProc.Add("CANTIDAD", SqlDbType.Decimal, this.CANTIDAD);
            ParamProc.Add("PRECIO_UNITARIO", SqlDbType.Decimal, this.PRECIO_UNITARIO);
            ParamProc.Add("IMPORTE", SqlDbType.Decimal, this.IMPORTE);
            ParamProc.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            iResultado = InterfaceSQL.EjecutarComandoSQL(sConsulta, ParamProc);
            return iResultado;
        }

        /// <summary>
        /// Deletes the single row matching the company and the five codes. The other properties are
        /// ignored.
        /// </summary>
        public int Delete() {
            string sConsulta;
            int iResultado;
            ListaParamsProc ParamProc = new ListaParamsProc();
            sConsulta = "DELETE FROM TARIFA_DIETA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_DIETA=@COD_DIETA;";
            ParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamProc.Add("COD_TARIFA", SqlDbType.Int, this.COD_TARIFA);
            ParamProc.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, this.COD_TARIFA_TIPO_SERVICIO);
            ParamProc.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, this.COD_TARIFA_SERVICIO);
            ParamProc.Add("COD_VEHICULO_TIPO", SqlDbType.Int, this.COD_VEHICULO_TIPO);
            ParamProc.Add("COD_DIETA", SqlDbType.Int, this.COD_DIETA);
            iResultado = InterfaceSQL.EjecutarComandoSQL(sConsulta, ParamProc);
            return iResultado;
        }

        /// <summary>
        /// Copies values from a query row into this object. A field is set only when its column
        /// exists in the row and its text form is not empty. Missing columns and NULLs, since
        /// DBNull prints as empty, leave the current value untouched, so a partial SELECT can be
        /// applied safely on top of existing data.
        /// </summary>
        public void LlenaDatos(DataRow dr) {
            if ( dr.Table.Columns.IndexOf("ID_COMPANY") != -1 )
                if ( dr["ID_COMPANY"].ToString().Length > 0 ) this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if ( dr.Table.Columns.IndexOf("COD_TARIFA") != -1 )
                if ( dr["COD_TARIFA"].ToString().Length > 0 ) this.COD_TARIFA = Convert.ToInt32(dr["COD_TARIFA"]);
            if ( dr.Table.Columns.IndexOf("COD_TARIFA_TIPO_SERVICIO") != -1 )
                if ( dr["COD_TARIFA_TIPO_SERVICIO"].ToString().Length > 0 ) this.COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_TIPO_SERVICIO"]);
            if ( dr.Table.Columns.IndexOf("COD_TARIFA_SERVICIO") != -1 )
                if ( dr["COD_TARIFA_SERVICIO"].ToString().Length > 0 ) this.COD_TARIFA_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_SERVICIO"]);
            if ( dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") != -1 )
                if ( dr["COD_VEHICULO_TIPO"].ToString().Length > 0 ) this.COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);
            if ( dr.Table.Columns.IndexOf("COD_DIETA") != -1 )
                if ( dr["COD_DIETA"].ToString().Length > 0 ) this.COD_DIETA = Convert.ToInt32(dr["COD_DIETA"]);
            if ( dr.Table.Columns.IndexOf("FECHA_DIETA") != -1 )
                if ( dr["FECHA_DIETA"].ToString().Length > 0 ) this.FECHA_DIETA = Convert.ToDateTime(dr["FECHA_DIETA"]);
            if ( dr.Table.Columns.IndexOf("COD_DIETA_CONCEPTO") != -1 )
                if ( dr["COD_DIETA_CONCEPTO"].ToString().Length > 0 ) this.COD_DIETA_CONCEPTO = Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]);
            if ( dr.Table.Columns.IndexOf("CANTIDAD") != -1 )
                if ( dr["CANTIDAD"].ToString().Length > 0 ) this.CANTIDAD = Convert.ToDecimal(dr["CANTIDAD"]);
            if ( dr.Table.Columns.IndexOf("PRECIO_UNITARIO") != -1 )
                if ( dr["PRECIO_UNITARIO"].ToString().Length > 0 ) this.PRECIO_UNITARIO = Convert.ToDecimal(dr["PRECIO_UNITARIO"]);
            if ( dr.Table.Columns.IndexOf("IMPORTE") != -1 )
                if ( dr["IMPORTE"].ToString().Length > 0 ) this.IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            // An empty NOTAS string is skipped like a NULL, so existing notes are not replaced by
            // an empty value.
            if ( dr.Table.Columns.IndexOf("NOTAS") != -1 )
                if ( dr["NOTAS"].ToString().Length > 0 ) this.NOTAS = Convert.ToString(dr["NOTAS"]);
        }

        /// <summary>
        /// Runs STORED_ASIGNACION_MASIVA_DIETAS for the company and the logged-in company over the
        /// date range FechaIni..FechaFin, inside a new transaction. It returns true and commits
        /// only when the procedure's output flag is "S"; any other value rolls back and returns
        /// false.
        /// </summary>
        public bool TarifaAsignacionDeDietasMasiva(DateTime FechaIni , DateTime FechaFin) {
            List<SqlParameter> listaParametros = new List<SqlParameter>();
            InterfaceSQL.AnadirParametro(listaParametros , "@ID_COMPANY" , SqlDbType.Int , null , Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(listaParametros , "@FECHA_INI" , SqlDbType.Date , null , FechaIni);
            InterfaceSQL.AnadirParametro(listaParametros , "@FECHA_FIN" , SqlDbType.Date , null , FechaFin);
            InterfaceSQL.AnadirParametro(listaParametros , "@COD_EMPRESA_LOGEADA" , SqlDbType.Int , null , Globals.Empresa_Activa);
            // A one-character output parameter that the procedure fills. It must stay the last
            // parameter added, because the result is read by position below.
            SqlParameter outputProcesoCorrectoParam = new SqlParameter("@PROCESO_CORRECTO" , SqlDbType.NVarChar , 1);
            outputProcesoCorrectoParam.Direction = ParameterDirection.Output;
            listaParametros.Add(outputProcesoCorrectoParam);
            SqlTransaction transaccion = InterfaceSQL.AbrirTransaccion();
            List<SqlParameter> parametrosDeSalida = InterfaceSQL.LlamarStoredProcedure("STORED_ASIGNACION_MASIVA_DIETAS" , listaParametros , Globals.sqlConn , transaccion);
            // Reads the last parameter handed back, which lines up with the output flag appended
            // last. Convert.ToString gives an empty string for a null or DBNull value, which is
            // not "S" and so leads to a rollback.
            string procesoCorrecto = Convert.ToString(parametrosDeSalida[(parametrosDeSalida.Count - 1)].Value);
            if ( procesoCorrecto == "S" ) {
                InterfaceSQL.CommitTransaccion(transaccion);
                return true;
            } else {
                InterfaceSQL.RollbackTransaccion(transaccion);
                return false;
            }
        }
    }
}
