/*
 * Reads the PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR table for the company in
 * Globals.ID_COMPANY and shapes the results for callers. The raw lookups return DataTables.
 * CargarFicha turns the keyed lookup into a PresupuestoServicioCaracteristicaConductor through
 * that class's LlenaDatos, and Existe reports whether a given key is stored.
 * ConsultaGridPresupuestoServicioCaracteristicaConductor combines both sides in memory: it lists
 * every entry of CONDUCTOR_CARACTERISTICA_MAESTRO and marks each with S or N by calling Existe
 * once per row. Every database error is rethrown as a new Exception whose message starts with the
 * class's type name.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Consultas sobre la tabla
    /// </summary>
    public class ConsultaPresupuestoServicioCaracteristicaConductor : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name of the runtime class, set once in Init and put in front of every rethrown
        /// error message. No separator is added, so it runs straight into the original text.
        /// </summary>
        string _sOrigenError;

        public ConsultaPresupuestoServicioCaracteristicaConductor()
        {
            Init();
        }
        //Inicializa el origen de los errores
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        /*consulta grid*/
        public DataTable ConsultaGrid()
        {
            DataTable dtbl;
            ListaParamsProc LPar = new ListaParamsProc();

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // Runs without TRANS, so it is not part of any transaction set on this object.
                // ID_COMPANY is the only filter.
                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY", LPar);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        }

        /*consulta ficha*/
        public DataTable ConsultaFicha(int COD_PRESUPUESTO, int COD_SERVICIO, int COD_CARACTERISTICA)
        {
            DataTable dtbl;
            ListaParamsProc LPar = new ListaParamsProc();
            // The company and all three codes must match, so only rows for exactly this key come
            // back. An empty table means no match.
            try
            {
                LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);


                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;", LPar);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        }

        /*consulta a plenitud, recibe el datatable y lo convierte en un objeto de la clase*/
        public PresupuestoServicioCaracteristicaConductor CargarFicha(int COD_PRESUPUESTO, int COD_SERVICIO, int COD_CARACTERISTICA)
        {
            PresupuestoServicioCaracteristicaConductor ficha = new PresupuestoServicioCaracteristicaConductor();

            // With no rows the object keeps the zeros set by its constructor. With more than one
            // row, each row overwrites the previous one, so the last row wins.
            foreach (DataRow dr in this.ConsultaFicha(COD_PRESUPUESTO, COD_SERVICIO, COD_CARACTERISTICA).Rows)
            {
                ficha.LlenaDatos(dr);
            }

            return ficha;
        }

        /*consulta si existe la misma informacion en la tabla*/
        public Boolean Existe(int COD_PRESUPUESTO, int COD_SERVICIO, int COD_CARACTERISTICA)
        {
            String sSQL;
            DataTable dtbl;
            ListaParamsProc LPar = new ListaParamsProc();

            // Only ID_COMPANY is selected because just the row count is used later. The values
            // themselves are ignored.
            sSQL = "SELECT ID_COMPANY FROM PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            try
            {
                // Like the other lookups in this class except the master query below, it runs
                // without TRANS.
                dtbl = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPar);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtbl.Rows.Count == 0) return false;
            else return true;
        }

        /*consulta RecuperaId*/
        public int RecuperaId()
        {
            String sSQL;
            DataTable dtbl;
            ListaParamsProc LPar = new ListaParamsProc();
            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Because the filter fixes ID_COMPANY, MAX returns either that same company id or NULL
            // when the company has no rows.
            sSQL = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM PRESUPUESTO_SERVICIO_CARACTERISTICA_CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dtbl = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPar);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // The aggregate yields one row. A NULL comes back as DBNull, whose string is empty, so
            // it maps to 0. Example: company 5 with stored rows gives 5, and with none it gives 0.
            foreach (DataRow dr in dtbl.Rows)
            {
                string sVal = dr["MAX_REG"].ToString();
                if (sVal == String.Empty) return 0;
                else return Convert.ToInt32(sVal);
            }
            // Reached only if the result table has no rows at all.
            return 0;
        }

        /// <summary>
        /// Returns the master list in DESCRIPCION order with an added VALOR column. Rows whose
        /// COD_CARACTERISTICA is stored for this budget and service get S, and the rest get N. This
        /// costs one extra query per master row.
        /// </summary>
        public DataTable ConsultaGridPresupuestoServicioCaracteristicaConductor (int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            DataTable consulta;
            ListaParamsProc LPar = new ListaParamsProc();

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            try
            {
                string selectConsulta_2 = "SELECT COD_CARACTERISTICA, DESCRIPCION FROM CONDUCTOR_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY ORDER BY DESCRIPCION ASC;";
                // This master query uses TRANS, while the Existe checks made for each row run
                // without it.
                consulta = InterfaceSQL.EjecutarConsultaSQL(selectConsulta_2, LPar, TRANS);

                //Agregamos la columna
                consulta.Columns.Add("VALOR", typeof(string));

                //Guardamos cuantos registros tenemos en la consulta 
                int cuantosRegistros = consulta.Rows.Count;

                //Recorremos los registros de la consulta 
                for (int numeros = 0; numeros < cuantosRegistros; numeros++)
                {
                    //Generamos un numero entero para guardar los codigos     
                    int codigo_2 = Convert.ToInt32(consulta.Rows[numeros]["COD_CARACTERISTICA"]);
                    //Llamamos al metodo Existe de esta clase
                    //con los parametros (int COD_PRESUPUESTO, int COD_SERVICIO, int COD_CARACTERISTICA)
                    if (Existe(COD_PRESUPUESTO, COD_SERVICIO, codigo_2))
                    {
                        //Si el valor es true, vamos a escribir en la columna VALOR un S
                        consulta.Rows[numeros]["VALOR"] = "S";
                    }
                    else
                    {
                        //Si el valor es false, vamos a escribir en la columna VALOR un N
                        consulta.Rows[numeros]["VALOR"] = "N";
                    }
                }
            }

            catch (Exception ex)
            {
                // Covers both the master query and every Existe call. Existe already adds the
                // type-name prefix to its own errors, so a failure there carries the prefix twice.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return consulta;

        }
    }
}
