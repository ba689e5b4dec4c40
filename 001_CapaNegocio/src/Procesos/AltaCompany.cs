/*
 * Declares a static method that takes a company id, a language and a country, and returns false.
 */
using System;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace Capa_Negocio.Procesos
{
    class AltaCompany
    {
        public static Boolean GenerarDatosBase(int IdCompany, int Idioma, string Pais)
        {
            return false;
        }
    }
}
