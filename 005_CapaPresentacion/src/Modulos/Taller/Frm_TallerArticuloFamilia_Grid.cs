/*
 * Lists workshop article families in a grid built on the shared maintenance grid base form. The
 * constructor sets the key column and help code, Load calls CargarDatos to bind the business-layer
 * query, and the base-class overrides open the detail dialog or delete a row. Each of them stores
 * the affected code in _RegistroActual before calling Refrescar.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerArticuloFamilia_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        public Frm_TallerArticuloFamilia_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.sOrigenError = this.GetType().ToString();
            // Matches the first grid column added in Base_Inicializar_gvConsulta, so both refer to
            // the same key field.
            this._columnaID = "COD_TALLER_ARTICULO_FAMILIA";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            this.sCodAyuda = "taller";
        }

        private void Frm_TallerArticuloFamilia_Grid_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(this.gvConsulta, "COD_TALLER_ARTICULO_FAMILIA", Utilidades.Traducir("tCodigo") , 0, 5);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion") , 1, 143);
        }
        protected override void Base_Nuevo()
        {
            // ShowDialog is modal, so iUltimoIdInsertado is read only after the dialog has closed.
            Frm_TallerArticuloFamilia fr = new Frm_TallerArticuloFamilia();
            fr.ShowDialog();
                this._RegistroActual = fr.iUltimoIdInsertado;
                this.Refrescar();         
           
        }
        protected override void Base_Eliminar()
        {

            // Acts only when exactly one row is selected; with zero or several rows it does
            // nothing.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {

                int resul;
                int[] selectedRows = this.gridConsulta.GetSelectedRows();
                // The grid row is cast to TallerArticuloFamilia, so the data source bound in
                // CargarDatos must hold objects of that type.
                int COD_TALLER_ARTICULO_FAMILIA = ((Capa_Negocio.TallerArticuloFamilia)this.gridConsulta.GetRow(selectedRows[0])).COD_TALLER_ARTICULO_FAMILIA;
                this._RegistroActual = COD_TALLER_ARTICULO_FAMILIA;
                Capa_Negocio.TallerArticuloFamilia TallerArticuloFamilia = new Capa_Negocio.TallerArticuloFamilia();
                TallerArticuloFamilia.COD_TALLER_ARTICULO_FAMILIA = COD_TALLER_ARTICULO_FAMILIA;
                resul = TallerArticuloFamilia.Delete();
                // A result of -1 shows the cannot-delete message, and 1 shows the deleted message
                // and refreshes; any other value shows nothing.
                if (resul == -1)
                {
                    this.Mostrar_Mensaje_Imposible_Eliminar_Registro();

                }
                else if (resul == 1)
                {
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }
            }
        }
        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = this.gridConsulta.GetSelectedRows();
                int COD_TALLER_ARTICULO_FAMILIA = ((Capa_Negocio.TallerArticuloFamilia)this.gridConsulta.GetRow(selectedRows[0])).COD_TALLER_ARTICULO_FAMILIA;
                this._RegistroActual = COD_TALLER_ARTICULO_FAMILIA;
                // Passing the code opens the dialog on the existing record, unlike the
                // parameterless constructor used in Base_Nuevo.
                Frm_TallerArticuloFamilia fr = new Frm_TallerArticuloFamilia(COD_TALLER_ARTICULO_FAMILIA);
                fr.ShowDialog();
                this.Refrescar();
            }

        }
        protected override void Base_Exportar()
        {
           
        }
        protected override void CargarDatos()
        {
            try
            {
                Capa_Negocio.ConsultaTallerArticuloFamilia ConsultaTallerArticuloFamilia = new Capa_Negocio.ConsultaTallerArticuloFamilia();
                this.gridControlConsulta.DataSource = ConsultaTallerArticuloFamilia.CargarGrid();
            }
            catch (Exception ex)
            {
                // Load errors are not rethrown; the message is stored with the form's type name in
                // front of it.
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }

        }

    }

}
