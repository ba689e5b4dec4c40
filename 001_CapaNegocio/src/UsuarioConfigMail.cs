/*
 * Holds the values of one USUARIO_CONFIG_MAIL row, and all of them default to 0.
 * GuardarCuentaPorDefecto replaces every row the user has in the current company with this one, in
 * a transaction it opens itself.
 */
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class UsuarioConfigMail : ObjetoTransaccional
    {
        private int _COD_USUARIO;
        private int _COD_EMPRESA;
        private int _ID_REGISTRO;

        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set
            {
                _COD_USUARIO = value;
            }
        }

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        public int ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }

        public UsuarioConfigMail()
        {
            COD_USUARIO = 0;
            COD_EMPRESA = 0;
            ID_REGISTRO = 0;
        }
        public bool GuardarCuentaPorDefecto()
        {
            bool Resultado = true;

            ListaParamsProc lstParam = new ListaParamsProc();
            string sql = "";

            // The DELETE and the INSERT share this one parameter list, and the DELETE matches only
            // on ID_COMPANY and COD_USUARIO.
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            lstParam.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lstParam.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);  // id de registro en la tabla USUARIO_CONFIG_MAIL


            // This transaction is separate from the inherited TRANS, so the delete and insert
            // commit or roll back together.
            SqlTransaction objTransaccion = InterfaceSQL.AbrirTransaccion();
            int Res = -1;


            //Eliminar cuenta por defecto anterior si existe
            sql = "DELETE FROM USUARIO_CONFIG_MAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO ";

            // A delete that removes zero rows, because the user had no previous row, returns 0 and
            // still counts as success. The insert runs even after a negative result, and the
            // outcome is decided at the end.
            Res = InterfaceSQL.EjecutarComandoSQL(sql, lstParam, objTransaccion);

            if (Res < 0) Resultado = false;


            //Insertar cuenta por defecto 
            sql = "INSERT INTO USUARIO_CONFIG_MAIL(ID_COMPANY,COD_USUARIO,COD_EMPRESA,ID_REGISTRO) VALUES (@ID_COMPANY,@COD_USUARIO,@COD_EMPRESA,@ID_REGISTRO)";

            Res = InterfaceSQL.EjecutarComandoSQL(sql, lstParam, objTransaccion);
            // The insert must affect exactly one row, otherwise the whole save is treated as
            // failed.
            if (Res != 1)
                Resultado = false;



            // The save commits only when both steps succeeded. Otherwise the rollback also undoes
            // the delete, so the user's previous row remains.
            if (Resultado)
                InterfaceSQL.CommitTransaccion(objTransaccion);
            else
                InterfaceSQL.RollbackTransaccion(objTransaccion);

            return Resultado;
        }

    }//end class
}
