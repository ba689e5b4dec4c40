/*
 * Reads the DOCUMENTO_CATEGORIA rows of the company in Globals.ID_COMPANY and turns them into
 * DocumentoCategoria objects. ConsultaGrid and ConsultaFicha run parameterized queries through
 * InterfaceSQL and return raw DataTables. CargarGrid and CargarFicha wrap them, filling one object
 * per row with LlenaDatos. Existe, RecuperaId and the two driver methods each answer a single
 * question about the same company's rows. Most queries rethrow failures as a new Exception whose
 * message starts with the type name; the two driver methods let InterfaceSQL exceptions pass
 * through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaDocumentoCategoria
    {
        #region "Variables privadas"
        /// <summary>
        /// Full type name, set once in Init and placed in front of the message of each rethrown
        /// query exception.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region "Construcciones y Destrucciones"

        public ConsultaDocumentoCategoria()
        {
            Init();

        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();

        }
        #endregion

        #region "Consultas"

        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM DOCUMENTO_CATEGORIA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CATEGORIA", lpp);
            }
            catch (Exception ex)
            {
                // The new message is the type name followed directly by the original text, e.g.
                // "Capa_Negocio.ConsultaDocumentoCategoria" + ex.Message, with nothing in between.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dt;

            ListaParamsProc lpp = new ListaParamsProc();
            try
            {

                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_CATEGORIA", SqlDbType.Int, iKey);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM DOCUMENTO_CATEGORIA WHERE ID_COMPANY = @ID_COMPANY AND COD_CATEGORIA=@COD_CATEGORIA", lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public List<DocumentoCategoria> CargarGrid()
        {
            DocumentoCategoria oElto;

            List<DocumentoCategoria> listRegs = new List<DocumentoCategoria>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oElto = new DocumentoCategoria();
                oElto.LlenaDatos(dr);
                listRegs.Add(oElto);
            }

            return listRegs;
        }

        /// <summary>
        /// Always returns an object: with no matching row it keeps the defaults from
        /// DocumentoCategoria.Init (COD_CATEGORIA -1), which callers can test to detect a miss.
        /// </summary>
        public DocumentoCategoria CargarFicha(int iKey)
        {
            DocumentoCategoria oElto = new DocumentoCategoria();

            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                oElto.LlenaDatos(dr);
            }

            return oElto;
        }

        public bool Existe(int iKey)
        {
            string sql;
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            sql = "SELECT COD_CATEGORIA FROM DOCUMENTO_CATEGORIA WHERE ID_COMPANY = @ID_COMPANY AND COD_CATEGORIA=@COD_CATEGORIA;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CATEGORIA", SqlDbType.Int, iKey);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql,lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any returned row counts as existing; only the key column is selected because its
            // value is not needed.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;


        }

        /// <summary>
        /// Returns the highest COD_CATEGORIA of the company, or 0 when it has none; e.g. codes 1, 4
        /// and 7 give 7.
        /// </summary>
        public int RecuperaId()
        {
            string sql;
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sql = "SELECT MAX(COD_CATEGORIA) AS MAX_REG FROM DOCUMENTO_CATEGORIA WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql,lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string id = dr["MAX_REG"].ToString();

                // MAX over no rows yields one row holding NULL, whose string form is empty, so an
                // empty company reaches this branch and gets 0.
                if (id == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(id);

            }

            // Reached only if the query returns no row at all.
            return 0;
        }

        /// <summary>
        /// True when no other category of the company is flagged CATEGORIA_DRIVER; the given code
        /// is excluded so a category already flagged does not block itself. E.g. with code 5
        /// flagged, passing 5 gives true and passing 2 gives false.
        /// </summary>
        public bool EsUnicaCategoriaDriver(int CodCategoria)
        {
             string sql = "SELECT COD_CATEGORIA FROM DOCUMENTO_CATEGORIA WHERE ID_COMPANY = @ID_COMPANY AND COD_CATEGORIA<> @COD_CATEGORIA AND CATEGORIA_DRIVER = 1";
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CATEGORIA", SqlDbType.Int, CodCategoria);

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sql,lpp);

            if (dt.Rows.Count == 0)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Returns the company's category flagged CATEGORIA_DRIVER; with none it returns defaults
        /// (COD_CATEGORIA -1), and with several the last row read fills the object.
        /// </summary>
        public DocumentoCategoria DocumentoCategoriaDriver()
        {
            string sql = "SELECT * FROM DOCUMENTO_CATEGORIA WHERE ID_COMPANY = @ID_COMPANY AND CATEGORIA_DRIVER = 1;";
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sql, lpp);
            DocumentoCategoria Elto = new DocumentoCategoria();
            foreach (DataRow dr in dt.Rows)
            {
                Elto.LlenaDatos(dr);
            }

            return Elto;
        }
        #endregion
    }
}
