/*
 * Represents a document attached to a driver: its description, name, category, author, date,
 * notes, keywords, a GUID string and three flags. It maps one row of CONDUCTOR_DOCUMENTO for the
 * current company. Insert, Update and Delete each build a parameter list and run their SQL through
 * InterfaceSQL with the TRANS inherited from ObjetoTransaccional, so all three can take part in
 * the caller's transaction. Insert numbers documents per driver using
 * ConsultaConductorDocumento.RecuperaId. LlenaDatos copies the columns that are present and
 * non-empty from a DataRow into the properties.
 */
using System;
using System.Data;

namespace Capa_Negocio {
    /// <summary>
    /// TRANS comes from ObjetoTransaccional. It is read by every write method here and handed on to
    /// the lookup object in Insert.
    /// </summary>
    public class ConductorDocumento: ObjetoTransaccional
    {
		string				_sOrigenError;

		int					_COD_CONDUCTOR;
		int					_COD_DOCUMENTO;
		string				_DESCRIPCION;
		string				_NOMBRE;
		int					_COD_CATEGORIA;
		string				_AUTOR;
		/// <summary>
		/// DateTime.MinValue means no date: Insert and Update write NULL for it, and Init uses it
		/// as the starting value.
		/// </summary>
		DateTime			_FECHA;
		string				_NOTAS;
		string				_CLAVES;
		/// <summary>
		/// Kept as plain text and sent as NVarChar, not as a uniqueidentifier.
		/// </summary>
		string                _ID_GUID;
        bool                _VISIBLE_DRIVER;
        bool                _REQUIERE_FIRMA;
        bool                _IMPORTANTE;

        public int COD_CONDUCTOR
        {
            get
            {
                return _COD_CONDUCTOR;
            }
            set
            {
                _COD_CONDUCTOR = value;
            }
        }

		public int COD_DOCUMENTO
		{
			get
			{
				return _COD_DOCUMENTO;
			}
			set
			{
				_COD_DOCUMENTO = value;
			}
		}

		public string DESCRIPCION
		{
			get
			{
				return _DESCRIPCION;
			}
			set
			{
				_DESCRIPCION = value;
			}
		}

		public string NOMBRE
		{
			get
			{
				return _NOMBRE;
			}
			set
			{
				_NOMBRE = value;
			}
		}

		public int COD_CATEGORIA
		{
			get
			{
				return _COD_CATEGORIA;
			}
			set
			{
				_COD_CATEGORIA = value;
			}
		}

		public string AUTOR
		{
			get
			{
				return _AUTOR;
			}
			set
			{
				_AUTOR = value;
			}
		}

		public DateTime FECHA
		{
			get
			{
				return _FECHA;
			}
			set
			{
				_FECHA = value;
			}
		}

		public string NOTAS
		{
			get
			{
				return _NOTAS;
			}
			set
			{
				_NOTAS = value;
			}
		}

		public string CLAVES
		{
			get
			{
				return _CLAVES;
			}
			set
			{
				_CLAVES = value;
			}
		}

		public string ID_GUID
		{
			get
			{
				return _ID_GUID;
			}
			set
			{
				_ID_GUID = value;
			}
		}

        public bool VISIBLE_DRIVER
        {
            get
            {
                return _VISIBLE_DRIVER;
            }
            set
            {
                _VISIBLE_DRIVER = value;
            }
        }

        public bool REQUIERE_FIRMA
        {
            get
            {
                return _REQUIERE_FIRMA;
            }
            set
            {
                _REQUIERE_FIRMA = value;
            }
        }

        public bool IMPORTANTE
        {
            get
            {
                return _IMPORTANTE;
            }
            set
            {
                _IMPORTANTE = value;
            }
        }

        // Carga inicial
        public ConductorDocumento()
		{
			Init();
		}

		/// <summary>
		/// Text fields start as String.Empty, numbers at 0, the date at MinValue and the three
		/// flags at false. A new document therefore saves those values for anything the caller
		/// leaves unset.
		/// </summary>
		void Init()
		{
			_COD_CONDUCTOR          = 0;
			_COD_DOCUMENTO			= 0;
			_DESCRIPCION			= String.Empty;
			_NOMBRE					= String.Empty;
			_COD_CATEGORIA			= 0;
			_AUTOR					= String.Empty;
			_FECHA					= DateTime.MinValue;
			_NOTAS					= String.Empty;
			_CLAVES					= String.Empty;
			_ID_GUID				= String.Empty;
            _VISIBLE_DRIVER         = false;
            _REQUIERE_FIRMA         = false;
            _IMPORTANTE             = false;
        }

