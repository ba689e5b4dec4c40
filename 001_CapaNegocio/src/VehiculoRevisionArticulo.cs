/*
 * Represents one article attached to a vehicle revision, identified by the four integers company,
 * vehicle, revision and article, and writes it to VEHICULO_REVISION_ARTICULO. Callers set the key
 * properties, or fill them from a DataRow through LlenaDatos, and then call Insert, Update or
 * Delete; every statement takes the company from Globals.ID_COMPANY, not from the ID_COMPANY
 * property. Insert, Update and Delete call EjecutarComandoSQL without a transaction argument,
 * while DuplicarMaterialNuevaRevision passes the TRANS inherited from ObjetoTransaccional.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoRevisionArticulo : ObjetoTransaccional
    {
        private string _sOrigenError;
        private Int32 _ID_COMPANY;
        public Int32 ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        private Int32 _COD_VEHICULO;
        public Int32 COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
        private Int32 _ID_REVISION;
        public Int32 ID_REVISION
        {
            get { return _ID_REVISION; }
            set { _ID_REVISION = value; }
        }
        private Int32 _COD_ARTICULO;
        public Int32 COD_ARTICULO
        {
            get { return _COD_ARTICULO; }
            set { _COD_ARTICULO = value; }
        }

        public VehiculoRevisionArticulo()
        {
            Init();
        }
        private void Init()
        {
            // Every key starts at zero; CargarFicha returns an instance in this state when no row
            // matches.
            _ID_COMPANY = 0;
            _COD_VEHICULO = 0;
            _ID_REVISION = 0;
            _COD_ARTICULO = 0;
        }
        public Int32 Insert()
        {
            string sSQL;
            Int32 iResult;
            ListaParamsProc parms = new ListaParamsProc();

            sSQL = "INSERT INTO VEHICULO_REVISION_ARTICULO(ID_COMPANY, COD_VEHICULO, ID_REVISION, COD_ARTICULO) " +
                "VALUES(@ID_COMPANY, @COD_VEHICULO, @ID_REVISION, @COD_ARTICULO);";
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parms.Add("ID_REVISION", SqlDbType.Int, ID_REVISION);
            parms.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            // The integer reported by EjecutarComandoSQL is passed back unchanged.
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parms);

            return iResult;
        }
        public Int32 Update()
        {
            string sSQL;
            Int32 iResult;
            ListaParamsProc parms = new ListaParamsProc();

            // SET and WHERE use the same four parameters, so the statement matches only a row that
            // already has these key values and writes those same values back.
            sSQL = "UPDATE VEHICULO_REVISION_ARTICULO SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, ID_REVISION=@ID_REVISION, COD_ARTICULO=@COD_ARTICULO " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_REVISION=@ID_REVISION AND COD_ARTICULO=@COD_ARTICULO;";
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parms.Add("ID_REVISION", SqlDbType.Int, ID_REVISION);
            parms.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parms);

            return iResult;
        }
        public Int32 Delete()
        {
            string sSQL;
            Int32 iResult;
            ListaParamsProc parms = new ListaParamsProc();

            sSQL = "DELETE FROM VEHICULO_REVISION_ARTICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_REVISION=@ID_REVISION AND COD_ARTICULO=@COD_ARTICULO;";
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parms.Add("ID_REVISION", SqlDbType.Int, ID_REVISION);
            parms.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, parms);

            return iResult;
        }
        public void LlenaDatos(DataRow dr)
        {
            // A field is assigned only if the row has the column and its value's string form is
            // non-empty; DBNull prints as an empty string, so NULLs and missing columns leave the
            // current value. Convert.ToInt32 throws on non-numeric text.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) { if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]); }
            if (dr.Table.Columns.IndexOf("ID_REVISION") != -1) { if (dr["ID_REVISION"].ToString().Length > 0) ID_REVISION = Convert.ToInt32(dr["ID_REVISION"]); }
            if (dr.Table.Columns.IndexOf("COD_ARTICULO") != -1) { if (dr["COD_ARTICULO"].ToString().Length > 0) COD_ARTICULO = Convert.ToInt32(dr["COD_ARTICULO"]); }
        }
        public Boolean DuplicarMaterialNuevaRevision(int CodVehiculo, int IdRevisionOld, int IdRevisionNew)
        {
            ListaParamsProc parms = new ListaParamsProc();
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            parms.Add("ID_REVISION_OLD", SqlDbType.Int, IdRevisionOld);
            parms.Add("ID_REVISION_NEW", SqlDbType.Int, IdRevisionNew);

            // Copies every article of the old revision to the new one for the same vehicle in one
            // INSERT … SELECT; for example, three articles under revision 5 become three rows
            // under revision 6 with the same article codes. With no column list, the four selected
            // values fill the table's columns in declared order.
            string sql = "INSERT INTO VEHICULO_REVISION_ARTICULO " +
                            "SELECT @ID_COMPANY, @COD_VEHICULO, @ID_REVISION_NEW, COD_ARTICULO " +
                            "FROM VEHICULO_REVISION_ARTICULO " +
                            "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO =  @COD_VEHICULO AND ID_REVISION = @ID_REVISION_OLD";

            int iRes = InterfaceSQL.EjecutarComandoSQL(sql, parms, this.TRANS);
            // Only a negative result counts as failure; copying zero rows, when the old revision
            // has no articles, still returns true.
            if (iRes < 0)
                return false;

            return true;
        }


    }
}
