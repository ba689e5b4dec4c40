/*
 * Copies stops from a source route into the route whose code is passed to the constructor. The
 * user picks the source route in TxtCodRuta, by typing a code, pressing F3 or using the search
 * button. Filling TxtDesRuta fires its change event, which loads that route's stops into the grid.
 * From the grid, one stop is imported by double-click or by the row's button, or all listed stops
 * at once. Each import reloads the stop by source route and NUM_PARADA, then inserts a copy under
 * CodServRuta.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_ImportarParadas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Target route for every inserted stop; it is set once by the constructor and never
        /// changed here.
        /// </summary>
        public int CodServRuta;

        /// <summary>
        /// InitializeComponent must run first, because the helper calls below use the controls it
        /// creates.
        /// </summary>
        public Frm_ImportarParadas(int CodServRuta)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesRuta);
            Utilidades.AplicarMascaraNumerico(TxtCodRuta, 20);

            this.CodServRuta = CodServRuta;

            // Añadimos las columnas
            Utilidades.AnadirColumna(gvParadasRuta, "NUM_PARADA", "", 0, 0, false);
            Utilidades.AnadirColumnaHora(gvParadasRuta, "HORA_PARADA", Utilidades.Traducir("tHora"), 0, 10);
            Utilidades.AnadirColumna(gvParadasRuta, "LUGAR_PARADA", Utilidades.Traducir("tDescripcion"), 0, 50);
            Utilidades.AnadirColumna(gvParadasRuta, "POBLACION", Utilidades.Traducir("tPoblacion"), 0, 30);
            // The button column's repository item is looked up by the name BTN_IMPORTAR just
            // below, so that name must match here.
            Utilidades.AnadirColumnaBoton(GridParadasRuta, gvParadasRuta, "BTN_IMPORTAR", Utilidades.Traducir("tImportar"), 99, 20, ImgBotonDerecho.Images[0]);
            // The designer sets the view to read-only; this call names BTN_IMPORTAR as the only
            // column in its editable list.
            Utilidades.ColumnasEditables(gvParadasRuta, new List<string> { "BTN_IMPORTAR" });

            // Asignamos un manejador de evento
            GridParadasRuta.RepositoryItems["BTN_IMPORTAR"].Click += Frm_ImportarParadas_Click;
        }

        /// <summary>
        /// Handles a click on a row's import button and imports the selected row, the same as a
        /// double-click.
        /// </summary>
        private void Frm_ImportarParadas_Click(object sender, EventArgs e)
        {
            ImportarParada();
        }

        #region "Eventos"

        // Para poder buscar la ruta
        private void TxtCodRuta_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the route search. It fills the code box and TxtDesRuta, and the description
            // change then reloads the grid.
            if (e.KeyCode == Keys.F3)
            {
                DevExpress.XtraEditors.TextEdit Texto = (DevExpress.XtraEditors.TextEdit)sender;

                Utilidades.FormBuscar(Texto, TxtDesRuta, "RUTA");
            }
        }

        private void TxtCodRuta_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TxtBox = (DevExpress.XtraEditors.TextEdit)sender;

            // An empty code clears the description, which in turn triggers the grid reload.
            if (TxtBox.Text != "")
            {
                int Codigo = Convert.ToInt32(TxtBox.Text);

                ConsultaServicioRuta Cslt = new ConsultaServicioRuta();
                if (Cslt.Existe(Codigo))
                {
                    ServicioRuta ficha = Cslt.CargarFicha(Codigo);

                    TxtDesRuta.Text = ficha.DESCRIPCION;
                }
                else
                {
                    // For an unknown code, both boxes are cleared and focus returns to the code
                    // box, so the user must enter a valid route before leaving it.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    TxtBox.Text = "";
                    TxtDesRuta.Text = "";
                    TxtBox.Focus();
                }
            }
            else
                TxtDesRuta.Text = "";
        }

        // Para poder buscar la ruta
        private void BtBuscarRuta_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodRuta, TxtDesRuta, "RUTA");
        }

        // Cargar las paradas de la ruta
        private void TxtDesRuta_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                ConsultaServRutaParada Cslt_ServRutaParada = new ConsultaServRutaParada();

                // This reads the code box, not the description. When the code is empty,
                // Convert.ToInt32 throws, and the empty catch leaves the grid showing its previous
                // rows.
                GridParadasRuta.DataSource = Cslt_ServRutaParada.ConsultaGrid(Convert.ToInt32(TxtCodRuta.Text));
            }
            catch (Exception)
            {
            }
        }

        // Para cancelar la importacion de paradas
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Para importar todas las paradas
        private void BtImportarTodasParadas_Click(object sender, EventArgs e)
        {
            // With no rows, or no source route, the form stays open and no message is shown.
            if (gvParadasRuta.DataRowCount > 0 && TxtCodRuta.Text != "")
            {
                // Each stop is reloaded with CargarFicha, so fields shown in no grid column, such
                // as COOR_X, COOR_Y, plazas and KMS_ENTRE_PARADA, are copied too.
                for (int i = 0; i < gvParadasRuta.DataRowCount; i++)
                {
                    int NumParada = Convert.ToInt32(gvParadasRuta.GetRowCellValue(i, "NUM_PARADA"));

                    ConsultaServRutaParada Cslt_ServRutaParada = new ConsultaServRutaParada();
                    ServRutaParada RutaParadaImportar = Cslt_ServRutaParada.CargarFicha(Convert.ToInt32(TxtCodRuta.Text), NumParada);

                    // Only COD_SERV_RUTA changes to the target route. NUM_PARADA is not set on the
                    // copy.
                    ServRutaParada RutaParada = new ServRutaParada
                    {
                        COD_SERV_RUTA = CodServRuta,
                        HORA_PARADA = RutaParadaImportar.HORA_PARADA,
                        LUGAR_PARADA = RutaParadaImportar.LUGAR_PARADA,
                        POBLACION = RutaParadaImportar.POBLACION,
                        COOR_X = RutaParadaImportar.COOR_X,
                        COOR_Y = RutaParadaImportar.COOR_Y,
                        NUM_PLAZAS = RutaParadaImportar.NUM_PLAZAS,
                        NUM_PLAZAS_DIS = RutaParadaImportar.NUM_PLAZAS_DIS,
                        KMS_ENTRE_PARADA = RutaParadaImportar.KMS_ENTRE_PARADA
                    };
                    RutaParada.Insert();
                }

                Uc_MessageBox.Alert("tAtencion", "MTodasParadasInsertadasEnRuta", Uc_MessageBox.Tipo.Info);

                // After an import of all stops, the form closes. A single import leaves it open,
                // so several stops can be added one at a time.
                Close();
            }
        }

        // Para importar la parada seleccionada
        private void GridParadasRuta_DoubleClick(object sender, EventArgs e)
        {
            ImportarParada();
        }

        #endregion

        /// <summary>
        /// Imports the first selected row. It returns early when nothing is selected or when no
        /// source route code is entered.
        /// </summary>
        private void ImportarParada()
        {
            // Si la lista esta vacía no hacemos nada
            if (gvParadasRuta.GetSelectedRows().Length == 0) return;

            // Sin ruta de origen no se puede cargar la parada
            if (TxtCodRuta.Text == "") return;

            // Si hay algun registro seleccionado lo importamos
            if (!(gvParadasRuta.GetSelectedRows()[0] == GridControl.AutoFilterRowHandle))
            {
                // The first selected handle was checked above not to be the auto-filter row, so it
                // points at a data row.
                int NumParada = Convert.ToInt32(gvParadasRuta.GetRowCellValue(gvParadasRuta.GetSelectedRows()[0], "NUM_PARADA"));

                ConsultaServRutaParada Cslt_ServRutaParada = new ConsultaServRutaParada();
                ServRutaParada RutaParadaImportar = Cslt_ServRutaParada.CargarFicha(Convert.ToInt32(TxtCodRuta.Text), NumParada);

                ServRutaParada RutaParada = new ServRutaParada
                {
                    COD_SERV_RUTA = CodServRuta,
                    HORA_PARADA = RutaParadaImportar.HORA_PARADA,
                    LUGAR_PARADA = RutaParadaImportar.LUGAR_PARADA,
                    POBLACION = RutaParadaImportar.POBLACION,
                    COOR_X = RutaParadaImportar.COOR_X,
                    COOR_Y = RutaParadaImportar.COOR_Y,
                    NUM_PLAZAS = RutaParadaImportar.NUM_PLAZAS,
                    NUM_PLAZAS_DIS = RutaParadaImportar.NUM_PLAZAS_DIS,
                    KMS_ENTRE_PARADA = RutaParadaImportar.KMS_ENTRE_PARADA
                };
                RutaParada.Insert();
            }

            // Only one row is handled per call, even when several rows are selected.
            Uc_MessageBox.Alert("tAtencion", "MParadaInsertadaEnRuta", Uc_MessageBox.Tipo.Info);
        }
    }
}