		// Inserta un nuevo registro
		public int Insert() 	{
			int ret;
			ListaParamsProc parametros = new ListaParamsProc();
			ConsultaConductorDocumento data = new ConsultaConductorDocumento();
			// Gives the lookup object the same TRANS, so the numbering query is tied to the
			// transaction used by the insert below.
			data.TRANS = TRANS;

			string sSQL = @"
				INSERT INTO 
					CONDUCTOR_DOCUMENTO (
						ID_COMPANY,
						COD_CONDUCTOR,
						COD_DOCUMENTO,
						DESCRIPCION,
						NOMBRE,
						COD_CATEGORIA,
						AUTOR,
						FECHA,
						NOTAS,
						CLAVES,
						ID_GUID,
						VISIBLE_DRIVER,
						REQUIERE_FIRMA,
						IMPORTANTE
					) VALUES (
						@ID_COMPANY,
						@COD_CONDUCTOR,
						@COD_DOCUMENTO,
						@DESCRIPCION,
						@NOMBRE,
						@COD_CATEGORIA,
						@AUTOR,
						@FECHA,
						@NOTAS,
						@CLAVES,
						@ID_GUID,
						@VISIBLE_DRIVER,
						@REQUIERE_FIRMA,
						@IMPORTANTE
					);";

			parametros.Add("ID_COMPANY",        SqlDbType.Int,      Globals.ID_COMPANY);
			parametros.Add("COD_CONDUCTOR",     SqlDbType.Int,      COD_CONDUCTOR);
			// The new COD_DOCUMENTO is the lookup's RecuperaId result for this driver plus one.
			// For example, a result of 7 gives document 8. The value is passed only as a parameter
			// and is not copied back into the COD_DOCUMENTO property.
			parametros.Add("COD_DOCUMENTO",		SqlDbType.Int,		data.RecuperaId(COD_CONDUCTOR) + 1);
			parametros.Add("DESCRIPCION",		SqlDbType.NVarChar, DESCRIPCION);
			parametros.Add("NOMBRE",			SqlDbType.NVarChar, NOMBRE);
			parametros.Add("COD_CATEGORIA",		SqlDbType.Int,		COD_CATEGORIA);
			parametros.Add("AUTOR",				SqlDbType.NVarChar, AUTOR);
			// Same MinValue-to-NULL rule as in Update, so a document without a date is stored with
			// a NULL FECHA.
			if (FECHA == DateTime.MinValue)
				parametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				parametros.Add("FECHA", SqlDbType.Date, FECHA);
			parametros.Add("NOTAS",				SqlDbType.NVarChar, NOTAS);
			parametros.Add("CLAVES",			SqlDbType.NVarChar, CLAVES);
			parametros.Add("ID_GUID",			SqlDbType.NVarChar,	ID_GUID);
            // The three flags are sent as SqlDbType.Bit, and LlenaDatos reads them back with
            // Convert.ToBoolean.
            parametros.Add("VISIBLE_DRIVER",    SqlDbType.Bit,      VISIBLE_DRIVER);
            parametros.Add("REQUIERE_FIRMA",    SqlDbType.Bit,      REQUIERE_FIRMA);
            parametros.Add("IMPORTANTE",        SqlDbType.Bit,      IMPORTANTE);

			// Runs inside TRANS, the same transaction the numbering lookup was given.
			ret = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros, TRANS);
			return ret;
		}

