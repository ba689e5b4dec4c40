/*
 * Holds one contact-form record, a code and a description, and writes it to
 * PRESUPUESTO_FORMA_CONTACTO under the company in Globals.ID_COMPANY. LlenaDatos fills the
 * properties from a DataRow. Insert, Update and Delete send the current property values to
 * InterfaceSQL.EjecutarComandoSQL and return its integer result unchanged. None of these three
 * methods catches exceptions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Negocio
{
    public class PresupuestoFormaContacto
    {
        private string _sOrigenError;
        private int _COD_FORMA_CONTACTO;
        public int COD_FORMA_CONTACTO
        {
            get { return _COD_FORMA_CONTACTO; }
            set { _COD_FORMA_CONTACTO = value; }
        }
        private string _DESCRIPCION;
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public PresupuestoFormaContacto()
        {
            Init();
        }

        private void Init()
        {
            // -1 marks an object not yet loaded or given a code. Insert sends whatever code is
            // set, so without an assigned code the row is written with -1.
            _COD_FORMA_CONTACTO = -1;
            _DESCRIPCION = string.Empty;
            _sOrigenError = GetType().ToString();
        }

        public int Insert()
        {
            string szConsulta;
            int nFilas;

            ListaParamsProc plParametros = new ListaParamsProc();
            szConsulta = "INSERT INTO PRESUPUESTO_FORMA_CONTACTO (ID_COMPANY, COD_FORMA_CONTACTO, DESCRIPCION) VALUES (@ID_COMPANY, @COD_FORMA_CONTACTO, @DESCRIPCION)";

            plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            plParametros.Add("COD_FORMA_CONTACTO", SqlDbType.Int, COD_FORMA_CONTACTO);
            plParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            nFilas = InterfaceSQL.EjecutarComandoSQL(szConsulta, plParametros);

            return nFilas;
        }


        public int Update()
        {
            string szConsulta;

            int nFilas;
            ListaParamsProc plParametros = new ListaParamsProc();

            // Only the description changes. Company and code select the row, so an unknown code
            // updates nothing.
            szConsulta = "UPDATE PRESUPUESTO_FORMA_CONTACTO SET DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY = @ID_COMPANY AND COD_FORMA_CONTACTO=@COD_FORMA_CONTACTO;";

            plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            plParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            plParametros.Add("COD_FORMA_CONTACTO", SqlDbType.Int, COD_FORMA_CONTACTO);

            nFilas = InterfaceSQL.EjecutarComandoSQL(szConsulta, plParametros);
            return nFilas;
        }

        public int Delete()
        {
            string szConsulta;

            int nFilas;
            ListaParamsProc plParametros = new ListaParamsProc();

            // Removes the row with this object's code for the current company; the object itself
            // keeps its values.
            szConsulta = "DELETE FROM PRESUPUESTO_FORMA_CONTACTO WHERE ID_COMPANY = @ID_COMPANY AND COD_FORMA_CONTACTO=@COD_FORMA_CONTACTO;";

            plParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            plParametros.Add("COD_FORMA_CONTACTO", SqlDbType.Int, COD_FORMA_CONTACTO);

            nFilas = InterfaceSQL.EjecutarComandoSQL(szConsulta, plParametros);
            return nFilas;
        }

        public void LlenaDatos(DataRow dr)
        {
            // The code column is read unconditionally, so a row without that column throws, and
            // Convert.ToInt32 throws on a DBNull value.
            COD_FORMA_CONTACTO = Convert.ToInt32(dr["COD_FORMA_CONTACTO"]);
 
            // DESCRIPCION is copied only when the column exists and its text is non-empty.
            // Otherwise the previous value stays, which is the empty string after construction.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = dr["DESCRIPCION"].ToString();
		
        }

    }


}
