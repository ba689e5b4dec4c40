/*
 * Maps one row of TALLER_PEDIDO_DOCUMENTO, a document attached to an order, and writes it with
 * InterfaceSQL.EjecutarComandoSQL. Every statement is filtered by Globals.ID_COMPANY and keyed by
 * COD_TALLER_PEDIDO plus COD_DOCUMENTO. The class derives from ObjetoTransaccional, and Insert
 * uses its TRANS both for the numbering lookup and for the INSERT itself, while Update and Delete
 * call EjecutarComandoSQL without it. Insert picks COD_DOCUMENTO on its own, so a caller sets the
 * order key and the descriptive fields first and then reads the assigned number afterwards.
 * LlenaDatos fills the fields from a DataRow and mirrors most of them into the Cod/Nombre-style
 * properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public partial class TallerPedidoDocumento : ObjetoTransaccional
    {
        private int _COD_TALLER_PEDIDO;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue stands for no date. Update writes it as NULL, and LlenaDatos does not
        /// copy it to Fecha.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;

        public int COD_TALLER_PEDIDO
        {
            get { return _COD_TALLER_PEDIDO; }
            set { _COD_TALLER_PEDIDO = value; }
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

        //Constructor
        public TallerPedidoDocumento()
        {
            Init();
        }

        /// <summary>
        /// Keys and COD_CATEGORIA start at -1, strings start as empty rather than null, and FECHA
        /// starts at DateTime.MinValue. LlenaDatos leaves these values in place for any column that
        /// is missing or NULL.
        /// </summary>
        private void Init()
        {

            _COD_TALLER_PEDIDO = -1;
            _COD_DOCUMENTO = -1;
            _DESCRIPCION = string.Empty;
            _NOMBRE = string.Empty;
            _COD_CATEGORIA = -1;
            _AUTOR = string.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = string.Empty;
            _CLAVES = string.Empty;
            _ID_GUID = string.Empty;
        }


        public int Insert()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc lstParams = new ListaParamsProc();

            //Buscamos el siguiente valor de COD_DOCUMENTO para añadirlo a ese pedido
            ConsultaTallerPedidoDocumento consulta = new ConsultaTallerPedidoDocumento();
            // The lookup is given this object's TRANS before it runs, which is the same TRANS the
            // INSERT below is passed.
            consulta.TRANS = this.TRANS;
            // The new number is one above what TotalDocPedido returns for this order: if it
            // returns 3, the document gets 4. Any COD_DOCUMENTO set beforehand is overwritten
            // here, and after the call the instance holds the number that was assigned.
            COD_DOCUMENTO = consulta.TotalDocPedido(COD_TALLER_PEDIDO) + 1;

            strSQL = "INSERT INTO TALLER_PEDIDO_DOCUMENTO ";
            strSQL += "(ID_COMPANY, COD_TALLER_PEDIDO, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES (@ID_COMPANY, @COD_TALLER_PEDIDO, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID)";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lstParams.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            lstParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            lstParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lstParams.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            // FECHA is sent as is, so an unset DateTime.MinValue goes out as that date. This
            // differs from Update, which sends NULL in that case.
            lstParams.Add("FECHA", SqlDbType.Date, FECHA);
            lstParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            lstParams.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
            lstParams.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

            // Passes this.TRANS, the same transaction the numbering lookup above was given.
            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams, this.TRANS);

            return intRetorno;
        }

        public int Update()
        {
            string strSQL;
            int intRetorno;
            ListaParamsProc lstParams = new ListaParamsProc();

            // The key columns are set to the values they are matched on, so a document can't be
            // moved or renumbered here.
            strSQL = "UPDATE TALLER_PEDIDO_DOCUMENTO SET COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS , CLAVES=@CLAVES, ID_GUID=@ID_GUID";
            strSQL += " WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO AND COD_DOCUMENTO = @COD_DOCUMENTO;";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lstParams.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            lstParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            lstParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lstParams.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            // DateTime.MinValue, the Init default, is stored as NULL so an unset date leaves the
            // column empty.
            if (FECHA == DateTime.MinValue)
                lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lstParams.Add("FECHA", SqlDbType.Date, FECHA);
            lstParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            lstParams.Add("CLAVES", SqlDbType.NVarChar, CLAVES);
            lstParams.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

            // Unlike Insert, no TRANS is passed here.
            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams);

            return intRetorno;
        }

        public int Delete()
        {
            string strSQL;
            int intRetorno;

            ListaParamsProc lstParams = new ListaParamsProc();

            // Deletes a single document by company, order and number; the other documents of the
            // order keep their numbers.
            strSQL = "DELETE FROM TALLER_PEDIDO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams);

            return intRetorno;

        }

        /// <summary>
        /// Each column is read only when it is present in the row's table and its value is not
        /// empty as text. DBNull converts to an empty string, so NULL columns keep their Init
        /// values. Empty strings are skipped the same way, so they also keep those values.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_TALLER_PEDIDO") != -1) if (dr["COD_TALLER_PEDIDO"].ToString().Length > 0) COD_TALLER_PEDIDO = Convert.ToInt32(dr["COD_TALLER_PEDIDO"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1) if (dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1) if (dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1) if (dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
			if (dr.Table.Columns.IndexOf("CLAVES") != -1) if (dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);
			if (dr.Table.Columns.IndexOf("ID_GUID") != -1) if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
            // Also fills the properties of TallerPedidoDocumento.PropiedadesYBorrado.cs.
            CodTallerPedido = COD_TALLER_PEDIDO; CodDocumento = COD_DOCUMENTO; Nombre = NOMBRE; Autor = AUTOR; Notas = NOTAS; Claves = CLAVES;
            // Fecha is set only when a real date was read, so a NULL FECHA leaves Fecha untouched.
            // DESCRIPCION and COD_CATEGORIA are not copied into the mirrored properties.
            if (FECHA != DateTime.MinValue) Fecha = FECHA;
        }

    }
}
