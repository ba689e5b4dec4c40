/*
 * Holds one SERV_RUTA_TOTALES_IVA row, a route code with a base amount, an IVA code and an IVA
 * amount, and writes it to the table for the company in Globals.ID_COMPANY. LlenaDatos fills the
 * properties from a DataRow read elsewhere. Insert, Update and Delete send the current property
 * values as typed parameters through InterfaceSQL.EjecutarComandoSQL and return its integer
 * result. None of the three catches exceptions, so database errors reach the caller unchanged.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    // Clase que representa la entidad SERV_RUTA_TOTALES_IVA
    public class ServRutaTotalesIVA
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
        public ServRutaTotalesIVA()
        {
            Init();
        }

        /// <summary>
        /// Starts every new object at route 0 with zero code and amounts. A caller sees these
        /// values wherever LlenaDatos finds no usable column.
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

            // Columns and parameters line up one to one. ID_COMPANY comes from Globals, not from a
            // property, so the row always belongs to the current company.
            sSQL = "INSERT INTO SERV_RUTA_TOTALES_IVA(ID_COMPANY, COD_SERV_RUTA, IMPORTE_BASE, COD_IVA, IMPORTE_IVA) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @IMPORTE_BASE, @COD_IVA, @IMPORTE_IVA);";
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

            // The WHERE uses company and route code only, so every row with that route code
            // receives these amounts and COD_IVA. COD_SERV_RUTA is set to the same value it is
            // matched on and does not change.
            sSQL = "UPDATE SERV_RUTA_TOTALES_IVA SET COD_SERV_RUTA=@COD_SERV_RUTA, IMPORTE_BASE=@IMPORTE_BASE, COD_IVA=@COD_IVA, IMPORTE_IVA=@IMPORTE_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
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

            // Removes all rows of the route for the company, whatever their COD_IVA. Only
            // COD_SERV_RUTA has to be set before calling.
            sSQL = "DELETE FROM SERV_RUTA_TOTALES_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParametros);
            return iResultado;
        }

        // Carga los datos en las variables de la clase
        public void LlenaDatos(DataRow dr)
        {
            // Each column is read only if the row's table has it and its text is not empty. DBNull
            // gives an empty string, so NULL or missing columns leave the current value; a grid
            // row with only IMPORTE_BASE and IMPORTE_IVA leaves both codes at 0.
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
