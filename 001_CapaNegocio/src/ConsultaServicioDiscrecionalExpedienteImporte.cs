/*
 * Reads SERV_DISCRE_EXPEDIENTE_IMPORTE rows of one expediente for the company in
 * Globals.ID_COMPANY and builds ServicioDiscrecionalExpedienteImporte objects from them.
 * ConsultaGrid and ConsultaFicha return raw DataTables, and CargarGrid and CargarFicha map each
 * row through LlenaDatos. Existe checks a key, and RecuperaId returns the highest COD_CONCEPTO.
 * The class derives from ObjetoTransaccional, and RecuperaId passes its TRANS to InterfaceSQL;
 * ServicioDiscrecionalExpedienteImporte.Insert relies on this to run the lookup with the same
 * TRANS as its INSERT. ConsultaGrid, ConsultaFicha and Existe do not pass TRANS.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalExpedienteImporte : ObjetoTransaccional
    {
        #region Declaraciones
        /// <summary>
        /// Full type name, set by Init and put directly in front of the original message when a
        /// query error is rethrown.
        /// </summary>
        private string _sOrigenError;

        #endregion Declaraciones

        public ConsultaServicioDiscrecionalExpedienteImporte() { Init(); }

        private void Init()   // se inicializan las variables
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid(int CodExpediente)
        {
            DataTable dtaux;
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, CodExpediente);
            string sqlGrid;
            // The inner join with IVA adds POR_IVA for each line's COD_IVA. A line whose COD_IVA
            // is NULL, or has no IVA row for the company, is left out of the grid, while
            // ConsultaFicha would still find it.
            sqlGrid = "SELECT S.COD_CONCEPTO, S.CONCEPTO, S.IMPORTE, I.POR_IVA, S.CONCEPTO_AGRUPADO, S.COD_IVA FROM SERV_DISCRE_EXPEDIENTE_IMPORTE S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) ";
            sqlGrid = sqlGrid + "WHERE S.ID_COMPANY=@ID_COMPANY AND S.COD_EXPEDIENTE=@COD_EXPEDIENTE ";
            try
            {
                dtaux = InterfaceSQL.EjecutarConsultaSQL(sqlGrid, LPP);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtaux;
        }

        /// <summary>
        /// Looks up one line by company, expediente and COD_CONCEPTO. The result is empty when the
        /// key is not found.
        /// </summary>
        public DataTable ConsultaFicha(int COD_EXPEDIENTE, int COD_CONCEPTO)
        {
            DataTable dtaux;
            ListaParamsProc LPP = new ListaParamsProc();
            try
            {
                LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
                LPP.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
                dtaux = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_EXPEDIENTE_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND COD_CONCEPTO=@COD_CONCEPTO;", LPP);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return (dtaux);

        }

        /// <summary>
        /// The grid query returns no ID_COMPANY, COD_EXPEDIENTE or TIPO_CONCEPTO, so records built
        /// here keep 0, 0 and an empty string for them. Set COD_EXPEDIENTE before calling Update or
        /// Delete on such a record, since both use it as a key.
        /// </summary>
        public List<ServicioDiscrecionalExpedienteImporte> CargarGrid(int CodExpediente)
        {
            ServicioDiscrecionalExpedienteImporte Registro;
            List<ServicioDiscrecionalExpedienteImporte> listaRegistros = new List<ServicioDiscrecionalExpedienteImporte>();
            // Usar DataTable con el resultado de la consulta y usar los métodos de la ficha
            foreach (DataRow row in ConsultaGrid(CodExpediente).Rows)
            {
                Registro = new ServicioDiscrecionalExpedienteImporte();
                Registro.LlenaDatos(row);
                listaRegistros.Add(Registro);
            }
            return (listaRegistros);
        }

        /// <summary>
        /// With no match the record keeps Init's defaults, including COD_IVA -1. With several rows,
        /// the later rows overwrite the fields they carry.
        /// </summary>
        public ServicioDiscrecionalExpedienteImporte CargarFicha(int COD_EXPEDIENTE, int COD_CONCEPTO)
        {
            ServicioDiscrecionalExpedienteImporte Registro = new ServicioDiscrecionalExpedienteImporte();
            // Usar DataTable con el resultado de la consulta y usar los métodos de la ficha
            foreach (DataRow row in ConsultaFicha(COD_EXPEDIENTE, COD_CONCEPTO).Rows)
            {
                Registro.LlenaDatos(row);
            }
            return (Registro);
        }

        /// <summary>
        /// Returns true as soon as the key has one or more rows. Only the row count is used.
        /// </summary>
        public bool Existe(int COD_EXPEDIENTE, int COD_CONCEPTO)
        {
            string sSQL;
            DataTable dtaux;
            ListaParamsProc LPP = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM SERV_DISCRE_EXPEDIENTE_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND COD_CONCEPTO=@COD_CONCEPTO;";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            LPP.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            try
            {
                dtaux = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtaux.Rows.Count == 0) return false;
            else return true;

        }

        public int RecuperaId(int CodExpediente)
        {
            string sSQL;
            DataTable dtaux;
            ListaParamsProc LPP = new ListaParamsProc();
            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.VarChar, CodExpediente);
            sSQL = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM SERV_DISCRE_EXPEDIENTE_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE ";

            try
            {
                dtaux = InterfaceSQL.EjecutarConsultaSQL(sSQL, LPP, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow row in dtaux.Rows)
            {
                string sRes = row["MAX_REG"].ToString();
                // MAX over an expediente with no lines returns one NULL row whose text is empty,
                // which maps to 0. The final return covers a result with no rows.
                if (sRes == string.Empty) return 0;
                else return Convert.ToInt32(sRes);
            }
            return 0;

        }

    }
}
