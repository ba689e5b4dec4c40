/*
 * Holds one entry of the TALLER_ORIGEN_AVERIA catalogue, a text code and its description for the
 * current Globals.ID_COMPANY, and writes it through InterfaceSQL without passing a transaction.
 * ConsultaTallerOrigenAveria reads the entries and fills these objects with LlenaDatos, while
 * Insert, Update and Delete find the row by company and code.
 */
using System;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// TABLE: TALLER_ORIGEN_AVERIA
/// </summary>
namespace Capa_Negocio
{
        public class TallerOrigenAveria
        {
        #region Variables Privadas

        private string _sOrigenError;
        /// <summary>
        /// Text key of the entry; it starts as an empty string and is the one column LlenaDatos
        /// reads without checking the table.
        /// </summary>
        private string _COD_TALLER_ORIGEN_AVERIA;
        private string _DESCRIPCION;


        #endregion

        #region Propiedades Públicas
        public string COD_TALLER_ORIGEN_AVERIA
        {
            get { return _COD_TALLER_ORIGEN_AVERIA; }
            set { _COD_TALLER_ORIGEN_AVERIA = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        #endregion

        #region Constructores

        public TallerOrigenAveria()
        {
            Init();
        }


        #endregion

        #region Metodos Privados

        private void Init()
        {
            _COD_TALLER_ORIGEN_AVERIA = string.Empty;
            _DESCRIPCION = string.Empty;
	
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Adds the entry under the current company and returns what
        /// InterfaceSQL.EjecutarComandoSQL returns; the code must be set beforehand, since with
        /// ID_COMPANY it is the row's key.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iRet;

            ListaParamsProc lstParam = new ListaParamsProc();
            sSql = "INSERT INTO TALLER_ORIGEN_AVERIA (ID_COMPANY, COD_TALLER_ORIGEN_AVERIA, DESCRIPCION)VALUES (@ID_COMPANY, @COD_TALLER_ORIGEN_AVERIA, @DESCRIPCION)";
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.VarChar, this.COD_TALLER_ORIGEN_AVERIA);
            lstParam.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);

            iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lstParam);
            return iRet;
        }
        /// <summary>
        /// Changes only DESCRIPCION; the code serves solely to find the row, so an entry's code
        /// cannot be changed through this method.
        /// </summary>
        public int Update()
        {
            string sSql;
            int iRet;

            ListaParamsProc lstParam = new ListaParamsProc();
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSql = "UPDATE TALLER_ORIGEN_AVERIA SET DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORIGEN_AVERIA=@COD_TALLER_ORIGEN_AVERIA;";
            lstParam.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.VarChar, this.COD_TALLER_ORIGEN_AVERIA);
            lstParam.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);

            iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lstParam);
            return iRet;
        }
        /// <summary>
        /// Deletes the entry with this object's code for the current company; other companies'
        /// entries with the same code stay.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int iRet;

            ListaParamsProc lstParam = new ListaParamsProc();
            sSql = "DELETE FROM TALLER_ORIGEN_AVERIA WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORIGEN_AVERIA=@COD_TALLER_ORIGEN_AVERIA;";
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.VarChar, this.COD_TALLER_ORIGEN_AVERIA);
            iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lstParam);
            return iRet;
        }
        public void LlenaDatos(DataRow dr)
        {
            // Read without a column check, so any row passed in must contain
            // COD_TALLER_ORIGEN_AVERIA; a NULL value becomes an empty string.
            this.COD_TALLER_ORIGEN_AVERIA = dr["COD_TALLER_ORIGEN_AVERIA"].ToString();

            // A NULL or missing description keeps the current value, which after construction is
            // an empty string.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                this.DESCRIPCION = dr["DESCRIPCION"].ToString();
        }

        #endregion
    }

}
