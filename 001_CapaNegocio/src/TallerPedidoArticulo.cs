/*
 * Maps one row of TALLER_PEDIDO_ARTICULO to an object and writes it back through
 * InterfaceSQL.EjecutarComandoSQL with named parameters. Every statement is filtered by
 * Globals.ID_COMPANY, and a row is identified by the pair COD_TALLER_PEDIDO and COD_ARTICULO.
 * LlenaDatos loads an instance from a DataRow, after which Update or Delete act on that key pair.
 * CopiarArticulosDelPedido works on whole orders through its arguments and does not read the
 * instance fields. Zero units and zero amount are stored as NULL, and NULL leaves the fields at
 * their Init value of zero when read back, so the two directions agree.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	public partial class TallerPedidoArticulo
	{
		private int _COD_TALLER_PEDIDO;
		private int _COD_ARTICULO;
		private int _UNIDADES;
		private decimal _IMPORTE;

		public int COD_TALLER_PEDIDO
		{
			get { return _COD_TALLER_PEDIDO; }
			set { _COD_TALLER_PEDIDO = value; }
		}
		public int COD_ARTICULO
		{
			get { return _COD_ARTICULO; }
			set { _COD_ARTICULO = value; }
		}
		public int UNIDADES
		{
			get { return _UNIDADES; }
			set { _UNIDADES = value; }
		}
		public decimal IMPORTE
		{
			get { return _IMPORTE; }
			set { _IMPORTE = value; }
		}


		//Constructor
		public TallerPedidoArticulo()
		{
			Init();
		}

		/// <summary>
		/// Sets the defaults every new instance starts from: -1 for both keys, 0 for the
		/// quantities. LlenaDatos keeps these for any column that is missing or NULL.
		/// </summary>
		private void Init()
		{
			_COD_TALLER_PEDIDO = -1;
			_COD_ARTICULO = -1;
			_UNIDADES = 0;
			_IMPORTE = 0;
		}

		public int Insert()
		{
			string strSQL;
			int intRetorno;
			ListaParamsProc lstParams = new ListaParamsProc();

			strSQL = "INSERT INTO TALLER_PEDIDO_ARTICULO (ID_COMPANY, COD_TALLER_PEDIDO, COD_ARTICULO, UNIDADES, IMPORTE) VALUES (@ID_COMPANY, @COD_TALLER_PEDIDO, @COD_ARTICULO, @UNIDADES, @IMPORTE)";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
			lstParams.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
			// A zero UNIDADES is sent as NULL, so this method never stores 0 in that column. The
			// same rule holds for IMPORTE just below.
			if (UNIDADES == 0)
				lstParams.Add("UNIDADES", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("UNIDADES", SqlDbType.Int, UNIDADES);
			if (IMPORTE == 0)
				lstParams.Add("IMPORTE", SqlDbType.Money, DBNull.Value);
			else
				lstParams.Add("IMPORTE", SqlDbType.Money, IMPORTE);

			intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams);

			return intRetorno;
		}

		public int Update()
		{
			string strSQL;
			int intRetorno;
			ListaParamsProc lstParams = new ListaParamsProc();
			
			// COD_ARTICULO is both set and matched on, so the value written is always the one
			// matched. This statement can change a line's units and amount but cannot move it to
			// another article.
			strSQL = "UPDATE TALLER_PEDIDO_ARTICULO SET COD_ARTICULO=@COD_ARTICULO, UNIDADES=@UNIDADES, IMPORTE=@IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_ARTICULO=@COD_ARTICULO;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
			lstParams.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
			if (UNIDADES == 0)
				lstParams.Add("UNIDADES", SqlDbType.Int, DBNull.Value);
			else
				lstParams.Add("UNIDADES", SqlDbType.Int, UNIDADES);
			if (IMPORTE == 0)
				lstParams.Add("IMPORTE", SqlDbType.Money, DBNull.Value);
			else
				lstParams.Add("IMPORTE", SqlDbType.Money, IMPORTE);

			intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams);

			return intRetorno;
		}

		public int Delete()
		{
			string strSQL;
			int intRetorno;

			ListaParamsProc lstParams = new ListaParamsProc();

			// Removes only the single line matching company, order and article; other lines of the
			// same order are untouched.
			strSQL = "DELETE FROM TALLER_PEDIDO_ARTICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_ARTICULO=@COD_ARTICULO;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
			lstParams.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
			
			intRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams);

			return intRetorno;

		}

        /// <summary>
        /// A column is read only if the row's table has it and its value is not empty as text.
        /// DBNull converts to an empty string, so a NULL UNIDADES keeps the current value, which is
        /// 0 on a fresh instance.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_TALLER_PEDIDO") != -1) if (dr["COD_TALLER_PEDIDO"].ToString().Length > 0) COD_TALLER_PEDIDO = Convert.ToInt32(dr["COD_TALLER_PEDIDO"]);
            if (dr.Table.Columns.IndexOf("COD_ARTICULO") != -1) if (dr["COD_ARTICULO"].ToString().Length > 0) COD_ARTICULO = Convert.ToInt32(dr["COD_ARTICULO"]);
            if (dr.Table.Columns.IndexOf("UNIDADES") != -1) if (dr["UNIDADES"].ToString().Length > 0) UNIDADES = Convert.ToInt32(dr["UNIDADES"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            // Also fills the properties of TallerPedidoArticulo.PropiedadesYBorrado.cs.
            CodTallerPedido = COD_TALLER_PEDIDO; CodArticulo = COD_ARTICULO; Unidades = UNIDADES; Importe = IMPORTE;
        }

		/// <summary>
		/// Copies every article line of the template order into the destination order with a single
		/// INSERT ... SELECT, keeping COD_ARTICULO and UNIDADES. IMPORTE is not in the column list.
		/// If the template has no lines, the statement inserts nothing. The value
		/// EjecutarComandoSQL returns is passed back unchanged.
		/// </summary>
		public int CopiarArticulosDelPedido(int CodTallerPedidoPlantilla, int CodTallerPedidoDestino)
		{
			string strSQL = "INSERT INTO TALLER_PEDIDO_ARTICULO (ID_COMPANY, COD_TALLER_PEDIDO, COD_ARTICULO, UNIDADES) " +
				"SELECT @ID_COMPANY, @COD_TALLER_PEDIDO_DESTINO, COD_ARTICULO, UNIDADES FROM TALLER_PEDIDO_ARTICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO_PLANTILLA ";

			ListaParamsProc lstParams = new ListaParamsProc();
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_TALLER_PEDIDO_DESTINO", SqlDbType.Int, CodTallerPedidoDestino);
			lstParams.Add("COD_TALLER_PEDIDO_PLANTILLA", SqlDbType.Int, CodTallerPedidoPlantilla);
			
			return InterfaceSQL.EjecutarComandoSQL(strSQL, lstParams);
		}


	}

}
