/*
 * Carries one service's assignment: its code, type and invoice series, plus a vehicle with
 * MATRICULA, two drivers and an assistant, each held as an integer code next to a string. It has
 * no database access of its own, and values come only from LlenaDatos or the property setters.
 * Init gives every code 0 and every string an empty value, and LlenaDatos overwrites only columns
 * that are present and non-empty, so absent data keeps those defaults. If a 0 code from here is
 * passed to CopiarAsignacionHistorico, it is sent as NULL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class DietarioHistorialServicio
    {
        #region ***** Declarations *****

        private int _COD_SERVICIO;
        private string _TIPO_SERVICIO;
        private string _SERIE_FACT;
        private int _COD_VEHICULO;
        private string _MATRICULA;
        private int _COD_CONDUCTOR_1;
        private string _CONDUCTOR_1;
        private int _COD_CONDUCTOR_2;
        private string _CONDUCTOR_2;
        private int _COD_ASISTENTE;
        private string _ASISTENTE;


        #endregion

        #region ***** Properties *****

        public int COD_SERVICIO
        {
            get { return _COD_SERVICIO; }
            set { _COD_SERVICIO = value; }
        }

        public string TIPO_SERVICIO
        {
            get { return _TIPO_SERVICIO; }
            set { _TIPO_SERVICIO = value; }
        }

        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }

        public string MATRICULA
        {
            get { return _MATRICULA; }
            set { _MATRICULA = value; }
        }

        public int COD_CONDUCTOR_1
        {
            get { return _COD_CONDUCTOR_1; }
            set { _COD_CONDUCTOR_1 = value; }
        }

        public string CONDUCTOR_1
        {
            get { return _CONDUCTOR_1; }
            set { _CONDUCTOR_1 = value; }
        }

        public int COD_CONDUCTOR_2
        {
            get { return _COD_CONDUCTOR_2; }
            set { _COD_CONDUCTOR_2 = value; }
        }

        public string CONDUCTOR_2
        {
            get { return _CONDUCTOR_2; }
            set { _CONDUCTOR_2 = value; }
        }

        public int COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }

        public string ASISTENTE
        {
            get { return _ASISTENTE; }
            set { _ASISTENTE = value; }
        }

        #endregion

        #region ***** Constructors *****

        /// <summary>
        /// A new object always starts from Init's defaults, and LlenaDatos relies on them for the
        /// columns it skips.
        /// </summary>
        public DietarioHistorialServicio()
        {
            Init();
        }

        #endregion


        #region ***** Methods *****

        #region Init...

        /// <summary>
        /// Zero and empty string stand for no value. Because LlenaDatos skips NULL columns, a 0
        /// after filling can come from a missing column, a NULL, or an actual 0 in the data.
        /// </summary>
        private void Init()
        {
            _COD_SERVICIO = 0;
            _TIPO_SERVICIO = string.Empty;
            _SERIE_FACT = string.Empty;
            _COD_VEHICULO = 0;
            _MATRICULA = string.Empty; 
            _COD_CONDUCTOR_1 = 0;
            _CONDUCTOR_1 = string.Empty;
            _COD_CONDUCTOR_2 = 0;
            _CONDUCTOR_2 = string.Empty;
            _COD_ASISTENTE = 0;
            _ASISTENTE = string.Empty;
        }
        #endregion

        #region LlenaDatos...

        /// <summary>
        /// Reads each of the eleven columns on its own by name and skips any column that is absent
        /// from the table or whose value converts to an empty string. For example, a row with
        /// COD_CONDUCTOR_2 NULL leaves COD_CONDUCTOR_2 at 0 on a fresh object, and a row lacking
        /// the ASISTENTE column leaves ASISTENTE unchanged.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Integer columns go through Convert.ToInt32, so non-numeric text or a value outside
            // Int32 range throws, and the remaining columns are not read.
            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1)
                if (dr["COD_SERVICIO"].ToString().Length > 0)
                    this.COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("TIPO_SERVICIO") != -1)
                if (dr["TIPO_SERVICIO"].ToString().Length > 0)
                    this.TIPO_SERVICIO = Convert.ToString(dr["TIPO_SERVICIO"]);
            // Text columns are stored as returned, without trimming; a value made only of spaces
            // has non-zero length and is kept.
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    this.SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    this.COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("MATRICULA") != -1)
                if (dr["MATRICULA"].ToString().Length > 0)
                    this.MATRICULA = Convert.ToString(dr["MATRICULA"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_1") != -1)
                if (dr["COD_CONDUCTOR_1"].ToString().Length > 0)
                    this.COD_CONDUCTOR_1 = Convert.ToInt32(dr["COD_CONDUCTOR_1"]);
            if (dr.Table.Columns.IndexOf("CONDUCTOR_1") != -1)
                if (dr["CONDUCTOR_1"].ToString().Length > 0)
                    this.CONDUCTOR_1 = Convert.ToString(dr["CONDUCTOR_1"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_2") != -1)
                if (dr["COD_CONDUCTOR_2"].ToString().Length > 0)
                    this.COD_CONDUCTOR_2 = Convert.ToInt32(dr["COD_CONDUCTOR_2"]);
            if (dr.Table.Columns.IndexOf("CONDUCTOR_2") != -1)
                if (dr["CONDUCTOR_2"].ToString().Length > 0)
                    this.CONDUCTOR_2 = Convert.ToString(dr["CONDUCTOR_2"]);
            if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
                if (dr["COD_ASISTENTE"].ToString().Length > 0)
                    this.COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            if (dr.Table.Columns.IndexOf("ASISTENTE") != -1)
                if (dr["ASISTENTE"].ToString().Length > 0)
                    this.ASISTENTE = Convert.ToString(dr["ASISTENTE"]);

        }

        #endregion

        #endregion

    }
}
