/*
 * Maps one row of EMPRESA_CONEXION_BANCARIA_PRODUCTO, a product under a bank connection identified
 * by company, COD_EMPRESA, connection code and ID_REGISTRO. Insert numbers the row through
 * ConsultaEmpresaConexionBancariaProducto inside the object's TRANS. Update and Delete write the
 * row by its full key, and LlenaDatos fills it from a DataRow. The ENLAZADO flag ties the row to
 * BancoMovimiento: saving a product as not linked first deletes its movements.
 */
using System;
using System.Data;

namespace Capa_Negocio
{

	///<summary>
	///Representa un registro de la tabla EMPRESA_CONEXION_BANCARIA_PRODUCTO.
	///</summary>
	public class EmpresaConexionBancariaProducto : ObjetoTransaccional
	{

		private int _COD_EMPRESA;
		private int _COD_EMPRESA_CONEXION_BANCARIA;
		/// <summary>
		/// Numbers products within one connection; together with the two codes above and the
		/// company, it forms the key every write matches on.
		/// </summary>
		private int _ID_REGISTRO;
		private string _PRODUCTO;
		private string _TIPO;
		private string _DESCRIPCION;
		private string _IBAN;
		/// <summary>
		/// Linked flag; Update deletes the product's movements whenever it saves this value as
		/// false.
		/// </summary>
		private bool _ENLAZADO;
		/// <summary>
		/// MinValue means the product was never synchronised, and Insert and Update write it as
		/// NULL.
		/// </summary>
		private DateTime _FECHA_UTC_SINCRONIZACION;

		///<summary>
		///Valor de la propiedad
		///</summary>
		public int COD_EMPRESA
		{
			get
			{
				return _COD_EMPRESA;
			}
			set
			{
				_COD_EMPRESA = value;
			}
		}

		///<summary>
		///Valor de la propiedad
		///</summary>
		public int COD_EMPRESA_CONEXION_BANCARIA
		{
			get
			{
				return _COD_EMPRESA_CONEXION_BANCARIA;
			}
			set
			{
				_COD_EMPRESA_CONEXION_BANCARIA = value;
			}
		}

		///<summary>
		///Valor de la propiedad
		///</summary>
		public int ID_REGISTRO
		{
			get
			{
				return _ID_REGISTRO;
			}
			set
			{
				_ID_REGISTRO = value;
			}
		}

		///<summary>
		///Valor de la propiedad
		///</summary>
		public string PRODUCTO
		{
			get
			{
				return _PRODUCTO;
			}
			set
			{
				_PRODUCTO = value;
			}
		}

		///<summary>
		///Valor de la propiedad
		///</summary>
		public string TIPO
		{
			get
			{
				return _TIPO;
			}
			set
			{
				_TIPO = value;
			}
		}

		///<summary>
		///Valor de la propiedad
		///</summary>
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

		///<summary>
		///Valor de la propiedad
		///</summary>
		public string IBAN
		{
			get
			{
				return _IBAN;
			}
			set
			{
				_IBAN = value;
			}
		}

		///<summary>
		///Valor de la propiedad
		///</summary>
		public bool ENLAZADO
		{
			get
			{
				return _ENLAZADO;
			}
			set
			{
				_ENLAZADO = value;
			}
		}

		///<summary>
		///Valor de la propiedad
		///</summary>
		public DateTime FECHA_UTC_SINCRONIZACION
		{
			get
			{
				return _FECHA_UTC_SINCRONIZACION;
			}
			set
			{
				_FECHA_UTC_SINCRONIZACION = value;
			}
		}

		///<summary>
		///Inicializa una instancia.
		///</summary>
		public EmpresaConexionBancariaProducto()
		{
			Init();
		}

		private void Init()
		{
			// Inicializa los valores por defecto
			_COD_EMPRESA = 0;
			_COD_EMPRESA_CONEXION_BANCARIA = 0;
			_ID_REGISTRO = 0;
			_PRODUCTO = string.Empty;
			_TIPO = string.Empty;
			_DESCRIPCION = string.Empty;
			_IBAN = string.Empty;
			_ENLAZADO = false;
			_FECHA_UTC_SINCRONIZACION = DateTime.MinValue;
		}

