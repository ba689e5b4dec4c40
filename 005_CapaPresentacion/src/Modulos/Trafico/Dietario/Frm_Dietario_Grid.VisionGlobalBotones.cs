/*
 * Handles the daily schedule grid's buttons, date changes and grid double-clicks. Most actions
 * open a modal form and then call LoadDatos so the grid shows any changes. They share form state:
 * DiaDietario is the day shown, Estado is "LECTURA" or "CONTROL", and ServiciosEnInicioDietario is
 * a snapshot of service assignments taken after each reload. The three day-changing handlers
 * follow the same order. They set the mode and UI for the new day, call RegistrarCambiosDeVersion,
 * release the current day by machine name, switch DiaDietario, and then regenerate and reload.
 * Other actions work on the current grid selection or on every grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Capa_Presentacion.UserControls;
using DevExpress.Utils.Drawing;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Grid : XtraForm
    {        
        //***********************************To do lo relacionado con el dietario EN LA VISIÓN GLOBAL *******************************************\\
        private void AbrirDietarioVisionGlobal()
        {
            // The DietarioCorrecto check runs before the waiting form is shown, so returning here
            // leaves no waiting form to close.
            if (!DietarioCorrecto())
            {
                Uc_MessageBox.Alert("tError", "MServiciosConSoloConductorOVehiculo", Uc_MessageBox.Tipo.Error);
                return;
            }
            Utiles.Utilidades.MostrarWaitingForm("tCargandoDietario");

            // Both tables get the same 24 columns in the same order, so rows from either one share
            // a layout.
            DataTable ServiciosSinConductorVehiculo = new DataTable();
            ServiciosSinConductorVehiculo.Columns.Add("COD_SERV", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("TABLA", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("SERIE_FACT", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("COD_VEHICULO", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("COD_CONDUCTOR", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("FECHA_SALIDA", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("HORA_PRESENTACION", typeof(DateTime));
            ServiciosSinConductorVehiculo.Columns.Add("HORA_LLEGADA", typeof(DateTime));
            ServiciosSinConductorVehiculo.Columns.Add("FECHA_LLEGADA", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("COD_CLIENTE", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("NOMBRE", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("DESCRIPCION", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("MATRICULA", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("CONDUCTOR", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("LUGAR_LLEGADA", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("LUGAR_SALIDA", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("NUM_PLAZAS", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("COLOR_CLIENTE", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("COLOR_SERVICIO", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("TIPO_SERVICIO", typeof(string));
            ServiciosSinConductorVehiculo.Columns.Add("INICIO", typeof(DateTime));
            ServiciosSinConductorVehiculo.Columns.Add("FIN", typeof(DateTime));
            ServiciosSinConductorVehiculo.Columns.Add("OWNER_ID", typeof(int));
            ServiciosSinConductorVehiculo.Columns.Add("COD_BASE", typeof(int));

            DataTable ServiciosConductorVehiculo = new DataTable();
            ServiciosConductorVehiculo.Columns.Add("COD_SERV", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("TABLA", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("SERIE_FACT", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("COD_VEHICULO", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("COD_CONDUCTOR", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("FECHA_SALIDA", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("HORA_PRESENTACION", typeof(DateTime));
            ServiciosConductorVehiculo.Columns.Add("HORA_LLEGADA", typeof(DateTime));
            ServiciosConductorVehiculo.Columns.Add("FECHA_LLEGADA", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("COD_CLIENTE", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("NOMBRE", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("DESCRIPCION", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("MATRICULA", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("CONDUCTOR", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("LUGAR_LLEGADA", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("LUGAR_SALIDA", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("NUM_PLAZAS", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("COLOR_CLIENTE", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("COLOR_SERVICIO", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("TIPO_SERVICIO", typeof(string));
            ServiciosConductorVehiculo.Columns.Add("INICIO", typeof(DateTime));
            ServiciosConductorVehiculo.Columns.Add("FIN", typeof(DateTime));
            ServiciosConductorVehiculo.Columns.Add("OWNER_ID", typeof(int));
            ServiciosConductorVehiculo.Columns.Add("COD_BASE", typeof(int));

            // Each row of Servicios goes to one table or the other depending on whether it has
            // both a vehicle code and a driver code. A row with only one of them is copied to
            // neither table. For example, vehicle "12" with an empty driver code is skipped.
            for (int i = 0; i < Servicios.Rows.Count; i++)
            {
                DataRow row = Servicios.Rows[i];

                // ToString on a DBNull value gives an empty string, so a null code has length 0
                // and counts as absent, just like an empty code.
                string COD_VEHICULO = row["COD_VEHICULO"].ToString();
                string COD_CONDUCTOR = row["COD_CONDUCTOR"].ToString();

                if (COD_VEHICULO.Length > 0 && COD_CONDUCTOR.Length > 0)
                {
                    // "CON_CONDUCTOR_VEHICULO;
                    DataRow dr = ServiciosConductorVehiculo.NewRow();
                    dr["COD_SERV"] = row["COD_SERV"];
                    dr["TABLA"] = row["TABLA"];
                    dr["SERIE_FACT"] = row["SERIE_FACT"];
                    dr["COD_VEHICULO"] = row["COD_VEHICULO"];
                    dr["COD_CONDUCTOR"] = row["COD_CONDUCTOR"];
                    dr["FECHA_SALIDA"] = row["FECHA_SALIDA"];
                    dr["HORA_PRESENTACION"] = row["HORA_PRESENTACION"];
                    dr["HORA_LLEGADA"] = row["HORA_LLEGADA"];
                    dr["FECHA_LLEGADA"] = row["FECHA_LLEGADA"];
                    dr["COD_CLIENTE"] = row["COD_CLIENTE"];
                    dr["NOMBRE"] = row["NOMBRE"];
                    dr["DESCRIPCION"] = row["DESCRIPCION"];
                    dr["MATRICULA"] = row["MATRICULA"];
                    dr["CONDUCTOR"] = row["CONDUCTOR"];
                    // The departure and arrival places are always blanked and INICIO/FIN always
                    // left null, whatever the source row holds.
                    dr["LUGAR_LLEGADA"] = string.Empty;
                    dr["LUGAR_SALIDA"] = string.Empty;
                    dr["NUM_PLAZAS"] = row["NUM_PLAZAS"];
                    dr["COLOR_CLIENTE"] = row["COLOR_CLIENTE"];
                    dr["COLOR_SERVICIO"] = row["COLOR_SERVICIO"];
                    dr["TIPO_SERVICIO"] = row["TIPO_SERVICIO"];
                    dr["INICIO"] = DBNull.Value;
                    dr["FIN"] = DBNull.Value;
                    // OWNER_ID is an int column, so the vehicle code copied here must convert to
                    // an integer. Otherwise the DataTable assignment throws.
                    dr["OWNER_ID"] = row["COD_VEHICULO"];
                    dr["COD_BASE"] = row["COD_BASE"];
                    ServiciosConductorVehiculo.Rows.Add(dr);
                }
                else if (COD_VEHICULO.Length == 0 && COD_CONDUCTOR.Length == 0)
                {
                    // "SIN_CONDUCTOR_VEHICULO";
                    DataRow dr = ServiciosSinConductorVehiculo.NewRow();
                    dr["COD_SERV"] = row["COD_SERV"];
                    dr["TABLA"] = row["TABLA"];
                    dr["SERIE_FACT"] = row["SERIE_FACT"];
                    // Unassigned rows get null codes and a null OWNER_ID instead of the empty
                    // values read from the source row.
                    dr["COD_VEHICULO"] = DBNull.Value;
                    dr["COD_CONDUCTOR"] = DBNull.Value;
                    dr["FECHA_SALIDA"] = row["FECHA_SALIDA"];
                    dr["HORA_PRESENTACION"] = row["HORA_PRESENTACION"];
                    dr["HORA_LLEGADA"] = row["HORA_LLEGADA"];
                    dr["FECHA_LLEGADA"] = row["FECHA_LLEGADA"];
                    dr["COD_CLIENTE"] = row["COD_CLIENTE"];
                    dr["NOMBRE"] = row["NOMBRE"];
                    dr["DESCRIPCION"] = row["DESCRIPCION"];
                    dr["MATRICULA"] = row["MATRICULA"];
                    dr["CONDUCTOR"] = row["CONDUCTOR"];
                    dr["LUGAR_LLEGADA"] = string.Empty;
                    dr["LUGAR_SALIDA"] = string.Empty;
                    dr["NUM_PLAZAS"] = row["NUM_PLAZAS"];
                    dr["COLOR_CLIENTE"] = row["COLOR_CLIENTE"];
                    dr["COLOR_SERVICIO"] = row["COLOR_SERVICIO"];
                    dr["TIPO_SERVICIO"] = row["TIPO_SERVICIO"];
                    dr["INICIO"] = DBNull.Value;
                    dr["FIN"] = DBNull.Value;
                    dr["OWNER_ID"] = DBNull.Value;
                    dr["COD_BASE"] = row["COD_BASE"];
                    ServiciosSinConductorVehiculo.Rows.Add(dr);
                }
            }            

            Frm_Dietario_VisionGlobal frmVisionGlobal = new Frm_Dietario_VisionGlobal(DiaDietario, FrmFiltro);
            // In read-only mode the global view is opened read-only without an access check.
            // Otherwise ControlAccesoDietario must pass, or the waiting form is closed and the
            // view is not opened.
            if (Estado == "LECTURA") frmVisionGlobal.Estado = "LECTURA";
            else
            {
                if (!ControlAccesoDietario())
                {
                    Utiles.Utilidades.CerrarWaitingForm();
                    return;
                }
            }            
            frmVisionGlobal.ShowDialog();
            // The grid is reloaded once the modal view closes, so changes made there appear here.
            LoadDatos();
        }
        
        private void BTVisionGlobal_Click(object sender, EventArgs e)
        {
            AbrirDietarioVisionGlobal();
        }
        //********************************************************************************************************************\\


        //AsignacionBloques    
        private void BtAsignacionBloques_Click(object sender, EventArgs e) 
        {   
            //Solo admitimos asignar bloques en modo Control
            if (Estado == "LECTURA")
            {
                // Block assignment writes data, so it is refused while the form is in read-only
                // mode.
                Uc_MessageBox.Alert("tAtencion", "MImposibleAccederEnModoConsulta", Uc_MessageBox.Tipo.Info);
                return;
            }           
            if (!ControlAccesoDietario()) return;            
           
            //Opción (Asignación de bloques), este botón únicamente estará disponible si existen bloques diasrios
            DataTable SRBloques = new ConsultaServRutaBloque().ConsultaGrid();
            // With no defined route blocks there is nothing to assign, so the user is told and the
            // form is not opened.
            if (SRBloques.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoExistenBloquesDeRutasDefinidos", Uc_MessageBox.Tipo.Info);
                return;
            }            
            
            // Only for today: if the grid already holds REITERACION rows with a vehicle, a warning
            // is shown. The warning does not stop the assignment form from opening.
            if (DiaDietario == DateTime.Today)
            {
                DataTable Dt = GridServicios.DataSource as DataTable;
                DataRow[] Drs = Dt.Select("TABLA = 'REITERACION' AND COD_VEHICULO > 0");
                if (Drs.Length != 0)
                    Uc_MessageBox.Alert("tAtencion", "MEnElDiaDeHoyYaSeEncuentrarServiciosFijosAsignados", Uc_MessageBox.Tipo.Warning);
            }
            
            // The grid is reloaded after the dialog closes, whatever happened in it, inside its
            // own waiting form.
            Frm_Dietario_AsignacionBloques frm = new Frm_Dietario_AsignacionBloques(DiaDietario);
            frm.ShowDialog();

            Utiles.Utilidades.MostrarWaitingForm("tAplicandoCambios");
            LoadDatos();
            Utiles.Utilidades.CerrarWaitingForm();
        }       
        
        


        //AyerButton Click
        private void BtAyer_Click(object sender, EventArgs e)
        {
            DateTime newDay;
            newDay = DiaDietario;
            newDay = newDay.AddDays(-1);   //Restar 1 día
            // The access mode is decided for the target day before anything else changes, so the
            // UI matches the day about to be loaded.
            if (Utiles.Utilidades.ControlAccesoDietario(newDay, false) == "LECTURA")
            {
                Estado = "LECTURA";
                UILectura();
            }
            else
            {
                Estado = "CONTROL";
                UIControl();
            }
            // RegistrarCambiosDeVersion is called while DiaDietario still holds the day being
            // left.
            RegistrarCambiosDeVersion();
            Utiles.Utilidades.MostrarWaitingForm("tAplicandoCambios");
            Capa_Negocio.Dietario diet = new Capa_Negocio.Dietario();
            string maquina = Environment.MachineName;
            // The release call chosen by Globals.DietarioAccesoMultiple gets the old day and this
            // machine's name. That is why DiaDietario is only reassigned afterwards.
            if (Globals.DietarioAccesoMultiple)
            {
                diet.DietarioMultiple_LiberarDietario(DiaDietario, maquina);
            } else
            {
                diet.LiberarDietario(DiaDietario, maquina);
            }
            DiaDietario = newDay;
            if (Globals.DietarioAccesoMultiple)
            {
                // The connected-users list is refreshed only in multiple-access mode, and only
                // after DiaDietario points at the new day.
                ObtenerUsuariosConectados();
            }
            LblFecha.Text = Utiles.Utilidades.FechaToLongString(DiaDietario);
            // Order matters here. Reiteration services are generated for the new day, then the
            // grid is loaded, then ServiciosEnInicioDietario is captured from the freshly loaded
            // data.
            GenerarServReiteracion();
            LoadDatos();
            ServiciosEnInicioDietario = ObtenerRelacionServicioVehiculoConductor();
            Utiles.Utilidades.CerrarWaitingForm();            
        }        

        //****************FECHA CLICK O CAMBIO***********************
        private void dateEdit1_Click(object sender, EventArgs e)
        {
            // The calendar popup opens only when the date currently held by the editor is not
            // read-only.
            if (Utiles.Utilidades.ControlAccesoDietario(dateEdit1.DateTime, false) == "LECTURA") return;
            dateEdit1.ShowPopup();
        }
        private void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // DateTime.MinValue means the editor holds no date, so nothing is changed or reloaded.
            if (dateEdit1.DateTime == DateTime.MinValue) return;
            if (Utiles.Utilidades.ControlAccesoDietario(dateEdit1.DateTime, false) == "LECTURA")
            {
                Estado = "LECTURA";
                UILectura();
            }
            else
            {
                Estado = "CONTROL";
                UIControl();
            }
            RegistrarCambiosDeVersion();
            Utiles.Utilidades.MostrarWaitingForm();
            Capa_Negocio.Dietario diet = new Capa_Negocio.Dietario();
            string maquina = Environment.MachineName;
            if (Globals.DietarioAccesoMultiple)
            {
                diet.DietarioMultiple_LiberarDietario(DiaDietario, maquina);
            }else
            {
                diet.LiberarDietario(DiaDietario, maquina);
            }
            // The new day comes straight from the editor, after the old day has been released.
            DiaDietario = dateEdit1.DateTime;
            if (Globals.DietarioAccesoMultiple)
            {
                ObtenerUsuariosConectados();
            }
            GenerarServReiteracion();
            LoadDatos();
            ServiciosEnInicioDietario = ObtenerRelacionServicioVehiculoConductor();
            Utiles.Utilidades.CerrarWaitingForm();
        }
        //**************************************************************

        
        //MañanaButton
        private void BtMañana_Click(object sender, EventArgs e)       
        {
            DateTime newDay;
            newDay = DiaDietario;
            // Same sequence as the previous-day button, but moving one day forward. For example,
            // Monday becomes Tuesday.
            newDay = newDay.AddDays(1);   //Añadir 1 día
            if (Utiles.Utilidades.ControlAccesoDietario(newDay, false) == "LECTURA")
            {
                Estado = "LECTURA";
                UILectura();
            }
            else
            {
                Estado = "CONTROL";
                UIControl();
            }
            RegistrarCambiosDeVersion();
            Utiles.Utilidades.MostrarWaitingForm("tAplicandoCambios");
            Capa_Negocio.Dietario diet = new Capa_Negocio.Dietario();
            string maquina = Environment.MachineName;
            if (Globals.DietarioAccesoMultiple)
            {
                diet.DietarioMultiple_LiberarDietario(DiaDietario, maquina);
            }else
            {
                diet.LiberarDietario(DiaDietario, maquina);
            }
            DiaDietario = newDay;
            if (Globals.DietarioAccesoMultiple)
            {
                ObtenerUsuariosConectados();
            }
            LblFecha.Text = Utiles.Utilidades.FechaToLongString(DiaDietario);
            GenerarServReiteracion();
            LoadDatos();
            ServiciosEnInicioDietario = ObtenerRelacionServicioVehiculoConductor();
            Utiles.Utilidades.CerrarWaitingForm();
        }


        //Clickamos botón "Comprobar Incidencias"        
        private void BtComprobarIncidencias_Click(object sender, EventArgs e)
        {
            if (!ControlAccesoDietario()) return;
            // PulsadoVerIncidencias is set before MostrarIncidencias(true), so the incident
            // display runs with the flag already on.
            PulsadoVerIncidencias = true;
            MostrarIncidencias(true);
        }


        //Clickamos botón "Partes de trabajo"
        private void BtPartesDeTrabajo_Click(object sender, EventArgs e)
        {            
            Utiles.Utilidades.MostrarWaitingForm();
            // The parts form receives the current day and the active filter dictionary. The grid
            // is reloaded only if that form reports Refrescar.
            Frm_Seleccion_Partes frm = new Frm_Seleccion_Partes(DiaDietario, FrmFiltro.Filtros);
            frm.ShowDialog();
            if (frm.Refrescar)            
                LoadDatos();            
        }
        


        //KeyDown
        private void Frm_Dietario_Grid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        //BtConductorNotas_Click
        private void BtConductorNotas_Click(object sender, EventArgs e)
        {
            Frm_Dietario_ConductorNotas f = new Frm_Dietario_ConductorNotas(DiaDietario);
            f.ShowDialog();
        }

        //BtExportar_Click
        private void BtExportar_Click(object sender, EventArgs e)
        {
            try
            {
                // The user's current grid layout is serialised to memory first, so it can be
                // stored and reapplied after the columns are toggled for export.
                MemoryStream ms = new MemoryStream();
                gvServicios.SaveLayoutToStream(ms);
                string layout = string.Empty;

                // The stream is rewound to the start before reading. After SaveLayoutToStream its
                // position is at the end, so ReadToEnd would return an empty string.
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                StreamReader sr = new StreamReader(ms);
                layout = sr.ReadToEnd();

                //ocultar columnas que no deben de exportar
                gvServicios.Columns["IMG_ANOTACIONES_INTERNAS"].Visible = false;
                gvServicios.Columns["ANOTACIONES"].Visible = true;
                gvServicios.Columns["DESCRIPCION_AMPLIACION"].Visible = true;
                gvServicios.Columns["IMG_PLAZAS"].Visible = false;

                int indexVehiculo = gvServicios.Columns["IMG_VEHICULO"].VisibleIndex;
                gvServicios.Columns["IMG_VEHICULO"].Visible = false;

                int indexConductor = gvServicios.Columns["IMG_CONDUCTOR"].VisibleIndex;
                gvServicios.Columns["IMG_CONDUCTOR"].Visible = false;                

                gvServicios.Columns["BTN_ABRIR"].Visible = false;
                gvServicios.Columns["BTN_ANULAR_REITERA"].Visible = false;
                gvServicios.Columns["BTN_INCIDENCIAS"].Visible = false;

                int IndexAsistente = gvServicios.Columns["IMG_ASISTENTE"].VisibleIndex;
                gvServicios.Columns["IMG_ASISTENTE"].Visible = false;

                gvServicios.Columns["IMG_ES_REFUERZO"].Visible = false;

                // The export form works on the grid control as it is now, with the modified column
                // set.
                Frm_Exportar frm = new Frm_Exportar(GridServicios, this.Text);
                frm.ShowDialog();

                // Visibility is set back explicitly column by column. ANOTACIONES and
                // DESCRIPCION_AMPLIACION end up hidden whatever their state was before export.
                gvServicios.Columns["IMG_ANOTACIONES_INTERNAS"].Visible = true;
                gvServicios.Columns["ANOTACIONES"].Visible = false;
                gvServicios.Columns["DESCRIPCION_AMPLIACION"].Visible = false;
                gvServicios.Columns["IMG_PLAZAS"].Visible = true;

                gvServicios.Columns["IMG_VEHICULO"].Visible = true;
                gvServicios.Columns["IMG_CONDUCTOR"].Visible = true;
                
                gvServicios.Columns["BTN_ABRIR"].Visible = true;
                gvServicios.Columns["BTN_ANULAR_REITERA"].Visible = true;
                gvServicios.Columns["BTN_INCIDENCIAS"].Visible = true;

                gvServicios.Columns["IMG_ASISTENTE"].Visible = true;

                gvServicios.Columns["IMG_ES_REFUERZO"].Visible = true;
                LoadDatos();

                // Vuelvo a guardar el layout personalizado 
                ConsultaGridCustomLayout consulta = new ConsultaGridCustomLayout();
                GridCustomLayout layoutbd = new GridCustomLayout();
                layoutbd.COD_USUARIO = Globals.LoggedUserID;
                layoutbd.NOMBRE_GRID = NombreLayoutGrid;
                layoutbd.XML_LAYOUT = layout;
                if (consulta.Existe(Globals.LoggedUserID,  NombreLayoutGrid))
                {
                    layoutbd.Update();
                }
                else
                {
                    layoutbd.Insert();
                }

                Utiles.Utilidades.ImportarGridLayout(gvServicios, NombreLayoutGrid);
            }
            catch (Exception)
            {}
        }       
        
        //BtCambioServicios_Click
        private void BtCambioServicios_Click(object sender, EventArgs e)
        {
            Frm_CambioServicios frm = new Frm_CambioServicios(DiaDietario);
            frm.ShowDialog();
            // The grid is reloaded only when the exchange form reports that a change was made.
            if(frm.cambioRealizado)
                LoadDatos();
        }

        private void gvServicios_RowCountChanged(object sender, EventArgs e)
        {
        }

        //PROCEDIMIENTO CONSULTAR SERVICIO
        private void ConsultarServicio()
        {
            
            // Only the first selected row is used. Nothing happens when the grid is empty, nothing
            // is selected, or the auto-filter row is selected.
            if (gvServicios.RowCount == 0) return;
            int[] Rows = gvServicios.GetSelectedRows();
            if (Rows.Length == 0) return;
            if (Rows[0] == GridControl.AutoFilterRowHandle) return;
            int Row = Rows[0];            
            
            string Tabla = gvServicios.GetRowCellValue(Row, "TABLA").ToString();
            // COD_SERV must convert to an int, while SERIE_FACT is kept as a string for
            // discretionary services.
            int CodServicio = Convert.ToInt32(gvServicios.GetRowCellValue(Row, "COD_SERV"));
            string SerieFactura = gvServicios.GetRowCellValue(Row, "SERIE_FACT").ToString();
            // TABLA picks the edit form: "DISCRE" and "REITERACION" each open their own form. Any
            // other value opens nothing, but the grid is still reloaded.
            if (Tabla == "DISCRE")
            {
                Frm_Discrecional frm = new Frm_Discrecional(CodServicio, SerieFactura);
                frm.AbiertoDesdeDietario = true;
                frm.ShowDialog();
            }
            else if (Tabla == "REITERACION")
            {
                Frm_RutasServiciosReiteracion frm = new Frm_RutasServiciosReiteracion(CodServicio);
                frm.AbiertoDesdeDietario = true;
                frm.ShowDialog();
            }
            // The grid is reloaded after editing and focus is found again by service code, because
            // row handles can change after a reload.
            LoadDatos();
            PosicionarRegistro(CodServicio);
        }

        //PROCEDIMIENTO POSICIONAR REGISTRO
        //Recibe como parámetro el CodServicio para posicionarnos en dicho registro
        private void PosicionarRegistro(int CodServicio)
        {            
            // LocateByValue returns InvalidRowHandle when no row has this COD_SERV, for example
            // after filtering. In that case focus is left unchanged.
            int rowHandle = gvServicios.LocateByValue("COD_SERV",CodServicio);
            if (rowHandle == GridControl.InvalidRowHandle) return;
            gvServicios.FocusedRowHandle = rowHandle;
            gvServicios.Focus();
        }
        
        //FILTRAR SERVICIOS
        private void BtFiltrar_Click(object sender, EventArgs e)
        {
            // The filter form is moved to the current day before it is shown, so its filters apply
            // to the day on screen.
            FrmFiltro.CambiarDiaDietario(DiaDietario);
            FrmFiltro.ShowDialog();

            // The hide-assigned checkbox is only ever checked here, never unchecked, when the
            // returned filters contain that key.
            if (FrmFiltro.Filtros.ContainsKey("NO_MOSTRAR_ASIGNADOS"))
                ChkOcultarAsignados.Checked = true;

            // Only when the filter form closes with EstadoCierre 1 are the data reloaded and the
            // assignment snapshot retaken.
            if (FrmFiltro.EstadoCierre == 1)
            {
                LoadDatos();
                ServiciosEnInicioDietario = ObtenerRelacionServicioVehiculoConductor();
            }
        }

        private void gvServicios_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is turned into grid coordinates so the hit test finds the cell
            // that was double-clicked.
            Point point = gvServicios.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gvServicios.CalcHitInfo(point);

            // InRowCell is tested first, so info.Column is only read for a cell. Double-clicking
            // the two flag icon columns toggles a flag; anywhere else opens the service.
            if (info.InRowCell && info.Column.FieldName == "IMG_RECIBIDO_CONDUCTOR")
            {
                SwitchVistoConductor();

            }
            else if(info.InRowCell && info.Column.FieldName == "IMG_VISIBLE_PARA_CONDUCTOR")
            {
                SwitchVisibleParaConductor();

            } else
            {
                ConsultarServicio();
            }             
        }

        private void SwitchVisibleParaConductor()
        {
            int[] Rows = gvServicios.GetSelectedRows();
            // Exactly one selected row is required, so a multi-row selection does nothing.
            if (!(Rows.Length == 1)) return;
            if (Rows[0] == GridControl.AutoFilterRowHandle) return;

            string Tabla = Convert.ToString(gvServicios.GetRowCellValue(Rows[0], "TABLA"));
            int CodServicio = Convert.ToInt32(gvServicios.GetRowCellValue(Rows[0], "COD_SERV"));
            string SerieFactura = Convert.ToString(gvServicios.GetRowCellValue(Rows[0], "SERIE_FACT"));            

            // A DBNull flag counts as false.
            bool VisibleConductor = gvServicios.GetRowCellValue(Rows[0], "VISIBLE_PARA_CONDUCTOR") != DBNull.Value ? Convert.ToBoolean(gvServicios.GetRowCellValue(Rows[0], "VISIBLE_PARA_CONDUCTOR")) : false;

            // Only a published service can be changed here. Because a false value returns early,
            // this handler only moves the flag from true to false, and only after confirmation.
            if (!VisibleConductor) return;
            if (!Uc_MessageBox.Confirm("tAtencion", "MSeguroQueQuiereDespublicarElServicio")) return;

            Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();
            // The current value is passed to the business call. On success the cell is set to its
            // negation, for example true becomes false, and the row is repainted without a reload.
            bool result = dietario.SwitchVisibleParaConductor(Tabla, CodServicio, SerieFactura, VisibleConductor);

            if(result)
            {   
                bool esRecibido = VisibleConductor == true ? false : true;
                gvServicios.SetRowCellValue(Rows[0], "VISIBLE_PARA_CONDUCTOR", esRecibido);
                gvServicios.RefreshRow(Rows[0]);
            }            
        }

        private void SwitchVistoConductor()
        {
            int[] Rows = gvServicios.GetSelectedRows();
            if (!(Rows.Length == 1)) return;
            if (Rows[0] == GridControl.AutoFilterRowHandle) return;

            // The toggle applies only when TIPO_VEHICULO is "C". A null or DBNull type returns
            // before any conversion.
            var tipoVehiculo = gvServicios.GetRowCellValue(Rows[0], "TIPO_VEHICULO");
            if (tipoVehiculo == null || tipoVehiculo == System.DBNull.Value) return;

            if (Convert.ToString(tipoVehiculo) != "C") return;

            string Tabla = Convert.ToString(gvServicios.GetRowCellValue(Rows[0], "TABLA"));
            int CodServicio = Convert.ToInt32(gvServicios.GetRowCellValue(Rows[0], "COD_SERV"));
            string SerieFactura = Convert.ToString(gvServicios.GetRowCellValue(Rows[0], "SERIE_FACT"));
            bool CheckRecibidoConductor = gvServicios.GetRowCellValue(Rows[0], "RECIBIDO_CONDUCTOR") != DBNull.Value ? Convert.ToBoolean(gvServicios.GetRowCellValue(Rows[0], "RECIBIDO_CONDUCTOR")) : false;
            // Confirmation is asked only when unmarking a service already marked as received.
            // Marking it as received happens without a prompt.
            if (CheckRecibidoConductor)
                if (!Uc_MessageBox.Confirm("tAtencion", "MSeguroQuiereMarcarComoNoVisto")) return;
            Capa_Negocio.Dietario dietario = new Capa_Negocio.Dietario();            
            bool result = dietario.SwitchVisto(Tabla, CodServicio, SerieFactura, CheckRecibidoConductor);
            if (result)
            {
                // RECIBIDO_CONDUCTOR is written back as an integer, 1 when it becomes received and
                // 0 when it is cleared, whereas the visibility flag above is written as a bool.
                int esRecibido = CheckRecibidoConductor == true ? 0 : 1;
                gvServicios.SetRowCellValue(Rows[0], "RECIBIDO_CONDUCTOR", esRecibido);
                gvServicios.RefreshRow(Rows[0]);
            }            
       }

        //Dias de trabajo y notas de los conductores
        private void BtDiasTrabajados_Click(object sender, EventArgs e)
        {
            Frm_ConductorDiasTrabajadosIncidencias f = new Frm_ConductorDiasTrabajadosIncidencias();
            f.ShowDialog();
        }
        
        private void GridServicios_ProcessGridKey(object sender, KeyEventArgs e)
        {           
        }

        private void BtLimpiarDietario_Click(object sender, EventArgs e)
        {
            Limpiar();
        }
        private void Limpiar()
        {
            // The confirmation text adds the number of rows the grid currently shows. For example,
            // 25 visible rows append "(25 …)" with the translated services word.
            string S = Utiles.Utilidades.Traducir("MDeseaContinuar") + " (" + gvServicios.RowCount.ToString() + " " + Utiles.Utilidades.Traducir("tServicios") + ")";
            if (!Uc_MessageBox.Confirm("tAtencion", "MEstaFuncionQuitaraElVehiculoYConductorDeTodosLosServiciosQueSeEstanVisualizando", S)) return;
            // A captcha must also pass before anything is changed, after the confirmation dialog.
            if (!Utiles.Utilidades.ValidarCaptcha()) return;
            Utiles.Utilidades.MostrarWaitingForm();
            
            List<ServicioDiscrecional> Discrecionales = new List<ServicioDiscrecional>();
            List<ServReiteracion> Reiteraciones = new List<ServReiteracion>();

            // Every row handle from 0 to RowCount-1 is read, so only services passing the current
            // grid filters are included.
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                string Tabla = Convert.ToString(gvServicios.GetRowCellValue(i,"TABLA"));
                int CodServicio = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV"));
                string SerieFactura = Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"));
                if (Tabla == "DISCRE")
                {
                    ServicioDiscrecional Discre = new ServicioDiscrecional();
                    Discre.COD_SERV_DISCRE = CodServicio;
                    Discre.SERIE_FACT = SerieFactura;
                    Discrecionales.Add(Discre);
                }
                else
                {
                    ServReiteracion Reite = new ServReiteracion();
                    Reite.COD_SERV_REITERACION = CodServicio;
                    Reiteraciones.Add(Reite);
                }
            }            
            // Both lists go to the business layer in a single LimpiarDietario call, which returns
            // one success flag for the whole batch.
            bool result = new Capa_Negocio.Dietario().LimpiarDietario(Discrecionales, Reiteraciones);           
            Utiles.Utilidades.CerrarWaitingForm();            
            // The waiting form is closed before the error alert, and the grid is reloaded whether
            // or not the call succeeded.
            if (!result) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);           
            LoadDatos();            
        }
    }
}
