/*
 * Maps one survey poster (cartel) record of the current company between this object and the
 * ENCUESTA_USUARIO_CARTEL table. Insert, Update and Delete send parameterized commands through
 * InterfaceSQL and key every row by Globals.ID_COMPANY plus COD_ENCUESTA_CARTEL. LlenaDatos fills
 * the object from a DataRow. The three image columns are handled apart from the text columns:
 * Insert and Update never write them, ActualizarLogotipo and BorrarLogotipo set or clear one of
 * them, and Cargar_Imagen reads back one image at a time. Every method that builds a column name
 * into SQL first checks it with EsCampoImagen.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class EncuestaUsuarioCartel
    {
        //ATRIBUTOS PRIVADOS
        private int _COD_ENCUESTA_CARTEL;
        /// <summary>
        /// Init leaves the three image arrays null; only LlenaDatos and Cargar_Imagen fill them,
        /// and only ActualizarLogotipo and BorrarLogotipo write them to the table.
        /// </summary>
        private byte[] _IMG_CABECERA;
        private byte[] _IMG_DESCRIPCION;
        private byte[] _LOGO_EMPRESA;
        private string _TITULO;
        private string _DESCRIPCION;
        private string _TEXTO_QR;

        //ATRIBUTOS PUBLICOS
        public int COD_ENCUESTA_CARTEL
        {
            get
            {
                return _COD_ENCUESTA_CARTEL;
            }
            set
            {
                _COD_ENCUESTA_CARTEL = value;
            }
        }
        public byte[] IMG_CABECERA
        {
            get
            {
                return _IMG_CABECERA;
            }
            set
            {
                _IMG_CABECERA = value;
            }
        }
        public byte[] IMG_DESCRIPCION
        {
            get
            {
                return _IMG_DESCRIPCION;
            }
            set
            {
                _IMG_DESCRIPCION = value;
            }
        }
        public byte[] LOGO_EMPRESA
        {
            get
            {
                return _LOGO_EMPRESA;
            }
            set
            {
                _LOGO_EMPRESA = value;
            }
        }
        public string TITULO
        {
            get
            {
                return _TITULO;
            }
            set
            {
                _TITULO = value;
            }
        }
        public string DESCRIPCION
        {
            get
            {
                return _DESCRIPCION;
            }
            set
            {
                _DESCRIPCION = value;
            }
        }
        public string TEXTO_QR
        {
            get
            {
                return _TEXTO_QR;
            }
            set
            {
                _TEXTO_QR = value;
            }
        }

        public EncuestaUsuarioCartel()
        {
            Init();
        }

        /// <summary>
        /// Gives every text field an empty string and the code 0, so a column that LlenaDatos skips
        /// keeps a usable value; the image arrays stay null.
        /// </summary>
        private void Init()
        {
            COD_ENCUESTA_CARTEL = 0;
            TITULO = String.Empty;
            DESCRIPCION = String.Empty;
            TEXTO_QR = String.Empty;
        }

        /// <summary>
        /// Case-insensitive match against the three image column names; ActualizarLogotipo,
        /// BorrarLogotipo and Cargar_Imagen use it to limit the column names they put into SQL
        /// text.
        /// </summary>
        private static bool EsCampoImagen(string campo)
        {
            return String.Equals(campo, "IMG_CABECERA", StringComparison.OrdinalIgnoreCase)
                || String.Equals(campo, "IMG_DESCRIPCION", StringComparison.OrdinalIgnoreCase)
                || String.Equals(campo, "LOGO_EMPRESA", StringComparison.OrdinalIgnoreCase);
        }

        public int Insert()
        {
            string SQL;
            int resultado;
            ListaParamsProc ListaProc = new ListaParamsProc();

            // Writes only the key and the text columns, so a new row starts with NULL images until
            // ActualizarLogotipo sets them.
            SQL = "INSERT INTO ENCUESTA_USUARIO_CARTEL (ID_COMPANY, COD_ENCUESTA_CARTEL, TITULO, DESCRIPCION, TEXTO_QR ) " +
                    "VALUES (@ID_COMPANY, @COD_ENCUESTA_CARTEL, @TITULO, @DESCRIPCION, @TEXTO_QR )";

            ListaProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProc.Add("COD_ENCUESTA_CARTEL", SqlDbType.Int, COD_ENCUESTA_CARTEL);
            ListaProc.Add("TITULO", SqlDbType.NVarChar, TITULO);
            ListaProc.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            ListaProc.Add("TEXTO_QR", SqlDbType.NVarChar, TEXTO_QR);
            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaProc);
            return resultado;
        }

        public int Update()
        {
            string SQL;
            int resultado;
            ListaParamsProc ListaProc = new ListaParamsProc();

            // COD_ENCUESTA_CARTEL is both set and matched from one parameter, so the code of an
            // existing row never changes here; the return value is whatever EjecutarComandoSQL
            // reports.
            SQL = "UPDATE ENCUESTA_USUARIO_CARTEL SET COD_ENCUESTA_CARTEL = @COD_ENCUESTA_CARTEL, TITULO = @TITULO, DESCRIPCION = @DESCRIPCION, " +
                    "TEXTO_QR = @TEXTO_QR WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA_CARTEL = @COD_ENCUESTA_CARTEL";

            ListaProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProc.Add("COD_ENCUESTA_CARTEL", SqlDbType.Int, COD_ENCUESTA_CARTEL);
            ListaProc.Add("TITULO", SqlDbType.NVarChar, TITULO);
            ListaProc.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            ListaProc.Add("TEXTO_QR", SqlDbType.NVarChar, TEXTO_QR);
            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaProc);
            return resultado;
        }

        public int Delete()
        {
            string SQL;
            int resultado;
            ListaParamsProc ListaProc = new ListaParamsProc();

            SQL = "DELETE FROM ENCUESTA_USUARIO_CARTEL WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA_CARTEL = @COD_ENCUESTA_CARTEL";

            ListaProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProc.Add("COD_ENCUESTA_CARTEL", SqlDbType.Int, COD_ENCUESTA_CARTEL);
            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaProc);
            return resultado;
        }

        public void LlenaDatos(DataRow dr)
        {
            // A missing column is skipped, and since DBNull.ToString() is empty, a NULL or empty
            // value also keeps the property's current value.
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_CARTEL") != -1)
                if (dr["COD_ENCUESTA_CARTEL"].ToString().Length > 0)
                    COD_ENCUESTA_CARTEL = Convert.ToInt32(dr["COD_ENCUESTA_CARTEL"]);

            if (dr.Table.Columns.IndexOf("TITULO") != -1)
                if (dr["TITULO"].ToString().Length > 0)
                    TITULO = Convert.ToString(dr["TITULO"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("TEXTO_QR") != -1)
                if (dr["TEXTO_QR"].ToString().Length > 0)
                    TEXTO_QR = Convert.ToString(dr["TEXTO_QR"]);

            // For binary columns ToString() of a byte[] gives its type name, which is never empty,
            // so the length test skips only NULL; e.g. a NULL LOGO_EMPRESA leaves LOGO_EMPRESA
            // null.
            string campo;
            if (dr.Table.Columns.IndexOf("IMG_CABECERA") != -1)
            {
                campo = dr["IMG_CABECERA"].ToString();
                if (campo.Length > 0)
                    IMG_CABECERA = (byte[])dr["IMG_CABECERA"];
            }

            if (dr.Table.Columns.IndexOf("IMG_DESCRIPCION") != -1)
            {
                campo = dr["IMG_DESCRIPCION"].ToString();
                if (campo.Length > 0)
                    IMG_DESCRIPCION = (byte[])dr["IMG_DESCRIPCION"];
            }

            if (dr.Table.Columns.IndexOf("LOGO_EMPRESA") != -1)
            {
                campo = dr["LOGO_EMPRESA"].ToString();
                if (campo.Length > 0)
                    LOGO_EMPRESA = (byte[])dr["LOGO_EMPRESA"];
            }
        }

        ///Método para cargar solo la imagen y liberar memoria
        public void Cargar_Imagen(string campo)
        {
            // An unknown column name makes the method return without querying and without touching
            // any property.
            if (!EsCampoImagen(campo))
                return;
            DataTable dt;
            ListaParamsProc ListaProc = new ListaParamsProc();
            ListaProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProc.Add("COD_ENCUESTA_CARTEL", SqlDbType.Int, COD_ENCUESTA_CARTEL);
            // Column names cannot be SQL parameters, so the checked name is joined into the text,
            // e.g. "SELECT LOGO_EMPRESA FROM ...".
            string strSQL = "SELECT " + campo + " FROM ENCUESTA_USUARIO_CARTEL " +
                                "WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA_CARTEL = @COD_ENCUESTA_CARTEL";
            dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, ListaProc);
            // With no matching row or a NULL value the property keeps what it had; only the single
            // requested column is read.
            if (dt.Rows.Count > 0)
            {
                string img = Convert.ToString(dt.Rows[0][campo]);
                if (img.Length > 0)
                {
                    if (campo == "IMG_CABECERA") IMG_CABECERA = (byte[])dt.Rows[0][campo];
                    else if (campo == "IMG_DESCRIPCION") IMG_DESCRIPCION = (byte[])dt.Rows[0][campo];
                    else if (campo == "LOGO_EMPRESA") LOGO_EMPRESA = (byte[])dt.Rows[0][campo];
                }
            }
        }

        public int ActualizarLogotipo(byte[] picLogo, string LogoTabla)
        {
            string SQL;
            int resultado;
            ListaParamsProc ListaProc = new ListaParamsProc();

            // An unknown column name returns 0 without running any command.
            if (!EsCampoImagen(LogoTabla))
                return 0;

            // The parameter is named after the column, e.g. "IMG_CABECERA" gives "SET IMG_CABECERA
            // = @IMG_CABECERA"; the WHERE clause matches on ID_COMPANY alone, so every row of the
            // company receives the same image.
            SQL = "UPDATE ENCUESTA_USUARIO_CARTEL SET " + LogoTabla + " = @" + LogoTabla + " WHERE ID_COMPANY = @ID_COMPANY";

            ListaProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The image is sent as SqlDbType.Image, the same binary type read back as byte[] by
            // LlenaDatos and Cargar_Imagen.
            ListaProc.Add(LogoTabla, SqlDbType.Image, picLogo);
            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaProc);
            return resultado;
        }

        public int BorrarLogotipo(string LogoTabla)
        {
            string SQL;
            int resultado;
            ListaParamsProc ListaProc = new ListaParamsProc();

            if (!EsCampoImagen(LogoTabla))
                return 0;

            // Setting the column to NULL means later reads through LlenaDatos or Cargar_Imagen
            // skip it and leave the property unchanged; like ActualizarLogotipo, it matches every
            // row of the company.
            SQL = "UPDATE ENCUESTA_USUARIO_CARTEL SET " + LogoTabla + " = NULL WHERE ID_COMPANY = @ID_COMPANY";

            ListaProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            resultado = InterfaceSQL.EjecutarComandoSQL(SQL, ListaProc);
            return resultado;
        }
    }
}
