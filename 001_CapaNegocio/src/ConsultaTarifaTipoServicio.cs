/*
 * Reads TARIFA_TIPO_SERVICIO rows for the company in Globals.ID_COMPANY and turns them into
 * TarifaTipoServicio objects. ConsultaGrid and ConsultaFicha run the SELECTs through
 * InterfaceSQL.EjecutarConsultaSQL, and CargarGrid and CargarFicha feed each returned row to
 * TarifaTipoServicio.LlenaDatos. Existe checks whether a code exists and RecuperaId gives the
 * highest code in use. Every database error is rethrown as a new Exception whose message is the
 * type name followed directly by the original message, with no inner exception attached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;





using System.Net.Mail;


namespace Capa_Negocio
{
    // Clase para obtener los elementos con los que se llenara el DataGridView
    public class ConsultaTarifaTipoServicio
    {

        /// <summary>
        /// The type name is prepended to error messages with no separator, so a message reads as
        /// "Capa_Negocio.ConsultaTarifaTipoServicio" immediately followed by the underlying text.
        /// </summary>
        private string _sOrigenError;
        public ConsultaTarifaTipoServicio()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every service type of the current company with all of its columns.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            //Declaramos la DataTable a devolver
            DataTable dtbConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TARIFA_TIPO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY", Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbConsulta;
        }

        public DataTable ConsultaFicha(int COD_TARIFA_TIPO_SERVICIO)
        {
            DataTable dt = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);

                // Returns one row if the code exists for this company and none otherwise.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TARIFA_TIPO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO;", Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Creates a new TarifaTipoServicio for each row, so every list entry is a separate object.
        /// An empty table gives an empty list, not null.
        /// </summary>
        public List<TarifaTipoServicio> CargarGrid()
        {
            TarifaTipoServicio Elemento;
            List<TarifaTipoServicio> listaElementos = new List<TarifaTipoServicio>();
            foreach (DataRow row in ConsultaGrid().Rows)
            {
                Elemento = new TarifaTipoServicio();
                Elemento.LlenaDatos(row);
                listaElementos.Add(Elemento);
            }
            return listaElementos;
        }

        /// <summary>
        /// A code that does not exist returns an object still holding Init's defaults: 0 for both
        /// codes and an empty DESCRIPCION.
        /// </summary>
        public TarifaTipoServicio CargarFicha(int COD_TARIFA_TIPO_SERVICIO)
        {
            TarifaTipoServicio Elemento = new TarifaTipoServicio();
            foreach (DataRow row in ConsultaFicha(COD_TARIFA_TIPO_SERVICIO).Rows)
            {
                Elemento.LlenaDatos(row);
            }
            return Elemento;
        }

        /*
         * Metodo de comprobacion de la existencia de un registro
         * @return True si existe
         */
        public bool Existe(int COD_TARIFA_TIPO_SERVICIO)
        {
            string strSqlCommand;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            strSqlCommand = "SELECT ID_COMPANY FROM TARIFA_TIPO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any row at all means the code is already taken for this company.
            if (dt.Rows.Count == 0) { return false; }
            else { return true; }



        }


        /// <summary>
        /// Returns the highest COD_TARIFA_TIPO_SERVICIO of the company, or 0 when it has none. In
        /// that case MAX returns NULL, which reads back as an empty string below.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dt1;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strSqlCommand = "SELECT MAX(COD_TARIFA_TIPO_SERVICIO) AS MAX_REG FROM TARIFA_TIPO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dt1 = InterfaceSQL.EjecutarConsultaSQL(strSqlCommand, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dt1.Rows)
            {
                string maxReg = dr["MAX_REG"].ToString();
                if (maxReg == string.Empty)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(maxReg);
                }
            }
            return 0;
        }
    }
}
