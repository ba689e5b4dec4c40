/*
 * Maps one row of SERV_REITERACION_DIETA to an object and writes it back through parameterized
 * INSERT, UPDATE and DELETE statements. Each statement is scoped to Globals.ID_COMPANY and runs
 * through InterfaceSQL with the TRANS carried by the object. A row is keyed by company,
 * COD_SERV_REITERACION and COD_DIETA. Insert can number COD_DIETA itself by asking
 * ConsultaServicioReiteracionDieta on the same TRANS. LlenaDatos loads values from a DataRow.
 * Sentinel values (DateTime.MinValue, 0) stand for SQL NULL on the way out for the date and
 * settlement number only.
 */
using System;
using System.Data;
using System.Web;

namespace Capa_Negocio
{
    /// <summary>
    /// A diet line of a reiteration service, one object per SERV_REITERACION_DIETA row; TRANS comes
    /// from ObjetoTransaccional and is passed to every command.
    /// </summary>
    public class ServicioReiteracionDieta : ObjetoTransaccional
    {
        #region Propiedades
        /// <summary>
        /// Together with _COD_DIETA and the company id, this identifies the row in UPDATE and
        /// DELETE.
        /// </summary>
        private int    _COD_SERV_REITERACION;	// PK NOT NULL [int],				Código compuesto del servicio
        private int    _COD_DIETA;				// PK NOT NULL [int],				Líneas propias de facturación de servicios. Costes, Suplementos, Descuentos, Impuestos
        private int    _COD_EMPRESA;			// FK NULL [int],					Empresa para factura
        /// <summary>
        /// DateTime.MinValue means no date and is written as NULL.
        /// </summary>
        private DateTime _FECHA_DIETA;			// FK NULL [date],					Fecha en la que transcurre la dieta de cara a los cálculos
        private int    _COD_DIETA_CONCEPTO;		// FK NULL [int],					Concepto de la dieta
        private int    _COD_CONDUCTOR;			// FK NULL [int],					Conductor de la dieta
        private decimal _CANTIDAD;				// CONSTRAINT [DF_SERV_REITERACION_DIETA_CANTIDAD] DEFAULT ([dbo].[fnc_Cero]()) NULL [numeric],	Cantidad a facturar
        private decimal _PRECIO_UNITARIO;		// CONSTRAINT [DF_SERV_REITERACION_DIETA_PRECIO_UNITARIO] DEFAULT ([dbo].[fnc_Cero]()) NOT NULL [numeric],	Precio unitario de la base
        private decimal _IMPORTE;				// CONSTRAINT [DF_SERV_REITERACION_DIETA_IMPORTE] DEFAULT ([dbo].[fnc_Cero]()) NOT NULL [numeric],	Precio Total de la dieta
        /// <summary>
        /// 0 means no settlement and is written as NULL.
        /// </summary>
        private int    _NUM_LIQUIDACION;		// FK NULL [int],					Número de liquidación de dietas
        private string _NOTAS;					// [varchar](250)

		public int COD_SERV_REITERACION {
			get { return _COD_SERV_REITERACION; }
			set { _COD_SERV_REITERACION = value; }
		}

		public int COD_DIETA {
			get { return _COD_DIETA; }
			set { _COD_DIETA = value; }
		}

		public int COD_EMPRESA {
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}

		public DateTime FECHA_DIETA {
			get { return _FECHA_DIETA; }
			set { _FECHA_DIETA = value; }
		}

		public int COD_DIETA_CONCEPTO {
			get { return _COD_DIETA_CONCEPTO; }
			set { _COD_DIETA_CONCEPTO = value; }
		}

		public int COD_CONDUCTOR {
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}

		public decimal CANTIDAD {
			get { return _CANTIDAD; }
			set { _CANTIDAD = value; }
		}

		public decimal PRECIO_UNITARIO {
			get { return _PRECIO_UNITARIO; }
			set { _PRECIO_UNITARIO = value; }
		}

		public decimal IMPORTE {
			get { return _IMPORTE; }
			set { _IMPORTE = value; }
		}

		public int NUM_LIQUIDACION {
			get { return _NUM_LIQUIDACION; }
			set { _NUM_LIQUIDACION = value; }
		}

		public string NOTAS {
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}
		#endregion

