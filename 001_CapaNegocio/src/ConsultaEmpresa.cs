/*
 * Reads company (EMPRESA) records for the current Globals.ID_COMPANY and returns them as
 * DataTables, Empresa objects, strings, numbers or an Image. Each query method builds fixed SQL
 * text, adds its parameters to a ListaParamsProc and runs it through
 * InterfaceSQL.EjecutarConsultaSQL. Most of them also pass the inherited TRANS, but ConsultaGrid
 * and ObtenerEjercicioEmpresa do not. The Cargar methods sit on top of the Consulta queries and
 * copy each row into an Empresa through LlenaDatos. EmpresaTieneTicketbaiActivo combines a loaded
 * company record with the company configuration to decide whether TicketBAI issuing is on.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Newtonsoft.Json;
using System.Data.SqlClient;
using CsvHelper;
using CsvHelper.Configuration;
using System.Runtime.Versioning;

namespace Capa_Negocio
{
	/// <summary>
	/// Descripción breve de ConsultaEmpresa.
	/// </summary>
	public class ConsultaEmpresa : ObjetoTransaccional
	{
        /// <summary>
        /// Prefix added to the message of exceptions rethrown by some methods here; the other
        /// methods rethrow with the bare message.
        /// </summary>
        private string _sOrigenError=" ClienteGrupo.cs : (ConsultaClienteGrupo) ";

        public DataTable ConsultaGrid()
        {
            // Passes -1, so the COD_USUARIO > 0 test fails and no per-user exclusion is added:
            // every company of the current ID_COMPANY is listed.
            return ConsultaGrid(-1);
        }
        /// <summary>
        /// Lists the companies of the current ID_COMPANY in COD_EMPRESA order. AFILIADO is 1 when
        /// the LEFT JOIN finds an EMPRESA_AFILIADO row with COD_EMPRESA &gt; 0. When there is no
        /// match the joined column is NULL, so AFILIADO falls to 0.
        /// </summary>
        public DataTable ConsultaGrid(int COD_USUARIO)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            // {USUARIO} is a text placeholder, not a SQL parameter. Before the query runs it is
            // replaced with either an empty string or an extra NOT IN clause.
            string _sql = 
@"SELECT 
	E.COD_EMPRESA,
	E.NIF,
	E.NOMBRE,
	E.ABREVIATURA,
	E.DOMICILIO,
	E.COD_POSTAL,
	E.POBLACION,
	E.EMPRESA_PRINCIPAL,
	CASE 
		WHEN EA.COD_EMPRESA > 0 THEN 1 
		ELSE 0
	END as AFILIADO
FROM 
	EMPRESA E
	LEFT JOIN EMPRESA_AFILIADO EA ON (
		E.ID_COMPANY = EA.ID_COMPANY
		AND E.COD_EMPRESA = EA.COD_EMPRESA
	)
WHERE 
	E.ID_COMPANY = @ID_COMPANY
	{USUARIO}
ORDER BY 
	E.COD_EMPRESA
";

            try
            {
                // ID_COMPANY always comes from Globals, so the listing can never reach rows of
                // another company set.
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // COD_USUARIO is always added, even when the placeholder becomes empty and the
                // query never references it.
                parametros.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

                string WHERE_USUARIO = string.Empty;

                // Example: COD_USUARIO = 7 hides every company listed in USUARIO_EMPRESA_PROHIBIDA
                // for user 7 in this ID_COMPANY, while 0 or -1 leaves the list unfiltered.
                if( COD_USUARIO > 0 ) {
                    WHERE_USUARIO = @"AND E.COD_EMPRESA NOT IN (
	SELECT 
		COD_EMPRESA
	FROM 
		USUARIO_EMPRESA_PROHIBIDA
	WHERE 
		ID_COMPANY = @ID_COMPANY
		AND COD_USUARIO = @COD_USUARIO
)
";
                }

                // Only the fixed clause text is spliced into the SQL; the user code itself still
                // travels as the @COD_USUARIO parameter.
                _sql = _sql.Replace("{USUARIO}", WHERE_USUARIO);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros);
            }
            catch (Exception e)
            {
                // The caught exception is replaced by a new Exception carrying only the prefixed
                // message; its type is not kept, and it is not attached as an inner exception.
                throw new Exception(_sOrigenError + e.Message);
            }
            return DTRes;
        }		

        /// <summary>
        /// Returns the NOMBRE of the first matching row, or an empty string when the code is not
        /// found. A NULL NOMBRE also converts to an empty string through Convert.ToString.
        /// </summary>
        public string ConsultaNombreEmpresa(int COD_EMPRESA)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            string _sql =
@"SELECT 
	NOMBRE
FROM 
	EMPRESA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_EMPRESA = @COD_EMPRESA ";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros , TRANS);
            }
            catch(Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (DTRes.Rows.Count > 0)
            {
                return Convert.ToString(DTRes.Rows[0][0]);
            }
            else return string.Empty;
        }

        /// <summary>
        /// Reads the full settings row of one company. Its column list matches
        /// ConsultaFichaEmpresaPrincipal except for nine extra columns: NUM_CCC, COD_MUNICIPIO,
        /// CUENTA_CONTABLE_TIPO, CAE, UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION, B2B_PROJECT_ID,
        /// B2B_EMPRESA_TICKETBAI, TICKETBAI_FECHA_INICIO and COD_EMPRESA_A3.
        /// </summary>
        public DataTable ConsultaFicha(int COD_EMPRESA)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            string _sql =
@"SELECT 
	ID_COMPANY,
	COD_EMPRESA,
	ANY_EJERCICIO,
	NIF,
	NOMBRE,
	ABREVIATURA,
	DOMICILIO,
	COD_POSTAL,
	PROVINCIA,
	POBLACION,
	COD_PAIS,
	TELEFONO_1,
	TELEFONO_2,
	FAX,
	EMAIL,
	WEB,
	COD_IVA,
	SERIE,
	LITERAL_REG,
	LOPD_RAZON_SOCIAL,
	LOPD_CIF,
	LOPD_DIRECCION,
	LOPD_POBLACION,
	SERIE_GRUPO_ACTIVA,
	EMPRESA_WEB,
	TEXTO_RESERVA,
	TEXTO_HOJA_RUTA,
	NUM_TARJETA_TRANSPORTE,
	TEXTO_HOJA_RUTA_2,
	COD_IDIOMA_FACTURA,
	COD_IDIOMA_PRESUPUESTO,
	IMPRIMIR_BANNER,
	IMPRIMIR_BANNER_PRESU,
	FORZAR_IDIOMA,
	REDUCIR_NUM_FACTURA,
	ORIGEN_PRESU,
	ELIMINAR_CONCEPTO_PRESU,
	NUM_DIAS_AVISO,
	TIPO_IMPRESO_DISCRE,
	PATH_TRASPASO_CONTABLE,
	KMS_AVISO_REVISION,
	PWD_ADMIN,
	SOFT_CONTABILIDAD,
	DIGITOS_CONTABILIDAD,
	TACTIL_PRINT,
	VER_MATRICULA_FACT,
	NUM_AUTO_TAXI,
	LITERAL_LOPD,
	IMPRIMIR_LITERAL_LOPD,
	CUENTA_CONTABLE_VENTAS,
	ADD_INFO_CIERRE_SERVICIO,
	IMPORTAR_LITERAL,
	ORIGEN_KMS,
	CONTA_MANUAL,
	CONTROL_VERSIONES,
	DIGITOS_COD_FACTURA,
	IMG_PIE_PARTES_TRABAJO,
	IMG_PIE_HOJA_RUTA,
	EMPRESA_PRINCIPAL,
	IMG_CABECERA_MAIL_ENCUESTAS,
	MOSTRAR_SOLO_TOTAL_EN_FACTURA,
	NOTAS,
	COLOMBIA_FUEC_PREFIJO,
	TEXTO_CONTRATO_VTC,
	VER_PAX_FACT,
	LITERAL_LOPD_EN,
	LITERAL_LOPD_CA,
	LITERAL_LOPD_GA,
	LITERAL_LOPD_FR,
	LITERAL_LOPD_PR,
	LITERAL_LOPD_EU,
	NUM_CCC,
	COD_MUNICIPIO,
	SERIES_FACTURACION_POR_MESES,
	CUENTA_CONTABLE_TIPO,
	CAE,
	LOPD_FONT_SIZE,
	UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION,
	B2B_PROJECT_ID,
	B2B_EMPRESA_TICKETBAI,
	TICKETBAI_FECHA_INICIO,
	COD_EMPRESA_A3
FROM 
	EMPRESA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_EMPRESA = @COD_EMPRESA ";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros , TRANS);
            }
            catch(Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return DTRes;
        }		

        /// <summary>
        /// Reads the rows flagged EMPRESA_PRINCIPAL = 1. The query sets no row limit and no ORDER
        /// BY, so every flagged row comes back and CargarFichaEmpresaPrincipal keeps whichever
        /// arrives first.
        /// </summary>
        public DataTable ConsultaFichaEmpresaPrincipal()
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            string _sql =
@"SELECT 
	ID_COMPANY,
	COD_EMPRESA,
	ANY_EJERCICIO,
	NIF,
	NOMBRE,
	ABREVIATURA,
	DOMICILIO,
	COD_POSTAL,
	PROVINCIA,
	POBLACION,
	COD_PAIS,
	TELEFONO_1,
	TELEFONO_2,
	FAX,
	EMAIL,
	WEB,
	COD_IVA,
	SERIE,
	LITERAL_REG,
	LOPD_RAZON_SOCIAL,
	LOPD_CIF,
	LOPD_DIRECCION,
	LOPD_POBLACION,
	SERIE_GRUPO_ACTIVA,
	EMPRESA_WEB,
	TEXTO_RESERVA,
	TEXTO_HOJA_RUTA,
	NUM_TARJETA_TRANSPORTE,
	TEXTO_HOJA_RUTA_2,
	COD_IDIOMA_FACTURA,
	COD_IDIOMA_PRESUPUESTO,
	IMPRIMIR_BANNER,
	IMPRIMIR_BANNER_PRESU,
	FORZAR_IDIOMA,
	REDUCIR_NUM_FACTURA,
	ORIGEN_PRESU,
	ELIMINAR_CONCEPTO_PRESU,
	NUM_DIAS_AVISO,
	TIPO_IMPRESO_DISCRE,
	PATH_TRASPASO_CONTABLE,
	KMS_AVISO_REVISION,
	PWD_ADMIN,
	SOFT_CONTABILIDAD,
	DIGITOS_CONTABILIDAD,
	TACTIL_PRINT,
	VER_MATRICULA_FACT,
	NUM_AUTO_TAXI,
	LITERAL_LOPD,
	IMPRIMIR_LITERAL_LOPD,
	CUENTA_CONTABLE_VENTAS,
	ADD_INFO_CIERRE_SERVICIO,
	IMPORTAR_LITERAL,
	ORIGEN_KMS,
	CONTA_MANUAL,
	CONTROL_VERSIONES,
	DIGITOS_COD_FACTURA,
	IMG_PIE_PARTES_TRABAJO,
	IMG_PIE_HOJA_RUTA,
	EMPRESA_PRINCIPAL,
	IMG_CABECERA_MAIL_ENCUESTAS,
	MOSTRAR_SOLO_TOTAL_EN_FACTURA,
	NOTAS,
	COLOMBIA_FUEC_PREFIJO,
	TEXTO_CONTRATO_VTC,
	VER_PAX_FACT,
	LITERAL_LOPD_EN,
	LITERAL_LOPD_CA,
	LITERAL_LOPD_GA,
	LITERAL_LOPD_FR,
	LITERAL_LOPD_PR,
	LITERAL_LOPD_EU,
	SERIES_FACTURACION_POR_MESES,
	LOPD_FONT_SIZE
FROM 
	EMPRESA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND EMPRESA_PRINCIPAL = 1; ";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros , TRANS );
            }
            catch (Exception e)
            {
                // Rethrown without the _sOrigenError prefix, unlike ConsultaFicha.
                throw new Exception(e.Message);
            }
            return DTRes;
        }		

        /// <summary>
        /// Nos devuelve los ejercicios que contienen alguna serie de facturación creada
        /// </summary>
        public DataTable EjerciciosCreados(int COD_EMPRESA)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            // Groups EMPRESA_SERIE_FACTURA rows by EJERCICIO so each year appears once, newest
            // first. A company without any series yields an empty table.
            string _sql =
@"SELECT 
	EJERCICIO
FROM 
	EMPRESA_SERIE_FACTURA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_EMPRESA = @COD_EMPRESA
GROUP BY 
	EJERCICIO
ORDER BY 
	EJERCICIO DESC ";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros , TRANS );
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return DTRes;
        }

        /// <summary>
        /// Obtiene el ejercicio de la empresa editada
        /// </summary>
        public int ObtenerEjercicioEmpresa(int COD_EMPRESA)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            string _sql =
@"SELECT 
	ANY_EJERCICIO
FROM 
	EMPRESA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_EMPRESA = @COD_EMPRESA ";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros);
            }
            catch(Exception)
            {
                // Any query failure is swallowed and reported as -1, the same value returned when
                // the company is missing, so callers see both cases alike.
                return -1;
            }
            if (DTRes.Rows.Count > 0)
            {
                // A NULL ANY_EJERCICIO reaches Convert.ToInt32 as DBNull, which throws; that
                // exception is outside the try and reaches the caller.
                Int32 ejercicio = Convert.ToInt32(DTRes.Rows[0]["ANY_EJERCICIO"]);
                return ejercicio;
            }
            return -1;
        }

        /// <summary>
        /// Carga la lista de registros que corresponde al grid.
        /// </summary>
        public List<Empresa> CargarGrid() 
		{
			Empresa BEEmpresa;
			List<Empresa> lbeEmpresa = new List<Empresa>(); 
			// Uses the parameterless ConsultaGrid, so there is no per-user filter; one new Empresa
			// is created per row, keeping COD_EMPRESA order.
			foreach (DataRow registro in ConsultaGrid().Rows)
			{
				BEEmpresa=new Empresa();
				BEEmpresa.LlenaDatos(registro);
				lbeEmpresa.Add(BEEmpresa);
			}
			return lbeEmpresa;		
		}		

        public List<Empresa> CargarGrid(int COD_USUARIO) 
		{
			Empresa BEEmpresa;
			List<Empresa> lbeEmpresa = new List<Empresa>(); 
			// Same mapping as above, but companies prohibited for the user are dropped when
			// COD_USUARIO > 0.
			foreach (DataRow registro in ConsultaGrid(COD_USUARIO).Rows)
			{
				BEEmpresa=new Empresa();
				BEEmpresa.LlenaDatos(registro);
				lbeEmpresa.Add(BEEmpresa);
			}
			return lbeEmpresa;		
		}		

		/// <summary>
        /// Carga la lista de registros que corresponde al fichero.
        /// </summary>
        public Empresa CargarFicha(int COD_EMPRESA) 
		{
            Empresa BEEmpresa = new Empresa();
				// If no row matches, the Empresa comes back as the default constructor left it,
				// not null.
				foreach (DataRow registro in ConsultaFicha(COD_EMPRESA).Rows)
			{
				BEEmpresa.LlenaDatos(registro); 
			}
			return BEEmpresa;		
		}		

        /// <summary>
        /// Carga la lista de registros que corresponde al fichero.
        /// </summary>
        public Empresa CargarFichaEmpresaPrincipal()
		{
            Empresa BEEmpresa = new Empresa();
				foreach (DataRow registro in ConsultaFichaEmpresaPrincipal().Rows)
			{
				BEEmpresa.LlenaDatos(registro);
                // break keeps only the first returned row, so extra principal companies are
                // ignored; with none, the default Empresa is returned.
                break;
			}
			return BEEmpresa;		
		}		

		/// <summary>
        /// Nos indica si existe un registro
        /// </summary>
        public bool Existe(int COD_EMPRESA)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            string _sql =
@"SELECT 
	COD_EMPRESA
FROM 
	EMPRESA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_EMPRESA = @COD_EMPRESA; ";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros , TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // Returns true on one or more matching rows.
            if (DTRes.Rows.Count == 0) return false;
            else return true;
        }
		
        public bool ExisteEmpresaConAbreviaturaFacturas(string ABREVIATURA)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            // COUNT(*) always yields exactly one row, so Rows[0] below exists even when nothing
            // matches (NUM = 0).
            string _sql =
@"SELECT 
	COUNT(*) NUM
FROM 
	EMPRESA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND ABREVIATURA = @ABREVIATURA; ";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("ABREVIATURA", SqlDbType.VarChar, ABREVIATURA);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros, TRANS);
                // Example: two companies share the abbreviation, so NUM = 2 and the result is
                // true.
                int coincidencias = Convert.ToInt32(DTRes.Rows[0]["NUM"]);

                if (coincidencias > 0) return true;
                return false;
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
        }

        public Image CargarLogotipo(int COD_EMPRESA)
		{
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            string _sql =
@"SELECT 
	LOGOTIPO
FROM 
	EMPRESA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_EMPRESA = @COD_EMPRESA; ";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros , TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // Returns null when the company is missing or LOGOTIPO is NULL, because the as cast
            // turns DBNull into null.
            if (DTRes.Rows.Count > 0)
            {
                byte[] Imagen = new byte[0];
                Imagen = DTRes.Rows[0][0] as byte[];
                if (Imagen != null)
                {
                    MemoryStream ms = new MemoryStream(Imagen);
                    if (ms != null)
                    {
                        // ms is left undisposed, since GDI+ needs the stream open for the Image's
                        // lifetime. Bytes that are not a valid image make Image.FromStream throw.
                        return Image.FromStream(ms);
                    }
                    else return null;
                }
                else return null;
            }
            return null;
		}	
	
		/// <summary>
        /// Recupera el valor máximo de ID de la tabla
        /// </summary>
        public int RecuperaId()
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            // MAX over no rows still returns one row holding NULL. The loop below sees it as an
            // empty string and returns 0.
            string _sql =
@"SELECT 
	MAX(COD_EMPRESA) AS MAX_REG
FROM 
	EMPRESA
WHERE 
	ID_COMPANY = @ID_COMPANY; ";
            try
            {

                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros , TRANS );
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // Only the first row is read. Example: existing codes 1, 4 and 9 give 9.
            foreach (DataRow registro in DTRes.Rows)
            {
                string max_reg = registro["MAX_REG"].ToString();
                if (max_reg == string.Empty) return 0;
                else return Convert.ToInt32(max_reg);
            }
            return 0;
        }

        /// <summary>
        /// Nos indica si existe una empresa diferente a la que estamos editando que sea principal
        /// </summary>
        public bool ExisteEmpresaPrincipalDistintaA(int COD_EMPRESA)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();

            // Excludes the company being edited, so re-saving the current principal company does
            // not count against itself. True means another row already carries EMPRESA_PRINCIPAL =
            // 1.
            string _sql =
@"SELECT 
	COD_EMPRESA
FROM 
	EMPRESA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_EMPRESA != @COD_EMPRESA
	AND EMPRESA_PRINCIPAL = 1; ";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros , TRANS );
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            if (DTRes.Rows.Count == 0) return false;
            else return true;
        }

        public string RecuperarPathTraspasoContable(int COD_EMPRESA)
        {
            DataTable DTRes;
            ListaParamsProc parametros = new ListaParamsProc();
            string _sql = "SELECT PATH_TRASPASO_CONTABLE FROM EMPRESA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                DTRes = InterfaceSQL.EjecutarConsultaSQL(_sql, parametros , TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // A missing row and a NULL column both give an empty string; otherwise the stored path
            // comes back with surrounding whitespace trimmed.
            if (DTRes.Rows.Count == 0)
                return string.Empty;
            if (DTRes.Rows[0]["PATH_TRASPASO_CONTABLE"] == DBNull.Value)
                return string.Empty;
            return Convert.ToString(DTRes.Rows[0]["PATH_TRASPASO_CONTABLE"]).Trim();
        }

        /// <summary>
        /// Comprueba si la empresa y la company activan la expedición de tiketsbai
        /// </summary>
        public bool EmpresaTieneTicketbaiActivo(int COD_EMPRESA)
        {
            // Uses CargarFicha because only ConsultaFicha selects the B2B and
            // TICKETBAI_FECHA_INICIO columns. A missing company yields a default Empresa here.
            Empresa BEEmpresa= CargarFicha(COD_EMPRESA);
            CompanyConfig companyConfig= new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // All four conditions must hold: a non-empty B2B_APIKEY in the company config, the
            // company's TicketBAI flag, a non-empty project id, and a start date of today or
            // earlier. Example: a start date of tomorrow gives false even with everything else
            // set.
            return !string.IsNullOrEmpty(companyConfig.B2B_APIKEY)
                && BEEmpresa.B2B_EMPRESA_TICKETBAI
                && !string.IsNullOrEmpty(BEEmpresa.B2B_PROJECT_ID)
                && BEEmpresa.TICKETBAI_FECHA_INICIO<= DateTime.Today;
        }

    }

}
