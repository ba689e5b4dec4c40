/*
 * Stores and reads the link between a user and one stop of a route service in table
 * SERV_RUTA_PARADA_USUARIO. The row is identified by company, route code, stop number and user
 * code. ServRutaParadaAlumno holds one row and writes it with Insert, Update and Delete.
 * ConsultaServRutaParadaAlumno runs the reads and either returns DataTables or turns each row into
 * a ServRutaParadaAlumno through LlenaDatos. Every statement here is limited to
 * Globals.ID_COMPANY, so the current company must be set before any call.
 */
using System;
using System.Collections.Generic;


using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    /// <summary>
    /// One link row. The three int properties plus the company form the match used by Update and
    /// Delete, so all three must be set before calling either.
    /// </summary>
    public class ServRutaParadaAlumno
    {
        private string _sOrigenError;

        private int _COD_SERV_RUTA;
        private int _NUM_PARADA;
        private int _COD_USUARIO;
        private string _NOTAS;


        public int COD_SERV_RUTA
        { 
            get { return _COD_SERV_RUTA; } 
            set { _COD_SERV_RUTA= value; }
        }
        public int NUM_PARADA
        { 
            get { return _NUM_PARADA; } 
            set { _NUM_PARADA= value; }
        }
        public int COD_USUARIO
        { 
            get { return _COD_USUARIO; } 
            set { _COD_USUARIO= value; }
        }
        public string NOTAS
        { 
            get { return _NOTAS; } 
            set { _NOTAS= value; }
        }

        public ServRutaParadaAlumno()
        {
            Init();
        }
        /// <summary>
        /// A fresh object holds 0 in each key and an empty NOTAS, and Insert writes those values as
        /// they are if the caller sets nothing.
        /// </summary>
        private void Init()
        {
            _COD_SERV_RUTA = 0;
            _NUM_PARADA = 0;
            _COD_USUARIO = 0;
            _NOTAS = string.Empty;

        }

        /// <summary>
        /// Makes no existence check; ConsultaServRutaParadaAlumno.Existe answers that beforehand.
        /// The return value is whatever InterfaceSQL.EjecutarComandoSQL gives back.
        /// </summary>
        public int Insert()
        {
            string sComando;
            int iResp;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            sComando = "INSERT INTO SERV_RUTA_PARADA_USUARIO(ID_COMPANY, COD_SERV_RUTA, NUM_PARADA, COD_USUARIO, NOTAS) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @NUM_PARADA, @COD_USUARIO, @NOTAS);";
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oListaParamsProc.Add("NUM_PARADA", SqlDbType.Int, NUM_PARADA);
            oListaParamsProc.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            oListaParamsProc.Add("NOTAS", SqlDbType.VarChar, NOTAS);


            iResp = InterfaceSQL.EjecutarComandoSQL(sComando, oListaParamsProc);
            return iResp;
        }

        public int Update()
        {
            string sComando;
            int iResp;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            // The key columns in SET reuse the WHERE parameters, so they are rewritten with their
            // own values and only NOTAS changes. Changing a key property before Update makes it
            // target a different row, not move this one.
            sComando = "UPDATE SERV_RUTA_PARADA_USUARIO SET COD_SERV_RUTA=@COD_SERV_RUTA, NUM_PARADA=@NUM_PARADA, COD_USUARIO=@COD_USUARIO, NOTAS=@NOTAS WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND NUM_PARADA=@NUM_PARADA AND COD_USUARIO=@COD_USUARIO;"; 
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oListaParamsProc.Add("NUM_PARADA", SqlDbType.Int, NUM_PARADA);
            oListaParamsProc.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            oListaParamsProc.Add("NOTAS", SqlDbType.VarChar, NOTAS);


            iResp = InterfaceSQL.EjecutarComandoSQL(sComando, oListaParamsProc);
            return iResp;
        }

        public int Delete()
        {
            string sComando;
            int iResp;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            sComando = "DELETE FROM SERV_RUTA_PARADA_USUARIO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND NUM_PARADA=@NUM_PARADA AND COD_USUARIO=@COD_USUARIO;";
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            oListaParamsProc.Add("NUM_PARADA", SqlDbType.Int, NUM_PARADA);
            oListaParamsProc.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);


            iResp = InterfaceSQL.EjecutarComandoSQL(sComando, oListaParamsProc);
            return iResp;
        }

        /// <summary>
        /// Columns that are absent or hold DBNull are skipped, because DBNull.ToString() is an
        /// empty string. Such fields keep their current value, 0 or empty on a fresh object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            // This read has no column check, so the row must carry COD_SERV_RUTA with a value
            // Convert.ToInt32 accepts.
            COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);

            if (dr.Table.Columns.IndexOf("NUM_PARADA") != -1)
                if (dr["NUM_PARADA"].ToString().Length > 0)
                    NUM_PARADA = Convert.ToInt32(dr["NUM_PARADA"]);

            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);

        }




    }





    /// <summary>
    /// Read side of the link table. Each failing query is rethrown as a plain Exception whose
    /// message is the full type name followed directly by the original message.
    /// </summary>
    public class ConsultaServRutaParadaAlumno
    {

        private string _sOrigenError;

        public ConsultaServRutaParadaAlumno()
        {
            Init();
        }
        private void Init()
        {
            // GetType().ToString() gives the namespace-qualified name,
            // Capa_Negocio.ConsultaServRutaParadaAlumno, which becomes the message prefix.
            _sOrigenError = this.GetType().ToString();
        }


        public DataTable ConsultaGrid(int CodServRuta, int NumParada)
        {
            DataTable dtdatos;
            ListaParamsProc oListaParamsProc = new ListaParamsProc();

            try
            {
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                oListaParamsProc.Add("NUM_PARADA", SqlDbType.Int, NumParada);

                // The WHERE clause also requires C.ID_COMPANY to equal the company. A link row
                // with no CLIENTE_USUARIO match has NULL there, so it is left out despite the LEFT
                // JOIN.
                string sComando = "SELECT S.COD_SERV_RUTA, S.NUM_PARADA, S.COD_USUARIO, C.NOMBRE, C.COLEGIO, C.CURSO, C.NOTAS " +
                                    "FROM SERV_RUTA_PARADA_USUARIO S LEFT JOIN CLIENTE_USUARIO C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_USUARIO=C.COD_USUARIO) " +
                                    "WHERE S.ID_COMPANY = @ID_COMPANY AND C.ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND NUM_PARADA=@NUM_PARADA " +
                                    "ORDER BY COD_SERV_RUTA";
                dtdatos = InterfaceSQL.EjecutarConsultaSQL(sComando, oListaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtdatos;
        }

        /// <summary>
        /// Filters by route only, so the table holds every stop and user assigned to that route.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtdatos;
            ListaParamsProc oListaParamsProc = new ListaParamsProc();

            try
            {
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);

                string sComando = "SELECT * FROM SERV_RUTA_PARADA_USUARIO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA";
                dtdatos = InterfaceSQL.EjecutarConsultaSQL(sComando, oListaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtdatos;
        }

        /// <summary>
        /// NOMBRE, COLEGIO and CURSO have no matching property and are dropped, and NOTAS ends up
        /// with the CLIENTE_USUARIO value. An empty result gives an empty list.
        /// </summary>
        public List<ServRutaParadaAlumno> CargarGrid(int CodServRuta, int NumParada)
        {
            ServRutaParadaAlumno o;
            List<ServRutaParadaAlumno> lista = new List<ServRutaParadaAlumno>();
            DataTable dtdatos = ConsultaGrid(CodServRuta, NumParada);

            foreach (DataRow dr in dtdatos.Rows)
            {
                o = new ServRutaParadaAlumno();
                o.LlenaDatos(dr);
                lista.Add(o);
            }
            return lista;
        }

        /// <summary>
        /// Every row is loaded into the same object, so the last row read wins. For example, if
        /// route 7 has stops 1 and 2 and stop 2 comes last, its values stay. With no rows, the
        /// defaults come back instead of null.
        /// </summary>
        public ServRutaParadaAlumno CargarFicha(int iKey)
        {
            ServRutaParadaAlumno o = new ServRutaParadaAlumno();
            DataTable dtdatos = ConsultaFicha(iKey);

            foreach (DataRow dr in dtdatos.Rows)
            {
                o.LlenaDatos(dr);
            }
            return o;
        }

        /// <summary>
        /// True when the user is on any stop of the route, whatever NUM_PARADA is.
        /// </summary>
        public bool Existe(int CodUsuario, int CodServRuta)
        {
            string sComando;
            DataTable oTablaDatos;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            sComando = "SELECT COD_USUARIO FROM SERV_RUTA_PARADA_USUARIO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_USUARIO=@COD_USUARIO;"; 
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_USUARIO", SqlDbType.Int, CodUsuario);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);

            try
            {
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sComando, oListaParamsProc);
            }
            catch (Exception SqlEx)
            {
                throw new Exception(_sOrigenError + SqlEx.Message);
            }

            if (oTablaDatos.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Narrows the check to one stop. A user on route 5, stop 2 gives true for (user, 5, 2) and
        /// false for (user, 5, 3), while the two-argument form is true for both.
        /// </summary>
        public bool Existe(int CodUsuario, int CodServRuta, int NumParada)
        {
            string sComando;
            DataTable oTablaDatos;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();

            sComando = "SELECT COD_USUARIO FROM SERV_RUTA_PARADA_USUARIO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_USUARIO=@COD_USUARIO AND NUM_PARADA=@NUM_PARADA;";
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_USUARIO", SqlDbType.Int, CodUsuario);
            oListaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            oListaParamsProc.Add("NUM_PARADA", SqlDbType.Int, NumParada);

            try
            {
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sComando, oListaParamsProc);
            }
            catch (Exception SqlEx)
            {
                throw new Exception(_sOrigenError + SqlEx.Message);
            }

            if (oTablaDatos.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the highest COD_SERV_RUTA in the link table for the company, or 0 when it has
        /// none.
        /// </summary>
        public int RecuperaId()
        {
            string sComando;
            DataTable oTablaDatos;
            ListaParamsProc oListaParamsProc=new ListaParamsProc();
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sComando = "SELECT MAX(COD_SERV_RUTA) AS MAX_REG FROM SERV_RUTA_PARADA_USUARIO WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sComando, oListaParamsProc);
            }
            catch (Exception SqlEx)
            {
                throw new Exception(_sOrigenError + SqlEx.Message);
            }
            foreach (DataRow drFilaDatos in oTablaDatos.Rows)
            {
                // MAX over no rows yields NULL, which arrives as DBNull and becomes an empty
                // string, hence the 0. Rows with routes 3 and 8 give "8", which returns 8.
                string sNumRegistro = drFilaDatos["MAX_REG"].ToString();

                if (sNumRegistro == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sNumRegistro);
            }
            // Reached only if the query returns no rows at all, since an aggregate without GROUP
            // BY returns one row.
            return 0;

        }






    }




}
