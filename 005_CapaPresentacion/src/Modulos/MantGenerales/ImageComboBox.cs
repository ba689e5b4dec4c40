/*
 * Declares an internal class ImageComboBox with no members.
 */
namespace Capa_Presentacion.Modulos.MantGenerales
{
    internal class ImageComboBox
    {
    }
}
