/*
 * Declares an empty class Xtraform with no members.
 */
namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Xtraform
    {
    }
}
