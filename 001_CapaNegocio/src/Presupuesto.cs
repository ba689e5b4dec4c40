/*
 * Keeps one budget record in memory and moves it to and from PRESUPUESTO. LlenaDatos fills the
 * properties from a query row, Parametros turns them into the parameter set shared by Insert and
 * Update, and Delete removes the record together with its itinerary rows. The other methods act on
 * the budget as a whole: Duplicar copies it with its itineraries, ConfirmarServicios runs a stored
 * procedure per chosen itinerary, AnularPresupuesto annuls the itineraries and marks the budget,
 * and the last three bring the state, agent or client of the generated services into line. Methods
 * that chain several writes hand one SqlTransaction to every object they use, so those writes
 * commit or roll back together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Presupuesto (tabla PRESUPUESTO, clave empresa y COD_PRESUPUESTO; la empresa es siempre
    /// Globals.ID_COMPANY). Sus itinerarios son PresupuestoServicio y los servicios que genera son
    /// filas de SERV_DISCRE con su COD_PRESUPUESTO. Las escrituras usan TRANS si lo hay; si no,
    /// abren y cierran su propia transacción, como PresupuestoServicio.
    /// </summary>
    public class Presupuesto : ObjetoTransaccional
    {
        /// <summary>
        /// Zero means no code yet. Insert replaces it with a new one, while Update, Delete and the
        /// whole-budget methods use it as the key.
        /// </summary>
        public int COD_PRESUPUESTO { get; set; }
        /// <summary>
        /// Strings start empty, not null, so Parametros sends empty text for any field never set.
        /// </summary>
        public string ESTADO { get; set; } = string.Empty;
        public string CLI_NOMBRE { get; set; } = string.Empty;
        public string CLI_NIF { get; set; } = string.Empty;
        public string CLI_DOMICILIO { get; set; } = string.Empty;
        public string CLI_TELEFONO_1 { get; set; } = string.Empty;
        public string CLI_TELEFONO_2 { get; set; } = string.Empty;
        public string CLI_FAX { get; set; } = string.Empty;
        public string CLI_E_MAIL { get; set; } = string.Empty;
        public string CLI_COD_POSTAL { get; set; } = string.Empty;
        public string CLI_POBLACION { get; set; } = string.Empty;
        public string CLI_PROVINCIA { get; set; } = string.Empty;
        public string COD_PAIS { get; set; } = string.Empty;
        public string ATENCION { get; set; } = string.Empty;
        public string TEXTO_PRESUPUESTO { get; set; } = string.Empty;
        public string PIE_TEXTO_PRESUPUESTO { get; set; } = string.Empty;
        public string ANOTACIONES_CLIENTE { get; set; } = string.Empty;
        public string TEXTO_RESERVA { get; set; } = string.Empty;
        public string PIE_TEXTO_RESERVA { get; set; } = string.Empty;
        public string VER_TOTAL { get; set; } = string.Empty;
        public string SEGUIMIENTO { get; set; } = string.Empty;
        public string REFERENCIA { get; set; } = string.Empty;
        public string OBSERVACIONES { get; set; } = string.Empty;
        public string NOM_FICHERO_PORTAL { get; set; } = string.Empty;
        public string COD_IDIOMA_COMUNICACION { get; set; } = string.Empty;
        /// <summary>
        /// For these int codes 0 means no value, and Parametros sends NULL for it.
        /// </summary>
        public int COD_CLIENTE { get; set; }
        public int ID_CONTACTO { get; set; }
        public int COD_COMISIONISTA { get; set; }
        public int COD_USUARIO { get; set; }
        public int COD_EMPRESA { get; set; }
        public int COD_FORMA_CONTACTO { get; set; }
        public int COD_CONOCIDO { get; set; }
        /// <summary>
        /// DateTime.MinValue means no date, and Parametros sends NULL for it.
        /// </summary>
        public DateTime FECHA_ALTA { get; set; } = DateTime.MinValue;
        public DateTime FECHA_ENVIO { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Adds every column as a parameter, with the names both the INSERT and the UPDATE use. The
        /// key is the current company plus COD_PRESUPUESTO, so the code must be set before this is
        /// called.
        /// </summary>
        private void Parametros(ListaParamsProc p)
        {
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            p.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            p.Add("CLI_NOMBRE", SqlDbType.VarChar, CLI_NOMBRE);
            p.Add("CLI_NIF", SqlDbType.VarChar, CLI_NIF);
            p.Add("CLI_DOMICILIO", SqlDbType.VarChar, CLI_DOMICILIO);
            p.Add("CLI_TELEFONO_1", SqlDbType.VarChar, CLI_TELEFONO_1);
            p.Add("CLI_TELEFONO_2", SqlDbType.VarChar, CLI_TELEFONO_2);
            p.Add("CLI_FAX", SqlDbType.VarChar, CLI_FAX);
            p.Add("CLI_E_MAIL", SqlDbType.VarChar, CLI_E_MAIL);
            p.Add("CLI_COD_POSTAL", SqlDbType.VarChar, CLI_COD_POSTAL);
            p.Add("CLI_POBLACION", SqlDbType.VarChar, CLI_POBLACION);
            p.Add("CLI_PROVINCIA", SqlDbType.VarChar, CLI_PROVINCIA);
            p.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
            p.Add("ATENCION", SqlDbType.VarChar, ATENCION);
            p.Add("TEXTO_PRESUPUESTO", SqlDbType.VarChar, TEXTO_PRESUPUESTO);
            p.Add("PIE_TEXTO_PRESUPUESTO", SqlDbType.VarChar, PIE_TEXTO_PRESUPUESTO);
            p.Add("ANOTACIONES_CLIENTE", SqlDbType.VarChar, ANOTACIONES_CLIENTE);
            p.Add("TEXTO_RESERVA", SqlDbType.VarChar, TEXTO_RESERVA);
            p.Add("PIE_TEXTO_RESERVA", SqlDbType.VarChar, PIE_TEXTO_RESERVA);
            p.Add("VER_TOTAL", SqlDbType.VarChar, VER_TOTAL);
            p.Add("SEGUIMIENTO", SqlDbType.VarChar, SEGUIMIENTO);
            p.Add("REFERENCIA", SqlDbType.VarChar, REFERENCIA);
            p.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
            p.Add("NOM_FICHERO_PORTAL", SqlDbType.VarChar, NOM_FICHERO_PORTAL);
            p.Add("COD_IDIOMA_COMUNICACION", SqlDbType.VarChar, COD_IDIOMA_COMUNICACION);
            // A 0 code becomes NULL: for example, a budget with COD_COMISIONISTA = 0 stores NULL
            // in that column, not 0.
            if (COD_CLIENTE == 0) p.Add("COD_CLIENTE", SqlDbType.Int, DBNull.Value); else p.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            if (ID_CONTACTO == 0) p.Add("ID_CONTACTO", SqlDbType.Int, DBNull.Value); else p.Add("ID_CONTACTO", SqlDbType.Int, ID_CONTACTO);
            if (COD_COMISIONISTA == 0) p.Add("COD_COMISIONISTA", SqlDbType.Int, DBNull.Value); else p.Add("COD_COMISIONISTA", SqlDbType.Int, COD_COMISIONISTA);
            if (COD_USUARIO == 0) p.Add("COD_USUARIO", SqlDbType.Int, DBNull.Value); else p.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            if (COD_EMPRESA == 0) p.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value); else p.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            if (COD_FORMA_CONTACTO == 0) p.Add("COD_FORMA_CONTACTO", SqlDbType.Int, DBNull.Value); else p.Add("COD_FORMA_CONTACTO", SqlDbType.Int, COD_FORMA_CONTACTO);
            if (COD_CONOCIDO == 0) p.Add("COD_CONOCIDO", SqlDbType.Int, DBNull.Value); else p.Add("COD_CONOCIDO", SqlDbType.Int, COD_CONOCIDO);
            if (FECHA_ALTA == DateTime.MinValue) p.Add("FECHA_ALTA", SqlDbType.DateTime, DBNull.Value); else p.Add("FECHA_ALTA", SqlDbType.DateTime, FECHA_ALTA);
            if (FECHA_ENVIO == DateTime.MinValue) p.Add("FECHA_ENVIO", SqlDbType.DateTime, DBNull.Value); else p.Add("FECHA_ENVIO", SqlDbType.DateTime, FECHA_ENVIO);
        }

        /// <summary>
        /// El código nuevo es el mayor del presupuesto de la empresa más uno. Devuelve las filas
        /// insertadas o -1.
        /// </summary>
        public int Insert()
        {
            // The call that opens a transaction is outside the try, so if it throws, the exception
            // reaches the caller.
            SqlTransaction trans = TRANS ?? InterfaceSQL.AbrirTransaccion();
            try
            {
                // The highest code is read through the same transaction, so codes inserted earlier
                // in it, as Duplicar does, are counted. With 57 as the highest code, the new
                // budget gets 58.
                ConsultaPresupuesto consulta = new ConsultaPresupuesto();
                consulta.TRANS = trans;
                // The code must be set before Parametros runs, since it goes out as
                // @COD_PRESUPUESTO. It stays on the object even if the insert then fails.
                COD_PRESUPUESTO = consulta.RecuperaId() + 1;
                ListaParamsProc p = new ListaParamsProc();
                Parametros(p);
                int res = InterfaceSQL.EjecutarComandoSQL("INSERT INTO PRESUPUESTO (ID_COMPANY, COD_PRESUPUESTO, ESTADO, CLI_NOMBRE, CLI_NIF, CLI_DOMICILIO, CLI_TELEFONO_1, CLI_TELEFONO_2, CLI_FAX, CLI_E_MAIL, CLI_COD_POSTAL, CLI_POBLACION, CLI_PROVINCIA, COD_PAIS, ATENCION, TEXTO_PRESUPUESTO, PIE_TEXTO_PRESUPUESTO, ANOTACIONES_CLIENTE, TEXTO_RESERVA, PIE_TEXTO_RESERVA, VER_TOTAL, SEGUIMIENTO, REFERENCIA, OBSERVACIONES, NOM_FICHERO_PORTAL, COD_IDIOMA_COMUNICACION, COD_CLIENTE, ID_CONTACTO, COD_COMISIONISTA, COD_USUARIO, COD_EMPRESA, COD_FORMA_CONTACTO, COD_CONOCIDO, FECHA_ALTA, FECHA_ENVIO) VALUES (@ID_COMPANY, @COD_PRESUPUESTO, @ESTADO, @CLI_NOMBRE, @CLI_NIF, @CLI_DOMICILIO, @CLI_TELEFONO_1, @CLI_TELEFONO_2, @CLI_FAX, @CLI_E_MAIL, @CLI_COD_POSTAL, @CLI_POBLACION, @CLI_PROVINCIA, @COD_PAIS, @ATENCION, @TEXTO_PRESUPUESTO, @PIE_TEXTO_PRESUPUESTO, @ANOTACIONES_CLIENTE, @TEXTO_RESERVA, @PIE_TEXTO_RESERVA, @VER_TOTAL, @SEGUIMIENTO, @REFERENCIA, @OBSERVACIONES, @NOM_FICHERO_PORTAL, @COD_IDIOMA_COMUNICACION, @COD_CLIENTE, @ID_CONTACTO, @COD_COMISIONISTA, @COD_USUARIO, @COD_EMPRESA, @COD_FORMA_CONTACTO, @COD_CONOCIDO, @FECHA_ALTA, @FECHA_ENVIO);", p, trans);
                // Commit or rollback happens only for a transaction opened here; with the caller's
                // TRANS the decision is left to the caller.
                if (TRANS == null) { if (res == 1) InterfaceSQL.CommitTransaccion(trans); else InterfaceSQL.RollbackTransaccion(trans); }
                // Any row count other than 1 is reported as -1.
                return res == 1 ? res : -1;
            }
            catch (Exception)
            {
                if (TRANS == null) InterfaceSQL.RollbackTransaccion(trans);
                return -1;
            }
        }

        /// <summary>
        /// Runs with TRANS as it is, without opening a transaction. Returns the affected rows: 1
        /// when the key exists, 0 when no row matches, -1 when the command throws. Every column is
        /// overwritten from the properties, so a partly loaded object writes empty text or NULL
        /// over the columns it lacks.
        /// </summary>
        public int Update()
        {
            ListaParamsProc p = new ListaParamsProc();
            Parametros(p);
            try
            {
                return InterfaceSQL.EjecutarComandoSQL("UPDATE PRESUPUESTO SET ESTADO = @ESTADO, CLI_NOMBRE = @CLI_NOMBRE, CLI_NIF = @CLI_NIF, CLI_DOMICILIO = @CLI_DOMICILIO, CLI_TELEFONO_1 = @CLI_TELEFONO_1, CLI_TELEFONO_2 = @CLI_TELEFONO_2, CLI_FAX = @CLI_FAX, CLI_E_MAIL = @CLI_E_MAIL, CLI_COD_POSTAL = @CLI_COD_POSTAL, CLI_POBLACION = @CLI_POBLACION, CLI_PROVINCIA = @CLI_PROVINCIA, COD_PAIS = @COD_PAIS, ATENCION = @ATENCION, TEXTO_PRESUPUESTO = @TEXTO_PRESUPUESTO, PIE_TEXTO_PRESUPUESTO = @PIE_TEXTO_PRESUPUESTO, ANOTACIONES_CLIENTE = @ANOTACIONES_CLIENTE, TEXTO_RESERVA = @TEXTO_RESERVA, PIE_TEXTO_RESERVA = @PIE_TEXTO_RESERVA, VER_TOTAL = @VER_TOTAL, SEGUIMIENTO = @SEGUIMIENTO, REFERENCIA = @REFERENCIA, OBSERVACIONES = @OBSERVACIONES, NOM_FICHERO_PORTAL = @NOM_FICHERO_PORTAL, COD_IDIOMA_COMUNICACION = @COD_IDIOMA_COMUNICACION, COD_CLIENTE = @COD_CLIENTE, ID_CONTACTO = @ID_CONTACTO, COD_COMISIONISTA = @COD_COMISIONISTA, COD_USUARIO = @COD_USUARIO, COD_EMPRESA = @COD_EMPRESA, COD_FORMA_CONTACTO = @COD_FORMA_CONTACTO, COD_CONOCIDO = @COD_CONOCIDO, FECHA_ALTA = @FECHA_ALTA, FECHA_ENVIO = @FECHA_ENVIO WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO;", p, TRANS);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>Borra el presupuesto y sus itinerarios.</summary>
        public int Delete()
        {
            // Only the key is needed. The itinerary rows go first and the budget row second, in
            // one command run with TRANS; services already generated in SERV_DISCRE are not
            // touched.
            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            try
            {
                return InterfaceSQL.EjecutarComandoSQL("DELETE FROM PRESUPUESTO_SERVICIO WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO; " +
                    "DELETE FROM PRESUPUESTO WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO;", p, TRANS);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Copies only the columns the row has that are not empty. A DBNull gives empty text here,
        /// so a NULL column leaves the property with its current value, and a reused object can
        /// keep values from an earlier row. The int and date columns go through Convert, which
        /// throws on text that is not a number or a date.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO") != -1) if (dr["COD_PRESUPUESTO"].ToString().Length > 0) COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1) if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToString(dr["ESTADO"]);
            if (dr.Table.Columns.IndexOf("CLI_NOMBRE") != -1) if (dr["CLI_NOMBRE"].ToString().Length > 0) CLI_NOMBRE = Convert.ToString(dr["CLI_NOMBRE"]);
            if (dr.Table.Columns.IndexOf("CLI_NIF") != -1) if (dr["CLI_NIF"].ToString().Length > 0) CLI_NIF = Convert.ToString(dr["CLI_NIF"]);
            if (dr.Table.Columns.IndexOf("CLI_DOMICILIO") != -1) if (dr["CLI_DOMICILIO"].ToString().Length > 0) CLI_DOMICILIO = Convert.ToString(dr["CLI_DOMICILIO"]);
            if (dr.Table.Columns.IndexOf("CLI_TELEFONO_1") != -1) if (dr["CLI_TELEFONO_1"].ToString().Length > 0) CLI_TELEFONO_1 = Convert.ToString(dr["CLI_TELEFONO_1"]);
            if (dr.Table.Columns.IndexOf("CLI_TELEFONO_2") != -1) if (dr["CLI_TELEFONO_2"].ToString().Length > 0) CLI_TELEFONO_2 = Convert.ToString(dr["CLI_TELEFONO_2"]);
            if (dr.Table.Columns.IndexOf("CLI_FAX") != -1) if (dr["CLI_FAX"].ToString().Length > 0) CLI_FAX = Convert.ToString(dr["CLI_FAX"]);
            if (dr.Table.Columns.IndexOf("CLI_E_MAIL") != -1) if (dr["CLI_E_MAIL"].ToString().Length > 0) CLI_E_MAIL = Convert.ToString(dr["CLI_E_MAIL"]);
            if (dr.Table.Columns.IndexOf("CLI_COD_POSTAL") != -1) if (dr["CLI_COD_POSTAL"].ToString().Length > 0) CLI_COD_POSTAL = Convert.ToString(dr["CLI_COD_POSTAL"]);
            if (dr.Table.Columns.IndexOf("CLI_POBLACION") != -1) if (dr["CLI_POBLACION"].ToString().Length > 0) CLI_POBLACION = Convert.ToString(dr["CLI_POBLACION"]);
            if (dr.Table.Columns.IndexOf("CLI_PROVINCIA") != -1) if (dr["CLI_PROVINCIA"].ToString().Length > 0) CLI_PROVINCIA = Convert.ToString(dr["CLI_PROVINCIA"]);
            if (dr.Table.Columns.IndexOf("COD_PAIS") != -1) if (dr["COD_PAIS"].ToString().Length > 0) COD_PAIS = Convert.ToString(dr["COD_PAIS"]);
            if (dr.Table.Columns.IndexOf("ATENCION") != -1) if (dr["ATENCION"].ToString().Length > 0) ATENCION = Convert.ToString(dr["ATENCION"]);
            if (dr.Table.Columns.IndexOf("TEXTO_PRESUPUESTO") != -1) if (dr["TEXTO_PRESUPUESTO"].ToString().Length > 0) TEXTO_PRESUPUESTO = Convert.ToString(dr["TEXTO_PRESUPUESTO"]);
            if (dr.Table.Columns.IndexOf("PIE_TEXTO_PRESUPUESTO") != -1) if (dr["PIE_TEXTO_PRESUPUESTO"].ToString().Length > 0) PIE_TEXTO_PRESUPUESTO = Convert.ToString(dr["PIE_TEXTO_PRESUPUESTO"]);
            if (dr.Table.Columns.IndexOf("ANOTACIONES_CLIENTE") != -1) if (dr["ANOTACIONES_CLIENTE"].ToString().Length > 0) ANOTACIONES_CLIENTE = Convert.ToString(dr["ANOTACIONES_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("TEXTO_RESERVA") != -1) if (dr["TEXTO_RESERVA"].ToString().Length > 0) TEXTO_RESERVA = Convert.ToString(dr["TEXTO_RESERVA"]);
            if (dr.Table.Columns.IndexOf("PIE_TEXTO_RESERVA") != -1) if (dr["PIE_TEXTO_RESERVA"].ToString().Length > 0) PIE_TEXTO_RESERVA = Convert.ToString(dr["PIE_TEXTO_RESERVA"]);
            if (dr.Table.Columns.IndexOf("VER_TOTAL") != -1) if (dr["VER_TOTAL"].ToString().Length > 0) VER_TOTAL = Convert.ToString(dr["VER_TOTAL"]);
            if (dr.Table.Columns.IndexOf("SEGUIMIENTO") != -1) if (dr["SEGUIMIENTO"].ToString().Length > 0) SEGUIMIENTO = Convert.ToString(dr["SEGUIMIENTO"]);
            if (dr.Table.Columns.IndexOf("REFERENCIA") != -1) if (dr["REFERENCIA"].ToString().Length > 0) REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
            if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1) if (dr["OBSERVACIONES"].ToString().Length > 0) OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
            if (dr.Table.Columns.IndexOf("NOM_FICHERO_PORTAL") != -1) if (dr["NOM_FICHERO_PORTAL"].ToString().Length > 0) NOM_FICHERO_PORTAL = Convert.ToString(dr["NOM_FICHERO_PORTAL"]);
            if (dr.Table.Columns.IndexOf("COD_IDIOMA_COMUNICACION") != -1) if (dr["COD_IDIOMA_COMUNICACION"].ToString().Length > 0) COD_IDIOMA_COMUNICACION = Convert.ToString(dr["COD_IDIOMA_COMUNICACION"]);
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1) if (dr["COD_CLIENTE"].ToString().Length > 0) COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("ID_CONTACTO") != -1) if (dr["ID_CONTACTO"].ToString().Length > 0) ID_CONTACTO = Convert.ToInt32(dr["ID_CONTACTO"]);
            if (dr.Table.Columns.IndexOf("COD_COMISIONISTA") != -1) if (dr["COD_COMISIONISTA"].ToString().Length > 0) COD_COMISIONISTA = Convert.ToInt32(dr["COD_COMISIONISTA"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1) if (dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("COD_FORMA_CONTACTO") != -1) if (dr["COD_FORMA_CONTACTO"].ToString().Length > 0) COD_FORMA_CONTACTO = Convert.ToInt32(dr["COD_FORMA_CONTACTO"]);
            if (dr.Table.Columns.IndexOf("COD_CONOCIDO") != -1) if (dr["COD_CONOCIDO"].ToString().Length > 0) COD_CONOCIDO = Convert.ToInt32(dr["COD_CONOCIDO"]);
            if (dr.Table.Columns.IndexOf("FECHA_ALTA") != -1) if (dr["FECHA_ALTA"].ToString().Length > 0) FECHA_ALTA = Convert.ToDateTime(dr["FECHA_ALTA"]);
            if (dr.Table.Columns.IndexOf("FECHA_ENVIO") != -1) if (dr["FECHA_ENVIO"].ToString().Length > 0) FECHA_ENVIO = Convert.ToDateTime(dr["FECHA_ENVIO"]);
        }

        /// <summary>
        /// Reads the grid of this budget's itineraries and loads each one in full by its
        /// COD_SERVICIO. Everything goes through the given transaction, so rows written earlier in
        /// it are seen.
        /// </summary>
        private List<PresupuestoServicio> Itinerarios(SqlTransaction trans)
        {
            ConsultaPresupuestoServicio consulta = new ConsultaPresupuestoServicio();
            consulta.TRANS = trans;
            List<PresupuestoServicio> lista = new List<PresupuestoServicio>();
            foreach (DataRow dr in consulta.ConsultaGrid(COD_PRESUPUESTO).Rows)
                lista.Add(consulta.CargarFicha(COD_PRESUPUESTO, Convert.ToInt32(dr["COD_SERVICIO"])));
            return lista;
        }

        /// <summary>
        /// Copia el presupuesto con un código nuevo, en estado inicial y sin servicios generados, y
        /// copia sus itinerarios en él.
        /// </summary>
        public bool Duplicar()
        {
            // Same transaction rule as Insert: the caller's TRANS if set, otherwise one opened
            // here and closed below.
            SqlTransaction trans = TRANS ?? InterfaceSQL.AbrirTransaccion();
            try
            {
                // The itineraries are read before the copy is inserted, while COD_PRESUPUESTO
                // still holds the original code.
                List<PresupuestoServicio> itinerarios = Itinerarios(trans);

                // MemberwiseClone copies every property, including the client data and codes, so
                // only the fields set below differ from the original. This object keeps its own
                // code.
                Presupuesto copia = (Presupuesto)MemberwiseClone();
                // Giving the copy this transaction makes its Insert join it and leave the commit
                // to this method, so the copy and its itineraries are kept or discarded together.
                copia.TRANS = trans;
                copia.ESTADO = string.Empty;
                copia.FECHA_ALTA = DateTime.Today;
                copia.FECHA_ENVIO = DateTime.MinValue;
                // Insert gives the copy a new COD_PRESUPUESTO, which each itinerary then takes
                // below.
                bool ok = copia.Insert() == 1;
                foreach (PresupuestoServicio itinerario in itinerarios)
                {
                    // The check at the top stops the loop after a failed insert, and skips every
                    // itinerary if the copy itself failed.
                    if (!ok) break;
                    itinerario.TRANS = trans;
                    itinerario.COD_PRESUPUESTO = copia.COD_PRESUPUESTO;
                    itinerario.ESTADO = string.Empty;
                    // An itinerary insert counts as failed only when it returns -1.
                    ok = itinerario.Insert() != -1;
                }
                // With the caller's TRANS nothing is committed or rolled back here, and a failure
                // is reported only through the false result.
                if (TRANS == null) { if (ok) InterfaceSQL.CommitTransaccion(trans); else InterfaceSQL.RollbackTransaccion(trans); }
                return ok;
            }
            catch (Exception)
            {
                if (TRANS == null) InterfaceSQL.RollbackTransaccion(trans);
                return false;
            }
        }

        /// <summary>
        /// Genera los servicios (SERV_DISCRE) de los itinerarios elegidos, uno a uno en la misma
        /// transacción, con STORED_CONFIRMAR_PRESUPUESTO (parámetros como los de
        /// STORED_ACTUALIZACION_PRESUPUESTO: 'S' en @RETORNO es éxito). Si uno falla no se genera ninguno.
        /// </summary>
        public bool ConfirmarServicios(List<int> codServicios)
        {
            // Same transaction rule as Insert; an empty list leaves ok true and commits a
            // transaction that wrote nothing.
            SqlTransaction trans = TRANS ?? InterfaceSQL.AbrirTransaccion();
            bool ok = true;
            try
            {
                // The stored procedure runs once per code, in list order, all inside one
                // transaction.
                foreach (int codServicio in codServicios)
                {
                    List<SqlParameter> parametros = new List<SqlParameter>();
                    InterfaceSQL.AnadirParametro(parametros, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
                    InterfaceSQL.AnadirParametro(parametros, "@COD_PRESUPUESTO", SqlDbType.Int, null, COD_PRESUPUESTO);
                    InterfaceSQL.AnadirParametro(parametros, "@COD_ITINERARIO", SqlDbType.Int, null, codServicio);
                    // @RETORNO is a one-character output parameter added last, which is why the
                    // check below reads the last parameter of the returned list.
                    SqlParameter returnParameter = new SqlParameter("@RETORNO", SqlDbType.VarChar, 1);
                    returnParameter.Direction = ParameterDirection.Output;
                    parametros.Add(returnParameter);
                    List<SqlParameter> result = InterfaceSQL.LlamarStoredProcedure("STORED_CONFIRMAR_PRESUPUESTO", parametros, Globals.sqlConn, trans);
                    // Any value other than 'S', NULL included, stops the loop at that itinerary.
                    // With a transaction opened here, the rollback below also undoes the
                    // confirmations made before it.
                    if (Convert.ToString(result[result.Count - 1].Value) != "S") { ok = false; break; }
                }
            }
            catch (Exception)
            {
                // Errors from the call, including an empty returned list, end here as a failure.
                ok = false;
            }
            // Commit or rollback runs after the try for both outcomes, and only for a transaction
            // opened here.
            if (TRANS == null) { if (ok) InterfaceSQL.CommitTransaccion(trans); else InterfaceSQL.RollbackTransaccion(trans); }
            return ok;
        }

        /// <summary>
        /// Anula cada itinerario (PresupuestoServicio.Anular borra sus servicios) y deja el
        /// presupuesto rechazado ('R'). Devuelve 1, -2 si algún servicio está facturado (no se anula
        /// nada) o -1 si falla.
        /// </summary>
        public int AnularPresupuesto()
        {
            // Same transaction rule as Insert.
            SqlTransaction trans = TRANS ?? InterfaceSQL.AbrirTransaccion();
            try
            {
                // The itinerary list is read once; each itinerary is annulled through this
                // transaction, and the first negative result stops the loop.
                foreach (PresupuestoServicio itinerario in Itinerarios(trans))
                {
                    itinerario.TRANS = trans;
                    int r = itinerario.Anular();
                    if (r < 0)
                    {
                        // With the caller's TRANS nothing is undone here, so itineraries annulled
                        // before the failing one remain annulled until the caller rolls back.
                        if (TRANS == null) InterfaceSQL.RollbackTransaccion(trans);
                        // -2 is passed on as it is; every other negative result becomes -1.
                        return r == -2 ? -2 : -1;
                    }
                }
                // Update uses TRANS, so TRANS is pointed at the working transaction for that one
                // call and then restored to the caller's value, null when this method opened its
                // own. Update catches its own errors, so the restore is always reached.
                SqlTransaction propia = TRANS;
                TRANS = trans;
                // ESTADO stays 'R' on the object even if the update fails, and a budget without
                // itineraries is still marked rejected.
                ESTADO = "R";
                int res = Update();
                TRANS = propia;
                if (TRANS == null) { if (res == 1) InterfaceSQL.CommitTransaccion(trans); else InterfaceSQL.RollbackTransaccion(trans); }
                // Only a single updated row counts as success; 0 rows, meaning no budget with this
                // key, gives -1.
                return res == 1 ? 1 : -1;
            }
            catch (Exception)
            {
                if (TRANS == null) InterfaceSQL.RollbackTransaccion(trans);
                return -1;
            }
        }

        /// <summary>
        /// Con todos los itinerarios confirmados el presupuesto queda aceptado ("A"), con parte de
        /// ellos aceptado parcialmente ("AP"); sin ninguno no cambia, como al confirmar servicios.
        /// </summary>
        public void ActualizarEstadoPresupuestoSegunEstadoItinerarios()
        {
            // Both counts are read through TRANS, and the Update below uses it too.
            ConsultaPresupuesto consulta = new ConsultaPresupuesto();
            consulta.TRANS = TRANS;
            int confirmados = consulta.NumItinerarioConfirmados(COD_PRESUPUESTO);
            // With no confirmed itinerary, both the state and the record are left untouched.
            if (confirmados == 0) return;
            // For example, 3 confirmed out of 3 gives 'A', and 1 out of 3 gives 'AP'.
            ESTADO = confirmados == consulta.NumItinerarios(COD_PRESUPUESTO) ? "A" : "AP";
            // Update writes the whole record from the current properties, not only ESTADO.
            Update();
        }

        /// <summary>Pasa el comisionista a los servicios del presupuesto que no están facturados.</summary>
        public int ActualizarComisionistaServiciosRelacionados()
        {
            // Only services with no invoice code, NULL or empty text, change, so invoiced services
            // keep their agent. A 0 agent is written as NULL, as in Parametros. Returns the number
            // of services changed, or -1.
            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            if (COD_COMISIONISTA == 0) p.Add("COD_COMISIONISTA", SqlDbType.Int, DBNull.Value); else p.Add("COD_COMISIONISTA", SqlDbType.Int, COD_COMISIONISTA);
            try
            {
                return InterfaceSQL.EjecutarComandoSQL("UPDATE SERV_DISCRE SET COD_COMISIONISTA = @COD_COMISIONISTA WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO " +
                    "AND (COD_FACTURA IS NULL OR COD_FACTURA = '');", p, TRANS);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Pasa el cliente a los servicios del presupuesto, sin contacto (como
        /// ServicioDiscrecionalExpediente.CambiarClienteServiciosRelacionados).
        /// </summary>
        public int ActualizarClienteServiciosRelacionados()
        {
            // Unlike Parametros, COD_CLIENTE is sent as it is, so 0 is stored as 0, not NULL.
            // Every service of the budget changes, invoiced or not, and its contact is cleared.
            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            p.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            try
            {
                return InterfaceSQL.EjecutarComandoSQL("UPDATE SERV_DISCRE SET COD_CLIENTE = @COD_CLIENTE, COD_CLIENTE_CONTACTO = NULL WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO;", p, TRANS);
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
