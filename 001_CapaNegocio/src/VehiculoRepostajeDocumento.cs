/*
 * Maps one VEHICULO_REPOSTAJE_DOCUMENTO row to properties and writes it back with Insert, Update
 * and Delete, keyed by company, vehicle, record and document code. LlenaDatos fills the object
 * from a DataRow, and Init's defaults mark missing values: a COD_CATEGORIA of 0 or below and a
 * FECHA equal to DateTime.MinValue are written as NULL. Insert numbers the document itself from
 * the current maximum. When this document is flagged, Insert and Update first clear TICKET on the
 * record's documents. Commands run on the inherited TRANS, which the caller sets so that the
 * numbering read and the writes share one transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Capa_Negocio
{
    public class VehiculoRepostajeDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;
		
		private int _ID_COMPANY;
		private int _COD_VEHICULO;
		private int _ID_REGISTRO;
		private int _COD_DOCUMENTO;
		private string _DESCRIPCION;
		private string _NOMBRE;
		private int _COD_CATEGORIA;
		private string _AUTOR;
		private DateTime _FECHA;
		private string _NOTAS;
		private string _CLAVES;
		private string _ID_GUID;
		/// <summary>
		/// When true, Insert and Update make this the only document of its vehicle record with
		/// TICKET set, through Solo1Ticket.
		/// </summary>
		private bool _TICKET;

		#region Properties
		public int ID_COMPANY
        {
			get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
		public int COD_VEHICULO
        {
			get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
		public int ID_REGISTRO
        {
			get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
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
		public bool TICKET
        {
			get { return _TICKET; }
            set { _TICKET = value; }
        }

        #endregion

        public VehiculoRepostajeDocumento() { Init(); }

        /// <summary>
        /// These defaults also mean "no value": COD_CATEGORIA 0 and FECHA MinValue become NULL on
        /// write. LlenaDatos leaves them wherever a column is missing or null.
        /// </summary>
        private void Init()
        {
			_ID_COMPANY = 0;
			_COD_VEHICULO = 0;
			_ID_REGISTRO = 0;
			_COD_DOCUMENTO = 0;
			_DESCRIPCION = string.Empty;
			_NOMBRE = string.Empty;
			_COD_CATEGORIA = 0;
			_AUTOR = string.Empty;
			_FECHA = DateTime.MinValue;
			_NOTAS = string.Empty;
			_CLAVES = string.Empty;
			_ID_GUID = string.Empty;
			_TICKET = false;
        }

        /// <summary>
        /// Assigns COD_DOCUMENTO as the record's current maximum plus one, replacing any value the
        /// caller set, then inserts and returns the affected row count. Example: existing documents
        /// 1 and 3 give COD_DOCUMENTO 4, and a record with none gives 1.
        /// </summary>
        public int Insert()
        {
			string sSQL;
			int iNumReg;
			ListaParamsProc listaParams = new ListaParamsProc();

            ConsultaVehiculoRepostajeDocumento consulta = new ConsultaVehiculoRepostajeDocumento();
            // The numbering query runs inside the same transaction as the insert that follows.
            consulta.TRANS = TRANS;
            COD_DOCUMENTO = consulta.RecuperaId(COD_VEHICULO, ID_REGISTRO) + 1;

			sSQL = "INSERT INTO VEHICULO_REPOSTAJE_DOCUMENTO(" +
				"ID_COMPANY, " +
				"COD_VEHICULO, " +
				"ID_REGISTRO, " +
				"COD_DOCUMENTO, " +
				"DESCRIPCION, " +
				"NOMBRE, " +
				"COD_CATEGORIA, " +
				"AUTOR, " +
				"FECHA, " +
				"NOTAS, " +
				"CLAVES, " +
				"ID_GUID, " +
				"TICKET) " +
                " VALUES(" +
				"@ID_COMPANY, " +
				"@COD_VEHICULO, " +
				"@ID_REGISTRO, " +
				"@COD_DOCUMENTO, " +
				"@DESCRIPCION, " +
				"@NOMBRE, " +
				"@COD_CATEGORIA, " +
				"@AUTOR, " +
				"@FECHA, " +
				"@NOTAS, " +
				"@CLAVES, " +
				"@ID_GUID, " +
				"@TICKET);";

			// The company parameter comes from Globals.ID_COMPANY, not from the ID_COMPANY
			// property, so a different property value is not written.
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
			listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			listaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			listaParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			// Categories of 0 or below are stored as NULL, so the row has no category code.
			if (COD_CATEGORIA > 0)
				listaParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
				else
				listaParams.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value);
			listaParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
			// MinValue, the Init default, means no date and is stored as NULL. SqlDbType.Date
			// keeps only the date part.
			if (FECHA == DateTime.MinValue)
				listaParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
				listaParams.Add("FECHA", SqlDbType.Date, FECHA);
			listaParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			listaParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
			listaParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
			listaParams.Add("TICKET", SqlDbType.Bit, TICKET);

            // The clearing must come before the insert, because run afterwards it would also reset
            // the new row's TICKET.
            if (TICKET)
            {
                Solo1Ticket();
            }

            iNumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
			return iNumReg;
		}

		/// <summary>
		/// Rewrites every column of the row that matches the four key values and returns the
		/// affected count, which is 0 if no such row exists. The key columns appear in SET with the
		/// same values used in WHERE, so keys do not change here.
		/// </summary>
		public int Update()
        {
			string sSQL;
			int iNumReg;
			ListaParamsProc listaParams = new ListaParamsProc();

			sSQL = "UPDATE VEHICULO_REPOSTAJE_DOCUMENTO SET" +
				" ID_COMPANY=@ID_COMPANY, " +
				" COD_VEHICULO=@COD_VEHICULO, " +
				" ID_REGISTRO=@ID_REGISTRO, " +
				" COD_DOCUMENTO=@COD_DOCUMENTO, " +
				" DESCRIPCION=@DESCRIPCION, " +
				" NOMBRE=@NOMBRE, " +
				" COD_CATEGORIA=@COD_CATEGORIA, " +
				" AUTOR=@AUTOR, " +
				" FECHA=@FECHA, " +
				" NOTAS=@NOTAS, " +
				" CLAVES=@CLAVES, " +
				" ID_GUID=@ID_GUID, " +
				" TICKET=@TICKET " +
                " WHERE ID_COMPANY=@ID_COMPANY" +
				" AND COD_VEHICULO=@COD_VEHICULO" +
				" AND ID_REGISTRO=@ID_REGISTRO" +
				" AND COD_DOCUMENTO=@COD_DOCUMENTO;";

			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
			listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			listaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			listaParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			if (COD_CATEGORIA > 0)
				listaParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
				else
				listaParams.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value);
			listaParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
			if (FECHA == DateTime.MinValue)
				listaParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
				listaParams.Add("FECHA", SqlDbType.Date, FECHA);
			listaParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			listaParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
			listaParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
			listaParams.Add("TICKET", SqlDbType.Bit, TICKET);

            // Runs before the update so that this row's own TICKET true survives the reset of the
            // whole record.
            if (TICKET)
            {
                Solo1Ticket();
            }

            iNumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
			return iNumReg;
		}

		/// <summary>
		/// Deletes by the four key values and returns the affected count. Other documents keep
		/// their COD_DOCUMENTO, so a later Insert numbers from the highest one left, and reuses a
		/// deleted maximum.
		/// </summary>
		public int Delete()
        {
			string sSQL;
			int iNumReg;
			ListaParamsProc listaParams = new ListaParamsProc();

			sSQL = "DELETE FROM VEHICULO_REPOSTAJE_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY" +
				" AND COD_VEHICULO=@COD_VEHICULO" +
				" AND ID_REGISTRO=@ID_REGISTRO" +
				" AND COD_DOCUMENTO=@COD_DOCUMENTO;";

			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
			listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            iNumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
			return iNumReg;
		}

		/// <summary>
		/// Copies each column that exists in the row's table and whose text is not empty. A missing
		/// column or DBNull, whose ToString is empty, leaves the current value. A stored empty
		/// string is skipped as well, so the field keeps its previous value rather than becoming
		/// empty. This lets a query that selects only a few columns fill just those fields.
		/// </summary>
		public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1)
                if (dr["ID_REGISTRO"].ToString().Length > 0)
                    ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);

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

            // A NULL date keeps the field at MinValue, which Insert and Update write back as NULL.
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

            if (dr.Table.Columns.IndexOf("TICKET") != -1)
                if (dr["TICKET"].ToString().Length > 0)
                    TICKET = Convert.ToBoolean(dr["TICKET"]);
        }

        /// <summary>
        /// Sets TICKET to 0 on every document of this vehicle record, including this row when it
        /// already exists. The caller then writes its own row with TICKET true. The affected count
        /// is ignored.
        /// </summary>
        private void Solo1Ticket()
        {
            string sSQL;
            ListaParamsProc listaParams = new ListaParamsProc();
            
            sSQL = "UPDATE VEHICULO_REPOSTAJE_DOCUMENTO SET TICKET = 0 " +
                "WHERE ID_COMPANY=@ID_COMPANY " +
                "AND COD_VEHICULO=@COD_VEHICULO " +
                "AND ID_REGISTRO=@ID_REGISTRO";
            
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

            InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams, TRANS);
        }
    }
}
