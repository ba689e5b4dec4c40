/*
 * Maps one row of the RECLAMACION table to an in-memory object and writes it back. Callers fill
 * the public properties, either by hand or from a query result through LlenaDatos, then call
 * Insert, Update or Delete. Each of those builds a parameterized SQL statement plus a
 * ListaParamsProc list and hands both to InterfaceSQL.EjecutarComandoSQL, returning its integer
 * result unchanged. Values in a row are identified by the company id from Globals.ID_COMPANY
 * together with COD_RECLAMACION. Zero integers and DateTime.MinValue act as "no value" markers:
 * they are written as database NULL, and NULLs read back leave those markers in place.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class Reclamacion
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_RECLAMACION;
        private DateTime _FECHA;
        private string _ESTADO;
        private int _COD_VEHICULO;
        private int _COD_CONDUCTOR;
        private string _LIBRO;
        private string _HOJA;
        private string _RECLAMANTE_NOMBRE;
        private string _RECLAMANTE_DNI;
        private string _RECLAMANTE_DOMICILIO;
        private string _RECLAMANTE_COD_POSTAL;
        private string _RECLAMANTE_POBLACION;
        private string _RECLAMANTE_MAIL;
        private string _RECLAMANTE_NUM_MOVIL;
        private string _MOTIVO;
        private int _COD_RECLAMACION_TIPO;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        private int _COD_SERV_REITERACION;
        private string _RESOLUCION;
        private DateTime _FECHA_RESOLUCION;
        private string _COD_IDIOMA_COMUNICACION;
        private int _COD_EMPRESA;

        /// <summary>
        /// LlenaDatos fills this from a row, but Insert, Update and Delete never read it; they bind
        /// Globals.ID_COMPANY instead, so changing this property does not change which company a
        /// row is written under.
        /// </summary>
        public int ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }
        /// <summary>
        /// Insert stores this value as given, so the caller must assign it before inserting. Update
        /// and Delete use it, together with Globals.ID_COMPANY, to find the target row.
        /// </summary>
        public int COD_RECLAMACION { get => _COD_RECLAMACION; set => _COD_RECLAMACION = value; }
        public DateTime FECHA { get => _FECHA; set => _FECHA = value; }
        public string ESTADO { get => _ESTADO; set => _ESTADO = value; }
        /// <summary>
        /// A value of 0 here, and likewise in COD_CONDUCTOR, COD_SERV_DISCRE, COD_SERV_REITERACION
        /// and COD_EMPRESA, is written to the database as NULL rather than 0.
        /// </summary>
        public int COD_VEHICULO { get => _COD_VEHICULO; set => _COD_VEHICULO = value; }
        public int COD_CONDUCTOR { get => _COD_CONDUCTOR; set => _COD_CONDUCTOR = value; }
        public string LIBRO { get => _LIBRO; set => _LIBRO = value; }
        public string HOJA { get => _HOJA; set => _HOJA = value; }
        public string RECLAMANTE_NOMBRE { get => _RECLAMANTE_NOMBRE; set => _RECLAMANTE_NOMBRE = value; }
        public string RECLAMANTE_DNI { get => _RECLAMANTE_DNI; set => _RECLAMANTE_DNI = value; }
        public string RECLAMANTE_DOMICILIO { get => _RECLAMANTE_DOMICILIO; set => _RECLAMANTE_DOMICILIO = value; }
        public string RECLAMANTE_COD_POSTAL { get => _RECLAMANTE_COD_POSTAL; set => _RECLAMANTE_COD_POSTAL = value; }
        public string RECLAMANTE_POBLACION { get => _RECLAMANTE_POBLACION; set => _RECLAMANTE_POBLACION = value; }
        public string RECLAMANTE_MAIL { get => _RECLAMANTE_MAIL; set => _RECLAMANTE_MAIL = value; }
        public string RECLAMANTE_NUM_MOVIL { get => _RECLAMANTE_NUM_MOVIL; set => _RECLAMANTE_NUM_MOVIL = value; }
        public string MOTIVO { get => _MOTIVO; set => _MOTIVO = value; }
        public int COD_RECLAMACION_TIPO { get => _COD_RECLAMACION_TIPO; set => _COD_RECLAMACION_TIPO = value; }
        /// <summary>
        /// Besides being nulled itself when 0, this value decides whether SERIE_FACT is written at
        /// all: while it is 0, SERIE_FACT goes out as NULL whatever text it holds.
        /// </summary>
        public int COD_SERV_DISCRE { get => _COD_SERV_DISCRE; set => _COD_SERV_DISCRE = value; }
        public string SERIE_FACT { get => _SERIE_FACT; set => _SERIE_FACT = value; }
        public int COD_SERV_REITERACION { get => _COD_SERV_REITERACION; set => _COD_SERV_REITERACION = value; }
        public string RESOLUCION { get => _RESOLUCION; set => _RESOLUCION = value; }
        public DateTime FECHA_RESOLUCION { get => _FECHA_RESOLUCION; set => _FECHA_RESOLUCION = value; }
        public string COD_IDIOMA_COMUNICACION { get => _COD_IDIOMA_COMUNICACION; set => _COD_IDIOMA_COMUNICACION = value; }
        public int COD_EMPRESA { get => _COD_EMPRESA; set => _COD_EMPRESA = value; }

        /// <summary>
        /// Every new instance starts from the "empty" markers set by Init, so an untouched field is
        /// later written as NULL or as an empty string.
        /// </summary>
        public Reclamacion()
        {
            Init();
        }

        /// <summary>
        /// Dates start at DateTime.MinValue so that Insert and Update turn them into NULL. Strings
        /// start empty rather than null. _COD_SERV_DISCRE, _SERIE_FACT and _COD_SERV_REITERACION
        /// are not assigned here and keep their type defaults: 0 for the integers and null for the
        /// string.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_RECLAMACION = 0;
            _FECHA = DateTime.MinValue;
            _ESTADO = string.Empty;
            _COD_VEHICULO = 0;
            _COD_CONDUCTOR = 0;
            _LIBRO = string.Empty;
            _HOJA = string.Empty;
            _RECLAMANTE_NOMBRE = string.Empty;
            _RECLAMANTE_DNI = string.Empty;
            _RECLAMANTE_DOMICILIO = string.Empty;
            _RECLAMANTE_COD_POSTAL = string.Empty;
            _RECLAMANTE_POBLACION = string.Empty;
            _RECLAMANTE_MAIL = string.Empty;
            _RECLAMANTE_NUM_MOVIL = string.Empty;
            _MOTIVO = string.Empty;
            _COD_RECLAMACION_TIPO = 0;
            _RESOLUCION = string.Empty;
            _FECHA_RESOLUCION = DateTime.MinValue;
            _COD_IDIOMA_COMUNICACION = string.Empty;
            _COD_EMPRESA = 0;
        }

        public int Insert()
        {
            string sSQL;
            int iRdo;

            ListaParamsProc DiccParams = new ListaParamsProc();

            // The column list and the VALUES list must stay in the same order and length; adding a
            // column means adding it to both strings and adding a matching DiccParams entry below.
            sSQL = "INSERT INTO RECLAMACION(ID_COMPANY, COD_RECLAMACION, FECHA, ESTADO, COD_VEHICULO, COD_CONDUCTOR, LIBRO, HOJA, RECLAMANTE_NOMBRE, RECLAMANTE_DNI, RECLAMANTE_DOMICILIO, RECLAMANTE_COD_POSTAL, RECLAMANTE_POBLACION, RECLAMANTE_MAIL, RECLAMANTE_NUM_MOVIL, MOTIVO, COD_RECLAMACION_TIPO, COD_SERV_DISCRE, SERIE_FACT, COD_SERV_REITERACION, RESOLUCION, FECHA_RESOLUCION, COD_IDIOMA_COMUNICACION, COD_EMPRESA) ";
            sSQL = sSQL + "VALUES(@ID_COMPANY, @COD_RECLAMACION, @FECHA, @ESTADO, @COD_VEHICULO, @COD_CONDUCTOR, @LIBRO, @HOJA, @RECLAMANTE_NOMBRE, @RECLAMANTE_DNI, @RECLAMANTE_DOMICILIO, @RECLAMANTE_COD_POSTAL, @RECLAMANTE_POBLACION, @RECLAMANTE_MAIL, @RECLAMANTE_NUM_MOVIL, @MOTIVO, @COD_RECLAMACION_TIPO, @COD_SERV_DISCRE, @SERIE_FACT, @COD_SERV_REITERACION, @RESOLUCION, @FECHA_RESOLUCION, @COD_IDIOMA_COMUNICACION, @COD_EMPRESA);";

            // The company id comes from the shared Globals value, not from this object's
            // ID_COMPANY property.
            DiccParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            DiccParams.Add("COD_RECLAMACION", SqlDbType.Int, COD_RECLAMACION);
            // DateTime.MinValue marks an unset date. For example, a new claim with FECHA never
            // assigned still holds MinValue from Init, so the column receives NULL.
            if (FECHA == DateTime.MinValue) DiccParams.Add("FECHA", SqlDbType.DateTime, DBNull.Value); else DiccParams.Add("FECHA", SqlDbType.DateTime, FECHA);
            // String fields are bound as they are, so an unset string is stored as an empty
            // string, not NULL. Only the integer and date fields get the NULL mapping.
            DiccParams.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            if (COD_VEHICULO == 0) DiccParams.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else DiccParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            if (COD_CONDUCTOR == 0) DiccParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else DiccParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            DiccParams.Add("LIBRO", SqlDbType.VarChar, LIBRO);
            DiccParams.Add("HOJA", SqlDbType.VarChar, HOJA);
            DiccParams.Add("RECLAMANTE_NOMBRE", SqlDbType.VarChar, RECLAMANTE_NOMBRE);
            DiccParams.Add("RECLAMANTE_DNI", SqlDbType.VarChar, RECLAMANTE_DNI);
            DiccParams.Add("RECLAMANTE_DOMICILIO", SqlDbType.VarChar, RECLAMANTE_DOMICILIO);
            DiccParams.Add("RECLAMANTE_COD_POSTAL", SqlDbType.VarChar, RECLAMANTE_COD_POSTAL);
            DiccParams.Add("RECLAMANTE_POBLACION", SqlDbType.VarChar, RECLAMANTE_POBLACION);
            DiccParams.Add("RECLAMANTE_MAIL", SqlDbType.VarChar, RECLAMANTE_MAIL);
            DiccParams.Add("RECLAMANTE_NUM_MOVIL", SqlDbType.VarChar, RECLAMANTE_NUM_MOVIL);
            DiccParams.Add("MOTIVO", SqlDbType.VarChar, MOTIVO);
            // Unlike the other codes, the claim type has no zero check, so 0 is stored as the
            // number 0.
            DiccParams.Add("COD_RECLAMACION_TIPO", SqlDbType.Int, COD_RECLAMACION_TIPO);
            

            // The service code and the invoice series are bound as a pair. For example,
            // COD_SERV_DISCRE = 0 with SERIE_FACT = "A" still sends NULL for both; a nonzero code
            // sends the code and SERIE_FACT as they are.
            if (COD_SERV_DISCRE == 0)
            {
                DiccParams.Add("COD_SERV_DISCRE", SqlDbType.Int, DBNull.Value);
                DiccParams.Add("SERIE_FACT", SqlDbType.NVarChar, DBNull.Value);
            }
            else
            {
                DiccParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                DiccParams.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            }


            // The reiteration service code has its own zero check, independent of COD_SERV_DISCRE.
            if (COD_SERV_REITERACION == 0)
            {
                DiccParams.Add("COD_SERV_REITERACION", SqlDbType.Int, DBNull.Value);

            }
            else {
                DiccParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            }
            


            // These three parameters are bound as NVarChar, while the earlier text fields use
            // VarChar.
            DiccParams.Add("RESOLUCION", SqlDbType.NVarChar, RESOLUCION);
            // Same MinValue-to-NULL rule as FECHA, so an unresolved claim keeps a NULL resolution
            // date.
            if (FECHA_RESOLUCION == DateTime.MinValue) DiccParams.Add("FECHA_RESOLUCION", SqlDbType.DateTime, DBNull.Value); else DiccParams.Add("FECHA_RESOLUCION", SqlDbType.DateTime, FECHA_RESOLUCION);
            DiccParams.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, COD_IDIOMA_COMUNICACION);
            if (COD_EMPRESA == 0) DiccParams.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value); else DiccParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            // The statement and its parameter list go to InterfaceSQL as a pair; whatever integer
            // it returns is passed straight back to the caller.
            iRdo = InterfaceSQL.EjecutarComandoSQL(sSQL, DiccParams);
            return iRdo;
        }

        /// <summary>
        /// Rewrites every column of the matching row from the current property values, using the
        /// same NULL rules as Insert. Fields the caller never loaded are therefore written with
        /// their markers, not left as they were.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRdo;

            ListaParamsProc DiccParams = new ListaParamsProc();

            // ID_COMPANY and COD_RECLAMACION appear in both SET and WHERE with the same
            // parameters, so they are rewritten with the values they are matched on and the key
            // never changes through this method.
            sSQL = "UPDATE RECLAMACION SET ID_COMPANY=@ID_COMPANY, COD_RECLAMACION=@COD_RECLAMACION, FECHA=@FECHA, ESTADO=@ESTADO, COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR=@COD_CONDUCTOR, LIBRO=@LIBRO, HOJA=@HOJA, RECLAMANTE_NOMBRE=@RECLAMANTE_NOMBRE, RECLAMANTE_DNI=@RECLAMANTE_DNI, RECLAMANTE_DOMICILIO=@RECLAMANTE_DOMICILIO, RECLAMANTE_COD_POSTAL=@RECLAMANTE_COD_POSTAL, RECLAMANTE_POBLACION=@RECLAMANTE_POBLACION, RECLAMANTE_MAIL=@RECLAMANTE_MAIL, RECLAMANTE_NUM_MOVIL=@RECLAMANTE_NUM_MOVIL, MOTIVO=@MOTIVO, COD_RECLAMACION_TIPO=@COD_RECLAMACION_TIPO, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, COD_SERV_REITERACION=@COD_SERV_REITERACION, RESOLUCION=@RESOLUCION, FECHA_RESOLUCION=@FECHA_RESOLUCION, COD_IDIOMA_COMUNICACION=@COD_IDIOMA_COMUNICACION, COD_EMPRESA=@COD_EMPRESA ";
            // If no row has this company and claim number, nothing is updated; the outcome is
            // reported only through the returned value.
            sSQL = sSQL + "WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION;";

            // The parameter list mirrors Insert entry for entry. Any change to the NULL handling
            // in one method needs the same change here, or an insert-then-update round trip will
            // store different values.
            DiccParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            DiccParams.Add("COD_RECLAMACION", SqlDbType.Int, COD_RECLAMACION);
            if (FECHA == DateTime.MinValue) DiccParams.Add("FECHA", SqlDbType.DateTime, DBNull.Value); else DiccParams.Add("FECHA", SqlDbType.DateTime, FECHA);
            DiccParams.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            if (COD_VEHICULO == 0) DiccParams.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else DiccParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            if (COD_CONDUCTOR == 0) DiccParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else DiccParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            DiccParams.Add("LIBRO", SqlDbType.VarChar, LIBRO);
            DiccParams.Add("HOJA", SqlDbType.VarChar, HOJA);
            DiccParams.Add("RECLAMANTE_NOMBRE", SqlDbType.VarChar, RECLAMANTE_NOMBRE);
            DiccParams.Add("RECLAMANTE_DNI", SqlDbType.VarChar, RECLAMANTE_DNI);
            DiccParams.Add("RECLAMANTE_DOMICILIO", SqlDbType.VarChar, RECLAMANTE_DOMICILIO);
            DiccParams.Add("RECLAMANTE_COD_POSTAL", SqlDbType.VarChar, RECLAMANTE_COD_POSTAL);
            DiccParams.Add("RECLAMANTE_POBLACION", SqlDbType.VarChar, RECLAMANTE_POBLACION);
            DiccParams.Add("RECLAMANTE_MAIL", SqlDbType.VarChar, RECLAMANTE_MAIL);
            DiccParams.Add("RECLAMANTE_NUM_MOVIL", SqlDbType.VarChar, RECLAMANTE_NUM_MOVIL);
            DiccParams.Add("MOTIVO", SqlDbType.VarChar, MOTIVO);
            DiccParams.Add("COD_RECLAMACION_TIPO", SqlDbType.Int, COD_RECLAMACION_TIPO);
            if (COD_SERV_DISCRE == 0)
            {
                DiccParams.Add("COD_SERV_DISCRE", SqlDbType.Int, DBNull.Value);
                DiccParams.Add("SERIE_FACT", SqlDbType.NVarChar, DBNull.Value);
            }
            else
            {
                DiccParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                DiccParams.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            }


            if (COD_SERV_REITERACION == 0)
            {
                DiccParams.Add("COD_SERV_REITERACION", SqlDbType.Int, DBNull.Value);

            }
            else
            {
                DiccParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            }


            DiccParams.Add("RESOLUCION", SqlDbType.NVarChar, RESOLUCION);
            if (FECHA_RESOLUCION == DateTime.MinValue) DiccParams.Add("FECHA_RESOLUCION", SqlDbType.DateTime, DBNull.Value); else DiccParams.Add("FECHA_RESOLUCION", SqlDbType.DateTime, FECHA_RESOLUCION);
            DiccParams.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, COD_IDIOMA_COMUNICACION);
            if (COD_EMPRESA == 0) DiccParams.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value); else DiccParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            iRdo = InterfaceSQL.EjecutarComandoSQL(sSQL, DiccParams);
            return iRdo;
        }

        /// <summary>
        /// Removes the row identified by Globals.ID_COMPANY and COD_RECLAMACION. No other property
        /// is read, so only the claim number needs to be set.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRdo;

            ListaParamsProc DiccParams = new ListaParamsProc();

            sSQL = "DELETE FROM RECLAMACION WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION;";

            DiccParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            DiccParams.Add("COD_RECLAMACION", SqlDbType.Int, COD_RECLAMACION);
            iRdo = InterfaceSQL.EjecutarComandoSQL(sSQL, DiccParams);
            return iRdo;
        }

        /// <summary>
        /// Copies columns from a data row into the properties. A column is copied only when the
        /// row's table has it and its text form is non-empty. DBNull.Value.ToString() is an empty
        /// string, so NULL columns are skipped and the property keeps whatever it held before,
        /// normally the Init marker. Reusing one instance for several rows can therefore carry
        /// values over from an earlier row.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // The column check lets partial SELECTs be loaded; absent columns are simply left
            // alone.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_RECLAMACION") != -1) if (dr["COD_RECLAMACION"].ToString().Length > 0) COD_RECLAMACION = Convert.ToInt32(dr["COD_RECLAMACION"]);
            // A NULL FECHA leaves DateTime.MinValue in place, which Insert and Update turn back
            // into NULL, so a load-then-save round trip keeps the NULL.
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1) if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToString(dr["ESTADO"]);
            // A NULL vehicle code leaves 0, which is written back as NULL. A stored value that
            // Convert.ToInt32 cannot convert throws here, and the fields after it in this method
            // are left unassigned.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("LIBRO") != -1) if (dr["LIBRO"].ToString().Length > 0) LIBRO = Convert.ToString(dr["LIBRO"]);
            if (dr.Table.Columns.IndexOf("HOJA") != -1) if (dr["HOJA"].ToString().Length > 0) HOJA = Convert.ToString(dr["HOJA"]);
            if (dr.Table.Columns.IndexOf("RECLAMANTE_NOMBRE") != -1) if (dr["RECLAMANTE_NOMBRE"].ToString().Length > 0) RECLAMANTE_NOMBRE = Convert.ToString(dr["RECLAMANTE_NOMBRE"]);
            if (dr.Table.Columns.IndexOf("RECLAMANTE_DNI") != -1) if (dr["RECLAMANTE_DNI"].ToString().Length > 0) RECLAMANTE_DNI = Convert.ToString(dr["RECLAMANTE_DNI"]);
            if (dr.Table.Columns.IndexOf("RECLAMANTE_DOMICILIO") != -1) if (dr["RECLAMANTE_DOMICILIO"].ToString().Length > 0) RECLAMANTE_DOMICILIO = Convert.ToString(dr["RECLAMANTE_DOMICILIO"]);
            if (dr.Table.Columns.IndexOf("RECLAMANTE_COD_POSTAL") != -1) if (dr["RECLAMANTE_COD_POSTAL"].ToString().Length > 0) RECLAMANTE_COD_POSTAL = Convert.ToString(dr["RECLAMANTE_COD_POSTAL"]);
            if (dr.Table.Columns.IndexOf("RECLAMANTE_POBLACION") != -1) if (dr["RECLAMANTE_POBLACION"].ToString().Length > 0) RECLAMANTE_POBLACION = Convert.ToString(dr["RECLAMANTE_POBLACION"]);
            if (dr.Table.Columns.IndexOf("RECLAMANTE_MAIL") != -1) if (dr["RECLAMANTE_MAIL"].ToString().Length > 0) RECLAMANTE_MAIL = Convert.ToString(dr["RECLAMANTE_MAIL"]);
            if (dr.Table.Columns.IndexOf("RECLAMANTE_NUM_MOVIL") != -1) if (dr["RECLAMANTE_NUM_MOVIL"].ToString().Length > 0) RECLAMANTE_NUM_MOVIL = Convert.ToString(dr["RECLAMANTE_NUM_MOVIL"]);
            if (dr.Table.Columns.IndexOf("MOTIVO") != -1) if (dr["MOTIVO"].ToString().Length > 0) MOTIVO = Convert.ToString(dr["MOTIVO"]);
            if (dr.Table.Columns.IndexOf("COD_RECLAMACION_TIPO") != -1) if (dr["COD_RECLAMACION_TIPO"].ToString().Length > 0) COD_RECLAMACION_TIPO = Convert.ToInt32(dr["COD_RECLAMACION_TIPO"]);
            // COD_SERV_DISCRE and SERIE_FACT are read separately here, but on save SERIE_FACT is
            // kept only when this code is nonzero.
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1) if (dr["COD_SERV_REITERACION"].ToString().Length > 0) COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);
            if (dr.Table.Columns.IndexOf("RESOLUCION") != -1) if (dr["RESOLUCION"].ToString().Length > 0) RESOLUCION = Convert.ToString(dr["RESOLUCION"]);
            if (dr.Table.Columns.IndexOf("FECHA_RESOLUCION") != -1) if (dr["FECHA_RESOLUCION"].ToString().Length > 0) FECHA_RESOLUCION = Convert.ToDateTime(dr["FECHA_RESOLUCION"]);
            if (dr.Table.Columns.IndexOf("COD_IDIOMA_COMUNICACION") != -1) if (dr["COD_IDIOMA_COMUNICACION"].ToString().Length > 0) COD_IDIOMA_COMUNICACION = Convert.ToString(dr["COD_IDIOMA_COMUNICACION"]);
            // COD_EMPRESA follows the same zero-as-NULL round trip as the other optional codes.
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
        }
    }
}
