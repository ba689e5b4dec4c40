/*
 * Reads invoice detail lines for the current company (Globals.ID_COMPANY) from FACTURA_DETALLE,
 * joined as needed with per-line totals, other-concept flags, vehicles, VAT totals and per-line
 * concepts. Every query builds a ListaParamsProc of typed parameters and runs through
 * InterfaceSQL.EjecutarConsultaSQL with the TRANS member from ObjetoTransaccional, so a caller
 * that sets TRANS first reads inside its own transaction. CargarGrid and CargarFicha build on
 * ConsultaGrid and ConsultaFicha and turn each returned row into a FacturaDetalle through its
 * LlenaDatos. Where a query sits in a try block, a failure is rethrown as a new Exception whose
 * message is the type name followed directly by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaFacturaDetalle : ObjetoTransaccional
    {
        /// <summary>
        /// Set once by Init to the full type name and put in front of rethrown error messages with
        /// no separator; the new exception carries only that combined text, not the original
        /// exception as its inner exception.
        /// </summary>
        private string _sOrigenError;

        public ConsultaFacturaDetalle()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every detail line of one invoice. Both joins are LEFT, so a line with no
        /// FACTURA_DETALLE_TOTALES row still appears with a null TOTAL_IMPORTE. ES_DESCUENTO is
        /// filled only for lines whose TIPO is 'O' and that match an OTROS_CONCEPTOS_FACTURA entry
        /// by code and serie; every other line gets a null ES_DESCUENTO.
        /// </summary>
        public DataTable ConsultaGrid(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            DataTable dt;
            ListaParamsProc arrParams = new ListaParamsProc();
            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);

            try
            {
                string sql = @"SELECT O.ES_DESCUENTO, FD.*, FDT.TOTAL_IMPORTE FROM FACTURA_DETALLE FD 
                                LEFT JOIN FACTURA_DETALLE_TOTALES FDT ON (
	                                FD.ID_COMPANY=FDT.ID_COMPANY 
	                                AND FD.COD_FACTURA=FDT.COD_FACTURA 
	                                AND FD.COD_EMPRESA=FDT.COD_EMPRESA 
	                                AND FD.SERIE=FDT.SERIE 
	                                AND FD.COD_SERVICIO=FDT.COD_SERVICIO 
	                                AND FD.TIPO=FDT.TIPO 
                                ) 
                                LEFT JOIN OTROS_CONCEPTOS_FACTURA O ON (
	                                FD.ID_COMPANY=O.ID_COMPANY
	                                AND FD.TIPO='O'
	                                AND FD.COD_SERVICIO=O.COD_OTROS_CONCEPTOS
	                                AND FD.SERIE=O.SERIE_FACT
                                )
                                WHERE FD.ID_COMPANY=@ID_COMPANY AND FD.COD_FACTURA=@COD_FACTURA AND FD.COD_EMPRESA=@COD_EMPRESA AND FD.SERIE=@SERIE;";

                dt = InterfaceSQL.EjecutarConsultaSQL(sql, arrParams, TRANS);

            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Returns the same invoice lines and totals as ConsultaGrid, but with each line's
        /// MATRICULA instead of ES_DESCUENTO. DESCRIPCION is then rewritten in the returned table
        /// only, and nothing is written back to the database.
        /// </summary>
        public DataTable ConsultaAnexoFactura(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            DataTable dt = new DataTable();
            ListaParamsProc arrParams = new ListaParamsProc();
            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);

            try
            {
                string sql = @"SELECT FD.*, FDT.TOTAL_IMPORTE, V.MATRICULA FROM FACTURA_DETALLE FD 
                                LEFT JOIN FACTURA_DETALLE_TOTALES FDT ON 
	                                (FD.ID_COMPANY=FDT.ID_COMPANY
	                                AND FD.COD_FACTURA=FDT.COD_FACTURA
	                                AND FD.COD_EMPRESA=FDT.COD_EMPRESA
	                                AND FD.SERIE=FDT.SERIE
	                                AND FD.COD_SERVICIO=FDT.COD_SERVICIO
                                AND FD.TIPO=FDT.TIPO)
                                LEFT JOIN VEHICULO V ON 
	                                (V.ID_COMPANY=FD.ID_COMPANY
	                                AND V.COD_VEHICULO=FD.COD_VEHICULO)
                                WHERE FD.ID_COMPANY=@ID_COMPANY AND FD.COD_FACTURA=@COD_FACTURA AND FD.COD_EMPRESA=@COD_EMPRESA AND FD.SERIE=@SERIE";
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, arrParams, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            // actualizamos la descripción que queremos obtener
            // añadiendo el tipo y código al principio
            foreach (DataRow row in dt.Rows)
            {
                string tipo = Convert.ToString(row["TIPO"]);
                int codservicio  = Convert.ToInt32(row["COD_SERVICIO"]);
                string descripcion = Convert.ToString(row["DESCRIPCION"]);
                // The description becomes type, code and original text. For example, TIPO "S",
                // COD_SERVICIO 12 and DESCRIPCION "Lavado" give "S 12 - Lavado". A null
                // DESCRIPCION turns into an empty string through Convert.ToString.
                row["DESCRIPCION"] = ($"{tipo} {codservicio} - {descripcion}");
                // For TIPO "R" the text just built is replaced using COD_SERV_RUTA instead of
                // COD_SERVICIO, so COD_SERV_RUTA 7 gives "R 7 - Lavado". This loop runs after the
                // try, so a conversion error here, such as a null code passed to Convert.ToInt32,
                // reaches the caller without the type-name prefix.
                if (tipo == "R")
                {
                    row["DESCRIPCION"] = ($"{tipo} {Convert.ToInt32(row["COD_SERV_RUTA"])} - {descripcion}");
                }
            }
            return dt;
        }

        /// <summary>
        /// Reads the one detail line addressed by its full key: company, invoice, empresa, serie,
        /// COD_SERVICIO and TIPO. Here the parameters are added inside the try, so an error while
        /// building them is also rethrown with the prefix.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO)
        {
            DataTable dt;
            ListaParamsProc arrParams = new ListaParamsProc();
            try
            {
                arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);
                arrParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                arrParams.Add("TIPO", SqlDbType.VarChar, TIPO);

                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM FACTURA_DETALLE WHERE 
                                                        ID_COMPANY=@ID_COMPANY AND
                                                        COD_FACTURA=@COD_FACTURA AND 
                                                        COD_EMPRESA=@COD_EMPRESA AND
                                                        SERIE=@SERIE AND
                                                        COD_SERVICIO=@COD_SERVICIO AND
                                                        TIPO=@TIPO;", arrParams, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Maps each row of ConsultaGrid to a new FacturaDetalle in the query's row order. An
        /// invoice with no lines yields an empty list, not null.
        /// </summary>
        public List<FacturaDetalle> CargarGrid(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            List<FacturaDetalle> lst = new List<FacturaDetalle>();
            FacturaDetalle objFacturaDetalle;
            foreach (DataRow dr in ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE).Rows)
            {
                objFacturaDetalle = new FacturaDetalle();
                objFacturaDetalle.LlenaDatos(dr);
                lst.Add(objFacturaDetalle);
            }
            return lst;
        }

        /// <summary>
        /// Always returns an object: when no row matches, it is the freshly constructed
        /// FacturaDetalle, so use Existe to tell whether the line exists. Each returned row is
        /// loaded into the same object in turn.
        /// </summary>
        public FacturaDetalle CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO)
        {
            FacturaDetalle objFacturaDetalle = new FacturaDetalle();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO).Rows)
            {
                objFacturaDetalle.LlenaDatos(dr);
            }
            return objFacturaDetalle;
        }

        /// <summary>
        /// Uses the same full-key filter as ConsultaFicha but selects only ID_COMPANY, and gives
        /// true when at least one row comes back.
        /// </summary>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO)
        {
            string sql;
            DataTable dt;
            ListaParamsProc arrParams = new ListaParamsProc();

            sql = "SELECT ID_COMPANY FROM FACTURA_DETALLE WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";

            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            arrParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            arrParams.Add("TIPO", SqlDbType.VarChar, TIPO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, arrParams, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the VAT breakdown of one invoice together with each rate, POR_IVA. The join to
        /// IVA is an inner join, so a totals row whose COD_IVA has no IVA entry for the company is
        /// left out. There is no try block, so errors reach the caller unchanged.
        /// </summary>
        public DataTable ConsultaGridTotalesIVA(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            string sql = @"SELECT FDTI.*, I.POR_IVA FROM FACTURA_DETALLE_TOTALES_IVA FDTI JOIN IVA I ON 
                    (FDTI.ID_COMPANY=I.ID_COMPANY AND FDTI.COD_IVA=I.COD_IVA)
                    WHERE FDTI.ID_COMPANY = @ID_COMPANY AND FDTI.COD_FACTURA = @COD_FACTURA 
                    AND FDTI.COD_EMPRESA = @COD_EMPRESA AND FDTI.SERIE = @SERIE ";

            ListaParamsProc arrParams = new ListaParamsProc();
            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_FACTURA", SqlDbType.NVarChar, COD_FACTURA);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            arrParams.Add("SERIE", SqlDbType.NVarChar, SERIE);
            return InterfaceSQL.EjecutarConsultaSQL(sql, arrParams, TRANS);
        }

        /// <summary>
        /// Sums concept amounts per vehicle. Lines are inner-joined to FACTURA_DETALLE_CONCEPTO on
        /// the full line key, so lines without concepts add nothing. The vehicle join is LEFT, so
        /// lines with no vehicle are grouped under null COD_VEHICULO and MATRICULA. For example,
        /// concepts of 10.00 and 5.50 on lines of vehicle 3 give one row with SUM_IMPORTE 15.50.
        /// </summary>
        public DataTable ConsultaFacturacionPorServicioVehiculos(string COD_FACTURA)
        {
            DataTable dt = new DataTable();
            string sql = @"SELECT V.COD_VEHICULO, V.MATRICULA, SUM(FDC.IMPORTE) AS SUM_IMPORTE FROM FACTURA_DETALLE FD JOIN FACTURA_DETALLE_CONCEPTO FDC ON
                    (FD.ID_COMPANY=FDC.ID_COMPANY AND FD.COD_FACTURA=FDC.COD_FACTURA AND FD.COD_EMPRESA=FDC.COD_EMPRESA
                     AND FD.SERIE=FDC.SERIE AND FD.COD_SERVICIO=FDC.COD_SERVICIO AND FD.TIPO=FDC.TIPO)
                    LEFT JOIN VEHICULO V ON (FD.ID_COMPANY=V.ID_COMPANY AND FD.COD_VEHICULO=V.COD_VEHICULO) 
                    WHERE FD.ID_COMPANY=@ID_COMPANY AND FD.COD_FACTURA=@COD_FACTURA GROUP BY FD.COD_FACTURA, V.COD_VEHICULO, V.MATRICULA";

            // Only the company and COD_FACTURA filter the lines, so lines of every empresa and
            // serie that share this invoice code are summed together.
            ListaParamsProc ListaParametros = new ListaParamsProc();
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_FACTURA", SqlDbType.NVarChar, COD_FACTURA);
            dt = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParametros, TRANS);
            return dt;
        }

    }
}
