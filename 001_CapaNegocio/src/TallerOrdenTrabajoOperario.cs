/*
 * Holds one operario line of a workshop work order and writes it to TALLER_ORDEN_TRABAJO_OPERARIO,
 * keyed by Globals.ID_COMPANY, COD_TALLER_ORDEN_TRABAJO and ID_REGISTRO. LlenaDatos fills the
 * properties from a DataRow, and Insert, Update and Delete send parameterised commands through
 * InterfaceSQL on the TRANS inherited from ObjetoTransaccional. Insert numbers the line itself: it
 * asks ConsultaTallerOrdenTrabajoOperario.RecuperaId for the current maximum on the same TRANS and
 * adds 1. Unset values travel as sentinels, with DateTime.MinValue for the three date fields and 0
 * for COD_MANO_OBRA written as NULL, and NULL columns are skipped on read so they come back as
 * those same sentinels.
 */
using System;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// TABLE: TALLER_ORDEN_TRABAJO_OPERARIO
/// </summary>
namespace Capa_Negocio
{
        public class TallerOrdenTrabajoOperario: ObjetoTransaccional
        {
        #region Variables Privadas

        private string _sOrigenError;
        /// <summary>
        /// Work order this line belongs to; with ID_REGISTRO it forms the row's key inside the
        /// company.
        /// </summary>
        private Int32 _COD_TALLER_ORDEN_TRABAJO;
        private Int32 _COD_MECANICO;
        /// <summary>
        /// Line number within the work order; Init does not set it, so it starts at 0 and gets its
        /// value from Insert or LlenaDatos.
        /// </summary>
        private Int32 _ID_REGISTRO;
        private string _NOMBRE;
        /// <summary>
        /// DateTime.MinValue here and in HORA_INI and HORA_FIN stands for no value and is written
        /// to the database as NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _ANOTACIONES;
        private DateTime _HORA_INI;
        private DateTime _HORA_FIN;
        private decimal _TIEMPO;
        /// <summary>
        /// 0 means no labour code; Insert and Update store it as NULL rather than 0.
        /// </summary>
        private Int32 _COD_MANO_OBRA;
        private string _DESCRIPCION_MANO_OBRA;
        private decimal _IMPORTE_T_MANO_OBRA;
        private decimal _IMPORTE_TOTAL;


        #endregion

        #region Propiedades Públicas
        public Int32 COD_TALLER_ORDEN_TRABAJO
        {
            get { return _COD_TALLER_ORDEN_TRABAJO; }
            set { _COD_TALLER_ORDEN_TRABAJO = value; }
        }

        public Int32 COD_MECANICO
        {
            get { return _COD_MECANICO; }
            set { _COD_MECANICO = value; }
        }

        public Int32 ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }

        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        public string ANOTACIONES
        {
            get { return _ANOTACIONES; }
            set { _ANOTACIONES = value; }
        }

        public DateTime HORA_INI
        {
            get { return _HORA_INI; }
            set { _HORA_INI = value; }
        }

        public DateTime HORA_FIN
        {
            get { return _HORA_FIN; }
            set { _HORA_FIN = value; }
        }

        public decimal TIEMPO
        {
            get { return _TIEMPO; }
            set { _TIEMPO = value; }
        }

        public Int32 COD_MANO_OBRA
        {
            get { return _COD_MANO_OBRA; }
            set { _COD_MANO_OBRA = value; }
        }

        public string DESCRIPCION_MANO_OBRA
        {
            get { return _DESCRIPCION_MANO_OBRA; }
            set { _DESCRIPCION_MANO_OBRA = value; }
        }

        public decimal IMPORTE_T_MANO_OBRA
        {
            get { return _IMPORTE_T_MANO_OBRA; }
            set { _IMPORTE_T_MANO_OBRA = value; }
        }

        public decimal IMPORTE_TOTAL
        {
            get { return _IMPORTE_TOTAL; }
            set { _IMPORTE_TOTAL = value; }
        }
        #endregion

