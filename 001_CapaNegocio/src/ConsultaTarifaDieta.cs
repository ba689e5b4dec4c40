/*
 * Reads lines of the TARIFA_DIETA table for the current company (Globals.ID_COMPANY), each under a
 * key made of tariff, service type, service and vehicle type, by sending typed Int parameters to
 * InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid lists every line for that key with its concept
 * description. ConsultaFicha fetches one line by also filtering on COD_DIETA, and CargarFicha
 * turns that result into a TarifaDieta object. Existe tells whether such a line is present, and
 * RecuperaId returns the highest COD_DIETA under the key. Any query error is rethrown as a new
 * Exception whose message starts with the class name.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaTarifaDieta
    {
        /// <summary>
        /// Set once in Init to the full type name and prefixed straight onto error messages, with
        /// no separator between the name and the original message.
        /// </summary>
        private string _sOrigenError;//Origen si ocurre un error

        public ConsultaTarifaDieta()
        {
            Init();
        }

        private void Init()
        {
            // GetType gives the runtime type, so an instance of a derived class would put its own
            // name in error messages.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Realiza consulta para mostrar en Grid
        /// </summary>
        public DataTable ConsultaGrid(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            DataTable dt;//Tabla resultado de la transaccion
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lstParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lstParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            lstParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

            // The join matches on company as well as concept code, so each line only takes a
            // description belonging to the same company.
            String sSql = @"SELECT T.COD_DIETA, DC.DESCRIPCION, T.CANTIDAD, T.PRECIO_UNITARIO, T.IMPORTE FROM TARIFA_DIETA T JOIN DIETA_CONCEPTO DC ON (T.ID_COMPANY=DC.ID_COMPANY AND T.COD_DIETA_CONCEPTO=DC.COD_DIETA_CONCEPTO) WHERE T.ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO ";


            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }


        /// <summary>
        /// Obtiene el registro para mostrar en la ficha de Edicion
        /// </summary>
        public DataTable ConsultaFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO, int COD_DIETA)
        {
            DataTable dt;//Tabla resultado de la transaccion
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
                lstParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
                lstParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
                lstParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
                lstParams.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);

                // SELECT * returns every column of the line, and CargarFicha passes each returned
                // row to TarifaDieta.LlenaDatos.
                String sSql = @"SELECT * FROM TARIFA_DIETA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_DIETA=@COD_DIETA;";


                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public TarifaDieta CargarFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO, int COD_DIETA)
        {
            TarifaDieta TarifaDieta = new TarifaDieta();

            // When the query returns no rows, the object is returned as its constructor left it.
            // When there are several rows, LlenaDatos is called once per row on the same object.
            foreach (DataRow DrFila in ConsultaFicha(COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO, COD_DIETA).Rows)
            {
                TarifaDieta.LlenaDatos(DrFila);

            }

            return TarifaDieta;
        }

        public Boolean Existe(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO, int COD_DIETA)
        {
            String sSql;
            DataTable dtt;//Datatable donde se estableccera la consulta

            ListaParamsProc lstParams = new ListaParamsProc();
            // Only ID_COMPANY is selected because the method looks at nothing but the number of
            // rows returned.
            sSql = "SELECT ID_COMPANY FROM TARIFA_DIETA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_DIETA=@COD_DIETA;";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lstParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lstParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            lstParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            lstParams.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);

            try
            {
                dtt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any row count above zero, including duplicates, counts as the line existing.
            if (dtt.Rows.Count == 0)
                return false;
            else
                return true;


        }

        public int RecuperaId(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            String sSql;
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lstParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lstParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            lstParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);


            // MAX over an empty set still returns one row holding NULL, which the loop below has
            // to handle.
            sSql = @"SELECT MAX(COD_DIETA) AS MAX_REG FROM TARIFA_DIETA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO ";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow Fila in dt.Rows)
            {
                // A NULL from MAX becomes an empty string through ToString, so a key with no lines
                // yields 0. For example, existing codes 1, 2 and 5 yield 5, which is the current
                // maximum and not the next free code.
                String sZona = Fila["MAX_REG"].ToString();
                if (sZona == string.Empty) return 0;
                return Convert.ToInt32(sZona);
            }

            // Reached only if the query returns no row at all. The loop above returns on its first
            // row whenever one exists.
            return 0;

        }
    }
}
