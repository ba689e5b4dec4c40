/*
 * Reads and writes one row of the CONDUCTOR_JORNADA table, identified by company, driver code and
 * workday id, through an object with ten slots that each hold a start, an end, a type and two
 * metadata strings. On the object, DateTime.MinValue and zero mean "empty"; the write methods send
 * these as NULL, and LlenaDatos leaves a field at its default when the column is NULL. Insert,
 * Update, AnadirTurno, ModificarTurno and Delete run their SQL with the inherited TRANS. After
 * writing, Update and ModificarTurno reload the row and delete it if slot 1 has no start.
 * AnadirTurnosMasivo opens its own transaction around a stored procedure and commits or rolls it
 * back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Capa_Negocio
{
    /// <summary>
    /// Every statement here adds Globals.ID_COMPANY to the key, so rows of other companies are
    /// never read or changed. Insert, Update and Delete find their row through the instance's
    /// COD_CONDUCTOR and ID_JORNADA. AnadirTurno and ModificarTurno take those keys as arguments
    /// instead, so on those calls the instance fields play no part in choosing the row.
    /// </summary>
    public class ConductorJornada : ObjetoTransaccional
    {
        //ATRIBUTOS
        private int _COD_CONDUCTOR;
        /// <summary>
        /// Workday id within one driver. Together with the driver code and the company it forms the
        /// key used in every WHERE clause. A value of zero or less means "not assigned yet", and
        /// Insert then replaces it with the next id before inserting.
        /// </summary>
        private int _ID_JORNADA;
        /// <summary>
        /// Day of the workday. Insert and Update always declare it as SqlDbType.Date, while the
        /// slot times below are declared as DateTime when they hold a value. MinValue means no date
        /// and is written as NULL.
        /// </summary>
        private DateTime _FECHA_JORNADA;
        /// <summary>
        /// Ten start/end pairs, one pair per slot. DateTime.MinValue marks an empty bound. Slot 1
        /// matters more than the rest: after Update or ModificarTurno, a row whose TURNO_1_INI
        /// reads back empty is deleted. AnadirTurno only ever writes the slot 10 columns.
        /// </summary>
        private DateTime _TURNO_1_INI;
        private DateTime _TURNO_1_FIN;
        private DateTime _TURNO_2_INI;
        private DateTime _TURNO_2_FIN;
        private DateTime _TURNO_3_INI;
        private DateTime _TURNO_3_FIN;
        private DateTime _TURNO_4_INI;
        private DateTime _TURNO_4_FIN;
        private DateTime _TURNO_5_INI;
        private DateTime _TURNO_5_FIN;
        private DateTime _TURNO_6_INI;
        private DateTime _TURNO_6_FIN;
        private DateTime _TURNO_7_INI;
        private DateTime _TURNO_7_FIN;
        private DateTime _TURNO_8_INI;
        private DateTime _TURNO_8_FIN;
        private DateTime _TURNO_9_INI;
        private DateTime _TURNO_9_FIN;
        private DateTime _TURNO_10_INI;
        private DateTime _TURNO_10_FIN;
        /// <summary>
        /// This and TIEMPO_PARTICION are DateTime values that the class only carries between the
        /// database and callers; nothing here computes them. The write methods use the same
        /// MinValue-to-NULL rule as for the slot bounds.
        /// </summary>
        private DateTime _TIEMPO_JORNADA;
        private DateTime _TIEMPO_PARTICION;
        /// <summary>
        /// Written as VarChar. Unlike the dates, an empty string is sent as an empty string, not as
        /// NULL.
        /// </summary>
        private string _TIPO_JORNADA;
        private string _ESTADO;
        private string _NOTAS;
        private string _SW_NOTAS;
        private string _ORIGEN;
        private DateTime _FECHA_REGISTRO;
        /// <summary>
        /// Always sent as a Bit with no NULL substitution, so a new row is stored as false unless
        /// the caller sets this first.
        /// </summary>
        private bool _VERIFICADO;
        /// <summary>
        /// Free-text metadata for each slot bound, written as NVarChar with no NULL substitution.
        /// An empty string set by Init is stored as an empty string. When reading, LlenaDatos keeps
        /// the current value if the column is NULL or empty.
        /// </summary>
        private string _TURNO_1_INI_METADATA;
        private string _TURNO_1_FIN_METADATA;
        private string _TURNO_2_INI_METADATA;
        private string _TURNO_2_FIN_METADATA;
        private string _TURNO_3_INI_METADATA;
        private string _TURNO_3_FIN_METADATA;
        private string _TURNO_4_INI_METADATA;
        private string _TURNO_4_FIN_METADATA;
        private string _TURNO_5_INI_METADATA;
        private string _TURNO_5_FIN_METADATA;
        private string _TURNO_6_INI_METADATA;
        private string _TURNO_6_FIN_METADATA;
        private string _TURNO_7_INI_METADATA;
        private string _TURNO_7_FIN_METADATA;
        private string _TURNO_8_INI_METADATA;
        private string _TURNO_8_FIN_METADATA;
        private string _TURNO_9_INI_METADATA;
        private string _TURNO_9_FIN_METADATA;
        private string _TURNO_10_INI_METADATA;
        private string _TURNO_10_FIN_METADATA;
        /// <summary>
        /// Slot type codes, where 0 means "no type". The write paths treat values of zero or less
        /// differently. Insert and Update send NULL for anything not greater than 0. ModificarTurno
        /// sends NULL only for exactly 0. AnadirTurno leaves the stored type unchanged unless the
        /// value is greater than 0.
        /// </summary>
        private int _TURNO_1_TIPO;
        private int _TURNO_2_TIPO;
        private int _TURNO_3_TIPO;
        private int _TURNO_4_TIPO;
        private int _TURNO_5_TIPO;
        private int _TURNO_6_TIPO;
        private int _TURNO_7_TIPO;
        private int _TURNO_8_TIPO;
        private int _TURNO_9_TIPO;
        private int _TURNO_10_TIPO;

        //PROPIEDADES
        #region PROPIEDADES 
        public int COD_CONDUCTOR { get { return _COD_CONDUCTOR; } set { _COD_CONDUCTOR = value; } }
        public int ID_JORNADA { get { return _ID_JORNADA; } set { _ID_JORNADA = value; } }
        public DateTime FECHA_JORNADA { get { return _FECHA_JORNADA; } set { _FECHA_JORNADA = value; } }
        /// <summary>
        /// Plain pass-through properties with no checks. A FIN earlier than its INI, or a gap
        /// between filled slots, is accepted here and stored as given.
        /// </summary>
        public DateTime TURNO_1_INI { get { return _TURNO_1_INI; } set { _TURNO_1_INI = value; } }
        public DateTime TURNO_1_FIN { get { return _TURNO_1_FIN; } set { _TURNO_1_FIN = value; } }
        public DateTime TURNO_2_INI { get { return _TURNO_2_INI; } set { _TURNO_2_INI = value; } }
        public DateTime TURNO_2_FIN { get { return _TURNO_2_FIN; } set { _TURNO_2_FIN = value; } }
        public DateTime TURNO_3_INI { get { return _TURNO_3_INI; } set { _TURNO_3_INI = value; } }
        public DateTime TURNO_3_FIN { get { return _TURNO_3_FIN; } set { _TURNO_3_FIN = value; } }
        public DateTime TURNO_4_INI { get { return _TURNO_4_INI; } set { _TURNO_4_INI = value; } }
        public DateTime TURNO_4_FIN { get { return _TURNO_4_FIN; } set { _TURNO_4_FIN = value; } }
        public DateTime TURNO_5_INI { get { return _TURNO_5_INI; } set { _TURNO_5_INI = value; } }
        public DateTime TURNO_5_FIN { get { return _TURNO_5_FIN; } set { _TURNO_5_FIN = value; } }
        public DateTime TURNO_6_INI { get { return _TURNO_6_INI; } set { _TURNO_6_INI = value; } }
        public DateTime TURNO_6_FIN { get { return _TURNO_6_FIN; } set { _TURNO_6_FIN = value; } }
        public DateTime TURNO_7_INI { get { return _TURNO_7_INI; } set { _TURNO_7_INI = value; } }
        public DateTime TURNO_7_FIN { get { return _TURNO_7_FIN; } set { _TURNO_7_FIN = value; } }
        public DateTime TURNO_8_INI { get { return _TURNO_8_INI; } set { _TURNO_8_INI = value; } }
        public DateTime TURNO_8_FIN { get { return _TURNO_8_FIN; } set { _TURNO_8_FIN = value; } }
        public DateTime TURNO_9_INI { get { return _TURNO_9_INI; } set { _TURNO_9_INI = value; } }
        public DateTime TURNO_9_FIN { get { return _TURNO_9_FIN; } set { _TURNO_9_FIN = value; } }
        public DateTime TURNO_10_INI { get { return _TURNO_10_INI; } set { _TURNO_10_INI = value; } }
        public DateTime TURNO_10_FIN { get { return _TURNO_10_FIN; } set { _TURNO_10_FIN = value; } }
        public DateTime TIEMPO_JORNADA { get { return _TIEMPO_JORNADA; } set { _TIEMPO_JORNADA = value; } }
        public DateTime TIEMPO_PARTICION { get { return _TIEMPO_PARTICION; } set { _TIEMPO_PARTICION = value; } }
        public string TIPO_JORNADA { get { return _TIPO_JORNADA; } set { _TIPO_JORNADA = value; } }
        public string ESTADO { get { return _ESTADO; } set { _ESTADO = value; } }
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }
        public string SW_NOTAS { get { return _SW_NOTAS; } set { _SW_NOTAS = value; } }
        public string ORIGEN { get { return _ORIGEN; } set { _ORIGEN = value; } }
        public DateTime FECHA_REGISTRO { get { return _FECHA_REGISTRO; } set { _FECHA_REGISTRO = value; } }
        public bool VERIFICADO { get { return _VERIFICADO; } set { _VERIFICADO = value; } }
        public string TURNO_1_INI_METADATA { get { return _TURNO_1_INI_METADATA; } set { _TURNO_1_INI_METADATA = value; } }
        public string TURNO_1_FIN_METADATA { get { return _TURNO_1_FIN_METADATA; } set { _TURNO_1_FIN_METADATA = value; } }
        public string TURNO_2_INI_METADATA { get { return _TURNO_2_INI_METADATA; } set { _TURNO_2_INI_METADATA = value; } }
        public string TURNO_2_FIN_METADATA { get { return _TURNO_2_FIN_METADATA; } set { _TURNO_2_FIN_METADATA = value; } }
        public string TURNO_3_INI_METADATA { get { return _TURNO_3_INI_METADATA; } set { _TURNO_3_INI_METADATA = value; } }
        public string TURNO_3_FIN_METADATA { get { return _TURNO_3_FIN_METADATA; } set { _TURNO_3_FIN_METADATA = value; } }
        public string TURNO_4_INI_METADATA { get { return _TURNO_4_INI_METADATA; } set { _TURNO_4_INI_METADATA = value; } }
        public string TURNO_4_FIN_METADATA { get { return _TURNO_4_FIN_METADATA; } set { _TURNO_4_FIN_METADATA = value; } }
        public string TURNO_5_INI_METADATA { get { return _TURNO_5_INI_METADATA; } set { _TURNO_5_INI_METADATA = value; } }
        public string TURNO_5_FIN_METADATA { get { return _TURNO_5_FIN_METADATA; } set { _TURNO_5_FIN_METADATA = value; } }
        public string TURNO_6_INI_METADATA { get { return _TURNO_6_INI_METADATA; } set { _TURNO_6_INI_METADATA = value; } }
        public string TURNO_6_FIN_METADATA { get { return _TURNO_6_FIN_METADATA; } set { _TURNO_6_FIN_METADATA = value; } }
        public string TURNO_7_INI_METADATA { get { return _TURNO_7_INI_METADATA; } set { _TURNO_7_INI_METADATA = value; } }
        public string TURNO_7_FIN_METADATA { get { return _TURNO_7_FIN_METADATA; } set { _TURNO_7_FIN_METADATA = value; } }
        public string TURNO_8_INI_METADATA { get { return _TURNO_8_INI_METADATA; } set { _TURNO_8_INI_METADATA = value; } }
        public string TURNO_8_FIN_METADATA { get { return _TURNO_8_FIN_METADATA; } set { _TURNO_8_FIN_METADATA = value; } }
        public string TURNO_9_INI_METADATA { get { return _TURNO_9_INI_METADATA; } set { _TURNO_9_INI_METADATA = value; } }
        public string TURNO_9_FIN_METADATA { get { return _TURNO_9_FIN_METADATA; } set { _TURNO_9_FIN_METADATA = value; } }
        public string TURNO_10_INI_METADATA { get { return _TURNO_10_INI_METADATA; } set { _TURNO_10_INI_METADATA = value; } }
        public string TURNO_10_FIN_METADATA { get { return _TURNO_10_FIN_METADATA; } set { _TURNO_10_FIN_METADATA = value; } }
        public int TURNO_1_TIPO { get { return _TURNO_1_TIPO; } set { _TURNO_1_TIPO = value; } }
        public int TURNO_2_TIPO { get { return _TURNO_2_TIPO; } set { _TURNO_2_TIPO = value; } }
        public int TURNO_3_TIPO { get { return _TURNO_3_TIPO; } set { _TURNO_3_TIPO = value; } }
        public int TURNO_4_TIPO { get { return _TURNO_4_TIPO; } set { _TURNO_4_TIPO = value; } }
        public int TURNO_5_TIPO { get { return _TURNO_5_TIPO; } set { _TURNO_5_TIPO = value; } }
        public int TURNO_6_TIPO { get { return _TURNO_6_TIPO; } set { _TURNO_6_TIPO = value; } }
        public int TURNO_7_TIPO { get { return _TURNO_7_TIPO; } set { _TURNO_7_TIPO = value; } }
        public int TURNO_8_TIPO { get { return _TURNO_8_TIPO; } set { _TURNO_8_TIPO = value; } }
        public int TURNO_9_TIPO { get { return _TURNO_9_TIPO; } set { _TURNO_9_TIPO = value; } }
        public int TURNO_10_TIPO { get { return _TURNO_10_TIPO; } set { _TURNO_10_TIPO = value; } }
        #endregion

        //CONSTRUCTORES
        public ConductorJornada()
        {
            // The object starts in the all-empty state that the write methods map to NULL and that
            // LlenaDatos falls back on for NULL columns.
            Init();
        }

        //METODOS
        private void Init()
        {
            // These sentinels are exactly what the write methods test: DateTime.MinValue for
            // dates, 0 for ids and types, and empty strings for text. If a different default were
            // used, Insert and Update would write it as a real value instead of NULL.
            COD_CONDUCTOR = 0;
            // Zero here is what makes Insert fetch and assign the next workday id.
            ID_JORNADA = 0;
            FECHA_JORNADA = DateTime.MinValue;
            TURNO_1_INI = DateTime.MinValue;
            TURNO_1_FIN = DateTime.MinValue;
            TURNO_2_INI = DateTime.MinValue;
            TURNO_2_FIN = DateTime.MinValue;
            TURNO_3_INI = DateTime.MinValue;
            TURNO_3_FIN = DateTime.MinValue;
            TURNO_4_INI = DateTime.MinValue;
            TURNO_4_FIN = DateTime.MinValue;
            TURNO_5_INI = DateTime.MinValue;
            TURNO_5_FIN = DateTime.MinValue;
            TURNO_6_INI = DateTime.MinValue;
            TURNO_6_FIN = DateTime.MinValue;
            TURNO_7_INI = DateTime.MinValue;
            TURNO_7_FIN = DateTime.MinValue;
            TURNO_8_INI = DateTime.MinValue;
            TURNO_8_FIN = DateTime.MinValue;
            TURNO_9_INI = DateTime.MinValue;
            TURNO_9_FIN = DateTime.MinValue;
            TURNO_10_INI = DateTime.MinValue;
            TURNO_10_FIN = DateTime.MinValue;
            TIEMPO_JORNADA = DateTime.MinValue;
            TIEMPO_PARTICION = DateTime.MinValue;
            TIPO_JORNADA = string.Empty;
            ESTADO = string.Empty;
            NOTAS = string.Empty;
            SW_NOTAS = string.Empty;
            ORIGEN = string.Empty;
            FECHA_REGISTRO = DateTime.MinValue;
            VERIFICADO = false;
            TURNO_1_INI_METADATA = string.Empty;
            TURNO_1_FIN_METADATA = string.Empty;
            TURNO_2_INI_METADATA = string.Empty;
            TURNO_2_FIN_METADATA = string.Empty;
            TURNO_3_INI_METADATA = string.Empty;
            TURNO_3_FIN_METADATA = string.Empty;
            TURNO_4_INI_METADATA = string.Empty;
            TURNO_4_FIN_METADATA = string.Empty;
            TURNO_5_INI_METADATA = string.Empty;
            TURNO_5_FIN_METADATA = string.Empty;
            TURNO_6_INI_METADATA = string.Empty;
            TURNO_6_FIN_METADATA = string.Empty;
            TURNO_7_INI_METADATA = string.Empty;
            TURNO_7_FIN_METADATA = string.Empty;
            TURNO_8_INI_METADATA = string.Empty;
            TURNO_8_FIN_METADATA = string.Empty;
            TURNO_9_INI_METADATA = string.Empty;
            TURNO_9_FIN_METADATA = string.Empty;
            TURNO_10_INI_METADATA = string.Empty;
            TURNO_10_FIN_METADATA = string.Empty;
            TURNO_1_TIPO = 0;
            TURNO_2_TIPO = 0;
            TURNO_3_TIPO = 0;
            TURNO_4_TIPO = 0;
            TURNO_5_TIPO = 0;
            TURNO_6_TIPO = 0;
            TURNO_7_TIPO = 0;
            TURNO_8_TIPO = 0;
            TURNO_9_TIPO = 0;
            TURNO_10_TIPO = 0;
        }

        /// <summary>
        /// Inserts the object as a new row in TRANS and returns the result of
        /// InterfaceSQL.EjecutarComandoSQL unchanged. If ID_JORNADA has not been set, the new id is
        /// chosen first and written back to the instance, so the caller can read it afterwards.
        /// </summary>
        public int Insert()
        {
            int Retorno;
            ListaParamsProc pParams = new ListaParamsProc();

            // Each column here lines up by position with a @name in the VALUES list, and each
            // @name needs a matching pParams entry below. A column added or removed must change
            // all three places together.
            String strConsulta = "INSERT INTO " +
                "	CONDUCTOR_JORNADA( " +
                "		ID_COMPANY, " +
                "		COD_CONDUCTOR, " +
                "		ID_JORNADA, " +
                "		FECHA_JORNADA, " +
                "		TURNO_1_INI, " +
                "		TURNO_1_FIN, " +
                "		TURNO_2_INI, " +
                "		TURNO_2_FIN, " +
                "		TURNO_3_INI, " +
                "		TURNO_3_FIN, " +
                "		TURNO_4_INI, " +
                "		TURNO_4_FIN, " +
                "		TURNO_5_INI, " +
                "		TURNO_5_FIN, " +
                "		TURNO_6_INI, " +
                "		TURNO_6_FIN, " +
                "		TURNO_7_INI, " +
                "		TURNO_7_FIN, " +
                "		TURNO_8_INI, " +
                "		TURNO_8_FIN, " +
                "		TURNO_9_INI, " +
                "		TURNO_9_FIN, " +
                "		TURNO_10_INI, " +
                "		TURNO_10_FIN, " +
                "		TIEMPO_JORNADA, " +
                "		TIEMPO_PARTICION, " +
                "		TIPO_JORNADA, " +
                "		NOTAS, " +
                "		VERIFICADO, " +
                "		TURNO_1_INI_METADATA, " +
                "		TURNO_1_FIN_METADATA, " +
                "		TURNO_2_INI_METADATA, " +
                "		TURNO_2_FIN_METADATA, " +
                "		TURNO_3_INI_METADATA, " +
                "		TURNO_3_FIN_METADATA, " +
                "		TURNO_4_INI_METADATA, " +
                "		TURNO_4_FIN_METADATA, " +
                "		TURNO_5_INI_METADATA, " +
                "		TURNO_5_FIN_METADATA, " +
                "		TURNO_6_INI_METADATA, " +
                "		TURNO_6_FIN_METADATA, " +
                "		TURNO_7_INI_METADATA, " +
                "		TURNO_7_FIN_METADATA, " +
                "		TURNO_8_INI_METADATA, " +
                "		TURNO_8_FIN_METADATA, " +
                "		TURNO_9_INI_METADATA, " +
                "		TURNO_9_FIN_METADATA, " +
                "		TURNO_10_INI_METADATA, " +
                "		TURNO_10_FIN_METADATA, " +
                "		TURNO_1_TIPO, " +
                "		TURNO_2_TIPO, " +
                "		TURNO_3_TIPO, " +
                "		TURNO_4_TIPO, " +
                "		TURNO_5_TIPO, " +
                "		TURNO_6_TIPO, " +
                "		TURNO_7_TIPO, " +
                "		TURNO_8_TIPO, " +
                "		TURNO_9_TIPO, " +
                "		TURNO_10_TIPO " +
                "	) VALUES " +
                "	( " +
                "		@ID_COMPANY, " +
                "		@COD_CONDUCTOR, " +
                "		@ID_JORNADA, " +
                "		@FECHA_JORNADA, " +
                "		@TURNO_1_INI, " +
                "		@TURNO_1_FIN, " +
                "		@TURNO_2_INI, " +
                "		@TURNO_2_FIN, " +
                "		@TURNO_3_INI, " +
                "		@TURNO_3_FIN, " +
                "		@TURNO_4_INI, " +
                "		@TURNO_4_FIN, " +
                "		@TURNO_5_INI, " +
                "		@TURNO_5_FIN, " +
                "		@TURNO_6_INI, " +
                "		@TURNO_6_FIN, " +
                "		@TURNO_7_INI, " +
                "		@TURNO_7_FIN, " +
                "		@TURNO_8_INI, " +
                "		@TURNO_8_FIN, " +
                "		@TURNO_9_INI, " +
                "		@TURNO_9_FIN, " +
                "		@TURNO_10_INI, " +
                "		@TURNO_10_FIN, " +
                "		@TIEMPO_JORNADA, " +
                "		@TIEMPO_PARTICION, " +
                "		@TIPO_JORNADA, " +
                "		@NOTAS, " +
                "		@VERIFICADO, " +
                "		@TURNO_1_INI_METADATA, " +
                "		@TURNO_1_FIN_METADATA, " +
                "		@TURNO_2_INI_METADATA, " +
                "		@TURNO_2_FIN_METADATA, " +
                "		@TURNO_3_INI_METADATA, " +
                "		@TURNO_3_FIN_METADATA, " +
                "		@TURNO_4_INI_METADATA, " +
                "		@TURNO_4_FIN_METADATA, " +
                "		@TURNO_5_INI_METADATA, " +
                "		@TURNO_5_FIN_METADATA, " +
                "		@TURNO_6_INI_METADATA, " +
                "		@TURNO_6_FIN_METADATA, " +
                "		@TURNO_7_INI_METADATA, " +
                "		@TURNO_7_FIN_METADATA, " +
                "		@TURNO_8_INI_METADATA, " +
                "		@TURNO_8_FIN_METADATA, " +
                "		@TURNO_9_INI_METADATA, " +
                "		@TURNO_9_FIN_METADATA, " +
                "		@TURNO_10_INI_METADATA, " +
                "		@TURNO_10_FIN_METADATA, " +
                "		@TURNO_1_TIPO, " +
                "		@TURNO_2_TIPO, " +
                "		@TURNO_3_TIPO, " +
                "		@TURNO_4_TIPO, " +
                "		@TURNO_5_TIPO, " +
                "		@TURNO_6_TIPO, " +
                "		@TURNO_7_TIPO, " +
                "		@TURNO_8_TIPO, " +
                "		@TURNO_9_TIPO, " +
                "		@TURNO_10_TIPO " +
                "	); ";

            // This test covers zero and negative ids alike. An id given by the caller is used as
            // is, with no check that it is still free.
            if (!(ID_JORNADA > 0))
            {
                // A separate query object works out the next id for this driver.
                ConsultaConductorJornada oConductorJornada = new ConsultaConductorJornada();
                // Sharing TRANS makes the id lookup run in the same transaction as the insert that
                // follows.
                oConductorJornada.TRANS = TRANS;
                // The new id is whatever RecuperaId returns for this driver, plus one. For
                // example, a return of 5 gives this row ID_JORNADA 6, and that value stays on the
                // object after Insert.
                ID_JORNADA = oConductorJornada.RecuperaId(COD_CONDUCTOR) + 1;
            }
            //Colocamos los datos reales
            pParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The company id comes from Globals, not from the object, so the row is always stored
            // under the current global company.
            pParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pParams.Add("ID_JORNADA", SqlDbType.Int, ID_JORNADA);
            if (FECHA_JORNADA == DateTime.MinValue) pParams.Add("FECHA_JORNADA", SqlDbType.Date, DBNull.Value); else pParams.Add("FECHA_JORNADA", SqlDbType.Date, FECHA_JORNADA);
            // Each bound becomes DBNull when it equals MinValue. Otherwise it is sent as DateTime,
            // which keeps the time of day. For example, a slot holding 08:30 goes in as that date
            // and time, while an untouched slot goes in as NULL.
            if (TURNO_1_INI == DateTime.MinValue) pParams.Add("TURNO_1_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_1_INI", SqlDbType.DateTime, TURNO_1_INI);
            if (TURNO_1_FIN == DateTime.MinValue) pParams.Add("TURNO_1_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_1_FIN", SqlDbType.DateTime, TURNO_1_FIN);
            if (TURNO_2_INI == DateTime.MinValue) pParams.Add("TURNO_2_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_2_INI", SqlDbType.DateTime, TURNO_2_INI);
            if (TURNO_2_FIN == DateTime.MinValue) pParams.Add("TURNO_2_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_2_FIN", SqlDbType.DateTime, TURNO_2_FIN);
            if (TURNO_3_INI == DateTime.MinValue) pParams.Add("TURNO_3_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_3_INI", SqlDbType.DateTime, TURNO_3_INI);
            if (TURNO_3_FIN == DateTime.MinValue) pParams.Add("TURNO_3_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_3_FIN", SqlDbType.DateTime, TURNO_3_FIN);
            if (TURNO_4_INI == DateTime.MinValue) pParams.Add("TURNO_4_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_4_INI", SqlDbType.DateTime, TURNO_4_INI);
            if (TURNO_4_FIN == DateTime.MinValue) pParams.Add("TURNO_4_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_4_FIN", SqlDbType.DateTime, TURNO_4_FIN);
            if (TURNO_5_INI == DateTime.MinValue) pParams.Add("TURNO_5_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_5_INI", SqlDbType.DateTime, TURNO_5_INI);
            if (TURNO_5_FIN == DateTime.MinValue) pParams.Add("TURNO_5_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_5_FIN", SqlDbType.DateTime, TURNO_5_FIN);
            if (TURNO_6_INI == DateTime.MinValue) pParams.Add("TURNO_6_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_6_INI", SqlDbType.DateTime, TURNO_6_INI);
            if (TURNO_6_FIN == DateTime.MinValue) pParams.Add("TURNO_6_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_6_FIN", SqlDbType.DateTime, TURNO_6_FIN);
            if (TURNO_7_INI == DateTime.MinValue) pParams.Add("TURNO_7_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_7_INI", SqlDbType.DateTime, TURNO_7_INI);
            if (TURNO_7_FIN == DateTime.MinValue) pParams.Add("TURNO_7_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_7_FIN", SqlDbType.DateTime, TURNO_7_FIN);
            if (TURNO_8_INI == DateTime.MinValue) pParams.Add("TURNO_8_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_8_INI", SqlDbType.DateTime, TURNO_8_INI);
            if (TURNO_8_FIN == DateTime.MinValue) pParams.Add("TURNO_8_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_8_FIN", SqlDbType.DateTime, TURNO_8_FIN);
            if (TURNO_9_INI == DateTime.MinValue) pParams.Add("TURNO_9_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_9_INI", SqlDbType.DateTime, TURNO_9_INI);
            if (TURNO_9_FIN == DateTime.MinValue) pParams.Add("TURNO_9_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_9_FIN", SqlDbType.DateTime, TURNO_9_FIN);
            if (TURNO_10_INI == DateTime.MinValue) pParams.Add("TURNO_10_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_10_INI", SqlDbType.DateTime, TURNO_10_INI);
            if (TURNO_10_FIN == DateTime.MinValue) pParams.Add("TURNO_10_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_10_FIN", SqlDbType.DateTime, TURNO_10_FIN);
            if (TIEMPO_JORNADA == DateTime.MinValue) pParams.Add("TIEMPO_JORNADA", SqlDbType.Date, DBNull.Value); else pParams.Add("TIEMPO_JORNADA", SqlDbType.DateTime, TIEMPO_JORNADA);
            if (TIEMPO_PARTICION == DateTime.MinValue) pParams.Add("TIEMPO_PARTICION", SqlDbType.Date, DBNull.Value); else pParams.Add("TIEMPO_PARTICION", SqlDbType.DateTime, TIEMPO_PARTICION);
            // The text and bit values are sent exactly as held, so an empty TIPO_JORNADA or NOTAS
            // becomes an empty string in the row, not NULL.
            pParams.Add("TIPO_JORNADA", SqlDbType.VarChar, TIPO_JORNADA);
            pParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            pParams.Add("VERIFICADO", SqlDbType.Bit, VERIFICADO);
            // The metadata strings are passed straight through with no MinValue or empty check.
            pParams.Add("TURNO_1_INI_METADATA ", SqlDbType.NVarChar, TURNO_1_INI_METADATA);
            pParams.Add("TURNO_1_FIN_METADATA ", SqlDbType.NVarChar, TURNO_1_FIN_METADATA);
            pParams.Add("TURNO_2_INI_METADATA ", SqlDbType.NVarChar, TURNO_2_INI_METADATA);
            pParams.Add("TURNO_2_FIN_METADATA ", SqlDbType.NVarChar, TURNO_2_FIN_METADATA);
            pParams.Add("TURNO_3_INI_METADATA ", SqlDbType.NVarChar, TURNO_3_INI_METADATA);
            pParams.Add("TURNO_3_FIN_METADATA ", SqlDbType.NVarChar, TURNO_3_FIN_METADATA);
            pParams.Add("TURNO_4_INI_METADATA ", SqlDbType.NVarChar, TURNO_4_INI_METADATA);
            pParams.Add("TURNO_4_FIN_METADATA ", SqlDbType.NVarChar, TURNO_4_FIN_METADATA);
            pParams.Add("TURNO_5_INI_METADATA ", SqlDbType.NVarChar, TURNO_5_INI_METADATA);
            pParams.Add("TURNO_5_FIN_METADATA ", SqlDbType.NVarChar, TURNO_5_FIN_METADATA);
            pParams.Add("TURNO_6_INI_METADATA ", SqlDbType.NVarChar, TURNO_6_INI_METADATA);
            pParams.Add("TURNO_6_FIN_METADATA ", SqlDbType.NVarChar, TURNO_6_FIN_METADATA);
            pParams.Add("TURNO_7_INI_METADATA ", SqlDbType.NVarChar, TURNO_7_INI_METADATA);
            pParams.Add("TURNO_7_FIN_METADATA ", SqlDbType.NVarChar, TURNO_7_FIN_METADATA);
            pParams.Add("TURNO_8_INI_METADATA ", SqlDbType.NVarChar, TURNO_8_INI_METADATA);
            pParams.Add("TURNO_8_FIN_METADATA ", SqlDbType.NVarChar, TURNO_8_FIN_METADATA);
            pParams.Add("TURNO_9_INI_METADATA ", SqlDbType.NVarChar, TURNO_9_INI_METADATA);
            pParams.Add("TURNO_9_FIN_METADATA ", SqlDbType.NVarChar, TURNO_9_FIN_METADATA);
            pParams.Add("TURNO_10_INI_METADATA ", SqlDbType.NVarChar, TURNO_10_INI_METADATA);
            pParams.Add("TURNO_10_FIN_METADATA ", SqlDbType.NVarChar, TURNO_10_FIN_METADATA);
            // A type is stored only when it is greater than 0. For example, 3 is written as 3,
            // while 0 or -2 is written as NULL.
            if (TURNO_1_TIPO > 0) pParams.Add("TURNO_1_TIPO ", SqlDbType.Int, TURNO_1_TIPO); else pParams.Add("TURNO_1_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_2_TIPO > 0) pParams.Add("TURNO_2_TIPO ", SqlDbType.Int, TURNO_2_TIPO); else pParams.Add("TURNO_2_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_3_TIPO > 0) pParams.Add("TURNO_3_TIPO ", SqlDbType.Int, TURNO_3_TIPO); else pParams.Add("TURNO_3_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_4_TIPO > 0) pParams.Add("TURNO_4_TIPO ", SqlDbType.Int, TURNO_4_TIPO); else pParams.Add("TURNO_4_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_5_TIPO > 0) pParams.Add("TURNO_5_TIPO ", SqlDbType.Int, TURNO_5_TIPO); else pParams.Add("TURNO_5_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_6_TIPO > 0) pParams.Add("TURNO_6_TIPO ", SqlDbType.Int, TURNO_6_TIPO); else pParams.Add("TURNO_6_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_7_TIPO > 0) pParams.Add("TURNO_7_TIPO ", SqlDbType.Int, TURNO_7_TIPO); else pParams.Add("TURNO_7_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_8_TIPO > 0) pParams.Add("TURNO_8_TIPO ", SqlDbType.Int, TURNO_8_TIPO); else pParams.Add("TURNO_8_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_9_TIPO > 0) pParams.Add("TURNO_9_TIPO ", SqlDbType.Int, TURNO_9_TIPO); else pParams.Add("TURNO_9_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_10_TIPO > 0) pParams.Add("TURNO_10_TIPO ", SqlDbType.Int, TURNO_10_TIPO); else pParams.Add("TURNO_10_TIPO ", SqlDbType.Int, DBNull.Value);
            // The SQL runs in TRANS, so committing or rolling back is left to whoever owns that
            // transaction.
            Retorno = InterfaceSQL.EjecutarComandoSQL(strConsulta, pParams, TRANS);
            return Retorno;
        }

        /// <summary>
        /// Overwrites every mapped column of the row that matches company, COD_CONDUCTOR and
        /// ID_JORNADA. Unlike Insert, it never picks an id, so ID_JORNADA must already name the
        /// row. Afterwards it reloads the row and may delete it, as described below. The return
        /// value is always the UPDATE's result, not the delete's.
        /// </summary>
        public int Update()
        {
            int Retorno;
            ListaParamsProc pParams = new ListaParamsProc();

            // The key columns are also listed in SET, but they get the same parameters the WHERE
            // clause matches on. Those values are therefore rewritten unchanged, and a row cannot
            // be moved to another key through this method.
            String strConsulta = "UPDATE " +
                "	CONDUCTOR_JORNADA SET " +
                "	ID_COMPANY = @ID_COMPANY, " +
                "	COD_CONDUCTOR = @COD_CONDUCTOR, " +
                "	ID_JORNADA = @ID_JORNADA, " +
                "	FECHA_JORNADA = @FECHA_JORNADA, " +
                "	TURNO_1_INI = @TURNO_1_INI, " +
                "	TURNO_1_FIN = @TURNO_1_FIN, " +
                "	TURNO_2_INI = @TURNO_2_INI, " +
                "	TURNO_2_FIN = @TURNO_2_FIN, " +
                "	TURNO_3_INI = @TURNO_3_INI, " +
                "	TURNO_3_FIN = @TURNO_3_FIN, " +
                "	TURNO_4_INI = @TURNO_4_INI, " +
                "	TURNO_4_FIN = @TURNO_4_FIN, " +
                "	TURNO_5_INI = @TURNO_5_INI, " +
                "	TURNO_5_FIN = @TURNO_5_FIN, " +
                "	TURNO_6_INI = @TURNO_6_INI, " +
                "	TURNO_6_FIN = @TURNO_6_FIN, " +
                "	TURNO_7_INI = @TURNO_7_INI, " +
                "	TURNO_7_FIN = @TURNO_7_FIN, " +
                "	TURNO_8_INI = @TURNO_8_INI, " +
                "	TURNO_8_FIN = @TURNO_8_FIN, " +
                "	TURNO_9_INI = @TURNO_9_INI, " +
                "	TURNO_9_FIN = @TURNO_9_FIN, " +
                "	TURNO_10_INI = @TURNO_10_INI, " +
                "	TURNO_10_FIN = @TURNO_10_FIN, " +
                "	TIEMPO_JORNADA = @TIEMPO_JORNADA, " +
                "	TIEMPO_PARTICION = @TIEMPO_PARTICION, " +
                "	TIPO_JORNADA = @TIPO_JORNADA, " +
                "	NOTAS = @NOTAS, " +
                "	VERIFICADO = @VERIFICADO, " +
                "	TURNO_1_INI_METADATA = @TURNO_1_INI_METADATA, " +
                "	TURNO_1_FIN_METADATA = @TURNO_1_FIN_METADATA, " +
                "	TURNO_2_INI_METADATA = @TURNO_2_INI_METADATA, " +
                "	TURNO_2_FIN_METADATA = @TURNO_2_FIN_METADATA, " +
                "	TURNO_3_INI_METADATA = @TURNO_3_INI_METADATA, " +
                "	TURNO_3_FIN_METADATA = @TURNO_3_FIN_METADATA, " +
                "	TURNO_4_INI_METADATA = @TURNO_4_INI_METADATA, " +
                "	TURNO_4_FIN_METADATA = @TURNO_4_FIN_METADATA, " +
                "	TURNO_5_INI_METADATA = @TURNO_5_INI_METADATA, " +
                "	TURNO_5_FIN_METADATA = @TURNO_5_FIN_METADATA, " +
                "	TURNO_6_INI_METADATA = @TURNO_6_INI_METADATA, " +
                "	TURNO_6_FIN_METADATA = @TURNO_6_FIN_METADATA, " +
                "	TURNO_7_INI_METADATA = @TURNO_7_INI_METADATA, " +
                "	TURNO_7_FIN_METADATA = @TURNO_7_FIN_METADATA, " +
                "	TURNO_8_INI_METADATA = @TURNO_8_INI_METADATA, " +
                "	TURNO_8_FIN_METADATA = @TURNO_8_FIN_METADATA, " +
                "	TURNO_9_INI_METADATA = @TURNO_9_INI_METADATA, " +
                "	TURNO_9_FIN_METADATA = @TURNO_9_FIN_METADATA, " +
                "	TURNO_10_INI_METADATA = @TURNO_10_INI_METADATA, " +
                "	TURNO_10_FIN_METADATA = @TURNO_10_FIN_METADATA, " +
                "	TURNO_1_TIPO = @TURNO_1_TIPO, " +
                "	TURNO_2_TIPO = @TURNO_2_TIPO, " +
                "	TURNO_3_TIPO = @TURNO_3_TIPO, " +
                "	TURNO_4_TIPO = @TURNO_4_TIPO, " +
                "	TURNO_5_TIPO = @TURNO_5_TIPO, " +
                "	TURNO_6_TIPO = @TURNO_6_TIPO, " +
                "	TURNO_7_TIPO = @TURNO_7_TIPO, " +
                "	TURNO_8_TIPO = @TURNO_8_TIPO, " +
                "	TURNO_9_TIPO = @TURNO_9_TIPO, " +
                "	TURNO_10_TIPO = @TURNO_10_TIPO WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND ID_JORNADA = @ID_JORNADA; ";
            //Colocamos los datos reales
            pParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Key parameters, shared by the SET and WHERE parts of the statement.
            pParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pParams.Add("ID_JORNADA", SqlDbType.Int, ID_JORNADA);
            if (FECHA_JORNADA == DateTime.MinValue) pParams.Add("FECHA_JORNADA", SqlDbType.Date, DBNull.Value); else pParams.Add("FECHA_JORNADA", SqlDbType.Date, FECHA_JORNADA);
            // The same MinValue-to-NULL rule as Insert. Clearing a bound on the object and calling
            // Update sets that column to NULL in the row.
            if (TURNO_1_INI == DateTime.MinValue) pParams.Add("TURNO_1_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_1_INI", SqlDbType.DateTime, TURNO_1_INI);
            if (TURNO_1_FIN == DateTime.MinValue) pParams.Add("TURNO_1_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_1_FIN", SqlDbType.DateTime, TURNO_1_FIN);
            if (TURNO_2_INI == DateTime.MinValue) pParams.Add("TURNO_2_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_2_INI", SqlDbType.DateTime, TURNO_2_INI);
            if (TURNO_2_FIN == DateTime.MinValue) pParams.Add("TURNO_2_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_2_FIN", SqlDbType.DateTime, TURNO_2_FIN);
            if (TURNO_3_INI == DateTime.MinValue) pParams.Add("TURNO_3_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_3_INI", SqlDbType.DateTime, TURNO_3_INI);
            if (TURNO_3_FIN == DateTime.MinValue) pParams.Add("TURNO_3_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_3_FIN", SqlDbType.DateTime, TURNO_3_FIN);
            if (TURNO_4_INI == DateTime.MinValue) pParams.Add("TURNO_4_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_4_INI", SqlDbType.DateTime, TURNO_4_INI);
            if (TURNO_4_FIN == DateTime.MinValue) pParams.Add("TURNO_4_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_4_FIN", SqlDbType.DateTime, TURNO_4_FIN);
            if (TURNO_5_INI == DateTime.MinValue) pParams.Add("TURNO_5_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_5_INI", SqlDbType.DateTime, TURNO_5_INI);
            if (TURNO_5_FIN == DateTime.MinValue) pParams.Add("TURNO_5_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_5_FIN", SqlDbType.DateTime, TURNO_5_FIN);
            if (TURNO_6_INI == DateTime.MinValue) pParams.Add("TURNO_6_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_6_INI", SqlDbType.DateTime, TURNO_6_INI);
            if (TURNO_6_FIN == DateTime.MinValue) pParams.Add("TURNO_6_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_6_FIN", SqlDbType.DateTime, TURNO_6_FIN);
            if (TURNO_7_INI == DateTime.MinValue) pParams.Add("TURNO_7_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_7_INI", SqlDbType.DateTime, TURNO_7_INI);
            if (TURNO_7_FIN == DateTime.MinValue) pParams.Add("TURNO_7_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_7_FIN", SqlDbType.DateTime, TURNO_7_FIN);
            if (TURNO_8_INI == DateTime.MinValue) pParams.Add("TURNO_8_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_8_INI", SqlDbType.DateTime, TURNO_8_INI);
            if (TURNO_8_FIN == DateTime.MinValue) pParams.Add("TURNO_8_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_8_FIN", SqlDbType.DateTime, TURNO_8_FIN);
            if (TURNO_9_INI == DateTime.MinValue) pParams.Add("TURNO_9_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_9_INI", SqlDbType.DateTime, TURNO_9_INI);
            if (TURNO_9_FIN == DateTime.MinValue) pParams.Add("TURNO_9_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_9_FIN", SqlDbType.DateTime, TURNO_9_FIN);
            if (TURNO_10_INI == DateTime.MinValue) pParams.Add("TURNO_10_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_10_INI", SqlDbType.DateTime, TURNO_10_INI);
            if (TURNO_10_FIN == DateTime.MinValue) pParams.Add("TURNO_10_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_10_FIN", SqlDbType.DateTime, TURNO_10_FIN);
            if (TIEMPO_JORNADA == DateTime.MinValue) pParams.Add("TIEMPO_JORNADA", SqlDbType.Date, DBNull.Value); else pParams.Add("TIEMPO_JORNADA", SqlDbType.DateTime, TIEMPO_JORNADA);
            if (TIEMPO_PARTICION == DateTime.MinValue) pParams.Add("TIEMPO_PARTICION", SqlDbType.Date, DBNull.Value); else pParams.Add("TIEMPO_PARTICION", SqlDbType.DateTime, TIEMPO_PARTICION);
            // Each @name that the SQL text uses must be present in pParams for the command to bind
            // it.
            pParams.Add("TIPO_JORNADA", SqlDbType.VarChar, TIPO_JORNADA);
            pParams.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            pParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            pParams.Add("SW_NOTAS", SqlDbType.VarChar, SW_NOTAS);
            pParams.Add("ORIGEN", SqlDbType.VarChar, ORIGEN);
            if (FECHA_REGISTRO == DateTime.MinValue) pParams.Add("FECHA_REGISTRO", SqlDbType.Date, DBNull.Value); else pParams.Add("FECHA_REGISTRO", SqlDbType.Date, FECHA_REGISTRO);
            pParams.Add("VERIFICADO", SqlDbType.Bit, VERIFICADO);
            pParams.Add("TURNO_1_INI_METADATA ", SqlDbType.NVarChar, TURNO_1_INI_METADATA);
            pParams.Add("TURNO_1_FIN_METADATA ", SqlDbType.NVarChar, TURNO_1_FIN_METADATA);
            pParams.Add("TURNO_2_INI_METADATA ", SqlDbType.NVarChar, TURNO_2_INI_METADATA);
            pParams.Add("TURNO_2_FIN_METADATA ", SqlDbType.NVarChar, TURNO_2_FIN_METADATA);
            pParams.Add("TURNO_3_INI_METADATA ", SqlDbType.NVarChar, TURNO_3_INI_METADATA);
            pParams.Add("TURNO_3_FIN_METADATA ", SqlDbType.NVarChar, TURNO_3_FIN_METADATA);
            pParams.Add("TURNO_4_INI_METADATA ", SqlDbType.NVarChar, TURNO_4_INI_METADATA);
            pParams.Add("TURNO_4_FIN_METADATA ", SqlDbType.NVarChar, TURNO_4_FIN_METADATA);
            pParams.Add("TURNO_5_INI_METADATA ", SqlDbType.NVarChar, TURNO_5_INI_METADATA);
            pParams.Add("TURNO_5_FIN_METADATA ", SqlDbType.NVarChar, TURNO_5_FIN_METADATA);
            pParams.Add("TURNO_6_INI_METADATA ", SqlDbType.NVarChar, TURNO_6_INI_METADATA);
            pParams.Add("TURNO_6_FIN_METADATA ", SqlDbType.NVarChar, TURNO_6_FIN_METADATA);
            pParams.Add("TURNO_7_INI_METADATA ", SqlDbType.NVarChar, TURNO_7_INI_METADATA);
            pParams.Add("TURNO_7_FIN_METADATA ", SqlDbType.NVarChar, TURNO_7_FIN_METADATA);
            pParams.Add("TURNO_8_INI_METADATA ", SqlDbType.NVarChar, TURNO_8_INI_METADATA);
            pParams.Add("TURNO_8_FIN_METADATA ", SqlDbType.NVarChar, TURNO_8_FIN_METADATA);
            pParams.Add("TURNO_9_INI_METADATA ", SqlDbType.NVarChar, TURNO_9_INI_METADATA);
            pParams.Add("TURNO_9_FIN_METADATA ", SqlDbType.NVarChar, TURNO_9_FIN_METADATA);
            pParams.Add("TURNO_10_INI_METADATA ", SqlDbType.NVarChar, TURNO_10_INI_METADATA);
            pParams.Add("TURNO_10_FIN_METADATA ", SqlDbType.NVarChar, TURNO_10_FIN_METADATA);
            // A type of zero or less becomes NULL, the same as in Insert.
            if (TURNO_1_TIPO > 0) pParams.Add("TURNO_1_TIPO ", SqlDbType.Int, TURNO_1_TIPO); else pParams.Add("TURNO_1_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_2_TIPO > 0) pParams.Add("TURNO_2_TIPO ", SqlDbType.Int, TURNO_2_TIPO); else pParams.Add("TURNO_2_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_3_TIPO > 0) pParams.Add("TURNO_3_TIPO ", SqlDbType.Int, TURNO_3_TIPO); else pParams.Add("TURNO_3_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_4_TIPO > 0) pParams.Add("TURNO_4_TIPO ", SqlDbType.Int, TURNO_4_TIPO); else pParams.Add("TURNO_4_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_5_TIPO > 0) pParams.Add("TURNO_5_TIPO ", SqlDbType.Int, TURNO_5_TIPO); else pParams.Add("TURNO_5_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_6_TIPO > 0) pParams.Add("TURNO_6_TIPO ", SqlDbType.Int, TURNO_6_TIPO); else pParams.Add("TURNO_6_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_7_TIPO > 0) pParams.Add("TURNO_7_TIPO ", SqlDbType.Int, TURNO_7_TIPO); else pParams.Add("TURNO_7_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_8_TIPO > 0) pParams.Add("TURNO_8_TIPO ", SqlDbType.Int, TURNO_8_TIPO); else pParams.Add("TURNO_8_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_9_TIPO > 0) pParams.Add("TURNO_9_TIPO ", SqlDbType.Int, TURNO_9_TIPO); else pParams.Add("TURNO_9_TIPO ", SqlDbType.Int, DBNull.Value);
            if (TURNO_10_TIPO > 0) pParams.Add("TURNO_10_TIPO ", SqlDbType.Int, TURNO_10_TIPO); else pParams.Add("TURNO_10_TIPO ", SqlDbType.Int, DBNull.Value);
            // The UPDATE has to finish before the reload below, so that the reload sees the values
            // just written.
            Retorno = InterfaceSQL.EjecutarComandoSQL(strConsulta, pParams, TRANS);

            // Reloading through a query object that shares TRANS lets it see the uncommitted
            // update.
            ConsultaConductorJornada oConsultaConductorJornada = new ConsultaConductorJornada();
            oConsultaConductorJornada.TRANS = TRANS;
            // Loads the row again by the keys just used, giving a fresh object built from the
            // stored values.
            ConductorJornada oConductorJornada = oConsultaConductorJornada.CargarFicha(COD_CONDUCTOR, ID_JORNADA);
            // The reloaded object gets TRANS so that its Delete joins the same transaction as the
            // update.
            oConductorJornada.TRANS = TRANS;
            // An empty slot 1 start means the whole workday row is deleted. For example, calling
            // Update with TURNO_1_INI left at MinValue writes NULL, the reload sees MinValue, and
            // the row is removed even if other slots still hold times.
            if (oConductorJornada.TURNO_1_INI == DateTime.MinValue) oConductorJornada.Delete();

            return Retorno;
        }

        /// <summary>
        /// Writes one shift into the slot 10 columns of an existing row. The COD_CONDUCTOR and
        /// ID_JORNADA arguments hide the properties of the same name, so the instance's own keys
        /// are ignored. Returns -1 when the shift is rejected before any SQL runs; otherwise it
        /// returns the result of InterfaceSQL.EjecutarComandoSQL in TRANS.
        /// </summary>
        public int AnadirTurno(int COD_CONDUCTOR, int ID_JORNADA, DateTime TURNO_INI, DateTime TURNO_FIN, bool TURNO_ABIERTO, int TURNO_TIPO = 0)
        {
            // A zero-length shift is rejected. This includes the case where both bounds are
            // MinValue, which is why an open shift must still have a real start.
            if (TURNO_INI == TURNO_FIN) return -1;
            ConsultaConductorJornada oCJornada = new ConsultaConductorJornada();
            // The availability check for this driver and workday runs before any SQL is built. If
            // it fails, the row is not touched and -1 is returned.
            if (!oCJornada.TurnoDisponible(COD_CONDUCTOR, ID_JORNADA)) return -1;

            int Retorno;
            ListaParamsProc pParams = new ListaParamsProc();
            
            // The target is always slot 10, whatever the other slots hold. Only the columns added
            // below are changed.
            String strConsulta = "UPDATE " +
                "	CONDUCTOR_JORNADA SET " +
                "	TURNO_10_INI = @TURNO_INI ";
                    // For an open shift the end column is left out of SET, so the stored
                    // TURNO_10_FIN keeps its value instead of becoming NULL.
                    if (!TURNO_ABIERTO) strConsulta += ", TURNO_10_FIN = @TURNO_FIN ";
                    // The type column is set only for a positive type. Otherwise the stored
                    // TURNO_10_TIPO is left as it was.
                    if (TURNO_TIPO > 0) strConsulta += ", TURNO_10_TIPO = @TURNO_TIPO ";
             // The row is chosen by company and the method's arguments, not by the instance
             // fields.
             strConsulta += "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND ID_JORNADA = @ID_JORNADA; ";
            //Colocamos los datos reales
            pParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pParams.Add("ID_JORNADA", SqlDbType.Int, ID_JORNADA);
            // A MinValue start becomes NULL. This is only reachable when the end differs, because
            // equal bounds were already rejected.
            if (TURNO_INI == DateTime.MinValue) pParams.Add("TURNO_INI", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_INI", SqlDbType.DateTime, TURNO_INI);
            // The else belongs to the inner if, so @TURNO_FIN is added only for a closed shift,
            // the same case where the SQL text names it. This line must stay paired with the
            // condition that builds the SET clause.
            if (!TURNO_ABIERTO) if (TURNO_FIN == DateTime.MinValue) pParams.Add("TURNO_FIN", SqlDbType.Date, DBNull.Value); else pParams.Add("TURNO_FIN", SqlDbType.DateTime, TURNO_FIN);
            // This is paired with the SET condition for the type, so @TURNO_TIPO is bound only
            // when the statement uses it.
            if (TURNO_TIPO > 0) pParams.Add("TURNO_TIPO", SqlDbType.Int, TURNO_TIPO);
            Retorno = InterfaceSQL.EjecutarComandoSQL(strConsulta, pParams, TRANS);
            return Retorno;
        }

        /// <summary>
        /// Overwrites the start, end and type of slot TURNO in one row, all three at once, and
        /// returns -1 if the shift is rejected. Passing MinValue for both bounds and 0 for the type
        /// clears the slot. As in Update, the row is reloaded and deleted if slot 1 has no start
        /// afterwards.
        /// </summary>
        public int ModificarTurno(int COD_CONDUCTOR, int ID_JORNADA, int TURNO, DateTime TURNO_INI, DateTime TURNO_FIN, int TURNO_TIPO)
        {
            // Equal bounds are rejected only when they hold a real time. Two MinValue bounds get
            // through on purpose, so the slot can be emptied.
            if (TURNO_INI != DateTime.MinValue && TURNO_INI == TURNO_FIN) return -1;

            int Retorno;
            ListaParamsProc pParams = new ListaParamsProc();

            // The slot number is formatted into the column names, so TURNO = 4 targets
            // TURNO_4_INI, TURNO_4_FIN and TURNO_4_TIPO. Only values 1 to 10 match the columns
            // this class maps. An int only formats as digits with an optional minus sign.
            String strConsulta = "UPDATE " +
                "	CONDUCTOR_JORNADA SET " +
                    string.Format("	TURNO_{0}_INI = @TURNO_INI, ", TURNO) +
                    string.Format("	TURNO_{0}_FIN = @TURNO_FIN, ", TURNO)+
                    string.Format("	TURNO_{0}_TIPO = @TURNO_TIPO ", TURNO)+
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND ID_JORNADA = @ID_JORNADA; ";
            //Colocamos los datos reales
            pParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pParams.Add("ID_JORNADA", SqlDbType.Int, ID_JORNADA);
            // Here both branches declare DateTime. An empty bound becomes NULL, and a real one
            // keeps its time of day.
            if (TURNO_INI == DateTime.MinValue) pParams.Add("TURNO_INI", SqlDbType.DateTime, DBNull.Value); else pParams.Add("TURNO_INI", SqlDbType.DateTime, TURNO_INI);
            if (TURNO_FIN == DateTime.MinValue) pParams.Add("TURNO_FIN", SqlDbType.DateTime, DBNull.Value); else pParams.Add("TURNO_FIN", SqlDbType.DateTime, TURNO_FIN);
            // Only exactly 0 becomes NULL. Unlike Insert and Update, a negative type is written as
            // given.
            if (TURNO_TIPO == 0) pParams.Add("TURNO_TIPO", SqlDbType.Int, DBNull.Value); else pParams.Add("TURNO_TIPO", SqlDbType.Int, TURNO_TIPO);
            // The slot must be written before the reload below checks slot 1.
            Retorno = InterfaceSQL.EjecutarComandoSQL(strConsulta, pParams, TRANS);

            ConsultaConductorJornada oConsultaConductorJornada = new ConsultaConductorJornada();
            oConsultaConductorJornada.TRANS = TRANS;
            // Reloaded by the argument keys within TRANS, so it sees the change just made.
            ConductorJornada oConductorJornada = oConsultaConductorJornada.CargarFicha(COD_CONDUCTOR, ID_JORNADA);
            oConductorJornada.TRANS = TRANS;
            // Clearing slot 1 deletes the whole row. For example, ModificarTurno(c, j, 1,
            // MinValue, MinValue, 0) writes NULLs to slot 1, the reload finds TURNO_1_INI empty,
            // and the row is removed even if slots 2 to 10 still hold shifts.
            if (oConductorJornada.TURNO_1_INI == DateTime.MinValue) oConductorJornada.Delete();

            return Retorno;
        }

        /// <summary>
        /// Creates workdays for many drivers and days in one stored procedure call. The procedure
        /// receives the drivers and days as comma-separated text and the shifts as JSON. Returns
        /// the procedure's bit result, committing its own transaction only when that result is
        /// true. It does not use this instance's TRANS or fields.
        /// </summary>
        public bool AnadirTurnosMasivo(List<int> conductores, List<DateTime> dias, List<(DateTime inicio, DateTime fin, int tipo)> turnos)
        {
            dynamic obj = new JObject();
            // Shifts are numbered from 1 in list order. Two entries give
            // {"turnos":[{"turno":1,...},{"turno":2,...}]}, each with its inicio, fin and tipo. An
            // empty list gives an empty array.
            obj.turnos = new JArray(turnos.Select((turno, i) => new JObject
            {
                ["turno"] = i + 1,
                ["inicio"] = turno.inicio,
                ["fin"] = turno.fin,
                ["tipo"] = turno.tipo
            }));

            // Indented formatting only adds whitespace; the content the procedure parses is the
            // same.
            string json = JsonConvert.SerializeObject(obj, Newtonsoft.Json.Formatting.Indented);
            // The transaction opened here is separate from TRANS, so this work commits or rolls
            // back independently of any caller's transaction.
            SqlTransaction tx = InterfaceSQL.AbrirTransaccion();
            // @RESULT is the last parameter. The result is read from the last entry of the
            // returned list, so adding a parameter after it would change which value is read.
            List<SqlParameter> prms = new List<SqlParameter>
            {
                new SqlParameter { ParameterName = "@ID_COMPANY", SqlDbType = SqlDbType.Int, Value = Globals.ID_COMPANY },
                new SqlParameter { ParameterName = "@CODIGOS_CONDUCTORES", SqlDbType = SqlDbType.VarChar, Value = string.Join(",", conductores) },
                new SqlParameter { ParameterName = "@DIAS", SqlDbType = SqlDbType.VarChar, Value = string.Join(",", dias.Select(dia => dia.ToString("yyyy-MM-dd"))) },
                new SqlParameter { ParameterName = "@NUM_TURNOS", SqlDbType = SqlDbType.Int, Value = turnos.Count },
                new SqlParameter { ParameterName = "@JSON", SqlDbType = SqlDbType.VarChar, Value = json },
                new SqlParameter { ParameterName = "@RESULT", SqlDbType = SqlDbType.Bit, Direction = ParameterDirection.Output }
            };

            bool result;
            try
            {
                // Runs on Globals.sqlConn inside the transaction opened above.
                List < SqlParameter > retorno = InterfaceSQL.LlamarStoredProcedure("STORED_CREAR_JORNADAS_MASIVAS", prms, Globals.sqlConn, tx);
                // If the output comes back as DBNull, Convert.ToBoolean throws. That happens
                // inside the try, so it leads to a rollback and a rethrow.
                result = Convert.ToBoolean(retorno[retorno.Count - 1].Value);
            }
            catch
            {
                // Any failure of the call or of reading the result rolls back first. The bare
                // throw then rethrows the original exception with its stack trace.
                InterfaceSQL.RollbackTransaccion(tx);
                throw;
            }
            // A false result from the procedure is also rolled back, so nothing it wrote is kept.
            // Only true commits.
            if (result) InterfaceSQL.CommitTransaccion(tx);
            else InterfaceSQL.RollbackTransaccion(tx);
            return result;
        }
        /// <summary>
        /// Deletes the row that matches company and the instance's COD_CONDUCTOR and ID_JORNADA, in
        /// TRANS. It does not check that the row exists first, and returns the command's result
        /// unchanged. Update and ModificarTurno call it on a reloaded object after giving that
        /// object their TRANS.
        /// </summary>
        public int Delete()
        {
            int Retorno;
            ListaParamsProc pParams = new ListaParamsProc();

            String strConsulta = "DELETE FROM " +
                "	CONDUCTOR_JORNADA WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_CONDUCTOR = @COD_CONDUCTOR " +
                "	AND ID_JORNADA = @ID_JORNADA; ";
            //Colocamos los datos reales
            pParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pParams.Add("ID_JORNADA", SqlDbType.Int, ID_JORNADA);
            Retorno = InterfaceSQL.EjecutarComandoSQL(strConsulta, pParams, TRANS);
            return Retorno;
        }

        /// <summary>
        /// Copies the columns of one DataRow into the matching properties. A field changes only
        /// when its column is present in the row's table and its value is not empty. Columns not
        /// listed here are ignored, so a narrower query simply leaves the other fields at their
        /// current values.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // A NULL value has DBNull.ToString() equal to "", so it is skipped just like a missing
            // column. On a new object the field keeps its Init default. On an object that is being
            // reused, it keeps the previous row's value.
            if (!(dr.Table.Columns.IndexOf("COD_CONDUCTOR") == -1)) if ((dr["COD_CONDUCTOR"].ToString().Length > 0)) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (!(dr.Table.Columns.IndexOf("ID_JORNADA") == -1)) if ((dr["ID_JORNADA"].ToString().Length > 0)) ID_JORNADA = Convert.ToInt32(dr["ID_JORNADA"]);
            // Convert.ToDateTime throws if the column holds something that is not a date. No
            // fallback is applied.
            if (!(dr.Table.Columns.IndexOf("FECHA_JORNADA") == -1)) if ((dr["FECHA_JORNADA"].ToString().Length > 0)) FECHA_JORNADA = Convert.ToDateTime(dr["FECHA_JORNADA"]);
            // A NULL bound stays MinValue on a new object. This is what the slot 1 check in Update
            // and ModificarTurno relies on to see an empty slot.
            if (!(dr.Table.Columns.IndexOf("TURNO_1_INI") == -1)) if ((dr["TURNO_1_INI"].ToString().Length > 0)) TURNO_1_INI = Convert.ToDateTime(dr["TURNO_1_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_1_FIN") == -1)) if ((dr["TURNO_1_FIN"].ToString().Length > 0)) TURNO_1_FIN = Convert.ToDateTime(dr["TURNO_1_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_2_INI") == -1)) if ((dr["TURNO_2_INI"].ToString().Length > 0)) TURNO_2_INI = Convert.ToDateTime(dr["TURNO_2_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_2_FIN") == -1)) if ((dr["TURNO_2_FIN"].ToString().Length > 0)) TURNO_2_FIN = Convert.ToDateTime(dr["TURNO_2_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_3_INI") == -1)) if ((dr["TURNO_3_INI"].ToString().Length > 0)) TURNO_3_INI = Convert.ToDateTime(dr["TURNO_3_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_3_FIN") == -1)) if ((dr["TURNO_3_FIN"].ToString().Length > 0)) TURNO_3_FIN = Convert.ToDateTime(dr["TURNO_3_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_4_INI") == -1)) if ((dr["TURNO_4_INI"].ToString().Length > 0)) TURNO_4_INI = Convert.ToDateTime(dr["TURNO_4_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_4_FIN") == -1)) if ((dr["TURNO_4_FIN"].ToString().Length > 0)) TURNO_4_FIN = Convert.ToDateTime(dr["TURNO_4_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_5_INI") == -1)) if ((dr["TURNO_5_INI"].ToString().Length > 0)) TURNO_5_INI = Convert.ToDateTime(dr["TURNO_5_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_5_FIN") == -1)) if ((dr["TURNO_5_FIN"].ToString().Length > 0)) TURNO_5_FIN = Convert.ToDateTime(dr["TURNO_5_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_6_INI") == -1)) if ((dr["TURNO_6_INI"].ToString().Length > 0)) TURNO_6_INI = Convert.ToDateTime(dr["TURNO_6_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_6_FIN") == -1)) if ((dr["TURNO_6_FIN"].ToString().Length > 0)) TURNO_6_FIN = Convert.ToDateTime(dr["TURNO_6_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_7_INI") == -1)) if ((dr["TURNO_7_INI"].ToString().Length > 0)) TURNO_7_INI = Convert.ToDateTime(dr["TURNO_7_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_7_FIN") == -1)) if ((dr["TURNO_7_FIN"].ToString().Length > 0)) TURNO_7_FIN = Convert.ToDateTime(dr["TURNO_7_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_8_INI") == -1)) if ((dr["TURNO_8_INI"].ToString().Length > 0)) TURNO_8_INI = Convert.ToDateTime(dr["TURNO_8_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_8_FIN") == -1)) if ((dr["TURNO_8_FIN"].ToString().Length > 0)) TURNO_8_FIN = Convert.ToDateTime(dr["TURNO_8_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_9_INI") == -1)) if ((dr["TURNO_9_INI"].ToString().Length > 0)) TURNO_9_INI = Convert.ToDateTime(dr["TURNO_9_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_9_FIN") == -1)) if ((dr["TURNO_9_FIN"].ToString().Length > 0)) TURNO_9_FIN = Convert.ToDateTime(dr["TURNO_9_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_10_INI") == -1)) if ((dr["TURNO_10_INI"].ToString().Length > 0)) TURNO_10_INI = Convert.ToDateTime(dr["TURNO_10_INI"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_10_FIN") == -1)) if ((dr["TURNO_10_FIN"].ToString().Length > 0)) TURNO_10_FIN = Convert.ToDateTime(dr["TURNO_10_FIN"]);
            if (!(dr.Table.Columns.IndexOf("TIEMPO_JORNADA") == -1)) if ((dr["TIEMPO_JORNADA"].ToString().Length > 0)) TIEMPO_JORNADA = Convert.ToDateTime(dr["TIEMPO_JORNADA"]);
            if (!(dr.Table.Columns.IndexOf("TIEMPO_PARTICION") == -1)) if ((dr["TIEMPO_PARTICION"].ToString().Length > 0)) TIEMPO_PARTICION = Convert.ToDateTime(dr["TIEMPO_PARTICION"]);
            // A text column that holds an empty string is also skipped, which gives the same
            // result as NULL on a new object.
            if (!(dr.Table.Columns.IndexOf("TIPO_JORNADA") == -1)) if ((dr["TIPO_JORNADA"].ToString().Length > 0)) TIPO_JORNADA = Convert.ToString(dr["TIPO_JORNADA"]);
            if (!(dr.Table.Columns.IndexOf("NOTAS") == -1)) if ((dr["NOTAS"].ToString().Length > 0)) NOTAS = Convert.ToString(dr["NOTAS"]);
            // Convert.ToBoolean accepts a bit column's bool, or strings such as "True"/"False".
            // Other values throw.
            if (!(dr.Table.Columns.IndexOf("VERIFICADO") == -1)) if ((dr["VERIFICADO"].ToString().Length > 0)) VERIFICADO = Convert.ToBoolean(dr["VERIFICADO"]);
            // The metadata columns follow the same rule: NULL or empty leaves the current string
            // in place.
            if (!(dr.Table.Columns.IndexOf("TURNO_1_INI_METADATA") == -1)) if ((dr["TURNO_1_INI_METADATA"].ToString().Length > 0)) TURNO_1_INI_METADATA = Convert.ToString(dr["TURNO_1_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_1_FIN_METADATA") == -1)) if ((dr["TURNO_1_FIN_METADATA"].ToString().Length > 0)) TURNO_1_FIN_METADATA = Convert.ToString(dr["TURNO_1_FIN_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_2_INI_METADATA") == -1)) if ((dr["TURNO_2_INI_METADATA"].ToString().Length > 0)) TURNO_2_INI_METADATA = Convert.ToString(dr["TURNO_2_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_2_FIN_METADATA") == -1)) if ((dr["TURNO_2_FIN_METADATA"].ToString().Length > 0)) TURNO_2_FIN_METADATA = Convert.ToString(dr["TURNO_2_FIN_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_3_INI_METADATA") == -1)) if ((dr["TURNO_3_INI_METADATA"].ToString().Length > 0)) TURNO_3_INI_METADATA = Convert.ToString(dr["TURNO_3_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_3_FIN_METADATA") == -1)) if ((dr["TURNO_3_FIN_METADATA"].ToString().Length > 0)) TURNO_3_FIN_METADATA = Convert.ToString(dr["TURNO_3_FIN_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_4_INI_METADATA") == -1)) if ((dr["TURNO_4_INI_METADATA"].ToString().Length > 0)) TURNO_4_INI_METADATA = Convert.ToString(dr["TURNO_4_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_4_FIN_METADATA") == -1)) if ((dr["TURNO_4_FIN_METADATA"].ToString().Length > 0)) TURNO_4_FIN_METADATA = Convert.ToString(dr["TURNO_4_FIN_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_5_INI_METADATA") == -1)) if ((dr["TURNO_5_INI_METADATA"].ToString().Length > 0)) TURNO_5_INI_METADATA = Convert.ToString(dr["TURNO_5_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_5_FIN_METADATA") == -1)) if ((dr["TURNO_5_FIN_METADATA"].ToString().Length > 0)) TURNO_5_FIN_METADATA = Convert.ToString(dr["TURNO_5_FIN_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_6_INI_METADATA") == -1)) if ((dr["TURNO_6_INI_METADATA"].ToString().Length > 0)) TURNO_6_INI_METADATA = Convert.ToString(dr["TURNO_6_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_6_FIN_METADATA") == -1)) if ((dr["TURNO_6_FIN_METADATA"].ToString().Length > 0)) TURNO_6_FIN_METADATA = Convert.ToString(dr["TURNO_6_FIN_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_7_INI_METADATA") == -1)) if ((dr["TURNO_7_INI_METADATA"].ToString().Length > 0)) TURNO_7_INI_METADATA = Convert.ToString(dr["TURNO_7_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_7_FIN_METADATA") == -1)) if ((dr["TURNO_7_FIN_METADATA"].ToString().Length > 0)) TURNO_7_FIN_METADATA = Convert.ToString(dr["TURNO_7_FIN_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_8_INI_METADATA") == -1)) if ((dr["TURNO_8_INI_METADATA"].ToString().Length > 0)) TURNO_8_INI_METADATA = Convert.ToString(dr["TURNO_8_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_8_FIN_METADATA") == -1)) if ((dr["TURNO_8_FIN_METADATA"].ToString().Length > 0)) TURNO_8_FIN_METADATA = Convert.ToString(dr["TURNO_8_FIN_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_9_INI_METADATA") == -1)) if ((dr["TURNO_9_INI_METADATA"].ToString().Length > 0)) TURNO_9_INI_METADATA = Convert.ToString(dr["TURNO_9_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_9_FIN_METADATA") == -1)) if ((dr["TURNO_9_FIN_METADATA"].ToString().Length > 0)) TURNO_9_FIN_METADATA = Convert.ToString(dr["TURNO_9_FIN_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_10_INI_METADATA") == -1)) if ((dr["TURNO_10_INI_METADATA"].ToString().Length > 0)) TURNO_10_INI_METADATA = Convert.ToString(dr["TURNO_10_INI_METADATA"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_10_FIN_METADATA") == -1)) if ((dr["TURNO_10_FIN_METADATA"].ToString().Length > 0)) TURNO_10_FIN_METADATA = Convert.ToString(dr["TURNO_10_FIN_METADATA"]);
            // A NULL type column leaves the field at 0, the value the write methods treat as "no
            // type".
            if (!(dr.Table.Columns.IndexOf("TURNO_1_TIPO") == -1)) if ((dr["TURNO_1_TIPO"].ToString().Length > 0)) TURNO_1_TIPO = Convert.ToInt32(dr["TURNO_1_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_2_TIPO") == -1)) if ((dr["TURNO_2_TIPO"].ToString().Length > 0)) TURNO_2_TIPO = Convert.ToInt32(dr["TURNO_2_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_3_TIPO") == -1)) if ((dr["TURNO_3_TIPO"].ToString().Length > 0)) TURNO_3_TIPO = Convert.ToInt32(dr["TURNO_3_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_4_TIPO") == -1)) if ((dr["TURNO_4_TIPO"].ToString().Length > 0)) TURNO_4_TIPO = Convert.ToInt32(dr["TURNO_4_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_5_TIPO") == -1)) if ((dr["TURNO_5_TIPO"].ToString().Length > 0)) TURNO_5_TIPO = Convert.ToInt32(dr["TURNO_5_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_6_TIPO") == -1)) if ((dr["TURNO_6_TIPO"].ToString().Length > 0)) TURNO_6_TIPO = Convert.ToInt32(dr["TURNO_6_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_7_TIPO") == -1)) if ((dr["TURNO_7_TIPO"].ToString().Length > 0)) TURNO_7_TIPO = Convert.ToInt32(dr["TURNO_7_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_8_TIPO") == -1)) if ((dr["TURNO_8_TIPO"].ToString().Length > 0)) TURNO_8_TIPO = Convert.ToInt32(dr["TURNO_8_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_9_TIPO") == -1)) if ((dr["TURNO_9_TIPO"].ToString().Length > 0)) TURNO_9_TIPO = Convert.ToInt32(dr["TURNO_9_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("TURNO_10_TIPO") == -1)) if ((dr["TURNO_10_TIPO"].ToString().Length > 0)) TURNO_10_TIPO = Convert.ToInt32(dr["TURNO_10_TIPO"]);
        }
    }
}
