using System;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_RecursosDisponibles : DevExpress.XtraEditors.XtraForm
    {
        // Variables locales
        DateTime DiaDietario;

        // Constructor principal
        public Frm_RecursosDisponibles(DateTime DiaDietario)
        {
            // The controls must exist before the language and focus style are applied to them.
            InitializeComponent();
            // Aplicamos el idioma
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            
            // Aplicamos formato de Focus a los Text y Button
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);

            // Añadimos/Cargamos los valores del control que pinta grupos de conductores
            this.DiaDietario = DiaDietario;
            // Group headers are drawn by these handlers, which are attached here before Load fills
            // the grids.
            gvConductor.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(gvConductor_CustomDrawGroupRow);
            // Añadimos/Cargamos los valores del control que pinta grupos de vehículos
            gvVehiculo.CustomDrawGroupRow += new RowObjectCustomDrawEventHandler(GvVehiculo_CustomDrawGroupRow);
        }

        // Función para personalizar el título de grupos de vehículos
        private void GvVehiculo_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowPainter painter = e.Painter as GridGroupRowPainter;
            // The background is painted first and the text and icon are drawn over it. Both casts
            // expect the GridView group-row painter and info types.
            painter.DrawGroupRowBackground(e.Info);
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;

            // Conforme corresponda, personalizamos título y añadimos imagen
            string groupName = Convert.ToString(info.EditValue);
            Image img;
            // These codes must match TipoDisplayVehiculo; any other value, including null, falls
            // to the not-assigned header. Indexes 2, 0 and 3 follow the SetKeyName order in the
            // designer (calendar_31, sign_warning, steering_wheel), so reordering
            // ListaImagenesTipo changes the icons. The blocked group looks its image up by key
            // instead.
            if (groupName == "B_VEHICULOS_ITV_CADUCADA")
            {
                // GroupText must be set before painter.DrawObject below so that the translated
                // title is painted rather than the raw code.
                info.GroupText = Capa_Presentacion.Utiles.Utilidades.Traducir("tItvCaducada");
                img = ListaImagenesTipo.Images[2];
            }
            else if (groupName == "C_VEHICULOS_EN_TALLER")
            {
                info.GroupText = Capa_Presentacion.Utiles.Utilidades.Traducir("tVehiculoEnTaller");
                img = ListaImagenesTipo.Images[0];
            }
            else if (groupName == "D_VEHICULOS_BLOQUEADOS")
            {
                info.GroupText = Capa_Presentacion.Utiles.Utilidades.Traducir("tVehiculosBloqueados");
                img = ListaImagenesTipo.Images["sign_forbidden.png"];
            }
            else
            {
                info.GroupText = Capa_Presentacion.Utiles.Utilidades.Traducir("tNoAsignado");
                img = ListaImagenesTipo.Images[3];
            }
            // The icon goes 10 px past the measured title text and 20 px above the row's bottom.
            // With ButtonBounds.Right at 20 and a title 100 px wide, it is drawn 16x16 at x = 130.
            painter.DrawObject(e.Info);

            // Get size of text
            SizeF textSize = e.Graphics.MeasureString(info.GroupText, e.Appearance.Font);

            // Position image to the right of the button, offset by text width
            Rectangle imageRect = new Rectangle(
                info.ButtonBounds.Right + (int)textSize.Width + 10,
                info.Bounds.Bottom - 20,
                16,
                16);

            // Draw the image
            e.Graphics.DrawImageUnscaled(img, imageRect);
            info.BaseAppearanceHighPriority = true;
            // Marks the row as drawn so the grid does not paint its default group row over the
            // background, text and icon drawn here.
            e.Handled = true;
        }

        // Función para personalizar el título de grupos de conductores
        private void gvConductor_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowPainter painter = e.Painter as GridGroupRowPainter;
            painter.DrawGroupRowBackground(e.Info);
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;

            // Conforme corresponda, personalizamos título y añadimos imagen
            string groupName = Convert.ToString(info.EditValue);
            Image img;
            // These codes must match TipoDisplayConductor. Index 0 is sign_warning, 2 is
            // calendar_31 and 1 is user, following the SetKeyName order in the designer.
            if (groupName == "B_INCIDENCIA")
            {
                info.GroupText = Capa_Presentacion.Utiles.Utilidades.Traducir("tIncidencia");
                img = ListaImagenesTipo.Images[0];
            }
            else if (groupName == "C_FESTIVO")
            {
                info.GroupText = string.Format("{0} ({1})", Capa_Presentacion.Utiles.Utilidades.Traducir("tFestivo"), Capa_Presentacion.Utiles.Utilidades.Traducir("tCalendario"));
                img = ListaImagenesTipo.Images[2];
            }
            else
            {
                info.GroupText = Capa_Presentacion.Utiles.Utilidades.Traducir("tNoAsignado");
                img = ListaImagenesTipo.Images[1];
            }
            // Same order as for vehicles: the title is set before DrawObject, and the icon is
            // placed after the measured text.
            painter.DrawObject(e.Info);

            // Get size of text
            SizeF textSize = e.Graphics.MeasureString(info.GroupText, e.Appearance.Font);

            // Position image to the right of the button, offset by text width
            Rectangle imageRect = new Rectangle(
                info.ButtonBounds.Right + (int)textSize.Width + 10,
                info.Bounds.Bottom - 20,
                16,
                16);

            // Draw the image
            e.Graphics.DrawImageUnscaled(img, imageRect);
            info.BaseAppearanceHighPriority = true;
            e.Handled = true;
        }

        // Al cargar el formulario
        private void Frm_RecursosDisponibles_Load(object sender, EventArgs e)
        {
            // Si también están activadas las bases, junto con los desplegables de Empresa estarán los de Base
            if (new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TOPE_BASES, Capa_Negocio.Globals.ID_COMPANY))
            {
                // Only with access to TOPE_BASES is the base panel shown and CboBase filled;
                // otherwise CboBase stays empty and codBase is always -1.
                PnlFiltroEmpresa.Visible = true;

                // Cargamos las bases
                Capa_Presentacion.Utiles.Utilidades.CargarComboBase(CboBase, null, 0, -1);
            }
            // Cargamos las empresas
            Capa_Presentacion.Utiles.Utilidades.CargarComboEmpresas(CboEmpresa, (ImageCollection)null, 0, -1, true, Capa_Negocio.Globals.LoggedUserID, true);

            // Cargamos los datos
            CargarDatos();
        }

        // Función para cargar datos
        private void CargarDatos()
        {
            // Obtenemos la base y empresa indicadas en el filtro
            int codBase = CboBase.SelectedIndex == -1 ? -1: Convert.ToInt32(CboBase.EditValue);
            // With nothing selected, -1 is passed. Both combos reload the data through the shared
            // CboEmpresa_SelectedIndexChanged handler.
            int codEmpresa = CboEmpresa.SelectedIndex == -1 ? -1: Convert.ToInt32(CboEmpresa.EditValue);

            // Realizamos el mostrado de DevExpress de waiting
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();

            // Cargamos los datos de ambos tipos
            CargarDatos_Conductor(codBase, codEmpresa);            
            CargarDatos_Vehiculo(codBase, codEmpresa);

            // Cerramos el Panel de DevExpress de Waiting cuando se ha terminado la operación
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
        }

        // Función para cargar datos de Conductor
        private void CargarDatos_Conductor(int codBase, int codEmpresa)
        {
            int contCols = 0;

            // Cargamos la nueva lista, limpiando previamente las columnas para poder cargar de 0
            gvConductor.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConductor, "COD_CONDUCTOR", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), contCols++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConductor, "NOMBRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tConductor"), contCols++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConductor, "TIPO", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipo"), contCols++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConductor, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), contCols++, 200);

            // Obtenemos los conductores no ocupados
            DataTable dtConductor = new Capa_Negocio.Dietario().ConsultaConductoresSinAsignarOConIncidencias(this.DiaDietario, codBase, codEmpresa);
            GridConductor.DataSource = dtConductor;

            // Agrupamos por la columna que hemos indicado
            gvConductor.BeginSort();
            gvConductor.ClearGrouping();
            // Grouping is reapplied on every load because Columns.Clear removed the TIPO column it
            // relied on. Group order follows the sorted TIPO codes.
            gvConductor.Columns["TIPO"].GroupIndex = 0;   
            gvConductor.EndSort();
            // Groups exist only once EndSort has run, so expanding has to come after it.
            gvConductor.ExpandAllGroups(); // Expandimos los grupos después de ordenar

            //
            // Cargamos la tabla de exportar
            //

            // Cargamos la nueva lista, limpiando previamente las columnas para poder cargar de 0
            gvExportarConductor.Columns.Clear();
            // contCols is not reset, so these export columns get indexes 4 to 7, following the
            // visible grid's 0 to 3.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarConductor, "COD_CONDUCTOR", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), contCols++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarConductor, "NOMBRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tConductor"), contCols++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarConductor, "TIPO_DISPLAY", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipo"), contCols++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarConductor, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), contCols++, 200);

            // Creamos una tabla nueva que incluirá la columna y display descripción
            DataTable dtExportar = dtConductor.Copy();
            // The column is added to a copy so that the visible grid keeps grouping on the raw
            // TIPO codes.
            dtExportar.Columns.Add("TIPO_DISPLAY", typeof(string));

            // Iteramos la tabla para incluir esta columna
            foreach (DataRow row in dtExportar.Rows) row["TIPO_DISPLAY"] = TipoDisplayConductor(Convert.ToString(row["TIPO"]));

            // Ordenamos por dos columnas y realizar la exportación con los datos correctos
            if (dtExportar.Rows.Count > 0) dtExportar = dtExportar.AsEnumerable().OrderBy(x => x.Field<string>("TIPO")).ThenBy(x=> x.Field<string>("DESCRIPCION")).CopyToDataTable();
            // The sort is skipped on an empty table because CopyToDataTable throws when the
            // sequence has no rows. TIPO is removed only after sorting, since the order comes from
            // its raw codes, whose letter prefixes put the groups in order. The export then shows
            // TIPO_DISPLAY in its place.
            dtExportar.Columns.Remove("TIPO");
            // Sets every row to Unchanged after the added column was filled.
            dtExportar.AcceptChanges();
            GridExportarConductor.DataSource = dtExportar;
        }

        // Función para obtener el TIPO_DISPLAY de un conductor
        private string TipoDisplayConductor(string tipo)
        {
            string TipoDisplay;

            switch (tipo)
            {
                case "B_INCIDENCIA":
                    TipoDisplay = "tIncidencia";
                    break;
                // This case builds text that is already translated, and it still passes through
                // Traducir on return. It mirrors the festive group header built in
                // gvConductor_CustomDrawGroupRow. The other cases return a key that is translated
                // once at the end.
                case "C_FESTIVO":
                    TipoDisplay = Capa_Presentacion.Utiles.Utilidades.Traducir("tFestivo") + " (" + Capa_Presentacion.Utiles.Utilidades.Traducir("tCalendario") + ")";
                    break;
                default:
                    TipoDisplay = "tNoAsignado";
                    break;
            }

            return Capa_Presentacion.Utiles.Utilidades.Traducir(TipoDisplay);
        }

        // Función para cargar datos de Vehículos
        private void CargarDatos_Vehiculo(int codBase, int codEmpresa)
        {
            int contCols = 0;

            // Cargamos la nueva lista, limpiando previamente las columnas para poder cargar de 0
            gvVehiculo.Columns.Clear();
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvVehiculo, "COD_VEHICULO", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), contCols++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvVehiculo, "MATRICULA", Capa_Presentacion.Utiles.Utilidades.Traducir("tMatricula"), contCols++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvVehiculo, "TIPO_VEHICULO", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipoVehiculo"), contCols++, 120, true, true);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvVehiculo, "NUM_PLAZAS", Capa_Presentacion.Utiles.Utilidades.Traducir("tNumPlazas"), contCols++, 80, true, true);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvVehiculo, "TIPO", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipo"), contCols++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvVehiculo, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), contCols++, 200);
            gvVehiculo.Columns["TIPO_VEHICULO"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            // Obtenemos los vehículos no ocupados
            DataTable dtVehiculo = new Capa_Negocio.Dietario().ConsultaVehiculosSinAsignar(this.DiaDietario, codBase, codEmpresa);
            GridVehiculo.DataSource = dtVehiculo;

            // Agrupamos por la columna que hemos indicado
            gvVehiculo.BeginSort();
            gvVehiculo.ClearGrouping();
            gvVehiculo.Columns["TIPO"].GroupIndex = 0;
            gvVehiculo.EndSort();
            gvVehiculo.ExpandAllGroups(); // Expandimos los grupos después de ordenar

            //
            // Cargamos la tabla de exportar
            //

            // Cargamos la nueva lista, limpiando previamente las columnas para poder cargar de 0
            gvExportarVehiculo.Columns.Clear();
            // As with drivers, contCols carries on, so these export columns get indexes 6 to 11.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarVehiculo, "COD_VEHICULO", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), contCols++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarVehiculo, "MATRICULA", Capa_Presentacion.Utiles.Utilidades.Traducir("tMatricula"), contCols++, 150);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarVehiculo, "TIPO_VEHICULO", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipoVehiculo"), contCols++, 120, true, true);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarVehiculo, "NUM_PLAZAS", Capa_Presentacion.Utiles.Utilidades.Traducir("tNumPlazas"), contCols++, 80, true, true);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarVehiculo, "TIPO_DISPLAY", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipo"), contCols++, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvExportarVehiculo, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), contCols++, 200);

            // Creamos una tabla nueva que incluirá la columna y display descripción
            DataTable dtExportar = dtVehiculo.Copy();
            dtExportar.Columns.Add("TIPO_DISPLAY", typeof(string));

            // Iteramos la tabla para incluir esta columna
            foreach (DataRow row in dtExportar.Rows) row["TIPO_DISPLAY"] = TipoDisplayVehiculo(Convert.ToString(row["TIPO"]));

            // Ordenamos por dos columnas y realizar la exportación con los datos correctos
            if (dtExportar.Rows.Count > 0) dtExportar = dtExportar.AsEnumerable().OrderBy(x => x.Field<string>("TIPO")).ThenBy(x => x.Field<int>("COD_VEHICULO")).CopyToDataTable();
            // Unlike drivers, vehicles inside a type are ordered by COD_VEHICULO. Field<int> reads
            // that column, so it must come back as a non-null int. Drivers are ordered by
            // DESCRIPCION instead.
            dtExportar.Columns.Remove("TIPO");
            dtExportar.AcceptChanges();
            GridExportarVehiculo.DataSource = dtExportar;
        }

        // Función para obtener el TIPO_DISPLAY de un vehículo
        private string TipoDisplayVehiculo(string tipo)
        {
            string TipoDisplay;

            // These codes must match GvVehiculo_CustomDrawGroupRow; a new TIPO needs a case here
            // and a branch there.
            switch (tipo)
            {
                case "B_VEHICULOS_ITV_CADUCADA":
                    TipoDisplay = "tItvCaducada";
                    break;
                case "C_VEHICULOS_EN_TALLER":
                    TipoDisplay = "tVehiculoEnTaller";
                    break;
                case "D_VEHICULOS_BLOQUEADOS":
                    TipoDisplay = "tVehiculosBloqueados";
                    break;
                default:
                    TipoDisplay = "tNoAsignado";
                    break;
            }

            return Capa_Presentacion.Utiles.Utilidades.Traducir(TipoDisplay);
        }

        // Al modificar la empresa / base seleccionada en el filtro
        private void CboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cargamos los datos de nuevo
            CargarDatos();
        }

        private void BtExportarConductor_Click(object sender, EventArgs e)
        {
            // The hidden export grid is passed, not the visible one, so the file is flat and uses
            // the translated types and the sort from CargarDatos_Conductor.
            Capa_Presentacion.Comunes.Frm_Exportar exportarForm = new Capa_Presentacion.Comunes.Frm_Exportar(GridExportarConductor, this.Text);
            // The file name uses today's date as yyyyMMdd, not DiaDietario.
            exportarForm.IndicarNombreDelArchivo(this.Text + "_" + Capa_Presentacion.Utiles.Utilidades.Traducir("tConductor") + "_" + DateTime.Today.ToString("yyyyMMdd"));
            exportarForm.ShowDialog();
        }

        private void BtExportarVehiculo_Click(object sender, EventArgs e)
        {
            // Same as for drivers: the hidden vehicle export grid is passed, with its translated
            // types and sort by type and COD_VEHICULO.
            Capa_Presentacion.Comunes.Frm_Exportar exportarForm = new Capa_Presentacion.Comunes.Frm_Exportar(GridExportarVehiculo, this.Text);
            exportarForm.IndicarNombreDelArchivo(this.Text + "_" + Capa_Presentacion.Utiles.Utilidades.Traducir("tVehiculo") + "_" + DateTime.Today.ToString("yyyyMMdd"));
            exportarForm.ShowDialog();
        }
    }
}
