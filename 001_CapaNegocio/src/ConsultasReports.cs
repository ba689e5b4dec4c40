/*
 * Supplies report and print screens with DataTables read from the database. Each method builds a
 * ListaParamsProc and hands either SQL text or a stored-procedure call to
 * InterfaceSQL.EjecutarConsultaSQL. Every query is scoped by the shared Globals.ID_COMPANY, and
 * some also by Globals.Empresa_Activa, Globals.SerieFact_Activa or Globals.LoggedUserID, so those
 * globals must be set before any call. Except in ImpresionFactura_FACTURA_CABECERA, a failing
 * query is caught and the method returns the fresh DataTable it started with, which has no columns
 * and no rows. Procedure calls pass their arguments by position, and optional arguments are
 * spliced into the SQL text through {…} placeholders.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds no state of its own, so an instance can be created per use; every input comes from the
    /// arguments or from Globals.
    /// </summary>
    public class ConsultasReports
    {
        /// <summary>
        /// Returns every IVA row of the current company sorted by COD_IVA. If the query throws, the
        /// caller gets a table with no columns, so code that reads columns by name must check
        /// Rows.Count first.
        /// </summary>
        public DataTable IVA()
        {
            // Starts as an empty table so the method still returns a non-null result when the
            // query fails.
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            // The parameter names added here match the @ names in the SQL text, minus the @
            // prefix.
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM IVA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_IVA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;

        }

        /// <summary>
        /// Returns the company's payment methods in COD_FORMA_PAGO order. A failure gives the same
        /// empty table as the other readers.
        /// </summary>
        public DataTable FormaPago()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FORMA_PAGO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FORMA_PAGO", lparms);

            }
            catch (Exception ex)
            { }

            return ret;

        }

        /// <summary>
        /// Returns the company's client groups, ordered by COD_CLIENTE_GRUPO.
        /// </summary>
        public DataTable ClientesGrupo()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_GRUPO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CLIENTE_GRUPO", lparms);

            }
            catch (Exception ex)
            { }

            return ret;

        }

        /// <summary>
        /// Reads only COD_CLIENTE, NOMBRE and COD_CLIENTE_GRUPO for every client of the company.
        /// Rows are ordered by code, not by name.
        /// </summary>
        public DataTable Clientes()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT COD_CLIENTE, NOMBRE, COD_CLIENTE_GRUPO FROM CLIENTE WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CLIENTE", lparms);

            }
            catch (Exception ex)
            { }

            return ret;

        }

        public DataTable ClientesOrdenadoAZ()
        {
            ListaParamsProc lparms = new ListaParamsProc();
            DataTable ret = new DataTable();

            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // TOP 100 applies after ORDER BY C.NOMBRE, so the table holds the first hundred
            // clients alphabetically. With 250 clients, the 150 whose names sort after the
            // hundredth are not returned.
            string SQL = "SELECT top 100 C.COD_CLIENTE, C.NIF, C.NOMBRE, C.COD_CLIENTE_GRUPO, C.DOMICILIO, " +
                                      "C.COD_POSTAL, C.POBLACION, C.TELEFONO_1, C.E_MAIL " +
                                        "FROM CLIENTE C " +  
                                        "WHERE C.ID_COMPANY=@ID_COMPANY ORDER BY C.NOMBRE";

            try
            {
                ret = InterfaceSQL.EjecutarConsultaSQL(SQL, lparms);
            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Reads the header data of the active empresa, including LOGOTIPO, filtered by both
        /// ID_COMPANY and Globals.Empresa_Activa.
        /// </summary>
        public DataTable DatosEmpresa()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            string SQL = "SELECT COD_EMPRESA, NIF, NOMBRE, LOGOTIPO, DOMICILIO, " +
                           "COD_POSTAL, POBLACION, TELEFONO_1, TELEFONO_2, FAX, EMAIL, WEB " +
                            "FROM EMPRESA " +
                             "WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA";

            try
            {
                ret = InterfaceSQL.EjecutarConsultaSQL(SQL, lparms);
            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// The _TMP_ readers take no invoice or date filter. They return every row the table holds
        /// for the company, ordered by COD_FACTURA, so their content is whatever those tables
        /// contain at the moment of the call.
        /// </summary>
        public DataTable ListadoPrefacturacion_TMP_FACTURA_CABECERA()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;

        }

        /// <summary>
        /// Same pattern as the header reader, over _TMP_FACTURA_CABECERA_TOTALES.
        /// </summary>
        public DataTable ListadoPrefacturacion_TMP_FACTURA_CABECERA_TOTALES()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_FACTURA_CABECERA_TOTALES WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Same pattern, over the per-IVA totals table _TMP_FACTURA_CABECERA_TOTALES_IVA.
        /// </summary>
        public DataTable ListadoPrefacturacion_TMP_FACTURA_CABECERA_TOTALES_IVA()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_FACTURA_CABECERA_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Same pattern, over the detail lines in _TMP_FACTURA_DETALLE. Lines of one invoice stay
        /// together because of ORDER BY COD_FACTURA.
        /// </summary>
        public DataTable ListadoPrefacturacion_TMP_FACTURA_DETALLE()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_FACTURA_DETALLE WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        public DataTable ListadoPrefacturacion_TMP_FACTURA_DETALLE_CONCEPTO()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_FACTURA_DETALLE_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Same pattern, over _TMP_FACTURA_DETALLE_TOTALES and, below, its IVA breakdown.
        /// </summary>
        public DataTable ListadoPrefacturacion_TMP_FACTURA_DETALLE_TOTALES()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_FACTURA_DETALLE_TOTALES WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        public DataTable ListadoPrefacturacion_TMP_FACTURA_DETALLE_TOTALES_IVA()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_FACTURA_DETALLE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Selects one invoice header by COD_FACTURA within the company, the active empresa and the
        /// active invoice series. Unlike its siblings, this method rethrows, so a failing query
        /// reaches the caller instead of yielding an empty table.
        /// </summary>
        public DataTable ImpresionFactura_FACTURA_CABECERA(string NumFactura)
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // NumFactura is bound as VarChar, so invoice codes are compared as text, not as
            // numbers.
            lparms.Add("COD_FACTURA", SqlDbType.VarChar, NumFactura);
            lparms.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            // Globals.SerieFact_Activa must equal the series the invoice was issued under.
            // Otherwise no row comes back, even for an existing number.
            lparms.Add("SERIE", SqlDbType.VarChar, Globals.SerieFact_Activa);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { throw; }

            return ret;
        }

        /// <summary>
        /// Uses the same four-key filter as the header query, but failures here are swallowed and
        /// yield an empty table.
        /// </summary>
        public DataTable ImpresionFactura_FACTURA_CABECERA_TOTALES(string NumFactura)
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("COD_FACTURA", SqlDbType.VarChar, NumFactura);
            lparms.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            lparms.Add("SERIE", SqlDbType.VarChar, Globals.SerieFact_Activa);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_TOTALES WHERE ID_COMPANY=@ID_COMPANY " + 
                    "AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Uses the same four-key filter again, over the IVA breakdown of the invoice totals.
        /// </summary>
        public DataTable ImpresionFactura_FACTURA_CABECERA_TOTALES_IVA(string NumFactura)
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("COD_FACTURA", SqlDbType.VarChar, NumFactura);
            lparms.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            lparms.Add("SERIE", SqlDbType.VarChar, Globals.SerieFact_Activa);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY " + 
                    "AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE ORDER BY COD_FACTURA", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        public DataTable ImpresionFactura_V_FACTURA_DETALLE_AGRUPADO(string CODIGO, string TIPO)
        {
            // Arguments are positional: company, then CODIGO, then TIPO. The procedure's result
            // set becomes the returned table.
            String SQL = "EXEC STORED_FACTURA_DETALLE_AGRUPADO @ID_COMPANY, @CODIGO, @TIPO;";

            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("CODIGO", SqlDbType.VarChar, CODIGO);
            lparms.Add("TIPO", SqlDbType.VarChar, TIPO);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL(SQL, lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        public DataTable ImpresionFactura_V_FACTURA_DETALLE_CONCEPTO_AGRUPADO(string CODIGO, string TIPO)
        {
            // Same call shape as the grouped detail query, against the concept-level procedure.
            String SQL = "EXEC STORED_FACTURA_DETALLE_CONCEPTO_AGRUPADO @ID_COMPANY, @CODIGO, @TIPO;";

            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("CODIGO", SqlDbType.VarChar, CODIGO);
            lparms.Add("TIPO", SqlDbType.VarChar, TIPO);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL(SQL, lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        public DataTable ConductoresCountServicios(DateTime Dia, int CodBase)
        {
            // Fixes the fifth argument to 1 and the fourth, sixth and seventh to NULL.
            // {PARAMS_BASES} is always replaced below, because an unreplaced placeholder would
            // reach the server as literal text.
            String SQL = "EXEC STORED_PARTES_DE_TRABAJO @ID_COMPANY, @COD_EMPRESA, @DIA, NULL, 1, NULL, NULL {PARAMS_BASES};";
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            lparms.Add("DIA", SqlDbType.Date, Dia);

            // With CodBase 3 the call ends "NULL, NULL , @ACCESO_MODULO_BASES, @COD_BASE,
            // @COD_USUARIO;". With -1 it ends "NULL, NULL ;" and no base parameters are bound.
            // Here 0 counts as a base, whereas ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR only
            // adds them for CodBase > 0.
            if (CodBase != -1)
            {
                SQL = SQL.Replace("{PARAMS_BASES}", ", @ACCESO_MODULO_BASES, @COD_BASE, @COD_USUARIO");

                // Access to the PERMISOS_BASES module is looked up on every call, so a change in
                // module access applies from the next call on.
                bool TieneAccesoModuloBase = new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.PERMISOS_BASES, Globals.ID_COMPANY);
                lparms.Add("ACCESO_MODULO_BASES", SqlDbType.Bit, TieneAccesoModuloBase);
                lparms.Add("COD_BASE", SqlDbType.Int, CodBase);
                lparms.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            }
            else
            {
                SQL = SQL.Replace("{PARAMS_BASES}", string.Empty);
            }

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL(SQL, lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        public DataTable ConductoresCountServicios(DateTime Dia, int CodBase, bool SoloColaboradores)
        {
            // Always sends all ten positional arguments, including the base trio, whatever CodBase
            // holds.
            String SQL = "EXEC STORED_PARTES_DE_TRABAJO @ID_COMPANY, @COD_EMPRESA, @DIA, NULL, 1, NULL, @SOLO_COLABORADORES, @ACCESO_MODULO_BASES, @COD_BASE, @COD_USUARIO;";

            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            lparms.Add("DIA", SqlDbType.Date, Dia);
            // A false flag is sent as DBNull, not as bit 0, so the procedure sees NULL whenever
            // collaborators are not restricted. The true value is boxed to object so both branches
            // of the conditional share one type.
            lparms.Add("SOLO_COLABORADORES", SqlDbType.Bit, SoloColaboradores ? (object)true : DBNull.Value);

            bool TieneAccesoModuloBase = new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.PERMISOS_BASES, Globals.ID_COMPANY);
            lparms.Add("ACCESO_MODULO_BASES", SqlDbType.Bit, TieneAccesoModuloBase);
            lparms.Add("COD_BASE", SqlDbType.Int, CodBase);
            lparms.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL(SQL, lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Delegates with Presupuesto false, so the result has no budget columns.
        /// </summary>
        public DataTable ClientesDelDia(DateTime Dia)
        {
            return ClientesDelDia(Dia, false);
        }

        public DataTable ClientesDelDia(DateTime Dia, bool Presupuesto)
        {
            // Grouping by client and email gives each client one row per day, however many
            // services it has that day.
            String SQL = "SELECT C.COD_CLIENTE, V.NOMBRE_CLIENTE, C.E_MAIL " +
                "FROM V_SERV_UNIFICADA V JOIN CLIENTE C ON (V.ID_COMPANY=C.ID_COMPANY AND V.COD_CLIENTE=C.COD_CLIENTE) " +
                "WHERE V.ID_COMPANY=@ID_COMPANY AND V.FECHA_SALIDA=@DIA GROUP BY C.COD_CLIENTE, V.NOMBRE_CLIENTE, C.E_MAIL ";
            if (Presupuesto)
            {
                // Grouping also by P.COD_PRESUPUESTO gives one row per client and budget. A client
                // with two budgeted services that day plus one service without a budget yields
                // three rows.
                SQL = "SELECT C.COD_CLIENTE, V.NOMBRE_CLIENTE, C.E_MAIL, P.CLI_E_MAIL, P.COD_PRESUPUESTO " +
                    "FROM V_SERV_UNIFICADA V JOIN CLIENTE C ON (V.ID_COMPANY=C.ID_COMPANY AND V.COD_CLIENTE=C.COD_CLIENTE) " + 
                    "LEFT JOIN PRESUPUESTO P ON (V.ID_COMPANY=P.ID_COMPANY AND V.COD_PRESUPUESTO=P.COD_PRESUPUESTO) " +
                    "WHERE V.ID_COMPANY=@ID_COMPANY AND V.FECHA_SALIDA=@DIA GROUP BY C.COD_CLIENTE, P.COD_PRESUPUESTO, V.NOMBRE_CLIENTE, C.E_MAIL, P.CLI_E_MAIL";
            }
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("DIA", SqlDbType.Date, Dia);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL(SQL, lparms);

                // The extra column is added only when rows came back, so an empty result lacks
                // CORREO_ELECTRONICO. Callers must check Rows.Count before reading it.
                if (ret.Rows.Count > 0)
                {
                    // Gives callers a single address column, whichever source each row's address
                    // comes from.
                    ret.Columns.Add("CORREO_ELECTRONICO", typeof(string));
                    
                    if (Presupuesto)
                    {
                        for (int i = 0; i < ret.Rows.Count; i++)
                        {
                            // A row with no matching budget carries DBNull in COD_PRESUPUESTO.
                            // Convert.ToString turns that into an empty string, so the length test
                            // sends the row to the else branch.
                            object codPresu = ret.Rows[i]["COD_PRESUPUESTO"];
                            if (codPresu != null && Convert.ToString(codPresu).Length > 0)
                            {
                                // Budget rows take the address stored on the budget, CLI_E_MAIL,
                                // even when it is DBNull. The client's E_MAIL is not used as a
                                // fallback.
                                ret.Rows[i]["CORREO_ELECTRONICO"] = ret.Rows[i]["CLI_E_MAIL"];
                            }
                            else
                            {
                                ret.Rows[i]["CORREO_ELECTRONICO"] = ret.Rows[i]["E_MAIL"];
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < ret.Rows.Count; i++)
                        {
                            // Without budgets, every row simply copies the client's E_MAIL.
                            ret.Rows[i]["CORREO_ELECTRONICO"] = ret.Rows[i]["E_MAIL"];
                        }
                    }
                }
            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// The overloads fill in defaults in turn: null for no driver filter, false to include
        /// collaborators' services, and 0 for no base filter.
        /// </summary>
        public DataTable ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DateTime Dia)
        {
            return ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(Dia, null);
        }

        public DataTable ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DateTime Dia, string CodConductores)
        {
            return ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(Dia, CodConductores, false);
        }

        public DataTable ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DateTime Dia, string CodConductores, bool NoImprimirServiciosDeColaboradores)
        {
            return ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(Dia, CodConductores, NoImprimirServiciosDeColaboradores, 0);
        }

        public DataTable ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DateTime Dia, string CodConductores, bool NoImprimirServiciosDeColaboradores, int CodBase)
        {
            // Both placeholders must be replaced before execution. The collaborators slot always
            // becomes exactly one argument, a parameter or NULL, so the positions after it never
            // shift.
            String SQL = "EXEC STORED_PARTES_DE_TRABAJO @ID_COMPANY, @COD_EMPRESA, @DIA, @COD_CONDUCTORES, NULL {NO_IMPRIMIR_SERVICIOS_DE_COLABORADORES}, NULL {PARAMS_BASES};";
            
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            lparms.Add("DIA", SqlDbType.Date, Dia);
            // A null driver list is bound as DBNull.Value so that position receives SQL NULL.
            if (CodConductores == null)
                lparms.Add("COD_CONDUCTORES", SqlDbType.NVarChar, DBNull.Value);
            else
                lparms.Add("COD_CONDUCTORES", SqlDbType.NVarChar, CodConductores);

            if (NoImprimirServiciosDeColaboradores)
            {
                SQL = SQL.Replace("{NO_IMPRIMIR_SERVICIOS_DE_COLABORADORES}", ", @NO_IMPRIMIR_SERVICIOS_DE_COLABORADORES ");
                lparms.Add("NO_IMPRIMIR_SERVICIOS_DE_COLABORADORES", SqlDbType.Bit, true);
            }
            else
            {
                // With the flag off and CodBase 0, the text becomes "... @COD_CONDUCTORES, NULL ,
                // NULL, NULL ;".
                SQL = SQL.Replace("{NO_IMPRIMIR_SERVICIOS_DE_COLABORADORES}", ", NULL");
            }

            // Only a positive CodBase adds the base trio. Zero and negative values, including the
            // default 0 from the shorter overloads, call the procedure without it.
            if (CodBase > 0)
            {
                SQL = SQL.Replace("{PARAMS_BASES}", ", @ACCESO_MODULO_BASES, @COD_BASE, @COD_USUARIO");

                bool TieneAccesoModuloBase = new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.PERMISOS_BASES, Globals.ID_COMPANY);
                lparms.Add("ACCESO_MODULO_BASES", SqlDbType.Bit, TieneAccesoModuloBase);
                lparms.Add("COD_BASE", SqlDbType.Int, CodBase);
                lparms.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            }
            else
            {
                SQL = SQL.Replace("{PARAMS_BASES}", string.Empty);
            }

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL(SQL, lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Reads every driver-note row of the company, ordered by COD_CONDUCTOR; no date or driver
        /// filter is applied.
        /// </summary>
        public DataTable ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR_NOTAS()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_DIETARIO_CONDUCTOR_NOTAS WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONDUCTOR", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Same pattern for driver services, ordered by COD_CONDUCTOR so each driver's rows are
        /// contiguous.
        /// </summary>
        public DataTable ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR_SERVICIO()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_DIETARIO_CONDUCTOR_SERVICIO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONDUCTOR", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Same pattern for the stops of each driver service.
        /// </summary>
        public DataTable ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR_SERVICIO_PARADA()
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _TMP_DIETARIO_CONDUCTOR_SERVICIO_PARADA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONDUCTOR", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }

        /// <summary>
        /// Fetches one service row, identified by company, SERIE_FACT and COD_SERV_DISCRE, together
        /// with client, vehicle and driver descriptions.
        /// </summary>
        public DataTable ImpresionParteTrabajoIndividual(string SerieFact, int CodServDiscre)
        {
            DataTable ret = new DataTable();

            ListaParamsProc lparms = new ListaParamsProc();
            lparms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparms.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);
            lparms.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);

            try
            {

                // The LEFT JOINs keep the service row when a client, vehicle or driver is missing,
                // leaving the matching DESC_ columns DBNull. CONDUCTOR is joined twice, as CON1
                // and CON2, to resolve the first and second driver separately.
                ret = InterfaceSQL.EjecutarConsultaSQL("SELECT * , C.NOMBRE AS DESC_CLIENTE, C.NIF, C.TELEFONO_1," +
                                                        "V.MATRICULA AS DESC_VEHICULO, CON1.NOMBRE AS DESC_CONDUCTOR_1, CON2.NOMBRE AS DESC_CONDUCTOR_2 " +
                                                        "FROM SERV_DISCRE S " +
                                                        "LEFT JOIN CLIENTE C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CLIENTE = C.COD_CLIENTE) " +
                                                        "LEFT JOIN VEHICULO V ON (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO) " +
                                                        "LEFT JOIN CONDUCTOR CON1 ON (S.ID_COMPANY = CON1.ID_COMPANY AND S.COD_CONDUCTOR_1 = CON1.COD_CONDUCTOR) " +
                                                        "LEFT JOIN CONDUCTOR CON2 ON (S.ID_COMPANY = CON2.ID_COMPANY AND S.COD_CONDUCTOR_2 = CON2.COD_CONDUCTOR) " +
                                                        "WHERE S.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_DISCRE=@COD_SERV_DISCRE AND S.SERIE_FACT=@SERIE_FACT", lparms);

            }
            catch (Exception ex)
            { }

            return ret;
        }
    }
}
