namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    internal class oject
    {
        public oject()
        {
        }
    }
}