		///<summary>
		///Inserta el registro en la base de datos.
		///</summary>
		///<returns>0 si todo OK. <0 si se ha producido algún error.</returns>
		public int Insert()
		{
			string sSql;
			int iRes;

			ListaParamsProc parametros = new ListaParamsProc();

			// The numbering query shares this object's TRANS, so products inserted earlier in the
			// same transaction are counted.
			ConsultaEmpresaConexionBancariaProducto objeto = new ConsultaEmpresaConexionBancariaProducto();
			objeto.TRANS = TRANS;
			// The new ID_REGISTRO is the result of RecuperaId plus one, counted within this
			// company and connection; if RecuperaId returns 3, the product becomes 4. Any
			// ID_REGISTRO set before the call is replaced.
			ID_REGISTRO = objeto.RecuperaId(COD_EMPRESA, COD_EMPRESA_CONEXION_BANCARIA) + 1;

			sSql = "INSERT INTO EMPRESA_CONEXION_BANCARIA_PRODUCTO" +
				"(ID_COMPANY, COD_EMPRESA, COD_EMPRESA_CONEXION_BANCARIA, ID_REGISTRO, PRODUCTO, TIPO, DESCRIPCION, IBAN, ENLAZADO, FECHA_UTC_SINCRONIZACION) " +
				"VALUES(@ID_COMPANY, @COD_EMPRESA, @COD_EMPRESA_CONEXION_BANCARIA, @ID_REGISTRO, @PRODUCTO, @TIPO, @DESCRIPCION, @IBAN, @ENLAZADO, @FECHA_UTC_SINCRONIZACION);";

			parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, COD_EMPRESA_CONEXION_BANCARIA);
			parametros.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
			// The text columns are sent as they are, and only the synchronisation date is mapped
			// to NULL.
			parametros.Add("PRODUCTO", SqlDbType.VarChar, PRODUCTO);
			parametros.Add("TIPO", SqlDbType.VarChar, TIPO);
			parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			parametros.Add("IBAN", SqlDbType.VarChar, IBAN);
			parametros.Add("ENLAZADO", SqlDbType.Bit, ENLAZADO);
			if (FECHA_UTC_SINCRONIZACION == DateTime.MinValue) parametros.Add("FECHA_UTC_SINCRONIZACION", SqlDbType.DateTime, DBNull.Value); else parametros.Add("FECHA_UTC_SINCRONIZACION", SqlDbType.DateTime, FECHA_UTC_SINCRONIZACION);

			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, parametros, TRANS);

