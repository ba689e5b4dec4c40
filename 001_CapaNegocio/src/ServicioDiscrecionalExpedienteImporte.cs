/*
 * Holds one SERV_DISCRE_EXPEDIENTE_IMPORTE row and writes it with parameterised INSERT, UPDATE and
 * DELETE statements. Each runs through InterfaceSQL.EjecutarComandoSQL with the TRANS inherited
 * from ObjetoTransaccional. Insert numbers the new row itself: it asks
 * ConsultaServicioDiscrecionalExpedienteImporte.RecuperaId, under the same TRANS, for the
 * expediente's highest COD_CONCEPTO and adds one. COD_IVA uses -1 as its "none" marker, which is
 * stored as NULL. LlenaDatos fills the fields from a DataRow, and writes take the company from
 * Globals.ID_COMPANY, not from ID_COMPANY.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalExpedienteImporte : ObjetoTransaccional
    {
        #region Declaraciones
        private string _sOrigenError;

        /// <summary>
        /// LlenaDatos fills this property, but every write sends Globals.ID_COMPANY instead, so
        /// setting it has no effect on which company's row is written.
        /// </summary>
        private int _ID_COMPANY;
        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value;} }

        private int _COD_EXPEDIENTE;
        public int COD_EXPEDIENTE { get { return _COD_EXPEDIENTE; } set { _COD_EXPEDIENTE = value;} }

        /// <summary>
        /// Insert overwrites this value, so anything set before Insert is discarded. Update and
        /// Delete use it as part of the key.
        /// </summary>
        private int _COD_CONCEPTO;
        public int COD_CONCEPTO { get { return _COD_CONCEPTO; } set { _COD_CONCEPTO = value;} }

        private string _CONCEPTO;
        public string CONCEPTO { get { return _CONCEPTO; } set { _CONCEPTO = value; } }

        private decimal _IMPORTE;
        public decimal IMPORTE { get { return _IMPORTE; } set { _IMPORTE = value; } }

        /// <summary>
        /// -1 stands for "no IVA code". Init sets it, LlenaDatos keeps it when the column is NULL,
        /// and Insert and Update send NULL for it.
        /// </summary>
        private int _COD_IVA;
        public int COD_IVA { get { return _COD_IVA; } set { _COD_IVA = value;} }

        private bool _CONCEPTO_AGRUPADO;
        public bool CONCEPTO_AGRUPADO { get { return _CONCEPTO_AGRUPADO; } set { _CONCEPTO_AGRUPADO = value; } }

        private string _TIPO_CONCEPTO;
        public string TIPO_CONCEPTO { get { return _TIPO_CONCEPTO; } set { _TIPO_CONCEPTO = value; } }

        #endregion Declaraciones

        public ServicioDiscrecionalExpedienteImporte() { Init(); }

        private void Init()   // se inicializan las variables
        {
            _ID_COMPANY = 0;
            _COD_EXPEDIENTE = 0;
            _COD_CONCEPTO = 0;
            _CONCEPTO = string.Empty;
            _IMPORTE = 0;
            _COD_IVA = -1;
            _CONCEPTO_AGRUPADO = false;
            _TIPO_CONCEPTO = string.Empty;
        }

        /// <summary>
        /// Numbers the line, then inserts it. Running two Inserts on the same expediente without
        /// the MAX lookup would hand both the same COD_CONCEPTO.
        /// </summary>
        public int Insert()
        {
            int iRes;
            ListaParamsProc LPP = new ListaParamsProc();

            ConsultaServicioDiscrecionalExpedienteImporte dts = new ConsultaServicioDiscrecionalExpedienteImporte();
            // The lookup object must receive this record's TRANS before RecuperaId runs, so that
            // the MAX read and the INSERT below are issued with the same TRANS.
            dts.TRANS = TRANS;
            // For example, existing conceptos 1, 2 and 5 give 5 + 1 = 6, and an expediente with no
            // lines gives 0 + 1 = 1. The number is kept in COD_CONCEPTO, so after Insert the
            // object holds its key for a later Update or Delete.
            COD_CONCEPTO = dts.RecuperaId(COD_EXPEDIENTE) + 1;

            string sSQL;
            sSQL = "INSERT INTO SERV_DISCRE_EXPEDIENTE_IMPORTE(ID_COMPANY, COD_EXPEDIENTE, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, CONCEPTO_AGRUPADO, TIPO_CONCEPTO) ";
            sSQL = sSQL + "VALUES(@ID_COMPANY, @COD_EXPEDIENTE, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @CONCEPTO_AGRUPADO, @TIPO_CONCEPTO);";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            LPP.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            LPP.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            LPP.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            // The -1 marker becomes NULL; any other code, including 0, is stored as given.
            if (COD_IVA == -1) LPP.Add("COD_IVA", SqlDbType.Int, DBNull.Value);
            else LPP.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            LPP.Add("CONCEPTO_AGRUPADO", SqlDbType.Bit, CONCEPTO_AGRUPADO);
            LPP.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, LPP, this.TRANS);
            return iRes;
            
        
        }

        /// <summary>
        /// The key columns in SET get the same values used in WHERE, so Update cannot renumber a
        /// line. A record loaded from the grid needs COD_EXPEDIENTE set first, or it targets
        /// expediente 0.
        /// </summary>
        public int Update()
        {
            int iRes;
            ListaParamsProc LPP = new ListaParamsProc();

            string sSQL;
            sSQL = "UPDATE SERV_DISCRE_EXPEDIENTE_IMPORTE SET ID_COMPANY=@ID_COMPANY, COD_EXPEDIENTE=@COD_EXPEDIENTE, COD_CONCEPTO=@COD_CONCEPTO, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, CONCEPTO_AGRUPADO=@CONCEPTO_AGRUPADO, TIPO_CONCEPTO=@TIPO_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND COD_CONCEPTO=@COD_CONCEPTO;";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            LPP.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            LPP.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            LPP.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            if (COD_IVA == -1) LPP.Add("COD_IVA", SqlDbType.Int, DBNull.Value);
            else LPP.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            LPP.Add("CONCEPTO_AGRUPADO", SqlDbType.Bit, CONCEPTO_AGRUPADO);
            LPP.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, LPP, this.TRANS);
            return iRes;


        }

        /// <summary>
        /// Only the three key values matter here. COD_CONCEPTO must hold the number assigned by
        /// Insert or read back from the table.
        /// </summary>
        public int Delete()
        {
            int iRes;
            ListaParamsProc LPP = new ListaParamsProc();

            string sSQL;
            sSQL = "DELETE FROM SERV_DISCRE_EXPEDIENTE_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND COD_CONCEPTO=@COD_CONCEPTO;";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            LPP.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            // Like Insert and Update, this call is given TRANS.
            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, LPP, this.TRANS);
            return iRes;


        }

        /// <summary>
        /// Copies only columns present in the row's table whose value prints as non-empty text, so
        /// NULL columns keep their current values: a NULL COD_IVA stays -1. Grid rows lack
        /// ID_COMPANY, COD_EXPEDIENTE and TIPO_CONCEPTO, and their POR_IVA column has no matching
        /// field, so it is never read. CONCEPTO_AGRUPADO goes through Convert.ToBoolean, which
        /// accepts the bool value a bit column yields.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
            if (dr.Table.Columns.IndexOf("COD_EXPEDIENTE") != -1) { if (dr["COD_EXPEDIENTE"].ToString().Length > 0) COD_EXPEDIENTE = Convert.ToInt32(dr["COD_EXPEDIENTE"]); }
            if (dr.Table.Columns.IndexOf("COD_CONCEPTO") != -1) { if (dr["COD_CONCEPTO"].ToString().Length > 0) COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]); }
            if (dr.Table.Columns.IndexOf("CONCEPTO") != -1) { if (dr["CONCEPTO"].ToString().Length > 0) CONCEPTO = Convert.ToString(dr["CONCEPTO"]); }
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) { if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]); }
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1) { if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]); }
            if (dr.Table.Columns.IndexOf("CONCEPTO_AGRUPADO") != -1) { if (dr["CONCEPTO_AGRUPADO"].ToString().Length > 0) CONCEPTO_AGRUPADO = Convert.ToBoolean(dr["CONCEPTO_AGRUPADO"]); }
            if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1) { if (dr["TIPO_CONCEPTO"].ToString().Length > 0) TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]); }
        }

    }
}
