/*
 * Holds one SERV_RUTA_TOTALES_IVA_PROVEEDOR row, a route code with a base amount, an IVA code and
 * an IVA amount, and stores it for the company in Globals.ID_COMPANY. LlenaDatos copies present,
 * non-null columns of a DataRow into the properties. Insert, Update and Delete build typed
 * parameters from the current property values and run them through
 * InterfaceSQL.EjecutarComandoSQL, returning its integer result. No method here catches
 * exceptions, so failures reach the caller as thrown.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    // Clase que representa la entidad SERV_RUTA_TOTALES_IVA_PROVEEDOR
    public class ServRutaTotalesIVAProveedor
    {
        private string _sOrigenError = null;

        private int _COD_SERV_RUTA;
        private decimal _IMPORTE_BASE;
        private int _COD_IVA;
        private decimal _IMPORTE_IVA;

        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA;}
            set { _COD_SERV_RUTA = value; }
        }

        public decimal IMPORTE_BASE
        {
            get { return _IMPORTE_BASE;}
            set { _IMPORTE_BASE = value; }
        }

        public int COD_IVA
        {
            get { return _COD_IVA;}
            set { _COD_IVA = value; }
        }

        public decimal IMPORTE_IVA
        {
            get { return _IMPORTE_IVA;}
            set { _IMPORTE_IVA = value; }
        }

        // Constructor de la clase
        public ServRutaTotalesIVAProveedor()
        {
            Init();
        }

        /// <summary>
        /// Gives a new object route 0 and zero code and amounts. These stay in place for any column
        /// LlenaDatos does not find.
        /// </summary>
        private void Init()
        {
            _COD_SERV_RUTA = 0;	
	        _IMPORTE_BASE = 0;
	        _COD_IVA = 0;
	        _IMPORTE_IVA = 0;
        }

        // Inserta un registro en la Base de Datos
        public int Insert()
        {
            string sSQL;
            int iResultado;

            ListaParamsProc lstParametros = new ListaParamsProc();

            // ID_COMPANY is taken from Globals while the other four values come from the
            // properties, in the same order as the column list.
            sSQL = "INSERT INTO SERV_RUTA_TOTALES_IVA_PROVEEDOR(ID_COMPANY, COD_SERV_RUTA, IMPORTE_BASE, COD_IVA, IMPORTE_IVA) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @IMPORTE_BASE, @COD_IVA, @IMPORTE_IVA);";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            lstParametros.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            lstParametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            lstParametros.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iResultado;
        }

        // Actualiza un registro en la Base de Datos
        public int Update()
        {
            string sSQL;
            int iResultado;

            ListaParamsProc lstParametros = new ListaParamsProc();

            // Matching is by company and route code only, so all rows of that route get the same
            // IMPORTE_BASE, COD_IVA and IMPORTE_IVA. The route code in SET equals the one in
            // WHERE, so it never changes here.
            sSQL = "UPDATE SERV_RUTA_TOTALES_IVA_PROVEEDOR SET COD_SERV_RUTA=@COD_SERV_RUTA, IMPORTE_BASE=@IMPORTE_BASE, COD_IVA=@COD_IVA, IMPORTE_IVA=@IMPORTE_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            lstParametros.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            lstParametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            lstParametros.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iResultado;
        }

        // Borra un registro en la Base de Datos
        public int Delete()
        {
            string sSQL;
            int iResultado;

            ListaParamsProc lstParametros = new ListaParamsProc();

            // Deletes every row with this route code for the company, not one IVA line.
            // COD_SERV_RUTA is the only property read.
            sSQL = "DELETE FROM SERV_RUTA_TOTALES_IVA_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iResultado;
        }

        // Carga los datos en las variables de la clase
        public void LlenaDatos(DataRow dr)
        {
            // A column is copied only when the table has it and its value is not DBNull, which
            // converts to an empty string. A row lacking COD_IVA leaves the property as it was; 0
            // on a new object.
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    this.COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            
            if (dr.Table.Columns.IndexOf("IMPORTE_BASE") != -1)
                if (dr["IMPORTE_BASE"].ToString().Length > 0)
                    this.IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);
            
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
                if (dr["COD_IVA"].ToString().Length > 0)
                    this.COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            
            if (dr.Table.Columns.IndexOf("IMPORTE_IVA") != -1)
                if (dr["IMPORTE_IVA"].ToString().Length > 0)
                    this.IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
            
        }
    }

}
