/*
 * Fills HTML report templates from a dictionary of values and then localizes them. volcar_template
 * runs three passes in order: volcar_string substitutes data markers, TraducirPlantillaHTML
 * replaces "#" tags with resource text for the chosen language plus the company's currency
 * affixes, and quitar_nulos strips every marker still left. volcar_string recurses, so repeated
 * blocks can hold their own markers filled from each list item. recuperaSnipet and eliminarSnipet
 * read or cut fragments between arbitrary start and end strings.
 */
using System;
using System.Collections.Generic;
using Capa_Negocio;

namespace Capa_Presentacion.Reports
{
	/// <summary>
	/// Holds no state; each method works on the strings passed in and reads language and company
	/// data through Globals and business-layer queries.
	/// </summary>
	class HtmlTemplates
	{
		public HtmlTemplates() { }
		//METODO GENERAL PARA PLANTILLAS HTML
		//*********************************
		public string volcar_template(string markupplantilla, string idioma, Dictionary<string, object> ArrayContenidos)
		{
			// Substitution comes first, so "#" tags inside a repeated block are copied with it and
			// translated in every copy; cleanup comes last, so a marker whose key is absent from
			// the dictionary ends up removed instead of left visible.
			volcar_string(ref markupplantilla, ArrayContenidos, Globals.MarcaIni, Globals.MarcaFin);
			markupplantilla = TraducirPlantillaHTML(markupplantilla, idioma, Globals.MarcaIni, Globals.MarcaFin);
			markupplantilla = quitar_nulos(markupplantilla, Globals.MarcaIni, Globals.MarcaFin);
			return markupplantilla;
		}

