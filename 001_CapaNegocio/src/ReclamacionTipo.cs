/*
 * Holds one RECLAMACION_TIPO record in memory and writes it back with parameterised INSERT, UPDATE
 * and DELETE statements. These run through InterfaceSQL.EjecutarComandoSQL with no transaction
 * argument. LlenaDatos fills the properties from a DataRow, which is how ConsultaReclamacionTipo
 * builds the objects it returns. Each write method returns the integer from EjecutarComandoSQL
 * unchanged and does not catch exceptions, so they reach the caller.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
    //---------------------------------------------------------------------------
    //  Class			:	Capa_Negocio.ReclamacionTipo
    //  Descripción		:	Clase que maneja los datos de la tabla RECLAMACION_TIPO
    //---------------------------------------------------------------------------
    public class ReclamacionTipo
    {
        #region "Variables"

            private string _sOrigenError;
            /// <summary>
            /// LlenaDatos sets this from the row, but Insert, Update and Delete take the company
            /// from Globals.ID_COMPANY instead of this field.
            /// </summary>
            private  int _ID_COMPANY;
            private  int _COD_RECLAMACION_TIPO;
            private  string _DESCRIPCION;
        #endregion

        #region "Propiedades"

            public int ID_COMPANY
            {
                get { return _ID_COMPANY; }
                set { _ID_COMPANY = value; }
            }
            public int COD_RECLAMACION_TIPO
            {
                get { return _COD_RECLAMACION_TIPO; }
                set { _COD_RECLAMACION_TIPO = value; }
            }
            public string DESCRIPCION
            {
                get { return _DESCRIPCION; }
                set { _DESCRIPCION = value; }
            }

        #endregion

        #region "Contructores"

            public ReclamacionTipo()
            {
                Init();
            }

            private void Init()
            {
                // These are the values a caller sees when ConsultaReclamacionTipo.CargarFicha
                // finds no row.
                _ID_COMPANY = 0;
                _COD_RECLAMACION_TIPO = 0;
                _DESCRIPCION = string.Empty;
            }

        #endregion

        #region "Métodos CRUD"

            public int Insert()
            {
                string sSQL;
                int iResultado;
                ListaParamsProc L_Param = new ListaParamsProc();

                sSQL = "INSERT INTO RECLAMACION_TIPO(ID_COMPANY, COD_RECLAMACION_TIPO, DESCRIPCION) VALUES(@ID_COMPANY, @COD_RECLAMACION_TIPO, @DESCRIPCION);";

                // The company comes from Globals.ID_COMPANY, not from the ID_COMPANY property, so
                // a record loaded for another company is written under the current one.
                L_Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                L_Param.Add("COD_RECLAMACION_TIPO", SqlDbType.Int, COD_RECLAMACION_TIPO);
                L_Param.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

                iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, L_Param);

                return iResultado;

            }

            public int Update()
            {
                string sSQL;
                int iResultado;
                ListaParamsProc L_Param = new ListaParamsProc();

                // The key columns appear in SET with the same values used in WHERE, so they are
                // rewritten unchanged. Only DESCRIPCION can differ, and a row's codes cannot be
                // changed through this statement.
                sSQL = "UPDATE RECLAMACION_TIPO SET ID_COMPANY=@ID_COMPANY, COD_RECLAMACION_TIPO=@COD_RECLAMACION_TIPO, DESCRIPCION=@DESCRIPCION WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION_TIPO=@COD_RECLAMACION_TIPO;";

                L_Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                L_Param.Add("COD_RECLAMACION_TIPO", SqlDbType.Int, COD_RECLAMACION_TIPO);
                L_Param.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

                iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, L_Param);

                return iResultado;

            }

            public int Delete()
            {
                string sSQL;
                int iResultado;
                ListaParamsProc L_Param = new ListaParamsProc();

                // Only the company and the code identify the row; DESCRIPCION is not bound.
                sSQL = "DELETE FROM RECLAMACION_TIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION_TIPO=@COD_RECLAMACION_TIPO;";

                L_Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                L_Param.Add("COD_RECLAMACION_TIPO", SqlDbType.Int, COD_RECLAMACION_TIPO);

                iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, L_Param);

                return iResultado;

            }

            public void LlenaDatos(DataRow dr)
            {

                // Each column is read only if the row's table has it and its value as text is
                // non-empty. A missing column or a DBNull leaves the current value; for example, a
                // NULL DESCRIPCION keeps string.Empty from Init. A stored empty string is skipped
                // the same way.
                if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                    if (dr["ID_COMPANY"].ToString().Length > 0)
                        ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

                if (dr.Table.Columns.IndexOf("COD_RECLAMACION_TIPO") != -1)
                    if (dr["COD_RECLAMACION_TIPO"].ToString().Length > 0)
                        COD_RECLAMACION_TIPO = Convert.ToInt32(dr["COD_RECLAMACION_TIPO"]);

                if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                    if (dr["DESCRIPCION"].ToString().Length > 0)
                        DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            }

        #endregion

    }
}
