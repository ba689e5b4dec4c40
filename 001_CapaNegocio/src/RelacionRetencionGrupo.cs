/*
 * Holds one RELACION_RETENCION_GRUPO link between a retention and a retention group, together with
 * its BIEN, SERVICIO, APLICA_A and A_PARTIR_DE values. It writes through
 * InterfaceSQL.EjecutarComandoSQL, passing the TRANS transaction inherited from
 * ObjetoTransaccional. Insert, Update and Delete act on one row, while
 * DeleteTodasLasRetencionesDelGrupo and UpdateRelacion act on a whole group. UpdateRelacion opens
 * a transaction, removes every link of the group and inserts the given list with each item sharing
 * that transaction, then commits or rolls back. LlenaDatos fills the fields from a DataRow,
 * including the LEFT JOIN rows of ConsultaRelacionRetencionGrupo.ConsultaGrid.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
	//---------------------------------------------------------------------------
    //  Class			:	Capa_Negocio.RelacionRetencionGrupo
    //  Descripción		:	Clase que maneja los datos de la tabla RELACION_RETENCION_GRUPO
    //---------------------------------------------------------------------------
    public class RelacionRetencionGrupo : ObjetoTransaccional
    {
        #region "Variables"

            private string _sOrigenError;
            /// <summary>
            /// LlenaDatos sets this from the row, but every write method binds Globals.ID_COMPANY
            /// instead of this field.
            /// </summary>
            private  int _ID_COMPANY;
            private  int _COD_RETENCION;
            private  int _COD_GRUPO_RETENCIONES;
            /// <summary>
            /// BIEN and SERVICIO are sent as SqlDbType.Bit and read back with Convert.ToBoolean.
            /// </summary>
            private  bool _BIEN;
            private  bool _SERVICIO;
            private  string _APLICA_A;
            /// <summary>
            /// Bound as SqlDbType.Decimal; the Add call passes no precision or scale.
            /// </summary>
            private  decimal _A_PARTIR_DE;
		#endregion
        
		#region "Propiedades"

			public int ID_COMPANY
	        {
	            get { return _ID_COMPANY; }
	            set { _ID_COMPANY = value; }
	        }
			public int COD_RETENCION
	        {
	            get { return _COD_RETENCION; }
	            set { _COD_RETENCION = value; }
	        }
			public int COD_GRUPO_RETENCIONES
	        {
	            get { return _COD_GRUPO_RETENCIONES; }
	            set { _COD_GRUPO_RETENCIONES = value; }
	        }
			public bool BIEN
	        {
	            get { return _BIEN; }
	            set { _BIEN = value; }
	        }
			public bool SERVICIO
	        {
	            get { return _SERVICIO; }
	            set { _SERVICIO = value; }
	        }
			public string APLICA_A
	        {
	            get { return _APLICA_A; }
	            set { _APLICA_A = value; }
	        }
			public decimal A_PARTIR_DE
	        {
	            get { return _A_PARTIR_DE; }
	            set { _A_PARTIR_DE = value; }
	        }
				
		#endregion
		
		#region "Contructores"

            public RelacionRetencionGrupo()
            {
                Init();
            }

            private void Init()
            {
                _ID_COMPANY = 0;
                _COD_RETENCION = 0;
                _COD_GRUPO_RETENCIONES = 0;
                _BIEN = false;
                _SERVICIO = false;
                _APLICA_A = String.Empty;
                _A_PARTIR_DE = 0;
                // TRANS stays null until UpdateRelacion or a caller assigns a transaction. Until
                // then each write passes a null transaction to EjecutarComandoSQL.
                TRANS = null;
            }

		#endregion

		#region "Métodos CRUD"

            public int Insert()
            {
				string sSQL;
				int iResultado;
                ListaParamsProc L_Param = new ListaParamsProc();
				
				sSQL = "INSERT INTO RELACION_RETENCION_GRUPO(ID_COMPANY, COD_RETENCION, COD_GRUPO_RETENCIONES, BIEN, SERVICIO, APLICA_A, A_PARTIR_DE) VALUES(@ID_COMPANY, @COD_RETENCION, @COD_GRUPO_RETENCIONES, @BIEN, @SERVICIO, @APLICA_A, @A_PARTIR_DE);";

                // The column list and parameter names must match one for one; SqlDbType.Bit and
                // Decimal follow the field types.
                L_Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                L_Param.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
                L_Param.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, COD_GRUPO_RETENCIONES);
                L_Param.Add("BIEN", SqlDbType.Bit, BIEN);
                L_Param.Add("SERVICIO", SqlDbType.Bit, SERVICIO);
                L_Param.Add("APLICA_A", SqlDbType.VarChar, APLICA_A);
                L_Param.Add("A_PARTIR_DE", SqlDbType.Decimal, A_PARTIR_DE);

                iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, L_Param, TRANS);
                
                return iResultado;

			}

            public int Update()
            {
				string sSQL;
				int iResultado;
                ListaParamsProc L_Param = new ListaParamsProc();
				
				// The key columns are set to the same values they are matched on, so only BIEN,
				// SERVICIO, APLICA_A and A_PARTIR_DE can change.
				sSQL = "UPDATE RELACION_RETENCION_GRUPO SET ID_COMPANY=@ID_COMPANY, COD_RETENCION=@COD_RETENCION, COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES, BIEN=@BIEN, SERVICIO=@SERVICIO, APLICA_A=@APLICA_A, A_PARTIR_DE=@A_PARTIR_DE WHERE ID_COMPANY=@ID_COMPANY AND COD_RETENCION=@COD_RETENCION AND COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES;";

                L_Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                L_Param.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
                L_Param.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, COD_GRUPO_RETENCIONES);
                L_Param.Add("BIEN", SqlDbType.Bit, BIEN);
                L_Param.Add("SERVICIO", SqlDbType.Bit, SERVICIO);
                L_Param.Add("APLICA_A", SqlDbType.VarChar, APLICA_A);
                L_Param.Add("A_PARTIR_DE", SqlDbType.Decimal, A_PARTIR_DE);
				
                iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, L_Param, TRANS);
                
                return iResultado;

			}

            public int Delete()
            {
				string sSQL;
				int iResultado;
                ListaParamsProc L_Param = new ListaParamsProc();
				
				sSQL = "DELETE FROM RELACION_RETENCION_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_RETENCION=@COD_RETENCION AND COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES;";

                L_Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                L_Param.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
                L_Param.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, COD_GRUPO_RETENCIONES);
                
                iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, L_Param, TRANS);
                
                return iResultado;
                
            }

            /// <summary>
            /// Removes every link of the given group, whatever codes this object holds, inside
            /// TRANS when one is set.
            /// </summary>
            public int DeleteTodasLasRetencionesDelGrupo(int CodGrupoRetenciones)
            {
                string sSQL;
                int iResultado;
                ListaParamsProc L_Param = new ListaParamsProc();

                sSQL = "DELETE FROM RELACION_RETENCION_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_GRUPO_RETENCIONES=@COD_GRUPO_RETENCIONES;";

                L_Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                L_Param.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, CodGrupoRetenciones);

                iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, L_Param, TRANS);

                return iResultado;

            }

            public bool UpdateRelacion(int CodGrupoRetenciones, List<RelacionRetencionGrupo> Retenciones)
            {
                // The new transaction is stored on this object, so
                // DeleteTodasLasRetencionesDelGrupo below picks it up through TRANS.
                TRANS = InterfaceSQL.AbrirTransaccion();

                int iResultadoDelete = DeleteTodasLasRetencionesDelGrupo(CodGrupoRetenciones);
                // Despite its name, this flag signals failure: it turns true once any insert
                // returns something other than 1.
                bool iResultadoInsert = false;

                // Every item receives the same transaction before its Insert, so all rows commit
                // or roll back together. Items are inserted with their own COD_GRUPO_RETENCIONES,
                // not CodGrupoRetenciones. The loop keeps going after a failed insert. An empty
                // list commits a group with no links.
                foreach (RelacionRetencionGrupo reg in Retenciones)
                {
                    reg.TRANS = TRANS;
                    int i = reg.Insert();
                    if (i != 1)
                        iResultadoInsert = true;
                }

                // For example, the delete returns 4 and three inserts return 1, 1 and 0. The flag
                // is set, so everything is rolled back, including the delete, and false is
                // returned. Both operands are bools already computed, so | acts like || here.
                if ((iResultadoDelete < 0) | (iResultadoInsert == true))
                {
                    InterfaceSQL.RollbackTransaccion(TRANS);
                    return false;
                }

                // Reached only when the delete result is zero or more and every insert returned
                // exactly 1.
                InterfaceSQL.CommitTransaccion(TRANS);

                return true;
            }

            public void LlenaDatos(DataRow dr)
            {

                // Each field is set only if its column exists and is non-empty as text, so NULLs
                // leave Init's values. For example, a ConsultaGrid row for an unlinked retention
                // gives COD_GRUPO_RETENCIONES 0, BIEN and SERVICIO false, APLICA_A empty and
                // A_PARTIR_DE 0, with only COD_RETENCION filled.
                if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                    if (dr["ID_COMPANY"].ToString().Length > 0)
                        ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
                        
                if (dr.Table.Columns.IndexOf("COD_RETENCION") != -1)
                    if (dr["COD_RETENCION"].ToString().Length > 0)
                        COD_RETENCION = Convert.ToInt32(dr["COD_RETENCION"]);
                        
                if (dr.Table.Columns.IndexOf("COD_GRUPO_RETENCIONES") != -1)
                    if (dr["COD_GRUPO_RETENCIONES"].ToString().Length > 0)
                        COD_GRUPO_RETENCIONES = Convert.ToInt32(dr["COD_GRUPO_RETENCIONES"]);
                        
                // A NULL bit never reaches Convert.ToBoolean, because DBNull's text is empty and
                // the length test skips it.
                if (dr.Table.Columns.IndexOf("BIEN") != -1)
                    if (dr["BIEN"].ToString().Length > 0)
                        BIEN = Convert.ToBoolean(dr["BIEN"]);
                        
                if (dr.Table.Columns.IndexOf("SERVICIO") != -1)
                    if (dr["SERVICIO"].ToString().Length > 0)
                        SERVICIO = Convert.ToBoolean(dr["SERVICIO"]);
                        
                if (dr.Table.Columns.IndexOf("APLICA_A") != -1)
                    if (dr["APLICA_A"].ToString().Length > 0)
                        APLICA_A = Convert.ToString(dr["APLICA_A"]);
                        
                // Convert.ToDecimal takes the column value directly; a NULL is skipped, leaving 0
                // from Init.
                if (dr.Table.Columns.IndexOf("A_PARTIR_DE") != -1)
                    if (dr["A_PARTIR_DE"].ToString().Length > 0)
                        A_PARTIR_DE = Convert.ToDecimal(dr["A_PARTIR_DE"]);
                        
			}

		#endregion

    }
}
