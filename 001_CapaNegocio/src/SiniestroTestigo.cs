/*
 * Holds one witness of a claim and writes it to SINIESTRO_TESTIGO. Its properties mirror the
 * table's columns. Insert, Update and Delete send parameterised commands through
 * InterfaceSQL.EjecutarComandoSQL, and LlenaDatos fills the object from a DataRow, such as those
 * produced by ConsultaSiniestroTestigo. A row is keyed by company, COD_SINIESTRO and
 * COD_SINIESTRO_TESTIGO. In every command the company comes from Globals.ID_COMPANY, not from the
 * ID_COMPANY property. Insert asks ConsultaSiniestroTestigo.RecuperaId for the next witness code,
 * so COD_SINIESTRO must be set before calling it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class SiniestroTestigo
    {
        #region Variables
        string _sOrigenError;
        /// <summary>
        /// Filled by LlenaDatos and exposed as ID_COMPANY, but none of the commands below read it.
        /// </summary>
        int _ID_COMPANY;
        int _COD_SINIESTRO;
        int _COD_SINIESTRO_TESTIGO;
        string _NOMBRE;
        string _DIRECCION;
        string _POBLACION;
        string _TELEFONO;
        string _MOVIL;
        string _FAX;
        string _MAIL;
        string _DNI;
        string _OBSERVACIONES;
        #endregion

        #region Propiedades

        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_SINIESTRO
        {
            get { return _COD_SINIESTRO; }
            set { _COD_SINIESTRO = value; }
        }

        public int COD_SINIESTRO_TESTIGO
        {
            get { return _COD_SINIESTRO_TESTIGO; }
            set { _COD_SINIESTRO_TESTIGO = value; }
        }

        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        public string DIRECCION
        {
            get { return _DIRECCION; }
            set { _DIRECCION = value; }
        }

        public string POBLACION
        {
            get { return _POBLACION; }
            set { _POBLACION = value; }
        }

        public string TELEFONO
        {
            get { return _TELEFONO; }
            set { _TELEFONO = value; }
        }

        public string MOVIL
        {
            get { return _MOVIL; }
            set { _MOVIL = value; }
        }

        public string FAX
        {
            get { return _FAX; }
            set { _FAX = value; }
        }

        public string MAIL
        {
            get { return _MAIL; }
            set { _MAIL = value; }
        }

        public string DNI
        {
            get { return _DNI; }
            set { _DNI = value; }
        }

        public string OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }

        #endregion

        #region Constructores

        public SiniestroTestigo()
        {
            Init();
        }


        #endregion

        #region Métodos Privados

        /// <summary>
        /// Strings start empty rather than null, so Insert and Update pass empty strings to
        /// ListaParamsProc.Add for fields the caller never set. LlenaDatos can also leave them as
        /// they are.
        /// </summary>
        void Init()
        {
            _ID_COMPANY = 0;
            _COD_SINIESTRO = 0;
            _COD_SINIESTRO_TESTIGO = 0;
            _NOMBRE = string.Empty;
            _DIRECCION = string.Empty;
            _POBLACION = string.Empty;
            _TELEFONO = string.Empty;
            _MOVIL = string.Empty;
            _FAX = string.Empty;
            _MAIL = string.Empty;
            _DNI = string.Empty;
            _OBSERVACIONES = string.Empty;
        }
        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Returns whatever EjecutarComandoSQL reports for the INSERT.
        /// </summary>
        public int Insert()
        {
            string _strConsulta;
            int i_Retorno;

            // The new code overwrites the COD_SINIESTRO_TESTIGO property before the INSERT,
            // discarding any value the caller set, so afterwards the object carries the key that
            // was written. For a claim with no witnesses, RecuperaId returns 0 and the first
            // witness gets 1.
            ListaParamsProc _sqlpCmd = new ListaParamsProc();
            //Saco el COD_SINIESTRO_TESTIGO inmediato superior
            COD_SINIESTRO_TESTIGO = new ConsultaSiniestroTestigo().RecuperaId(COD_SINIESTRO) + 1;

            _strConsulta = "INSERT INTO SINIESTRO_TESTIGO(ID_COMPANY, COD_SINIESTRO, COD_SINIESTRO_TESTIGO, NOMBRE, DIRECCION, POBLACION, TELEFONO, MOVIL, FAX, MAIL, DNI, OBSERVACIONES) VALUES(@ID_COMPANY, @COD_SINIESTRO, @COD_SINIESTRO_TESTIGO, @NOMBRE, @DIRECCION, @POBLACION, @TELEFONO, @MOVIL, @FAX, @MAIL, @DNI, @OBSERVACIONES);";

            _sqlpCmd.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _sqlpCmd.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            _sqlpCmd.Add("COD_SINIESTRO_TESTIGO", SqlDbType.Int, COD_SINIESTRO_TESTIGO);
            _sqlpCmd.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            _sqlpCmd.Add("DIRECCION", SqlDbType.VarChar, DIRECCION);
            _sqlpCmd.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            _sqlpCmd.Add("TELEFONO", SqlDbType.VarChar, TELEFONO);
            _sqlpCmd.Add("MOVIL", SqlDbType.VarChar, MOVIL);
            _sqlpCmd.Add("FAX", SqlDbType.VarChar, FAX);
            _sqlpCmd.Add("MAIL", SqlDbType.VarChar, MAIL);
            _sqlpCmd.Add("DNI", SqlDbType.VarChar, DNI);
            _sqlpCmd.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);

            // There is no try/catch here, so an exception from EjecutarComandoSQL reaches the
            // caller unchanged, while COD_SINIESTRO_TESTIGO already holds the new code.
            i_Retorno = InterfaceSQL.EjecutarComandoSQL(_strConsulta, _sqlpCmd);
            return i_Retorno;
        }

        /// <summary>
        /// The WHERE clause reuses the SET parameters, so the three key columns are set to their
        /// own values and only the nine text columns change. The key properties must match an
        /// existing row; otherwise no row is affected.
        /// </summary>
        public int Update()
        {
            string _strConsulta;
            int i_Retorno;

            ListaParamsProc _sqlpCmd = new ListaParamsProc();

            _strConsulta = "UPDATE SINIESTRO_TESTIGO SET ID_COMPANY=@ID_COMPANY, COD_SINIESTRO=@COD_SINIESTRO, COD_SINIESTRO_TESTIGO=@COD_SINIESTRO_TESTIGO, NOMBRE=@NOMBRE, DIRECCION=@DIRECCION, POBLACION=@POBLACION, TELEFONO=@TELEFONO, MOVIL=@MOVIL, FAX=@FAX, MAIL=@MAIL, DNI=@DNI, OBSERVACIONES=@OBSERVACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_SINIESTRO_TESTIGO=@COD_SINIESTRO_TESTIGO;";

            _sqlpCmd.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _sqlpCmd.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            _sqlpCmd.Add("COD_SINIESTRO_TESTIGO", SqlDbType.Int, COD_SINIESTRO_TESTIGO);
            _sqlpCmd.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            _sqlpCmd.Add("DIRECCION", SqlDbType.VarChar, DIRECCION);
            _sqlpCmd.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            _sqlpCmd.Add("TELEFONO", SqlDbType.VarChar, TELEFONO);
            _sqlpCmd.Add("MOVIL", SqlDbType.VarChar, MOVIL);
            _sqlpCmd.Add("FAX", SqlDbType.VarChar, FAX);
            _sqlpCmd.Add("MAIL", SqlDbType.VarChar, MAIL);
            _sqlpCmd.Add("DNI", SqlDbType.VarChar, DNI);
            _sqlpCmd.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);

            i_Retorno = InterfaceSQL.EjecutarComandoSQL(_strConsulta, _sqlpCmd);
            return i_Retorno;
        }

        /// <summary>
        /// Only the three key parameters are sent; the text properties play no part.
        /// </summary>
        public int Delete()
        {
            string _strConsulta;
            int i_Retorno;

            ListaParamsProc _sqlpCmd = new ListaParamsProc();

            _strConsulta = "DELETE FROM SINIESTRO_TESTIGO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_SINIESTRO_TESTIGO=@COD_SINIESTRO_TESTIGO;";

            _sqlpCmd.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _sqlpCmd.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            _sqlpCmd.Add("COD_SINIESTRO_TESTIGO", SqlDbType.Int, COD_SINIESTRO_TESTIGO);

            i_Retorno = InterfaceSQL.EjecutarComandoSQL(_strConsulta, _sqlpCmd);
            return i_Retorno;
        }

        /// <summary>
        /// A column is copied only if the row's table has it and its text form is non-empty. This
        /// lets partial SELECTs, such as the single-column one in ConsultaSiniestroTestigo.Existe,
        /// be loaded. DBNull and empty strings both leave the current value, which on a fresh
        /// object is the Init default. A numeric 0 prints as "0", so it is still assigned.
        /// Convert.ToInt32 throws if a key column holds text that is not a number.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            //Compruebo si el campo existe en el DataRow
            //Si no existe puedo dejar el valor del campo a vacio sin lanzar la exepcion
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SINIESTRO") != -1) if (dr["COD_SINIESTRO"].ToString().Length > 0) this.COD_SINIESTRO = Convert.ToInt32(dr["COD_SINIESTRO"]);
            if (dr.Table.Columns.IndexOf("COD_SINIESTRO_TESTIGO") != -1) if (dr["COD_SINIESTRO_TESTIGO"].ToString().Length > 0) this.COD_SINIESTRO_TESTIGO = Convert.ToInt32(dr["COD_SINIESTRO_TESTIGO"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) if (dr["NOMBRE"].ToString().Length > 0) this.NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("DIRECCION") != -1) if (dr["DIRECCION"].ToString().Length > 0) this.DIRECCION = Convert.ToString(dr["DIRECCION"]);
            if (dr.Table.Columns.IndexOf("POBLACION") != -1) if (dr["POBLACION"].ToString().Length > 0) this.POBLACION = Convert.ToString(dr["POBLACION"]);
            if (dr.Table.Columns.IndexOf("TELEFONO") != -1) if (dr["TELEFONO"].ToString().Length > 0) this.TELEFONO = Convert.ToString(dr["TELEFONO"]);
            // Whitespace-only text has a length above zero, so it is copied as it is, unlike an
            // empty string.
            if (dr.Table.Columns.IndexOf("MOVIL") != -1) if (dr["MOVIL"].ToString().Length > 0) this.MOVIL = Convert.ToString(dr["MOVIL"]);
            if (dr.Table.Columns.IndexOf("FAX") != -1) if (dr["FAX"].ToString().Length > 0) this.FAX = Convert.ToString(dr["FAX"]);
            if (dr.Table.Columns.IndexOf("MAIL") != -1) if (dr["MAIL"].ToString().Length > 0) this.MAIL = Convert.ToString(dr["MAIL"]);
            if (dr.Table.Columns.IndexOf("DNI") != -1) if (dr["DNI"].ToString().Length > 0) this.DNI = Convert.ToString(dr["DNI"]);
            if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1) if (dr["OBSERVACIONES"].ToString().Length > 0) this.OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
        }
        #endregion
    }
}
