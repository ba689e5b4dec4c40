/*
 * Reads the fault-origin catalogue TALLER_ORIGEN_AVERIA for the current Globals.ID_COMPANY, where
 * each entry is keyed by a text code. ConsultaGrid and ConsultaFicha return raw DataTables,
 * CargarGrid and CargarFicha map their rows onto TallerOrigenAveria objects via LlenaDatos, and
 * Existe checks whether a code is present. This class does not derive from ObjetoTransaccional and
 * passes no transaction argument to InterfaceSQL. Errors are rethrown with the full type name put
 * directly in front of the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaTallerOrigenAveria 
    {
        #region Variables Privadas

        private string _sOrigenError;


        #endregion

        #region Constructores

        public ConsultaTallerOrigenAveria()
        {
            Init();
        }

        #endregion

        #region Metodos Privados

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();

        }

        #endregion


        #region Metodos Públicos

        /// <summary>
        /// Lists every entry of the company ordered by its code; because the code is text, the
        /// order is by string comparison, e.g. "10" sorts before "9".
        /// </summary>
        public System.Data.DataTable ConsultaGrid()
        {
            DataTable dtDatos;
            ListaParamsProc lstParam = new ListaParamsProc();
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_ORIGEN_AVERIA  WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_TALLER_ORIGEN_AVERIA", lstParam);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            return dtDatos;
        }



        /// <summary>
        /// Fetches the entry with the given text code for the current company; the code is passed
        /// as a VarChar parameter, not built into the SQL text.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(string iKey)
        {
            DataTable dtDatos;
            ListaParamsProc lstParam = new ListaParamsProc();

            try
            {
                lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParam.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.VarChar, iKey);

                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_ORIGEN_AVERIA WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORIGEN_AVERIA=@COD_TALLER_ORIGEN_AVERIA", lstParam);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            return dtDatos;
        }


        /// <summary>
        /// Maps each row to a TallerOrigenAveria in the order returned; an empty catalogue yields
        /// an empty list.
        /// </summary>
        public List<TallerOrigenAveria> CargarGrid()
        {
            TallerOrigenAveria objTallerOrigenAveria;
            List<TallerOrigenAveria> resultado = new List<TallerOrigenAveria>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                objTallerOrigenAveria = new TallerOrigenAveria();
                objTallerOrigenAveria.LlenaDatos(dr);

                resultado.Add(objTallerOrigenAveria);
            }

            return resultado;
        }

        /// <summary>
        /// An unknown code still returns an object, with empty code and description, so Existe is
        /// the way to tell whether the entry is really there.
        /// </summary>
        public TallerOrigenAveria CargarFicha(string iKey)
        {
            TallerOrigenAveria resultado = new TallerOrigenAveria();
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                resultado.LlenaDatos(dr);
            }

            return resultado;
        }


        /// <summary>
        /// True if the code is present for the current company, false for any code with no row.
        /// </summary>
        public bool Existe(string iKey)
        {
            string sSql;
            DataTable dtDatos;
            ListaParamsProc lstParam = new ListaParamsProc();
            sSql = "SELECT COD_TALLER_ORIGEN_AVERIA FROM TALLER_ORIGEN_AVERIA WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORIGEN_AVERIA=@COD_TALLER_ORIGEN_AVERIA;";
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.VarChar, iKey);
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParam);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            if (dtDatos.Rows.Count == 0)
                return false;
            else
                return true;
        }
        #endregion
    }
}
