/*
 * Builds printable HTML documents for six cases: an expense invoice, a quote request for selected
 * services, a vehicle rental contract, a vehicle delivery sheet, and a material handover signed by
 * a driver or an assistant. Each method follows the same path. It loads its records through the
 * business-layer query classes and writes the company logo to a fixed JPEG in
 * Globals.TEMP_PATH_IMPRESIONES. It then fills a string-keyed dictionary, where "@" keys hold
 * booleans and "_" keys hold lists of per-row dictionaries, and renders a template file with
 * HtmlTemplates.volcar_template in the default language. Finally it strips the two print-wrapper
 * marker sections, writes the result to the same folder, closes the waiting form and returns the
 * file path. All six share the class's bgcolor value for the common stylesheet and the same logo
 * file name, so each print overwrites the previous logo image.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Renders the expense invoice for one expense of one company and returns the path of an
        /// "ANT-&lt;timestamp&gt;.html" file.
        /// </summary>
        public string GastoFacturaImpresionWellaNia(int CodGasto, int CodEmpresa)
        {
            Dictionary<string, object> d = new Dictionary<string, object>();
            ImageConverter imageConverter = new ImageConverter();

            // The expense must be loaded before the supplier, because the supplier is looked up by
            // gasto.COD_PROVEEDOR.
            Gasto gasto = new ConsultaGasto().CargarFicha(CodGasto, CodEmpresa);
            Empresa empresa = new ConsultaEmpresa().CargarFicha(CodEmpresa);
            Proveedor proveedor = new ConsultaProveedor().CargarFicha(gasto.COD_PROVEEDOR);
            GastoTotales gastoTotales = new ConsultaGastoTotales().CargarFicha(CodGasto, CodEmpresa);

            // The filter keys name the expense and company, so the due-date grid only holds that
            // expense's instalments.
            Dictionary<string, object> p = new Dictionary<string, object>();
            p.Add("COD_GASTO", CodGasto);
            p.Add("COD_EMPRESA", CodEmpresa);
            DataTable gastoVencimientos = new ConsultaGastoVencimiento().ConsultaGrid(p);


            // The logo field is loaded by name before LOGOTIPO is tested; a null value means no
            // logo file is written and the template receives an empty path.
            empresa.Cargar_Imagen("LOGOTIPO");
            string text;
            if (empresa.LOGOTIPO != null)
            {
                // Every document in this file saves to this one name, so only the most recent logo
                // stays on disk, and the path handed to the template must be used before the next
                // print.
                text = (Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg");
                ((Image)imageConverter.ConvertFrom(empresa.LOGOTIPO)).Save(text);
            }
            else
            {
				text = string.Empty;
			}
            // This document and the two material documents use the key "LOGO", while the others
            // use "LOGOTIPO"; each key must match its own template.
            d["LOGO"] = text;
            d["FECHA_GASTO"] = Utilidades.FechaHoraToStringUI(gasto.FECHA_GASTO);
            d["COD_GASTO"] = gasto.COD_GASTO;
            d["PROVEEDOR_NOMBRE"] = proveedor.NOMBRE;
            d["PROVEEDOR_CIF"] = proveedor.NIF;
            d["PROVEEDOR_DIRECCION"] = proveedor.DOMICILIO;
            d["PROVEEDOR_TELEFONO"] = proveedor.TELEFONO_1;

            d["GASTO_DESCRIPCION"] = gasto.DESCRIPCION;
            d["NOMBRE_USUARIO"] = Globals.LoggedUserName;
            // Line breaks become "<br />" so the notes keep their layout in HTML; NOTAS must not
            // be null here, because Replace would throw.
            d["GASTO_OBSERVACIONES"] = gasto.NOTAS.Replace(Environment.NewLine, "<br />");
            d["GASTO_NUM_FACTURA"] = gasto.FACTURA_NUM;


            // Each due-date row becomes its own dictionary inside "_GASTO_VENCIMIENTO". An empty
            // grid yields an empty list. A DBNull FECHA or IMPORTE makes Convert.ToDateTime or
            // Convert.ToDecimal throw.
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            foreach (DataRow row in gastoVencimientos.Rows)
            {
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                dictionary["VENCIMIENTO_FECHA"] = Utilidades.FechaHoraToStringUI(Convert.ToDateTime(row["FECHA"]));
                dictionary["VENCIMIENTO_IMPORTE"] = Utilidades.ImporteToString(Convert.ToDecimal(row["IMPORTE"]));
                // The payment method is passed as the raw cell value, unformatted, unlike the date
                // and amount above it.
                dictionary["VENCIMIENTO_FORMA_PAGO"] = row["FORMA_PAGO"];

                list.Add(dictionary);
            }
            d["_GASTO_VENCIMIENTO"] = list;

            d["EMPRESA_NOMBRE"] = empresa.NOMBRE;
            d["EMPRESA_CIF"] = empresa.NIF;
            d["EMPRESA_DIRECCION"] = empresa.DOMICILIO;
            d["EMPRESA_TELEFONO"] = empresa.TELEFONO_1;
            d["EMPRESA_MAIL"] = empresa.EMAIL;


            string plantilla = CargarFicheroPlantilla("gasto-factura-impresion-wellania.html");
            string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The shared stylesheet's {{BGCOLOR}} placeholder is replaced before the whole CSS
            // text goes in as a single value, so the template receives finished styles.
            d["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);
            HtmlTemplates htmlTemplates = new HtmlTemplates();
            string content = htmlTemplates.volcar_template(plantilla, Globals.AppIdiomaDefecto, d);
            string path = Globals.TEMP_PATH_IMPRESIONES;
            // The culture-formatted current time loses its colons, slashes and spaces to make a
            // file-name suffix. Separators such as "." or "-", or an AM/PM designator, stay in.
            // Its resolution is one second, so two prints in the same second get the same name.
            string arg = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty)
                .Replace(" ", string.Empty);
            // Content is passed by ref so each call can replace the rendered string; both marker
            // pairs are handled after rendering and before the file is written.
            htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            path += $"ANT-{arg}.html";
            // StreamWriter(path) creates or overwrites the file in UTF-8, and WriteLine appends a
            // trailing newline after the HTML.
            StreamWriter streamWriter = new StreamWriter(path);
            streamWriter.WriteLine(content);
            streamWriter.Close();
            // The waiting form is closed only after the file is complete, and the returned path is
            // what the caller opens or prints.
            Utilidades.CerrarWaitingForm();
            return path;
        }



		/// <summary>
		/// Renders a quote request for the chosen services of one budget and returns the path of a
		/// "COT-&lt;timestamp&gt;.html" file.
		/// </summary>
		public string SolicitarCotizacion(int COD_PRESUPUESTO, List<int> LISTA_COD_SERVICIO)
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			ImageConverter imageConverter = new ImageConverter();
			Empresa dataEmpresa = new Empresa();

			string idioma_defecto = Globals.AppIdiomaDefecto;
			byte[] itemData;
			int pla_empresa_activa = Globals.Empresa_Activa;
			string text = string.Empty;


			// Only the services whose codes are in LISTA_COD_SERVICIO come back, and each row
			// becomes one entry of "_SERVICIOS".
			DataTable datosimpresion = new ConsultaPresupuestoServicio().ConsultaServiciosImpresionPresupuesto(COD_PRESUPUESTO, LISTA_COD_SERVICIO);

            Presupuesto presupuesto = new ConsultaPresupuesto().CargarFicha(COD_PRESUPUESTO);

            // The active-company default from Globals is replaced by the budget's own company, so
            // the header always shows the company that owns the budget.
            pla_empresa_activa = presupuesto.COD_EMPRESA;

            dataEmpresa = new ConsultaEmpresa().CargarFicha(pla_empresa_activa);
			dataEmpresa.Cargar_Imagen("LOGOTIPO");
			itemData = dataEmpresa.LOGOTIPO;
			string rutaLogotipo = string.Empty;
			if (itemData != null)
			{
				rutaLogotipo = (Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg");
				((Image)imageConverter.ConvertFrom(itemData)).Save(rutaLogotipo);
			}
			else
			{
				rutaLogotipo = string.Empty;
			}


			// Each "@" flag records whether its value is present; for example, COD_PRESUPUESTO 0
			// gives false.
			d["COD_PRESUPUESTO"] = COD_PRESUPUESTO;
			d["@COD_PRESUPUESTO"] = COD_PRESUPUESTO > 0;

			d["LOGOTIPO"] = rutaLogotipo;
			d["@LOGOTIPO"] = rutaLogotipo != string.Empty;

			d["EMP_NIF"] = dataEmpresa.NIF;
			// The value is boxed as object, so the Convert.ToString(object) overload applies; a
			// null field converts to "" and gives false, the same as an empty string.
			d["@EMP_NIF"] = Convert.ToString(d["EMP_NIF"]) != string.Empty;

			d["EMP_NOMBRE"] = dataEmpresa.NOMBRE;
			d["@EMP_NOMBRE"] = Convert.ToString(d["EMP_NOMBRE"]) != string.Empty;

			d["EMP_DOMICILIO"] = dataEmpresa.DOMICILIO;
			d["@EMP_DOMICILIO"] = Convert.ToString(d["EMP_DOMICILIO"]) != string.Empty;

			d["EMP_COD_POSTAL"] = dataEmpresa.COD_POSTAL;
			d["@EMP_COD_POSTAL"] = Convert.ToString(d["EMP_COD_POSTAL"]) != string.Empty;

			d["EMP_POBLACION"] = dataEmpresa.POBLACION;
			d["@EMP_POBLACION"] = Convert.ToString(d["EMP_POBLACION"]) != string.Empty;

			d["EMP_PROVINCIA"] = dataEmpresa.PROVINCIA;
			d["@EMP_PROVINCIA"] = Convert.ToString(d["EMP_PROVINCIA"]) != string.Empty;

			d["EMP_TELEFONO_1"] = dataEmpresa.TELEFONO_1;
			d["@EMP_TELEFONO_1"] = Convert.ToString(d["EMP_TELEFONO_1"]) != string.Empty;

			d["EMP_EMAIL"] = dataEmpresa.EMAIL;
			d["@EMP_EMAIL"] = Convert.ToString(d["EMP_EMAIL"]) != string.Empty;

			d["EMP_WEB"] = dataEmpresa.WEB;
			d["@EMP_WEB"] = Convert.ToString(d["EMP_WEB"]) != string.Empty;

			// This uses the culture's default DateTime.ToString format, not the Utilidades
			// formatters used for the service dates.
			d["FECHA"] = Convert.ToString(DateTime.Now);

			List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();

			// ODD alternates per row, so the first service gets false, the second true, the third
			// false, and so on, giving a per-row odd/even flag.
			bool ODD = false;
			foreach (DataRow row in datosimpresion.Rows)
			{
				int COD_SERVICIO = 0;
				COD_SERVICIO = Convert.ToInt32(row["COD_SERVICIO"]);

				Dictionary<string, object> dictionary = new Dictionary<string, object>();
				// This flag is always false for every row of this document.
				dictionary["@COD_SERV_DISCRE"] = false;
				dictionary["NUM_VEHICULOS"] = row["NUM_VEHICULOS"];
				// The itinerary shows only when its converted text is non-empty and
				// IMPRIMIR_ITINERARIO is exactly "S"; "s", "N" or DBNull all give false.
				dictionary["DESCRIPCION_ITINERARIO"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(row["DESCRIPCION_ITINERARIO"]));
                dictionary["@DESCRIPCION_ITINERARIO"] = Convert.ToString(dictionary["DESCRIPCION_ITINERARIO"]) != string.Empty && Convert.ToString(row["IMPRIMIR_ITINERARIO"]) == "S";
                dictionary["VEHICULO_MODELO"] = row["VEHICULO_MODELO"];
                dictionary["@VEHICULO_MODELO"] = Convert.ToString(dictionary["VEHICULO_MODELO"]) != string.Empty;

                // Trimming first means a whitespace-only reference counts as empty, so its flag is
                // false.
                dictionary["REF_SERVICIO"] = Convert.ToString(row["REF_SERVICIO"]).Trim();
				// Convert.ToString of a DBNull cell yields "", so a missing vehicle count gives a
				// false flag rather than an error.
				dictionary["@NUM_VEHICULOS"] = Convert.ToString(dictionary["NUM_VEHICULOS"]) != string.Empty;
				dictionary["@REF_SERVICIO"] = Convert.ToString(dictionary["REF_SERVICIO"]) != string.Empty;
                dictionary["NUM_PLAZAS"] = row["NUM_PLAZAS"];
				dictionary["@NUM_PLAZAS"] = Convert.ToString(dictionary["NUM_PLAZAS"]) != string.Empty;
				dictionary["DESCRIPCION"] = row["DESCRIPCION"];
				dictionary["@DESCRIPCION"] = Convert.ToString(dictionary["DESCRIPCION"]) != string.Empty;
				// Convert.ToDateTime throws on a DBNull date or time, so all four date and time
				// columns must be filled. Each flag tests the formatted string, not the raw cell.
				dictionary["FECHA_SALIDA"] = Utilidades.FechaHoraToStringUI(Convert.ToDateTime(row["FECHA_SALIDA"]));
				dictionary["@FECHA_SALIDA"] = Convert.ToString(dictionary["FECHA_SALIDA"]) != string.Empty;

				dictionary["FECHA_LLEGADA"] = Utilidades.FechaHoraToStringUI(Convert.ToDateTime(row["FECHA_LLEGADA"]));
				dictionary["@FECHA_LLEGADA"] = Convert.ToString(dictionary["FECHA_LLEGADA"]) != string.Empty;
				dictionary["HORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(row["HORA_SALIDA"]));
				dictionary["@HORA_SALIDA"] = Convert.ToString(dictionary["HORA_SALIDA"]) != string.Empty;
				dictionary["HORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(row["HORA_LLEGADA"]));
				dictionary["@HORA_LLEGADA"] = Convert.ToString(dictionary["HORA_LLEGADA"]) != string.Empty;
				dictionary["@SERVICIO_ODD"] = ODD;

	

				list.Add(dictionary);

				ODD = !ODD;
				
			}
			d["_SERVICIOS"] = list;

			string plantilla = CargarFicheroPlantilla("solicitar-cotizacion.html");
			string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
			d["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);
			HtmlTemplates htmlTemplates = new HtmlTemplates();
			string content = htmlTemplates.volcar_template(plantilla, Globals.AppIdiomaDefecto, d);
 			string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;
			string arg = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty)
				.Replace(" ", string.Empty);
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
			// The "COT-" prefix keeps these files apart from the other documents written to the
			// same folder.
			rutaFichero += $"COT-{arg}.html";
			StreamWriter streamWriter = new StreamWriter(rutaFichero);
			streamWriter.WriteLine(content);
			streamWriter.Close();
			Utilidades.CerrarWaitingForm();

			return rutaFichero;
		}


		/// <summary>
		/// Renders a rental contract. The logo and contact details come from the principal company,
		/// while COD_EMPRESA supplies only the transport card number. The file is named after the
		/// contract type and code.
		/// </summary>
		public string DocumentoContratoNorteRel(int COD_CONTRATO, string TIPO_CONTRATO, int COD_EMPRESA)
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			ImageConverter imageConverter = new ImageConverter();

			_Contratos_NorteRel contrato = new Consulta_Contratos_NorteRel().CargarFicha(COD_CONTRATO, TIPO_CONTRATO);
			Empresa empresa = new ConsultaEmpresa().CargarFicha(COD_EMPRESA);
			Empresa empresaPrincipal = new ConsultaEmpresa().CargarFichaEmpresaPrincipal();

			// The logo belongs to the principal company, not to the company passed in COD_EMPRESA.
			empresaPrincipal.Cargar_Imagen("LOGOTIPO");
			string text = string.Empty;
			if (empresaPrincipal.LOGOTIPO != null)
			{
				text = (Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg");
				((Image)imageConverter.ConvertFrom(empresaPrincipal.LOGOTIPO)).Save(text);
			}
			else
			{
				text = string.Empty;
			}

			d["LOGOTIPO"] = text;
			d["EMP_DOMICILIO"] = empresaPrincipal.DOMICILIO;
			d["EMP_TELEFONO_1"] = empresaPrincipal.TELEFONO_1;
			d["EMP_EMAIL"] = empresaPrincipal.EMAIL;
			d["EMP_WEB"] = empresaPrincipal.WEB;





			// The upper-cased type is shown in the document and also used in the file name built
			// below.
			d["TIPO_CONTRATO"] = (contrato.TIPO_CONTRATO).ToUpper();
			// This is called with length 5 and fill character '0', and its result also names the
			// file, so the file name follows the printed number.
			d["COD_CONTRATO"] = Utilidades.RellenarConCaracteres(5, '0', contrato.COD_CONTRATO.ToString());
			// In a custom format string, "/" is the culture's date separator, so the output is not
			// always slash-separated.
			d["FECHA_CONTRATO"] = contrato.FECHA_CONTRATO.ToString("dd/MM/yyyy");
			d["EMPRESA_NOMBRE"] = contrato.EMPRESA_NOMBRE;
			// Every ToUpper call here needs a non-null string; a null contract or company field
			// throws instead of printing blank.
			d["EMPRESA_POBLACION"] = contrato.EMPRESA_POBLACION.ToUpper();
            d["EMPRESA_DIRECCION"] = contrato.EMPRESA_DIRECCION.ToUpper();
            d["EMPRESA_NIF"] = contrato.EMPRESA_NIF.ToUpper();
            d["EMPRESA_ADMINISTRADOR_NOMBRE"] = contrato.EMPRESA_ADMINISTRADOR_NOMBRE.ToUpper();
            d["EMPRESA_ADMINISTRADOR_NIF"] = contrato.EMPRESA_ADMINISTRADOR_NIF.ToUpper();
			d["EMPRESA_ADMINISTRADOR_CARGO"] = contrato.EMPRESA_ADMINISTRADOR_CARGO.ToUpper();


            d["ARRENDATARIO_EMPRESA_NOMBRE"] = contrato.ARRENDATARIO_EMPRESA_NOMBRE.ToUpper();
            d["ARRENDATARIO_EMPRESA_POBLACION"] = contrato.ARRENDATARIO_EMPRESA_POBLACION.ToUpper();
            d["ARRENDATARIO_EMPRESA_DIRECCION"] = contrato.ARRENDATARIO_EMPRESA_DIRECCION.ToUpper();
            d["ARRENDATARIO_EMPRESA_NIF"] = contrato.ARRENDATARIO_EMPRESA_NIF.ToUpper();
            d["ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE"] = contrato.ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE.ToUpper();
            d["ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF"] = contrato.ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF.ToUpper();
            d["ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO"] = contrato.ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO.ToUpper();


            d["NUM_TARJETA_TRANSPORTE"] = empresa.NUM_TARJETA_TRANSPORTE.ToUpper();
            d["ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE"] = contrato.ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE.ToUpper();

			d["VEHICULO_MARCA"] = contrato.VEHICULO_MARCA.ToUpper();
			d["VEHICULO_MODELO"] = contrato.VEHICULO_MODELO.ToUpper();
			d["VEHICULO_CARROCERIA"] = contrato.VEHICULO_CARROCERIA.ToUpper();
			d["VEHICULO_NUMERO_BASTIDOR"] = contrato.VEHICULO_NUMERO_BASTIDOR.ToUpper();
			d["VEHICULO_PLAZAS"] = contrato.VEHICULO_PLAZAS;
			d["FECHA_INICIO"] = contrato.FECHA_INICIO.ToString("dd/MM/yyyy");
			d["FECHA_FINAL"] = contrato.FECHA_FINAL.ToString("dd/MM/yyyy");
			d["PRECIO_DIA"] = Utilidades.ImporteToString(contrato.PRECIO_DIA);
			d["PRECIO_KM_EXCEDIDO"] = Utilidades.ImporteToString(contrato.PRECIO_KM_EXCEDIDO);
			d["POR_IVA"] = contrato.POR_IVA;
			d["FIANZA_IMPORTE"] = Utilidades.ImporteToString(contrato.FIANZA_IMPORTE);
			// Both flags compare the raw, case-sensitive contract type. "AI" sets only @AI, "AT"
			// sets only @AT, and any other value, including "ai", leaves both false.
			d["@AI"] = contrato.TIPO_CONTRATO == "AI";
			d["@AT"] = contrato.TIPO_CONTRATO == "AT";



			string template = CargarFicheroPlantilla("_contrato_NorteRel.htm");
			string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
			d["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

			HtmlTemplates htmlTemplates = new HtmlTemplates();
			string content = htmlTemplates.volcar_template(template, Globals.AppIdiomaDefecto, d);
			string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
			// There is no timestamp in the name, so printing the same contract again overwrites
			// its earlier file.
			rutaFichero += $"{d["TIPO_CONTRATO"]}-{d["COD_CONTRATO"]}.html";
			StreamWriter streamWriter = new StreamWriter(rutaFichero);
			streamWriter.WriteLine(content);
			streamWriter.Close();
			Utilidades.CerrarWaitingForm();
			return rutaFichero;
		}


		/// <summary>
		/// Renders the delivery sheet for a contract's vehicle. It loads the same contract and
		/// companies as the contract document but fills only header, driver, plate and final
		/// mileage values.
		/// </summary>
		public string DocumentoEntregaVehiculo(int COD_CONTRATO, string TIPO_CONTRATO, int COD_EMPRESA)
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			ImageConverter imageConverter = new ImageConverter();

			_Contratos_NorteRel contrato = new Consulta_Contratos_NorteRel().CargarFicha(COD_CONTRATO, TIPO_CONTRATO);
			Empresa empresa = new ConsultaEmpresa().CargarFicha(COD_EMPRESA);
            Empresa empresaPrincipal = new ConsultaEmpresa().CargarFichaEmpresaPrincipal();

            empresaPrincipal.Cargar_Imagen("LOGOTIPO");
			string text = string.Empty;
			if (empresaPrincipal.LOGOTIPO != null)
			{
				text = (Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg");
				((Image)imageConverter.ConvertFrom(empresaPrincipal.LOGOTIPO)).Save(text);
			}
			else
			{
				text = string.Empty;
			}

			d["LOGOTIPO"] = text;
			d["EMP_DOMICILIO"] = empresaPrincipal.DOMICILIO;
			d["EMP_TELEFONO_1"] = empresaPrincipal.TELEFONO_1;
			d["EMP_EMAIL"] = empresaPrincipal.EMAIL;
			d["EMP_WEB"] = empresaPrincipal.WEB;




			// Unlike the contract document, the type and code here are raw, not upper-cased or
			// passed through RellenarConCaracteres, and the file name below uses these raw values.
			d["COD_CONTRATO"] = contrato.COD_CONTRATO;
			d["TIPO_CONTRATO"] = contrato.TIPO_CONTRATO;
			// The company name comes from the COD_EMPRESA record, whereas the contract document
			// takes it from the contract itself.
			d["EMPRESA_NOMBRE"] = empresa.NOMBRE;
			// This is the print date, not a contract date; "/" again follows the culture's date
			// separator.
			d["FECHA_ACTUAL"] = DateTime.Now.ToString("dd/MM/yyyy");
			d["VEHICULO_MATRICULA"] = contrato.VEHICULO_MATRICULA;
			d["ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE"] = contrato.ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE;
			d["ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO"] = contrato.ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO;
			d["ARRENDATARIO_EMPRESA_CONDUCTOR_NIF"] = contrato.ARRENDATARIO_EMPRESA_CONDUCTOR_NIF;
			d["KM_FINAL"] = contrato.KM_FINAL;


			string template = CargarFicheroPlantilla("_entrega-Vehiculo-NorteRel.htm");
			string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
			d["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);

			HtmlTemplates htmlTemplates = new HtmlTemplates();
			string content = htmlTemplates.volcar_template(template, Globals.AppIdiomaDefecto, d);
			string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
			// The name has no timestamp, so reprinting one contract's delivery sheet replaces the
			// earlier file.
			rutaFichero += $"Entrega-Vehiculo-{d["TIPO_CONTRATO"]}-{d["COD_CONTRATO"]}.html";
			StreamWriter streamWriter = new StreamWriter(rutaFichero);
			streamWriter.WriteLine(content);
			streamWriter.Close();
			Utilidades.CerrarWaitingForm();
			return rutaFichero;
		}



		/// <summary>
		/// Renders a material handover document for one driver and item, signed by the company
		/// administrator given by ID_PERSONA, and returns the path of a
		/// "MAT-&lt;timestamp&gt;.html" file.
		/// </summary>
		public string DocumentoEntregaMaterialConductor(int COD_EMPRESA, int ID_PERSONA, int COD_CONDUCTOR, int ID_MATERIAL, string TIPO_IMPRESION)
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			ImageConverter imageConverter = new ImageConverter();

			Empresa empresa = new ConsultaEmpresa().CargarFicha(COD_EMPRESA);
			EmpresaAdministrador empresaAdmin = new ConsultaEmpresaAdministrador().CargarFicha(COD_EMPRESA, ID_PERSONA);
			Conductor conductor = new ConsultaConductor().CargarFicha(COD_CONDUCTOR);
			ConductorMaterial conductorMaterial = new ConsultaConductorMaterial().CargarFicha(COD_CONDUCTOR, ID_MATERIAL);

			empresa.Cargar_Imagen("LOGOTIPO");
			string text;
			if (empresa.LOGOTIPO != null)
			{
				text = (Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg");
				((Image)imageConverter.ConvertFrom(empresa.LOGOTIPO)).Save(text);
			}
			else
			{
				text = string.Empty;
			}
			d["LOGO"] = text;

			// Every text value is upper-cased, so none of these administrator, driver, material or
			// company fields may be null.
			d["ADMINISTRADOR"] = empresaAdmin.NOMBRE.ToUpper();
			d["NIF-ADMINISTRADOR"] = empresaAdmin.NIF.ToUpper();
			d["CARGO-ADMINISTRADOR"] = empresaAdmin.CARGO.ToUpper();
			d["EMPRESA"] = empresa.NOMBRE.ToUpper();
			d["CONDUCTOR"] = conductor.NOMBRE.ToUpper();
			d["NIF-CONDUCTOR"] = conductor.NIF.ToUpper();
			d["DESCRIPCION"] = conductorMaterial.DESCRIPCION.ToUpper();
			// Observations show only when TIPO_IMPRESION is exactly "IMPRIMIR_CON_OBSERVACIONES";
			// NOTAS is filled either way.
			d["@OBSERVACIONES"] = TIPO_IMPRESION == "IMPRIMIR_CON_OBSERVACIONES";
			d["NOTAS"] = conductorMaterial.NOTAS.ToUpper();
			d["POBLACION"] = empresa.POBLACION.ToUpper();
			// This uses DateTime.Now, while the assistant version passes DateTime.Today; both go
			// through FechaToString.
			d["FECHA-FIRMA"] = Utilidades.FechaToString(DateTime.Now);
			// The variable named plantilla holds the signature image path, not a template. It
			// stays empty when the administrator has no signature, so FIRMA is never set and
			// @FIRMA is false.
			string plantilla = string.Empty;
			if (empresaAdmin.FIRMA != null)
			{
				// A fixed file name, like the logo, so each print overwrites the previous
				// signature image.
				plantilla = (Globals.TEMP_PATH_IMPRESIONES + "firma-administrador.jpg");
				((Image)imageConverter.ConvertFrom(empresaAdmin.FIRMA)).Save(plantilla);
				d["FIRMA"] = plantilla;
			}
			d["@FIRMA"] = plantilla != string.Empty;

			string template = CargarFicheroPlantilla("documento-entrega-material.html");
			string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
			d["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);
			HtmlTemplates htmlTemplates = new HtmlTemplates();
			string content = htmlTemplates.volcar_template(template, Globals.AppIdiomaDefecto, d);
			string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;
			string arg = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty)
				.Replace(" ", string.Empty);
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
			// Driver and assistant handovers share the "MAT-" prefix, so two of them printed in
			// the same second would get the same path.
			rutaFichero += $"MAT-{arg}.html";
			StreamWriter streamWriter = new StreamWriter(rutaFichero);
			streamWriter.WriteLine(content);
			streamWriter.Close();
			Utilidades.CerrarWaitingForm();
			return rutaFichero;
		}


		/// <summary>
		/// Produces the same handover document for an assistant. It reuses the driver template and
		/// its keys, so the assistant's name and NIF fill the CONDUCTOR and NIF-CONDUCTOR values.
		/// </summary>
		public string DocumentoEntregaMaterialAsistente(int COD_EMPRESA, int ID_PERSONA, int COD_ASISTENTE, int ID_MATERIAL)
		{
			Dictionary<string, object> d = new Dictionary<string, object>();
			ImageConverter imageConverter = new ImageConverter();

			Empresa empresa = new ConsultaEmpresa().CargarFicha(COD_EMPRESA);
			EmpresaAdministrador empresaAdmin = new ConsultaEmpresaAdministrador().CargarFicha(COD_EMPRESA, ID_PERSONA);
			// These variables hold the assistant and the assistant's material record, loaded by
			// COD_ASISTENTE and ID_MATERIAL.
			Asistente conductor = new ConsultaAsistente().CargarFicha(COD_ASISTENTE);
			AsistenteMaterial conductorMaterial = new ConsultaAsistenteMaterial().CargarFicha(COD_ASISTENTE, ID_MATERIAL);

			empresa.Cargar_Imagen("LOGOTIPO");
			string text;
			if (empresa.LOGOTIPO != null)
			{
				text = (Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg");
				((Image)imageConverter.ConvertFrom(empresa.LOGOTIPO)).Save(text);
			}
			else
			{
				text = string.Empty;
			}
			d["LOGO"] = text;


			d["ADMINISTRADOR"] = empresaAdmin.NOMBRE.ToUpper();
			d["NIF-ADMINISTRADOR"] = empresaAdmin.NIF.ToUpper();
			d["CARGO-ADMINISTRADOR"] = empresaAdmin.CARGO.ToUpper();
			d["EMPRESA"] = empresa.NOMBRE.ToUpper();
			d["CONDUCTOR"] = conductor.NOMBRE.ToUpper();
			d["NIF-CONDUCTOR"] = conductor.NIF.ToUpper();
			d["DESCRIPCION"] = conductorMaterial.DESCRIPCION.ToUpper();
			// Unlike the driver version there is no print-type argument, so observations are
			// always shown.
			d["@OBSERVACIONES"] = true;
			d["NOTAS"] = conductorMaterial.NOTAS.ToUpper();
			d["POBLACION"] = empresa.POBLACION.ToUpper();
			// Today has a midnight time part, which matters only if FechaToString prints the time.
			d["FECHA-FIRMA"] = Utilidades.FechaToString(DateTime.Today);
			string plantilla = string.Empty;
			// The signature is handled as in the driver version: an administrator without FIRMA
			// leaves the key unset and @FIRMA false.
			if (empresaAdmin.FIRMA != null)
			{
				plantilla = Globals.TEMP_PATH_IMPRESIONES + "firma-administrador.jpg";
				((Image)imageConverter.ConvertFrom(empresaAdmin.FIRMA)).Save(plantilla);
				d["FIRMA"] = plantilla;
			}
			d["@FIRMA"] = plantilla != string.Empty;




			string template = CargarFicheroPlantilla("documento-entrega-material.html");
			string estilos = CargarFicheroPlantilla("estilos-comunes-reports.css");
			d["ESTILOS-COMUNES-REPORTS"] = estilos.Replace("{{BGCOLOR}}", bgcolor);
			HtmlTemplates htmlTemplates = new HtmlTemplates();
			string content = htmlTemplates.volcar_template(template, Globals.AppIdiomaDefecto, d);
			string rutaFichero = Globals.TEMP_PATH_IMPRESIONES;
			string arg = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty)
				.Replace(" ", string.Empty);
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
			htmlTemplates.eliminarSnipet(ref content, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
			rutaFichero += $"MAT-{arg}.html";
			StreamWriter streamWriter = new StreamWriter(rutaFichero);
			streamWriter.WriteLine(content);
			streamWriter.Close();
			Utilidades.CerrarWaitingForm();
			return rutaFichero;
		}
	}
}
