/*
 * Lets the user search for and pick a municipality. The grid is filled on Load from the
 * municipality-and-province query, and its filter row narrows the list. Double-click or Aceptar
 * copies the focused row into the three public fields and closes with OK. Cancel leaves those
 * fields at their initial values.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    /// <summary>
    /// Buscador de municipios (tabla de municipios del INE con su provincia): con doble clic o
    /// Aceptar deja el elegido en codPoblacion (0 si no se elige ninguno), descPoblacion y descProvincia.
    /// </summary>
    public class Frm_MunicipiosIne : XtraForm
    {
        public int codPoblacion = 0;
        public string descPoblacion = string.Empty;
        public string descProvincia = string.Empty;

        private readonly GridControl GridMunicipios;
        private readonly GridView gvMunicipios;

        public Frm_MunicipiosIne()
        {
            Text = Utilidades.Traducir("tMunicipios");
            Size = new Size(620, 520);
            StartPosition = FormStartPosition.CenterParent;
            GridMunicipios = new GridControl { Dock = DockStyle.Fill };
            gvMunicipios = new GridView(GridMunicipios);
            GridMunicipios.MainView = gvMunicipios;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btCancelar = new SimpleButton { Text = Utilidades.Traducir("tCancelar"), DialogResult = DialogResult.Cancel };
            SimpleButton btAceptar = new SimpleButton { Text = Utilidades.Traducir("tAceptar") };
            btAceptar.Click += (s, e) => Seleccionar();
            gvMunicipios.DoubleClick += (s, e) => Seleccionar();
            botones.Controls.AddRange(new Control[] { btCancelar, btAceptar });
            Controls.Add(GridMunicipios);
            Controls.Add(botones);
            CancelButton = btCancelar;

            // The code column has an empty caption and zero width, and its last argument is false.
            // Seleccionar reads the code from the underlying data row, not from this column.
            Utilidades.AnadirColumna(gvMunicipios, "COD_MUNICIPIO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvMunicipios, "DESC_MUNICIPIO", Utilidades.Traducir("tMunicipio"), 1, 300);
            Utilidades.AnadirColumna(gvMunicipios, "DESC_PROVINCIA", Utilidades.Traducir("tProvincia"), 2, 200);
            Utilidades.SetAccentInsensitiveFilter(gvMunicipios);
            gvMunicipios.OptionsView.ShowAutoFilterRow = true;
            // The data is queried when the form loads, not when it is constructed.
            Load += (s, e) => GridMunicipios.DataSource = new ConsultaGALLANEX_MunicipioIne().ConsultaProvinciaMunicipio();
        }

        private void Seleccionar()
        {
            // Null when the grid is empty or the focus is on a row that is not a data row, such as
            // the filter row. In that case nothing is copied and the form stays open.
            DataRow fila = gvMunicipios.GetFocusedDataRow();
            if (fila == null) return;
            codPoblacion = Convert.ToInt32(fila["COD_MUNICIPIO"]);
            descPoblacion = Convert.ToString(fila["DESC_MUNICIPIO"]);
            descProvincia = Convert.ToString(fila["DESC_PROVINCIA"]);
            // OK is set only after all three fields have been filled from the same row.
            DialogResult = DialogResult.OK;
        }
    }
}
