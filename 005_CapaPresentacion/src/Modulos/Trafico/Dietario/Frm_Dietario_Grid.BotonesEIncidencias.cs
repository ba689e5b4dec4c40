/*
 * Handles keyboard movement between the vehicle and driver code cells of the services grid, the
 * toggle that highlights services with incidents, and the buttons that open day-based dialogs or
 * drop-down menus. NavegacionGrid takes the pressed key and the column whose editor is active,
 * moves the focused cell and reopens the editor so typing can continue.
 * MarcarServiciosConIncidencias flips ResaltarServiciosConIncidencias first. It then calls
 * ObtenerCodigosServiciosConIncidencias, which reads that flag to either load the incident service
 * codes for DiaDietario or clear them, and then refreshes the grid. Every dialog opened here
 * receives DiaDietario and is shown modally.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Grid
    {
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when no component container exists, while base.Dispose
            // runs on both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Navega por el grid de servicios con el teclado entre las columnas COD_VEHICULO y COD_CONDUCTOR
        /// </summary>
        /// <param name="key">Tecla pulsada</param>
        /// <param name="NombreColumna">Columna en la que se encuentra el editor</param>
        private void NavegacionGrid(Keys key,string NombreColumna)
        {
            //Método paa navegar por el grid del dietario actuando sobre las columnas COD_VEHICULO y COD_CONDUCTOR con las flechas de navegación(Izquierda,derecha,arriba y abajo)

            List<Keys> TeclasVertical = new List<Keys>();

            // Return, Tab and Right all move forward: from vehicle to driver on the same row, or
            // from driver to the next row's vehicle.
            TeclasVertical.Add(Keys.Return);
            TeclasVertical.Add(Keys.Tab);
            TeclasVertical.Add(Keys.Right);

            List<Keys> TeclasHorizontal = new List<Keys>();

            // Left is the only key that moves backward: from driver to vehicle on the same row, or
            // from vehicle to the previous row's driver.
            TeclasHorizontal.Add(Keys.Left);

            //navegar de columna

            if (TeclasVertical.Contains(key))
            {
                // Staying on the same row only needs a column change, so no bounds check is
                // required.
                if (NombreColumna == "COD_VEHICULO")
                {
                    gvServicios.FocusedColumn = gvServicios.Columns["COD_CONDUCTOR"];
                    gvServicios.ShowEditor();
                }
                else if (NombreColumna == "COD_CONDUCTOR")
                {
                    // The first selected row is taken as the current one. For example, with 5 rows
                    // and row 4 selected, 4 + 1 < 5 fails, so Enter on the last driver cell does
                    // nothing.
                    int row = gvServicios.GetSelectedRows()[0];
                    if (row + 1 < gvServicios.RowCount)
                    {
                        gvServicios.FocusedRowHandle = row + 1;
                        // The grid regains focus after the row change, then the column is set and
                        // the editor opened on the new cell.
                        gvServicios.Focus();
                        gvServicios.FocusedColumn = gvServicios.Columns["COD_VEHICULO"];
                        gvServicios.ShowEditor();
                    }
                    
                }
            }
            
            if (TeclasHorizontal.Contains(key))
            {
                if (NombreColumna == "COD_VEHICULO")
                {
                    int row = gvServicios.GetSelectedRows()[0];
                    // On row 0 the check fails, so Left on the first vehicle cell is ignored.
                    if (row - 1 >= 0)
                    {
                        gvServicios.FocusedRowHandle = row - 1;
                        gvServicios.Focus();
                        gvServicios.FocusedColumn = gvServicios.Columns["COD_CONDUCTOR"];
                        gvServicios.ShowEditor();
                    }
                    
                }
                else if (NombreColumna == "COD_CONDUCTOR")
                {
                    gvServicios.FocusedColumn = gvServicios.Columns["COD_VEHICULO"];
                    gvServicios.ShowEditor();
                }
            }

            //Navegar por el grid
            
            if (key == Keys.Up)
            {
                // Up keeps the current column and only acts when a previous row exists.
                int row = gvServicios.GetSelectedRows()[0];
                if (row - 1 >= 0)
                {
                    gvServicios.FocusedRowHandle = row - 1;
                    gvServicios.Focus();
                    if (NombreColumna == "COD_VEHICULO")
                    {
                        gvServicios.FocusedColumn = gvServicios.Columns["COD_VEHICULO"];
                        gvServicios.ShowEditor();
                    }
                    else if (NombreColumna == "COD_CONDUCTOR")
                    {
                        gvServicios.FocusedColumn = gvServicios.Columns["COD_CONDUCTOR"];
                        gvServicios.ShowEditor();
                    }

                }
                
            }
            // Unlike Up, Down reopens the editor on the same column even on the last row, because
            // the column step sits outside the bounds check.
            if (key == Keys.Down)
            {
                int row = gvServicios.GetSelectedRows()[0];
                if (row + 1 < gvServicios.RowCount)
                {
                    gvServicios.FocusedRowHandle = row + 1;
                    gvServicios.Focus();
                }
                
                if (NombreColumna == "COD_VEHICULO")
                {
                    gvServicios.FocusedColumn = gvServicios.Columns["COD_VEHICULO"];
                    gvServicios.ShowEditor();
                }
                else if (NombreColumna == "COD_CONDUCTOR")
                {
                    gvServicios.FocusedColumn = gvServicios.Columns["COD_CONDUCTOR"];
                    gvServicios.ShowEditor();
                }
            }
        }

        private void BtNoVistos_Click(object sender, EventArgs e)
        {
           // Opens the pending-drivers dialog for the day being shown and waits until it closes.
           Frm_Dietario_ConductoresPendientesVerServicios frm = new Frm_Dietario_ConductoresPendientesVerServicios(this.DiaDietario);
            frm.ShowDialog();
        }

        private void Frm_Dietario_Grid_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the chart control when the form closes.
            GraficoNumServicios.Dispose();
        }

        private void BtCambiarVisionDietario_Click(object sender, EventArgs e)
        {
            // Opens the button's menu on a plain click as well.
            BtCambiarVisionDietario.ShowDropDown();
        }

        private void BTDdDiasTrabajados_Click(object sender, EventArgs e)
        {
            BTDdDiasTrabajados.ShowDropDown();
        }

        private void BtUltimaLocalizacionConocida_Click(object sender, EventArgs e)
        {
            // Shows the last known location dialog for the current day, modally.
            Frm_Dietario_UltimaUbicacionConocida frm = new Frm_Dietario_UltimaUbicacionConocida(this.DiaDietario);
            frm.ShowDialog();

        }

        private void BtDropDownIncidencias_Click(object sender, EventArgs e)
        {
            BtDropDownIncidencias.ShowDropDown();
        }

        private void MarcarServiciosConIncidencias()
        {
            //Muestro el icono de waiting mientras se resaltan los servicios
            Utiles.Utilidades.MostrarWaitingForm();

            // The flag must be flipped before the fetch below, because
            // ObtenerCodigosServiciosConIncidencias decides between loading and clearing by
            // reading it.
            ResaltarServiciosConIncidencias = !ResaltarServiciosConIncidencias;

            var menu = BtDropDownIncidencias.DropDownControl as DevExpress.Utils.Menu.DXPopupMenu;

            ObtenerCodigosServiciosConIncidencias();

            // The image on the second menu item shows the current state: index 2 when highlighting
            // is on, index 3 when it is off.
            if (ResaltarServiciosConIncidencias)
            {
                ((DevExpress.Utils.Menu.DXSubMenuItem)menu).Items[1].ImageOptions.Image = ImgPopUpIncidencias.Images[2];

            }
            else
            {
                ((DevExpress.Utils.Menu.DXSubMenuItem)menu).Items[1].ImageOptions.Image = ImgPopUpIncidencias.Images[3];
            }

            // The incidents button column is visible only while highlighting is on.
            gvServicios.Columns["BTN_INCIDENCIAS"].Visible = ResaltarServiciosConIncidencias;
            if (gvServicios.Columns["BTN_INCIDENCIAS"].Visible)
            {
                // Places the column just left of BTN_ANULAR_REITERA and pins it to the right edge.
                // For example, if that column sits at visible index 10, this one becomes 9.
                gvServicios.Columns["BTN_INCIDENCIAS"].VisibleIndex = gvServicios.Columns["BTN_ANULAR_REITERA"].VisibleIndex - 1;
                gvServicios.Columns["BTN_INCIDENCIAS"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            }

            //Ocultamos el icono de waiting una vez que se a marcado el grid de servicios con incidencias
            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void ObtenerCodigosServiciosConIncidencias()
        {
            if (ResaltarServiciosConIncidencias)
            {
                // A new business object queries the codes for DiaDietario, and the returned list
                // replaces the field.
                List<string> Lista = new Capa_Negocio.Dietario().ObtenerCodigosServiciosConIncidencias(DiaDietario);
                this.ServiciosConIncidencias = Lista;
            }
            else
            {
                // Turning highlighting off empties the existing list in place instead of assigning
                // a new one.
                this.ServiciosConIncidencias.Clear();
            }
            // Runs on both paths so the grid re-reads its rows with the updated list.
            gvServicios.RefreshData();
        }

        //Cambiar formulario para añadir boton maximizar y la ayuda
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            // Builds the custom border painter with the default active look and feel.
            return new Utiles.MaximizeAndHelp(this, DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
        }

        /// <summary>
        /// Botón que abre el formulario de control de horas de los conductores
        /// </summary>
        private void BtControlHoras_Click(object sender, EventArgs e)
        {
            // Opens the driver worked-days check for the current day and blocks until it is
            // closed.
            Frm_Dietario_ConductoresConProblemasDiasTrabajados frm = new Frm_Dietario_ConductoresConProblemasDiasTrabajados(this.DiaDietario);
            frm.ShowDialog();
        }
    }
}
