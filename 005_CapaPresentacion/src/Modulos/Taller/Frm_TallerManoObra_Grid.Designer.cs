using System;

namespace Capa_Presentacion.Modulos.Taller
{
    public class Frm_TallerManoObra_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        #region windows

        private System.ComponentModel.IContainer components = null;

        public Frm_TallerManoObra_Grid()
        {
            Utiles.Utilidades.MostrarWaitingForm();

            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_MANO_OBRA";

            //El panel lateral permanecera oculto
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

            sCodAyuda = "taller";
        }

        private void Frm_TallerManoObra_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            Utiles.Utilidades.CerrarWaitingForm();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_MANO_OBRA", Utiles.Utilidades.Traducir("tCodigo"), 0, 5);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utiles.Utilidades.Traducir("tNombre"), 1, 143);
            Utiles.Utilidades.AnadirColumnaImporte(gvConsulta, "IMPORTE", Utiles.Utilidades.Traducir("tImporte"), 1, 143);
        }

        protected override void Base_Nuevo()
        {

            Frm_TallerManoObra FichaMano = new Frm_TallerManoObra();
            FichaMano.ShowDialog();
             // Refrescamos el Grid        
            _RegistroActual = FichaMano.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int registrosAfectados;
                int[] selection = gridConsulta.GetSelectedRows();
                int codigoMano = ((Capa_Negocio.TallerManoObra)gridConsulta.GetRow(selection[0])).COD_MANO_OBRA;
                _RegistroActual = codigoMano;
                Capa_Negocio.TallerManoObra mano = new Capa_Negocio.TallerManoObra();
                mano.COD_MANO_OBRA = codigoMano;
                registrosAfectados = mano.Delete();

                if (registrosAfectados == -1)
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (registrosAfectados == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    // Refrescamos el Grid        
                    Refrescar();
                }
            }

        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selection = gridConsulta.GetSelectedRows();
                int codigoMano = ((Capa_Negocio.TallerManoObra)gridConsulta.GetRow(selection[0])).COD_MANO_OBRA;
                _RegistroActual = codigoMano;

                Frm_TallerManoObra FichaMano = new Frm_TallerManoObra(codigoMano);
                FichaMano.ShowDialog();
                // Refrescamos el Grid        
                Refrescar();
            }
        }

        protected override void Base_Exportar()
        {

        }

        #endregion

        #region metodos

        protected override void CargarDatos()
        {
            try
            {
                Capa_Negocio.ConsultaTallerManoObra _consulta = new Capa_Negocio.ConsultaTallerManoObra();

                gridControlConsulta.DataSource = _consulta.CargarGrid();

            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message.ToString();
            }
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerManoObra_Grid));
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // gvConsulta
            // 
            this.gvConsulta.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.gvConsulta.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvConsulta.OptionsBehavior.Editable = false;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.EnableAppearanceEvenRow = true;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(1546, 552);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "tick.png");
            this.ImgColumnas.Images.SetKeyName(5, "cross.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            // 
            // Frm_TallerManoObra_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1546, 552);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_TallerManoObra_Grid";
            this.Tag = "tTallerManoDeObra";
            this.Text = "tTallerManoDeObra";
            this.Load += new System.EventHandler(this.Frm_TallerManoObra_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
