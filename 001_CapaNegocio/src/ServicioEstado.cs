/*
 * Represents one SERVICIO_ESTADO row, a state code with DESCRIPCION and COLOR text, and writes it
 * with Insert, Update and Delete through InterfaceSQL.EjecutarComandoSQL. ConsultaServicioEstado
 * builds these objects through LlenaDatos. New ones are made by setting properties and calling
 * Insert, and the company written is Globals.ID_COMPANY.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioEstado
    {
        string _sOrigenError;

        int _ID_COMPANY;
        int _COD_SERVICIO_ESTADO;
        string _DESCRIPCION;
        string _COLOR;

        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_SERVICIO_ESTADO { get { return _COD_SERVICIO_ESTADO; } set { _COD_SERVICIO_ESTADO = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }
        public string COLOR { get { return _COLOR; } set { _COLOR = value; } }

        public ServicioEstado()
        {
            Init();
        }

        private void Init()
        {
            // Unlike the other entity classes, the company is preset from Globals.ID_COMPANY
            // rather than 0. The value is copied at construction, so a later change to
            // Globals.ID_COMPANY does not reach an existing object.
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_SERVICIO_ESTADO = 0;
            _DESCRIPCION = string.Empty;
            _COLOR = string.Empty;
        }

        /// <summary>
        /// COD_SERVICIO_ESTADO is written exactly as set; nothing in this class assigns it, so the
        /// caller must provide the code before inserting.
        /// </summary>
        public int Insert()
        {
            string sQuery;
            int iResult;

            ListaParamsProc oParams = new ListaParamsProc();

            sQuery = "INSERT INTO SERVICIO_ESTADO(ID_COMPANY, COD_SERVICIO_ESTADO, DESCRIPCION, COLOR) VALUES(@ID_COMPANY, @COD_SERVICIO_ESTADO, @DESCRIPCION, @COLOR);";

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            oParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            oParams.Add("COLOR", SqlDbType.VarChar, COLOR);

            iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, oParams);
            return iResult;
        }

        public int Update()
        {
            string sQuery;
            int iResult;

            ListaParamsProc oParams = new ListaParamsProc();
            // The key columns are both set and matched with the same values, so only DESCRIPCION
            // and COLOR change.
            sQuery = "UPDATE SERVICIO_ESTADO SET ID_COMPANY=@ID_COMPANY, COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO, DESCRIPCION=@DESCRIPCION, COLOR=@COLOR ";
            sQuery += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO;";

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            oParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            oParams.Add("COLOR", SqlDbType.VarChar, COLOR);

            iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, oParams);
            return iResult;
        }

        public int Delete()
        {
            string sQuery;
            int iResult;

            ListaParamsProc oParams = new ListaParamsProc();

            // Only the key is matched, so DESCRIPCION and COLOR need not be loaded before
            // deleting.
            sQuery = "DELETE FROM SERVICIO_ESTADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO;";

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, oParams);
            return iResult;
        }

        public void LlenaDatos(DataRow dr)
        {
            // Columns absent from the table or holding null are skipped. The ID_COMPANY preset in
            // Init and the empty texts then remain, e.g. a null COLOR leaves COLOR empty.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO_ESTADO") != -1) if (dr["COD_SERVICIO_ESTADO"].ToString().Length > 0) COD_SERVICIO_ESTADO = Convert.ToInt32(dr["COD_SERVICIO_ESTADO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("COLOR") != -1) if (dr["COLOR"].ToString().Length > 0) COLOR = Convert.ToString(dr["COLOR"]);
        }
    }
}
