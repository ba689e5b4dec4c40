/*
 * The two places GetRequest can put a marked property: a header or a GetOrPost parameter.
 */
using Capa_Negocio.afterbanks;
using RestSharp;
using System;


namespace Capa_Negocio.afterbanks
{
    #region Enum's
    public enum ParameterLocation
    {
        Header,
        Parameter
    }
    #endregion
 
}
