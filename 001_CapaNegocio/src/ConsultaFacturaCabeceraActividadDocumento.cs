/*
 * Reads rows of FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO for the company in Globals.ID_COMPANY and
 * turns them into FacturaCabeceraActividadDocumento objects. ConsultaGrid and ConsultaFicha return
 * raw DataTables, and CargarGrid and CargarFicha pass each of their rows to the entity's
 * LlenaDatos. Existe reports whether a full key is present. RecuperaId gives the highest
 * COD_DOCUMENTO under the first four key parts, and the entity's Insert uses it to number a new
 * row. Every query passes the inherited TRANS, so reads go through whatever transaction the caller
 * assigned before calling.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase: ConsultaFacturaCabeceraActividadDocumento.cs
    /// Descripción: Clase de Entidad que implementa los objetos de la tabla FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO
    /// </summary>
    public class ConsultaFacturaCabeceraActividadDocumento : ObjetoTransaccional
    {
        #region "Atributos de instancia"

        /// <summary>
        /// Full type name, set by Init. When a query fails, it is rethrown with this text placed
        /// directly in front of the database message, with no separator.
        /// </summary>
        private string _sOrigenError;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public ConsultaFacturaCabeceraActividadDocumento()
        {
            // Inicializamos los atributos de instancia
            Init();
        }

        #endregion

        #region "Métodos Privados"

        /// <summary>
        /// Inicializar
        /// </summary>
        private void Init()
        {
            // Inicializamos los atributos privados
            _sOrigenError = this.GetType().ToString();
        }

        #endregion

        #region "Métodos Públicos"

        /// <summary>
        /// Consulta Grid
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid()
        {
            // Variables
            DataTable TablaConsultaGrid;
            // Only the company from Globals.ID_COMPANY is queried, so rows of other companies
            // never reach the grid.
            ListaParamsProc LParams = new ListaParamsProc();
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // SELECT * hands every column to LlenaDatos, which fills the matching properties.
                // No matches give an empty table, not an error.
                TablaConsultaGrid = InterfaceSQL.EjecutarConsultaSQL($"SELECT * FROM FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY", LParams, TRANS);
            }
            catch (Exception e)
            {
                // The new exception carries only the message text, for example
                // "Capa_Negocio.ConsultaFacturaCabeceraActividadDocumento" followed at once by the
                // database message.
                throw new Exception(_sOrigenError + e.Message);
            }
            return TablaConsultaGrid;
        }

        /// <summary>
        /// Consulta Ficha
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            // Variables
            DataTable TablaConsultaFicha;
            ListaParamsProc LParams = new ListaParamsProc();
            try
            {
                // Together the six parameters form the full row key, the same filter that the
                // entity's Update and Delete use.
                LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                LParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                LParams.Add("SERIE", SqlDbType.VarChar, SERIE);
                LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
                LParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                TablaConsultaFicha = InterfaceSQL.EjecutarConsultaSQL($"SELECT * FROM FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;", LParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return TablaConsultaFicha;
        }

        /// <summary>
        /// Cargar Grid
        /// </summary>
        public List<FacturaCabeceraActividadDocumento> CargarGrid()
        {
            FacturaCabeceraActividadDocumento ObjFacturaCabeceraActividadDocumento;
            List<FacturaCabeceraActividadDocumento> ListaConsultaGrid = new List<FacturaCabeceraActividadDocumento>();
            // ConsultaGrid runs once and each row becomes a new entity, so an empty table yields
            // an empty list, never null.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                ObjFacturaCabeceraActividadDocumento = new FacturaCabeceraActividadDocumento();
                ObjFacturaCabeceraActividadDocumento.LlenaDatos(dr);
                ListaConsultaGrid.Add(ObjFacturaCabeceraActividadDocumento);
            }
            return ListaConsultaGrid;
        }

        /// <summary>
        /// Cargar Ficha
        /// </summary>
        public FacturaCabeceraActividadDocumento CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            // The entity is created before the loop. When no row matches, the caller gets an
            // object holding the Init defaults (empty strings, zeros, DateTime.MinValue) rather
            // than null; Existe can tell the two cases apart. If several rows came back, each
            // later row would overwrite the non-empty columns of the one before.
            FacturaCabeceraActividadDocumento ObjFacturaCabeceraActividadDocumento = new FacturaCabeceraActividadDocumento();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_ACTIVIDAD, COD_DOCUMENTO).Rows)
            {
                ObjFacturaCabeceraActividadDocumento.LlenaDatos(dr);
            }
            return ObjFacturaCabeceraActividadDocumento;
        }

        /// <summary>
        /// Existe
        /// </summary>
        /// <returns></returns>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            // Variables
            string sCommandSql = String.Empty;
            DataTable TablaExiste;
            ListaParamsProc LParams = new ListaParamsProc();
            // Only ID_COMPANY is selected because the answer depends solely on the row count.
            sCommandSql = $"SELECT ID_COMPANY FROM FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            LParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            LParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            LParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                TablaExiste = InterfaceSQL.EjecutarConsultaSQL(sCommandSql, LParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // True when at least one row matches the full key.
            if (TablaExiste.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Recupera Id
        /// </summary>
        /// <returns></returns>
        public int RecuperaId(string CodFactura, int CodEmpresa, string Serie, int CodActividad)
        {
            // Variables
            string sCommandSql = String.Empty;
            DataTable Registros;
            ListaParamsProc LParams = new ListaParamsProc();
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
            LParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            LParams.Add("SERIE", SqlDbType.NVarChar, Serie);
            LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);
            // MAX runs over the first four key parts only, without COD_DOCUMENTO. With no matching
            // rows, SQL still returns one row whose MAX_REG is NULL. Example: existing documents
            // 1, 2 and 5 give 5, and Insert then uses 6.
            sCommandSql = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD";
            try
            {
                Registros = InterfaceSQL.EjecutarConsultaSQL(sCommandSql, LParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow dr in Registros.Rows)
            {
                string MaxReg = dr["MAX_REG"].ToString();
                // NULL arrives as DBNull, whose text is empty. So an activity with no documents
                // reads as 0, and the first Insert gets 1.
                if (MaxReg == string.Empty) return 0;
                return Convert.ToInt32(MaxReg);
            }
            // Reached only if the query returns no row at all.
            return 0;
        }

        #endregion
    }
}
