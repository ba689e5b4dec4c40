namespace Capa_Presentacion.Base
{
    /// <summary>
    /// Una opción del menú lateral de las pantallas de mantenimiento: tipo "U" (utilidad: valor[0]
    /// es el método a llamar y valor[1] su texto), "F" (filtro de tres estados: valor[estado] es el
    /// filtro, " " sin filtrar) o "FE" (filtro especial: valor[2] es el método que lo aplica).
    /// </summary>
    public class ObjetoMenu
    {
        public string tipo;
        public string[] valor;
        public int estado;
    }
}
