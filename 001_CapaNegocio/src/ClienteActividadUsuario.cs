/*
 * Represents one link between a client, an activity and a user in CLIENTE_ACTIVIDAD_USUARIO and
 * writes it through InterfaceSQL.EjecutarComandoSQL. Callers set the three codes directly or
 * through LlenaDatos from a DataRow, then call Insert, Update, Delete or DeleteAllUsuarios. Each
 * of these passes the TRANS inherited from ObjetoTransaccional, so the write joins whatever
 * transaction the caller has placed there. Every statement binds the company from
 * Globals.ID_COMPANY rather than from the ID_COMPANY property, so changing that property affects
 * no SQL here. Each write returns the value EjecutarComandoSQL gives back.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ClienteActividadUsuario : ObjetoTransaccional
    {
        string _sOrigenError = string.Empty;

        private int _ID_COMPANY;
        private int _COD_CLIENTE;
        private int _COD_ACTIVIDAD;
        private int _COD_USUARIO;
        public int ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }
        public int COD_CLIENTE { get => _COD_CLIENTE; set => _COD_CLIENTE = value; }
        public int COD_ACTIVIDAD { get => _COD_ACTIVIDAD; set => _COD_ACTIVIDAD = value; }
        public int COD_USUARIO { get => _COD_USUARIO; set => _COD_USUARIO = value; }

        public ClienteActividadUsuario()
        {
            Init();
        }

        /// <summary>
        /// Starts the company at Globals.ID_COMPANY and the three codes at 0, so an object that
        /// nothing has filled still names the current company.
        /// </summary>
        private void Init()
        {
            this._ID_COMPANY = Globals.ID_COMPANY;
            this._COD_CLIENTE = 0;
            this._COD_ACTIVIDAD = 0;
            this._COD_USUARIO = 0;
        }

        // Agregar usuario a la actividad
        public int Insert()
        {
            string cadenaSql = null;
            int resultado;
            ListaParamsProc listaParametros = new ListaParamsProc();

            cadenaSql = "INSERT INTO CLIENTE_ACTIVIDAD_USUARIO(ID_COMPANY, COD_CLIENTE, COD_ACTIVIDAD, COD_USUARIO) VALUES(@ID_COMPANY, @COD_CLIENTE, @COD_ACTIVIDAD, @COD_USUARIO);";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParametros.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            listaParametros.Add("COD_USUARIO", SqlDbType.Int, this.COD_USUARIO);
            resultado = InterfaceSQL.EjecutarComandoSQL(cadenaSql, listaParametros, TRANS);
            return resultado;
        }

        // Modificar usuario en la actividad
        public int Update()
        {
            string cadenaSql = null;
            int resultado;
            ListaParamsProc listaParametros = new ListaParamsProc();
            // SET and WHERE share the same four parameters, so only a row already holding exactly
            // these values matches, and it keeps those values; the result is whatever
            // EjecutarComandoSQL reports for that match.
            cadenaSql = "UPDATE CLIENTE_ACTIVIDAD_USUARIO SET ID_COMPANY=@ID_COMPANY, COD_CLIENTE=@COD_CLIENTE, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_USUARIO=@COD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParametros.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            listaParametros.Add("COD_USUARIO", SqlDbType.Int, this.COD_USUARIO);
            resultado = InterfaceSQL.EjecutarComandoSQL(cadenaSql, listaParametros, TRANS);
            return resultado;
        }

        // Borrar usuario en la actividad
        public int Delete()
        {
            string cadenaSql = null;
            int resultado;
            ListaParamsProc listaParametros = new ListaParamsProc();
            // Removes only rows matching all four codes; if the codes are still 0 from Init, it
            // matches only rows stored with those zeros.
            cadenaSql = "DELETE FROM CLIENTE_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParametros.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            listaParametros.Add("COD_USUARIO", SqlDbType.Int, this.COD_USUARIO);
            resultado = InterfaceSQL.EjecutarComandoSQL(cadenaSql, listaParametros, TRANS);
            return resultado;
        }

        // Borrar todos los usuarios de la actividad
        public int DeleteAllUsuarios()
        {
            string cadenaSql = null;
            int resultado;
            ListaParamsProc listaParametros = new ListaParamsProc();
            // COD_USUARIO is left out of the filter, so every user linked to this client and
            // activity in the current company is removed, and the COD_USUARIO property is ignored.
            cadenaSql = "DELETE FROM CLIENTE_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            listaParametros.Add("COD_ACTIVIDAD", SqlDbType.Int, this.COD_ACTIVIDAD);
            resultado = InterfaceSQL.EjecutarComandoSQL(cadenaSql, listaParametros, TRANS);
            return resultado;
        }

        // Llenar los datos del dataset
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only when the row's table has it and its text is non-empty;
            // DBNull.Value turns into an empty string, so a NULL leaves the property as it was.
            // Example: a row with COD_CLIENTE 5 and COD_USUARIO NULL sets COD_CLIENTE to 5 and
            // keeps COD_USUARIO at 0 after construction. Non-numeric text makes Convert.ToInt32
            // throw.
            if (!(dr.Table.Columns.IndexOf("ID_COMPANY") == -1))
            {
                if (dr["ID_COMPANY"].ToString().Length > 0)
                {
                    // Unlike the SQL methods, the ID_COMPANY property does take the row's value
                    // here.
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
                }
            }
            if (!(dr.Table.Columns.IndexOf("COD_CLIENTE") == -1))
            {
                if (dr["COD_CLIENTE"].ToString().Length > 0)
                {
                    COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
                }
            }
            if (!(dr.Table.Columns.IndexOf("COD_ACTIVIDAD") == -1))
            {
                if (dr["COD_ACTIVIDAD"].ToString().Length > 0)
                {
                    COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
                }
            }
            if (!(dr.Table.Columns.IndexOf("COD_USUARIO") == -1))
            {
                if (dr["COD_USUARIO"].ToString().Length > 0)
                {
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
                }
            }
        }
    }
}
