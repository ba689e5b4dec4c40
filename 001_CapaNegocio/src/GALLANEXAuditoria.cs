/*
 * Holds one audit record (company id, user code, machine identifier, timestamp, table, code,
 * action and data) as an Azure Table Storage entity. The constructor resets every field to a
 * neutral default. LlenaDatos then copies values in from a DataRow, so any column that is absent
 * or empty keeps that default.
 */
using System;
using System.Data;

using Microsoft.WindowsAzure.Storage.Table;

namespace Capa_Negocio
{
    #region GALLANEXAuditoria
    /// <summary>
    /// PartitionKey and RowKey come from the TableEntity base, and this class never assigns them,
    /// so callers must set them before storing.
    /// </summary>
    public class GALLANEXAuditoria : TableEntity
    {
        private string _sOrigenError;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        public string COD_USER
        {
            get { return _COD_USER; }
            set { _COD_USER = value; }
        }
        public string MAC_PC
        {
            get { return _MAC_PC; }
            set { _MAC_PC = value; }
        }
        public DateTime FECHA_HORA
        {
            get { return _FECHA_HORA; }
            set { _FECHA_HORA = value; }
        }
        public string TABLA
        {
            get { return _TABLA; }
            set { _TABLA = value; }
        }
        public string CODIGO
        {
            get { return _CODIGO; }
            set { _CODIGO = value; }
        }
        public string ACCION
        {
            get { return _ACCION; }
            set { _ACCION = value; }
        }
        public string DATA
        {
            get { return _DATA; }
            set { _DATA = value; }
        }
        int _ID_COMPANY;
        string _COD_USER;
        string _MAC_PC;
        DateTime _FECHA_HORA;
        string _TABLA;
        string _CODIGO;
        string _ACCION;
        string _DATA;

        public GALLANEXAuditoria()
        {
            Init();
        }
        #region Metodos
        void Init()
        {
            _ID_COMPANY = 0;
            _COD_USER = String.Empty;
            _MAC_PC = String.Empty;
            // DateTime.MinValue marks a record whose timestamp was never loaded.
            _FECHA_HORA = DateTime.MinValue;
            _TABLA = String.Empty;
            _CODIGO = String.Empty;
            _ACCION = String.Empty;
            _DATA = String.Empty;
        }
        /// <summary>
        /// Each column is looked up by name before it is read, because indexing a DataRow by a
        /// missing column throws. The length test also skips DBNull, whose ToString is empty, so
        /// Convert is never handed DBNull. For example, a row with DATA set to DBNull leaves DATA
        /// as String.Empty.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Text that is not an integer throws FormatException, and a number outside the Int32
            // range throws OverflowException.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY =  Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_USER") != -1)
                if (dr["COD_USER"].ToString().Length > 0)
                    COD_USER =  Convert.ToString(dr["COD_USER"]);
            if (dr.Table.Columns.IndexOf("MAC_PC") != -1)
                if (dr["MAC_PC"].ToString().Length > 0)
                    MAC_PC =  Convert.ToString(dr["MAC_PC"]);
            // String values are parsed with the current culture, so the same text can give a
            // different date or throw FormatException on another machine.
            if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1)
                if (dr["FECHA_HORA"].ToString().Length > 0)
                    FECHA_HORA =  Convert.ToDateTime(dr["FECHA_HORA"]);
            if (dr.Table.Columns.IndexOf("TABLA") != -1)
                if (dr["TABLA"].ToString().Length > 0)
                    TABLA =  Convert.ToString(dr["TABLA"]);
            if (dr.Table.Columns.IndexOf("CODIGO") != -1)
                if (dr["CODIGO"].ToString().Length > 0)
                    CODIGO =  Convert.ToString(dr["CODIGO"]);
            if (dr.Table.Columns.IndexOf("ACCION") != -1)
                if (dr["ACCION"].ToString().Length > 0)
                    ACCION =  Convert.ToString(dr["ACCION"]);
            if (dr.Table.Columns.IndexOf("DATA") != -1)
                if (dr["DATA"].ToString().Length > 0)
                    DATA =  Convert.ToString(dr["DATA"]);
        }
        #endregion
    }
    #endregion
}