		/// <summary>
		/// Starts every member at its "empty" sentinel so that Insert and Update map unset values
		/// the intended way.
		/// </summary>
		public ServicioReiteracionDieta() {
            Init();
        }

		/// <summary>
		/// Clears the transaction-level data members
		/// </summary>
		private void Init() {
			// Setting through the properties gives the same result as the fields here, since the
			// accessors have no logic.
			COD_SERV_REITERACION= 0;
			COD_DIETA		 = 0;
			COD_EMPRESA		 = 0;
			// MinValue is the sentinel Insert and Update test to send NULL for FECHA_DIETA.
			FECHA_DIETA      = DateTime.MinValue;
			COD_DIETA_CONCEPTO= 0;
			COD_CONDUCTOR	 = 0;
			CANTIDAD		 = 0;
			PRECIO_UNITARIO	 = 0;
			IMPORTE			 = 0;
			NUM_LIQUIDACION	 = 0;
			NOTAS			 = string.Empty;
		}

        /// <summary>
        /// Inserts the current values as a new row and returns whatever
        /// InterfaceSQL.EjecutarComandoSQL returns.
        /// </summary>
        public int Insert() {
            int returnValue;
            ListaParamsProc lp = new ListaParamsProc();
            string query = "INSERT INTO \tSERV_REITERACION_DIETA( \t\tID_COMPANY, \t\tCOD_SERV_REITERACION, \t\tCOD_DIETA, \t\tCOD_EMPRESA, \t\tFECHA_DIETA, \t\tCOD_DIETA_CONCEPTO, \t\tCOD_CONDUCTOR, \t\tCANTIDAD, \t\tPRECIO_UNITARIO, \t\tIMPORTE, \t\tNUM_LIQUIDACION, \t\tNOTAS \t) VALUES \t( \t\t@ID_COMPANY, \t\t@COD_SERV_REITERACION, \t\t@COD_DIETA, \t\t@COD_EMPRESA, \t\t@FECHA_DIETA, \t\t@COD_DIETA_CONCEPTO, \t\t@COD_CONDUCTOR, \t\t@CANTIDAD, \t\t@PRECIO_UNITARIO, \t\t@IMPORTE, \t\t@NUM_LIQUIDACION, \t\t@NOTAS \t); ";

            // Any COD_DIETA of 0 or below asks for automatic numbering within the service. For
            // example, if RecuperaId returns 3 for this COD_SERV_REITERACION, the new line gets 4.
            // The query object shares TRANS so the lookup and the insert run on the same
            // transaction.
            if (COD_DIETA <= 0) {
                ConsultaServicioReiteracionDieta consulta = new ConsultaServicioReiteracionDieta() {
                    TRANS = TRANS
                };
                // The number is written back to the property, so after Insert the object holds the
                // key needed for a later Update or Delete.
                COD_DIETA = consulta.RecuperaId(COD_SERV_REITERACION) + 1;
            }
            
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lp.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);
            // Unlike FECHA_DIETA and NUM_LIQUIDACION, a 0 here and in the two codes below is sent
            // as 0, not NULL.
            lp.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            if (FECHA_DIETA == DateTime.MinValue) lp.Add("FECHA_DIETA", SqlDbType.Date, DBNull.Value);
            else lp.Add("FECHA_DIETA", SqlDbType.Date, FECHA_DIETA);
            lp.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, COD_DIETA_CONCEPTO);
            lp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lp.Add("CANTIDAD", SqlDbType.Decimal, CANTIDAD);
            lp.Add("PRECIO_UNITARIO", SqlDbType.Decimal, PRECIO_UNITARIO);
            lp.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            if (NUM_LIQUIDACION == 0) lp.Add("NUM_LIQUIDACION", SqlDbType.Int, DBNull.Value);
            else lp.Add("NUM_LIQUIDACION", SqlDbType.Int, NUM_LIQUIDACION);
            lp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            returnValue = InterfaceSQL.EjecutarComandoSQL(query, lp, TRANS);
            return returnValue;
        }

        /// <summary>
        /// The SET list reuses the key parameters from the WHERE clause, so key columns keep their
        /// values. The row is located by the object's current ID_COMPANY, COD_SERV_REITERACION and
        /// COD_DIETA; changing COD_DIETA on the object targets a different row instead of
        /// renumbering this one.
        /// </summary>
        public int Update() {
            int returnValue;
            ListaParamsProc lp = new ListaParamsProc();
            string query = "UPDATE \tSERV_REITERACION_DIETA SET \tID_COMPANY = @ID_COMPANY, \tCOD_SERV_REITERACION = @COD_SERV_REITERACION, \tCOD_DIETA = @COD_DIETA, \tCOD_EMPRESA = @COD_EMPRESA, \tFECHA_DIETA = @FECHA_DIETA, \tCOD_DIETA_CONCEPTO = @COD_DIETA_CONCEPTO, \tCOD_CONDUCTOR = @COD_CONDUCTOR, \tCANTIDAD = @CANTIDAD, \tPRECIO_UNITARIO = @PRECIO_UNITARIO, \tIMPORTE = @IMPORTE, \tNUM_LIQUIDACION = @NUM_LIQUIDACION, \tNOTAS = @NOTAS WHERE \tID_COMPANY = @ID_COMPANY \tAND COD_SERV_REITERACION = @COD_SERV_REITERACION \tAND COD_DIETA = @COD_DIETA; ";
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lp.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);
            lp.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            if (FECHA_DIETA == DateTime.MinValue) lp.Add("FECHA_DIETA", SqlDbType.Date, DBNull.Value);
            else lp.Add("FECHA_DIETA", SqlDbType.Date, FECHA_DIETA);
            lp.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, COD_DIETA_CONCEPTO);
            lp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lp.Add("CANTIDAD", SqlDbType.Decimal, CANTIDAD);
            lp.Add("PRECIO_UNITARIO", SqlDbType.Decimal, PRECIO_UNITARIO);
            lp.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            if (NUM_LIQUIDACION == 0) lp.Add("NUM_LIQUIDACION", SqlDbType.Int, DBNull.Value);
            else lp.Add("NUM_LIQUIDACION", SqlDbType.Int, NUM_LIQUIDACION);
            lp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            returnValue = InterfaceSQL.EjecutarComandoSQL(query, lp, TRANS);
            return returnValue;
        }

        /// <summary>
        /// Deletes the single row matching company, service and diet number; only those three
        /// values matter here.
        /// </summary>
        public int Delete() {
            int returnValue;
            ListaParamsProc lp = new ListaParamsProc();
            string query = "DELETE FROM \tSERV_REITERACION_DIETA WHERE \tID_COMPANY = @ID_COMPANY \tAND COD_SERV_REITERACION = @COD_SERV_REITERACION \tAND COD_DIETA = @COD_DIETA; ";
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);            
            lp.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lp.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);
            returnValue = InterfaceSQL.EjecutarComandoSQL(query, lp, TRANS);
            return returnValue;
        }

        /// <summary>
        /// Copies each column that exists in the row's table and whose text form is not empty. A
        /// DBNull converts to an empty string, so NULL columns and empty NOTAS leave the property
        /// at its previous value instead of resetting it. Reusing an object for a second row can
        /// therefore keep stale values where the new row has NULLs.
        /// </summary>
        public void LlenaDatos(DataRow dr) {
            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1) if (dr["COD_SERV_REITERACION"].ToString().Length > 0) COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);
            if (dr.Table.Columns.IndexOf("COD_DIETA") != -1) if (dr["COD_DIETA"].ToString().Length > 0) COD_DIETA = Convert.ToInt32(dr["COD_DIETA"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("FECHA_DIETA") != -1) if (dr["FECHA_DIETA"].ToString().Length > 0) FECHA_DIETA = Convert.ToDateTime(dr["FECHA_DIETA"]);
            if (dr.Table.Columns.IndexOf("COD_DIETA_CONCEPTO") != -1) if (dr["COD_DIETA_CONCEPTO"].ToString().Length > 0) COD_DIETA_CONCEPTO = Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("CANTIDAD") != -1) if (dr["CANTIDAD"].ToString().Length > 0) CANTIDAD = Convert.ToDecimal(dr["CANTIDAD"]);
            if (dr.Table.Columns.IndexOf("PRECIO_UNITARIO") != -1) if (dr["PRECIO_UNITARIO"].ToString().Length > 0) PRECIO_UNITARIO = Convert.ToDecimal(dr["PRECIO_UNITARIO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("NUM_LIQUIDACION") != -1) if (dr["NUM_LIQUIDACION"].ToString().Length > 0) NUM_LIQUIDACION = Convert.ToInt32(dr["NUM_LIQUIDACION"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
        }
    }
}