        #region Constructores

        public TallerOrdenTrabajoOperario()
        {
            Init();
        }


        #endregion

        #region Metodos Privados

        /// <summary>
        /// Sets the empty state that Insert and Update translate to NULL and that LlenaDatos leaves
        /// in place for NULL columns.
        /// </summary>
        private void Init()
        {
            _COD_TALLER_ORDEN_TRABAJO = 0;
            _COD_MECANICO = 0;
            _NOMBRE = string.Empty;
            _FECHA = DateTime.MinValue;
            _ANOTACIONES = string.Empty;
            _HORA_INI = DateTime.MinValue;
            _HORA_FIN = DateTime.MinValue;
            _TIEMPO = 0;
            _COD_MANO_OBRA = 0;
            _DESCRIPCION_MANO_OBRA = string.Empty;
            _IMPORTE_T_MANO_OBRA = 0;
            _IMPORTE_TOTAL = 0;
	
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Inserts this line as a new row and returns what InterfaceSQL.EjecutarComandoSQL returns;
        /// it overwrites ID_REGISTRO first, so after the call the object carries the number it was
        /// stored under.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iRet;

            ListaParamsProc lstParam = new ListaParamsProc();
			ConsultaTallerOrdenTrabajoOperario ObjConsultaTallerOrdenTrabajoOper = new ConsultaTallerOrdenTrabajoOperario();
            ObjConsultaTallerOrdenTrabajoOper.TRANS = this.TRANS;
            this.ID_REGISTRO = ObjConsultaTallerOrdenTrabajoOper.RecuperaId(this.COD_TALLER_ORDEN_TRABAJO) + 1;

            sSql = "INSERT INTO TALLER_ORDEN_TRABAJO_OPERARIO(ID_COMPANY, COD_TALLER_ORDEN_TRABAJO, ID_REGISTRO, COD_MECANICO, NOMBRE, FECHA, ANOTACIONES, HORA_INI, HORA_FIN, TIEMPO, COD_MANO_OBRA, DESCRIPCION_MANO_OBRA, IMPORTE_T_MANO_OBRA, IMPORTE_TOTAL) VALUES(@ID_COMPANY, @COD_TALLER_ORDEN_TRABAJO, @ID_REGISTRO, @COD_MECANICO, @NOMBRE, @FECHA, @ANOTACIONES, @HORA_INI, @HORA_FIN, @TIEMPO, @COD_MANO_OBRA, @DESCRIPCION_MANO_OBRA, @IMPORTE_T_MANO_OBRA, @IMPORTE_TOTAL);";
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, this.COD_TALLER_ORDEN_TRABAJO);
            lstParam.Add("ID_REGISTRO", SqlDbType.Int, this.ID_REGISTRO);
            lstParam.Add("COD_MECANICO", SqlDbType.Int, this.COD_MECANICO);
            lstParam.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            // FECHA is sent as SqlDbType.Date, so only its date part is passed, while HORA_INI and
            // HORA_FIN below are sent as DateTime and keep the time of day.
            if (this.FECHA == DateTime.MinValue)
                lstParam.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lstParam.Add("FECHA", SqlDbType.Date, this.FECHA);

            lstParam.Add("ANOTACIONES", SqlDbType.VarChar, this.ANOTACIONES);
            if (this.HORA_INI == DateTime.MinValue)
                lstParam.Add("HORA_INI", SqlDbType.DateTime, DBNull.Value);
            else
                lstParam.Add("HORA_INI", SqlDbType.DateTime, this.HORA_INI);

