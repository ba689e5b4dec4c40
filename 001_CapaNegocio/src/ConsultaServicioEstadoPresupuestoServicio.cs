/*
 * Queries SERVICIO_ESTADO_PRESUPUESTO_SERVICIO, which links SERVICIO_ESTADO codes to a
 * COD_PRESUPUESTO/COD_SERVICIO pair, always restricted to Globals.ID_COMPANY. It provides grid
 * queries, single-row loading and an existence check. Any database exception is rethrown as a new
 * Exception whose message is the type name followed by the original message. Some queries pass the
 * inherited TRANS and others do not. ConsultaGridEstados_ItinerarioGrid turns the links of a
 * COD_PRESUPUESTO into one striped bitmap per service, each stripe drawn in the colour of one
 * linked state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;

namespace Capa_Negocio
{
    public class ConsultaServicioEstadoPresupuestoServicio : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name set in Init and used as the prefix of every rethrown exception message.
        /// </summary>
        private string _sOrigenError;

        public ConsultaServicioEstadoPresupuestoServicio()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every link row of the current company, read within TRANS.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable tabla;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            
            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERVICIO_ESTADO_PRESUPUESTO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY", lParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            
            return tabla;
        }


        /// <summary>
        /// Lists all SERVICIO_ESTADO rows of the company ordered by DESCRIPCION. NUM counts the
        /// link rows joining each state to the given COD_PRESUPUESTO and COD_SERVICIO, so 0 marks a
        /// state with no link to that pair. This query runs without TRANS.
        /// </summary>
        public DataTable ConsultaGrid(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            DataTable tabla;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lParams.Add("COD_SERVICIO", SqlDbType.VarChar, COD_SERVICIO);

            string sQuery = "" +
                "SELECT " +
                "SE.COD_SERVICIO_ESTADO, SE.DESCRIPCION, SE.COLOR, " +
                "( " +
                "	SELECT COUNT(*) FROM SERVICIO_ESTADO_PRESUPUESTO_SERVICIO SEPS " +
                "	WHERE SEPS.ID_COMPANY = @ID_COMPANY " +
                "	AND SEPS.COD_PRESUPUESTO = @COD_PRESUPUESTO " +
                "	AND SEPS.COD_SERVICIO = @COD_SERVICIO " +
                "	AND SE.COD_SERVICIO_ESTADO = SEPS.COD_SERVICIO_ESTADO " +
                ") AS NUM " +
                "FROM SERVICIO_ESTADO SE " +
                "WHERE ID_COMPANY = @ID_COMPANY " +
                "ORDER BY DESCRIPCION ASC";
            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuery, lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return tabla;
        }

        public DataTable ConsultaFicha(int COD_SERVICIO_ESTADO, int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            DataTable tabla;
            ListaParamsProc lParams = new ListaParamsProc();
            
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
                lParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                lParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

                tabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERVICIO_ESTADO_PRESUPUESTO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO;", lParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            
            return tabla;           
        }
        
        /// <summary>
        /// With no matching row the result keeps the zeros set by
        /// ServicioEstadoPresupuestoServicio's Init. With several rows, the last one copied wins.
        /// </summary>
        public ServicioEstadoPresupuestoServicio CargarFicha(int COD_SERVICIO_ESTADO, int COD_PRESUPUESTO, int COD_SERVICIO)
        {            
            ServicioEstadoPresupuestoServicio O = new ServicioEstadoPresupuestoServicio();
            foreach (DataRow dr in ConsultaFicha(COD_SERVICIO_ESTADO, COD_PRESUPUESTO, COD_SERVICIO).Rows)
            {
                O.LlenaDatos(dr);
            }
            return O;
        }

        /// <summary>
        /// Returns true when at least one row matches the three codes. Only ID_COMPANY is selected
        /// because only the row count is used.
        /// </summary>
        public Boolean Existe(int COD_SERVICIO_ESTADO, int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            string sQuery;
            DataTable tabla;
            ListaParamsProc lParams = new ListaParamsProc();

            sQuery = "SELECT ID_COMPANY FROM SERVICIO_ESTADO_PRESUPUESTO_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO;";
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            lParams.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            
            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuery, lParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
                        
            if (tabla.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Delegates with a null ESTADO, which adds no state filter.
        /// </summary>
        public Dictionary<string, Image> ConsultaGridEstados_ItinerarioGrid(int COD_PRESUPUESTO, Rectangle RecImage)
        {
            return ConsultaGridEstados_ItinerarioGrid(COD_PRESUPUESTO, null, RecImage);
        }
        /// <summary>
        /// Maps the key "COD_SERVICIO-COD_PRESUPUESTO", for example "12-7", to a transparent bitmap
        /// the size of RecImage. The bitmap has one vertical band per linked state that has a
        /// colour. Inner joins mean only services with at least one link row get an entry.
        /// </summary>
        public Dictionary<string, Image> ConsultaGridEstados_ItinerarioGrid(int CodPresupuesto, string ESTADO, Rectangle RecImage)
        {
            Dictionary<string, Image> keyValuePairs = new Dictionary<string, Image>();

            ListaParamsProc lParams = new ListaParamsProc();

            DataTable tDatos;
            string sQuery = "" +
                "SELECT CONCAT(PS.COD_SERVICIO, '-', PS.COD_PRESUPUESTO) AS [KEY], SEPS.COD_SERVICIO_ESTADO, SE.COLOR FROM SERVICIO_ESTADO_PRESUPUESTO_SERVICIO " +
                "SEPS JOIN SERVICIO_ESTADO SE ON (SEPS.ID_COMPANY=SE.ID_COMPANY AND SEPS.COD_SERVICIO_ESTADO=SE.COD_SERVICIO_ESTADO) " +
                "JOIN PRESUPUESTO_SERVICIO PS ON (SEPS.ID_COMPANY=PS.ID_COMPANY AND SEPS.COD_SERVICIO=PS.COD_SERVICIO AND SEPS.COD_PRESUPUESTO=PS.COD_PRESUPUESTO) " +
                "WHERE PS.ID_COMPANY = @ID_COMPANY AND PS.COD_PRESUPUESTO = @COD_PRESUPUESTO {FILTRO} ORDER BY [KEY] ASC, SEPS.COD_SERVICIO_ESTADO ASC";
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_PRESUPUESTO", SqlDbType.Int, CodPresupuesto);
                // {FILTRO} becomes either empty or a clause on PS.ESTADO. The ESTADO value itself
                // travels as a parameter, never inside the SQL text.
                string sFiltro = string.Empty;                
                if(ESTADO != null)
                {
                    sFiltro += " AND PS.ESTADO = @ESTADO ";
                    lParams.Add("ESTADO", SqlDbType.VarChar, ESTADO);
                }
                sQuery = sQuery.Replace("{FILTRO}", sFiltro);

                tDatos = InterfaceSQL.EjecutarConsultaSQL(sQuery, lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            DataView view = new DataView(tDatos);
            // ToTable with distinct = true keeps one row per KEY value, so each service produces a
            // single image.
            DataTable tKeys = view.ToTable (true,"KEY");

            foreach ( DataRow dr in tKeys.Rows)
            {
                string Key = Convert.ToString(dr["KEY"]);
                DataRow[] selection = tDatos.Select("KEY = '" + Key + "'");
                List<Color> lColors = new List<Color>();
                foreach(DataRow dr2 in selection)
                {                                
                    // Rows whose COLOR is DBNull or empty are skipped. COLOR is read as an integer
                    // ARGB value, for example -65536 (0xFFFF0000) gives opaque red.
                    if ( dr2["COLOR"] != DBNull.Value && Convert.ToString(dr2["COLOR"]).Length > 0)
                    {
                        lColors.Add(Color.FromArgb(Convert.ToInt32(dr2["COLOR"])));                        
                    }
                }


                Image imgKey = new Bitmap(RecImage.Width, RecImage.Height);

                Graphics g = Graphics.FromImage(imgKey);

                g.Clear(Color.Transparent);

                int lineWidth = 2;
                // Splits the width evenly with integer division. With a width of 100 and 3
                // colours, bands start at 0, 33 and 66, each 31 wide. That leaves a 2-pixel gap
                // after each band and 1 spare pixel at the right, which stays transparent. With no
                // colours the loop is skipped and a fully transparent image is still stored.
                int width = lColors.Count > 0 ? imgKey.Width / lColors.Count : 0;
                for(int i = 0; i < lColors.Count; i++)
                {
                    Brush brush = new SolidBrush(lColors[i]);
                    
                    g.FillRectangle(brush, i * width, 0, width - lineWidth, imgKey.Height);
                }

                g.Save();
                g.Dispose();

                // Keys are distinct from ToTable, so Add never meets a duplicate here. The bitmaps
                // are not disposed in this method; whoever holds the returned dictionary owns
                // them.
                keyValuePairs.Add(Key, imgKey);             
            }

            return keyValuePairs;
        }
    }
}
