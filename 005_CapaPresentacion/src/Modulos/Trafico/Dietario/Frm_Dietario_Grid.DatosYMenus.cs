/*
 * Supplies the icon cells, drop-down menus and startup steps of the daily services grid
 * gvServicios. The unbound-column handler picks an image for each cell from other values of the
 * same data row, the shown day DiaDietario, the PublicarServiciosMobile flag and the lookup tables
 * ServiciosConCaracteristicas, ServiciosConAnotacionesInternas and ImgEstados. The Load handler
 * builds four menus, fills those lookup tables and only then calls LoadDatos. Each menu item
 * carries a Tag string that its click handler compares to choose an action, often a modal form
 * followed by a reload. Shown restores the saved layout and attaches a sorting handler that adds
 * presentation time as a tie-breaker.
 */
using Capa_Negocio;

using DevExpress.XtraEditors;

using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Grid : XtraForm
    {
        #region Dietario

        /// <summary>
        /// The grid calls this for every cell of an unbound column. The branch is chosen by column
        /// Name in some cases and by FieldName in others, and each branch reads other fields of the
        /// same row through GetListSourceRowCellValue. ListSourceRowIndex addresses the data source
        /// row, so the icon follows the record whatever the current sort or grouping. A branch that
        /// finds no match leaves e.Value as the grid passed it.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_TIPO")       
            {
                object OtabDie = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA");
                object OrecoAdic = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "LARGO_RECORRIDO");
                object OcodServRutaLineaRegul = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA_LINEA_REGULAR");

                // Discretionary rows show image 15 when LARGO_RECORRIDO is true, and image 0 when
                // it is false, null or DBNull. A TABLA other than the two tested values gets no
                // type icon.
                if (OtabDie.ToString() == "DISCRE")
                {
                    if (OrecoAdic != null && OrecoAdic != DBNull.Value && Convert.ToBoolean(OrecoAdic) == true)
                   {
                        e.Value = ImgListTotal.Images[15];
                   }
                   else
                   {
                        e.Value = ImgListTotal.Images[0];
                   }                    
                }
                else if (OtabDie.ToString() == "REITERACION")
                {
                    // When this code is numeric, Convert.ToBoolean treats any non-zero value as
                    // true, so the reiteration gets image 14. Zero, null or DBNull fall back to
                    // image 1.
                    if (OcodServRutaLineaRegul != null && OcodServRutaLineaRegul != DBNull.Value && Convert.ToBoolean(OcodServRutaLineaRegul) == true)
                    {
                        e.Value = ImgListTotal.Images[14];
                    }
                    else
                    {
                        e.Value = ImgListTotal.Images[1];
                    }
                }                
            }
            else if (e.Column.Name == "colIMG_CIRCUITO")
            {
                object OFecSal = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_SALIDA");

                // DBNull.ToString() returns an empty string, so a missing departure date skips
                // this branch and the cell gets no icon. The same test guards the edit-icon
                // columns below.
                if (OFecSal.ToString().Length > 0)
                {
                    DateTime NFecSal = Convert.ToDateTime(OFecSal);

                    // Only rows that departed before the shown day get image 2. A departure one
                    // day before DiaDietario is marked, while one on DiaDietario itself is cleared
                    // to null. The comparison includes the time part of both values.
                    if (NFecSal < DiaDietario)
                    {
                        e.Value = ImgListTotal.Images[2];
                    }
                    else e.Value = null;

                }
            }
            else if (e.Column.FieldName == "IMG_SENTIDO_RUTA")
            {
                // Convert.ToString turns DBNull into an empty string, which matches none of the
                // codes below, so the cell gets no arrow.
                String SentidoRuta = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SENTIDO_RUTA"));

                // Each direction accepts a letter or a digit code, and each group shares one image
                // fetched by key from ImgSentidoRuta. Any value outside the three groups draws
                // nothing.
                if (SentidoRuta == "E" || SentidoRuta == "I" || SentidoRuta == "3") e.Value = ImgSentidoRuta.Images["chevron_left_16px.png"];
                else if (SentidoRuta == "S" || SentidoRuta == "V" || SentidoRuta == "2") e.Value = ImgSentidoRuta.Images["chevron_right_16px.png"];
                else if (SentidoRuta == "C" || SentidoRuta == "1") e.Value = ImgSentidoRuta.Images["available_updates_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_VISIBLE_PARA_CONDUCTOR")
            {
                object Visible = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_PARA_CONDUCTOR");
                object TipoVehiculoObj = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_VEHICULO");
                // A missing vehicle type becomes an empty string, which is not C, so such rows
                // still qualify for the visibility icon.
                System.String TipoVehiculo = (TipoVehiculoObj == null || TipoVehiculoObj == DBNull.Value) ? string.Empty : Convert.ToString(TipoVehiculoObj);


                // Image 13 needs VISIBLE_PARA_CONDUCTOR to be true and a vehicle type other than
                // C. Rows of type C never show it.
                if (Visible != null && Visible != DBNull.Value && Convert.ToBoolean(Visible) == true)
                {
                    if (TipoVehiculo != "C")
                        e.Value = ImgListTotal.Images[13];
                }
            }
            else if (e.Column.Name == "colIMG_RECIBIDO_CONDUCTOR")
            {
                object RecibidoConductor = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECIBIDO_CONDUCTOR");
                object RecibidoConductor2 = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECIBIDO_CONDUCTOR_2");
                object CodConductorObj = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_CONDUCTOR");
                object CodConductor2Obj = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_CONDUCTOR_2");
                object TipoVehiculoObj = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_VEHICULO");
                object VisibleObj = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_PARA_CONDUCTOR");

                // Each flag and code is normalised first. Null or DBNull counts as false for the
                // received flags and the visibility flag, and as an empty string for the codes, so
                // the decision tree below never converts a missing value.
                bool RecibidoC1 = RecibidoConductor != null && RecibidoConductor != DBNull.Value && Convert.ToBoolean(RecibidoConductor) == true;
                bool RecibidoC2 = RecibidoConductor2 != null && RecibidoConductor2 != DBNull.Value && Convert.ToBoolean(RecibidoConductor2) == true;
                string CodConductor = (CodConductorObj == null || CodConductorObj == DBNull.Value) ? string.Empty : Convert.ToString(CodConductorObj);
                string CodConductor2 = (CodConductor2Obj == null || CodConductor2Obj == DBNull.Value) ? string.Empty : Convert.ToString(CodConductor2Obj);
                String TipoVehiculo = (TipoVehiculoObj == null || TipoVehiculoObj == DBNull.Value) ? string.Empty : Convert.ToString(TipoVehiculoObj);
                bool Visible = VisibleObj != null && VisibleObj != DBNull.Value && Convert.ToBoolean(VisibleObj) == true;

                // Cleared first, so every path that sets nothing yields an empty cell. Such paths
                // include publishing being off and a service that is not visible.
                e.Value = null;

                // The whole received-status icon depends on PublicarServiciosMobile. When it is
                // false, the column stays empty on every row.
                if (PublicarServiciosMobile == true)
                {
                    // Type C rows look only at RECIBIDO_CONDUCTOR. The second driver and the
                    // visibility flag are ignored for them.
                    if (TipoVehiculo == "C")
                    {
                        // COMPARTIDO

                        if (RecibidoC1 == true) // HA RECIBIDO EN APP
                        {
                            e.Value = ImgRecibidoConductor.Images[3];
                        }
                        else // NO HA RECIBIDO EN APP
                        {
                            e.Value = ImgRecibidoConductor.Images[6];
                        }
                    }
                    else
                    {
                        // NO COMPARTIDO

                        // 1: SI HAY CONDUCTOR RELEVO VISIBLE
                        if (Visible == true && CodConductor2 != String.Empty)
                        {
                            if (RecibidoC1 == true && RecibidoC2 == true)
                            {
                                e.Value = ImgRecibidoConductor.Images[3];
                            }
                            else if (RecibidoC1 == true && RecibidoC2 != true)
                            {
                                e.Value = ImgRecibidoConductor.Images[4];
                            }
                            else if (RecibidoC1 != true && RecibidoC2 == true)
                            {
                                e.Value = ImgRecibidoConductor.Images[5];
                            }
                            else // NO HA RECIBIDO EN APP NINGUN CONDUCTOR
                            {
                                e.Value = ImgRecibidoConductor.Images[6];
                            }
                        }
                        // 2: NO HAY CONDUCTOR RELEVO VISIBLE
                        else if (Visible == true && CodConductor != String.Empty)
                        {
                            if (RecibidoC1 == true) // HA RECIBIDO EN APP
                            {
                                e.Value = ImgRecibidoConductor.Images[3];
                            }
                            else // NO HA RECIBIDO EN APP
                            {
                                e.Value = ImgRecibidoConductor.Images[6];
                            }
                        }


                    }
                }
            }
            else if (e.Column.Name == "colIMG_VEHICULO" || e.Column.Name == "colIMG_CONDUCTOR" || e.Column.Name == "colIMG_ASISTENTE" || e.Column.FieldName == "IMG_CONDUCTOR_2_EDIT")
            {
                // Shared by the vehicle, driver, assistant and second-driver edit columns. Edit
                // image 3 appears for services departing on or after DiaDietario. Earlier
                // departures and empty dates carry no icon.
                object OFecSal = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_SALIDA");

                if (OFecSal.ToString().Length > 0)
                {
                    DateTime NFecSal = Convert.ToDateTime(OFecSal);

                    if (NFecSal < DiaDietario)
                    {
                        e.Value = null;
                    }
                    else
                    {
                        e.Value = ImgListTotal.Images[3];
                    }
                }
                else
                {
                    e.Value = null;
                }
            }
            else if (e.Column.Name == "colIMG_POSICION_VEHICULO")
            {
                // The position and seats columns show a fixed image on every row, whatever the
                // data.
                e.Value = ImgListTotal.Images[11];
            }
            else if (e.Column.Name == "colIMG_PLAZAS")
            {
                e.Value = ImgListTotal.Images[4];
            }
            else if (e.Column.FieldName == "IMG_CARACTERISTICAS")
            {
                String Tipo = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA"));
                int Cod = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV"));
                String Serie = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));

                // An empty lookup table skips the Select filter for every cell.
                // ServiciosConCaracteristicas is filled in the Load handler before LoadDatos runs.
                if (ServiciosConCaracteristicas.Rows.Count > 0)
                {
                    // The row's TABLA, COD_SERV and SERIE_FACT become a DataTable filter on TIPO,
                    // COD_SERVICIO and SERIE_FACT. For TABLA DISCRE, COD_SERV 125 and SERIE_FACT
                    // A, the filter reads TIPO='DISCRE' AND COD_SERVICIO='125' AND SERIE_FACT='A'.
                    // Any match sets image 8.
                    System.Data.DataRow[] POSICION = ServiciosConCaracteristicas.Select("TIPO='" + Tipo + "' AND COD_SERVICIO='" + Cod.ToString() + "' AND SERIE_FACT='" + Serie + "'");
                    if (POSICION.Length > 0)
                    {
                        e.Value = ImgListTotal.Images[8];
                    }
                }
            }
            else if (e.Column.FieldName == "IMG_ANOTACIONES_INTERNAS")
            {
                String Tipo = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA"));
                int Cod = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV"));
                String Serie = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));

                // Internal notes are looked up only for discretionary rows, matching
                // COD_SERV_DISCRE and SERIE_FACT. Reiteration rows never get image 7 here.
                if (ServiciosConAnotacionesInternas.Rows.Count > 0 && Tipo == "DISCRE")
                {
                    System.Data.DataRow[] POSICION = ServiciosConAnotacionesInternas.Select("COD_SERV_DISCRE='" + Cod.ToString() + "' AND SERIE_FACT='" + Serie + "'");
                    if (POSICION.Length > 0)
                    {
                        e.Value = ImgListTotal.Images[7];
                    }
                }
            }
            else if (e.Column.FieldName == "IMG_CONDUCTOR_2")
            {
                object CodConductor2 = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_CONDUCTOR_2");

                // Image 12 needs a non-empty second driver code. Null, DBNull and an empty string
                // all leave the cell unset.
                if (CodConductor2 != null && CodConductor2 != DBNull.Value && Convert.ToString(CodConductor2).Length > 0)
                {
                    e.Value = ImgListTotal.Images[12];
                }
            }
            else if (e.Column.FieldName == "IMG_ESTADOS")
            {
                // Status images come from the ImgEstados dictionary, and the form of the key
                // depends on the kind of service.
                String Tipo = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA"));

                if (Tipo == "DISCRE")
                {
                    int Cod = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV"));
                    String Serie = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));
                    // Discretionary keys join code and series with a hyphen, so COD_SERV 125 with
                    // SERIE_FACT A looks up 125-A. ContainsKey guards the indexer, so a missing
                    // key leaves the cell unset instead of throwing.
                    String CodKey = Cod.ToString() + '-' + Serie;

                    if (ImgEstados.ContainsKey(CodKey)) e.Value = ImgEstados[Cod.ToString() + '-' + Serie];
                }
                else if (Tipo == "REITERACION")
                {
                    // Reiteration rows use the CODIGO column as the whole key, with no series
                    // part.
                    String Cod = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "CODIGO"));

                    if (ImgEstados.ContainsKey(Cod)) e.Value = ImgEstados[Cod];
                }
                else e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_ES_REFUERZO")
            {
                object esRefuerzo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ES_REFUERZO");
                // Rows flagged ES_REFUERZO get the tree-structure image by key. False, null or
                // DBNull leave the cell unset.
                if (esRefuerzo != null && esRefuerzo != DBNull.Value && Convert.ToBoolean(esRefuerzo))
                {
                    e.Value = ImgListTotal.Images["tree_structure_16px.png"];
                }
            }
        }

        #region POPUP VISUALIZACION

        private void PopularDropDownVisualizacion()
        {
            // A new popup is built on each call and assigned to BtCambiarVisionDietario, which
            // replaces the menu the button had before.
            DevExpress.Utils.Menu.DXPopupMenu PULGON = new DevExpress.Utils.Menu.DXPopupMenu();

            DevExpress.Utils.Menu.DXMenuItem CmdVisionGlobal = new DevExpress.Utils.Menu.DXMenuItem(Utiles.Utilidades.Traducir("tVisionGlobal"), new EventHandler(ItemMenuClick), ImgPopUpVisualizacion.Images[0]);
            // Tags are the keys that ItemMenuClick compares, so a tag changed here must also be
            // changed there.
            CmdVisionGlobal.Tag = "VISION_GLOBAL";
            ((DevExpress.Utils.Menu.DXSubMenuItem)(PULGON)).Items.Add(CmdVisionGlobal);

            DevExpress.Utils.Menu.DXMenuItem CmdVisual = new DevExpress.Utils.Menu.DXMenuItem(Utiles.Utilidades.Traducir("tVisual"), new EventHandler(ItemMenuClick), ImgPopUpVisualizacion.Images[1]);
            CmdVisual.Tag = "VISUAL";
            ((DevExpress.Utils.Menu.DXSubMenuItem)(PULGON)).Items.Add(CmdVisual);

            // The Entrada/Salida entry is added only when the current company has access to the
            // ENTRADA_SALIDA module. Its caption is a literal, not a translated text.
            if (new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ENTRADA_SALIDA, Capa_Negocio.Globals.ID_COMPANY))
            {
                DevExpress.Utils.Menu.DXMenuItem CmdEntSal = new DevExpress.Utils.Menu.DXMenuItem("Entrada/Salida", new EventHandler(ItemMenuClick), ImgPopUpVisualizacion.Images[2]);
                CmdEntSal.Tag = "ENTRADA_SALIDA";
                ((DevExpress.Utils.Menu.DXSubMenuItem)(PULGON)).Items.Add(CmdEntSal);
            }

            BtCambiarVisionDietario.DropDownControl = PULGON;
        }

        private void ItemMenuClick(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;

            // The sender's Tag picks the action. A tag matching none of the three values does
            // nothing.
            if (item.Tag.ToString() == "VISION_GLOBAL")
            {
                AbrirDietarioVisionGlobal();
                
            }
            else if (item.Tag.ToString() == "VISUAL")
            {
                AbrirDietarioVisual();
            }
            else if (item.Tag.ToString() == "ENTRADA_SALIDA")
            {
                // The entry/exit form is modal, and LoadDatos reloads the grid after it closes
                // whatever the user did there, so changes made in it show at once.
                Frm_Dietario_EntradaSalida ffiltro = new Frm_Dietario_EntradaSalida();
                ffiltro.ShowDialog();
                LoadDatos();
            }
        }

        #endregion
        #region POPUP DIAS TRABAJADOS

        /// <summary>
        /// Follows the same pattern as the view menu: captions are translated, items are tagged
        /// CONDUCTOR and VEHICULO, and DiasTrabajadosItemMenuClick handles them.
        /// </summary>
        private void PopularDropDownDiasTrabajados()
        {
            DevExpress.Utils.Menu.DXPopupMenu PULGON = new DevExpress.Utils.Menu.DXPopupMenu();

            DevExpress.Utils.Menu.DXMenuItem PmConductor = new DevExpress.Utils.Menu.DXMenuItem(Utiles.Utilidades.Traducir("tConductor"), new EventHandler(DiasTrabajadosItemMenuClick), ImgPopUpVisualizacion.Images[4]);
            PmConductor.Tag = "CONDUCTOR";
            ((DevExpress.Utils.Menu.DXSubMenuItem)(PULGON)).Items.Add(PmConductor);

            DevExpress.Utils.Menu.DXMenuItem PmVehiculo = new DevExpress.Utils.Menu.DXMenuItem(Utiles.Utilidades.Traducir("tVehiculo"), new EventHandler(DiasTrabajadosItemMenuClick), ImgPopUpVisualizacion.Images[5]);
            PmVehiculo.Tag = "VEHICULO";
            ((DevExpress.Utils.Menu.DXSubMenuItem)(PULGON)).Items.Add(PmVehiculo);

            BTDdDiasTrabajados.DropDownControl = PULGON;
        }

        private void DiasTrabajadosItemMenuClick(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;

            // Both choices open a modal form and return without reloading the grid, so anything
            // they change appears only after a later load.
            if (item.Tag.ToString() == "CONDUCTOR")
            {
                Modulos.MantPrincipales.Conductor.Frm_ConductorDiasTrabajadosIncidencias FrmConductorDiasTrabajadosIncidencias = new Modulos.MantPrincipales.Conductor.Frm_ConductorDiasTrabajadosIncidencias();
                FrmConductorDiasTrabajadosIncidencias.ShowDialog();
            }
            else if (item.Tag.ToString() == "VEHICULO")
            {
                Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_DiasTrabajados FrmVehiculoDiasTrabajados = new Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_DiasTrabajados();
                FrmVehiculoDiasTrabajados.ShowDialog();
            }
        }

        #endregion
        #region INCIDENCIAS

        private void PopularDropDownIncidencias()
        {
            // Builds the incidents menu for BtDropDownIncidencias. The SEÑALAR tag contains Ñ and
            // must match IncidenciasItemMenuClick character for character.
            DevExpress.Utils.Menu.DXPopupMenu PULGON = new DevExpress.Utils.Menu.DXPopupMenu();
            DevExpress.Utils.Menu.DXMenuItem pmIncidencias = new DevExpress.Utils.Menu.DXMenuItem(Utiles.Utilidades.Traducir("tMostrarIncidencias"), new EventHandler(IncidenciasItemMenuClick), ImgPopUpIncidencias.Images[0]);
            pmIncidencias.Tag = "INCIDENCIAS";
            ((DevExpress.Utils.Menu.DXSubMenuItem)(PULGON)).Items.Add(pmIncidencias);

            DevExpress.Utils.Menu.DXMenuItem pmResaltar = new DevExpress.Utils.Menu.DXMenuItem(Utiles.Utilidades.Traducir("tSenalarServiciosConIncidencias"), new EventHandler(IncidenciasItemMenuClick), ImgPopUpIncidencias.Images[3]);
            pmResaltar.Tag = "SEÑALAR";
            ((DevExpress.Utils.Menu.DXSubMenuItem)(PULGON)).Items.Add(pmResaltar);

            BtDropDownIncidencias.DropDownControl = PULGON;
        }

        private void IncidenciasItemMenuClick(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;

            if (item.Tag.ToString() == "INCIDENCIAS")
            {
                // The access check runs before any state changes. When ControlAccesoDietario
                // returns false, neither PulsadoVerIncidencias nor the incidents view is touched.
                if (!ControlAccesoDietario())
                    return;

                PulsadoVerIncidencias = true;
                MostrarIncidencias(true);
            }
            else if (item.Tag.ToString() == "SEÑALAR")
            {
                // This item marks services with incidents and does not go through the access check
                // used by the other item.
                MarcarServiciosConIncidencias();
            }
        }

        #endregion

        #region Dietario Historial

        private void PopularDropDownDietarioHistorial()
        {
            DevExpress.Utils.Menu.DXPopupMenu PULGON = new DevExpress.Utils.Menu.DXPopupMenu();

            // The images for this menu are taken by key from ImgPopUpDietarioHistorial, not by
            // index.
            DevExpress.Utils.Menu.DXMenuItem PmGuardarEstadoActual = new DevExpress.Utils.Menu.DXMenuItem(Utiles.Utilidades.Traducir("tGuardar"), new EventHandler(DietarioHistorialItemMenuClick), ImgPopUpDietarioHistorial.Images["opened_folder_32px.png"]);
            PmGuardarEstadoActual.Tag = "GUARDAR";
            ((DevExpress.Utils.Menu.DXSubMenuItem)(PULGON)).Items.Add(PmGuardarEstadoActual);

            DevExpress.Utils.Menu.DXMenuItem PmAbrirHistorial = new DevExpress.Utils.Menu.DXMenuItem(Utiles.Utilidades.Traducir("tHistorial"), new EventHandler(DietarioHistorialItemMenuClick), ImgPopUpDietarioHistorial.Images["archive_folder_32px.png"]);
            PmAbrirHistorial.Tag = "HISTORIAL";
            ((DevExpress.Utils.Menu.DXSubMenuItem)(PULGON)).Items.Add(PmAbrirHistorial);

            BTDDietarioHistorial.DropDownControl = PULGON;
        }

        private void DietarioHistorialItemMenuClick(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem item = sender as DevExpress.Utils.Menu.DXMenuItem;

            if (item.Tag.ToString() == "GUARDAR")
            {
                // A snapshot of the current day is saved at once, with no confirmation step.
                GuardarEstadoDietarioHistorial();
            }
            else if (item.Tag.ToString() == "HISTORIAL")
            {
                // The history form receives the shown day and the current filters. The grid is
                // reloaded only when the form sets RecargarDietario, so merely viewing the history
                // costs no reload.
                Frm_Dietario_HistorialEstado HistorialEstado = new Frm_Dietario_HistorialEstado(this.DiaDietario, this.FrmFiltro.Filtros);
                HistorialEstado.ShowDialog();

                if (HistorialEstado.RecargarDietario)
                    LoadDatos();
            }
        }

        private void GuardarEstadoDietarioHistorial()
        {
            // A waiting form covers the two queries, the conversion and the insert. It is closed
            // at the end, after Insert returns.
            Utiles.Utilidades.MostrarWaitingForm();

            //Obtener servicios
            Capa_Negocio.Dietario MANTDIETARIO = new Capa_Negocio.Dietario();

            // Discretionary and reiteration services are fetched with the same day and filters as
            // the grid, then merged into one table, so the snapshot holds both kinds in a single
            // list.
            System.Data.DataTable Servicios = MANTDIETARIO.GridObtenerServiciosDiscrecionales(DiaDietario, FrmFiltro.Filtros);
            Servicios.Merge(MANTDIETARIO.GridObtenerServiciosReiteracion(DiaDietario, FrmFiltro.Filtros));

            // Circuits that departed on an earlier day are dropped here, so the snapshot covers
            // only services leaving on DiaDietario itself. When no row matches, an empty table
            // with the same columns is used, so the snapshot is saved with no services.
            System.Data.DataRow[] FilasDia = Servicios.Select("FECHA_SALIDA = '" + DiaDietario + "'");
            Servicios = FilasDia.Length > 0 ? FilasDia.CopyToDataTable() : Servicios.Clone();

            //Guardar en tabla historial
            DietarioHistorial Historico = new DietarioHistorial();
            // The snapshot header records the shown day, the moment of saving and the logged user.
            // The services follow as JSON in METADATA.
            Historico.FECHA_DIETARIO = DiaDietario;
            Historico.FECHA_HORA_GUARDADO = DateTime.Now;
            Historico.COD_USUARIO = Globals.LoggedUserID;

            List<DietarioHistorialServicio> historialServicios = new List<DietarioHistorialServicio>();
            foreach (System.Data.DataRow item in Servicios.Rows)
            {
                DietarioHistorialServicio Servicio = new DietarioHistorialServicio();
                Servicio.COD_SERVICIO = Convert.ToInt32(item["COD_SERV"]);
                Servicio.TIPO_SERVICIO = Convert.ToString(item["TABLA"]);
                Servicio.SERIE_FACT = Convert.ToString(item["SERIE_FACT"]);
                // Each optional column is assigned only when it is neither DBNull nor an empty
                // string. Otherwise the property is left unassigned, so a service without a
                // vehicle, driver or assistant stores nothing for that field.
                if (item["COD_VEHICULO"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(item["COD_VEHICULO"]))) Servicio.COD_VEHICULO = Convert.ToInt32(item["COD_VEHICULO"]);
                if (item["MATRICULA"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(item["MATRICULA"]))) Servicio.MATRICULA = Convert.ToString(item["MATRICULA"]);
                if (item["COD_CONDUCTOR"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(item["COD_CONDUCTOR"]))) Servicio.COD_CONDUCTOR_1 = Convert.ToInt32(item["COD_CONDUCTOR"]);
                if (item["CONDUCTOR"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(item["CONDUCTOR"]))) Servicio.CONDUCTOR_1 = Convert.ToString(item["CONDUCTOR"]);
                if (item["COD_CONDUCTOR_2"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(item["COD_CONDUCTOR_2"]))) Servicio.COD_CONDUCTOR_2 = Convert.ToInt32(item["COD_CONDUCTOR_2"]);
                if (item["CONDUCTOR_2"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(item["CONDUCTOR_2"]))) Servicio.CONDUCTOR_2 = Convert.ToString(item["CONDUCTOR_2"]);
                if (item["COD_ASISTENTE"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(item["COD_ASISTENTE"]))) Servicio.COD_ASISTENTE = Convert.ToInt32(item["COD_ASISTENTE"]);
                if (item["NOMBRE_ASISTENTE"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(item["NOMBRE_ASISTENTE"]))) Servicio.ASISTENTE = Convert.ToString(item["NOMBRE_ASISTENTE"]);

                historialServicios.Add(Servicio);
            }

            // The whole list becomes one JSON text. A day with no services serializes as an empty
            // array.
            string serviciosJSON = Newtonsoft.Json.JsonConvert.SerializeObject(historialServicios);
            Historico.METADATA = serviciosJSON;

            Historico.Insert();

            Utiles.Utilidades.CerrarWaitingForm();
        }

        #endregion
        #endregion

        private void Frm_Dietario_Grid_Load(object sender, EventArgs e)
        {
            // Old locks are cleared before anything loads. The same Dietario instance later
            // fetches the lookup tables.
            Capa_Negocio.Dietario LimpiarBloqueos = new Capa_Negocio.Dietario();
            LimpiarBloqueos.LimpiarBloqueosAntiguos();


            // Each call creates a fresh popup and assigns it to its button.
            PopularDropDownVisualizacion();
            PopularDropDownDiasTrabajados();
            PopularDropDownIncidencias();
            PopularDropDownDietarioHistorial();
            GenerarServReiteracion();

            // The three lookup tables for DiaDietario are filled before LoadDatos, because the
            // unbound image handler reads ServiciosConCaracteristicas and
            // ServiciosConAnotacionesInternas for the rows it shows.
            ServiciosConCaracteristicas = LimpiarBloqueos.ObtenerServiciosConCaracteristicas(DiaDietario);
            ServiciosConAnotacionesInternas = LimpiarBloqueos.ObtenerServiciosConAnotacionesInternas(DiaDietario);
            ServiciosConAlteraciones = LimpiarBloqueos.ObtenerServiciosConAlteraciones(DiaDietario);

            LoadDatos();

            System.Windows.Forms.Screen Monitor = System.Windows.Forms.Screen.FromPoint(this.Location);

            // Screens up to 1366 pixels wide get a maximized window. Wider screens get 90% of the
            // working width and 95% of its height, so a 1920 by 1040 working area gives 1728 by
            // 988, and CenterToScreen then centers the window.
            if (Monitor.WorkingArea.Width <= 1366)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            else
            {
                this.Size = new System.Drawing.Size((int)(Monitor.WorkingArea.Width * 0.9), (int)(Monitor.WorkingArea.Height * 0.95));
                this.Location = new System.Drawing.Point((Monitor.WorkingArea.Width - this.Width) / 2, (Monitor.WorkingArea.Height - this.Height) / 2);
                this.CenterToScreen();
            }

            // Taken after LoadDatos, so ServiciosEnInicioDietario holds the result of
            // ObtenerRelacionServicioVehiculoConductor as it stood when the form opened.
            ServiciosEnInicioDietario = ObtenerRelacionServicioVehiculoConductor();
        }

        private void Frm_Dietario_Grid_Shown(object sender, EventArgs e)
        {
            // The initial panel and the waiting form are closed here, once this form is shown.
            Utiles.Utilidades.CerrarFormAbierto("Frm_DietarioPanelInicial");
            Utiles.Utilidades.CerrarWaitingForm();

            GridServicios.Focus();
            // A focused row is set only when the view has rows.
            if (gvServicios.RowCount > 0)
            {
                gvServicios.FocusedRowHandle = 0;
                gvServicios.Focus();
            }

            // The saved layout is imported first, and the settings after it override whatever the
            // layout stored. This keeps SELECCIONADO hidden and BTN_INCIDENCIAS in step with
            // ResaltarServiciosConIncidencias.
            Utiles.Utilidades.ImportarGridLayout(gvServicios, NombreLayoutGrid);
            gvServicios.Columns["SELECCIONADO"].Visible = false;
            gvServicios.Columns["BTN_INCIDENCIAS"].Visible = ResaltarServiciosConIncidencias;


            // Presentation time ascending is the default order. The two handlers are attached only
            // after it is set, so the layout import and the default sort do not run through them.
            gvServicios.Columns["HORA_PRESENTACION_DATETIME"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gvServicios.ColumnPositionChanged += gvServicios_ColumnPositionChanged;
            gvServicios.StartSorting += gvServicios_StartSorting;

            foreach (var ColumnNombre in ColumnasNoResizables)
            {
                // Each column named in ColumnasNoResizables gets a fixed width that the user
                // cannot drag.
                gvServicios.Columns[ColumnNombre].OptionsColumn.AllowSize = false;
            }

            // When Globals.MostrarPopupIncidencias is set, the incidents open as soon as the form
            // is shown.
            if (Globals.MostrarPopupIncidencias)
                MostrarIncidencias(true);
        }

        /// <summary>
        /// When the user sorts by a column and no custom ordering is active, this adds sort entries
        /// for that column in the user's direction, then presentation time ascending. Rows that tie on the chosen
        /// column then stay in chronological order. With no sorted column it does nothing.
        /// </summary>
        private void gvServicios_StartSorting(object sender, EventArgs e)
        {
            if (this.gvServicios.SortedColumns.Count == 0) return;

            if (ColumnaOrdenacionCustom != String.Empty)
                return;

            var FirstColumn = this.gvServicios.SortedColumns[0];
            var FirstColumnOrder = FirstColumn.SortOrder;
            // Sorting by a vehicle column in descending order yields that column descending, then
            // HORA_PRESENTACION_DATETIME ascending, so rows with equal vehicle values list the
            // earliest first.
            var HoraPresentacionColumn = this.gvServicios.Columns["HORA_PRESENTACION_DATETIME"];
            // The handler is detached while SortInfo changes, so the re-sort raised by that change
            // cannot call it again and nest without end. It is reattached right after.
            this.gvServicios.StartSorting -= gvServicios_StartSorting;
            this.gvServicios.SortInfo.AddRange(new[]{
                new
                    DevExpress.XtraGrid.Columns.GridColumnSortInfo(FirstColumn, FirstColumnOrder),
                new
                    DevExpress.XtraGrid.Columns.GridColumnSortInfo(HoraPresentacionColumn, DevExpress.Data.ColumnSortOrder.Ascending)
            });
            this.gvServicios.StartSorting += gvServicios_StartSorting;
        }
    }
}
