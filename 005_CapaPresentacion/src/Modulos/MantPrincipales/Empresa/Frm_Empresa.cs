/*
 * Manages one company's record screen: it uploads, validates and loads logo and footer images,
 * shows document themes and their colour fields, creates fiscal-year invoice series, and maintains
 * three grids for email accounts, manuals and attached documents. Every query and save is keyed by
 * the form-level _codEmpresa. Each grid follows the same cycle: a button or double click opens a
 * modal child form, the grid is rebuilt from the business layer once it closes, and the row whose
 * key the child form reports back is focused again. Theme changes from the list box only take
 * effect once formularioCargado is true, so the loading code calls mostrarTema itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio.Documentos;
using DevExpress.XtraEditors.Repository;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa : XtraForm
    {
        #region PivotImagenes
        private void BtSeleccionarLogoWeb_Click(object sender, EventArgs e)
        {
            // The web logo accepts PNG as well as JPG, and no resize bound is passed, so the image
            // keeps its own size.
            InsertarLogo("LOGOTIPO_WEB", PicLogoWeb, true);
        }

        // insertar eliminar logo
        private void InsertarLogo(string sLogotipo, DevExpress.XtraEditors.PictureEdit picImagen, bool puede_ser_png)
        {
            // Calls the four-argument overload with Redimensionar false, so the image is
            // re-rendered at its own width and height rather than fitted into 500×500.
            InsertarLogo(sLogotipo, picImagen, puede_ser_png, false);
        }

        /// <summary>
        /// Lets the user pick an image file, checks its extension, dimensions and file size against
        /// limits that depend on the slot name in sLogotipo, then shows it in picImagen and saves
        /// the encoded bytes through Empresa.ActualizarLogotipo. If the dialog is cancelled,
        /// nothing happens.
        /// </summary>
        private void InsertarLogo(string sLogotipo, DevExpress.XtraEditors.PictureEdit picImagen, bool puede_ser_png, bool Redimensionar)
        {
            byte[] myImage;
            // A throwaway PictureEdit used only as a holder for the decoded bitmap before it is
            // validated and copied to picImagen.
            PictureEdit ImagenCargada = new PictureEdit();

            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK) // Test result.
            {

                // The extension comparison is exact, so only ".jpg"/".JPG" (and ".png"/".PNG" when
                // allowed) pass; ".Jpg" or ".jpeg" are rejected with the alert below.
                string sign = Path.GetExtension(openFileDialog1.FileName);

                if (puede_ser_png)
                {
                    if (sign != ".jpg" && sign != ".JPG" && sign != ".png" && sign != ".PNG")
                    {
                        Uc_MessageBox.Alert("MAtencion", "MFiltroAvisoSoloArchivosJPGPNG", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }
                else
                {
                    if (sign != ".jpg" && sign != ".JPG")
                    {
                        Uc_MessageBox.Alert("MAtencion", "MFiltroAvisoSoloArchivosJPG", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }

                Utilidades.MostrarWaitingForm();
                // RutaLogotipo is a form-level field, so the last chosen path stays set even if
                // the image later fails validation.
                RutaLogotipo = openFileDialog1.FileName;
                FileInfo fileInfo = new FileInfo(RutaLogotipo);
                // Size is measured on the file on disk, not on the re-encoded bytes saved later;
                // for example a 307200-byte file gives 300.0 KB.
                double Peso = fileInfo.Length / 1024.0; // Pasar bytes a kb
                // The stream is copied into a new Bitmap inside the using blocks, so the file is
                // closed and no longer locked once the image is loaded.
                using (FileStream fs = new FileStream(openFileDialog1.FileName, FileMode.Open, FileAccess.Read))
                {
                    using (Image tmp = Image.FromStream(fs))
                        ImagenCargada.Image = new Bitmap(tmp);
                }

                // Height and width are taken before any resize, so the limits below apply to the
                // original image even when Redimensionar shrinks it to 500×500.
                int iAltura, iAnchura;
                iAltura = ImagenCargada.Image.Height;
                iAnchura = ImagenCargada.Image.Width;


                if (Redimensionar)
                    ImagenCargada.Image = Utilidades.ResizeImageManteniendoAspectRatio(ImagenCargada.Image, 500, 500);
                else
                    ImagenCargada.Image= Utilidades.ResizeImageManteniendoAspectRatio(ImagenCargada.Image, ImagenCargada.Image.Width, ImagenCargada.Image.Height);

                bool correcto = false;
                string msgOut = String.Empty;
                // The four standard logo slots share a maximum of 400 wide, 200 high and 300 KB;
                // for example a 350×180 image of 250 KB passes, while one 450 px wide is rejected
                // even if it is small on disk.
                if (sLogotipo == "LOGOTIPO" || sLogotipo == "LOGOTIPO_1" || sLogotipo == "LOGOTIPO_2" || sLogotipo == "LOGOTIPO_WEB")
                {
                    // altura, ancho and tamanyo are form fields overwritten here on each call;
                    // they also feed the error text built below.
                    altura = 200;
                    ancho = 400;
                    tamanyo = 300;

                    if ((iAltura <= altura) && (iAnchura <= ancho) && (Peso <= tamanyo))
                    {
                        correcto = true;
                    }
                    else
                    {
                        msgOut = Utilidades.Traducir("MLaIMGNoPuedeSuperar")
                                 + " "
                                 + ancho.ToString()
                                 + Utilidades.Traducir("x")
                                 + altura.ToString()
                                 + " px " + tamanyo.ToString() + " kb";

                    }
                }
                else if (sLogotipo == "LOGOTIPO_BANNER_PRESU" || sLogotipo == "LOGOTIPO_BANNER")
                {
                    altura = 211;
                    ancho = 1040;
                    tamanyo = 500;
                    if ((iAltura == altura) && (iAnchura == ancho) && (Peso <= tamanyo))
                    {
                        correcto = true;
                    }
                    else
                    {

                        msgOut = Utilidades.Traducir("MElTamanyoDeLaIMG")
                                 + " "
                                 + ancho.ToString()
                                 + Utilidades.Traducir("x")
                                 + altura.ToString()
                                 + " px " + tamanyo.ToString() + " kb";
                    }
                }
                else
                    correcto = true;


                if (correcto)
                {
                    // The preview is updated before the save, so if ActualizarLogotipo returns -1
                    // the new image is still on screen even though it was not stored.
                    picImagen.Image = ImagenCargada.Image;
                    MemoryStream mStream = new MemoryStream();
                    // The encoding follows the source file's extension: PNG files are saved as
                    // PNG, everything else as JPEG.
                    if (sign == ".png" || sign == ".PNG")
                        picImagen.Image.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);
                    else
                        picImagen.Image.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);

                    myImage = mStream.GetBuffer();
                    Capa_Negocio.Empresa empresa = new Capa_Negocio.Empresa();
                    // The waiting form is closed before the database call so that the error alert
                    // below is not hidden behind it.
                    Utilidades.CerrarWaitingForm();
                    if (empresa.ActualizarLogotipo(myImage, sLogotipo, _codEmpresa) == -1)
                    {
                        Uc_MessageBox.Alert("MAtencion", "MImagenInsertadaError", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    }
                }
                else
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("MAtencion", msgOut, Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, loads the company record and calls BorrarLogotipo for the named
        /// slot, then clears the preview. The return value of BorrarLogotipo is not checked, so the
        /// picture is cleared in every case once the user confirms.
        /// </summary>
        private void EliminarLogo(string Logotipo, DevExpress.XtraEditors.PictureEdit picImagen)
        {
            if (Uc_MessageBox.Confirm("MAtencion", "MDeseaBorrarImagen"))
            {
                Utilidades.MostrarWaitingForm();
             
                Capa_Negocio.ConsultaEmpresa consultaEmpresa = new ConsultaEmpresa();
                Capa_Negocio.Empresa empresa = consultaEmpresa.CargarFicha(_codEmpresa);
                empresa.BorrarLogotipo(Logotipo, _codEmpresa);

                picImagen.Image = null;
                Utilidades.CerrarWaitingForm();
            }
        }
        

        #endregion

        #region CargarAspectoDocumentos

        /// <summary>
        /// Fills the three colour boxes and selects the theme in LBTemas, using the company's saved
        /// theme-colour record when one exists and otherwise the theme codTemaDefecto.
        /// </summary>
        private void CargarAspectoDocumentos()
        {
            Capa_Negocio.ConsultaGALLANEX_EmpresaTemaColor consultaEmpresaTemaColor = new Capa_Negocio.ConsultaGALLANEX_EmpresaTemaColor();
            Capa_Negocio.ConsultaTema consutalTema = new Capa_Negocio.ConsultaTema();

            if (consultaEmpresaTemaColor.Existe(_codEmpresa))
            {
                Capa_Negocio.GALLANEX_EmpresaTemaColor GALLANEX_EmpresaTemaColor = new Capa_Negocio.ConsultaGALLANEX_EmpresaTemaColor().CargarFicha(_codEmpresa);
                TxtColor1.Text = Convert.ToString(GALLANEX_EmpresaTemaColor.COLOR1);
                TxtColor2.Text = Convert.ToString(GALLANEX_EmpresaTemaColor.COLOR2);
                TxtColor3.Text = Convert.ToString(GALLANEX_EmpresaTemaColor.COLOR3);

                LBTemas.SelectedValue = GALLANEX_EmpresaTemaColor.COD_TEMA;
                // mostrarTema is called directly because LBTemas_SelectedIndexChanged does nothing
                // until formularioCargado is set.
                mostrarTema(GALLANEX_EmpresaTemaColor.COD_TEMA);
            }
            else
            {
                Capa_Negocio.Tema tema = consutalTema.CargarFicha(codTemaDefecto);
                // Default theme colours are converted from ';' to ',' separators before display,
                // so "255;0;0" is shown as "255,0,0"; saved company colours are shown as stored.
                tema.COLOR1 = tema.COLOR1.Replace(';', ',');
                tema.COLOR2 = tema.COLOR2.Replace(';', ',');
                tema.COLOR3 = tema.COLOR3.Replace(';', ',');
                TxtColor1.Text = Convert.ToString(tema.COLOR1);
                TxtColor2.Text = Convert.ToString(tema.COLOR2);
                TxtColor3.Text = Convert.ToString(tema.COLOR3);

                LBTemas.SelectedValue = tema.COD_TEMA;
                mostrarTema(tema.COD_TEMA);
            }
        }

        #endregion

        #region CumplimientoObjetivos

        private void BtCumplimientoObjetivos_Click(object sender, EventArgs e)
        {
            // TxtEjercicio is parsed with Convert.ToInt32, so an empty or non-numeric year throws
            // here before the forecast form opens.
            Frm_EmpresaPrevision empresaPrevision 
                = new Frm_EmpresaPrevision(_codEmpresa, Convert.ToInt32(TxtEjercicio.Text));
            empresaPrevision.Show();
        }

        #endregion

        #region GridEjercicios

        /// <summary>
        /// Inserts the invoice series for the company and year in the text boxes as part of the
        /// caller's transaction, and returns the result of Insert. When the form is in "UPDATE"
        /// state and a series already exists for that company and year, it shows an alert, focuses
        /// the year box and returns -1 without inserting.
        /// </summary>
        private int CrearEjercicio(SqlTransaction trans)
        {
            if (sEstado == "UPDATE")
            {
                Capa_Negocio.ConsultaEmpresaSerieFactura ConsultaEmpresaSerieFactura = new Capa_Negocio.ConsultaEmpresaSerieFactura();
                if (ConsultaEmpresaSerieFactura.Existe(Convert.ToInt32(TxtCodigo.Text), Convert.ToInt32(TxtEjercicio.Text)))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteEjercicio", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    TxtEjercicio.Focus();
                    return -1;
                }
            }

            Capa_Negocio.EmpresaSerieFactura EmpresaSerieFactura = new Capa_Negocio.EmpresaSerieFactura();
            // Assigning the caller's SqlTransaction makes the insert commit or roll back together
            // with the rest of the caller's work.
            EmpresaSerieFactura.TRANS = trans;
            EmpresaSerieFactura.COD_EMPRESA = Convert.ToInt32(TxtCodigo.Text);
            EmpresaSerieFactura.EJERCICIO = Convert.ToInt32(TxtEjercicio.Text);
            EmpresaSerieFactura.SERIE_AGRUPA = 1;
            // The description joins name and year, for example "ACME - 2024" for name "ACME" and
            // year 2024; the remaining fields are fixed defaults for a new series.
            EmpresaSerieFactura.DESCRIPCION = TxtNombre.Text + " - " + TxtEjercicio.Text;
            EmpresaSerieFactura.SERIE_ABONO = "N";
            EmpresaSerieFactura.VALOR_A = 0;
            EmpresaSerieFactura.VALOR_B = 0;

            return EmpresaSerieFactura.Insert();
        }

        /// <summary>
        /// Reloads the series grid for the selected year. Any failure, such as a null EditValue or
        /// a non-numeric value, is caught and its message is stored in sErrorAlCargar after the
        /// sOrigenError prefix, so the grid keeps its previous data.
        /// </summary>
        private void CboEjercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Capa_Negocio.ConsultaEmpresaSerieFactura ConsultaEmpresaSerieFactura = new Capa_Negocio.ConsultaEmpresaSerieFactura();
                GridSeriesFactura.DataSource = ConsultaEmpresaSerieFactura.CargarGrid(_codEmpresa, Convert.ToInt32(CboEjercicios.EditValue.ToString()));
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        #endregion

        #region Grid CuentasCorreo
        /// <summary>
        /// Rebuilds the email-account grid's columns from scratch before binding, so calling it
        /// repeatedly does not duplicate columns; iPosicion++ gives positions 0, 1 and 2 in the
        /// order added.
        /// </summary>
        private void CargarCuentaDeCorreo()
        {
            gvCuentasCorreo.Columns.Clear();
            int iPosicion = 0;
            Utilidades.AnadirColumna(gvCuentasCorreo, "ID_REGISTRO", Utilidades.Traducir("tCodigo"), iPosicion++, 150, true, true);
            Utilidades.AnadirColumna(gvCuentasCorreo, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iPosicion++, 10);
            Utilidades.AnadirColumna(gvCuentasCorreo, "CORREO", Utilidades.Traducir("tCorreo"), iPosicion++, 10);

            ConsultaEmpresaConfigMail ConsultaCuentaCorreo = new Capa_Negocio.ConsultaEmpresaConfigMail();

            GridCuentasCorreo.DataSource = ConsultaCuentaCorreo.ConsultaGrid(_codEmpresa);
        }

        private void BtAnadirCuentaCorreo_Click(object sender, EventArgs e)
        {
            NuevaCuentaCorreo();
        }

        private void BtModificarCuentaCorreo_Click(object sender, EventArgs e)
        {
            ModificarCuentaCorreo();
        }

        private void BtEliminarCuentaCorreo_Click(object sender, EventArgs e)
        {
            EliminarCuentaCorreo();
        }
        #endregion

        #region EventosGridCuentasCorreo
        // Doble click
        private void gvCuentasCorreo_DoubleClick(object sender, EventArgs e)
        {     
            ModificarCuentaCorreo();
        }
        #endregion

        #region Funciones
        /// <summary>
        /// Opens the account editor modally for a new record, then reloads the grid and focuses the
        /// new row unless the editor reports IdRegistro -1.
        /// </summary>
        private void NuevaCuentaCorreo()
        {
            Frm_Empresa_ConfigMail EmpresaConfigMail = new Frm_Empresa_ConfigMail(_codEmpresa);
            EmpresaConfigMail.ShowDialog();

            CargarCuentaDeCorreo();
            if (EmpresaConfigMail.IdRegistro != -1)
                PosicionarRegistro(EmpresaConfigMail.IdRegistro);
        }

        /// <summary>
        /// Edits only when exactly one row is selected and it is not the auto-filter row, whose
        /// handle carries no ID_REGISTRO value; with zero or several rows selected nothing happens.
        /// </summary>
        private void ModificarCuentaCorreo()
        {
            int[] iFilasSeleccionadas;
            iFilasSeleccionadas = gvCuentasCorreo.GetSelectedRows();
            if (iFilasSeleccionadas.Length == 1)
            {
                int iFila = iFilasSeleccionadas[0];

                if (iFila != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int iIdRegistro = Convert.ToInt32(gvCuentasCorreo.GetRowCellValue(iFila, "ID_REGISTRO"));
                   

                    Frm_Empresa_ConfigMail EmpresaConfigMail = new Frm_Empresa_ConfigMail(_codEmpresa, iIdRegistro);
                    EmpresaConfigMail.ShowDialog();

                    CargarCuentaDeCorreo();
                    // The editor's IdRegistro is read after it closes; -1 means there is no record
                    // to focus.
                    if (EmpresaConfigMail.IdRegistro != -1)
                        PosicionarRegistro(EmpresaConfigMail.IdRegistro);
                }
            }
        }

        /// <summary>
        /// Deletes the selected email account after confirmation, keyed by company and ID_REGISTRO.
        /// </summary>
        private void EliminarCuentaCorreo()
        {
            if (gvCuentasCorreo.SelectedRowsCount == 1)
            {
                int[] iFilasSeleccionadas;
                iFilasSeleccionadas = gvCuentasCorreo.GetSelectedRows();
                // The length check guards the [0] index below, although SelectedRowsCount already
                // had to be 1 to get here.
                if (iFilasSeleccionadas.Length == 0)
                    return;

                if (iFilasSeleccionadas[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                       
                        int iIdRegistro = Convert.ToInt32(gvCuentasCorreo.GetRowCellValue(iFilasSeleccionadas[0], "ID_REGISTRO"));
                        EmpresaConfigMail configMail = new Capa_Negocio.EmpresaConfigMail();
                        configMail.COD_EMPRESA = _codEmpresa;
                        configMail.ID_REGISTRO = iIdRegistro;
                        // Delete returns -1 on error and 1 on success; for any other value no
                        // message is shown and the grid is not reloaded.
                        int result = configMail.Delete();
                        if (result == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        }
                        else if (result == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
                            CargarCuentaDeCorreo();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when no row has that ID, for example after a
        /// dialog was cancelled, and in that case focus is left unchanged.
        /// </summary>
        private void PosicionarRegistro(int IdRegistro)
        {
            int iRowHandle = gvCuentasCorreo.LocateByValue("ID_REGISTRO", IdRegistro);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvCuentasCorreo.FocusedRowHandle = iRowHandle;
                gvCuentasCorreo.Focus();
            }
        }
        #endregion



        #region Temas
        /// <summary>
        /// Binds the theme list box; each item's text is NOMBRE and its value COD_TEMA, which
        /// CargarAspectoDocumentos and the selection handler rely on.
        /// </summary>
        private void CargarListaTemas()
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            // Unless the logged user is exactly "VOLCANO", the theme query is filtered by the
            // current ID_COMPANY; for that user the parameter dictionary stays empty.
            if (Capa_Negocio.Globals.LoggedUser != "VOLCANO")
              param.Add("ID_COMPANY", Capa_Negocio.Globals.ID_COMPANY);

            ConsultaTema ConsultaTema = new Capa_Negocio.ConsultaTema();
            LBTemas.DataSource = ConsultaTema.ConsultaGrid(param);
            LBTemas.DisplayMember = "NOMBRE";
            LBTemas.ValueMember = "COD_TEMA";
        }

        private void LBTemas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.formularioCargado)
            {
                // The selected item is a DataRowView from the bound query result, so COD_TEMA is
                // read from the row rather than from SelectedValue.
                int codTema = Convert.ToInt32((LBTemas.SelectedItem as DataRowView)["COD_TEMA"]);
                
                mostrarTema(codTema);
            }
        }

        /// <summary>
        /// Loads the theme, shows as many colour boxes as it declares in NUM_COLORES, and shows its
        /// thumbnail only when it has an image.
        /// </summary>
        private void mostrarTema(int codTema)
        {
            Tema tema = new ConsultaTema().CargarFicha(codTema);
            
            mostrarColores(tema.NUM_COLORES);
            if (tema.IMAGEN == null)
                ThumbnailTema.Visible = false;
            else
            {
                ThumbnailTema.Image = Utilidades.byteArrayToImage(tema.IMAGEN);
                ThumbnailTema.Visible = true;
            }
        }

        /// <summary>
        /// Hides all three boxes first so that a theme with fewer colours never leaves an earlier
        /// box visible; for example numColores 2 shows TxtColor1 and TxtColor2 and hides TxtColor3,
        /// and 0 or a negative value hides all three.
        /// </summary>
        private void mostrarColores(int numColores)
        {
            this.TxtColor1.Visible = false;
            this.TxtColor2.Visible = false;
            this.TxtColor3.Visible = false;

            if (numColores >= 1)
                this.TxtColor1.Visible = true;
            if (numColores >= 2)
                this.TxtColor2.Visible = true;
            if (numColores >= 3)
                this.TxtColor3.Visible = true;
        }
        #endregion

        #region ImagenesPDF
        private void BtPicImgPiePartesTrabajo_Click(object sender, EventArgs e)
        {
            // Footer images pass puede_ser_png false, so only JPG is accepted, and since the slot
            // name is not one of the logo names, no dimension or size limit applies.
            InsertarLogo("IMG_PIE_HOJA_RUTA", PicImgPieHojaRuta, false);
        }

        private void BtImgPiePartesTrabajo_Click(object sender, EventArgs e)
        {
            InsertarLogo("IMG_PIE_PARTES_TRABAJO", PicImgPiePartesTrabajo, false);
        }
        #endregion



        #region Manuales

        /// <summary>
        /// Rebuilds the manuals grid columns and rebinds it. ESTADO_MANUAL, COD_MANUAL and ID_GUID
        /// are added with an empty caption so their values stay available for the status image,
        /// record lookup and deletion.
        /// </summary>
        private void GridManual_CargarDatos()
        {
            int iPosicion = 0;
            gvManuales.Columns.Clear();

            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvManuales, "ESTADO_MANUAL", string.Empty, iPosicion++, 50, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvManuales, "IMG_ESTADO_MANUAL", Capa_Presentacion.Utiles.Utilidades.Traducir("tEstado"), iPosicion++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvManuales, "COD_MANUAL", string.Empty, iPosicion++, 50, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvManuales, "NOMBRE", string.Empty, iPosicion++, 50, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvManuales, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), iPosicion++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvManuales, "NOTAS", Capa_Presentacion.Utiles.Utilidades.Traducir("tNotas"), iPosicion++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFecha(gvManuales, "FECHA", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"), iPosicion++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvManuales, "ID_GUID", string.Empty, iPosicion++, 50, false);

            ConsultaEmpresaManual ConsultaEmpresaManual = new Capa_Negocio.ConsultaEmpresaManual();
            GridManuales.DataSource = ConsultaEmpresaManual.ConsultaGrid(_codEmpresa);
        }

        /// <summary>
        /// Fills the unbound IMG_ESTADO_MANUAL column for each row from that row's ESTADO_MANUAL
        /// value: "A" gets image 8 of ImgEstados and every other value, including null, gets image
        /// 10.
        /// </summary>
        private void gvManuales_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO_MANUAL")
            {
                // GetListSourceRowCellValue reads by data-source index, which is what the event
                // supplies, so it still matches the right row when the grid is sorted or filtered.
                string sEstado = Convert.ToString(gvManuales.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO_MANUAL"));
                if (sEstado == "A")
                    e.Value = ImgEstados.Images[8];
                else
                    e.Value = ImgEstados.Images[10];
            }
        }

        private void BtAnadirManual_Click(object sender, EventArgs e)
        {
            GridManual_Nuevo();
            GridManual_CargarDatos();
        }

        /// <summary>
        /// Opens the upload form for a new manual, reloads the grid and focuses the manual whose
        /// CodManual the form reports.
        /// </summary>
        private void GridManual_Nuevo()
        {
            Frm_Empresa_SubirManual empresaSubirManual = new Frm_Empresa_SubirManual(_codEmpresa);
            empresaSubirManual.ShowDialog();
            GridManual_CargarDatos();
            GridManual_PosicionaRegistro(empresaSubirManual.CodManual);
        }

        private void GridManual_PosicionaRegistro(int codManual)
        {
            int iRowHandle = gvManuales.LocateByValue("COD_MANUAL", codManual);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvManuales.FocusedRowHandle = iRowHandle;
                gvManuales.Focus();
            }
        }

        /// <summary>
        /// Opens the selected manual for editing; an empty grid returns at once, and negative row
        /// handles such as group or filter rows are skipped.
        /// </summary>
        private void GridManual_AbrirFicha()
        {
            if (gvManuales.RowCount == 0)
                return;

            int[] iFilasSeleccionadas = gvManuales.GetSelectedRows();
            if (iFilasSeleccionadas[0] > -1)
            {
                // The direct (int) cast requires COD_MANUAL to be a non-null integer in the data
                // source.
                int iCodManual = (int)gvManuales.GetRowCellValue(iFilasSeleccionadas[0], "COD_MANUAL");

                Frm_Empresa_SubirManual empresaSubirManual = new Frm_Empresa_SubirManual(_codEmpresa, iCodManual);
                empresaSubirManual.ShowDialog();
                GridManual_CargarDatos();

                GridManual_PosicionaRegistro(empresaSubirManual.CodManual);
            }
        }
        #endregion

        #region EventosGridManuales
        private void GridManuales_DoubleClick(object sender, EventArgs e)
        {
            GridManual_AbrirFicha();
        }
        #endregion
        

        #region EventosGridBotones
        private void BtModificar_Click(object sender, EventArgs e)
        {
            GridManual_AbrirFicha();
        }

        /// <summary>
        /// Deletes the selected manual after confirmation: the stored file under the "MAN_" prefix
        /// is removed first, and the database record only if that succeeds, so a failed file
        /// removal leaves both in place.
        /// </summary>
        private void BtEliminarManual_Click(object sender, EventArgs e)
        {
            if (gvManuales.RowCount == 0)
                return;

            int[] iFilasSeleccionadas = gvManuales.GetSelectedRows();
            if (iFilasSeleccionadas[0] > -1)
            {
                if (Uc_MessageBox.Confirm("MAtencion", "MSiEliminaElManualPerderaElHistorialDeLecturas"))
                {
                    EmpresaManual empresaManual = new EmpresaManual();
                    empresaManual.COD_EMPRESA = _codEmpresa;
                    empresaManual.COD_MANUAL = (int)gvManuales.GetRowCellValue(iFilasSeleccionadas[0], "COD_MANUAL");
                    empresaManual.ID_GUID = (string)gvManuales.GetRowCellValue(iFilasSeleccionadas[0], "ID_GUID");
                    bool bborrado = GestionArchivos.Eliminar("MAN_", empresaManual.ID_GUID);

                    if (bborrado)
                    {
                        int result = empresaManual.Delete();
                        // On a -1 result the method returns without reloading, so the grid keeps
                        // showing the row whose file is already gone.
                        if (result == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                            return;
                        }

                        GridManual_CargarDatos();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }
        #endregion

        // Carga las imagenes de los logotipos
        private void CargarLogos()
        {
            // Loads the company once and then, for each of the six slots in turn, asks it to load
            // that image before reading the matching property; a null property leaves that picture
            // box unchanged.
            Capa_Negocio.ConsultaEmpresa consultaEmpresa = new Capa_Negocio.ConsultaEmpresa();
            Capa_Negocio.Empresa empresa = consultaEmpresa.CargarFicha(_codEmpresa);

            byte[] ImgLogotipo = new byte[0];
            empresa.Cargar_Imagen("LOGOTIPO");

            ImgLogotipo = empresa.LOGOTIPO;
            if (ImgLogotipo != null)
            {
                // The MemoryStream is left open because Image.FromStream needs its stream for as
                // long as the image is in use.
                MemoryStream mStream = new MemoryStream(ImgLogotipo);
                if (mStream != null)
                    picLogo1.Image = Image.FromStream(mStream);
            }

            ImgLogotipo = new byte[0];
            // Slot mapping is LOGOTIPO to picLogo1, LOGOTIPO_1 to picLogo2, LOGOTIPO_2 to
            // picLogo3, LOGOTIPO_BANNER to picLogo4, LOGOTIPO_BANNER_PRESU to picLogo5 and
            // LOGOTIPO_WEB to PicLogoWeb.
            empresa.Cargar_Imagen("LOGOTIPO_1");
            ImgLogotipo = empresa.LOGOTIPO_1;
            if (ImgLogotipo != null)
            {
                MemoryStream mStream = new MemoryStream(ImgLogotipo);
                if (mStream != null)
                    picLogo2.Image = Image.FromStream(mStream);
            }

            ImgLogotipo = new byte[0];
            empresa.Cargar_Imagen("LOGOTIPO_2");
            ImgLogotipo = empresa.LOGOTIPO_2;
            if (ImgLogotipo != null)
            {
                MemoryStream mStream = new MemoryStream(ImgLogotipo);
                if (mStream != null)
                    picLogo3.Image = Image.FromStream(mStream);
            }

            ImgLogotipo = new byte[0];
            empresa.Cargar_Imagen("LOGOTIPO_BANNER");
            ImgLogotipo = empresa.LOGOTIPO_BANNER;
            if (ImgLogotipo != null)
            {
                MemoryStream mStream = new MemoryStream(ImgLogotipo);
                if (mStream != null)
                    picLogo4.Image = Image.FromStream(mStream);
            }

            ImgLogotipo = new byte[0];
            empresa.Cargar_Imagen("LOGOTIPO_BANNER_PRESU");
            ImgLogotipo = empresa.LOGOTIPO_BANNER_PRESU;
            if (ImgLogotipo != null)
            {
                MemoryStream mStream = new MemoryStream(ImgLogotipo);
                if (mStream != null)
                    picLogo5.Image = Image.FromStream(mStream);
            }

            ImgLogotipo = new byte[0];
            empresa.Cargar_Imagen("LOGOTIPO_WEB");
            ImgLogotipo = empresa.LOGOTIPO_WEB;
            if (ImgLogotipo != null)
            {
                MemoryStream mStream = new MemoryStream(ImgLogotipo);
                if (mStream != null)
                    PicLogoWeb.Image = Image.FromStream(mStream);
            }
        }

        #region Grid Documentación

        /// <summary>
        /// Rebuilds the document grid columns and binds the company's documents after passing the
        /// query result through Utilidades.AplicarPermisosCategorias. COD_DOCUMENTO and ID_GUID are
        /// kept for lookup and deletion.
        /// </summary>
        private void GridDocumentacion_CargarDatos()
        {
            gvDocumentacion.Columns.Clear();

            int iPosicion = 0;
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iPosicion++, 50);
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), iPosicion++, 50);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), iPosicion++, 50);
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", string.Empty, iPosicion++, 10, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", string.Empty, iPosicion++, 1, false);

            ConsultaEmpresaDocumento ConsultaEmpresaDocumento = new Capa_Negocio.ConsultaEmpresaDocumento();
            GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(ConsultaEmpresaDocumento.ConsultaGrid( _codEmpresa));
        }

        private void GridDocumentacion_PosicionaRegistro(int codDocumento)
        {
            int iRowHandle = gvDocumentacion.LocateByValue("COD_DOCUMENTO", codDocumento);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentacion.FocusedRowHandle = iRowHandle;
                gvDocumentacion.Focus();
            }
        }

        /// <summary>
        /// Opens the shared document form for entity "EMPRESA" with file prefix "EMP_" and the
        /// company in iCod1; once it closes, the grid is reloaded and the document in iCod2 is
        /// focused.
        /// </summary>
        private void GridDocumentacion_Nuevo()
        {
            Frm_Documento documento = new Frm_Documento("EMPRESA", "EMP_");
            documento.iCod1 = _codEmpresa;
            documento.ShowDialog();
            GridDocumentacion_CargarDatos();
            GridDocumentacion_PosicionaRegistro(documento.iCod2);
        }

        /// <summary>
        /// Opens the first selected document for editing; with no selection it returns, and
        /// negative handles are ignored.
        /// </summary>
        private void GridDocumentacion_AbrirFicha()
        {
            int[] iFilasSeleccionadas = gvDocumentacion.GetSelectedRows();
            if (iFilasSeleccionadas.Length == 0)
                return;

            if (iFilasSeleccionadas[0] > -1)
            {
                int iCodDocumento = (int)gvDocumentacion.GetRowCellValue(iFilasSeleccionadas[0], "COD_DOCUMENTO");

                Frm_Documento documento = new Frm_Documento("EMPRESA", iCodDocumento, "EMP_");
                documento.iCod1 = _codEmpresa;
                // iCod2 is set to the current code before the dialog opens and is read again
                // afterwards to refocus the same document after the reload.
                documento.iCod2 = iCodDocumento;
                documento.ShowDialog();
                GridDocumentacion_CargarDatos();

                GridDocumentacion_PosicionaRegistro(documento.iCod2);
            }
        }

        /// <summary>
        /// Deletes the selected document after a Yes/No confirmation: the file under the "EMP_"
        /// prefix is removed first, and the database record only if that succeeds.
        /// </summary>
        private void GridDocumentacion_Eliminar()
        {
            int[] iFilasSeleccionadas = gvDocumentacion.GetSelectedRows();
            if (iFilasSeleccionadas.Length == 0)
                return;

            if (iFilasSeleccionadas[0] > -1)
            {

                string sTitulo = Utilidades.Traducir("MAtencion");
                string sMensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                // XtraMessageBox is used here with translated texts instead of
                // Uc_MessageBox.Confirm, but it gives the same Yes/No choice.
                DialogResult dialogResult = XtraMessageBox.Show(sMensaje, sTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    EmpresaDocumento empresaDocumento = new EmpresaDocumento();
                    empresaDocumento.COD_EMPRESA = _codEmpresa;
                    empresaDocumento.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(iFilasSeleccionadas[0], "COD_DOCUMENTO");
                    empresaDocumento.ID_GUID = (string)gvDocumentacion.GetRowCellValue(iFilasSeleccionadas[0], "ID_GUID");

                    bool bborrado = GestionArchivos.Eliminar("EMP_", empresaDocumento.ID_GUID);
                    if (bborrado)
                    {
                        int result = empresaDocumento.Delete();
                        if (result == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                        }
                        // Unlike the manuals grid, this reload also runs after a -1 delete result,
                        // because the file is already gone by then.
                        GridDocumentacion_CargarDatos();
                    }
                    else
                    {
                        // A failed file removal uses its own message key, distinct from a failed
                        // record delete, and leaves the record untouched.
                        Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }

        #region EventosGridBotones

        private void BtAnadirDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_Nuevo();
        }

        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_AbrirFicha();
        }

        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_Eliminar();
        }

        #endregion

        #region EventosGrid

        /// <summary>
        /// Double click and the modify button both go through GridDocumentacion_AbrirFicha, so they
        /// share the same selection checks.
        /// </summary>
        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            GridDocumentacion_AbrirFicha();
        }

        #endregion

        #endregion

    }

}