		/// <summary>
		/// Keys are handled in dictionary order by their first character: "_" marks a repeating
		/// block, "@" marks a conditional block, and any other key is a plain value replaced in
		/// place.
		/// </summary>
		private void volcar_string(ref string markup_plantilla, Dictionary<string, object> ArrayContenidos, string MarcaIni, string MarcaFin)
		{
			List<string> ListaClaves = new List<string>(ArrayContenidos.Keys);
			for (int i = 0; i < ListaClaves.Count; i++)
			{
				// The value for a "_" key must be a List of dictionaries; the text between the
				// opening and the "/"-prefixed closing marker is emitted once per item, so an
				// empty list removes the block.
				if (ListaClaves[i].Substring(0, 1) == "_")
				{ 
					while (markup_plantilla.IndexOf(MarcaIni + ListaClaves[i] + MarcaFin) != -1)
					{
						int PosicionInicial = markup_plantilla.IndexOf(MarcaIni + ListaClaves[i] + MarcaFin);
						int PosicionFinal = markup_plantilla.IndexOf(MarcaIni + "/" + ListaClaves[i] + MarcaFin, PosicionInicial) + (MarcaIni + "/" + ListaClaves[i] + MarcaFin).Length;
						string Rodeado = markup_plantilla.Substring(PosicionInicial, PosicionFinal - PosicionInicial);
						string bloque = Rodeado.Replace(MarcaIni + ListaClaves[i] + MarcaFin, string.Empty).Replace(MarcaIni + "/" + ListaClaves[i] + MarcaFin, string.Empty);
						string bloque_traducido = string.Empty;
						int contador = ((List<Dictionary<string, object>>)ArrayContenidos[ListaClaves[i]]).Count;
						for (int x = 0; x < contador; x++)
						{
							string trad = bloque;
							// Each copy is filled with only that item's dictionary, so nested
							// markers resolve per row.
							volcar_string(ref trad, ((List<Dictionary<string, object>>)ArrayContenidos[ListaClaves[i]])[x], MarcaIni, MarcaFin);
							bloque_traducido = bloque_traducido + trad;
						}
						// Replace swaps every identical occurrence of the whole block, not only
						// the one found, which ends the while loop.
						markup_plantilla = markup_plantilla.Replace(Rodeado, bloque_traducido);
					}
				}
				else if (ListaClaves[i].Substring(0, 1) == "@")
				{
					while (markup_plantilla.IndexOf(MarcaIni + ListaClaves[i] + MarcaFin) != -1)
					{
						int PosicionInicial = markup_plantilla.IndexOf(MarcaIni + ListaClaves[i] + MarcaFin);
						int PosicionFinal = markup_plantilla.IndexOf(MarcaIni + "/" + ListaClaves[i] + MarcaFin, PosicionInicial) + (MarcaIni + "/" + ListaClaves[i] + MarcaFin).Length;
						string Rodeado = markup_plantilla.Substring(PosicionInicial, PosicionFinal - PosicionInicial);
						string bloque = Rodeado.Replace(MarcaIni + ListaClaves[i] + MarcaFin, string.Empty).Replace(MarcaIni + "/" + ListaClaves[i] + MarcaFin, string.Empty);
						//Checks
						bool Condicion = (bool)ArrayContenidos[ListaClaves[i]];
						if (Condicion)
							markup_plantilla = markup_plantilla.Replace(Rodeado, bloque);
						else
							markup_plantilla = markup_plantilla.Replace(Rodeado, string.Empty);
					}
					// The same key with "!" in place of "@" names the inverse block, kept only
					// when the value is false.
					string ClaveNeg = ListaClaves[i].Replace("@", "!");
					while (markup_plantilla.IndexOf(MarcaIni + ClaveNeg + MarcaFin) != -1)
					{
						int PosicionInicial = markup_plantilla.IndexOf(MarcaIni + ClaveNeg + MarcaFin);
						int PosicionFinal = markup_plantilla.IndexOf(MarcaIni + "/" + ClaveNeg + MarcaFin, PosicionInicial) + (MarcaIni + "/" + ClaveNeg + MarcaFin).Length;
						string Rodeado = markup_plantilla.Substring(PosicionInicial, PosicionFinal - PosicionInicial);
						string bloque = Rodeado.Replace(MarcaIni + ClaveNeg + MarcaFin, string.Empty).Replace(MarcaIni + "/" + ClaveNeg + MarcaFin, string.Empty);
						//Checks negativos
						bool Condicion = !(bool)ArrayContenidos[ListaClaves[i]];
						if (Condicion)
							markup_plantilla = markup_plantilla.Replace(Rodeado, bloque);
						else
							markup_plantilla = markup_plantilla.Replace(Rodeado, string.Empty);
					}
				}
				else
				{
					string valor = string.Empty;
					if (ArrayContenidos.ContainsKey(ListaClaves[i]))
						valor = Convert.ToString(ArrayContenidos[ListaClaves[i]]);
					markup_plantilla = markup_plantilla.Replace(MarcaIni + ListaClaves[i] + MarcaFin, valor);
				}
			}
		}
		//*********************************
		public string recuperaSnipet(ref string markup_plantilla, string strInicio, string strFin)
		{
			int InicioSnipet = markup_plantilla.IndexOf(strInicio);
			if (InicioSnipet < 0) return string.Empty;
			InicioSnipet += strInicio.Length;
			// The end marker is searched from the start marker on, so one earlier in the text is
			// skipped.
			int FinSnipet = markup_plantilla.IndexOf(strFin, InicioSnipet);
			if (FinSnipet < 0) return string.Empty;
			int LonSnipet = FinSnipet - InicioSnipet;
			if (LonSnipet < 0) return string.Empty;
			return markup_plantilla.Substring(InicioSnipet, LonSnipet);
		}
		//*********************************
		public void eliminarSnipet(ref string markup_plantilla, string strInicio, string strFin)
		{
			// Every fragment from a start marker to the first end marker after it is cut out.
			// The loop stops when no end marker follows the start marker.
			for (int InicioSnipet = markup_plantilla.IndexOf(strInicio); InicioSnipet > -1; InicioSnipet = markup_plantilla.IndexOf(strInicio))
			{
				int FinSnipet = markup_plantilla.IndexOf(strFin, InicioSnipet);
				if (FinSnipet < 0) return;
				FinSnipet += strFin.Length;
				// The cut takes both markers with it, so the next search starts over on the
				// shortened text.
				markup_plantilla = markup_plantilla.Substring(0, InicioSnipet) + markup_plantilla.Substring(FinSnipet, markup_plantilla.Length - FinSnipet);
			}
		}