			return iRes;
		}

		///<summary>
		///Actualiza el registro en la base de datos.
		///</summary>
		///<returns>0 si todo OK. <0 si se ha producido algún error.</returns>
		public int Update()
		{
			string sSql;
			int iRes;

            // Saving a product as unlinked first removes its movements through BancoMovimiento. If
            // that returns a negative value, Update returns -1 without touching the product row.
            // When ENLAZADO is true, no movement is deleted.
            if (!ENLAZADO)
            {
                BancoMovimiento bancoMovimiento = new BancoMovimiento();
                int iDeleteMovimientos = bancoMovimiento.DeleteMovimientosDeUnProducto(this);
                if(iDeleteMovimientos < 0)
                {
                    return -1;
                }
            }

            // SET and WHERE share their parameters, so the key columns keep their values and the
            // row updated is the one matching the object's current key. Changing a key property
            // before the call targets another row.
            sSql = "" +
                "UPDATE " +
                "	EMPRESA_CONEXION_BANCARIA_PRODUCTO SET " +
                "	ID_COMPANY = @ID_COMPANY, " +
                "	COD_EMPRESA = @COD_EMPRESA, " +
                "	COD_EMPRESA_CONEXION_BANCARIA = @COD_EMPRESA_CONEXION_BANCARIA, " +
                "	ID_REGISTRO = @ID_REGISTRO, " +
                "	PRODUCTO = @PRODUCTO, " +
                "	TIPO = @TIPO, " +
                "	DESCRIPCION = @DESCRIPCION, " +
                "	IBAN = @IBAN, " +
                "	ENLAZADO = @ENLAZADO, " +
                "    FECHA_UTC_SINCRONIZACION = @FECHA_UTC_SINCRONIZACION " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_EMPRESA = @COD_EMPRESA " +
                "	AND COD_EMPRESA_CONEXION_BANCARIA = @COD_EMPRESA_CONEXION_BANCARIA " +
                "	AND ID_REGISTRO = @ID_REGISTRO; " +
                "";

            ListaParamsProc parametros = new ListaParamsProc();
			parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, COD_EMPRESA_CONEXION_BANCARIA);
			parametros.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
			parametros.Add("PRODUCTO", SqlDbType.VarChar, PRODUCTO);
			parametros.Add("TIPO", SqlDbType.VarChar, TIPO);
			parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			parametros.Add("IBAN", SqlDbType.VarChar, IBAN);
			parametros.Add("ENLAZADO", SqlDbType.Bit, ENLAZADO);
			// MinValue again becomes NULL, so an unsynchronised product keeps the column empty
			// after an update.
			if (FECHA_UTC_SINCRONIZACION == DateTime.MinValue) parametros.Add("FECHA_UTC_SINCRONIZACION", SqlDbType.DateTime, DBNull.Value); else parametros.Add("FECHA_UTC_SINCRONIZACION", SqlDbType.DateTime, FECHA_UTC_SINCRONIZACION);

			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, parametros, TRANS);

			return iRes;
		}

		///<summary>
		///Borra el registro en la base de datos.
		///</summary>
		///<returns>0 si todo OK. <0 si se ha producido algún error.</returns>
		public int Delete()
		{
			string sSql;
			int iRes;

			ListaParamsProc parametros = new ListaParamsProc();

			// Deletes only this product row, matched on the full four-part key; unlike Update, it
			// does not call BancoMovimiento.
			sSql = "DELETE FROM EMPRESA_CONEXION_BANCARIA_PRODUCTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_EMPRESA_CONEXION_BANCARIA=@COD_EMPRESA_CONEXION_BANCARIA AND ID_REGISTRO=@ID_REGISTRO;";

			parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			parametros.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, COD_EMPRESA_CONEXION_BANCARIA);
			parametros.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);

			return iRes;
		}

		///<summary>
		///Rellena las propiedades del objeto a partir de una fila.
		///</summary>
		public void LlenaDatos(DataRow dr)
		{
			// Same rule as in the connection class: missing columns and NULL or empty values are
			// skipped, leaving the current value, which for a fresh object is the Init default.
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA_CONEXION_BANCARIA") != -1) if (dr["COD_EMPRESA_CONEXION_BANCARIA"].ToString().Length > 0) COD_EMPRESA_CONEXION_BANCARIA = Convert.ToInt32(dr["COD_EMPRESA_CONEXION_BANCARIA"]);
			if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1) if (dr["ID_REGISTRO"].ToString().Length > 0) ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
			if (dr.Table.Columns.IndexOf("PRODUCTO") != -1) if (dr["PRODUCTO"].ToString().Length > 0) PRODUCTO = Convert.ToString(dr["PRODUCTO"]);
			if (dr.Table.Columns.IndexOf("TIPO") != -1) if (dr["TIPO"].ToString().Length > 0) TIPO = Convert.ToString(dr["TIPO"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if (dr.Table.Columns.IndexOf("IBAN") != -1) if (dr["IBAN"].ToString().Length > 0) IBAN = Convert.ToString(dr["IBAN"]);
			// Convert.ToBoolean reads the bit value; a NULL leaves ENLAZADO at its Init default,
			// false.
			if (dr.Table.Columns.IndexOf("ENLAZADO") != -1) if (dr["ENLAZADO"].ToString().Length > 0) ENLAZADO = Convert.ToBoolean(dr["ENLAZADO"]);
			// The value is taken as stored; nothing here converts it to or from UTC.
			if (dr.Table.Columns.IndexOf("FECHA_UTC_SINCRONIZACION") != -1) if (dr["FECHA_UTC_SINCRONIZACION"].ToString().Length > 0) FECHA_UTC_SINCRONIZACION = Convert.ToDateTime(dr["FECHA_UTC_SINCRONIZACION"]);
		}

	}///Fin class EmpresaConexionBancariaProducto

}///Fin namespace