		// Actualiza un registro existente
		public int Update()
		{
			int ret;
			ListaParamsProc parametros = new ListaParamsProc();

			string sSQL = @"
				UPDATE 
					CONDUCTOR_DOCUMENTO 
				SET 
					COD_CONDUCTOR = @COD_CONDUCTOR,
					DESCRIPCION = @DESCRIPCION,
					NOMBRE = @NOMBRE,
					COD_CATEGORIA = @COD_CATEGORIA,
					AUTOR = @AUTOR,
					FECHA = @FECHA,
					NOTAS = @NOTAS,
					CLAVES = @CLAVES,
					ID_GUID = @ID_GUID,
					VISIBLE_DRIVER = @VISIBLE_DRIVER,
					REQUIERE_FIRMA = @REQUIERE_FIRMA,
					IMPORTANTE = @IMPORTANTE
				WHERE 
					ID_COMPANY = @ID_COMPANY
					AND COD_CONDUCTOR = @COD_CONDUCTOR
					AND COD_DOCUMENTO = @COD_DOCUMENTO;";

			parametros.Add("ID_COMPANY",        SqlDbType.Int,      Globals.ID_COMPANY);
			parametros.Add("COD_CONDUCTOR",		SqlDbType.Int,		COD_CONDUCTOR);
			// COD_DOCUMENTO must be the stored number, usually loaded through LlenaDatos. Insert
			// does not fill it in.
			parametros.Add("COD_DOCUMENTO",		SqlDbType.Int,		COD_DOCUMENTO);
			parametros.Add("DESCRIPCION",		SqlDbType.NVarChar, DESCRIPCION);
			parametros.Add("NOMBRE",			SqlDbType.NVarChar, NOMBRE);
			parametros.Add("COD_CATEGORIA",		SqlDbType.Int,		COD_CATEGORIA);
			parametros.Add("AUTOR",				SqlDbType.NVarChar, AUTOR);
			if (FECHA == DateTime.MinValue)
				parametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				parametros.Add("FECHA", SqlDbType.Date, FECHA);
			parametros.Add("NOTAS",				SqlDbType.NVarChar, NOTAS);
			parametros.Add("CLAVES",			SqlDbType.NVarChar, CLAVES);
			parametros.Add("ID_GUID",			SqlDbType.NVarChar,	ID_GUID);
            parametros.Add("VISIBLE_DRIVER",    SqlDbType.Bit,      VISIBLE_DRIVER);
            parametros.Add("REQUIERE_FIRMA",    SqlDbType.Bit,      REQUIERE_FIRMA);
            parametros.Add("IMPORTANTE",        SqlDbType.Bit,      IMPORTANTE);

            // Executes under TRANS, so it commits or rolls back with the caller's transaction.
            ret = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros, TRANS);
			return ret;
		}

		// Borra un registro existente
		public int Delete()
		{
			int ret;
			ListaParamsProc parametros = new ListaParamsProc();

			string sSQL = @"
				DELETE FROM 
					CONDUCTOR_DOCUMENTO 
				WHERE 
					ID_COMPANY = @ID_COMPANY 
					AND COD_CONDUCTOR = @COD_CONDUCTOR 
					AND COD_DOCUMENTO = @COD_DOCUMENTO;";

			// The key is the company, the driver and the document number. Any other property set
			// on the object has no effect on which row is deleted.
			parametros.Add("ID_COMPANY",        SqlDbType.Int,  Globals.ID_COMPANY);
			parametros.Add("COD_CONDUCTOR",		SqlDbType.Int,	COD_CONDUCTOR);
			parametros.Add("COD_DOCUMENTO",		SqlDbType.Int,	COD_DOCUMENTO);

			ret = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros, TRANS);
			return ret;
		}
		
		// Llena desde datarow
		public void LlenaDatos(DataRow dr)
		{
			COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

            // For each column, a missing column or an empty or NULL value leaves the property as
            // it was. DBNull.ToString() returns an empty string, so NULL columns keep the defaults
            // from Init. A stored empty text also keeps its default, which is likewise
            // String.Empty.
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
				if (dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
				if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
			if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
				if (dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
			if (dr.Table.Columns.IndexOf("AUTOR") != -1)
				if (dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);
			if (dr.Table.Columns.IndexOf("FECHA") != -1)
				if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
			if (dr.Table.Columns.IndexOf("NOTAS") != -1)
				if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
			if (dr.Table.Columns.IndexOf("CLAVES") != -1)
				if (dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);
			if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
				if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
            // Convert.ToBoolean takes the bit value that reaches the DataRow. Rows where the
            // column is NULL keep false from Init.
            if (dr.Table.Columns.IndexOf("VISIBLE_DRIVER") != -1)
                if (dr["VISIBLE_DRIVER"].ToString().Length > 0) VISIBLE_DRIVER = Convert.ToBoolean(dr["VISIBLE_DRIVER"]);
            if (dr.Table.Columns.IndexOf("REQUIERE_FIRMA") != -1)
                if (dr["REQUIERE_FIRMA"].ToString().Length > 0) REQUIERE_FIRMA = Convert.ToBoolean(dr["REQUIERE_FIRMA"]);
            if (dr.Table.Columns.IndexOf("IMPORTANTE") != -1)
                if (dr["IMPORTANTE"].ToString().Length > 0) IMPORTANTE = Convert.ToBoolean(dr["IMPORTANTE"]);
        }
    }
}
