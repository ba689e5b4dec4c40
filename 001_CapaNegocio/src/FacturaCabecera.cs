/*
 * Keeps one invoice header row from FACTURA_CABECERA in memory and runs the header's database
 * operations through InterfaceSQL. An instance gets its defaults from Init and is then filled
 * either by LlenaDatos from a DataRow or by setting properties. Its key fields COD_FACTURA,
 * COD_EMPRESA and SERIE, together with Globals.ID_COMPANY, pick the row for Update, the cobro
 * methods, the sent mark and the bank update. Update and CrearCobros pass the inherited TRANS,
 * while Delete opens, commits and rolls back its own transaction. The other writes are issued
 * without a transaction argument. Stored procedures cancel invoices, create credit notes and
 * compute hashes, and each result is read from the last parameter in the list they return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Shared state lives in the private backing fields declared below. Methods read them through
    /// the properties, so the trimming done by the CLI_NIF and CLI_NOMBRE getters also applies to
    /// what Update writes.
    /// </summary>
    public class FacturaCabecera : ObjetoTransaccional
    {
        private string _sOrigenError;

        /// <summary>
        /// Init runs before any caller code, so every string field starts non-null. This matters
        /// because the CLI_NIF and CLI_NOMBRE getters call Trim, and Update reads every property
        /// without checking for null.
        /// </summary>
        public FacturaCabecera()
        {
            Init();
        }

        /// <summary>
        /// Sets the sentinel values that Update turns into SQL NULL: DateTime.MinValue for the four
        /// nullable dates, 0 for COD_FORMA_PAGO and COD_USUARIO_TRASPASO, and the empty string for
        /// COD_FACTURA_ABONO and COD_FACTURA_RELACIONADA. Any other empty string is stored as an
        /// empty string, not as NULL.
        /// </summary>
        private void Init()
        {
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
            _FECHA = DateTime.MinValue;
            _COD_CLIENTE = 0;
            _CLI_NIF = string.Empty;
            _CLI_NOMBRE = string.Empty;
            _CLI_DOMICILIO = string.Empty;
            _CLI_PROVINCIA = string.Empty;
            _CLI_PAIS = string.Empty;
            _CLI_COD_POSTAL = string.Empty;
            _CLI_POBLACION = string.Empty;
            _DIA_PAGO_1 = 0;
            _DIA_PAGO_2 = 0;
            _DIA_PAGO_3 = 0;
            _COD_FORMA_PAGO = 0;
            _IMPRESO = string.Empty;
            _TEXTO_FACTURA = string.Empty;
            _FECHA_VCTO = DateTime.MinValue;
            _ABONO_REALIZADO = string.Empty;
            _ANOTACIONES = string.Empty;
            _COD_FACTURA_ABONO = string.Empty;
            _COD_FACTURA_RELACIONADA = string.Empty;
            _FECHA_ENVIO = DateTime.MinValue;
            _ENVIO_MAIL = string.Empty;
            _ENVIO_CONVENCIONAL = string.Empty;
            // CONTABILIZADO is the only field with a non-empty default. A header built from
            // scratch and saved with Update therefore stores 'N', and ContabilizarFacturas later
            // switches it to 'S'.
            _CONTABILIZADO = "N";
            _ENVIO_ENMANO = string.Empty;
            _CLI_DOMICILIO_FISCAL = string.Empty;
            _CLI_COD_POSTAL_FISCAL = string.Empty;
            _CLI_POBLACION_FISCAL = string.Empty;
            _CLI_PROVINCIA_FISCAL = string.Empty;
            _COD_IBAN = string.Empty;
            _COD_SWIFT = string.Empty;
            _TEXTO_AGRUPACION = string.Empty;
            _PAGADO = string.Empty;
            _FACTURA_EN_OV = false;
            _FACTURAE_USUARIO = string.Empty;
            _FACTURAE_FECHA = DateTime.MinValue;
            _FACTURAE_XML = string.Empty;
            _FACTURAE_INVOICECODE = string.Empty;
            _CLI_CUENTA_BANCARIA = string.Empty;
            // ENTIDAD_BANCARIA is not in Update's SET list and is not read by LlenaDatos. Its only
            // write path is UpdateEntidadBancaria, so a value set here or by a caller reaches the
            // database only through that method.
            _ENTIDAD_BANCARIA = string.Empty;
            _COD_USUARIO_TRASPASO = 0;
            _FECHA_HORA_TRASPASO = DateTime.MinValue;
            _FACTURAE_EXPORTADO = false;
            _HASH_FACTURA = string.Empty;
            _HASH_VERSION = 0;
            _TICKETBAI_URL = string.Empty;
            _TICKETBAI_FINGERPRINT = string.Empty;
            _FACTURAE_TAXCODE = string.Empty;
            _DUDOSO_COBRO = false;
        }

        #region MetodosPublicos


        /// <summary>
        /// Rewrites every column listed in the statement for the row that matches the four-part
        /// key, then returns whatever InterfaceSQL.EjecutarComandoSQL returns. Because it runs on
        /// TRANS, a caller that groups this with other writes sets TRANS first.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRetorno;
            ListaParamsProc parmEntrada = new ListaParamsProc();

            // The key columns appear in both SET and WHERE with the same parameters, so they are
            // assigned their current values. Changing COD_FACTURA, COD_EMPRESA or SERIE in memory
            // therefore makes the WHERE clause target a different row, or no row, rather than
            // renaming this one.
            sSQL = "UPDATE FACTURA_CABECERA SET " +
            "ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, FECHA=@FECHA, COD_CLIENTE=@COD_CLIENTE, CLI_NIF=@CLI_NIF, CLI_NOMBRE=@CLI_NOMBRE, CLI_DOMICILIO=@CLI_DOMICILIO, CLI_PROVINCIA=@CLI_PROVINCIA, CLI_PAIS=@CLI_PAIS, CLI_COD_POSTAL=@CLI_COD_POSTAL, CLI_POBLACION=@CLI_POBLACION, DIA_PAGO_1=@DIA_PAGO_1, DIA_PAGO_2=@DIA_PAGO_2, DIA_PAGO_3=@DIA_PAGO_3, COD_FORMA_PAGO=@COD_FORMA_PAGO, IMPRESO=@IMPRESO, TEXTO_FACTURA=@TEXTO_FACTURA, FECHA_VCTO=@FECHA_VCTO, ABONO_REALIZADO=@ABONO_REALIZADO, ANOTACIONES=@ANOTACIONES, COD_FACTURA_ABONO=@COD_FACTURA_ABONO, COD_FACTURA_RELACIONADA=@COD_FACTURA_RELACIONADA, FECHA_ENVIO=@FECHA_ENVIO, ENVIO_MAIL=@ENVIO_MAIL, ENVIO_CONVENCIONAL=@ENVIO_CONVENCIONAL, CONTABILIZADO=@CONTABILIZADO, ENVIO_ENMANO=@ENVIO_ENMANO, CLI_DOMICILIO_FISCAL=@CLI_DOMICILIO_FISCAL, CLI_COD_POSTAL_FISCAL=@CLI_COD_POSTAL_FISCAL, CLI_POBLACION_FISCAL=@CLI_POBLACION_FISCAL, CLI_PROVINCIA_FISCAL=@CLI_PROVINCIA_FISCAL, COD_IBAN=@COD_IBAN, COD_SWIFT=@COD_SWIFT, TEXTO_AGRUPACION=@TEXTO_AGRUPACION, PAGADO=@PAGADO, FACTURA_EN_OV=@FACTURA_EN_OV, FACTURAE_USUARIO=@FACTURAE_USUARIO, FACTURAE_FECHA=@FACTURAE_FECHA, FACTURAE_XML=@FACTURAE_XML, FACTURAE_INVOICECODE=@FACTURAE_INVOICECODE, CLI_CUENTA_BANCARIA=@CLI_CUENTA_BANCARIA, COD_USUARIO_TRASPASO=@COD_USUARIO_TRASPASO, FECHA_HORA_TRASPASO=@FECHA_HORA_TRASPASO, FACTURAE_EXPORTADO=@FACTURAE_EXPORTADO, HASH_FACTURA=@HASH_FACTURA, HASH_VERSION=@HASH_VERSION, TICKETBAI_URL=@TICKETBAI_URL, TICKETBAI_FINGERPRINT=@TICKETBAI_FINGERPRINT, FACTURAE_TAXCODE=@FACTURAE_TAXCODE, DUDOSO_COBRO=@DUDOSO_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;"; 


            // The company id comes from Globals at call time, not from the object. A header loaded
            // while one company was active is written against whichever company Globals.ID_COMPANY
            // holds now.
            parmEntrada.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parmEntrada.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            parmEntrada.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            parmEntrada.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
            // DateTime.MinValue is the marker for "no date" and is sent as NULL. A header fresh
            // from Init therefore writes a NULL FECHA, and the Date type drops any time part of a
            // real value.
            if (FECHA == DateTime.MinValue)
                parmEntrada.Add("FECHA", System.Data.SqlDbType.Date, DBNull.Value);
            else
                parmEntrada.Add("FECHA", System.Data.SqlDbType.Date, FECHA);
            parmEntrada.Add("COD_CLIENTE", System.Data.SqlDbType.Int, COD_CLIENTE);
            parmEntrada.Add("CLI_NIF", System.Data.SqlDbType.VarChar, CLI_NIF);
            parmEntrada.Add("CLI_NOMBRE", System.Data.SqlDbType.VarChar, CLI_NOMBRE);
            parmEntrada.Add("CLI_DOMICILIO", System.Data.SqlDbType.VarChar, CLI_DOMICILIO);
            parmEntrada.Add("CLI_PROVINCIA", System.Data.SqlDbType.VarChar, CLI_PROVINCIA);
            parmEntrada.Add("CLI_PAIS", System.Data.SqlDbType.VarChar, CLI_PAIS);
            parmEntrada.Add("CLI_COD_POSTAL", System.Data.SqlDbType.VarChar, CLI_COD_POSTAL);
            parmEntrada.Add("CLI_POBLACION", System.Data.SqlDbType.VarChar, CLI_POBLACION);
            parmEntrada.Add("DIA_PAGO_1", System.Data.SqlDbType.Int, DIA_PAGO_1);
            parmEntrada.Add("DIA_PAGO_2", System.Data.SqlDbType.Int, DIA_PAGO_2);
            parmEntrada.Add("DIA_PAGO_3", System.Data.SqlDbType.Int, DIA_PAGO_3);
            // Zero means no payment method and is sent as NULL. For example, a header whose
            // COD_FORMA_PAGO was never loaded or set writes NULL rather than 0.
            if (COD_FORMA_PAGO == 0)
                parmEntrada.Add("COD_FORMA_PAGO", System.Data.SqlDbType.Int, DBNull.Value);
            else
                parmEntrada.Add("COD_FORMA_PAGO", System.Data.SqlDbType.Int, COD_FORMA_PAGO);

            parmEntrada.Add("IMPRESO", System.Data.SqlDbType.VarChar, IMPRESO);


            // Due date, send date, e-invoice date and transfer date all follow the same
            // MinValue-to-NULL rule. Keep that rule if a new date column is added, so unset dates
            // don't reach the database as a real value.
            if (FECHA_VCTO == DateTime.MinValue)
                parmEntrada.Add("FECHA_VCTO", System.Data.SqlDbType.Date, DBNull.Value);
            else
                parmEntrada.Add("FECHA_VCTO", System.Data.SqlDbType.Date, FECHA_VCTO);
            parmEntrada.Add("ABONO_REALIZADO", System.Data.SqlDbType.VarChar, ABONO_REALIZADO);
            parmEntrada.Add("ANOTACIONES", System.Data.SqlDbType.VarChar, ANOTACIONES);
            parmEntrada.Add("TEXTO_FACTURA", System.Data.SqlDbType.VarChar, TEXTO_FACTURA);
            // Only the exact empty string becomes NULL; a value of spaces is sent as is.
            // LlenaDatos leaves this field empty when the column is NULL, so a load-then-Update
            // round trip keeps the NULL.
            if (COD_FACTURA_ABONO == string.Empty)
                parmEntrada.Add("COD_FACTURA_ABONO", System.Data.SqlDbType.VarChar, DBNull.Value);
            else
                parmEntrada.Add("COD_FACTURA_ABONO", System.Data.SqlDbType.VarChar, COD_FACTURA_ABONO);
            if (COD_FACTURA_RELACIONADA == string.Empty)
                parmEntrada.Add("COD_FACTURA_RELACIONADA", System.Data.SqlDbType.VarChar, DBNull.Value);
            else
                parmEntrada.Add("COD_FACTURA_RELACIONADA", System.Data.SqlDbType.VarChar, COD_FACTURA_RELACIONADA);
            if (FECHA_ENVIO == DateTime.MinValue)
                parmEntrada.Add("FECHA_ENVIO", System.Data.SqlDbType.Date, DBNull.Value);
            else
                parmEntrada.Add("FECHA_ENVIO", System.Data.SqlDbType.Date, FECHA_ENVIO);
            parmEntrada.Add("ENVIO_MAIL", System.Data.SqlDbType.VarChar, ENVIO_MAIL);
            parmEntrada.Add("ENVIO_CONVENCIONAL", System.Data.SqlDbType.VarChar, ENVIO_CONVENCIONAL);
            parmEntrada.Add("CONTABILIZADO", System.Data.SqlDbType.VarChar, CONTABILIZADO);
            parmEntrada.Add("ENVIO_ENMANO", System.Data.SqlDbType.VarChar, ENVIO_ENMANO);
            parmEntrada.Add("CLI_DOMICILIO_FISCAL", System.Data.SqlDbType.VarChar, CLI_DOMICILIO_FISCAL);
            parmEntrada.Add("CLI_COD_POSTAL_FISCAL", System.Data.SqlDbType.VarChar, CLI_COD_POSTAL_FISCAL);
            parmEntrada.Add("CLI_POBLACION_FISCAL", System.Data.SqlDbType.VarChar, CLI_POBLACION_FISCAL);
            parmEntrada.Add("CLI_PROVINCIA_FISCAL", System.Data.SqlDbType.VarChar, CLI_PROVINCIA_FISCAL);
            parmEntrada.Add("COD_IBAN", System.Data.SqlDbType.VarChar, COD_IBAN);
            parmEntrada.Add("COD_SWIFT", System.Data.SqlDbType.VarChar, COD_SWIFT);
            parmEntrada.Add("TEXTO_AGRUPACION", System.Data.SqlDbType.VarChar, TEXTO_AGRUPACION);
            parmEntrada.Add("PAGADO", System.Data.SqlDbType.VarChar, PAGADO);
            // The three bool properties go out as Bit, while flag-like text fields such as
            // IMPRESO, PAGADO and CONTABILIZADO go out as VarChar exactly as held.
            parmEntrada.Add("FACTURA_EN_OV", System.Data.SqlDbType.Bit, FACTURA_EN_OV);
            parmEntrada.Add("FACTURAE_USUARIO", System.Data.SqlDbType.VarChar, FACTURAE_USUARIO);
            // FACTURAE_FECHA and FECHA_HORA_TRASPASO use DateTime, which keeps the time of day.
            // FECHA, FECHA_VCTO and FECHA_ENVIO use Date, which keeps only the day.
            if (FACTURAE_FECHA == DateTime.MinValue)
                parmEntrada.Add("FACTURAE_FECHA", System.Data.SqlDbType.DateTime, DBNull.Value);
            else
                parmEntrada.Add("FACTURAE_FECHA", System.Data.SqlDbType.DateTime, FACTURAE_FECHA);
            // The e-invoice, hash and TicketBAI text fields are sent as NVarChar, while the
            // customer and flag fields use VarChar.
            parmEntrada.Add("FACTURAE_XML", System.Data.SqlDbType.NVarChar, FACTURAE_XML);
            parmEntrada.Add("FACTURAE_INVOICECODE", System.Data.SqlDbType.NVarChar, FACTURAE_INVOICECODE);
            parmEntrada.Add("CLI_CUENTA_BANCARIA", System.Data.SqlDbType.VarChar, CLI_CUENTA_BANCARIA);
            // Any value that is not positive becomes NULL, not only zero. For example, -1 and 0
            // both write NULL, while 7 writes 7.
            if (COD_USUARIO_TRASPASO > 0)
                parmEntrada.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, COD_USUARIO_TRASPASO);
            else
                parmEntrada.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, DBNull.Value);
            if (FECHA_HORA_TRASPASO == DateTime.MinValue)
                parmEntrada.Add("FECHA_HORA_TRASPASO", System.Data.SqlDbType.DateTime, DBNull.Value);
            else
                parmEntrada.Add("FECHA_HORA_TRASPASO", System.Data.SqlDbType.DateTime, FECHA_HORA_TRASPASO);
            parmEntrada.Add("FACTURAE_EXPORTADO", System.Data.SqlDbType.Bit, FACTURAE_EXPORTADO);
            parmEntrada.Add("HASH_FACTURA", System.Data.SqlDbType.NVarChar, HASH_FACTURA);
            parmEntrada.Add("HASH_VERSION", System.Data.SqlDbType.Int, HASH_VERSION);
            parmEntrada.Add("TICKETBAI_URL", System.Data.SqlDbType.NVarChar, TICKETBAI_URL);
            parmEntrada.Add("TICKETBAI_FINGERPRINT", System.Data.SqlDbType.NVarChar, TICKETBAI_FINGERPRINT);
            parmEntrada.Add("FACTURAE_TAXCODE", System.Data.SqlDbType.NVarChar, FACTURAE_TAXCODE);
            parmEntrada.Add("DUDOSO_COBRO", System.Data.SqlDbType.Bit, DUDOSO_COBRO);

            // TRANS is the only way this statement joins a caller's transaction; what
            // EjecutarComandoSQL returns is passed back unchanged.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, parmEntrada, TRANS);

            return iRetorno;
        }

        /// <summary>
        /// Cancels an invoice. It opens its own transaction, reads the current header rows, writes
        /// one Auditoria record for each row, then calls STORED_ANULAR_FACTURA. It commits only
        /// when the procedure's output flag is true. Returns 1 on commit and -1 on any exception or
        /// false flag, rolling back in both cases so no audit row survives without the
        /// cancellation.
        /// </summary>
        public int Delete(string guid, string motivo)
        {
            List<SqlParameter> parametros = new List<SqlParameter>();
            // These SqlParameter objects are for the stored procedure call further down. The
            // lookup query uses its own ListaParamsProc, so the same company and invoice code are
            // bound twice.
            SqlParameter companyId = new SqlParameter("@ID_COMPANY", SqlDbType.Int);
            companyId.Value = Globals.ID_COMPANY;
            parametros.Add(companyId);
            SqlParameter codigoFactura = new SqlParameter("@COD_FACTURA", SqlDbType.NVarChar);
            codigoFactura.Value = COD_FACTURA;
            parametros.Add(codigoFactura);
            SqlParameter g = new SqlParameter("@GUID", SqlDbType.NVarChar);
            g.Value = guid;
            parametros.Add(g);
            SqlParameter mo = new SqlParameter("@MOTIVO", SqlDbType.NVarChar);
            mo.Value = motivo;
            parametros.Add(mo);
            // The logged-in user id and name and the machine's MAC address and name come from
            // Globals and travel with the cancellation, together with the guid and reason given by
            // the caller.
            SqlParameter userId = new SqlParameter("@COD_USUARIO", SqlDbType.Int);
            userId.Value = Globals.LoggedUserID;
            parametros.Add(userId);
            SqlParameter usuario = new SqlParameter("@USUARIO", SqlDbType.NVarChar);
            usuario.Value = Globals.LoggedUser;
            parametros.Add(usuario);
            SqlParameter m = new SqlParameter("@MAC_EQUIPO", SqlDbType.NVarChar);
            m.Value = Globals.MaquinaMac;
            parametros.Add(m);
            SqlParameter nom = new SqlParameter("@NOMBRE_EQUIPO", SqlDbType.NVarChar);
            nom.Value = Globals.MaquinaNombrePC;
            parametros.Add(nom);
            // The output flag is added last on purpose: the result check reads the last element of
            // the returned list, so any new parameter must be inserted before this one.
            SqlParameter intRetorno = new SqlParameter("@IntRetorno", SqlDbType.Bit);
            intRetorno.Direction = ParameterDirection.Output;
            parametros.Add(intRetorno);

            // Matches on company and COD_FACTURA only, without COD_EMPRESA or SERIE. Every header
            // with this code in the current company gets its own audit snapshot.
            string sSQL = "SELECT * FROM FACTURA_CABECERA WHERE ID_COMPANY = @ID_COMPANY AND COD_FACTURA = @COD_FACTURA ;";
            ListaParamsProc listaParametros = new ListaParamsProc();
            listaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_FACTURA", System.Data.SqlDbType.NVarChar, COD_FACTURA);
            // This transaction is separate from TRANS and is shared by the lookup, the audit
            // inserts and the procedure call. Each exit path below either commits it or rolls it
            // back.
            SqlTransaction Tran1 = InterfaceSQL.AbrirTransaccion(); // Abrimos transaccion nueva
            DataTable dataTable = new DataTable();
            try
            {
                // A failed lookup rolls back before any audit row is written and returns -1
                // without calling the procedure.
                dataTable = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParametros, Tran1);
            }
            catch (Exception)
            {
                InterfaceSQL.RollbackTransaccion(Tran1);
                return -1;
            }
            try
            {
                // Each row is loaded into a new FacturaCabecera, so the audit records the stored
                // state rather than any unsaved edits on this instance. With zero rows no audit is
                // written, but the procedure is still called.
                foreach (DataRow row in dataTable.Rows)
                {
                    FacturaCabecera facturaCabecera = new FacturaCabecera();
                    facturaCabecera.LlenaDatos(row);
                    Auditoria auditoria = new Auditoria("DELETE_FACTURA", facturaCabecera);
                    // The audit insert runs inside Tran1, so any later rollback also removes these
                    // audit rows.
                    auditoria.TRANS = Tran1;
                    auditoria.Insert();
                }
            }
            catch (Exception)
            {
                InterfaceSQL.RollbackTransaccion(Tran1);
                return -1;
            }
            try
            {
                List<SqlParameter> parametrosDevueltos = InterfaceSQL.LlamarStoredProcedure("STORED_ANULAR_FACTURA", parametros, Globals.sqlConn, Tran1);
                // The procedure's result is the last returned parameter. If it comes back as
                // DBNull, Convert.ToBoolean throws, and the catch below rolls back and returns -1
                // just as for a false flag.
                if (Convert.ToBoolean(parametrosDevueltos[parametrosDevueltos.Count - 1].Value))
                {
                    InterfaceSQL.CommitTransaccion(Tran1);
                    return 1;
                }
                else
                {
                    InterfaceSQL.RollbackTransaccion(Tran1);
                    return -1;
                }
            }
            catch (Exception)
            {
                InterfaceSQL.RollbackTransaccion(Tran1);
                return -1;

            }
        }

        /// <summary>
        /// Si se pasa fecha abono 01/01/0001 es que es la fecha de la factura
        /// </summary>
        /// <param name="fechaAbono"></param>
        /// <returns></returns>
        public string CrearAbono(DateTime fechaAbono, int serieAgrupaAbono, int ejercicioAbono, string codRemesa)
        {
            // Creates a credit note from this invoice through STORED_CREAR_FACTURA_ABONO and
            // returns the new invoice code from the output parameter. The call gets no transaction
            // argument, so it does not join TRANS. Any exception is swallowed and turned into an
            // empty string, so callers test for "" to detect failure.
            List<SqlParameter> parametros = new List<SqlParameter>();
            SqlParameter companyId = new SqlParameter("@ID_COMPANY", SqlDbType.Int);
            companyId.Value = Globals.ID_COMPANY;
            parametros.Add(companyId);
            // The source invoice key comes from this instance, with SERIE sent under the name
            // @SERIE_FACT, while the year, grouping series, date and remittance code come from the
            // caller.
            SqlParameter codFacturaFrom = new SqlParameter("@COD_FACTURA_FROM", SqlDbType.VarChar);
            codFacturaFrom.Value = COD_FACTURA;
            parametros.Add(codFacturaFrom);
            SqlParameter empresa = new SqlParameter("@COD_EMPRESA", SqlDbType.Int);
            empresa.Value = COD_EMPRESA;
            parametros.Add(empresa);
            SqlParameter serie = new SqlParameter("@SERIE_FACT", SqlDbType.VarChar);
            serie.Value = SERIE;
            parametros.Add(serie);
            SqlParameter ejercicio = new SqlParameter("@EJERCICIO", SqlDbType.Int);
            ejercicio.Value = ejercicioAbono;
            parametros.Add(ejercicio);
            SqlParameter serieAgrupa = new SqlParameter("@SERIE_AGRUPA", SqlDbType.Int);
            serieAgrupa.Value = serieAgrupaAbono;
            parametros.Add(serieAgrupa);
            SqlParameter fecha = new SqlParameter("@FECHA_ABONO", SqlDbType.DateTime);
            fecha.Value = fechaAbono;
            parametros.Add(fecha);
            SqlParameter remesa = new SqlParameter("@COD_REMESA", SqlDbType.VarChar);
            remesa.Value = codRemesa;
            parametros.Add(remesa);
            // The creating user is always the currently logged-in user from Globals.
            SqlParameter userId = new SqlParameter("@COD_USUARIO", SqlDbType.Int);

            userId.Value = Globals.LoggedUserID;
            parametros.Add(userId);

            // The output is declared with size 50 and added last, because the result is read from
            // the last element of the returned list.
            SqlParameter codFactura = new SqlParameter("@COD_FACTURA", SqlDbType.VarChar, 50);
            codFactura.Direction = ParameterDirection.Output;
            parametros.Add(codFactura);


            try
            {
                List<SqlParameter> parametrosDevueltos = InterfaceSQL.LlamarStoredProcedure("STORED_CREAR_FACTURA_ABONO", parametros, Globals.sqlConn);
                // Convert.ToString turns a DBNull output into an empty string, so a procedure that
                // sets no code looks the same to the caller as an exception.
                string iRetorno = Convert.ToString(parametrosDevueltos[parametrosDevueltos.Count - 1].Value);
                return iRetorno;
            }
            catch (Exception)
            {
                return "";
            }


        }

        /// <summary>
        /// Registers a payment for each listed invoice in a single INSERT ... SELECT. Each payment
        /// uses the invoice's total as its amount, together with the payment method and date passed
        /// in. Apart from TRANS, the fields of this instance are not used. Returns true when the
        /// command reports more than zero affected rows.
        /// </summary>
        public bool CrearCobros(List<string> ListCodFactura, int CodFormaCobro, DateTime FechaCobro)
        {
            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_FORMA_COBRO", System.Data.SqlDbType.Int, CodFormaCobro);
            lp.Add("FECHA_COBRO", System.Data.SqlDbType.Date, FechaCobro);
            List<string> nombresParametros = new List<string>();
            // Each code gets its own numbered parameter instead of being pasted into the SQL. For
            // example, the list ["'A1'", "B2"] binds @COD_FACTURA_0 = A1 and @COD_FACTURA_1 = B2,
            // because Trim removes surrounding single quotes. A null entry stays null.
            for (int n = 0; n < ListCodFactura.Count; n++)
            {
                string nombre = "COD_FACTURA_" + n;
                nombresParametros.Add("@" + nombre);
                lp.Add(nombre, System.Data.SqlDbType.VarChar, ListCodFactura[n] == null ? null : ListCodFactura[n].Trim('\''));
            }
            // Joins only the parameter names, so the IN list holds no data values. For the
            // two-item example it becomes "@COD_FACTURA_0,@COD_FACTURA_1". An empty input list
            // produces "IN ()", which SQL Server does not accept, so callers pass at least one
            // code.
            string facturas = String.Join(",", nombresParametros);

            // ID_COBRO is numbered per invoice, matched on the full four-part key. An invoice with
            // no existing payments gets 1; one whose highest ID_COBRO is 2 gets 3. An invoice
            // without a FACTURA_CABECERA_TOTALES row is dropped by the join and gets no payment. A
            // code that repeats in the list still yields one row per matching header.
            string sSql = string.Format(@"INSERT INTO FACTURA_CABECERA_COBRO
									(ID_COMPANY,
									COD_FACTURA,
									COD_EMPRESA,
									SERIE,
									ID_COBRO,
									COD_FORMA_COBRO,
									FECHA,
									IMPORTE,
									EFECTIVO,
									NOTAS,                                
									ID_GUID,
									NOMBRE_ORIGINAL,
									TRASPASADO,
									COD_USUARIO_TRASPASO,
									FECHA_HORA_TRASPASO)
									SELECT
                                    FC.ID_COMPANY,
                                    FC.COD_FACTURA,
                                    FC.COD_EMPRESA,
									FC.SERIE,
        							CASE WHEN
												(SELECT MAX(ID_COBRO)
												FROM FACTURA_CABECERA_COBRO FCC
												WHERE FC.ID_COMPANY= FCC.ID_COMPANY
												AND FC.COD_FACTURA= FCC.COD_FACTURA
												AND FC.COD_EMPRESA= FCC.COD_EMPRESA
												AND FC.SERIE= FCC.SERIE) IS NULL
											THEN 1
											ELSE
												(SELECT MAX(ID_COBRO)
												FROM FACTURA_CABECERA_COBRO FCC
												WHERE FC.ID_COMPANY = FCC.ID_COMPANY
												AND FC.COD_FACTURA = FCC.COD_FACTURA
												AND FC.COD_EMPRESA = FCC.COD_EMPRESA
												AND FC.SERIE = FCC.SERIE) + 1
											END 	
											AS ID_COBRO,
                    						@COD_FORMA_COBRO AS COD_FORMA_COBRO,
                                            @FECHA_COBRO AS FECHA,
                                            FCT.TOTAL AS IMPORTE,
                                            NULL AS EFECTIVO,
                                            NULL AS NOTAS,
                                            NULL AS ID_GUID,
                                            NULL AS NOMBRE_ORIGINAL,
                                            0 AS TRASPASADO,
                                            NULL AS COD_USUARIO_TRASPASO,
                                            NULL AS FECHA_HORA_TRASPASO
								FROM FACTURA_CABECERA FC
									JOIN FACTURA_CABECERA_TOTALES FCT ON
                                    (FC.ID_COMPANY = FCT.ID_COMPANY
                                    AND FC.COD_FACTURA = FCT.COD_FACTURA
                                    AND FC.COD_EMPRESA = FCT.COD_EMPRESA
                                    AND FC.SERIE = FCT.SERIE)
                                WHERE FC.ID_COMPANY = @ID_COMPANY AND FC.COD_FACTURA IN ({0})", facturas);

            // True only when the returned count is positive. Zero matched invoices, or -1, gives
            // false.
            int iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lp, TRANS);
            return iRet > 0;
        }

        /// <summary>
        /// Deletes every payment row for this invoice's four-part key, without passing TRANS.
        /// Returns false only when EjecutarComandoSQL returns -1, so deleting zero rows still
        /// counts as success.
        /// </summary>
        public bool EliminarCobros()
        {
            ListaParamsProc lp = new ListaParamsProc();
            string sSql = "DELETE FROM FACTURA_CABECERA_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";
            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            lp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            lp.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);

            int iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lp);
            if (iRet == -1)
                return false;

            else
                return true;
        }


        /// <summary>
        /// Stamps today's date, without a time part, and ENVIO_MAIL = 'S' straight in the database.
        /// The instance's own FECHA_ENVIO and ENVIO_MAIL are left unchanged, so calling Update
        /// afterwards on the same instance writes the previous values back.
        /// </summary>
        public void MarcarFacturaComoEnviada()
        {
            string sSQL = "UPDATE FACTURA_CABECERA SET FECHA_ENVIO=@FECHA, ENVIO_MAIL='S' WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE";
            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            lp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            lp.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
            lp.Add("FECHA", System.Data.SqlDbType.Date, DateTime.Today);
            InterfaceSQL.EjecutarComandoSQL(sSQL, lp);
        }

        /// <param name="CodUsuario">si no se envia este parametro es -1. Para las facturas ya contabilizadas pondria el usuario que la trasapasó. Pero si las marco manual siempre se escribe el usuario que lo ejecuta</param>
        public void ContabilizarFacturas(Dictionary<string, object> Filtros, int CodUsuario)
        {
            // Marks invoices of the current company as CONTABILIZADO = 'S' in bulk, choosing them
            // from the optional keys in Filtros. This instance's fields are not used. With an
            // empty dictionary, every invoice of the company is marked and stamped.
            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            if (CodUsuario != -1)
                lp.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, CodUsuario);
            else
                lp.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, DBNull.Value);
            // One timestamp is taken before the statement runs, so every row updated by this call
            // gets the same FECHA_HORA_TRASPASO.
            lp.Add("FECHA_HORA_TRASPASO", System.Data.SqlDbType.DateTime, DateTime.Now);

            // The {FILTROS} placeholder is filled only with fixed SQL fragments; every filter
            // value is bound as a parameter.
            string sSql = @"UPDATE FACTURA_CABECERA SET CONTABILIZADO='S', COD_USUARIO_TRASPASO=@COD_USUARIO_TRASPASO, FECHA_HORA_TRASPASO=@FECHA_HORA_TRASPASO WHERE ID_COMPANY=@ID_COMPANY {FILTROS} ";
            string SqlFiltros = "";

            // Convert.ToDateTime accepts either a DateTime or a convertible string. Both date
            // bounds are inclusive and compared as Date, so a bound's time of day is dropped.
            if (Filtros.ContainsKey("FECHA_MIN"))
            {
                lp.Add("FECHA_MIN", System.Data.SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                SqlFiltros += " AND FECHA >= @FECHA_MIN ";
            }

            if (Filtros.ContainsKey("FECHA_MAX"))
            {
                lp.Add("FECHA_MAX", System.Data.SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                SqlFiltros += " AND FECHA <= @FECHA_MAX ";
            }

            // The company and client filters are converted with Convert.ToInt32, so the dictionary
            // may hold those values as numbers or numeric strings.
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                lp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                SqlFiltros += " AND COD_EMPRESA=@COD_EMPRESA ";
            }

            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                lp.Add("COD_CLIENTE", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                SqlFiltros += " AND COD_CLIENTE=@COD_CLIENTE ";
            }

            // Only an explicit false limits the update to rows not yet 'S', counting NULL as not
            // marked. When the key is true or absent, rows already marked are stamped again with
            // the new user and time.
            if (Filtros.ContainsKey("BCONTABILIZADAS"))
            {
                if (!Convert.ToBoolean(Filtros["BCONTABILIZADAS"])) // sea falso es cuando quieres traspasar las no contabilizadas
                {
                    SqlFiltros += " AND (CONTABILIZADO <> 'S' OR CONTABILIZADO IS NULL) ";
                }
            }

            sSql = sSql.Replace("{FILTROS}", SqlFiltros);
            int iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lp);
        }

        /// <summary>
        /// Copies each known column into its property only when the row's table has that column and
        /// the value's ToString() is not empty. DBNull.ToString() returns "", so NULL columns leave
        /// the field at its Init default or its previous value. That also lets a partial SELECT
        /// fill only some fields, but a reused instance keeps old values wherever the new row has
        /// NULL.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // The check and assignment pattern repeats for every column; a new column needs this
            // block and also an entry in Update if it should round-trip. A string column that
            // holds "" is skipped in the same way as NULL.
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
                if (dr["COD_FACTURA"].ToString().Length > 0)
                    COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("SERIE") != -1)
                if (dr["SERIE"].ToString().Length > 0)
                    SERIE = Convert.ToString(dr["SERIE"]);
            // Convert.ToDateTime is used on the raw cell value, so a DateTime cell is taken as is
            // and a string cell has to be parseable.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
                if (dr["COD_CLIENTE"].ToString().Length > 0)
                    COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("CLI_NIF") != -1)
                if (dr["CLI_NIF"].ToString().Length > 0)
                    CLI_NIF = Convert.ToString(dr["CLI_NIF"]);
            if (dr.Table.Columns.IndexOf("CLI_NOMBRE") != -1)
                if (dr["CLI_NOMBRE"].ToString().Length > 0)
                    CLI_NOMBRE = Convert.ToString(dr["CLI_NOMBRE"]);
            if (dr.Table.Columns.IndexOf("CLI_DOMICILIO") != -1)
                if (dr["CLI_DOMICILIO"].ToString().Length > 0)
                    CLI_DOMICILIO = Convert.ToString(dr["CLI_DOMICILIO"]);
            if (dr.Table.Columns.IndexOf("CLI_PROVINCIA") != -1)
                if (dr["CLI_PROVINCIA"].ToString().Length > 0)
                    CLI_PROVINCIA = Convert.ToString(dr["CLI_PROVINCIA"]);
            if (dr.Table.Columns.IndexOf("CLI_PAIS") != -1)
                if (dr["CLI_PAIS"].ToString().Length > 0)
                    CLI_PAIS = Convert.ToString(dr["CLI_PAIS"]);
            if (dr.Table.Columns.IndexOf("CLI_COD_POSTAL") != -1)
                if (dr["CLI_COD_POSTAL"].ToString().Length > 0)
                    CLI_COD_POSTAL = Convert.ToString(dr["CLI_COD_POSTAL"]);
            if (dr.Table.Columns.IndexOf("CLI_POBLACION") != -1)
                if (dr["CLI_POBLACION"].ToString().Length > 0)
                    CLI_POBLACION = Convert.ToString(dr["CLI_POBLACION"]);
            if (dr.Table.Columns.IndexOf("DIA_PAGO_1") != -1)
                if (dr["DIA_PAGO_1"].ToString().Length > 0)
                    DIA_PAGO_1 = Convert.ToInt32(dr["DIA_PAGO_1"]);
            if (dr.Table.Columns.IndexOf("DIA_PAGO_2") != -1)
                if (dr["DIA_PAGO_2"].ToString().Length > 0)
                    DIA_PAGO_2 = Convert.ToInt32(dr["DIA_PAGO_2"]);
            if (dr.Table.Columns.IndexOf("DIA_PAGO_3") != -1)
                if (dr["DIA_PAGO_3"].ToString().Length > 0)
                    DIA_PAGO_3 = Convert.ToInt32(dr["DIA_PAGO_3"]);
            if (dr.Table.Columns.IndexOf("COD_FORMA_PAGO") != -1)
                if (dr["COD_FORMA_PAGO"].ToString().Length > 0)
                    COD_FORMA_PAGO = Convert.ToInt32(dr["COD_FORMA_PAGO"]);
            if (dr.Table.Columns.IndexOf("IMPRESO") != -1)
                if (dr["IMPRESO"].ToString().Length > 0)
                    IMPRESO = Convert.ToString(dr["IMPRESO"]);
            if (dr.Table.Columns.IndexOf("TEXTO_FACTURA") != -1)
                if (dr["TEXTO_FACTURA"].ToString().Length > 0)
                    TEXTO_FACTURA = Convert.ToString(dr["TEXTO_FACTURA"]);
            if (dr.Table.Columns.IndexOf("FECHA_VCTO") != -1)
                if (dr["FECHA_VCTO"].ToString().Length > 0)
                    FECHA_VCTO = Convert.ToDateTime(dr["FECHA_VCTO"]);
            if (dr.Table.Columns.IndexOf("ABONO_REALIZADO") != -1)
                if (dr["ABONO_REALIZADO"].ToString().Length > 0)
                    ABONO_REALIZADO = Convert.ToString(dr["ABONO_REALIZADO"]);
            if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1)
                if (dr["ANOTACIONES"].ToString().Length > 0)
                    ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);
            if (dr.Table.Columns.IndexOf("COD_FACTURA_ABONO") != -1)
                if (dr["COD_FACTURA_ABONO"].ToString().Length > 0)
                    COD_FACTURA_ABONO = Convert.ToString(dr["COD_FACTURA_ABONO"]);
            if (dr.Table.Columns.IndexOf("COD_FACTURA_RELACIONADA") != -1)
                if (dr["COD_FACTURA_RELACIONADA"].ToString().Length > 0)
                    COD_FACTURA_RELACIONADA = Convert.ToString(dr["COD_FACTURA_RELACIONADA"]);
            if (dr.Table.Columns.IndexOf("FECHA_ENVIO") != -1)
                if (dr["FECHA_ENVIO"].ToString().Length > 0)
                    FECHA_ENVIO = Convert.ToDateTime(dr["FECHA_ENVIO"]);
            if (dr.Table.Columns.IndexOf("ENVIO_MAIL") != -1)
                if (dr["ENVIO_MAIL"].ToString().Length > 0)
                    ENVIO_MAIL = Convert.ToString(dr["ENVIO_MAIL"]);
            if (dr.Table.Columns.IndexOf("ENVIO_CONVENCIONAL") != -1)
                if (dr["ENVIO_CONVENCIONAL"].ToString().Length > 0)
                    ENVIO_CONVENCIONAL = Convert.ToString(dr["ENVIO_CONVENCIONAL"]);
            // A NULL CONTABILIZADO leaves the "N" set by Init in place, so an instance loaded from
            // such a row reports "N".
            if (dr.Table.Columns.IndexOf("CONTABILIZADO") != -1)
                if (dr["CONTABILIZADO"].ToString().Length > 0)
                    CONTABILIZADO = Convert.ToString(dr["CONTABILIZADO"]);
            if (dr.Table.Columns.IndexOf("ENVIO_ENMANO") != -1)
                if (dr["ENVIO_ENMANO"].ToString().Length > 0)
                    ENVIO_ENMANO = Convert.ToString(dr["ENVIO_ENMANO"]);
            if (dr.Table.Columns.IndexOf("CLI_DOMICILIO_FISCAL") != -1)
                if (dr["CLI_DOMICILIO_FISCAL"].ToString().Length > 0)
                    CLI_DOMICILIO_FISCAL = Convert.ToString(dr["CLI_DOMICILIO_FISCAL"]);
            if (dr.Table.Columns.IndexOf("CLI_COD_POSTAL_FISCAL") != -1)
                if (dr["CLI_COD_POSTAL_FISCAL"].ToString().Length > 0)
                    CLI_COD_POSTAL_FISCAL = Convert.ToString(dr["CLI_COD_POSTAL_FISCAL"]);
            if (dr.Table.Columns.IndexOf("CLI_POBLACION_FISCAL") != -1)
                if (dr["CLI_POBLACION_FISCAL"].ToString().Length > 0)
                    CLI_POBLACION_FISCAL = Convert.ToString(dr["CLI_POBLACION_FISCAL"]);
            if (dr.Table.Columns.IndexOf("CLI_PROVINCIA_FISCAL") != -1)
                if (dr["CLI_PROVINCIA_FISCAL"].ToString().Length > 0)
                    CLI_PROVINCIA_FISCAL = Convert.ToString(dr["CLI_PROVINCIA_FISCAL"]);
            if (dr.Table.Columns.IndexOf("COD_IBAN") != -1)
                if (dr["COD_IBAN"].ToString().Length > 0)
                    COD_IBAN = Convert.ToString(dr["COD_IBAN"]);
            if (dr.Table.Columns.IndexOf("COD_SWIFT") != -1)
                if (dr["COD_SWIFT"].ToString().Length > 0)
                    COD_SWIFT = Convert.ToString(dr["COD_SWIFT"]);
            if (dr.Table.Columns.IndexOf("TEXTO_AGRUPACION") != -1)
                if (dr["TEXTO_AGRUPACION"].ToString().Length > 0)
                    TEXTO_AGRUPACION = Convert.ToString(dr["TEXTO_AGRUPACION"]);
            if (dr.Table.Columns.IndexOf("PAGADO") != -1)
                if (dr["PAGADO"].ToString().Length > 0)
                    PAGADO = Convert.ToString(dr["PAGADO"]);
            // The bool columns go through Convert.ToBoolean, so the cell must hold a bit, a bool,
            // or a string such as "True" or "False".
            if (dr.Table.Columns.IndexOf("FACTURA_EN_OV") != -1)
                if (dr["FACTURA_EN_OV"].ToString().Length > 0)
                    FACTURA_EN_OV = Convert.ToBoolean(dr["FACTURA_EN_OV"]);
            if (dr.Table.Columns.IndexOf("FACTURAE_USUARIO") != -1)
                if (dr["FACTURAE_USUARIO"].ToString().Length > 0)
                    FACTURAE_USUARIO = Convert.ToString(dr["FACTURAE_USUARIO"]);
            if (dr.Table.Columns.IndexOf("FACTURAE_FECHA") != -1)
                if (dr["FACTURAE_FECHA"].ToString().Length > 0)
                    FACTURAE_FECHA = Convert.ToDateTime(dr["FACTURAE_FECHA"]);
            if (dr.Table.Columns.IndexOf("FACTURAE_XML") != -1)
                if (dr["FACTURAE_XML"].ToString().Length > 0)
                    FACTURAE_XML = Convert.ToString(dr["FACTURAE_XML"]);
            if (dr.Table.Columns.IndexOf("FACTURAE_INVOICECODE") != -1)
                if (dr["FACTURAE_INVOICECODE"].ToString().Length > 0)
                    FACTURAE_INVOICECODE = Convert.ToString(dr["FACTURAE_INVOICECODE"]);
            if (dr.Table.Columns.IndexOf("CLI_CUENTA_BANCARIA") != -1)
                if (dr["CLI_CUENTA_BANCARIA"].ToString().Length > 0)
                    CLI_CUENTA_BANCARIA = Convert.ToString(dr["CLI_CUENTA_BANCARIA"]);
            // A NULL transfer user leaves 0, which Update then writes back as NULL through its
            // positive-only rule.
            if (dr.Table.Columns.IndexOf("COD_USUARIO_TRASPASO") != -1)
                if (dr["COD_USUARIO_TRASPASO"].ToString().Length > 0)
                    COD_USUARIO_TRASPASO = Convert.ToInt32(dr["COD_USUARIO_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_TRASPASO") != -1)
                if (dr["FECHA_HORA_TRASPASO"].ToString().Length > 0)
                    FECHA_HORA_TRASPASO = Convert.ToDateTime(dr["FECHA_HORA_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("FACTURAE_EXPORTADO") != -1)
                if (dr["FACTURAE_EXPORTADO"].ToString().Length > 0)
                    FACTURAE_EXPORTADO = Convert.ToBoolean(dr["FACTURAE_EXPORTADO"]);
            if (dr.Table.Columns.IndexOf("HASH_FACTURA") != -1)
                if (dr["HASH_FACTURA"].ToString().Length > 0)
                    HASH_FACTURA = Convert.ToString(dr["HASH_FACTURA"]);
            // HASH_VERSION stays 0 when the column is NULL, and ComprobarHashFactura then returns
            // false without calling the database.
            if (dr.Table.Columns.IndexOf("HASH_VERSION") != -1)
                if (dr["HASH_VERSION"].ToString().Length > 0)
                    HASH_VERSION = Convert.ToInt32(dr["HASH_VERSION"]);
            if (dr.Table.Columns.IndexOf("TICKETBAI_URL") != -1)
                if (dr["TICKETBAI_URL"].ToString().Length > 0)
                    TICKETBAI_URL = Convert.ToString(dr["TICKETBAI_URL"]);
            if (dr.Table.Columns.IndexOf("TICKETBAI_FINGERPRINT") != -1)
                if (dr["TICKETBAI_FINGERPRINT"].ToString().Length > 0)
                    TICKETBAI_FINGERPRINT = Convert.ToString(dr["TICKETBAI_FINGERPRINT"]);
            if (dr.Table.Columns.IndexOf("FACTURAE_TAXCODE") != -1)
                if (dr["FACTURAE_TAXCODE"].ToString().Length > 0)
                    FACTURAE_TAXCODE = Convert.ToString(dr["FACTURAE_TAXCODE"]);
            if (dr.Table.Columns.IndexOf("DUDOSO_COBRO") != -1)
                if (dr["DUDOSO_COBRO"].ToString().Length > 0)
                    DUDOSO_COBRO = Convert.ToBoolean(dr["DUDOSO_COBRO"]);
        }

        /// <summary>
        /// Undoes a credit note for the two codes passed in; the fields of this instance are not
        /// used. One batch runs four kinds of step in order. First it clears the credit-note links
        /// on both headers and sets PAGADO to 'N'. Next it deletes the credit-note header. Finally
        /// it points discrete services, repeat services and other concepts back at the original
        /// invoice. All filters use only company and code, not COD_EMPRESA or SERIE.
        /// </summary>
        public void EliminarAbono(string CodFactura, string CodAbono)
        {
            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_FACTURA", System.Data.SqlDbType.NVarChar, CodFactura);
            lp.Add("COD_ABONO", System.Data.SqlDbType.NVarChar, CodAbono);

            // Each reassignment takes its ids from the original invoice's FACTURA_DETALLE lines
            // whose TIPO is 'D', 'R' or 'O', and sends them to SERV_DISCRE, SERV_REITERACION and
            // OTROS_CONCEPTOS_FACTURA respectively. The statements run as one command without
            // TRANS.
            string sSql = @"UPDATE FACTURA_CABECERA SET COD_FACTURA_ABONO = NULL, COD_FACTURA_RELACIONADA = NULL, PAGADO = 'N' WHERE ID_COMPANY = @ID_COMPANY AND COD_FACTURA IN (@COD_FACTURA, @COD_ABONO) DELETE FROM FACTURA_CABECERA WHERE ID_COMPANY = @ID_COMPANY AND COD_FACTURA = @COD_ABONO UPDATE SERV_DISCRE SET COD_FACTURA = @COD_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE IN ( 	SELECT COD_SERVICIO 	FROM FACTURA_DETALLE  	WHERE ID_COMPANY = @ID_COMPANY 	AND COD_FACTURA = @COD_FACTURA 	AND  TIPO = 'D' ) UPDATE SERV_REITERACION SET COD_FACTURA = @COD_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_REITERACION IN ( 	SELECT COD_SERVICIO 	FROM FACTURA_DETALLE  	WHERE ID_COMPANY = @ID_COMPANY 	AND COD_FACTURA = @COD_FACTURA 	AND  TIPO = 'R' ) UPDATE OTROS_CONCEPTOS_FACTURA SET COD_FACTURA = @COD_FACTURA WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS IN ( 	SELECT COD_SERVICIO 	FROM FACTURA_DETALLE  	WHERE ID_COMPANY = @ID_COMPANY 	AND COD_FACTURA = @COD_FACTURA 	AND  TIPO = 'O' )";

            InterfaceSQL.EjecutarComandoSQL(sSql, lp);
        }

        /// <summary>
        /// Updates only the customer columns whose keys appear in nuevosDatos, for this invoice's
        /// four-part key. It returns false without touching the database when the dictionary is
        /// empty, and otherwise returns false only when the command returns -1. The in-memory
        /// properties are not changed.
        /// </summary>
        public bool ActualizarDatosCliente(Dictionary<string, object> nuevosDatos)
        {
            if (nuevosDatos.Count == 0)
                return false;

            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            lp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            lp.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
            // "COD_CLIENTE = COD_CLIENTE" assigns the column its own value so that every optional
            // fragment can start with a comma. For example, keys CLI_NIF and CLI_PAIS give "SET
            // COD_CLIENTE = COD_CLIENTE, CLI_NIF = @CLI_NIF, CLI_PAIS = @CLI_PAIS".
            string sSql = @"UPDATE FACTURA_CABECERA SET COD_CLIENTE = COD_CLIENTE {SQL_UPDATES} WHERE ID_COMPANY = @ID_COMPANY AND COD_FACTURA = @COD_FACTURA AND COD_EMPRESA = @COD_EMPRESA AND SERIE = @SERIE;";
            string SqlUpdates = string.Empty;

            // Keys not tested below are ignored. A dictionary holding only unknown keys still runs
            // the no-op update and returns true. Convert.ToString turns a null value into "", so a
            // null entry writes an empty string rather than NULL.
            if (nuevosDatos.ContainsKey("CLI_NIF"))
            {
                SqlUpdates += @", CLI_NIF = @CLI_NIF";
                lp.Add("CLI_NIF", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_NIF"]));
            }
            if (nuevosDatos.ContainsKey("CLI_NOMBRE"))
            {
                SqlUpdates += @", CLI_NOMBRE = @CLI_NOMBRE";
                lp.Add("CLI_NOMBRE", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_NOMBRE"]));
            }
            if (nuevosDatos.ContainsKey("CLI_DOMICILIO"))
            {
                SqlUpdates += @", CLI_DOMICILIO = @CLI_DOMICILIO";
                lp.Add("CLI_DOMICILIO", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_DOMICILIO"]));
            }
            if (nuevosDatos.ContainsKey("CLI_PAIS"))
            {
                SqlUpdates += @", CLI_PAIS = @CLI_PAIS";
                lp.Add("CLI_PAIS", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_PAIS"]));
            }
            if (nuevosDatos.ContainsKey("CLI_COD_POSTAL"))
            {
                SqlUpdates += @", CLI_COD_POSTAL = @CLI_COD_POSTAL";
                lp.Add("CLI_COD_POSTAL", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_COD_POSTAL"]));
            }
            if (nuevosDatos.ContainsKey("CLI_POBLACION"))
            {
                SqlUpdates += @", CLI_POBLACION = @CLI_POBLACION";
                lp.Add("CLI_POBLACION", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_POBLACION"]));
            }
            if (nuevosDatos.ContainsKey("CLI_PROVINCIA"))
            {
                SqlUpdates += @", CLI_PROVINCIA = @CLI_PROVINCIA";
                lp.Add("CLI_PROVINCIA", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_PROVINCIA"]));
            }
            if (nuevosDatos.ContainsKey("CLI_DOMICILIO_FISCAL"))
            {
                SqlUpdates += @", CLI_DOMICILIO_FISCAL = @CLI_DOMICILIO_FISCAL";
                lp.Add("CLI_DOMICILIO_FISCAL", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_DOMICILIO_FISCAL"]));
            }
            if (nuevosDatos.ContainsKey("CLI_COD_POSTAL_FISCAL"))
            {
                SqlUpdates += @", CLI_COD_POSTAL_FISCAL = @CLI_COD_POSTAL_FISCAL";
                lp.Add("CLI_COD_POSTAL_FISCAL", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_COD_POSTAL_FISCAL"]));
            }
            if (nuevosDatos.ContainsKey("CLI_POBLACION_FISCAL"))
            {
                SqlUpdates += @", CLI_POBLACION_FISCAL = @CLI_POBLACION_FISCAL";
                lp.Add("CLI_POBLACION_FISCAL", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_POBLACION_FISCAL"]));
            }
            if (nuevosDatos.ContainsKey("CLI_PROVINCIA_FISCAL"))
            {
                SqlUpdates += @", CLI_PROVINCIA_FISCAL = @CLI_PROVINCIA_FISCAL";
                lp.Add("CLI_PROVINCIA_FISCAL", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_PROVINCIA_FISCAL"]));
            }
            if (nuevosDatos.ContainsKey("CLI_CUENTA_BANCARIA"))
            {
                SqlUpdates += @", CLI_CUENTA_BANCARIA = @CLI_CUENTA_BANCARIA";
                lp.Add("CLI_CUENTA_BANCARIA", System.Data.SqlDbType.VarChar, Convert.ToString(nuevosDatos["CLI_CUENTA_BANCARIA"]));
            }

            // The fragments contain only fixed column and parameter names; each value goes through
            // the parameter list.
            sSql = sSql.Replace("{SQL_UPDATES}", SqlUpdates);

            int iRet = InterfaceSQL.EjecutarComandoSQL(sSql, lp);

            if (iRet == -1)
                return false;
            else
                return true;
        }

        /// <summary>
        /// The only write path for ENTIDAD_BANCARIA, which Update does not include. The key is
        /// matched on the four-part key, with COD_FACTURA and SERIE sent as NVarChar, and the
        /// statement runs without TRANS.
        /// </summary>
        public void UpdateEntidadBancaria()
        {
            string sSQL = "UPDATE FACTURA_CABECERA SET ENTIDAD_BANCARIA=@ENTIDAD_BANCARIA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE";
            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);            
            lp.Add("ENTIDAD_BANCARIA", SqlDbType.NVarChar, ENTIDAD_BANCARIA);
            lp.Add("COD_FACTURA", SqlDbType.NVarChar, COD_FACTURA);
            lp.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lp.Add("SERIE", SqlDbType.NVarChar, SERIE);
            InterfaceSQL.EjecutarComandoSQL(sSQL, lp);
        }

        /// <summary>
        /// Takes the two characters at zero-based positions 8 and 9 of COD_FACTURA; the SERIE
        /// property is not used. An empty code returns "". A non-empty code shorter than 10
        /// characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public string GetSerieFactura()
        {
            string serieStr = string.Empty;

            if (COD_FACTURA.Length == 0)
                return serieStr;

            serieStr = COD_FACTURA.Substring(8, 2);

            return serieStr;
        }

        /// <summary>
        /// Returns COD_FACTURA from zero-based position 11 to the end, so position 10 is returned
        /// by neither this method nor GetSerieFactura. A code of exactly 11 characters gives "",
        /// and a non-empty code shorter than 11 makes Substring throw.
        /// </summary>
        public string GetCodFactura()
        {
            string codfacturaStr = string.Empty;

            if (COD_FACTURA.Length == 0)
                return codfacturaStr;

            codfacturaStr = COD_FACTURA.Substring(11);
            return codfacturaStr;
        }

        /// <summary>
        /// Returns false without calling the database when HASH_VERSION is zero or negative or
        /// HASH_FACTURA is empty, which is the state after Init. Otherwise it recomputes the hash
        /// through GetHashFactura and compares it with the stored value using ordinal,
        /// case-sensitive string equality.
        /// </summary>
        public bool ComprobarHashFactura()
        {
            if (HASH_VERSION <= 0)
                return false;
            
            if (String.IsNullOrEmpty(HASH_FACTURA))
                return false;

            String hashstoredfactura = GetHashFactura();
            String hashfactura = HASH_FACTURA;
            

            return hashstoredfactura == hashfactura;
        }

        /// <summary>
        /// Asks STORED_CREAR_HASH_FACTURA for this header's hash, passing the four-part key, the
        /// table name and the invoice's own HASH_VERSION. It runs without a transaction and without
        /// try/catch, so database errors reach the caller of ComprobarHashFactura.
        /// </summary>
        public string GetHashFactura()
        {
            List<SqlParameter> parametros = new List<SqlParameter>();
            // These parameters use the (name, value) constructor, so their SQL types are inferred
            // from the .NET values rather than set explicitly as in the other methods.
            SqlParameter idcompany = new SqlParameter("ID_COMPANY", Globals.ID_COMPANY);
            parametros.Add(idcompany);
            SqlParameter codfactura = new SqlParameter("COD_FACTURA", COD_FACTURA);
            parametros.Add(codfactura);
            SqlParameter codempresa = new SqlParameter("COD_EMPRESA", COD_EMPRESA);
            parametros.Add(codempresa);
            SqlParameter serie = new SqlParameter("SERIE", SERIE);
            parametros.Add(serie);
            SqlParameter tabla = new SqlParameter("TABLA", "FACTURA_CABECERA");
            parametros.Add(tabla);
            SqlParameter version = new SqlParameter("VERSION_HASH", HASH_VERSION);
            parametros.Add(version);
            // Size -1 makes the output an NVarChar(max). It is added last because the result is
            // read from the last element of the returned list.
            SqlParameter codFactura = new SqlParameter("HASH", SqlDbType.NVarChar);
            codFactura.Size = -1;
            codFactura.Direction = ParameterDirection.Output;
            parametros.Add(codFactura);
            List<SqlParameter> parametrosDevueltos = InterfaceSQL.LlamarStoredProcedure("STORED_CREAR_HASH_FACTURA", parametros, Globals.sqlConn);
            // A DBNull output becomes "", which never equals a non-empty stored hash, so the check
            // fails in that case.
            string iRetorno = Convert.ToString(parametrosDevueltos[parametrosDevueltos.Count - 1].Value);


            return iRetorno;
        }
        
        /// <summary>
        /// Runs STORED_BUGFIX_ESTADO_PAGO_FACTURAS for the whole current company; nothing from this
        /// instance is passed, and the returned parameters are ignored.
        /// </summary>
        public void BugfixEstadoCobroFacturas()
        {
            InterfaceSQL.LlamarStoredProcedure("STORED_BUGFIX_ESTADO_PAGO_FACTURAS", new List<SqlParameter>() { new SqlParameter("ID_COMPANY", Globals.ID_COMPANY) }, Globals.sqlConn);
        }

        /// <summary>
        /// Returns the XML built by GeneracionXmlFacturae.GenerarXml322 for this invoice's key
        /// without storing it in FACTURAE_XML. A caller that wants Update to save it assigns the
        /// property first.
        /// </summary>
        public string GenerarXmlFacturae(bool xmlParaB2b)
        {
            return GeneracionXmlFacturae.GenerarXml322(COD_FACTURA, COD_EMPRESA, SERIE, xmlParaB2b);
        }


        #endregion

        #region Getter&Setter

        /// <summary>
        /// COD_FACTURA, COD_EMPRESA and SERIE, together with the global company id, form the row
        /// key for every single-row method.
        /// </summary>
        private string _COD_FACTURA;
        public string COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }
        private int _COD_EMPRESA;
        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }
        private string _SERIE;
        public string SERIE
        {
            get { return _SERIE; }
            set { _SERIE = value; }
        }
        private DateTime _FECHA;
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        private int _COD_CLIENTE;
        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }
        /// <summary>
        /// Only CLI_NIF and CLI_NOMBRE trim on read, so Update and any caller get these two without
        /// surrounding spaces while the other texts keep them. Setting either to null makes the
        /// getter throw a NullReferenceException.
        /// </summary>
        private string _CLI_NIF;
        public string CLI_NIF
        {
            get { return _CLI_NIF.Trim(); }
            set { _CLI_NIF = value; }
        }
        private string _CLI_NOMBRE;
        public string CLI_NOMBRE
        {
            get { return _CLI_NOMBRE.Trim(); }
            set { _CLI_NOMBRE = value; }
        }
        private string _CLI_DOMICILIO;
        public string CLI_DOMICILIO
        {
            get { return _CLI_DOMICILIO; }
            set { _CLI_DOMICILIO = value; }
        }
        private string _CLI_PROVINCIA;
        public string CLI_PROVINCIA
        {
            get { return _CLI_PROVINCIA; }
            set { _CLI_PROVINCIA = value; }
        }
        private string _CLI_PAIS;
        public string CLI_PAIS
        {
            get { return _CLI_PAIS; }
            set { _CLI_PAIS = value; }
        }
        private string _CLI_COD_POSTAL;
        public string CLI_COD_POSTAL
        {
            get { return _CLI_COD_POSTAL; }
            set { _CLI_COD_POSTAL = value; }
        }
        private string _CLI_POBLACION;
        public string CLI_POBLACION
        {
            get { return _CLI_POBLACION; }
            set { _CLI_POBLACION = value; }
        }
        private int _DIA_PAGO_1;
        public int DIA_PAGO_1
        {
            get { return _DIA_PAGO_1; }
            set { _DIA_PAGO_1 = value; }
        }
        private int _DIA_PAGO_2;
        public int DIA_PAGO_2
        {
            get { return _DIA_PAGO_2; }
            set { _DIA_PAGO_2 = value; }
        }
        private int _DIA_PAGO_3;
        public int DIA_PAGO_3
        {
            get { return _DIA_PAGO_3; }
            set { _DIA_PAGO_3 = value; }
        }
        private int _COD_FORMA_PAGO;
        public int COD_FORMA_PAGO
        {
            get { return _COD_FORMA_PAGO; }
            set { _COD_FORMA_PAGO = value; }
        }
        private string _IMPRESO;
        public string IMPRESO
        {
            get { return _IMPRESO; }
            set { _IMPRESO = value; }
        }
        private string _TEXTO_FACTURA;
        public string TEXTO_FACTURA
        {
            get { return _TEXTO_FACTURA; }
            set { _TEXTO_FACTURA = value; }
        }
        private DateTime _FECHA_VCTO;
        public DateTime FECHA_VCTO
        {
            get { return _FECHA_VCTO; }
            set { _FECHA_VCTO = value; }
        }
        private string _ABONO_REALIZADO;
        public string ABONO_REALIZADO
        {
            get { return _ABONO_REALIZADO; }
            set { _ABONO_REALIZADO = value; }
        }
        private string _ANOTACIONES;
        public string ANOTACIONES
        {
            get { return _ANOTACIONES; }
            set { _ANOTACIONES = value; }
        }
        private string _COD_FACTURA_ABONO;
        public string COD_FACTURA_ABONO
        {
            get { return _COD_FACTURA_ABONO; }
            set { _COD_FACTURA_ABONO = value; }
        }
        private string _COD_FACTURA_RELACIONADA;
        public string COD_FACTURA_RELACIONADA
        {
            get { return _COD_FACTURA_RELACIONADA; }
            set { _COD_FACTURA_RELACIONADA = value; }
        }
        private DateTime _FECHA_ENVIO;
        public DateTime FECHA_ENVIO
        {
            get { return _FECHA_ENVIO; }
            set { _FECHA_ENVIO = value; }
        }
        private string _ENVIO_MAIL;
        public string ENVIO_MAIL
        {
            get { return _ENVIO_MAIL; }
            set { _ENVIO_MAIL = value; }
        }
        private string _ENVIO_CONVENCIONAL;
        public string ENVIO_CONVENCIONAL
        {
            get { return _ENVIO_CONVENCIONAL; }
            set { _ENVIO_CONVENCIONAL = value; }
        }
        /// <summary>
        /// Holds "N" from Init unless a loaded row or a caller sets it; ContabilizarFacturas writes
        /// 'S' to the database but not to this field.
        /// </summary>
        private string _CONTABILIZADO;
        public string CONTABILIZADO
        {
            get { return _CONTABILIZADO; }
            set { _CONTABILIZADO = value; }
        }
        private string _ENVIO_ENMANO;
        public string ENVIO_ENMANO
        {
            get { return _ENVIO_ENMANO; }
            set { _ENVIO_ENMANO = value; }
        }
        private string _CLI_DOMICILIO_FISCAL;
        public string CLI_DOMICILIO_FISCAL
        {
            get { return _CLI_DOMICILIO_FISCAL; }
            set { _CLI_DOMICILIO_FISCAL = value; }
        }
        private string _CLI_COD_POSTAL_FISCAL;
        public string CLI_COD_POSTAL_FISCAL
        {
            get { return _CLI_COD_POSTAL_FISCAL; }
            set { _CLI_COD_POSTAL_FISCAL = value; }
        }
        private string _CLI_POBLACION_FISCAL;
        public string CLI_POBLACION_FISCAL
        {
            get { return _CLI_POBLACION_FISCAL; }
            set { _CLI_POBLACION_FISCAL = value; }
        }
        private string _CLI_PROVINCIA_FISCAL;
        public string CLI_PROVINCIA_FISCAL
        {
            get { return _CLI_PROVINCIA_FISCAL; }
            set { _CLI_PROVINCIA_FISCAL = value; }
        }
        private string _COD_IBAN;
        public string COD_IBAN
        {
            get { return _COD_IBAN; }
            set { _COD_IBAN = value; }
        }
        private string _COD_SWIFT;
        public string COD_SWIFT
        {
            get { return _COD_SWIFT; }
            set { _COD_SWIFT = value; }
        }
        private string _TEXTO_AGRUPACION;
        public string TEXTO_AGRUPACION
        {
            get { return _TEXTO_AGRUPACION; }
            set { _TEXTO_AGRUPACION = value; }
        }
        /// <summary>
        /// EliminarAbono resets PAGADO to 'N' only in the database; the value held here stays as
        /// loaded.
        /// </summary>
        private string _PAGADO;
        public string PAGADO
        {
            get { return _PAGADO; }
            set { _PAGADO = value; }
        }        
        private bool _FACTURA_EN_OV;
        public bool FACTURA_EN_OV
        {
            get { return _FACTURA_EN_OV; }
            set { _FACTURA_EN_OV = value; }
        }
        private string _FACTURAE_USUARIO;
        public string FACTURAE_USUARIO
        {
            get { return _FACTURAE_USUARIO; }
            set { _FACTURAE_USUARIO = value; }
        }
        private DateTime _FACTURAE_FECHA;
        public DateTime FACTURAE_FECHA
        {
            get { return _FACTURAE_FECHA; }
            set { _FACTURAE_FECHA = value; }
        }
        private string _FACTURAE_XML;
        public string FACTURAE_XML
        {
            get { return _FACTURAE_XML; }
            set { _FACTURAE_XML = value; }
        }
        private string _FACTURAE_INVOICECODE;
        public string FACTURAE_INVOICECODE
        {
            get { return _FACTURAE_INVOICECODE; }
            set { _FACTURAE_INVOICECODE = value; }
        }
        private string _CLI_CUENTA_BANCARIA;
        public string CLI_CUENTA_BANCARIA
        {
            get { return _CLI_CUENTA_BANCARIA; }
            set { _CLI_CUENTA_BANCARIA = value; }
        }
        /// <summary>
        /// Not read from rows by LlenaDatos, so after loading it holds the empty string from Init
        /// until a caller sets it.
        /// </summary>
        private string _ENTIDAD_BANCARIA;
        public string ENTIDAD_BANCARIA
        {
            get { return _ENTIDAD_BANCARIA; }
            set { _ENTIDAD_BANCARIA = value; }
        }
        private int _COD_USUARIO_TRASPASO;
        public int COD_USUARIO_TRASPASO
        {
            get { return _COD_USUARIO_TRASPASO; }
            set { _COD_USUARIO_TRASPASO = value; }
        }
        private DateTime _FECHA_HORA_TRASPASO;
        public DateTime FECHA_HORA_TRASPASO
        {
            get { return _FECHA_HORA_TRASPASO; }
            set { _FECHA_HORA_TRASPASO = value; }
        }
        private bool _FACTURAE_EXPORTADO;
        public bool FACTURAE_EXPORTADO
        {
            get { return _FACTURAE_EXPORTADO; }
            set { _FACTURAE_EXPORTADO = value; }
        }
        private string _HASH_FACTURA;
        public string HASH_FACTURA
        {
            get { return _HASH_FACTURA; }
            set { _HASH_FACTURA = value; }
        }
        /// <summary>
        /// Passed to the hash procedure as VERSION_HASH, and a value of zero or below makes
        /// ComprobarHashFactura return false right away.
        /// </summary>
        private int _HASH_VERSION;
        public int HASH_VERSION
        {
            get { return _HASH_VERSION; }
            set { _HASH_VERSION = value; }
        }
        private string _TICKETBAI_URL;
        public string TICKETBAI_URL
        {
            get { return _TICKETBAI_URL; }
            set { _TICKETBAI_URL = value; }
        }
        private string _TICKETBAI_FINGERPRINT;
        public string TICKETBAI_FINGERPRINT
        {
            get { return _TICKETBAI_FINGERPRINT; }
            set { _TICKETBAI_FINGERPRINT = value; }
        }
        private string _FACTURAE_TAXCODE;
        public string FACTURAE_TAXCODE
        {
            get { return _FACTURAE_TAXCODE; }
            set { _FACTURAE_TAXCODE = value; }
        }
        private bool _DUDOSO_COBRO;
        public bool DUDOSO_COBRO
        {
            get { return _DUDOSO_COBRO; }
            set { _DUDOSO_COBRO = value; }
        }
        #endregion

    }
}
