/*
 * Reads witness rows from SINIESTRO_TESTIGO for the current Globals.ID_COMPANY and one
 * COD_SINIESTRO, using InterfaceSQL.EjecutarConsultaSQL with named parameters. ConsultaGrid and
 * ConsultaFicha return raw DataTables. CargarGrid and CargarFicha turn those rows into
 * SiniestroTestigo objects through LlenaDatos. Existe checks whether one full key is present.
 * RecuperaId returns the highest witness code, and SiniestroTestigo.Insert adds one to it. A
 * failed query is rethrown as a plain Exception whose message is the type name from Init followed
 * directly by the database message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaSiniestroTestigo
    {
        #region Variables
        /// <summary>
        /// Holds the full type name, e.g. Capa_Negocio.ConsultaSiniestroTestigo, which is put in
        /// front of every rethrown error message; the constructor sets it once.
        /// </summary>
        string _sOrigenError;
        #endregion

        #region Constructores

        public ConsultaSiniestroTestigo()
        {
            Init();
        }
        #endregion

        #region Métodos Privados

        void Init()
        {
            //Anotamos el punto de exepcion del programa
            _sOrigenError = GetType().ToString();
        }

        #endregion

        #region Métodos Públicos

        public DataTable ConsultaGrid(int CodSiniestro)
        {
            DataTable dtResultado;
            ListaParamsProc _sqlpLista = new ListaParamsProc();

            _sqlpLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _sqlpLista.Add("COD_SINIESTRO", SqlDbType.Int, CodSiniestro);

            // The original exception is not kept as InnerException, so only its message text
            // reaches the caller.
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SINIESTRO_TESTIGO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO", _sqlpLista);
            }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }
            return dtResultado;
        }

        public DataTable ConsultaFicha(int COD_SINIESTRO, int COD_SINIESTRO_TESTIGO)
        {
            DataTable dtResultado;
            ListaParamsProc _sqlpLista = new ListaParamsProc();
            try
            {
                _sqlpLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _sqlpLista.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
                _sqlpLista.Add("COD_SINIESTRO_TESTIGO", SqlDbType.Int, COD_SINIESTRO_TESTIGO);

                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SINIESTRO_TESTIGO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_SINIESTRO_TESTIGO=@COD_SINIESTRO_TESTIGO;", _sqlpLista);
            }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }
            return dtResultado;
        }

        /// <summary>
        /// Builds one SiniestroTestigo per row, in the order the query returns them; a claim with
        /// no witnesses gives an empty list, not null.
        /// </summary>
        public List<SiniestroTestigo> CargarGrid(int CodSiniestro)
        {
            SiniestroTestigo _Clase;
            List<SiniestroTestigo> _LlClase = new List<SiniestroTestigo>();

            foreach (DataRow dr in ConsultaGrid(CodSiniestro).Rows)
            {
                _Clase = new SiniestroTestigo();
                _Clase.LlenaDatos(dr);
                _LlClase.Add(_Clase);
            }
            return _LlClase;
        }

        /// <summary>
        /// With no matching row, the result still holds the Init defaults of zeros and empty
        /// strings rather than null, so a miss looks like an empty record; Existe tells the two
        /// apart. If several rows came back, each later row would overwrite the non-empty fields of
        /// the earlier one.
        /// </summary>
        public SiniestroTestigo CargarFicha(int COD_SINIESTRO, int COD_SINIESTRO_TESTIGO)
        {
            SiniestroTestigo _Clase = new SiniestroTestigo();

            foreach (DataRow dr in ConsultaFicha(COD_SINIESTRO, COD_SINIESTRO_TESTIGO).Rows)
            {
                _Clase.LlenaDatos(dr);
            }
            return _Clase;
        }

        /// <summary>
        /// Only the row count matters, so one column is enough; one or more rows gives true.
        /// </summary>
        public bool Existe(int COD_SINIESTRO, int COD_SINIESTRO_TESTIGO)
        {
            string _strConsulta;
            DataTable dtResultado;

            ListaParamsProc _sqlpLista = new ListaParamsProc();

            _strConsulta = "SELECT ID_COMPANY FROM SINIESTRO_TESTIGO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_SINIESTRO_TESTIGO=@COD_SINIESTRO_TESTIGO;";

            _sqlpLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _sqlpLista.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            _sqlpLista.Add("COD_SINIESTRO_TESTIGO", SqlDbType.Int, COD_SINIESTRO_TESTIGO);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(_strConsulta, _sqlpLista);
            }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }

            if (dtResultado.Rows.Count == 0) return false;
            else return true;
        }

        public int RecuperaId(int CodSiniestro)
        {
            string _strConsulta;
            DataTable dtEstudio_Base;

            ListaParamsProc pa_Parametros = new ListaParamsProc();
            pa_Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pa_Parametros.Add("COD_SINIESTRO", SqlDbType.Int, CodSiniestro);

            _strConsulta = "SELECT MAX(COD_SINIESTRO_TESTIGO) AS MAX_REG FROM SINIESTRO_TESTIGO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO";

            try
            {
                dtEstudio_Base = InterfaceSQL.EjecutarConsultaSQL(_strConsulta, pa_Parametros);
            }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }

            // MAX over no rows still returns one row, whose MAX_REG is DBNull; DBNull.ToString()
            // is empty, so that case returns 0. Example: witness codes 1, 2 and 5 give 5, and
            // Insert then uses 6. The final return 0 is reached only if the table comes back with
            // no rows at all.
            foreach (DataRow dr in dtEstudio_Base.Rows)
            {
                string sRetorno;
                sRetorno = dr["MAX_REG"].ToString();

                if (sRetorno == string.Empty) return 0;
                return Convert.ToInt32(sRetorno);
            }
            return 0;
        }
        #endregion
    }
}
