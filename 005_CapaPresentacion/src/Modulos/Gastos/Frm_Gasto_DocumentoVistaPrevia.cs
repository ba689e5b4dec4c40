/*
 * Shows an expense document image, turns it a quarter turn either way on button clicks, fits the
 * window to the rotated size and saves it. Each rotation encodes the picture as JPEG and writes
 * the bytes to the expense record loaded by the constructor's three identifiers.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Image = System.Drawing.Image;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_DocumentoVistaPrevia : XtraForm
    {
        private readonly int CodServDiscre;
        private readonly string SerieFact;
        private readonly int IdRegistro;

        public Frm_Gasto_DocumentoVistaPrevia(int CodServDiscre, string SerieFact, int IdRegistro)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;
            this.IdRegistro = IdRegistro;
            // Caps the form at its screen's working area, which bounds the sizes that ResizeForm
            // sets.
            MaximumSize = Screen.FromControl(this).WorkingArea.Size;
        }

        private void BtnRotarIzquierda_Click(object sender, System.EventArgs e)
        {
            var img = pictureBox1.Image as Bitmap;
            // Rotates the bitmap in place a quarter turn counter-clockwise, so width and height
            // swap: 800x600 becomes 600x800.
            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            ResizeForm(img);
            pictureBox1.Image = img;
            ActualizarFoto();
        }

        private void BtnRotarDerecha_Click(object sender, System.EventArgs e)
        {
            var img = pictureBox1.Image as Bitmap;
            img.RotateFlip(RotateFlipType.Rotate90FlipNone);
            ResizeForm(img);
            pictureBox1.Image = img;
            ActualizarFoto();
        }
        private void ResizeForm(Bitmap img)
        {
            var clientRect = RectangleToScreen(ClientRectangle);
            // Client top minus window top gives the title bar height, so the window becomes the
            // image size plus 10 pixels plus the title bar.
            var titleHeight = clientRect.Top - Top;
            Size = new Size(img.Width + 10, img.Height + 10 + titleHeight);
        }

        private void ActualizarFoto()
        {
            var ms = new MemoryStream();
            pictureBox1.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

            var fileContents = ms.ToArray();
            var gasto = new ConsultaGastoPendiente().CargarFicha(IdRegistro, CodServDiscre, SerieFact);
            gasto.UpdateFoto(fileContents);
        }
    }
}
