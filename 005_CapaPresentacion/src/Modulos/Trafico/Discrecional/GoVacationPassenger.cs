/*
 * One passenger's title and age, both kept as text that defaults to empty.
 */
namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class GoVacationPassenger
    {
        public string Title = string.Empty;
        public string Age = string.Empty;
    }
}
