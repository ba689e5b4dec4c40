/*
 * Lists the companies visible to the logged-in user in a grid, building on Frm_Grid_MantGenerales,
 * and opens the company record form to create or edit them. The constructor sets the key column
 * and adds a utilities group, and loading fills the grid. Base_Inicializar_gvConsulta defines the
 * columns, and the unbound handler turns two boolean fields into icons. The Base_ overrides open
 * Frm_Empresa modally, note which company to return to, and refresh, while deletion is refused
 * outright. The public utility methods open related maintenance or tool forms.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Capa_Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Base;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.MantGenerales;
using Capa_Presentacion.Modulos.MantPrincipales.Empresa;
using Capa_Presentacion.Modulos.Usuarios;
using Capa_Presentacion.Modulos.Integraciones.Afterbanks;
using DevExpress.XtraSplashScreen;


namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public class Frm_Empresa_Grid : Frm_Grid_MantGenerales
    {
        private SplashScreenManager splashScreenManager1;
        private System.ComponentModel.IContainer components = null;

        public Frm_Empresa_Grid()
        {
            

            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            // COD_EMPRESA is both the key column given to the base class and the field
            // Base_AbrirFicha reads to open a record.
            _columnaID = "COD_EMPRESA";
            sCodAyuda = "empresas";
            // The visibility is set to Panel2 and then to Both, so the split container ends up
            // showing both panels.
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The last argument matches the name of the public ManualesLeidos method below, as the
            // next line's does for CambiosDeCuentas.
            AnadirUtilidad("Utilidades", "ManualesLeidos", "tManualesLeidos", 0, "ManualesLeidos");
            AnadirUtilidad("Utilidades", "CambiosDeCuentas", "tCambioDeCuentasMasivos", 0, "CambiosDeCuentas");
            

        }

        private void Frm_Empresa_Grid_Load(object sender, EventArgs e)
        {
            // CargarDatos catches its own exceptions, so the waiting form is closed even when
            // loading fails.
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        

        protected override void Base_Inicializar_gvConsulta()
        {
            // The counter gives the columns consecutive positions 0 to 9 in the order they are
            // added.
            int i = 0;

            Utilidades.AnadirColumna(gvConsulta, "COD_EMPRESA", Utilidades.Traducir("tCodigo"), i++, 5);
            // The raw flag columns get an empty caption and a false argument, and their values
            // feed the image columns that follow each one.
            Utilidades.AnadirColumna(gvConsulta, "EMPRESA_PRINCIPAL", "", i++, 20, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_EMPRESA_PRINCIPAL", Utilidades.Traducir("tEmpresaPrincipal"), i++, 20);
            Utilidades.AnadirColumna(gvConsulta, "AFILIADO", "", i++, 20, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_AFILIADO", Utilidades.Traducir("tAfiliado"), i++, 20);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tDescripcion"), i++, 143);
            Utilidades.AnadirColumna(gvConsulta, "NIF", Utilidades.Traducir("tCIF"), i++, 50);
            Utilidades.AnadirColumna(gvConsulta, "DOMICILIO", Utilidades.Traducir("tDomicilio"), i++, 143);
            Utilidades.AnadirColumna(gvConsulta, "COD_POSTAL", Utilidades.Traducir("tCodPostal"), i++, 5);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utilidades.Traducir("tPoblacion"), i++, 143);

            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
        }

        /// <summary>
        /// Fills the two image columns from the hidden flags of the same source row. For example,
        /// EMPRESA_PRINCIPAL = 1 converts to true and shows condo_16px.png. A false or DBNull flag
        /// leaves e.Value unset, so the cell stays blank.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_EMPRESA_PRINCIPAL")
            {
                object dataPrincipal = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "EMPRESA_PRINCIPAL");
                // The DBNull test must come first, because Convert.ToBoolean throws
                // InvalidCastException on DBNull.
                if (dataPrincipal != DBNull.Value && Convert.ToBoolean(dataPrincipal))
                    e.Value = ImgEmpresa.Images["condo_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_AFILIADO")
            {
                object dataAfiliado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "AFILIADO");
                if (dataAfiliado != DBNull.Value && Convert.ToBoolean(dataAfiliado))
                    e.Value = ImgEmpresa.Images["add_folder_16px.png"];
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_Empresa F = new Frm_Empresa();
            F.ShowDialog();
            // The new company's id is stored so the grid can return to that record after
            // Refrescar.
            _RegistroActual = F.iUltimoIdInsertado;
            this.Refrescar();
        }
       
        protected override void Base_Eliminar()
        {
            // Companies are never deleted from this grid, and every delete request only shows this
            // error.
            Uc_MessageBox.Alert("tError", "MNoSePermiteEliminarEmpresa", Uc_MessageBox.Tipo.Error);
        }

        protected override void Base_AbrirFicha()
        {
            int[] selectedRowHandles = gvConsulta.GetSelectedRows();

            // Only a single selection opens a record. No selection or several selected rows does
            // nothing.
            if (selectedRowHandles.Length != 1) return;
            // The auto-filter row is shown (ShowAutoFilterRow is true) but holds no company, so it
            // is skipped.
            if (selectedRowHandles[0] == GridControl.AutoFilterRowHandle) return;

            int iCodigo = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_EMPRESA"));
            _RegistroActual = iCodigo;
            Frm_Empresa F = new Frm_Empresa(iCodigo);
            F.ShowDialog();
            this.Refrescar();
        }

        protected override void CargarDatos()
        {
            try
            {
                // The query is scoped to Globals.LoggedUserID.
                gridControlConsulta.DataSource = new ConsultaEmpresa().ConsultaGrid(Globals.LoggedUserID); 

            }
            catch (Exception ex)
            {
                // Errors are kept in sErrorAlCargar instead of being rethrown, and the previous
                // DataSource stays in place.
                this.sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        #region Utilidades

        /// <summary>
        /// Each Abrir_ method checks the MDI parent for an open form with that name and brings the
        /// existing one forward rather than opening a second copy. A new form becomes a child of
        /// the same MDI parent.
        /// </summary>
        public void Abrir_Frm_DocumentoCategoria_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_DocumentoCategoria_Grid", this.MdiParent))
            {
                Frm_DocumentoCategoria_Grid F = new Frm_DocumentoCategoria_Grid();
                F.MdiParent = this.MdiParent;
                F.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_DocumentoCategoria_Grid", this.MdiParent);
            }
        }
        public void Abrir_Frm_FormaPago_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_FormaPago_Grid", this.MdiParent))
            {
                Frm_FormaPago_Grid F = new Frm_FormaPago_Grid();
                F.MdiParent = this.MdiParent;
                F.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_FormaPago_Grid", this.MdiParent);
            }
        }
        public void Abrir_Frm_GeneralFestivo_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_GeneralFestivo_Grid", this.MdiParent))
            {
                Frm_GeneralFestivo_Grid F = new Frm_GeneralFestivo_Grid();
                F.MdiParent = this.MdiParent;
                F.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_GeneralFestivo_Grid", this.MdiParent);
            }
        }
        public void Abrir_Frm_Usuario_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_Usuario_Grid", this.MdiParent))
            {
                Frm_Usuario_Grid F = new Frm_Usuario_Grid();
                F.MdiParent = this.MdiParent;
                F.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Usuario_Grid", this.MdiParent);
            }
        }
        public void Abrir_Frm_IVA_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_IVA_Grid", this.MdiParent))
            {
                Frm_IVA_Grid F = new Frm_IVA_Grid();
                F.MdiParent = this.MdiParent;
                F.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_IVA_Grid", this.MdiParent);
            }
        }

        /// <summary>
        /// ManualesLeidos and CambiosDeCuentas open their forms modally and do not refresh this
        /// grid afterwards.
        /// </summary>
        public void ManualesLeidos()
        {
            Frm_Empresa_Manuales_Leidos f = new Frm_Empresa_Manuales_Leidos();
            f.ShowDialog(); 
        }

        public void CambiosDeCuentas()
        {
            Frm_Empresa_CambioMasivoCuentaBancaria f = new Frm_Empresa_CambioMasivoCuentaBancaria();
            f.ShowDialog(); 
        }

        public void ConexionesBancarias()
        {
            // Uses Globals.Empresa_Activa rather than the company selected in the grid.
            Frm_Afterbanks_Conexiones F = new Frm_Afterbanks_Conexiones(Globals.Empresa_Activa);
            F.ShowDialog();
        }

        #endregion

        #region Dispose y InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Dispose runs whether or not components is null, so inherited resources are
            // always released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Property changes sit between BeginInit/EndInit and SuspendLayout/ResumeLayout so the
        /// grid, image collections and splitter apply them together. The Load handler that triggers
        /// CargarDatos is also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa_Grid));
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Capa_Presentacion.Frm_Wait), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // gvConsulta
            this.gvConsulta.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gvConsulta.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvConsulta.OptionsBehavior.Editable = false;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.EnableAppearanceEvenRow = true;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            // ImgListTotal
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            // ImgCollectionLateral
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
            // splitContainerControl1
            this.splitContainerControl1.Size = new System.Drawing.Size(1295, 403);
            // ImgColumnas
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "tick.png");
            this.ImgColumnas.Images.SetKeyName(5, "cross.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            // Frm_Empresa_Grid
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1295, 403);
            this.HelpButton = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_Empresa_Grid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantEmpresasGrid";
            this.Text = "tMantEmpresasGrid";
            this.Load += new System.EventHandler(this.Frm_Empresa_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
