/*
 * Holds the app data for one client, a text and an optional image, and writes it to CLIENTE_APP.
 * The class has no base type and calls EjecutarComandoSQL without a transaction, so each statement
 * stands on its own. All statements scope rows by Globals.ID_COMPANY and a client code. LlenaDatos
 * fills the properties from a query row before Update or Delete, and BorrarImagen clears only the
 * image for a code passed in.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ClienteApp
    {
        private int _COD_CLIENTE;
        private string _INFORMACION;
        private byte[] _IMAGEN;

        public int COD_CLIENTE { get => _COD_CLIENTE; set => _COD_CLIENTE = value; }
        public string INFORMACION { get => _INFORMACION; set => _INFORMACION = value; }
        public byte[] IMAGEN { get => _IMAGEN; set => _IMAGEN = value; }


        public ClienteApp()
        {
            Init();
        }

        private void Init()
        {
            this.COD_CLIENTE = 0;
            this.INFORMACION = string.Empty;
            this.IMAGEN = null;
        }

        public int Insert()
        {
           string CadenaSQL = "INSERT INTO CLIENTE_APP ( ID_COMPANY, COD_CLIENTE, INFORMACION, IMAGEN ) VALUES ( @ID_COMPANY, @COD_CLIENTE, @INFORMACION, @IMAGEN) ";

            var ListaParamsProc = new ListaParamsProc();

            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            ListaParamsProc.Add("INFORMACION", SqlDbType.NVarChar, this.INFORMACION);

            // A null or zero-length array is stored as NULL, so an empty image never reaches the
            // column as zero bytes.
            if (IMAGEN != null && IMAGEN.Length > 0)
                ListaParamsProc.Add("IMAGEN", SqlDbType.Image, this.IMAGEN);
            else
                ListaParamsProc.Add("IMAGEN", SqlDbType.Image, DBNull.Value);

            return InterfaceSQL.EjecutarComandoSQL(CadenaSQL, ListaParamsProc);
        }

        public int Update()
        {
            // COD_CLIENTE appears in both SET and WHERE with the same parameter, so the row's
            // client code stays the same; INFORMACION and IMAGEN are overwritten, and an empty
            // IMAGEN clears the stored image.
            string CadenaSQL = "UPDATE CLIENTE_APP SET COD_CLIENTE=@COD_CLIENTE, INFORMACION=@INFORMACION, IMAGEN=@IMAGEN WHERE ID_COMPANY = @ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE";

            var ListaParamsProc = new ListaParamsProc();

            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            ListaParamsProc.Add("INFORMACION", SqlDbType.NVarChar, this.INFORMACION);

            if (IMAGEN != null && IMAGEN.Length > 0)
                ListaParamsProc.Add("IMAGEN", SqlDbType.Image, this.IMAGEN);
            else
                ListaParamsProc.Add("IMAGEN", SqlDbType.Image, DBNull.Value);

            return InterfaceSQL.EjecutarComandoSQL(CadenaSQL, ListaParamsProc);
        }

        public int Delete()
        {
            string CadenaSQL = "DELETE FROM CLIENTE_APP WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE";

            var ListaParamsProc = new ListaParamsProc();

            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);

            return InterfaceSQL.EjecutarComandoSQL(CadenaSQL, ListaParamsProc);
        }

        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("COD_CLIENTE") == -1))
            {
                if (dr["COD_CLIENTE"].ToString().Length > 0)
                {
                    COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
                }
            }

            if (!(dr.Table.Columns.IndexOf("INFORMACION") == -1))
            {
                if (dr["INFORMACION"].ToString().Length > 0)
                {
                    // An empty text leaves INFORMACION unchanged, so it keeps string.Empty from
                    // Init or whatever was set before.
                    INFORMACION = Convert.ToString(dr["INFORMACION"]);
                }
            }

            // A byte array's ToString gives its type name, which is never empty, so the length
            // test only screens out DBNull; the cast then expects the column to hold byte[].
            if (!(dr.Table.Columns.IndexOf("IMAGEN") == -1))
            {
                string sImagen = dr["IMAGEN"].ToString();
                if (sImagen.Length > 0)
                {
                    IMAGEN = (byte[])dr["IMAGEN"];
                }
            }
        }

        //Borra la imagen del cliente
        public int BorrarImagen(int CodCliente)
        {
            string CadenaSQL;
            int result;

            var ListaParamsProc = new ListaParamsProc();
            // Takes the client code as an argument instead of using COD_CLIENTE, so it can be
            // called without filling the object first.
            CadenaSQL = @"UPDATE CLIENTE_APP SET IMAGEN=NULL  WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE;";
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            result = InterfaceSQL.EjecutarComandoSQL(CadenaSQL, ListaParamsProc);
            return result;
        }
    }
}
