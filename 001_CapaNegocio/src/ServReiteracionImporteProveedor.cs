/*
 * Holds one supplier amount line of a reiteration service in memory and writes it to
 * SERV_REITERACION_IMPORTE_PROVEEDOR. The row is identified by company, service code and concept
 * code. The company always comes from Globals.ID_COMPANY, not from the ID_COMPANY property.
 * LlenaDatos fills the properties from a DataRow, as
 * ConsultaServReiteracionImporteProveedor.CargarFicha does. Insert, Update and Delete send the
 * current values through InterfaceSQL.EjecutarComandoSQL and return its result. COD_CONCEPTO is
 * not generated here, so the caller must set it before Insert; RecuperaId reports the highest code
 * already in use.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServReiteracionImporteProveedor
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_SERV_REITERACION;
        private int _COD_CONCEPTO;
        private string _CONCEPTO;
        private decimal _IMPORTE;
        private int _COD_IVA;
        private string _TIPO_CONCEPTO;

        #region Campos
        public int ID_COMPANY
        {
           get { return _ID_COMPANY; }
           set { _ID_COMPANY = value; }
        }

        public int COD_SERV_REITERACION
        {
           get { return _COD_SERV_REITERACION; }
           set { _COD_SERV_REITERACION = value; }
        }

        public int COD_CONCEPTO
        {
           get { return _COD_CONCEPTO; }
           set { _COD_CONCEPTO = value; }
        }

        public string CONCEPTO
        {
           get { return _CONCEPTO; }
           set { _CONCEPTO = value; }
        }

        public decimal IMPORTE
        {
           get { return _IMPORTE; }
           set { _IMPORTE = value; }
        }

        public int COD_IVA
        {
           get { return _COD_IVA; }
           set { _COD_IVA = value; }
        }

        public string TIPO_CONCEPTO
        {
            get { return _TIPO_CONCEPTO; }
            set { _TIPO_CONCEPTO = value; }
        }

        #endregion

        public ServReiteracionImporteProveedor()
        {
            Init();
        }

        /// <summary>
        /// Gives every field a zero or an empty, non-null value. These are also the values
        /// CargarFicha hands back when no row matches.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SERV_REITERACION = 0;
            _COD_CONCEPTO = 0;
            _CONCEPTO = string.Empty;
            _IMPORTE = 0;
            _COD_IVA = 0;
            _TIPO_CONCEPTO = string.Empty;
        }

        #region Metodos      
        public int Insert()
        {
            string sSql;
            int iResul;
            ListaParamsProc lpParametros = new ListaParamsProc();




            #region Montar Insert
            sSql = "INSERT INTO SERV_REITERACION_IMPORTE_PROVEEDOR(ID_COMPANY, COD_SERV_REITERACION, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, TIPO_CONCEPTO) ";
            sSql += "VALUES(@ID_COMPANY, @COD_SERV_REITERACION, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @TIPO_CONCEPTO);";

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lpParametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            lpParametros.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            // IMPORTE is sent as a decimal parameter, while CONCEPTO goes as VarChar and
            // TIPO_CONCEPTO as NVarChar.
            lpParametros.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            lpParametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            lpParametros.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            #endregion

            iResul = InterfaceSQL.EjecutarComandoSQL(sSql, lpParametros);

            return iResul;
        }


        /// <summary>
        /// The SET list reassigns the key columns from the same parameters the WHERE uses, so they
        /// keep their values. Only CONCEPTO, IMPORTE, COD_IVA and TIPO_CONCEPTO can change, and a
        /// line cannot be moved to another concept code this way.
        /// </summary>
        public int Update()
        {
            string sSql;
            int iResul;
            ListaParamsProc lpParametros = new ListaParamsProc();




            #region Montar Update
            sSql = "UPDATE SERV_REITERACION_IMPORTE_PROVEEDOR SET ID_COMPANY=@ID_COMPANY, COD_SERV_REITERACION=@COD_SERV_REITERACION, COD_CONCEPTO=@COD_CONCEPTO, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, TIPO_CONCEPTO=@TIPO_CONCEPTO ";
            sSql += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND COD_CONCEPTO=@COD_CONCEPTO;";

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lpParametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            lpParametros.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            lpParametros.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            lpParametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            lpParametros.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            #endregion

            iResul = InterfaceSQL.EjecutarComandoSQL(sSql, lpParametros);

            return iResul;
        }


        /// <summary>
        /// Removes the row matching the current service and concept codes; the other properties
        /// play no part.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int iResul;
            ListaParamsProc lpParametros = new ListaParamsProc();



            #region Montar Delete
            sSql = "DELETE FROM SERV_REITERACION_IMPORTE_PROVEEDOR ";
            sSql += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND COD_CONCEPTO=@COD_CONCEPTO;";

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lpParametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            #endregion

            iResul = InterfaceSQL.EjecutarComandoSQL(sSql, lpParametros);

            return iResul;
        }


        /// <summary>
        /// Each property is set only when the row's table has that column and the value's text is
        /// not empty. DBNull prints as empty, so NULL columns and empty strings leave the property
        /// as it was. This lets partial rows be loaded, such as those from the grid queries; their
        /// extra columns, like POR_IVA, are simply ignored.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // The inner if is the body of the outer one, so the value is read only after the
            // column is known to exist; the same pattern repeats for every property below.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
            if (dr["ID_COMPANY"].ToString().Length > 0)
                ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1)
            if (dr["COD_SERV_REITERACION"].ToString().Length > 0)
                COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);

            if (dr.Table.Columns.IndexOf("COD_CONCEPTO") != -1)
            if (dr["COD_CONCEPTO"].ToString().Length > 0)
                COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);

            if (dr.Table.Columns.IndexOf("CONCEPTO") != -1)
            if (dr["CONCEPTO"].ToString().Length > 0)
                CONCEPTO = Convert.ToString(dr["CONCEPTO"]);

            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
            if (dr["IMPORTE"].ToString().Length > 0)
                IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);

            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
            if (dr["COD_IVA"].ToString().Length > 0)
                COD_IVA = Convert.ToInt32(dr["COD_IVA"]);

            if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1)
            if (dr["TIPO_CONCEPTO"].ToString().Length > 0)
                TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
        }
        #endregion
    }
}
