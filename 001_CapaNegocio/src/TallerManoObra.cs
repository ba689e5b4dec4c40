/*
 * Holds one TALLER_MANO_OBRA record (an integer code, a description and a decimal amount) and
 * writes it with parameterized INSERT, UPDATE and DELETE statements. These take the company from
 * Globals.ID_COMPANY and the transaction from the inherited TRANS value. LlenaDatos loads the
 * properties from a DataRow, and ConsultaTallerManoObra calls it when reading rows.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	public class TallerManoObra : ObjetoTransaccional
    {
		#region #region ATRIBUTOS

		private String _sOrigenError;

		private int _COD_MANO_OBRA;
		private string _DESCRIPCION;
		private decimal _IMPORTE;

        #endregion

        public int COD_MANO_OBRA { get => _COD_MANO_OBRA; set => _COD_MANO_OBRA = value; }
        public string DESCRIPCION { get => _DESCRIPCION; set => _DESCRIPCION = value; }
        public decimal IMPORTE { get => _IMPORTE; set => _IMPORTE = value; }
        #region #region CONSTRUCTOR

        public TallerManoObra()
        {
            Init();
        }

        #endregion

		#region METODOS
        private void Init()
		{
			// Code -1 marks an object with no code yet, and new decimal() is 0.
			_COD_MANO_OBRA =-1;
			_DESCRIPCION = string.Empty;
			_IMPORTE = new decimal();
			_sOrigenError = GetType().ToString();

		}
		
		/// <summary>
		/// The caller must assign COD_MANO_OBRA before inserting, because nothing here allocates a
		/// code.
		/// </summary>
		public int Insert()
		{
			Int32 iRes;
			string _query;

			ListaParamsProc _params = new ListaParamsProc();
			_query = "INSERT INTO TALLER_MANO_OBRA (ID_COMPANY, COD_MANO_OBRA, DESCRIPCION, IMPORTE) " +
				"VALUES (@ID_COMPANY, @COD_MANO_OBRA, @DESCRIPCION, @IMPORTE)";

            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_MANO_OBRA", SqlDbType.Int, COD_MANO_OBRA);
            _params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _params.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            iRes = InterfaceSQL.EjecutarComandoSQL(_query, _params, TRANS);
            return iRes;
		}
		
		public int Update()
		{

			Int32 iRes;

			string _query;
			ListaParamsProc _params = new ListaParamsProc();

			// Only DESCRIPCION and IMPORTE change; the code and company just select the row.
			_query = "UPDATE TALLER_MANO_OBRA SET DESCRIPCION=@DESCRIPCION, IMPORTE=@IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_MANO_OBRA=@COD_MANO_OBRA;";
            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _params.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            _params.Add("COD_MANO_OBRA", SqlDbType.Int, COD_MANO_OBRA);
            iRes = InterfaceSQL.EjecutarComandoSQL(_query, _params, TRANS);
			return iRes;
		}
		
		public Int32 Delete()
		{
			Int32 iRes;
			string _query;
			ListaParamsProc _params = new ListaParamsProc();
			
			
            _query = "DELETE FROM TALLER_MANO_OBRA WHERE ID_COMPANY = @ID_COMPANY AND COD_MANO_OBRA=@COD_MANO_OBRA;";
            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_MANO_OBRA", SqlDbType.Int, COD_MANO_OBRA);

            iRes = InterfaceSQL.EjecutarComandoSQL(_query, _params, TRANS);

			return iRes;
		}


		public void LlenaDatos(DataRow dr)
		{
			// The code column is required: a NULL or missing code throws here.
			COD_MANO_OBRA = Convert.ToInt32(dr["COD_MANO_OBRA"]);

			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
				if (dr["DESCRIPCION"].ToString().Length > 0)
					DESCRIPCION = dr["DESCRIPCION"].ToString();

			// The amount is loaded only when the column exists and is non-empty, so a NULL IMPORTE
			// leaves the previous value, which is 0 for a new object.
			if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
				if (dr["IMPORTE"].ToString().Length > 0)
					IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);

		}
		
		

		#endregion
		
	}
}
