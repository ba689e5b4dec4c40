/*
 * Edits the poster settings for user surveys: a title, a description, a QR text and three images
 * (header, description and company logo). On load, CargarDatos fills the boxes from the stored
 * record, puts in template files or the active company logo where an image is missing, and then
 * calls Previsualizar to show the poster in the web browser. InsertarLogo and EliminarLogo write
 * or delete each image in the database straight away, so closing with Cancelar does not undo them.
 * Text is saved only by Aceptar. ComprobarCambiosTxt lets the preview and image deletion offer to
 * save edited text first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_Cartel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Folder holding the default template images. It ends with a separator so a file name can
        /// be appended by plain concatenation.
        /// </summary>
        private string basePathTemplates = System.IO.Path.Combine(Globals.DirectorioInstalacion, "Reports", "Impresiones", "img") + System.IO.Path.DirectorySeparatorChar;

        public Frm_EncuestaUsuario_Cartel()
        {
            Init();
        }

        private void Init()
        {
            // Runs before the language and focus helpers so that every control already exists when
            // the form is handed to them.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        #region Eventos

        /// <summary>
        /// Loading goes through CargarDatos, which ends by building the preview.
        /// </summary>
        private void Frm_EncuestaUsuario_Cartel_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #endregion


        #region Funciones

        private void CargarDatos()
        {
            // The settings are read as one record: CargarFicha takes no key, and the other methods
            // reload it the same way.
            EncuestaUsuarioCartel ficha = new ConsultaEncuestaUsuarioCartel().CargarFicha();

            // Convert.ToString turns a null column into an empty string, so the boxes are never
            // left null.
            TxtTitulo.Text = Convert.ToString(ficha.TITULO);
            TxtDescripcion.Text = Convert.ToString(ficha.DESCRIPCION);            
            TxtTextoQR.Text = Convert.ToString(ficha.TEXTO_QR);

            // cargamos img Cabecera
            byte[] IMG_CABECERA = new byte[0];
            // The images are not filled in with the record; Cargar_Imagen is called with the
            // column name before the matching property is read.
            ficha.Cargar_Imagen("IMG_CABECERA");
            IMG_CABECERA = ficha.IMG_CABECERA;
            // A null array means no stored image. The header then falls back to the template file
            // in basePathTemplates, and the description image does the same below.
            if (IMG_CABECERA != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(IMG_CABECERA);
                if (ms != null) PicImgCabecera.Image = Image.FromStream(ms);
            }
            else
                PicImgCabecera.Image = Image.FromFile(basePathTemplates + "encuesta_usuario_cartel_img_cabecera.jpg");

            // cargamos img Descripcion
            byte[] IMG_DESCRIPCION = new byte[0];
            ficha.Cargar_Imagen("IMG_DESCRIPCION");
            IMG_DESCRIPCION = ficha.IMG_DESCRIPCION;
            if (IMG_DESCRIPCION != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(IMG_DESCRIPCION);
                if (ms != null) PicImgDescripcion.Image = Image.FromStream(ms);
            }
            else
                PicImgDescripcion.Image = Image.FromFile(basePathTemplates + "encuesta_usuario_cartel_img_descripcion.jpg");

            // cargamos Logo Empresa
            byte[] LOGO_EMPRESA = new byte[0];
            ficha.Cargar_Imagen("LOGO_EMPRESA");
            LOGO_EMPRESA = ficha.LOGO_EMPRESA;
            if (LOGO_EMPRESA != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(LOGO_EMPRESA);
                if (ms != null) PicLogoEmpresa.Image = Image.FromStream(ms);
            }
            else
            {
                // When no poster logo is stored, the active company's LOGOTIPO is shown instead.
                // If that is null too, the box is left empty.
                Capa_Negocio.Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
                empresa.Cargar_Imagen("LOGOTIPO");
                if (empresa.LOGOTIPO != null)
                {
                    System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                    // ImageConverter builds the Image straight from the company's byte array, with
                    // no MemoryStream like the branches above.
                    System.Drawing.Image img = (System.Drawing.Image)converter.ConvertFrom(empresa.LOGOTIPO);
                    PicLogoEmpresa.Image = img;
                }
                else
                {
                    Image img = null;
                    PicLogoEmpresa.Image = img;
                }
            }

            // mostramos la vista previa
            Previsualizar();

        }

        /// <summary>
        /// Overload without resizing. None of the button handlers below use it; they all pass true.
        /// </summary>
        private void InsertarLogo(string sLogotipo, DevExpress.XtraEditors.PictureEdit picImagen)
        {
            InsertarLogo(sLogotipo, picImagen, false);
        }

        /// <summary>
        /// Lets the user pick a JPG, checks its pixel size and file size against the limits for
        /// sLogotipo, and on success shows it in picImagen and stores its JPEG bytes under that
        /// column name.
        /// </summary>
        private void InsertarLogo(string sLogotipo, DevExpress.XtraEditors.PictureEdit picImagen, bool Redimensionar)
        {
            byte[] BlobLogo;
            // Throwaway editor used only to hold the loaded and resized Image.
            PictureEdit ObjPic = new PictureEdit();
            OpenFileDialog openFile = new OpenFileDialog();
            DialogResult drResult = openFile.ShowDialog();
            if (drResult == DialogResult.OK)
            {
                // Comprobamos que la extensión del archivo selccionado es JPG
                if (System.IO.Path.GetExtension(openFile.FileName) != ".jpg" && System.IO.Path.GetExtension(openFile.FileName) != ".JPG")
                {
                    // Only the extensions ".jpg" and ".JPG" pass, so ".jpeg" or ".Jpg" are
                    // rejected here.
                    Uc_MessageBox.Alert("MAtencion", "MFiltroAvisoSoloArchivosJPG", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // Activamos el waiting form
                    Utilidades.MostrarWaitingForm();

                    // capturamos el tamaño del archivo
                    string sPath = openFile.FileName;
                    System.IO.FileInfo ImgFileInfo = new System.IO.FileInfo(sPath);
                    // Size in kilobytes of 1024 bytes. Example: a 307,200-byte file gives 300.0
                    // and passes the logo limit of 300, while 307,201 bytes gives about 300.001
                    // and fails.
                    double kb = ImgFileInfo.Length / 1024d;

                    // otenemos las medidas de la imagen seleccionada
                    using (System.IO.FileStream fs = new System.IO.FileStream(openFile.FileName,
                           System.IO.FileMode.Open,
                           System.IO.FileAccess.Read))
                    {
                        // The file is copied into a new Bitmap inside the using blocks, so the
                        // image no longer depends on the stream after it closes.
                        using (Image tmp = Image.FromStream(fs))
                            ObjPic.Image = new Bitmap(tmp);
                    }
                    // The dimensions are taken before resizing, so the checks below apply to the
                    // file as chosen, not to the resized copy.
                    int pic_height = ObjPic.Image.Height;
                    int pic_width = ObjPic.Image.Width;

                    // redimensionamos la imagen
                    if (Redimensionar)
                        ObjPic.Image = Utilidades.ResizeImageManteniendoAspectRatio(ObjPic.Image, 500, 500);
                    else
                        ObjPic.Image = Utilidades.ResizeImageManteniendoAspectRatio(ObjPic.Image, ObjPic.Image.Width, ObjPic.Image.Height);

                    // Stays false until a branch accepts the image; a name matching no branch
                    // skips all checks.
                    bool check_ok = false;
                    string str_error = string.Empty;

                    // comprobamos las medidas y kb
                    if (sLogotipo == "LOGO_EMPRESA")
                    {
                        // Company logo: at most 400 by 400 pixels and 300 kb.
                        int max_alto = 400;
                        int max_ancho = 400;
                        int max_kb = 300;
                        if (pic_height <= max_alto && pic_width <= max_ancho && kb <= max_kb)
                        {
                            check_ok = true;
                        }
                        else
                        {
                            str_error = Utilidades.Traducir("MLaIMGNoPuedeSuperar") + max_ancho.ToString() + Utilidades.Traducir("x") + max_alto.ToString() + " px " + max_kb.ToString() + " kb";
                        }
                    }
                    else if (sLogotipo == "IMG_DESCRIPCION")
                    {
                        int max_alto = 300;
                        int max_ancho = 300;
                        int max_kb = 200;
                        // The description image must be exactly 300 by 300 pixels, not just within
                        // that size; for example, 300 by 299 is rejected.
                        if (pic_height == max_alto && pic_width == max_ancho && kb <= max_kb)
                        {
                            check_ok = true;
                        }
                        else
                        {
                            str_error = Utilidades.Traducir("MElTamanyoDeLaIMG") + max_ancho.ToString() + Utilidades.Traducir("x") + max_alto.ToString() + " px " + max_kb.ToString() + " kb";
                        }
                    }
                    else if (sLogotipo == "IMG_CABECERA")
                    {
                        // Header: width up to 1200 and height up to 600, so 1200 by 600 passes and
                        // 1201 by 600 fails; at most 1000 kb.
                        int max_alto = 600;
                        int max_ancho = 1200;
                        int max_kb = 1000;
                        if (pic_height <= max_alto && pic_width <= max_ancho && kb <= max_kb)
                        {
                            check_ok = true;
                        }
                        else
                        {
                            str_error = Utilidades.Traducir("MLaIMGNoPuedeSuperar") + " " + max_ancho.ToString() + " " + Utilidades.Traducir("x") + " " + max_alto.ToString() + " " + Utilidades.Traducir("tPixels") + " " + max_kb.ToString() + " kb";
                        }
                    }
                    else
                        check_ok = true;

                    // si todo es correcto lo insertamos en al Bd
                    if (check_ok)
                    {
                        // The box is updated before saving, so it shows the new image even when
                        // ActualizarLogotipo then reports -1.
                        picImagen.Image = ObjPic.Image;
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        picImagen.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        BlobLogo = ms.GetBuffer();

                        // A new, unloaded record is enough here because the column to write is
                        // given by sLogotipo.
                        EncuestaUsuarioCartel ficha = new EncuestaUsuarioCartel();

                        // The waiting form is closed before the database call, so any error
                        // message appears without it.
                        Utilidades.CerrarWaitingForm();

                        if (ficha.ActualizarLogotipo(BlobLogo, sLogotipo) == -1)
                        {
                            Uc_MessageBox.Alert("MAtencion", "MImagenInsertadaError", Uc_MessageBox.Tipo.Error);
                        }
                    }
                    else
                    {
                        Utilidades.CerrarWaitingForm();
                        Uc_MessageBox.Alert("MAtencion", str_error, Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }

        private void EliminarLogo(string logotipo, PictureEdit picImagen)
        {
            // Nothing changes unless the user confirms the deletion.
            if (Uc_MessageBox.Confirm("MAtencion", "MDeseaBorrarImagen"))
            {
                // CargarDatos overwrites the text boxes, so edited text is offered for saving first.
                if (ComprobarCambiosTxt() && Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios"))
                    Aceptar();

                Utilidades.MostrarWaitingForm();

                // The deletion goes through a freshly loaded record, like every other read in this
                // form.
                EncuestaUsuarioCartel ficha = new ConsultaEncuestaUsuarioCartel().CargarFicha();
                ficha.BorrarLogotipo(logotipo);
                picImagen.Image = null;

                // Reloading puts a default back in the cleared box: the template file for the
                // header and description, or the active company logo for the poster logo.
                this.CargarDatos();

                Utilidades.CerrarWaitingForm();
            }
        }

        #endregion


        #region Eventos Logotipos

        private void BtSeleccionarImgCabecera_Click(object sender, EventArgs e)
        {
            InsertarLogo("IMG_CABECERA", this.PicImgCabecera, true);
        }

        private void BtEliminarImgCabecera_Click(object sender, EventArgs e)
        {
            EliminarLogo("IMG_CABECERA", this.PicImgCabecera);
        }

        private void BtSeleccionarImgDescripcion_Click(object sender, EventArgs e)
        {
            InsertarLogo("IMG_DESCRIPCION", this.PicImgDescripcion, true);
        }

        private void BtEliminarImgDescripcion_Click(object sender, EventArgs e)
        {
            EliminarLogo("IMG_DESCRIPCION", this.PicImgDescripcion);
        }

        private void BtSeleccionarLogoEmpresa_Click(object sender, EventArgs e)
        {
            // All three selection buttons pass true, so the chosen image is resized within 500 by
            // 500 keeping its aspect ratio before it is saved.
            InsertarLogo("LOGO_EMPRESA", this.PicLogoEmpresa, true);
        }

        private void BtEliminarLogoEmpresa_Click(object sender, EventArgs e)
        {
            EliminarLogo("LOGO_EMPRESA", this.PicLogoEmpresa);
        }

        #endregion


        #region Eventos Botones

        /// <summary>
        /// True only after the Aceptar button is clicked. When Aceptar runs from the preview or
        /// from image deletion it stays false, so those saves keep the form open.
        /// </summary>
        bool click_aceptar = false;

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            click_aceptar = true;
            Aceptar();
        }

        /// <summary>
        /// Validates the three text boxes, then writes title, description and QR text over the
        /// stored record. The images are not touched here because they are saved as soon as they
        /// are chosen.
        /// </summary>
        private void Aceptar()
        {
            List<string> controles = new List<string>();
            controles.Add(this.TxtTitulo.Name.ToString());
            controles.Add(this.TxtDescripcion.Name.ToString());
            controles.Add(this.TxtTextoQR.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;
            
            EncuestaUsuarioCartel ficha = new EncuestaUsuarioCartel();

            // The key is read back from the store instead of being held by the form, so the update
            // always targets the one existing record.
            ficha.COD_ENCUESTA_CARTEL = new ConsultaEncuestaUsuarioCartel().RecuperaId();
            ficha.TITULO = Convert.ToString(this.TxtTitulo.Text);
            ficha.DESCRIPCION = Convert.ToString(this.TxtDescripcion.Text);
            ficha.TEXTO_QR = Convert.ToString(this.TxtTextoQR.Text);

            // Fewer than one affected row counts as a failed save; the form stays open and the
            // user is told.
            int rowAfect = ficha.Update();

            // error al guardar registro
            if (rowAfect < 1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            
            if (click_aceptar)
                this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtPrevisualizar_Click(object sender, EventArgs e)
        {
            this.Previsualizar();
        }

      


        #endregion


        #region HTML

        /// <summary>
        /// Rebuilds the HTML preview from the stored data, so unsaved text would not show. That is
        /// why the user must save edits first, or the preview is skipped.
        /// </summary>
        private void Previsualizar()
        {
            // comprobamos los cambios en los textos
            bool cambios = ComprobarCambiosTxt();
            // Right after CargarDatos the boxes hold the stored values, so this prompt normally
            // appears only after edits.
            if (cambios)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MQuiereGuardarLosCambios"))
                    Aceptar();
                else
                    return;
            }

            // activamos url de la vista previa
            Capa_Presentacion.Reports.Impresion informe = new Capa_Presentacion.Reports.Impresion();
            Image imgQR = null;
            // The report helper is given no QR image and returns the address the browser then
            // opens.
            string url = informe.EncuestaUsuarioCartel(imgQR);
            this.WBVistaPrevia.Navigate(url);
        }




        #endregion


        #region Comprobar cambios

        /// <summary>
        /// Compares the three boxes with the stored record and stops at the first difference;
        /// images play no part.
        /// </summary>
        private bool ComprobarCambiosTxt()
        {
            bool cambios = false;

            EncuestaUsuarioCartel ficha = new ConsultaEncuestaUsuarioCartel().CargarFicha();

            if (ficha.TITULO != this.TxtTitulo.Text)
            {
                cambios = true;
            }
            else if (ficha.DESCRIPCION != this.TxtDescripcion.Text)
            {
                cambios = true;
            }
            else if (ficha.TEXTO_QR != this.TxtTextoQR.Text)
            {
                cambios = true;
            }

            return cambios;
        }

        #endregion


        #region vista preliminar

        /// <summary>
        /// Shrinks the loaded page to 29% so the full poster fits the small preview pane, whose
        /// scroll bars are turned off.
        /// </summary>
        private void WBVistaPrevia_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            ((System.Windows.Forms.WebBrowser)sender).Document.Body.Style = "zoom:29%";
        }

        #endregion
    }
}
