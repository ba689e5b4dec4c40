/*
 * Shows the global calendars for one year in a grid and, when the user confirms a single row,
 * copies that calendar's twelve month strings into a new holiday record for a client, driver or
 * route block, chosen by the table name passed in. Confirmation comes from the accept button, the
 * Enter key or a double-click on the grid, and all three run Aceptar. When an existing holiday
 * code is given, that record is deleted before the new one is inserted, so the import replaces it.
 * Recargar becomes true once Aceptar finishes, so the caller can tell whether to refresh.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_Calendario_ImportarCalendariosGlobales : XtraForm
    {
        /// <summary>
        /// Picks which holiday entity Aceptar writes. Any value other than the three compared
        /// strings inserts nothing, but still sets Recargar and closes the form.
        /// </summary>
        string Tabla;
        /// <summary>
        /// A value of -1 means there is no existing holiday record to delete before the insert.
        /// </summary>
        int CodFestivo;
        /// <summary>
        /// Owner key of the new record: client, driver or route block code, depending on Tabla.
        /// </summary>
        int Codigo;
        /// <summary>
        /// Filters the grid query, is stored as text in ANY_CALENDARIO and fills the %ANO%
        /// placeholder in the error message.
        /// </summary>
        int Ano;
        public bool Recargar = false;

        /// <summary>
        /// Translation and focus styling run after InitializeComponent so that the controls they
        /// act on already exist.
        /// </summary>
        public Frm_Calendario_ImportarCalendariosGlobales(string Tabla, int CodFestivo, int Codigo, int Ano)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.Tabla = Tabla;
            this.CodFestivo = CodFestivo;
            this.Codigo = Codigo;
            this.Ano = Ano;
        }

        private void Frm_Calendario_ImportarCalendariosGlobales_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            // Clearing first keeps columns from being added twice if the data is loaded again;
            // COD_CALENDARIO is added so Aceptar can read the row key back.
            gvCalendarios.Columns.Clear();
            Utilidades.AnadirColumna(this.gvCalendarios, "COD_CALENDARIO", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvCalendarios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 10, 10);
            Utilidades.AnadirColumna(this.gvCalendarios, "EJERCICIO", Utilidades.Traducir("tAño"), 20, 10);
        GridCalendarios.DataSource = new ConsultaCalendarioEjercicio().ConsultaGrid(Ano);
        }

        private void Aceptar()
        {
            // Only an exact single selection goes on; with zero or several selected rows the
            // method does nothing.
            int[] i = gvCalendarios.GetSelectedRows();

            if (i.Length == 1)
            {
                // The auto filter row can be selected but holds no data, so it is ignored.
                if (i[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                // A null year means the chosen calendar has no definition for Ano. With Ano 2024
                // the translated message gets "2024" in place of %ANO%.
                if (gvCalendarios.GetRowCellValue(i[0], "EJERCICIO") == DBNull.Value)
                {
                    string Men = Utilidades.Traducir("MNoExisteElCalendarioDefinidoParaElAno");
                    Men = Men.Replace("%ANO%", Ano.ToString());

                    Uc_MessageBox.AlertMensajeNoTag(Utilidades.Traducir("tError"), Men, Uc_MessageBox.Tipo.Error);
                    return;
                }

                // The waiting form opened here is closed at the end of this method.
                Utilidades.MostrarWaitingForm();

                int COD_CALENDARIO = Convert.ToInt32(gvCalendarios.GetRowCellValue(i[0], "COD_CALENDARIO"));
                int EJERCICIO = Convert.ToInt32(gvCalendarios.GetRowCellValue(i[0], "EJERCICIO"));

                // The month strings MES1 to MES12 of this record are the source for every branch
                // below.
                CalendarioEjercicio ficha = new ConsultaCalendarioEjercicio().CargarFicha(COD_CALENDARIO, EJERCICIO);

                if (Tabla == "CLIENTE_FESTIVO")
                {
                    if (CodFestivo != -1)
                    {
                        // The client lookup takes the year as an extra key; the driver and route
                        // block lookups use only owner and code.
                        ClienteFestivo ficha1 = new ConsultaClienteFestivo().CargarFicha(Codigo, CodFestivo, Ano.ToString());
                        ficha1.Delete();
                    }

                    ClienteFestivo ficha2 = new ClienteFestivo();
                    ficha2.COD_CLIENTE = Codigo;
                    // The new code is the value RecuperaId returns for this client plus one, so 3
                    // gives 4. The other two branches call RecuperaId without an owner.
                    ficha2.COD_FESTIVO = new ConsultaClienteFestivo().RecuperaId(ficha2.COD_CLIENTE) + 1;
                    ficha2.ANY_CALENDARIO = Ano.ToString();
                    // Every "O" in each month string becomes "N", so "NOON" is stored as "NNNN".
                    ficha2.MES1 = ficha.MES1.Replace("O", "N");
                    ficha2.MES2 = ficha.MES2.Replace("O", "N");
                    ficha2.MES3 = ficha.MES3.Replace("O", "N");
                    ficha2.MES4 = ficha.MES4.Replace("O", "N");
                    ficha2.MES5 = ficha.MES5.Replace("O", "N");
                    ficha2.MES6 = ficha.MES6.Replace("O", "N");
                    ficha2.MES7 = ficha.MES7.Replace("O", "N");
                    ficha2.MES8 = ficha.MES8.Replace("O", "N");
                    ficha2.MES9 = ficha.MES9.Replace("O", "N");
                    ficha2.MES10 = ficha.MES10.Replace("O", "N");
                    ficha2.MES11 = ficha.MES11.Replace("O", "N");
                    ficha2.MES12 = ficha.MES12.Replace("O", "N");
                    ficha2.Insert();
                }
                else if (Tabla == "CONDUCTOR_FESTIVO")
                {
                    if (CodFestivo != -1)
                    {
                        ConductorFestivo ficha1 = new ConsultaConductorFestivo().CargarFicha(Codigo, CodFestivo);
                        ficha1.Delete();
                    }

                    ConductorFestivo ficha2 = new ConductorFestivo();
                    ficha2.COD_CONDUCTOR = Codigo;
                    ficha2.COD_FESTIVO = new ConsultaConductorFestivo().RecuperaId() + 1;
                    ficha2.ANY_CALENDARIO = Ano.ToString();
                    ficha2.MES1 = ficha.MES1.Replace("O", "N");
                    ficha2.MES2 = ficha.MES2.Replace("O", "N");
                    ficha2.MES3 = ficha.MES3.Replace("O", "N");
                    ficha2.MES4 = ficha.MES4.Replace("O", "N");
                    ficha2.MES5 = ficha.MES5.Replace("O", "N");
                    ficha2.MES6 = ficha.MES6.Replace("O", "N");
                    ficha2.MES7 = ficha.MES7.Replace("O", "N");
                    ficha2.MES8 = ficha.MES8.Replace("O", "N");
                    ficha2.MES9 = ficha.MES9.Replace("O", "N");
                    ficha2.MES10 = ficha.MES10.Replace("O", "N");
                    ficha2.MES11 = ficha.MES11.Replace("O", "N");
                    ficha2.MES12 = ficha.MES12.Replace("O", "N");
                    ficha2.Insert();
                }
                else if (Tabla == "SERV_RUTA_BLOQUE_FESTIVO")
                {
                    if (CodFestivo != -1)
                    {
                        ServRutaBloqueFestivo ficha1 = new ConsultaServRutaBloqueFestivo().CargarFicha(Codigo, CodFestivo);
                        ficha1.Delete();
                    }

                    ServRutaBloqueFestivo ficha2 = new ServRutaBloqueFestivo();
                    ficha2.COD_SERV_RUTA_BLOQUE = Codigo;
                    ficha2.COD_FESTIVO = new ConsultaServRutaBloqueFestivo().RecuperaId() + 1;
                    ficha2.ANY_CALENDARIO = Ano.ToString();
                    ficha2.MES1 = ficha.MES1.Replace("O", "N");
                    ficha2.MES2 = ficha.MES2.Replace("O", "N");
                    ficha2.MES3 = ficha.MES3.Replace("O", "N");
                    ficha2.MES4 = ficha.MES4.Replace("O", "N");
                    ficha2.MES5 = ficha.MES5.Replace("O", "N");
                    ficha2.MES6 = ficha.MES6.Replace("O", "N");
                    ficha2.MES7 = ficha.MES7.Replace("O", "N");
                    ficha2.MES8 = ficha.MES8.Replace("O", "N");
                    ficha2.MES9 = ficha.MES9.Replace("O", "N");
                    ficha2.MES10 = ficha.MES10.Replace("O", "N");
                    ficha2.MES11 = ficha.MES11.Replace("O", "N");
                    ficha2.MES12 = ficha.MES12.Replace("O", "N");
                    ficha2.Insert();
                }

                Utilidades.CerrarWaitingForm();

                // Set before Close so the caller sees it once the dialog has closed.
                Recargar = true;
                this.Close();
            }
        }

        private void GridCalendarios_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key confirms; other keys keep their default grid behaviour.
            if (e.KeyCode == Keys.Return) Aceptar();
        }

        private void GridCalendarios_DoubleClick(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
    }
}
