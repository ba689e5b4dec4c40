/*
 * Lists mechanics in a grid form built on Frm_Grid_MantGenerales, loading rows from
 * ConsultaConductor with COD_CONDUCTOR_TIPO set to 20 and overriding the base hooks for columns,
 * new, open, delete and export. New, open and code change each open a modal dialog, store the
 * affected code in _RegistroActual and then call Refrescar. The image columns get their values
 * from the CustomUnboundColumnData handler, which reads each row's ESTADO, TIPO, ACTIVAR_PANEL and
 * ES_JEFE_DE_TRAFICO. The constructor shows the waiting form, and only the Load handler closes it
 * after CargarDatos, so the two must stay paired.
 */
using Capa_Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Taller
{

    public partial class Frm_Mecanico_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        public Frm_Mecanico_Grid()
        {
            Tag = "tMecanicos";

            // The waiting form opened here stays visible through construction and is closed in
            // Frm_Mecanico_Grid_Load once the first load has run.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            // The grid column used as the record key; the open, delete and code-change actions
            // below read COD_CONDUCTOR from the selected row.
            _columnaID = "COD_CONDUCTOR";


            //Definición de la lista de opciones a poder exportar

            camposExportacion = "COD_CONDUCTOR:tCodigo,NIF:tNIF,TIPO:tTipo,NOMBRE:tNombre,ALIAS:tAlias,DOMICILIO:tDomicilio,POBLACION:tPoblacion,PROVINCIA:tProvincia,COD_POSTAL:tCodPostal,COD_PAIS:tPais,TELEFONO_1:tTelefono,TELEFONO_2:tTelefono,TELEFONO_3:tTelefono,E_MAIL:tEmail,FECHA_NACIMIENTO:tFechaNacimiento,CLASE_PERMISO:tClasePermiso,FECHA_CADUCIDAD_PERMISO:tFechaCaducidadPermiso,FECHA_ALTA_EMPRESA:tFechaAltaEmpresa,FECHA_BAJA_EMPRESA:tFechaBajaEmpresa,ESTADO:tEstado,FECHA_REVISION_MEDICA:tFechaRevisionMedica,NUM_SEG_SOCIAL:tNumSeguridadSocial,NUM_CCC:tNumCCC,FECHA_FIN_CONTRATO:tFechaFinContrato,FECHA_FINPRUEBAS:tFechaFinPruebas,FECHA_FINCAP:tFechaFinCap,FECHA_DESC_TACOGRAFO:tFechaDescargaTacografo,FECHA_CADUCIDAD_TACOGRAFO:tFechaCaducidadTacografo";

            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The last argument of the Exportar, CambioCodigo, Faltas and ImportarNominas calls is
            // a name; for the last three it matches a public method of this class.
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "CambioCodigo", "tCambioCodigo", 1, "CambiarCodigo");
            AnadirUtilidad("UTILIDADES", "Faltas", "tFaltas", 0, "Faltas");
            // ImportarNominas is only offered when the logged-in user has the SERVICIOS permission
            // relation.
            if (new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.SERVICIOS))
            {
                AnadirUtilidad("UTILIDADES", "ImportarNominas", "tNominas", 0, "ImportarNominas");
            }
            sCodAyuda = "taller";
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // Positions come from a running counter, so adding or removing a column shifts every
            // later one instead of leaving gaps.
            int index = 0;
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", Utilidades.Traducir("tNombre"), index++, 50, false);
            Utilidades.AnadirColumna(gvConsulta, "TIPO", Utilidades.Traducir("tTipo"), index++, 15, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), index++, 10);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGTIPO", Utilidades.Traducir("tTipo"), index++, 0);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGESTADO", Utilidades.Traducir("tEstado"), index++, 20);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), index++, 200);
            Utilidades.AnadirColumna(gvConsulta, "ALIAS", Utilidades.Traducir("tAlias"), index++, 100);

            // These two columns carry the values that the IMG_DRIVER image is built from in
            // gvConsulta_CustomUnboundColumnData.
            Utilidades.AnadirColumna(gvConsulta, "ACTIVAR_PANEL", string.Empty, index++,20, false);
            Utilidades.AnadirColumna(gvConsulta, "ES_JEFE_DE_TRAFICO", string.Empty, index++, 20, false);
            // IMG_DRIVER is added only when the company has the MVOLCANODRIVER module, which moves
            // later columns by one: TELEFONO_1 lands at position 10 with access and 9 without.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MVOLCANODRIVER, Globals.ID_COMPANY))
                Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_DRIVER", Utilidades.Traducir("tVolcanoDriver"), index++, 20);

            Utilidades.AnadirColumna(gvConsulta, "TELEFONO_1", Utilidades.Traducir("tTelefono"), index++, 75);
            Utilidades.AnadirColumna(gvConsulta, "TELEFONO_2", Utilidades.Traducir("tMovilEmpresa"), index++, 75);
            Utilidades.AnadirColumna(gvConsulta, "DOMICILIO", Utilidades.Traducir("tDomicilio"), index++, 200);
            Utilidades.AnadirColumna(gvConsulta, "COD_POSTAL", Utilidades.Traducir("tCodPostal"), index++, 50);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utilidades.Traducir("tPoblacion"), index++, 150);


            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;

        }

        /// <summary>
        /// The first two branches match the column by Name and the IMG_DRIVER branch by FieldName;
        /// any value not listed leaves e.Value unset, so the cell shows no image.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (e.Column.Name == "colIMGESTADO")
            {
                object _ESTADO = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (_ESTADO.ToString() == "A")
                    e.Value = ImgColumnas.Images[1];
                else if (_ESTADO.ToString() == "I")
                    e.Value = ImgColumnas.Images[2];
            }
            else if (e.Column.Name == "colIMGTIPO")
            {
                object _tipo = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (_tipo.ToString() == "P")
                    e.Value = ImgColumnas.Images[4];
                else if (_tipo.ToString() == "E")
                    e.Value = ImgColumnas.Images[20];
                else if (_tipo.ToString() == "C")
                    e.Value = ImgColumnas.Images[21];

            }
            else if (e.Column.FieldName == "IMG_DRIVER")
            {
                // Convert.ToString turns a null cell into an empty string, so only a value of
                // exactly "S" shows the driver image.
                string activa = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACTIVAR_PANEL"));
                if (activa == "S")
                {
                    e.Value = ImgColumnas.Images[30];
                    // When ES_JEFE_DE_TRAFICO is true, the crown image replaces the one just set.
                    bool jefe = Convert.ToBoolean(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ES_JEFE_DE_TRAFICO"));
                    if (jefe)
                        e.Value = ImgColumnas.Images["crown_16px.png"];
                }
            }
        }


        #region Botones_Utilidades

        protected override void Base_Nuevo()
        {
            var frm = new Capa_Presentacion.Modulos.MantGenerales.Frm_Personal("MECANICO");
            frm.ShowDialog();

            // The id reported by the dialog is stored before Refrescar, the same pattern used
            // after editing, deleting and changing a code.
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();
        }

        /// <summary>
        /// Called from the Load handler; a failure is not rethrown but kept in sErrorAlCargar,
        /// prefixed with sOrigenError.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                Dictionary<string, object> dicParametros = new Dictionary<string, object>();
                // Same filter as Base_Exportar, so the screen and the export list the same kind of
                // records.
                dicParametros.Add("COD_CONDUCTOR_TIPO", 20);
                var dt = new ConsultaConductor().ConsultaGrid(dicParametros);
                gridControlConsulta.DataSource = dt;
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        protected override void Base_AbrirFicha()
        {
            // Only a single selection opens a record; zero or several selected rows do nothing.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                var rows = gridConsulta.GetSelectedRows();
                // The auto-filter row is not a data record and has no code to open.
                if (rows[0] == GridControl.AutoFilterRowHandle)
                    return;
                // The direct cast needs the cell to hold a boxed int and throws otherwise;
                // CambiarCodigo uses Convert.ToInt32 instead.
                int iCOD_CONDUCTOR = (int)gridConsulta.GetRowCellValue(rows[0], "COD_CONDUCTOR");
                _RegistroActual = iCOD_CONDUCTOR;

                var frm = new Capa_Presentacion.Modulos.MantGenerales.Frm_Personal("MECANICO", iCOD_CONDUCTOR);
                frm.ShowDialog();

                
                //Edito y guardo el formulario principal, recaergado para mostrar los datos del formulario actual
                Refrescar();
            }
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                var rows = gridConsulta.GetSelectedRows();
                if (rows[0] == GridControl.AutoFilterRowHandle)
                    return;


                int iCOD_CONDUCTOR = (int)gridConsulta.GetRowCellValue(rows[0], "COD_CONDUCTOR");
                _RegistroActual = iCOD_CONDUCTOR;


                Capa_Negocio.Conductor mecanico = new Capa_Negocio.Conductor();
                mecanico.COD_CONDUCTOR = iCOD_CONDUCTOR;
                // Besides -1 and 1, any other result, such as 0, shows no message and leaves the
                // grid unrefreshed.
                int iRow = mecanico.Delete();




                //Si es -1 no se ha podido eliminar, ya que estará relacionado
                //en cualquier caso no se cerrará el formulario y podrá consultar todos 
                //los registros aún estando en edición.

                if (iRow == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iRow == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();

                }
            }
        }

        protected override void Base_Exportar()
        {
            Dictionary<string, object> dicParametros = new Dictionary<string, object>();
            dicParametros.Add("COD_CONDUCTOR_TIPO", 20);

            ConsultaConductor cValorizacionOT = new ConsultaConductor();
            // Fills the separate gridControlExport rather than the visible grid, using the current
            // sort field and direction plus 0, Int32.MaxValue and true.
            gridControlExport.DataSource = cValorizacionOT.ConsultaGrid(dicParametros, campoOrden, dirOrden, 0, Int32.MaxValue, true);
        }


        #endregion

        #region *** Escuchas Eventos ***
        /// <summary>
        /// Loads the grid, then closes the waiting form opened in the constructor.
        /// </summary>
        private void Frm_Mecanico_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }



        #endregion

        public void CambiarCodigo()
        {
            var rows = gvConsulta.GetSelectedRows();

            // Reads the selection from gvConsulta and needs exactly one row, like the open and
            // delete actions.
            if (rows.Length != 1)
                return;

            if (rows[0] == GridControl.AutoFilterRowHandle)
                return;


            int codigoCondutor = Convert.ToInt32(gvConsulta.GetRowCellValue(rows[0], "COD_CONDUCTOR"));
            string nombreConductor = Convert.ToString(gvConsulta.GetRowCellValue(rows[0], "NOMBRE"));

            var frm = new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_CambioCodigo(codigoCondutor, nombreConductor);
            frm.ShowDialog();


            // The grid is refreshed and the new code taken from the dialog's text box only when
            // the dialog reports a completed change.
            if (frm.CambioRealizado)
            {
                _RegistroActual = Convert.ToInt32(frm.TxtNuevoCodigo.Text);
                Refrescar();
            }

        }



        //Faltas de conductore
        public void Faltas()
        {
            //Verificar si el formulario ya está abierto
            if (Utilidades.FormAbierto("Frm_Conductor_Faltas_Grid", this.MdiParent) == false)
            {
                // FormAbierto lookup by form name keeps a single Frm_Conductor_Faltas_Grid child
                // per MDI parent; any exception while creating or showing it is discarded.
                try
                {
                    Utilidades.MostrarWaitingForm();
                    var frm = new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_Faltas_Grid();
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                catch (Exception) { }
            }
            else
            {
                //Activar el formulario
                Utilidades.ActivaFormularioAbierto("Frm_Conductor_Faltas_Grid", this.MdiParent);
            }
        }



        /// <summary>
        /// Opens Frm_ConductorNomina as a child of the same MDI parent, or brings the already open
        /// one forward, so only one instance exists.
        /// </summary>
        public void ImportarNominas()
        {
            //Verificar si el formulario ya está abierto
            if (Utilidades.FormAbierto("Frm_ConductorNomina", this.MdiParent) == false)
            {
                var frm = new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_ConductorNomina();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                //Activar el formulario
                Utilidades.ActivaFormularioAbierto("Frm_ConductorNomina", this.MdiParent);
            }
        }

    }
}
