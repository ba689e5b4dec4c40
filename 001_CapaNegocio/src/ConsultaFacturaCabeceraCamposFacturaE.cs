/*
 * Reads and checks rows of FACTURA_CABECERA_CAMPOS_FACTURAE, always limited to the company in
 * Globals.ID_COMPANY. ConsultaGrid and ConsultaFicha return raw DataTables. CargarGrid and
 * CargarFicha turn those rows into FacturaCabeceraCamposFacturaE objects through LlenaDatos.
 * RecuperarDir3 joins the invoice header and the client's administrative centres to resolve four
 * centre codes. Existe is a row-count check on the same key as ConsultaFicha. Database errors are
 * rethrown with the type name as a prefix, except in RecuperarDir3, which lets them pass
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaFacturaCabeceraCamposFacturaE
    {
        /// <summary>
        /// Holds the runtime type's full name. It is glued to the front of each rethrown message
        /// with no separator, and only the message text goes into the new exception.
        /// </summary>
        private string _sOrigenError;

        public ConsultaFacturaCabeceraCamposFacturaE()
        {
            Init();
        }

        private void Init()
        {
            // GetType() reports the runtime type, so a derived class would put its own name in
            // error messages.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns every column of every row for the current company. An empty table means the
        /// company has none.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtResultado;
            ListaParamsProc lstParamsProc = new ListaParamsProc();
            lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_CAMPOS_FACTURAE WHERE ID_COMPANY=@ID_COMPANY", lstParamsProc);
            }
            catch (Exception eExcepcion)
            {
                throw new Exception(_sOrigenError + eExcepcion.Message);
            }

            return dtResultado;
        }

        /// <summary>
        /// Filters on the four-part key of company, invoice code, company code and series, and
        /// returns whatever rows match.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            DataTable dtResultado;
            ListaParamsProc lstParamsProc = new ListaParamsProc();
            try
            {
                lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParamsProc.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                lstParamsProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lstParamsProc.Add("SERIE", SqlDbType.VarChar, SERIE);

                dtResultado = InterfaceSQL.EjecutarConsultaSQL(
                    @"SELECT * FROM FACTURA_CABECERA_CAMPOS_FACTURAE WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;", lstParamsProc);
            }
            catch (Exception eExcepcion)
            {
                throw new Exception(_sOrigenError + eExcepcion.Message);
            }

            return dtResultado;
        }

        /// <summary>
        /// Builds one object per row, in the order the query returns them. With no rows the result
        /// is an empty list, not null.
        /// </summary>
        public List<FacturaCabeceraCamposFacturaE> CargarGrid()
        {
            FacturaCabeceraCamposFacturaE Item;
            List<FacturaCabeceraCamposFacturaE> Lista = new List<FacturaCabeceraCamposFacturaE>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                Item = new FacturaCabeceraCamposFacturaE();
                Item.LlenaDatos(dr);
                Lista.Add(Item);
            }

            return Lista;
        }

        /// <summary>
        /// Always returns a new instance. With no matching row, LlenaDatos is never called on it.
        /// With several rows, each is passed in turn to the same instance.
        /// </summary>
        public FacturaCabeceraCamposFacturaE CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            FacturaCabeceraCamposFacturaE Item = new FacturaCabeceraCamposFacturaE();

            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE).Rows)
            {
                Item.LlenaDatos(dr);
            }

            return Item;
        }

        /// <summary>
        /// Returns the codes in the order accounting office, managing body, processing unit,
        /// proposing body. FACTURA_CABECERA is joined on company, invoice code and series to obtain
        /// COD_CLIENTE. Each LEFT JOIN then picks that client's centre whose id is stored in the
        /// matching FE column. Without a try block, database exceptions reach the caller as thrown.
        /// </summary>
        public (string, string, string, string) RecuperarDir3(string codFactura, int codEmpresa, string serie)
        {
            ListaParamsProc lstParamsProc = new ListaParamsProc();

            // Parámetros de filtrado
            lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParamsProc.Add("COD_FACTURA", SqlDbType.NVarChar, codFactura);
            lstParamsProc.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            lstParamsProc.Add("SERIE", SqlDbType.NVarChar, serie);

            string consulta = $@"SELECT 
	OC.CODIGO AS OFICINA_CONTABLE, 
	OG.CODIGO AS ORGANO_GESTOR, 
	UT.CODIGO AS UNIDAD_TRAMITADORA, 
	OP.CODIGO AS ORGANO_PROPONENTE
FROM 
	FACTURA_CABECERA_CAMPOS_FACTURAE FE 
	JOIN FACTURA_CABECERA FC ON (
		FE.ID_COMPANY = FC.ID_COMPANY 
		AND FE.COD_FACTURA = FC.COD_FACTURA 
		AND FE.SERIE = FC.SERIE
	) 
	LEFT JOIN CLIENTE_CENTRO_ADMINISTRATIVO OC ON (
		FC.ID_COMPANY = OC.ID_COMPANY 
		AND FC.COD_CLIENTE = OC.COD_CLIENTE 
		AND OC.ID_CENTRO_ADMINISTRATIVO = FE.ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE
	) 
	LEFT JOIN CLIENTE_CENTRO_ADMINISTRATIVO OG ON (
		FC.ID_COMPANY = OG.ID_COMPANY 
		AND FC.COD_CLIENTE = OG.COD_CLIENTE 
		AND OG.ID_CENTRO_ADMINISTRATIVO = FE.ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR
	) 
	LEFT JOIN CLIENTE_CENTRO_ADMINISTRATIVO UT ON (
		FC.ID_COMPANY = UT.ID_COMPANY 
		AND FC.COD_CLIENTE = UT.COD_CLIENTE 
		AND UT.ID_CENTRO_ADMINISTRATIVO = FE.ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA
	) 
	LEFT JOIN CLIENTE_CENTRO_ADMINISTRATIVO OP ON (
		FC.ID_COMPANY = OP.ID_COMPANY 
		AND FC.COD_CLIENTE = OP.COD_CLIENTE 
		AND OP.ID_CENTRO_ADMINISTRATIVO = FE.ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE
	) 
WHERE 
	FE.ID_COMPANY = @ID_COMPANY 
	AND FE.COD_FACTURA = @COD_FACTURA 
	AND FE.COD_EMPRESA = @COD_EMPRESA 
	AND FE.SERIE = @SERIE ";

            // Inicializar una tupla vacía con valores por defecto
            var datos = (oficinaContable: string.Empty, organoGestor: string.Empty, unidadTramitadora: string.Empty, organoProponente: string.Empty);

            // Ejecutar la consulta y almacenar el resultado
            DataTable resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, lstParamsProc);

            // Procesar el resultado y poblar la tupla
            if (resultado.Rows.Count > 0)
            {
                // Only the first row is read. A centre that the LEFT JOIN did not find comes back
                // as DBNull, which Convert.ToString turns into an empty string. For example, if no
                // proposing body is linked, the fourth element is "".
                datos.oficinaContable = Convert.ToString(resultado.Rows[0]["OFICINA_CONTABLE"]);
                datos.organoGestor = Convert.ToString(resultado.Rows[0]["ORGANO_GESTOR"]);
                datos.unidadTramitadora = Convert.ToString(resultado.Rows[0]["UNIDAD_TRAMITADORA"]);
                datos.organoProponente = Convert.ToString(resultado.Rows[0]["ORGANO_PROPONENTE"]);
            }

            return datos;
        }

        /// <summary>
        /// Selects only ID_COMPANY because only the number of matching rows matters.
        /// </summary>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            string strSQL;
            DataTable dtResultado;
            ListaParamsProc lstParamsProc = new ListaParamsProc();

            strSQL = @"SELECT ID_COMPANY FROM FACTURA_CABECERA_CAMPOS_FACTURAE WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";

            lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParamsProc.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            lstParamsProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lstParamsProc.Add("SERIE", SqlDbType.VarChar, SERIE);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParamsProc);
            }
            catch (Exception eExcepcion)
            {
                throw new Exception(_sOrigenError + eExcepcion.Message);
            }

            // Returns true for one or more matching rows, so duplicates still count as existing.
            if (dtResultado.Rows.Count == 0) return false; else return true;
        }
    }
}
