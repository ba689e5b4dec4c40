/*
 * Holds one saved dietario history entry and writes it to DIETARIO_HISTORIAL, and separately
 * copies a service's vehicle and staff assignment onto a row of SERV_DISCRE or SERV_REITERACION.
 * Objects start from Init's defaults and may be filled from a DataRow by LlenaDatos. Insert turns
 * the DateTime.MinValue defaults into database NULLs, so a row read with NULL dates and inserted
 * again keeps them NULL. Both database methods scope their SQL by Globals.ID_COMPANY and run it
 * through InterfaceSQL.EjecutarComandoSQL with the TRANS value inherited from ObjetoTransaccional.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class DietarioHistorial : ObjetoTransaccional
    {
        #region ***** Declarations *****

        /// <summary>
        /// DateTime.MinValue in either date field means no date, and Insert checks for exactly that
        /// value.
        /// </summary>
        private DateTime _FECHA_DIETARIO;
        private DateTime _FECHA_HORA_GUARDADO;
        private int _COD_USUARIO;
        /// <summary>
        /// USUARIO is filled only by LlenaDatos; Insert does not write it.
        /// </summary>
        private string _USUARIO;
        private string _METADATA;

        #endregion

        #region ***** Properties *****

        public DateTime FECHA_DIETARIO
        {
            get { return _FECHA_DIETARIO; }
            set { _FECHA_DIETARIO = value; }
        }

        public DateTime FECHA_HORA_GUARDADO
        {
            get { return _FECHA_HORA_GUARDADO; }
            set { _FECHA_HORA_GUARDADO = value; }
        }

        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }

        public string USUARIO
        {
            get { return _USUARIO; }
            set { _USUARIO = value; }
        }

        public string METADATA
        {
            get { return _METADATA; }
            set { _METADATA = value; }
        }

        #endregion

        #region ***** Constructors *****

        public DietarioHistorial()
        {
            Init();
        }

        #endregion

        #region ***** Methods *****

        #region Init...

        /// <summary>
        /// These are the defaults that LlenaDatos leaves in place for missing or empty columns and
        /// that Insert tests for.
        /// </summary>
        private void Init()
        {
            _FECHA_DIETARIO = DateTime.MinValue;
            _FECHA_HORA_GUARDADO = DateTime.MinValue;
            _COD_USUARIO = 0;
            _USUARIO = string.Empty;
            _METADATA = string.Empty;
        }

        #endregion

        #region Update, Insert, Delete...

        /// <summary>
        /// Builds one row from the current property values plus Globals.ID_COMPANY and returns
        /// whatever EjecutarComandoSQL returns; no generated key is read back.
        /// </summary>
        public Int32 Insert()
        {
            Int32 result;
            ListaParamsProc parameters = new ListaParamsProc();

            #region Instrucción SQL

            string SQL = @"INSERT INTO 
							  DIETARIO_HISTORIAL(
							  ID_COMPANY,
							  FECHA_DIETARIO,
							  FECHA_HORA_GUARDADO,
							  COD_USUARIO,
							  METADATA
							  )
						VALUES 
							 (	 @ID_COMPANY,
							  @FECHA_DIETARIO,
							  @FECHA_HORA_GUARDADO,
							  @COD_USUARIO,
							  @METADATA
							 );";

            #endregion

            #region Parámetros de la Instrucción SQL

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // A MinValue date, here and for FECHA_HORA_GUARDADO below, is sent as DBNull so the
            // column stores NULL instead of year 1.
            if (this.FECHA_DIETARIO == DateTime.MinValue)
                parameters.Add("FECHA_DIETARIO", SqlDbType.Date, DBNull.Value);
            else
                parameters.Add("FECHA_DIETARIO", SqlDbType.Date, this.FECHA_DIETARIO);
            if (this.FECHA_HORA_GUARDADO == DateTime.MinValue)
                parameters.Add("FECHA_HORA_GUARDADO", SqlDbType.DateTime, DBNull.Value);
            else
                parameters.Add("FECHA_HORA_GUARDADO", SqlDbType.DateTime, this.FECHA_HORA_GUARDADO);
            // COD_USUARIO and METADATA are sent as they are, so the defaults 0 and empty string
            // are stored as values, not as NULL.
            parameters.Add("COD_USUARIO", SqlDbType.Int, this.COD_USUARIO);
            parameters.Add("METADATA", SqlDbType.NVarChar, this.METADATA);

            #endregion


            result = InterfaceSQL.EjecutarComandoSQL(SQL, parameters, TRANS);

            return result;
        }
        /// <summary>
        /// Writes the given vehicle, drivers and assistant onto one service row, choosing the table
        /// by Tabla. It returns the command result, or 0 if the command throws, because the
        /// exception is caught and discarded.
        /// </summary>
        public int CopiarAsignacionHistorico(string Tabla, int CodServicio, int CodVehiculo, int CodConductor, int CodConductor2, int CodAsistente, string SerieFact)
        {
            string SQL = "";
             ListaParamsProc parameters = new ListaParamsProc();
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("COD_SERVICIO", SqlDbType.Int, CodServicio);
                // A code of 0 means none: CodVehiculo 0 sends DBNull and clears COD_VEHICULO,
                // while 15 sends 15.
                if (CodVehiculo != 0)
                    parameters.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
                else
                    parameters.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
                if (CodConductor != 0)
                    parameters.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
                else
                    parameters.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
                if (CodConductor2 != 0)
                    parameters.Add("COD_CONDUCTOR_2", SqlDbType.Int, CodConductor2);
                else
                    parameters.Add("COD_CONDUCTOR_2", SqlDbType.Int, DBNull.Value);
                if (CodAsistente != 0)
                    parameters.Add("COD_ASISTENTE", SqlDbType.Int, CodAsistente);
                else
                    parameters.Add("COD_ASISTENTE", SqlDbType.Int, DBNull.Value);



            // Only the exact, case-sensitive string DISCRE selects SERV_DISCRE, which also sets
            // the second driver and narrows the match by SERIE_FACT. Every other value, null
            // included, goes to SERV_REITERACION.
            if (Tabla == "DISCRE")
            {
                SQL = "UPDATE SERV_DISCRE SET COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR_1=@COD_CONDUCTOR, COD_ASISTENTE=@COD_ASISTENTE " +
                        " , COD_CONDUCTOR_2=@COD_CONDUCTOR_2 " +
                        " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE = @COD_SERVICIO" +
                        " AND SERIE_FACT = @SERIE_FACT";
                parameters.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);

            }
            else
            {
                
                // This statement has no second driver or SERIE_FACT, so CodConductor2 and
                // SerieFact do not affect this branch.
                SQL = "UPDATE SERV_REITERACION SET COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR=@COD_CONDUCTOR, COD_ASISTENTE=@COD_ASISTENTE " +
                        " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION = @COD_SERVICIO";
               
            }

            int result = 0;
            try
            {
                result = InterfaceSQL.EjecutarComandoSQL(SQL, parameters, TRANS);
            }
            catch (Exception)
            {
            }
            
            return result;
        }
        #endregion

        #region LlenaDatos...

        /// <summary>
        /// Copies only the columns that exist in the row and whose value has a non-empty string
        /// form. DBNull converts to an empty string, so NULL columns keep their current value. A
        /// present value that is not a date or an integer makes the Convert call throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("FECHA_DIETARIO") != -1)
                if (dr["FECHA_DIETARIO"].ToString().Length > 0)
                    this.FECHA_DIETARIO = Convert.ToDateTime(dr["FECHA_DIETARIO"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_GUARDADO") != -1)
                if (dr["FECHA_HORA_GUARDADO"].ToString().Length > 0)
                    this.FECHA_HORA_GUARDADO = Convert.ToDateTime(dr["FECHA_HORA_GUARDADO"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    this.COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("USUARIO") != -1)
                if (dr["USUARIO"].ToString().Length > 0)
                    this.USUARIO = Convert.ToString(dr["USUARIO"]);
            if (dr.Table.Columns.IndexOf("METADATA") != -1)
                if (dr["METADATA"].ToString().Length > 0)
                    this.METADATA = Convert.ToString(dr["METADATA"]);
        }

        #endregion

        #endregion
    }
}
