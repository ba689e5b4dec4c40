/*
 * Carries the key of an invoice header in _TMP_FACTURA_CABECERA together with its FECHA_OPERACION.
 * LlenaDatos loads these values from a query row, and Update writes the date back to the matching
 * row.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Unlike the log classes, this class does not derive from ObjetoTransaccional, so it has no
    /// TRANS of its own.
    /// </summary>
    public class TmpFacturaCabecera
    {
        #region Property Privadas

		private String _COD_FACTURA;
		private int _COD_EMPRESA;
		private String _SERIE;
		private DateTime _FECHA_OPERACION;
        #endregion Property Privadas
        #region Property Publicas

        public String COD_FACTURA
		{
			get { return _COD_FACTURA; }
			set { _COD_FACTURA = value; }
		}
		public int COD_EMPRESA
		{
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}
		public String SERIE
		{
			get { return _SERIE; }
			set { _SERIE = value; }
		}
		public DateTime FECHA_OPERACION
		{
			get { return _FECHA_OPERACION; }
			set { _FECHA_OPERACION = value; }
		}
        #endregion Property Publicas
        #region Propertys Contructor

        public TmpFacturaCabecera() : base()
        {
            Init();
        }

        private void Init()
        {
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
            // DateTime.MinValue marks an operation date that has not been set.
            _FECHA_OPERACION = DateTime.MinValue;
        }

		#endregion

		/// <summary>
		/// Sets FECHA_OPERACION for the row matching company, invoice code, empresa and series, and
		/// returns the affected count; 0 means no such row exists. The command is run without a
		/// transaction argument.
		/// </summary>
		public int Update()
        {
            string Consulta;
            Int32 Ret = 0;
            ListaParamsProc Pars = new ListaParamsProc();

            Consulta = "UPDATE _TMP_FACTURA_CABECERA SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, FECHA_OPERACION=@FECHA_OPERACION WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";

			Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Pars.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			Pars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			Pars.Add("SERIE", SqlDbType.VarChar, SERIE);
			// An unset date (DateTime.MinValue) is written as NULL, so the column is cleared
			// rather than given the minimum date.
			if (FECHA_OPERACION == DateTime.MinValue) Pars.Add("FECHA_OPERACION", SqlDbType.DateTime, DBNull.Value); else Pars.Add("FECHA_OPERACION", SqlDbType.DateTime, FECHA_OPERACION);

			Ret = InterfaceSQL.EjecutarComandoSQL(Consulta, Pars);

            return Ret;
        }

        /// <summary>
        /// Copies only columns present in the row whose text is non-empty. NULL or absent values
        /// keep the current property, so defaults from Init survive partial rows.
        /// </summary>
        public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
			if (dr.Table.Columns.IndexOf("FECHA_OPERACION") != -1) if (dr["FECHA_OPERACION"].ToString().Length > 0) FECHA_OPERACION = Convert.ToDateTime(dr["FECHA_OPERACION"]);
		}
    }
}
