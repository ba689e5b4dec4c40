/*
 * Edits one service tariff record, either creating a new one or changing an existing one
 * identified by its tariff code and tariff type code. The constructor sets Estado, the Load event
 * fills the controls, and the Accept button validates the form, copies every control into a
 * TarifaServicio and inserts or updates it, closing the form only when the save succeeds. The
 * departure and arrival sides each have a place memo, a town, a municipality code and a hidden X/Y
 * coordinate pair, all filled by search and geolocation dialogs. Every handler that changes
 * coordinates ends by refreshing the two geolocated icons. A distance in kilometres can be taken
 * from a directions dialog once all four coordinates are present.
 */
using Capa_Presentacion.Comunes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using PictureBox = Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_TarifaServicio
    {
        /// <summary>
        /// Creation mode. Estado is set after InitForm so that LoadDatos takes the insert branch.
        /// CodTarifaTipoServicio stays 0 unless the caller sets the public field before the form
        /// loads, in which case the combo preselects that type.
        /// </summary>
        public Frm_TarifaServicio()
        {
            InitForm();
            Estado = "INSERT";
        }
        /// <summary>
        /// Edit mode. Stores the two keys of the record to load and locks the tariff type combo,
        /// because the type is part of the record's key and must not change here.
        /// </summary>
        public Frm_TarifaServicio(int CodTarifaServicio, int CodTarifaTipoServicio)
        {            
            InitForm();
            this.CodTarifaServicio = CodTarifaServicio;
            this.CodTarifaTipoServicio = CodTarifaTipoServicio;
            Estado = "UPDATE";
            Utilidades.BloquearTxt(CboTarifaTipoServicio);
            CboTarifaTipoServicio.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
        }

        private void Frm_TarifaServicio_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Runs once from the Load event. In insert mode it proposes a new code and a default
        /// service type. In update mode it reads the record by its two keys and copies each field
        /// into its control.
        /// </summary>
        void LoadDatos()
        {
            ConsultaTarifaServicio oConsulta = new ConsultaTarifaServicio();

            if (Estado == "INSERT")
            {
                // A positive type preselects that entry in the combo; zero or a negative value
                // passes 0 instead.
                if (CodTarifaTipoServicio > 0)
                    Utilidades.CargarComboTarifaTipoServicio(CboTarifaTipoServicio, ImgListTotal, 0, CodTarifaTipoServicio);
                else
                    Utilidades.CargarComboTarifaTipoServicio(CboTarifaTipoServicio, ImgListTotal, 0, 0);

                // The proposed code is one more than the value RecuperaId returns, so 41 becomes
                // 42. It is checked against existing records only when Accept is pressed.
                TxtCodigo.Text = (oConsulta.RecuperaId() + 1).ToString();

                Capa_Negocio.ServicioTipo servicioTipoActual = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();
                // The default service type is used only when one exists and its code is not empty;
                // otherwise both service type fields stay blank.
                if (servicioTipoActual != null && servicioTipoActual.COD_SERVICIO_TIPO.Length > 0)
                {
                    TxtCodTipoServicio.Text = servicioTipoActual.COD_SERVICIO_TIPO;
                    TxtDesTipoServicio.Text = servicioTipoActual.DESCRIPCION;
                }
            }
            else if (Estado == "UPDATE")
            {                
                // The code is part of the key in update mode, so it is locked and cannot be
                // edited.
                Utilidades.BloquearTxt(TxtCodigo);

                Capa_Negocio.TarifaServicio oLista = oConsulta.CargarFicha(CodTarifaTipoServicio, CodTarifaServicio);

                TxtCodigo.Text = CodTarifaServicio.ToString();
                TxtDescripcion.Text = oLista.DESCRIPCION;
                Utilidades.CargarComboTarifaTipoServicio(CboTarifaTipoServicio, ImgListTotal, 0, oLista.COD_TARIFA_TIPO_SERVICIO);
                TxtKms.Text = Convert.ToString(oLista.KMS);
                // Only the time part of DURACION is shown. On save the date is rebuilt from today.
                TxtDuracion.Time = oLista.DURACION;
                TxtItinerario.Text = oLista.ITINERARIO;
                TxtNotas.Text = oLista.NOTAS;
                TxtLugarSalida.Text = oLista.LUGAR_SALIDA;
                TxtCoordXSalida.Text = oLista.COOR_X_LUGAR_SALIDA;
                TxtCoordYSalida.Text = oLista.COOR_Y_LUGAR_SALIDA;
                TxtPoblacionSalida.Text = oLista.POBLACION_SALIDA;
                TxtLugarLlegada.Text = oLista.LUGAR_LLEGADA;
                TxtCoordXLlegada.Text = oLista.COOR_X_LUGAR_LLEGADA;
                TxtCoordYLlegada.Text = oLista.COOR_Y_LUGAR_LLEGADA;
                TxtPoblacionLlegada.Text = oLista.POBLACION_LLEGADA;
                TxtCodMunicipioOrigen.Text = Convert.ToString(oLista.COD_MUNICIPIO_ORIGEN);
                TxtCodMunicipioDestino.Text = Convert.ToString(oLista.COD_MUNICIPIO_DESTINO);

                // The record stores only the service type code, so the description is looked up
                // separately by that code.
                if (oLista.COD_SERVICIO_TIPO != string.Empty)
                {
                    TxtCodTipoServicio.Text = oLista.COD_SERVICIO_TIPO;
                    TxtDesTipoServicio.Text = new ConsultaServicioTipo().CargarFicha(oLista.COD_SERVICIO_TIPO).DESCRIPCION;
                }

                // Shows the geolocated icons for any coordinates that were loaded from the record.
                MostrarIconosLugaresGeolocalizados();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // An empty description is built from the two places before validation, so a form with
            // both places filled can pass the required-description check.
            if (TxtDescripcion.Text.Length == 0)
                SetDescripcionOrigenDestino();

            // These control names are the fields ValidarForm is asked to check. If the check
            // fails, nothing is saved and the form stays open.
            List<string> lista = new List<string>();
            lista.Add(TxtCodigo.Name.ToString());
            lista.Add(TxtDescripcion.Name.ToString());
            lista.Add(CboTarifaTipoServicio.Name.ToString());
            lista.Add(TxtCodTipoServicio.Name);
            
            if (!ValidarFormularios.ValidarForm(this, lista.ToArray()))
                return;

            TarifaServicio otLista = new TarifaServicio();
            // The combo's EditValue holds the tariff type code.
            otLista.COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(CboTarifaTipoServicio.EditValue);
            otLista.DESCRIPCION = TxtDescripcion.Text;
            // Keeps only the hour and minute on today's date. For example, a time of 02:30:45 is
            // saved as today at 02:30:00.
            otLista.DURACION = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, TxtDuracion.Time.Hour, TxtDuracion.Time.Minute, 0);                        
            // When the box is empty, KMS keeps whatever value a new TarifaServicio starts with.
            if (TxtKms.Text.Length > 0)
                otLista.KMS = Convert.ToInt32(TxtKms.Text);
            otLista.ITINERARIO = TxtItinerario.Text;
            otLista.NOTAS = TxtNotas.Text;
            otLista.LUGAR_SALIDA = TxtLugarSalida.Text;
            otLista.COOR_X_LUGAR_SALIDA = TxtCoordXSalida.Text;
            otLista.COOR_Y_LUGAR_SALIDA = TxtCoordYSalida.Text;
            otLista.POBLACION_SALIDA = TxtPoblacionSalida.Text;
            otLista.LUGAR_LLEGADA = TxtLugarLlegada.Text;
            otLista.COOR_X_LUGAR_LLEGADA = TxtCoordXLlegada.Text;
            otLista.COOR_Y_LUGAR_LLEGADA = TxtCoordYLlegada.Text;
            otLista.POBLACION_LLEGADA = TxtPoblacionLlegada.Text;
            otLista.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
            // An empty municipality code is saved as 0, on both the origin and destination side.
            otLista.COD_MUNICIPIO_ORIGEN = (TxtCodMunicipioOrigen.Text.Length > 0) ? Convert.ToInt32(TxtCodMunicipioOrigen.Text) : 0;
            otLista.COD_MUNICIPIO_DESTINO = (TxtCodMunicipioDestino.Text.Length > 0) ? Convert.ToInt32(TxtCodMunicipioDestino.Text) : 0;

            if (Estado == "INSERT")
            {
                ConsultaTarifaServicio oConsulta = new ConsultaTarifaServicio();
                // In insert mode, a code that already exists within the same tariff type is
                // rejected with an alert, and the form stays open.
                if (oConsulta.Existe(otLista.COD_TARIFA_TIPO_SERVICIO, Convert.ToInt32(TxtCodigo.Text)))
                    PictureBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", PictureBox.Tipo.Error);
                else
                {
                    otLista.COD_TARIFA_SERVICIO = Convert.ToInt32(TxtCodigo.Text);
                    // A result of -1 is treated as failure. The form then stays open so the user
                    // can try again.
                    int Ok = otLista.Insert();
                    if (Ok == -1) PictureBox.Alert("tError", "MErrorAlInsertatRegistro", PictureBox.Tipo.Error);
                    else
                    {
                        // Writes the saved keys back into the public fields, so the caller can
                        // read which record was created after the dialog closes.
                        CodTarifaServicio = otLista.COD_TARIFA_SERVICIO;
                        this.CodTarifaTipoServicio = otLista.COD_TARIFA_TIPO_SERVICIO;
                        this.Close();
                    }
                }
            }
            else if (Estado == "UPDATE")
            {
                // In update mode the key comes from the constructor, not from TxtCodigo.
                otLista.COD_TARIFA_SERVICIO = CodTarifaServicio;
                int Ok = otLista.Update();
                if (Ok == -1) PictureBox.Alert("tError", "MErrorAlGuardarRegistro", PictureBox.Tipo.Error);
                else this.Close();
            }
        }

        /// <summary>
        /// Checks a typed service type code when focus leaves the box. A known code fills in its
        /// description. An unknown code shows an alert, clears both boxes and returns focus to the
        /// code box. An empty code just clears the description.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit texto = (DevExpress.XtraEditors.TextEdit)sender;
            if (texto.Text != "")
            {
                string organizacionCampo = texto.Text;
                ConsultaServicioTipo oConsulta = new ConsultaServicioTipo();
                if (oConsulta.Existe(organizacionCampo))
                {
                    ServicioTipo oLista = oConsulta.CargarFicha(organizacionCampo);
                    TxtDesTipoServicio.Text = oLista.DESCRIPCION;
                }
                else
                {
                    PictureBox.Alert("tError", "MNoSeHaEncontradoRegistro", PictureBox.Tipo.Error);
                    texto.Text = "";
                    TxtDesTipoServicio.Text = "";
                    texto.Focus();
                }
            }
            else
                TxtDesTipoServicio.Text = "";
        }

        /// <summary>
        /// F3 opens the same service type search as the search button next to the box.
        /// </summary>
        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(((DevExpress.XtraEditors.TextEdit)sender), TxtDesTipoServicio, "SERVICIO_TIPO");
            }
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
        }

        private void BtBuscarLugarSalida_Click(object sender, EventArgs e)
        {
            Frm_Buscar buscar = new Frm_Buscar("SERVICIO_ORIGEN_DESTINO");
            buscar.ShowDialog();
            // An empty code means nothing was chosen in the search dialog, so nothing on the form
            // changes.
            if (buscar.sCodigo == string.Empty) return;
            // The place memo receives the chosen code, then a line break, then the description.
            TxtLugarSalida.Text = buscar.sCodigo + Environment.NewLine + buscar.sDescripcion;
            // The town and municipality code are overwritten only when the choice provides them.
            // The coordinates are always overwritten, even with empty values, and empty values
            // hide the icon.
            if (buscar.sPoblacion.Length > 0)
                TxtPoblacionSalida.Text = buscar.sPoblacion;
            if (buscar.sCodMunicipio.Length > 0)
                TxtCodMunicipioOrigen.Text = buscar.sCodMunicipio;

            TxtCoordXSalida.Text = buscar.sCoorX;
            TxtCoordYSalida.Text = buscar.sCoorY;

            MostrarIconosLugaresGeolocalizados();
        }

        /// <summary>
        /// Works the same way as the departure search, but fills the arrival side.
        /// </summary>
        private void BtBuscarLugarLlegada_Click(object sender, EventArgs e)
        {
            Frm_Buscar buscar = new Frm_Buscar("SERVICIO_ORIGEN_DESTINO");
            buscar.ShowDialog();
            if (buscar.sCodigo == string.Empty) return;
            TxtLugarLlegada.Text = buscar.sCodigo + Environment.NewLine + buscar.sDescripcion;
            if (buscar.sPoblacion.Length > 0)
                TxtPoblacionLlegada.Text = buscar.sPoblacion;

            if (buscar.sCodMunicipio.Length > 0)
                TxtCodMunicipioDestino.Text = buscar.sCodMunicipio;

            TxtCoordXLlegada.Text = buscar.sCoorX;
            TxtCoordYLlegada.Text = buscar.sCoorY;

            MostrarIconosLugaresGeolocalizados();
        }

        private void TxtLugarSalida_Leave(object sender, EventArgs e)
        {
        }

        private void TxtLugarLlegada_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a description of the form "departure (town) - arrival (town)". The town parts are
        /// left out when a town is empty. Nothing happens if a description already exists or if
        /// either place is empty.
        /// </summary>
        private void SetDescripcionOrigenDestino()
        {
            if (TxtDescripcion.Text.Length > 0) return;

            if (TxtLugarSalida.Text.Length == 0 || TxtLugarLlegada.Text.Length == 0) return;

            TxtDescripcion.Text = TxtLugarSalida.Text;
            if(TxtPoblacionSalida.Text.Length > 0)
                TxtDescripcion.Text += " (" + TxtPoblacionSalida.Text + ")";
            TxtDescripcion.Text += " - " + TxtLugarLlegada.Text;
            if (TxtPoblacionLlegada.Text.Length > 0)
                TxtDescripcion.Text += " (" + TxtPoblacionLlegada.Text + ")";

            // The text is cut to 255 characters before line breaks are replaced. Each CR LF pair
            // (two characters) becomes a single space, so the result stays within 255. For
            // example, "A\r\nB" becomes "A B".
            if (TxtDescripcion.Text.Length > 255)
                TxtDescripcion.Text = TxtDescripcion.Text.Substring(0, 255);

            TxtDescripcion.Text = TxtDescripcion.Text.Replace(Environment.NewLine, " ");
        }

        private void TxtPoblacionSalida_Leave(object sender, EventArgs e)
        {
        }

        private void TxtPoblacionLlegada_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This button is visible only when InitForm finds that the user has access to the
        /// municipality module.
        /// </summary>
        private void BtBuscarMunicipoOrigen_Click(object sender, EventArgs e)
        {
            Comunes.Frm_MunicipiosIne frm = new Comunes.Frm_MunicipiosIne();
            frm.ShowDialog();
            // A result of 0 means none was chosen, and the code and the town name are then kept.
            if (frm.codPoblacion != 0)
            {
                TxtCodMunicipioOrigen.Text = Convert.ToString(frm.codPoblacion);
                TxtPoblacionSalida.Text = frm.descPoblacion;
            }
        }

        private void BtBuscarMunicipoDestino_Click(object sender, EventArgs e)
        {
            Comunes.Frm_MunicipiosIne frm = new Comunes.Frm_MunicipiosIne();
            frm.ShowDialog();
            if (frm.codPoblacion != 0)
            {
                TxtCodMunicipioDestino.Text = Convert.ToString(frm.codPoblacion);
                TxtPoblacionLlegada.Text = frm.descPoblacion;
            }
        }

        /// <summary>
        /// Opens the coordinate dialog with the current departure values. The returned X and Y are
        /// copied back however the dialog is closed. The place text is replaced only when
        /// ImportarLugares is set.
        /// </summary>
        private void BtGeolocalizacionSalida_Click(object sender, EventArgs e)
        {
            Frm_Discre_Coordenadas frm = new Frm_Discre_Coordenadas(TxtCoordXSalida.Text, TxtCoordYSalida.Text);
            frm.ShowDialog();
            TxtCoordXSalida.Text = frm.CoordX;
            TxtCoordYSalida.Text = frm.CoordY;

            if (frm.ImportarLugares)
            {
                TxtLugarSalida.Text = frm.Lugar;
            }
            MostrarIconosLugaresGeolocalizados();
        }

        private void BtGeolocalizacionLlegada_Click(object sender, EventArgs e)
        {
            Frm_Discre_Coordenadas frm = new Frm_Discre_Coordenadas(TxtCoordXLlegada.Text, TxtCoordYLlegada.Text);
            frm.ShowDialog();
            TxtCoordXLlegada.Text = frm.CoordX;
            TxtCoordYLlegada.Text = frm.CoordY;

            if (frm.ImportarLugares)
            {
                TxtLugarLlegada.Text = frm.Lugar;
            }
            MostrarIconosLugaresGeolocalizados();
        }

        /// <summary>
        /// A side's icon is visible only when both its X and its Y are non-empty. For example, an X
        /// with an empty Y hides the icon.
        /// </summary>
        private void MostrarIconosLugaresGeolocalizados()
        {
            ImgLugarSalidaGeolocalizado.Visible = ((TxtCoordXSalida.Text != string.Empty) && (TxtCoordYSalida.Text != string.Empty));
            ImgLugarLlegadaGeolocalizado.Visible= ((TxtCoordXLlegada.Text != string.Empty) && (TxtCoordYLlegada.Text != string.Empty));
        }
        /// <summary>
        /// Mensaje que informa al usuario que es necesario tener las coordenadas de salida y llegada
        /// para poder dar acceso a las distancias de google.
        /// </summary>
        /// <returns>Devolvera true si existen todas ellas.</returns>
        private bool ComprobarCoordenadasSalidaLlegadaExisten()
        {
            if ((TxtCoordXSalida.Text == string.Empty)
                    || (TxtCoordYSalida.Text == string.Empty)
                    || (TxtCoordXLlegada.Text == string.Empty)
                    || (TxtCoordYLlegada.Text == string.Empty))
            {
                PictureBox.Alert("tAtencion", "MAntesDeCalcularLaDistanciaDebeIntroducirLasCoordenadasDelLugarDeSalidaYElLugarDeLlegada",
                                        PictureBox.Tipo.Info);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the directions dialog only after all four coordinates are present. Otherwise an
        /// alert explains which values are missing and nothing else happens.
        /// </summary>
        private void BtGoogleDirecciones_Click(object sender, EventArgs e)
        {
            //Comprobamos que existan las coordenadas de salida y llegada para poder usar google.
            if (!ComprobarCoordenadasSalidaLlegadaExisten())
                return;

            Frm_Discre_GmapsInfoDirecciones frm = new Modulos.Trafico.Discrecional.Frm_Discre_GmapsInfoDirecciones(TxtCoordXSalida.Text, TxtCoordYSalida.Text,
                                                                        TxtCoordXLlegada.Text, TxtCoordYLlegada.Text);
            frm.ShowDialog();

            if (frm.UsarKms)
            {
                // The distance is turned into whole kilometres by Convert.ToInt32. If UsarKms is
                // false, the field keeps its previous value.
                TxtKms.Text = Convert.ToInt32(frm.DistanciaKms).ToString();
            }
        }        

        /// <summary>
        /// Supplies translated tooltip text for the two geolocated icons and ignores every other
        /// control.
        /// </summary>
        private void ToolTipImagen_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != ImgLugarSalidaGeolocalizado && e.SelectedControl != ImgLugarLlegadaGeolocalizado)
                return;

            if (e.SelectedControl == ImgLugarSalidaGeolocalizado)
            {
                ToolTipImagen.SetToolTip(ImgLugarSalidaGeolocalizado, Utilidades.Traducir("tLugarSalidaGeolocalizado"));
            }
            else if (e.SelectedControl == ImgLugarLlegadaGeolocalizado)
            {
                ToolTipImagen.SetToolTip(ImgLugarLlegadaGeolocalizado, Utilidades.Traducir("tLugarLlegadaGeolocalizado"));
            }
        }
    }
}
