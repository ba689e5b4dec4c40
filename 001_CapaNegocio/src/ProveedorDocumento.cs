/*
 * Holds one PROVEEDOR_DOCUMENTO row in memory and writes it back with Insert, Update or Delete,
 * all run on the TRANS transaction inherited from ObjetoTransaccional. Insert numbers the new
 * document itself by asking ConsultaProveedorDocumento, on the same transaction, for the
 * supplier's highest COD_DOCUMENTO and adding one. LlenaDatos fills the object from any DataRow,
 * touching only the columns that are present and non-null. DateTime.MinValue in FECHA marks an
 * unset date and is written to the database as NULL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ProveedorDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;
        private int _COD_PROVEEDOR;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue here means no date; Insert and Update send it as NULL, and LlenaDatos
        /// leaves it in place when the column is NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;

        public int COD_PROVEEDOR
        {
            get { return _COD_PROVEEDOR; }
            set { _COD_PROVEEDOR = value; }
        }

        public int COD_DOCUMENTO
        {
            get { return _COD_DOCUMENTO; }
            set { _COD_DOCUMENTO = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        public int COD_CATEGORIA
        {
            get { return _COD_CATEGORIA; }
            set { _COD_CATEGORIA = value; }
        }

        public string AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }

        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        public string CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }

        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }

        public ProveedorDocumento()
        {
            Init();
        }

        /// <summary>
        /// These zeros, empty strings and MinValue are what any property keeps when LlenaDatos
        /// finds its column missing or NULL.
        /// </summary>
        private void Init()
        {
            _COD_PROVEEDOR = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = string.Empty;
            _NOMBRE = string.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = string.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = string.Empty;
            _CLAVES = string.Empty;
            _ID_GUID = string.Empty;
        }

        /// <summary>
        /// Returns the affected row count from EjecutarComandoSQL. The document number written is
        /// computed here and not stored back into COD_DOCUMENTO, so the object keeps its previous
        /// value after the insert.
        /// </summary>
        public int Insert()
        {
            string lsSQL;
            int liAfec;
            ListaParamsProc lParms = new ListaParamsProc();
            ConsultaProveedorDocumento oCons = new ConsultaProveedorDocumento();
            // Shares this object's transaction, so two inserts in one transaction for a supplier
            // whose highest document is 3 get 4 and then 5.
            oCons.TRANS = TRANS;
            lsSQL = "INSERT INTO PROVEEDOR_DOCUMENTO(ID_COMPANY, COD_PROVEEDOR, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_PROVEEDOR, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            // Highest existing number plus one: with documents up to 4 the new row gets 5, and a
            // supplier with no documents gets 1.
            lParms.Add("COD_DOCUMENTO", SqlDbType.Int, oCons.RecuperaId(COD_PROVEEDOR) + 1);
            lParms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lParms.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lParms.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // An unset date (MinValue) is stored as NULL rather than as a real date value.
            if (FECHA == DateTime.MinValue)
                lParms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParms.Add("FECHA", SqlDbType.Date, FECHA);
            lParms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParms.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lParms.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
            liAfec = InterfaceSQL.EjecutarComandoSQL(lsSQL, lParms, TRANS);
            return liAfec;
        }

        /// <summary>
        /// Finds the row by company, supplier and document number. COD_PROVEEDOR is set to the same
        /// value it is matched on, so a document cannot be moved to another supplier here. Returns
        /// 0 when no row matches.
        /// </summary>
        public int Update()
        {
            string lsSQL;
            int liAfec;
            ListaParamsProc lParms = new ListaParamsProc();
            lsSQL = "UPDATE PROVEEDOR_DOCUMENTO SET COD_PROVEEDOR=@COD_PROVEEDOR, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            
            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lParms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lParms.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lParms.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                lParms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParms.Add("FECHA", SqlDbType.Date, FECHA);
            lParms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParms.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lParms.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
            liAfec = InterfaceSQL.EjecutarComandoSQL(lsSQL, lParms, TRANS);
            return liAfec;
        }

        /// <summary>
        /// Removes the row matched by company, supplier and document number and returns the
        /// affected count, which is 0 when it is absent.
        /// </summary>
        public int Delete()
        {
            string lsSQL;
            int liAfec;
            ListaParamsProc lParms = new ListaParamsProc();
            lsSQL = "DELETE FROM PROVEEDOR_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            
            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            liAfec = InterfaceSQL.EjecutarComandoSQL(lsSQL, lParms, TRANS);
            return liAfec;
        }

        /// <summary>
        /// Each property is set only when its column exists in the row's table and its value prints
        /// as a non-empty string. DBNull and empty strings therefore leave the current value in
        /// place; grid rows, for example, lack NOTAS, so NOTAS stays at its default.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_PROVEEDOR") != -1)
                if (dr["COD_PROVEEDOR"].ToString().Length > 0)
                    COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);
            // A NULL FECHA is skipped and stays MinValue, which Insert and Update turn back into
            // NULL, so an unset date survives a load-and-save round trip.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);

        }
    }
}
