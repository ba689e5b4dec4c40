/*
 * Holds one GALLANEX_IDIOMA_COMUNICACION row in memory. Init gives every text field an empty
 * string and IMG_COMBO the value -1. LlenaDatos then copies values from a DataRow, as
 * ConsultaGALLANEX_IdiomaComunicacion does for each row it reads.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// One row of GALLANEX_IDIOMA_COMUNICACION, identified by the text code COD_IDIOMA, with one
    /// description per language and an IMG_COMBO number. Unlike IVA and PROVEEDOR_GRUPO, this table
    /// has no ID_COMPANY.
    /// </summary>
    public class GALLANEX_IdiomaComunicacion
    {
        #region Declarations

        private String _sOrigenError;

        private String _COD_IDIOMA;
        private String _VALOR;
        private String _DESCRIPCION_ESP;
        private String _DESCRIPCION_ENG;
        private String _DESCRIPCION_FR;
        private int _IMG_COMBO;

        #endregion

        #region Propiedades

        public String COD_IDIOMA
        {
            get { return _COD_IDIOMA; }
            set { _COD_IDIOMA = value; }
        }
        public String VALOR
        {
            get { return _VALOR; }
            set { _VALOR = value; }
        }
        public String DESCRIPCION_ESP
        {
            get { return _DESCRIPCION_ESP; }
            set { _DESCRIPCION_ESP = value; }
        }
        public String DESCRIPCION_ENG
        {
            get { return _DESCRIPCION_ENG; }
            set { _DESCRIPCION_ENG = value; }
        }
        public String DESCRIPCION_FR
        {
            get { return _DESCRIPCION_FR; }
            set { _DESCRIPCION_FR = value; }
        }
        public int IMG_COMBO
        {
            get { return _IMG_COMBO; }
            set { _IMG_COMBO = value; }
        }

        #endregion

        #region Constructor
        public GALLANEX_IdiomaComunicacion()
        {
            Init();
        } // IdiomaComunicacion
        #endregion
        #region Methods

        /// <summary>
        /// Inicializa los campos de la clase
        /// </summary>
        private void Init()
        {
            _COD_IDIOMA = string.Empty;
            _VALOR = string.Empty;
            _DESCRIPCION_ESP = string.Empty;
            _DESCRIPCION_ENG = string.Empty;
            _DESCRIPCION_FR = string.Empty;
            // -1 marks an object that no row has filled; a successful LlenaDatos call always
            // replaces it, because IMG_COMBO is read unconditionally.
            _IMG_COMBO = -1;
        } // Init

        /// <summary>
        /// Llena los datos de la fila enviada.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each text column is copied only when the column exists and its text is non-empty. A
            // NULL value, whose ToString is empty, leaves the current value, so a missing
            // DESCRIPCION_FR stays string.Empty.
            if ((dr.Table.Columns.IndexOf("COD_IDIOMA") != -1))
                if (dr["COD_IDIOMA"].ToString().Length > 0) this.COD_IDIOMA = dr["COD_IDIOMA"].ToString();
            if ((dr.Table.Columns.IndexOf("VALOR") != -1))
                if (dr["VALOR"].ToString().Length > 0) this.VALOR = dr["VALOR"].ToString();
            if ((dr.Table.Columns.IndexOf("DESCRIPCION_ESP") != -1))
                if (dr["DESCRIPCION_ESP"].ToString().Length > 0) this.DESCRIPCION_ESP = dr["DESCRIPCION_ESP"].ToString();
            if ((dr.Table.Columns.IndexOf("DESCRIPCION_ENG") != -1))
                if (dr["DESCRIPCION_ENG"].ToString().Length > 0) this.DESCRIPCION_ENG = dr["DESCRIPCION_ENG"].ToString();
            if ((dr.Table.Columns.IndexOf("DESCRIPCION_FR") != -1))
                if (dr["DESCRIPCION_FR"].ToString().Length > 0) this.DESCRIPCION_FR = dr["DESCRIPCION_FR"].ToString();
            // IMG_COMBO has no column or emptiness check, so the row must carry this column.
            // Convert.ToInt32 throws on a DBNull value.
            this.IMG_COMBO = Convert.ToInt32(dr["IMG_COMBO"]);
        } // LlenarDatos
        #endregion
    }
}
