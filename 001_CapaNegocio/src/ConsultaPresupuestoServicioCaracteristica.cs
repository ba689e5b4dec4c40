using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Consultas sobre la tabla
    /// </summary>
    public class ConsultaPresupuestoServicioCaracteristica : ObjetoTransaccional
    {
        string _sOrigenError;

        public ConsultaPresupuestoServicioCaracteristica()
        {
            Init();
        }
        //Inicializa el origen de los errores
        private void Init()
        {
            // Prefix for rethrown errors. The full type name is joined to the database message
            // with no separator.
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
                // Every query is limited to the current company and passes TRANS. When TRANS is
                // set, it sees rows written but not yet committed in that transaction.
                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_SERVICIO_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY", LPar, TRANS);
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
            try
            {
                LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);


                dtbl = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_SERVICIO_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;", LPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbl;
        }

        /*consulta a plenitud, recibe el datatable y lo convierte en una lista de la clase*/
        public List<PresupuestoServicioCaracteristica> CargarGrid()
        {
            List<PresupuestoServicioCaracteristica> lstRetorno = new List<PresupuestoServicioCaracteristica>();
            PresupuestoServicioCaracteristica ficha;

            // Each row becomes a new object. Missing or DBNull columns stay at 0.
            foreach (DataRow dr in this.ConsultaGrid().Rows)
            {
                ficha = new PresupuestoServicioCaracteristica();
                ficha.LlenaDatos(dr);
                lstRetorno.Add(ficha);
            }

            return lstRetorno;
        }

        /*consulta a plenitud, recibe el datatable y lo convierte en un objeto de la clase*/
        public PresupuestoServicioCaracteristica CargarFicha(int COD_PRESUPUESTO, int COD_SERVICIO, int COD_CARACTERISTICA)
        {
            // With no matching row, every code stays 0, which cannot be told apart from a row
            // holding zeros; Existe settles that. With several rows, the last row's values remain.
            PresupuestoServicioCaracteristica ficha = new PresupuestoServicioCaracteristica();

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

            sSQL = "SELECT ID_COMPANY FROM PRESUPUESTO_SERVICIO_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            LPar.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            try
            {
                dtbl = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Only the presence of a row matters. ID_COMPANY is selected just so the query returns
            // something.
            if (dtbl.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Lists every vehicle feature of the company, ordered by description, with an added VALOR
        /// column. VALOR is "S" when the feature is linked to this quote and service and "N"
        /// otherwise. For example, features 3 and 7 with only 7 linked give 3 = N and 7 = S. Existe
        /// runs once per feature, so a list of n features costs n + 1 queries, all in TRANS when it
        /// is set.
        /// </summary>
        public DataTable ConsultaGridPresupuestoServicioCaracteristica (int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            DataTable consulta;
            ListaParamsProc LPar = new ListaParamsProc();

            LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPar.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            LPar.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            try
            {
                string selectConsulta_2 = "SELECT COD_CARACTERISTICA, DESCRIPCION FROM VEHICULO_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY ORDER BY DESCRIPCION ASC;";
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
                throw new Exception(_sOrigenError + ex.Message);
            }
            return consulta;

        }
    }
}
