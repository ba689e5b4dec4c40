/*
 * Holds a company's twelve monthly Money amounts, MES_1_FAC to MES_12_FAC, for one EJERCICIO and
 * writes them to the EMPRESA_PREVISION table. A row is identified by Globals.ID_COMPANY,
 * COD_EMPRESA and EJERCICIO. Insert, Update and Delete each build a parameterised statement from
 * the current property values, run it through InterfaceSQL.EjecutarComandoSQL without a
 * transaction argument, and return its int result. The constructor runs Init; the object can then
 * be filled from a DataRow by LlenaDatos or by setting properties, and it must carry the intended
 * company and year before any write.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// Unlike EmpresaManual, it has no base class, so it has no TRANS value to pass to the SQL
    /// calls.
    /// </summary>
    public class EmpresaPrevision
    {


        #region Variables de la clase
        /// <summary>
        /// Init sets this to the full runtime type name.
        /// </summary>
        private string _sOrigenError;
        private int _COD_EMPRESA;
        private int _EJERCICIO;
        /// <summary>
        /// Twelve month amounts, numbered 1 to 12; each maps to a Money column of the same name.
        /// </summary>
        private decimal _MES_1_FAC;
        private decimal _MES_2_FAC;
        private decimal _MES_3_FAC;
        private decimal _MES_4_FAC;
        private decimal _MES_5_FAC;
        private decimal _MES_6_FAC;
        private decimal _MES_7_FAC;
        private decimal _MES_8_FAC;
        private decimal _MES_9_FAC;
        private decimal _MES_10_FAC;
        private decimal _MES_11_FAC;
        private decimal _MES_12_FAC;
        #endregion


        #region Propiedades del objeto


        /// <summary>
        /// Together with ID_COMPANY, these two values select the row for Update and Delete, and
        /// Insert stores them as key columns.
        /// </summary>
        public int COD_EMPRESA { get { return _COD_EMPRESA; } set { _COD_EMPRESA = value; } }
        public int EJERCICIO { get { return _EJERCICIO; } set { _EJERCICIO = value; } }
        public decimal MES_1_FAC { get { return _MES_1_FAC; } set { _MES_1_FAC = value; } }
        public decimal MES_2_FAC { get { return _MES_2_FAC; } set { _MES_2_FAC = value; } }
        public decimal MES_3_FAC { get { return _MES_3_FAC; } set { _MES_3_FAC = value; } }
        public decimal MES_4_FAC { get { return _MES_4_FAC; } set { _MES_4_FAC = value; } }
        public decimal MES_5_FAC { get { return _MES_5_FAC; } set { _MES_5_FAC = value; } }
        public decimal MES_6_FAC { get { return _MES_6_FAC; } set { _MES_6_FAC = value; } }
        public decimal MES_7_FAC { get { return _MES_7_FAC; } set { _MES_7_FAC = value; } }
        public decimal MES_8_FAC { get { return _MES_8_FAC; } set { _MES_8_FAC = value; } }
        public decimal MES_9_FAC { get { return _MES_9_FAC; } set { _MES_9_FAC = value; } }
        public decimal MES_10_FAC { get { return _MES_10_FAC; } set { _MES_10_FAC = value; } }
        public decimal MES_11_FAC { get { return _MES_11_FAC; } set { _MES_11_FAC = value; } }
        public decimal MES_12_FAC { get { return _MES_12_FAC; } set { _MES_12_FAC = value; } }

        #endregion

        #region Constructores y destructores
        public EmpresaPrevision()
        {

            Init();
        }
        #endregion
        #region Métodos Privados

        /// <summary>
        /// Private and called only by the constructor, so an instance that is reused must have
        /// every property set by hand.
        /// </summary>
        private void Init()
        {
            // Starts at -1 rather than 0, so a write made before COD_EMPRESA is set uses -1 as the
            // company key; EJERCICIO and all amounts start at zero.
            _COD_EMPRESA = -1;
            _EJERCICIO = 0;
            _MES_1_FAC = 0;
            _MES_2_FAC = 0;
            _MES_3_FAC = 0;
            _MES_4_FAC = 0;
            _MES_5_FAC = 0;
            _MES_6_FAC = 0;
            _MES_7_FAC = 0;
            _MES_8_FAC = 0;
            _MES_9_FAC = 0;
            _MES_10_FAC = 0;
            _MES_11_FAC = 0;
            _MES_12_FAC = 0;
            // GetType() returns the runtime type, so a subclass would store its own name here
            // instead of Capa_Negocio.EmpresaPrevision.
            _sOrigenError = this.GetType().ToString();



        }

        #endregion
        #region Métodos Públicos




        /// <summary>
        /// Inserta la previsión de facturación de la empresa para el ejercicio.
        /// Retorna el resultado de la ejecución del comando.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParam = new ListaParamsProc();
            // Fifteen parameters fill the fifteen columns: the three key values plus the twelve
            // amounts, each amount sent as SqlDbType.Money.
            sSQL = "INSERT INTO EMPRESA_PREVISION (ID_COMPANY, COD_EMPRESA,EJERCICIO,MES_1_FAC,MES_2_FAC,MES_3_FAC,MES_4_FAC,MES_5_FAC,MES_6_FAC,MES_7_FAC,MES_8_FAC,MES_9_FAC,MES_10_FAC,MES_11_FAC,MES_12_FAC) " +
                   " VALUES (@ID_COMPANY, @COD_EMPRESA,@EJERCICIO,@MES_1_FAC,@MES_2_FAC,@MES_3_FAC,@MES_4_FAC,@MES_5_FAC,@MES_6_FAC,@MES_7_FAC,@MES_8_FAC,@MES_9_FAC,@MES_10_FAC,@MES_11_FAC,@MES_12_FAC)";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lParam.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);
            lParam.Add("MES_1_FAC", SqlDbType.Money, MES_1_FAC);
            lParam.Add("MES_2_FAC", SqlDbType.Money, MES_2_FAC);
            lParam.Add("MES_3_FAC", SqlDbType.Money, MES_3_FAC);
            lParam.Add("MES_4_FAC", SqlDbType.Money, MES_4_FAC);
            lParam.Add("MES_5_FAC", SqlDbType.Money, MES_5_FAC);
            lParam.Add("MES_6_FAC", SqlDbType.Money, MES_6_FAC);
            lParam.Add("MES_7_FAC", SqlDbType.Money, MES_7_FAC);
            lParam.Add("MES_8_FAC", SqlDbType.Money, MES_8_FAC);
            lParam.Add("MES_9_FAC", SqlDbType.Money, MES_9_FAC);
            lParam.Add("MES_10_FAC", SqlDbType.Money, MES_10_FAC);
            lParam.Add("MES_11_FAC", SqlDbType.Money, MES_11_FAC);
            lParam.Add("MES_12_FAC", SqlDbType.Money, MES_12_FAC);


            // No transaction is passed, unlike EmpresaManual, which hands its TRANS to the same
            // call.
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParam);

            return iResult;
        }

        /// <summary>
        /// Actualiza la previsión de facturación de la empresa para el ejercicio.
        /// Retorna el resultado de la ejecución del comando.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParam = new ListaParamsProc();
            // COD_EMPRESA and EJERCICIO are set to the same values the WHERE clause matches on, so
            // only the twelve amounts actually change. Example: with COD_EMPRESA 7, the matching
            // row for company 7 and the current EJERCICIO gets new amounts and keeps its key. To
            // move a forecast to another year, use Delete then Insert.
            sSQL = "UPDATE EMPRESA_PREVISION SET COD_EMPRESA=@COD_EMPRESA,EJERCICIO=@EJERCICIO, MES_1_FAC=@MES_1_FAC,MES_2_FAC=@MES_2_FAC,MES_3_FAC=@MES_3_FAC,MES_4_FAC=@MES_4_FAC,MES_5_FAC=@MES_5_FAC,MES_6_FAC=@MES_6_FAC, MES_7_FAC=@MES_7_FAC,MES_8_FAC=@MES_8_FAC,MES_9_FAC=@MES_9_FAC,MES_10_FAC=@MES_10_FAC,MES_11_FAC=@MES_11_FAC,MES_12_FAC=@MES_12_FAC " +
                   " WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lParam.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);
            lParam.Add("MES_1_FAC", SqlDbType.Money, MES_1_FAC);
            lParam.Add("MES_2_FAC", SqlDbType.Money, MES_2_FAC);
            lParam.Add("MES_3_FAC", SqlDbType.Money, MES_3_FAC);
            lParam.Add("MES_4_FAC", SqlDbType.Money, MES_4_FAC);
            lParam.Add("MES_5_FAC", SqlDbType.Money, MES_5_FAC);
            lParam.Add("MES_6_FAC", SqlDbType.Money, MES_6_FAC);
            lParam.Add("MES_7_FAC", SqlDbType.Money, MES_7_FAC);
            lParam.Add("MES_8_FAC", SqlDbType.Money, MES_8_FAC);
            lParam.Add("MES_9_FAC", SqlDbType.Money, MES_9_FAC);
            lParam.Add("MES_10_FAC", SqlDbType.Money, MES_10_FAC);
            lParam.Add("MES_11_FAC", SqlDbType.Money, MES_11_FAC);
            lParam.Add("MES_12_FAC", SqlDbType.Money, MES_12_FAC);



            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParam);

            return iResult;
        }



        /// <summary>
        /// Elimina la previsión de facturación de la empresa para el ejercicio.
        /// Retorna el resultado de la ejecución del comando.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParam = new ListaParamsProc();
            // The months are columns of one row rather than separate rows, so this removes the
            // whole year's amounts at once.
            sSQL = "DELETE FROM EMPRESA_PREVISION WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO";

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lParam.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);     

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParam);

            return iResult;
        }


        #endregion
        /// <summary>
        /// Every column is optional here: a field is copied only when the row has that column and
        /// its text is not empty; otherwise the property keeps its current value. Example: a row
        /// holding only COD_EMPRESA = 7 and MES_3_FAC = 150.50 replaces Init's -1 with 7 and sets
        /// month 3, while EJERCICIO stays 0 and the other months keep their values.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
           // A DBNull value gives an empty string from ToString, so this length test also skips
           // database NULLs.
           if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("EJERCICIO") != -1) if (dr["EJERCICIO"].ToString().Length > 0) EJERCICIO = Convert.ToInt32(dr["EJERCICIO"]);
            // Convert.ToDecimal reads the stored value directly, so amounts keep their decimal
            // digits without passing through text, unlike the date in EmpresaManual.
            if (dr.Table.Columns.IndexOf("MES_1_FAC") != -1) if (dr["MES_1_FAC"].ToString().Length > 0) MES_1_FAC = Convert.ToDecimal(dr["MES_1_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_2_FAC") != -1) if (dr["MES_2_FAC"].ToString().Length > 0) MES_2_FAC = Convert.ToDecimal(dr["MES_2_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_3_FAC") != -1) if (dr["MES_3_FAC"].ToString().Length > 0) MES_3_FAC = Convert.ToDecimal(dr["MES_3_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_4_FAC") != -1) if (dr["MES_4_FAC"].ToString().Length > 0) MES_4_FAC = Convert.ToDecimal(dr["MES_4_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_5_FAC") != -1) if (dr["MES_5_FAC"].ToString().Length > 0) MES_5_FAC = Convert.ToDecimal(dr["MES_5_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_6_FAC") != -1) if (dr["MES_6_FAC"].ToString().Length > 0) MES_6_FAC = Convert.ToDecimal(dr["MES_6_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_7_FAC") != -1) if (dr["MES_7_FAC"].ToString().Length > 0) MES_7_FAC = Convert.ToDecimal(dr["MES_7_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_8_FAC") != -1) if (dr["MES_8_FAC"].ToString().Length > 0) MES_8_FAC = Convert.ToDecimal(dr["MES_8_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_9_FAC") != -1) if (dr["MES_9_FAC"].ToString().Length > 0) MES_9_FAC = Convert.ToDecimal(dr["MES_9_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_10_FAC") != -1) if (dr["MES_10_FAC"].ToString().Length > 0) MES_10_FAC = Convert.ToDecimal(dr["MES_10_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_11_FAC") != -1) if (dr["MES_11_FAC"].ToString().Length > 0) MES_11_FAC = Convert.ToDecimal(dr["MES_11_FAC"]);
            if (dr.Table.Columns.IndexOf("MES_12_FAC") != -1) if (dr["MES_12_FAC"].ToString().Length > 0) MES_12_FAC = Convert.ToDecimal(dr["MES_12_FAC"]);


        }
    }
}
