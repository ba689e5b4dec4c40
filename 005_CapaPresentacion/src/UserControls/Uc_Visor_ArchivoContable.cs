using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.UserControls
{
    /// <summary>
    /// Visor de un archivo de texto del enlace contable. Con CaracteresZebra (anchos de los campos
    /// de cada línea, por índice de línea) los campos se pintan con fondos alternos.
    /// </summary>
    public class Uc_Visor_ArchivoContable : UserControl
    {
        private readonly RichTextBox TxtArchivo = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };
        private string _PathArchivoAVisualizar;

        public Dictionary<int, List<int>> CaracteresZebra { get; set; }

        public Uc_Visor_ArchivoContable()
        {
            Controls.Add(TxtArchivo);
        }

        public string PathArchivoAVisualizar
        {
            get { return _PathArchivoAVisualizar; }
            set
            {
                _PathArchivoAVisualizar = value;
                TxtArchivo.Clear();
                if (string.IsNullOrEmpty(value) || !File.Exists(value)) return;
                string[] lineas = File.ReadAllLines(value);
                TxtArchivo.Text = string.Join("\n", lineas);
                if (CaracteresZebra == null) return;
                int inicioLinea = 0;
                for (int i = 0; i < lineas.Length; i++)
                {
                    List<int> anchos;
                    if (CaracteresZebra.TryGetValue(i, out anchos) && anchos != null)
                    {
                        int pos = 0;
                        for (int c = 0; c < anchos.Count && pos < lineas[i].Length; c++)
                        {
                            TxtArchivo.Select(inicioLinea + pos, System.Math.Min(anchos[c], lineas[i].Length - pos));
                            TxtArchivo.SelectionBackColor = c % 2 == 0 ? Color.White : Color.LightSteelBlue;
                            pos += anchos[c];
                        }
                    }
                    inicioLinea += lineas[i].Length + 1;
                }
                TxtArchivo.Select(0, 0);
            }
        }
    }
}
