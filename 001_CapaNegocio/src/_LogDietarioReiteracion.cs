/*
 * Entity for one LOG_DIETARIO_REITERACION entry, written by Insert using the TRANS inherited from
 * ObjetoTransaccional. Insert gives the same TRANS to a Consulta_LogDietarioReiteracion, so the
 * MAX(ID_LOG) read and the INSERT go through the same transaction object. The row is then written
 * from the properties, with the company taken from Globals.ID_COMPANY rather than from the
 * ID_COMPANY property.
 */
using System;
using System.Data;


#region Tabla : [dbo].[LOG_DIETARIO_REITERACION]
#endregion

namespace Capa_Negocio
{
    #region _LogDietarioReiteracion

    public class _LogDietarioReiteracion:ObjetoTransaccional
        {
        #region Atributos
        private string _sOrigenError;
	    private int _ID_COMPANY;
	    private int _ID_LOG;
	    private DateTime _FECHA_HORA;
	    private int _COD_USUARIO;
	    private string _NOMBRE_USUARIO;
	    private string _MAQUINA;
	    private string _DATA;
        #endregion Atributos
        #region Propiedades
        public int ID_COMPANY
		{
			get{ return _ID_COMPANY; }
			set{ _ID_COMPANY = value; }
		}
		public int ID_LOG
		{
			get{ return _ID_LOG; }
			set{ _ID_LOG = value; }
		}
		public DateTime FECHA_HORA
		{
			get{ return _FECHA_HORA; }
			set{ _FECHA_HORA = value; }
		}
		public int COD_USUARIO
		{
			get{ return _COD_USUARIO; }
			set{ _COD_USUARIO = value; }
		}
		public string NOMBRE_USUARIO
		{
			get{ return _NOMBRE_USUARIO; }
			set{ _NOMBRE_USUARIO = value; }
		}
		public string MAQUINA
		{
			get{ return _MAQUINA; }
			set{ _MAQUINA = value; }
		}
        public string DATA
        {
            get { return _DATA; }
            set { _DATA = value; }
        }
        #endregion Propiedades

        #region Constructores
            public _LogDietarioReiteracion()
            { 
            Init();
            }
        #endregion Constructores

        #region Metodos Privados
        /// <summary>
        /// FECHA_HORA starts at DateTime.MinValue, which Insert treats as "not set" and sends as
        /// NULL.
        /// </summary>
        private void Init()
            {
            _ID_COMPANY = 0;
            _ID_LOG = 0;
            _FECHA_HORA = DateTime.MinValue;
            _COD_USUARIO = 0;
            _NOMBRE_USUARIO = string.Empty;
            _MAQUINA = string.Empty;
            _DATA = string.Empty;
            }
        #endregion Metodos Privados

        #region MetodosPúblicos
            /// <summary>
            /// Overwrites any ID_LOG the caller set with MAX+1 for the company; for example, a
            /// current maximum of 12 gives 13. Read ID_LOG after the call to learn the key that was
            /// used. TRANS must be set before the call for both the lookup and the insert to use
            /// it.
            /// </summary>
            public int Insert()
            {
                string _sql;
                int _regAfectados;
                ListaParamsProc _lstParams = new ListaParamsProc();

                Consulta_LogDietarioReiteracion _oConsulta = new Consulta_LogDietarioReiteracion();
                _oConsulta.TRANS = this.TRANS;
                this.ID_LOG = _oConsulta.RecuperaId() + 1;

                _sql = "INSERT INTO LOG_DIETARIO_REITERACION(ID_COMPANY, ID_LOG, FECHA_HORA, COD_USUARIO, NOMBRE_USUARIO, MAQUINA, DATA) " +
                       "VALUES(@ID_COMPANY, @ID_LOG, @FECHA_HORA, @COD_USUARIO, @NOMBRE_USUARIO, @MAQUINA, @DATA);";

                _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _lstParams.Add("ID_LOG", SqlDbType.Int, this.ID_LOG);
                // DateTime.MinValue (year 1) is below the SQL Server datetime lower bound of 1753,
                // so the unset value is sent as NULL instead.
                if (this.FECHA_HORA == DateTime.MinValue) _lstParams.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
                else _lstParams.Add("FECHA_HORA", SqlDbType.DateTime, this.FECHA_HORA);
                _lstParams.Add("COD_USUARIO", SqlDbType.Int, this.COD_USUARIO);
                // NOMBRE_USUARIO and DATA are sent as VarChar and MAQUINA as NVarChar.
                _lstParams.Add("NOMBRE_USUARIO", SqlDbType.VarChar, this.NOMBRE_USUARIO);
                _lstParams.Add("MAQUINA", SqlDbType.NVarChar, this.MAQUINA);
                _lstParams.Add("DATA", SqlDbType.VarChar, this.DATA);

                _regAfectados = InterfaceSQL.EjecutarComandoSQL(_sql, _lstParams, TRANS);
                return _regAfectados;
            }
        #endregion MetodosPúblicos
    }


    #endregion _LogDietarioReiteracion



}
