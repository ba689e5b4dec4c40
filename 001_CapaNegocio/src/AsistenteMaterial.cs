/*
 * Maps one ASISTENTE_MATERIAL row to an object and saves it. LlenaDatos fills the properties from
 * a DataRow, and Insert, Update and Delete send parameterized SQL through
 * InterfaceSQL.EjecutarComandoSQL, each filtered by Globals.ID_COMPANY. A row is identified by
 * company, COD_ASISTENTE and ID_MATERIAL. Insert takes its new ID_MATERIAL from
 * ConsultaAsistenteMaterial.RecuperaId. DateTime.MinValue in FECHA or FECHA_RETORNO is written as
 * NULL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase que contiene toda la lógica de negocio de ASISTENTE_MATERIAL
    /// </summary>
    public class AsistenteMaterial
    {
        private string _sOrigenError = "";

        /// <summary>
        /// COD_ASISTENTE
        /// </summary>
        private int _COD_ASISTENTE;
        /// <summary>
        /// ID_MATERIAL
        /// </summary>
        private int _ID_MATERIAL;
        /// <summary>
        /// ID_MATERIAL
        /// </summary>
        public int ID_MATERIAL
        {
            // Init does not set this, so it starts at 0; LlenaDatos is what gives it a stored
            // value before Update or Delete.
            get { return _ID_MATERIAL; }
            set { _ID_MATERIAL = value; }
        }
        /// <summary>
        /// COD_ASISTENTE
        /// </summary>
        public int COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }
        /// <summary>
        /// FECHA
        /// </summary>
        private DateTime _FECHA;
        /// <summary>
        /// FECHA
        /// </summary>
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        /// <summary>
        /// DESCRIPCION
        /// </summary>
        private string _DESCRIPCION;
        /// <summary>
        /// DESCRIPCION
        /// </summary>
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        /// <summary>
        /// NOTAS
        /// </summary>
        private string _NOTAS;
        /// <summary>
        /// NOTAS
        /// </summary>
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }
        /// <summary>
        /// FECHA_RETORNO
        /// </summary>
        private DateTime _FECHA_RETORNO;
        /// <summary>
        /// FECHA_RETORNO
        /// </summary>
        public DateTime FECHA_RETORNO
        {
            // MinValue, the Init value, means no return date and is saved as NULL. The value is
            // sent as SqlDbType.Date, so only the date part is kept.
            get { return _FECHA_RETORNO; }
            set { _FECHA_RETORNO = value; }
        }
        /// <summary>
        /// Constructor de la clase AsistenteMaterial
        /// </summary>
        public AsistenteMaterial()
        {
            Init();
        }
        /// <summary>
        /// Inicializa las propiedades de la clase
        /// </summary>
        private void Init()
        {
            // Dates start at the MinValue sentinel and texts as empty strings; ID_MATERIAL is left
            // at 0.
            COD_ASISTENTE = 0;
            FECHA = DateTime.MinValue;
            DESCRIPCION = string.Empty;
            NOTAS = string.Empty;
            FECHA_RETORNO = DateTime.MinValue;
        }
        /// <summary>
        /// Ejecuta un inset en la tabla AsistenteMaterial
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            sSQL = "INSERT INTO ASISTENTE_MATERIAL(ID_COMPANY, COD_ASISTENTE, ID_MATERIAL, FECHA, DESCRIPCION, NOTAS, FECHA_RETORNO) " +
                        "VALUES(@ID_COMPANY, @COD_ASISTENTE, @ID_MATERIAL, @FECHA, @DESCRIPCION, @NOTAS, @FECHA_RETORNO);";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

            ConsultaAsistenteMaterial objConsultaAsistenteMaterial = new ConsultaAsistenteMaterial();
            // ID_MATERIAL is one more than the highest in the whole company, not per assistant, so
            // numbers do not repeat between assistants. If assistant 3 holds material 4 and
            // assistant 9 holds material 7, a new record for assistant 3 gets 8. With no rows,
            // RecuperaId returns 0 and the first record gets 1. The value is not written back to
            // the ID_MATERIAL property.
            lParams.Add("ID_MATERIAL", SqlDbType.Int, objConsultaAsistenteMaterial.RecuperaId() + 1);
            if (this.FECHA == DateTime.MinValue)
                lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA", SqlDbType.Date, FECHA);
            // Texts are passed as they are, so an empty string is stored as empty, not NULL.
            lParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            lParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            if (this.FECHA_RETORNO == DateTime.MinValue)
                lParams.Add("FECHA_RETORNO", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA_RETORNO", SqlDbType.Date, FECHA_RETORNO);

            // Insert returns EjecutarComandoSQL's result unchanged.
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);

            return iResult;
        }
        /// <summary>
        /// Ejecuta un update en la tabla AsistenteMaterial
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            // COD_ASISTENTE is both set and matched through the same parameter, so Update cannot
            // move a material to another assistant. Every listed column is overwritten, so a date
            // left at MinValue clears the stored date.
            sSQL = "UPDATE ASISTENTE_MATERIAL SET COD_ASISTENTE=@COD_ASISTENTE, FECHA=@FECHA, DESCRIPCION=@DESCRIPCION, NOTAS=@NOTAS, FECHA_RETORNO=@FECHA_RETORNO " +
                        "WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND ID_MATERIAL=@ID_MATERIAL;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_ASISTENTE", SqlDbType.Int, this.COD_ASISTENTE);
            // The key comes from the property, so the object must hold the key of an existing row,
            // as it does after LlenaDatos or CargarFicha.
            lParams.Add("ID_MATERIAL", SqlDbType.Int, this.ID_MATERIAL);
            if (this.FECHA == DateTime.MinValue)
                lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA", SqlDbType.Date, FECHA);
            lParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            lParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            if (this.FECHA_RETORNO == DateTime.MinValue)
                lParams.Add("FECHA_RETORNO", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA_RETORNO", SqlDbType.Date, FECHA_RETORNO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);

            return iResult;
        }
        /// <summary>
        /// Ejecuta un delete en la tabla AsistenteMaterial
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lParams = new ListaParamsProc();

            // Removes only the row that matches all three key parts of this object.
            sSQL = "DELETE FROM ASISTENTE_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND ID_MATERIAL=@ID_MATERIAL;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_ASISTENTE", SqlDbType.Int, this.COD_ASISTENTE);
            lParams.Add("ID_MATERIAL", SqlDbType.Int, this.ID_MATERIAL);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);

            return iResult;
        }
        /// <summary>
        /// Llena las propiedades de la tabla AsistenteMaterial
        /// </summary>
        /// <param name="dr"></param>
        public void LlenaDatos(DataRow dr)
        {
            // COD_ASISTENTE is read with no column or NULL check, so it is required: a row that
            // lacks it or holds NULL makes the read throw. The guarded read just below assigns it
            // again.
            this.COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
                if (dr["COD_ASISTENTE"].ToString().Length > 0)
                    this.COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            // The other columns are optional. A missing column, or NULL (whose ToString is empty),
            // leaves the property at its previous value, which is the Init default on a new
            // object. For example, FECHA_RETORNO stored as NULL keeps MinValue.
            if (dr.Table.Columns.IndexOf("ID_MATERIAL") != -1)
                if (dr["ID_MATERIAL"].ToString().Length > 0)
                    this.ID_MATERIAL = Convert.ToInt32(dr["ID_MATERIAL"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    this.FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    this.NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("FECHA_RETORNO") != -1)
                if (dr["FECHA_RETORNO"].ToString().Length > 0)
                    this.FECHA_RETORNO = Convert.ToDateTime(dr["FECHA_RETORNO"]);
        }
    }
}
