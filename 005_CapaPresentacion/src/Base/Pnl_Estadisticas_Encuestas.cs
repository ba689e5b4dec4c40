using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Drawing;

namespace Capa_Presentacion.Base
{
    /// <summary>
    /// Panel de estadísticas de los resultados de encuestas: los gráficos del de facturas y la
    /// valoración media (LblMedia) con su icono (caras de ImgValoracionEncuestas) y sus estrellas
    /// (ImgValoracionEncuestasEstrellas: de 0 a 10 medias estrellas). Las imágenes no se tienen:
    /// son huecos del tamaño de cada icono.
    /// </summary>
    public class Pnl_Estadisticas_Encuestas : Pnl_Estadisticas_Factura
    {
        public ImageCollection ImgValoracionEncuestas = new ImageCollection();
        public ImageCollection ImgValoracionEncuestasEstrellas = new ImageCollection();
        public LabelControl LblMedia;
        public LabelControl LblEstrellasMedia;

        public Pnl_Estadisticas_Encuestas()
        {
            Tipo = "ENCUESTA";
            ImgValoracionEncuestas.ImageSize = new Size(32, 32);
            foreach (string cara in new[] { "emoji_rojo.png", "emoji_naranja.png", "emoji_amarillo.png", "emoji_verde_claro.png", "emoji_verde_oscuro.png" })
                ImgValoracionEncuestas.AddImage(new Bitmap(32, 32), cara);
            ImgValoracionEncuestasEstrellas.ImageSize = new Size(100, 20);
            for (int i = 0; i <= 10; i++) ImgValoracionEncuestasEstrellas.AddImage(new Bitmap(100, 20));

            LblMedia = new LabelControl { Name = "LblMedia", Location = new Point(10, 130) };
            LblMedia.Appearance.Font = new Font(DefaultFont.FontFamily, 14f, FontStyle.Bold);
            LblEstrellasMedia = new LabelControl { Name = "LblEstrellasMedia", Location = new Point(10, 160), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(100, 24) };
            PnlResumen.Controls.Add(LblMedia);
            PnlResumen.Controls.Add(LblEstrellasMedia);
        }
    }
}