		/// <summary>
		/// Removes each span from a start marker to the next end marker, markers included, whatever
		/// lies between them.
		/// </summary>
		public string quitar_nulos(string markup_plantilla, string MarcaIni, string MarcaFin)
        {
			if (markup_plantilla == null) return string.Empty;
			while (markup_plantilla.IndexOf(MarcaIni) != -1)
			{
				int PosicionInicial = markup_plantilla.IndexOf(MarcaIni);
				int PosicionFinal = markup_plantilla.IndexOf(MarcaFin, PosicionInicial) + MarcaFin.Length;
				string Rodeado = markup_plantilla.Substring(PosicionInicial, PosicionFinal - PosicionInicial);
				markup_plantilla = markup_plantilla.Replace(Rodeado, string.Empty);
			}
			return markup_plantilla;
		}

		public string TraducirPlantillaHTML(string Plantilla, string idioma, string MarcaIni, string MarcaFin)
		{
			// Spanish is switched to the "es-CO" resources when the current company has access to
			// the Latin_family module.
			if (idioma == "es-ES")
			{
				if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.Latin_family, Globals.ID_COMPANY))
					idioma = "es-CO";
			}

			if (Plantilla == null) return string.Empty;
			while (Plantilla.IndexOf(MarcaIni + "#") != -1)
			{
				int PosicionInicial = Plantilla.IndexOf(MarcaIni + "#");
				int PosicionFinal = Plantilla.IndexOf(MarcaFin, PosicionInicial) + MarcaFin.Length;
				string Rodeado = Plantilla.Substring(PosicionInicial, PosicionFinal - PosicionInicial);
				PosicionInicial = MarcaIni.Length + 1;
				// Example with markers "<<" and ">>": "<<#TITULO>>" has length 11, so the tag
				// starts at 3 and is 11-2-3 = 6 characters long, giving "TITULO".
				PosicionFinal = Rodeado.Length - MarcaFin.Length - (MarcaIni.Length + 1);
				string TagARemplazar = Rodeado.Substring(PosicionInicial, PosicionFinal);
				// A tag with no resource entry gives null, and Replace with null removes the tag.
				Plantilla = Plantilla.Replace(Rodeado, Traducir(TagARemplazar, idioma));
			}
			CompanyConfig companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
			// Currency placeholders are replaced after translation, so they also work inside
			// translated text.
			Plantilla = Plantilla.Replace("{{MONEDA_PREFIJO}}", companyConfig.MONEDA_PREFIJO);
			Plantilla = Plantilla.Replace("{{MONEDA_SUFIJO}}", companyConfig.MONEDA_SUFIJO);
			return Plantilla;
		}

		public string Traducir(string Tag, string idioma)
		{
			string ldi;
			try
			{
				// Maps the culture name to the resource set suffix; any unlisted culture falls
				// back to "ES".
				if (idioma == "es-CA")
					ldi = "CA";
				else if (idioma == "en-GB")
					ldi = "EN";
				else if (idioma == "fr-FR")
					ldi = "FR";
				else if (idioma == "pt-PT")
					ldi = "PT";
				else if (idioma == "es-GL")
					ldi = "GL";
				else if (idioma == "eu-ES")
					ldi = "EU";
				else if (idioma == "es-CO")
					ldi = "CO";
				else
					ldi = "ES";
				System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Capa_Presentacion.Reports.Etiquetas." + ldi + ".Resource", typeof(HtmlTemplates).Assembly);
				string szLocalized = rm.GetString(Tag);
				if (szLocalized == null)
					return szLocalized;
				// Resource strings can embed %IMPUESTO% and %NIF%, filled from the global
				// literals.
				szLocalized = szLocalized.Replace("%IMPUESTO%", Globals.LiteralImpuesto);
				szLocalized = szLocalized.Replace("%NIF%", Globals.LiteralNIF);
				return szLocalized;
			}
			catch (Exception)
			{
				// On any exception, such as a missing resource set, the tag name itself is shown
				// instead of translated text.
				return Tag;
			}
		}
	}

}