            if (this.HORA_FIN == DateTime.MinValue)
                lstParam.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value);
            else
                lstParam.Add("HORA_FIN", SqlDbType.DateTime, this.HORA_FIN);

            lstParam.Add("TIEMPO", SqlDbType.Decimal, this.TIEMPO);
            // A zero labour code is stored as NULL, not 0, which is the value LlenaDatos turns
            // back into 0.
            if (this.COD_MANO_OBRA == 0)
                lstParam.Add("COD_MANO_OBRA", SqlDbType.Int, DBNull.Value);
            else
                lstParam.Add("COD_MANO_OBRA", SqlDbType.Int, this.COD_MANO_OBRA);

            lstParam.Add("DESCRIPCION_MANO_OBRA", SqlDbType.VarChar, this.DESCRIPCION_MANO_OBRA);
            lstParam.Add("IMPORTE_T_MANO_OBRA", SqlDbType.Decimal, this.IMPORTE_T_MANO_OBRA);
            lstParam.Add("IMPORTE_TOTAL", SqlDbType.Decimal, this.IMPORTE_TOTAL);

            iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lstParam, this.TRANS);
            return iRet;
        }
        /// <summary>
        /// Rewrites every column of the row matched by company, work order code and ID_REGISTRO,
        /// with the same NULL rules as Insert; the key is taken from the current property values,
        /// so changing COD_TALLER_ORDEN_TRABAJO or ID_REGISTRO on the object targets another row
        /// instead of moving this one.
        /// </summary>
        public int Update()
        {
            string sSql;
            int iRet;

            ListaParamsProc lstParam = new ListaParamsProc();
            sSql = "UPDATE TALLER_ORDEN_TRABAJO_OPERARIO SET COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO, ID_REGISTRO=@ID_REGISTRO, COD_MECANICO=@COD_MECANICO, NOMBRE=@NOMBRE, FECHA=@FECHA, ANOTACIONES=@ANOTACIONES, HORA_INI=@HORA_INI, HORA_FIN=@HORA_FIN, TIEMPO=@TIEMPO, COD_MANO_OBRA=@COD_MANO_OBRA, DESCRIPCION_MANO_OBRA=@DESCRIPCION_MANO_OBRA, IMPORTE_T_MANO_OBRA=@IMPORTE_T_MANO_OBRA, IMPORTE_TOTAL=@IMPORTE_TOTAL WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND ID_REGISTRO=@ID_REGISTRO;";
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, this.COD_TALLER_ORDEN_TRABAJO);
            lstParam.Add("ID_REGISTRO", SqlDbType.Int, this.ID_REGISTRO);
            lstParam.Add("COD_MECANICO", SqlDbType.Int, this.COD_MECANICO);
            lstParam.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            // Same sentinel rule as Insert: a date left at DateTime.MinValue clears the stored
            // value.
            if (this.FECHA == DateTime.MinValue)
                lstParam.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lstParam.Add("FECHA", SqlDbType.Date, this.FECHA);

            lstParam.Add("ANOTACIONES", SqlDbType.VarChar, this.ANOTACIONES);
            if (this.HORA_INI == DateTime.MinValue)
                lstParam.Add("HORA_INI", SqlDbType.DateTime, DBNull.Value);
            else
                lstParam.Add("HORA_INI", SqlDbType.DateTime, this.HORA_INI);

            if (this.HORA_FIN == DateTime.MinValue)
                lstParam.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value);
            else
                lstParam.Add("HORA_FIN", SqlDbType.DateTime, this.HORA_FIN);

            lstParam.Add("TIEMPO", SqlDbType.Decimal, this.TIEMPO);
            if (this.COD_MANO_OBRA == 0)
                lstParam.Add("COD_MANO_OBRA", SqlDbType.Int, DBNull.Value);
            else
                lstParam.Add("COD_MANO_OBRA", SqlDbType.Int, this.COD_MANO_OBRA);

            lstParam.Add("DESCRIPCION_MANO_OBRA", SqlDbType.VarChar, this.DESCRIPCION_MANO_OBRA);
            lstParam.Add("IMPORTE_T_MANO_OBRA", SqlDbType.Decimal, this.IMPORTE_T_MANO_OBRA);
            lstParam.Add("IMPORTE_TOTAL", SqlDbType.Decimal, this.IMPORTE_TOTAL);

            iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lstParam, this.TRANS);
            return iRet;
        }
        /// <summary>
        /// Removes just the single row identified by the three key parts; the other lines of the
        /// work order stay, and their numbers are not shifted.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int iRet;

            ListaParamsProc lstParam = new ListaParamsProc();
            sSql = "DELETE FROM TALLER_ORDEN_TRABAJO_OPERARIO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND ID_REGISTRO=@ID_REGISTRO;";
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, this.COD_TALLER_ORDEN_TRABAJO);
            lstParam.Add("ID_REGISTRO", SqlDbType.Int, this.ID_REGISTRO);
            iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lstParam, this.TRANS);
            return iRet;
        }
        /// <summary>
        /// Copies a column only if it exists in the row's table and its value is not empty as text;
        /// DBNull gives an empty string and is skipped, so a NULL column leaves the Init default or
        /// whatever the object already held. The column check also lets it take rows from queries
        /// that select only some columns.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_TALLER_ORDEN_TRABAJO") != -1)
                if (dr["COD_TALLER_ORDEN_TRABAJO"].ToString().Length > 0)
                this.COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]);

            if (dr.Table.Columns.IndexOf("COD_MECANICO") != -1)
                if (dr["COD_MECANICO"].ToString().Length > 0)
                this.COD_MECANICO = Convert.ToInt32(dr["COD_MECANICO"]);

            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1)
                if (dr["ID_REGISTRO"].ToString().Length > 0)
                this.ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);

            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    this.NOMBRE = Convert.ToString(dr["NOMBRE"]);

            // A NULL FECHA leaves DateTime.MinValue, which the next Update writes back as NULL, so
            // the column stays empty over a read and write cycle.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    this.FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1)
                if (dr["ANOTACIONES"].ToString().Length > 0)
                    this.ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);

            if (dr.Table.Columns.IndexOf("HORA_INI") != -1)
                if (dr["HORA_INI"].ToString().Length > 0)
                    this.HORA_INI = Convert.ToDateTime(dr["HORA_INI"]);

            if (dr.Table.Columns.IndexOf("HORA_FIN") != -1)
                if (dr["HORA_FIN"].ToString().Length > 0)
                    this.HORA_FIN = Convert.ToDateTime(dr["HORA_FIN"]);

            // Decimal columns follow the same rule, so a NULL TIEMPO or amount reads as 0; unlike
            // the dates, these are then written back as 0, not NULL.
            if (dr.Table.Columns.IndexOf("TIEMPO") != -1)
                if (dr["TIEMPO"].ToString().Length > 0)
                    this.TIEMPO = Convert.ToDecimal(dr["TIEMPO"]);

            // A NULL labour code reads back as 0, which Insert and Update turn into NULL again.
            if (dr.Table.Columns.IndexOf("COD_MANO_OBRA") != -1)
                if (dr["COD_MANO_OBRA"].ToString().Length > 0)
                this.COD_MANO_OBRA = Convert.ToInt32(dr["COD_MANO_OBRA"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION_MANO_OBRA") != -1)
                if (dr["DESCRIPCION_MANO_OBRA"].ToString().Length > 0)
                    this.DESCRIPCION_MANO_OBRA = Convert.ToString(dr["DESCRIPCION_MANO_OBRA"]);

            if (dr.Table.Columns.IndexOf("IMPORTE_T_MANO_OBRA") != -1)
                if (dr["IMPORTE_T_MANO_OBRA"].ToString().Length > 0)
                    this.IMPORTE_T_MANO_OBRA = Convert.ToDecimal(dr["IMPORTE_T_MANO_OBRA"]);

            if (dr.Table.Columns.IndexOf("IMPORTE_TOTAL") != -1)
                if (dr["IMPORTE_TOTAL"].ToString().Length > 0)
                    this.IMPORTE_TOTAL = Convert.ToDecimal(dr["IMPORTE_TOTAL"]);

        }


        #endregion
    }

}
