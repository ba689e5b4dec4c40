/*
 * Holds one row of CONDUCTOR_NOMINA_LEIDO, keyed by company, COD_CONDUCTOR and ID_REGISTRO. It
 * writes the row with parameterized INSERT, UPDATE and DELETE through InterfaceSQL on the
 * inherited TRANS. LlenaDatos fills the object from a DataRow, and
 * ConsultaConductorNominaLeido.CargarFicha uses it to load one record. The signature image FIRMA
 * is filled only from a row: Insert and Update send FECHA_LEIDO and DATOS but not FIRMA.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase ConductorNominaLeido
    /// </summary>
    public class ConductorNominaLeido : ObjetoTransaccional
    {
        /// <summary>
        /// Together with Globals.ID_COMPANY, these two fields form the WHERE clause of Update and
        /// Delete.
        /// </summary>
        int _COD_CONDUCTOR;
        int _ID_REGISTRO;
        /// <summary>
        /// DateTime.MinValue means unset and is stored as NULL.
        /// </summary>
        DateTime _FECHA_LEIDO;
        string _DATOS;
        /// <summary>
        /// Stays null until LlenaDatos decodes an image from a FIRMA column.
        /// </summary>
        System.Drawing.Image _FIRMA;

        #region Propiedades

        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }

        public int ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }

        public DateTime FECHA_LEIDO
        {
            get { return _FECHA_LEIDO; }
            set { _FECHA_LEIDO = value; }
        }

        public string DATOS
        {
            get { return _DATOS; }
            set { _DATOS = value; }
        }

        public System.Drawing.Image FIRMA
        {
            get { return _FIRMA; }
            set { _FIRMA = value; }
        }

        #endregion

        #region Constructor
        public ConductorNominaLeido()
        {
            Init();
        }

        private void Init()
        {
            _COD_CONDUCTOR = 0;
            _ID_REGISTRO = 0;
            _FECHA_LEIDO = DateTime.MinValue;
            _DATOS = String.Empty;
            _FIRMA = null;
        }
        #endregion

        #region Insertar
        /// <summary>
        /// Inserts one row and returns the result of EjecutarComandoSQL. No key is generated here,
        /// so COD_CONDUCTOR and ID_REGISTRO must be set by the caller.
        /// </summary>
        public int Insert()

        {
            string sSQL;
            int SontReg;
            ListaParamsProc pLista = new ListaParamsProc();

            sSQL = "INSERT INTO CONDUCTOR_NOMINA_LEIDO(ID_COMPANY, COD_CONDUCTOR, ID_REGISTRO, FECHA_LEIDO, DATOS) VALUES(@ID_COMPANY, @COD_CONDUCTOR, @ID_REGISTRO, @FECHA_LEIDO, @DATOS);";
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pLista.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            // FECHA_LEIDO uses SqlDbType.DateTime, so the time of day is kept. MinValue is sent as
            // NULL.
            if (FECHA_LEIDO == DateTime.MinValue) pLista.Add("FECHA_LEIDO", SqlDbType.DateTime, DBNull.Value);
            else pLista.Add("FECHA_LEIDO", SqlDbType.DateTime, FECHA_LEIDO);
            pLista.Add("DATOS", SqlDbType.NVarChar, DATOS);

            SontReg = InterfaceSQL.EjecutarComandoSQL(sSQL, pLista, TRANS);

            return SontReg;
        }
        #endregion

        #region Modificar

        /// <summary>
        /// Rewrites FECHA_LEIDO and DATOS of the row matched by the current key. The key columns
        /// are set to the same values they are matched on.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int SontReg;
            ListaParamsProc pLista = new ListaParamsProc();

            sSQL = "UPDATE CONDUCTOR_NOMINA_LEIDO SET ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, ID_REGISTRO=@ID_REGISTRO, FECHA_LEIDO=@FECHA_LEIDO, DATOS=@DATOS WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO;";
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pLista.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            if (FECHA_LEIDO == DateTime.MinValue) pLista.Add("FECHA_LEIDO", SqlDbType.DateTime, DBNull.Value);
            else pLista.Add("FECHA_LEIDO", SqlDbType.DateTime, FECHA_LEIDO);
            pLista.Add("DATOS", SqlDbType.NVarChar, DATOS);

            SontReg = InterfaceSQL.EjecutarComandoSQL(sSQL, pLista, TRANS);

            return SontReg;

        }
        #endregion

        #region Borrar

        /// <summary>
        /// Deletes by company and the two key properties only.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int SontReg;
            ListaParamsProc pLista = new ListaParamsProc();

            sSQL = "DELETE FROM CONDUCTOR_NOMINA_LEIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO;";

            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pLista.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

            SontReg = InterfaceSQL.EjecutarComandoSQL(sSQL, pLista, TRANS);

            return SontReg;
        }
        #endregion

        #region Utilidades
        /// <summary>
        /// Llena Datos en metodo Cargar del Objeto.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // As in the document class, a column is copied only when it is present and non-empty,
            // so NULL leaves the Init default.
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1) if (dr["ID_REGISTRO"].ToString().Length > 0) ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
            if (dr.Table.Columns.IndexOf("FECHA_LEIDO") != -1) if (dr["FECHA_LEIDO"].ToString().Length > 0) FECHA_LEIDO = Convert.ToDateTime(dr["FECHA_LEIDO"]);
            if (dr.Table.Columns.IndexOf("DATOS") != -1) if (dr["DATOS"].ToString().Length > 0) DATOS = Convert.ToString(dr["DATOS"]);
            if (dr.Table.Columns.IndexOf("FIRMA") != -1)
            {
                // For a byte array, ToString gives the type name rather than the bytes. This check
                // therefore only separates NULL from a present value.
                string vFirma = dr["FIRMA"].ToString();
                if (vFirma.Length > 0)
                {
                    try
                    {
                        // The cell is cast to byte[]. The stream is not disposed here, and
                        // Image.FromStream needs its stream to stay open while the image is in
                        // use.
                        System.IO.MemoryStream ms = new System.IO.MemoryStream((byte[])dr["FIRMA"]);
                        // If the cast or the decode throws, the exception is caught and FIRMA
                        // keeps its previous value, which is null for a fresh object.
                        this.FIRMA = System.Drawing.Image.FromStream(ms);
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }
        #endregion
    }
}
