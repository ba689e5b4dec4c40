/*
 * Holds one SERV_RUTA_TOTALES_PROVEEDOR row, a route code with four decimal totals, and stores it
 * for the company in Globals.ID_COMPANY. LlenaDatos fills the properties from a DataRow. Insert,
 * Update and Delete send the current values as typed parameters through
 * InterfaceSQL.EjecutarComandoSQL and return its integer result. The totals are stored exactly as
 * set; nothing in the class derives TOTAL or TOTAL_IMPORTE from TOTAL_BASE and TOTAL_IVA.
 * Exceptions from the database call are not caught here.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    // Clase que representa la entidad SERV_RUTA_TOTALES_PROVEEDOR
    public class ServRutaTotalesProveedor
    {
        private string _sOrigenError = null;

        private int _COD_SERV_RUTA;
        private decimal _TOTAL_BASE;
        private decimal _TOTAL_IVA;
        private decimal _TOTAL;
        private decimal _TOTAL_IMPORTE;

        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA;}
            set { _COD_SERV_RUTA = value; }
        }

        public decimal TOTAL_BASE
        {
            get { return _TOTAL_BASE;}
            set { _TOTAL_BASE = value; }
        }

        public decimal TOTAL_IVA
        {
            get { return _TOTAL_IVA;}
            set { _TOTAL_IVA = value; }
        }

        public decimal TOTAL
        {
            get { return _TOTAL;}
            set { _TOTAL = value; }
        }

        public decimal TOTAL_IMPORTE
        {
            get { return _TOTAL_IMPORTE;}
            set { _TOTAL_IMPORTE = value; }
        }

        // Constructor de la clase
        public ServRutaTotalesProveedor()
        {
            Init();
        }

        /// <summary>
        /// A new object starts at route 0 with all four totals 0. A caller that never runs
        /// LlenaDatos or the setters would write those zeros.
        /// </summary>
        private void Init()
        {
            _COD_SERV_RUTA = 0;	
	        _TOTAL_BASE = 0;
	        _TOTAL_IVA = 0;
	        _TOTAL = 0;
	        _TOTAL_IMPORTE = 0;
        }

        // Inserta un registro en la Base de Datos
        public int Insert()
        {
            string sSQL;
            int iResultado;

            ListaParamsProc lstParametros = new ListaParamsProc();

            // Six columns and six parameters in matching order. ID_COMPANY comes from Globals
            // rather than from a property.
            sSQL = "INSERT INTO SERV_RUTA_TOTALES_PROVEEDOR(ID_COMPANY, COD_SERV_RUTA, TOTAL_BASE, TOTAL_IVA, TOTAL, TOTAL_IMPORTE) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @TOTAL_BASE, @TOTAL_IVA, @TOTAL, @TOTAL_IMPORTE);";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            lstParametros.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            lstParametros.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            lstParametros.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            lstParametros.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
            
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iResultado;
        }

        // Actualiza un registro en la Base de Datos
        public int Update()
        {
            string sSQL;
            int iResultado;

            ListaParamsProc lstParametros = new ListaParamsProc();

            // The row is found by company and route code. COD_SERV_RUTA appears in SET with the
            // same value used to find it, so only the four totals can change.
            sSQL = "UPDATE SERV_RUTA_TOTALES_PROVEEDOR SET COD_SERV_RUTA=@COD_SERV_RUTA, TOTAL_BASE=@TOTAL_BASE, TOTAL_IVA=@TOTAL_IVA, TOTAL=@TOTAL, TOTAL_IMPORTE=@TOTAL_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            lstParametros.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            lstParametros.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            lstParametros.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            lstParametros.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
            
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iResultado;
        }

        // Borra un registro en la Base de Datos
        public int Delete()
        {
            string sSQL;
            int iResultado;

            ListaParamsProc lstParametros = new ListaParamsProc();

            // Only COD_SERV_RUTA needs to be set before calling; the totals are not used to choose
            // the row.
            sSQL = "DELETE FROM SERV_RUTA_TOTALES_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iResultado;
        }

        // Carga los datos en las variables de la clase
        public void LlenaDatos(DataRow dr)
        {
            // Each property is copied only when its column exists in the row's table and its text
            // is not empty. A DBNull or missing column leaves the current value, so loading a row
            // whose TOTAL_IVA is NULL keeps TOTAL_IVA at 0 on a new object.
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    this.COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            
            if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1)
                if (dr["TOTAL_BASE"].ToString().Length > 0)
                    this.TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);
            
            if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1)
                if (dr["TOTAL_IVA"].ToString().Length > 0)
                    this.TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);
            
            // TOTAL is looked up by its own column name, so the presence of TOTAL_BASE or
            // TOTAL_IMPORTE does not fill it.
            if (dr.Table.Columns.IndexOf("TOTAL") != -1)
                if (dr["TOTAL"].ToString().Length > 0)
                    this.TOTAL = Convert.ToDecimal(dr["TOTAL"]);
            
            if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1)
                if (dr["TOTAL_IMPORTE"].ToString().Length > 0)
                    this.TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
            
        }
    }

}
