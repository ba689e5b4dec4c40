/*
 * Maps one row of TALLER_PEDIDO_RECEPCION_ALBARAN to an object keyed by company, pedido, recepcion
 * and document number, and writes it with parameterized SQL. It derives from ObjetoTransaccional,
 * and Insert shares the inherited TRANS both with a ConsultaTallerRecepcionAlbaran lookup and with
 * the insert command. That lookup yields the next COD_DOCUMENTO. Update and Delete call
 * EjecutarComandoSQL without TRANS, matching rows on all four key parts. LlenaDatos fills the
 * object from a DataRow, keeping current values for absent or empty columns.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Inherits TRANS from ObjetoTransaccional. A caller that wants Insert to run inside a
    /// transaction sets TRANS before calling it.
    /// </summary>
    public class TallerRecepcionAlbaran : ObjetoTransaccional
    {
        #region Campos

        private int _COD_TALLER_PEDIDO;

        private int _COD_TALLER_RECEPCION;

        /// <summary>
        /// Assigned by Insert from the lookup, not taken from the caller. Update and Delete use it
        /// as the fourth key part.
        /// </summary>
        private int _COD_DOCUMENTO;

        private string _DESCRIPCION;

        private string _NOMBRE;

        private int _COD_CATEGORIA;

        private string _AUTOR;

        private DateTime _FECHA;

        private string _NOTAS;

        private string _CLAVES;

        private string _ID_GUID;

        #endregion

        #region Propiedades

        public int COD_TALLER_PEDIDO
        {
            get { return this._COD_TALLER_PEDIDO; }
            set { this._COD_TALLER_PEDIDO = value; }
        }

        public int COD_TALLER_RECEPCION
        {
            get { return this._COD_TALLER_RECEPCION; }
            set { this._COD_TALLER_RECEPCION = value; }
        }

        public int COD_DOCUMENTO
        {
            get { return this._COD_DOCUMENTO; }
            set { this._COD_DOCUMENTO = value; }
        }

        public string DESCRIPCION
        {
            get { return this._DESCRIPCION; }
            set { this._DESCRIPCION = value; }
        }

        public string NOMBRE
        {
            get { return this._NOMBRE; }
            set { this._NOMBRE = value; }
        }

        public int COD_CATEGORIA
        {
            get { return this._COD_CATEGORIA; }
            set { this._COD_CATEGORIA = value; }
        }

        public string AUTOR
        {
            get { return this._AUTOR; }
            set { this._AUTOR = value; }
        }

        public DateTime FECHA
        {
            get { return this._FECHA; }
            set { this._FECHA = value; }
        }

        public string NOTAS
        {
            get { return this._NOTAS; }
            set { this._NOTAS = value; }
        }

        public string CLAVES
        {
            get { return this._CLAVES; }
            set { this._CLAVES = value; }
        }

        public string ID_GUID
        {
            get { return this._ID_GUID; }
            set { this._ID_GUID = value; }
        }

        #endregion

        public TallerRecepcionAlbaran()
        {
            this.Init();
        }

        /// <summary>
        /// Codes start at -1, including COD_CATEGORIA, which Insert writes as-is when no category
        /// was set. Strings start empty and FECHA starts at DateTime.MinValue, which Update turns
        /// into NULL.
        /// </summary>
        private void Init()
        {
            this._COD_TALLER_PEDIDO = -1;
            this._COD_TALLER_RECEPCION = -1;
            this._COD_DOCUMENTO = -1;
            this._DESCRIPCION = string.Empty;
            this._NOMBRE = string.Empty;
            this._COD_CATEGORIA = -1;
            this._AUTOR = string.Empty;
            this._FECHA = DateTime.MinValue;
            this._NOTAS = string.Empty;
            this._CLAVES = string.Empty;
            this._ID_GUID = string.Empty;
        }

        public int Insert()
        {
            string Sql;
            int tbResult;

            //responsable de la insercion de datos en la base de datos
            ListaParamsProc Lp = new ListaParamsProc();

            // The lookup gets this object's TRANS so the value it reads comes through the same
            // transaction as the INSERT that follows.
            ConsultaTallerRecepcionAlbaran OTConsultaDocumentoPedidoTaller = new ConsultaTallerRecepcionAlbaran();
            OTConsultaDocumentoPedidoTaller.TRANS = this.TRANS;

            // The new document number is whatever TotalDocPedido returns for this pedido and
            // recepcion pair plus one. For example, a result of 2 gives COD_DOCUMENTO 3. Any
            // COD_DOCUMENTO set before the call is overwritten, and the assigned value stays on
            // the object for later Update or Delete calls.
            this.COD_DOCUMENTO = OTConsultaDocumentoPedidoTaller.TotalDocPedido(this.COD_TALLER_PEDIDO, COD_TALLER_RECEPCION) + 1;

            Sql = "INSERT INTO TALLER_PEDIDO_RECEPCION_ALBARAN (ID_COMPANY, COD_TALLER_PEDIDO, COD_TALLER_RECEPCION, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES (@ID_COMPANY, @COD_TALLER_PEDIDO, @COD_TALLER_RECEPCION, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID)";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_TALLER_PEDIDO", SqlDbType.Int, this.COD_TALLER_PEDIDO);
            Lp.Add("COD_TALLER_RECEPCION", SqlDbType.Int, this.COD_TALLER_RECEPCION);
            Lp.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);
            Lp.Add("DESCRIPCION", SqlDbType.NVarChar, this.DESCRIPCION);
            Lp.Add("NOMBRE", SqlDbType.NVarChar, this.NOMBRE);
            Lp.Add("COD_CATEGORIA", SqlDbType.Int, this.COD_CATEGORIA);
            Lp.Add("AUTOR", SqlDbType.NVarChar, this.AUTOR);
            // FECHA is bound with SqlDbType.Date. Unlike Update, DateTime.MinValue is sent as a
            // value rather than NULL.
            Lp.Add("FECHA", SqlDbType.Date, this.FECHA);
            Lp.Add("NOTAS", SqlDbType.NVarChar, this.NOTAS);
            Lp.Add("CLAVES", SqlDbType.NVarChar, this.CLAVES);
            Lp.Add("ID_GUID", SqlDbType.NVarChar, this.ID_GUID);

            //ejecuta el insert en la base de datos y devuelve una variable donde se almaceno el resultado
            tbResult = InterfaceSQL.EjecutarComandoSQL(Sql, Lp, TRANS);
            return tbResult;
        }

        public int Update()
        {
            string Sql;
            int tbResult;

            //responsable de la actualizacion de datos en la base de datos
            ListaParamsProc Lp = new ListaParamsProc();
            // Key columns appear in both SET and WHERE with the same parameters, so Update cannot
            // change a row's key. For example, setting COD_DOCUMENTO from 2 to 5 and calling
            // Update targets document 5, not document 2.
            Sql = "UPDATE TALLER_PEDIDO_RECEPCION_ALBARAN SET COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO, COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS , CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO AND COD_TALLER_RECEPCION = @COD_TALLER_RECEPCION AND COD_DOCUMENTO = @COD_DOCUMENTO;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_TALLER_PEDIDO", SqlDbType.Int, this.COD_TALLER_PEDIDO);
            Lp.Add("COD_TALLER_RECEPCION", SqlDbType.Int, this.COD_TALLER_RECEPCION);
            Lp.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);
            Lp.Add("DESCRIPCION", SqlDbType.NVarChar, this.DESCRIPCION);
            Lp.Add("NOMBRE", SqlDbType.NVarChar, this.NOMBRE);
            Lp.Add("COD_CATEGORIA", SqlDbType.Int, this.COD_CATEGORIA);
            Lp.Add("AUTOR", SqlDbType.NVarChar, this.AUTOR);
            // An unset FECHA (DateTime.MinValue) is stored as NULL, so updating an object whose
            // date was never loaded or assigned clears the stored date.
            if (this.FECHA == DateTime.MinValue) Lp.Add("FECHA", SqlDbType.Date, DBNull.Value); else Lp.Add("FECHA", SqlDbType.Date, this.FECHA);
            Lp.Add("NOTAS", SqlDbType.NVarChar, this.NOTAS);
            Lp.Add("CLAVES", SqlDbType.NVarChar, this.CLAVES);
            Lp.Add("ID_GUID", SqlDbType.NVarChar, this.ID_GUID);

            //ejecuta el update en la base de datos y devuelve una variable donde se almaceno el resultado
            tbResult = InterfaceSQL.EjecutarComandoSQL(Sql, Lp);

            return tbResult;
        }

        public int Delete()
        {
            string Sql;
            int tbResult;

            //responsable de la supresion de datos en la base de datos
            ListaParamsProc Lp = new ListaParamsProc();
            // Matches on all four key parts, so Delete removes at most the row with this exact
            // document number, not every document of the recepcion.
            Sql = "DELETE FROM TALLER_PEDIDO_RECEPCION_ALBARAN WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            Lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Lp.Add("COD_TALLER_PEDIDO", SqlDbType.Int, this.COD_TALLER_PEDIDO);
            Lp.Add("COD_TALLER_RECEPCION", SqlDbType.Int, this.COD_TALLER_RECEPCION);
            Lp.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);

            //ejecuta el delete en la base de datos y devuelve una variable donde se almaceno el resultado
            tbResult = InterfaceSQL.EjecutarComandoSQL(Sql, Lp);

            return tbResult;
        }


        /// <summary>
        /// Each known column that exists and has non-empty text overwrites its property, and
        /// anything else keeps the current value. COD_DOCUMENTO read here is what Update and Delete
        /// will match on, and non-numeric or non-date text makes Convert throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("COD_TALLER_PEDIDO") == -1))
                if (dr["COD_TALLER_PEDIDO"].ToString().Length > 0)
                    this.COD_TALLER_PEDIDO = Convert.ToInt32(dr["COD_TALLER_PEDIDO"]);

            if (!(dr.Table.Columns.IndexOf("COD_TALLER_RECEPCION") == -1))
                if (dr["COD_TALLER_RECEPCION"].ToString().Length > 0)
                    this.COD_TALLER_RECEPCION = Convert.ToInt32(dr["COD_TALLER_RECEPCION"]);

            if (!(dr.Table.Columns.IndexOf("COD_DOCUMENTO") == -1))
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    this.COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);

            if (!(dr.Table.Columns.IndexOf("NOMBRE") == -1))
                if (dr["NOMBRE"].ToString().Length > 0)
                    this.NOMBRE = Convert.ToString(dr["NOMBRE"]);

            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1))
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (!(dr.Table.Columns.IndexOf("COD_CATEGORIA") == -1))
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    this.COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);

            if (!(dr.Table.Columns.IndexOf("FECHA") == -1))
                if (dr["FECHA"].ToString().Length > 0)
                    this.FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (!(dr.Table.Columns.IndexOf("AUTOR") == -1))
                if (dr["AUTOR"].ToString().Length > 0)
                    this.AUTOR = Convert.ToString(dr["AUTOR"]);

            if (!(dr.Table.Columns.IndexOf("NOTAS") == -1))
                if (dr["NOTAS"].ToString().Length > 0)
                    this.NOTAS = Convert.ToString(dr["NOTAS"]);

            if (!(dr.Table.Columns.IndexOf("CLAVES") == -1))
                if (dr["CLAVES"].ToString().Length > 0)
                    this.CLAVES = Convert.ToString(dr["CLAVES"]);

            if (!(dr.Table.Columns.IndexOf("ID_GUID") == -1))
                if (dr["ID_GUID"].ToString().Length > 0)
                    this.ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }
    }
}
