/*
 * Shows one bank account as a card with a logo, name, balance and IBAN, plus two buttons that
 * raise events carrying the three identifiers given to the constructor. Callers set the display
 * properties. ActualizarUi copies them into the labels on load and again on every client-size
 * change, through ReajustarSize, which also fits the inner panel inside the Padding margins.
 * Button captions are translated from their Tag keys at construction.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    public partial class Uc_Card_CuentaBancaria : UserControl
    {
        /// <summary>
        /// Both events use this signature, so subscribers get the card's identifiers instead of a
        /// sender object.
        /// </summary>
        public delegate void EventHandler(int codEmpresa, int codEmpresaConexionBancaria, int idRegistro);
        public event EventHandler CuentaClick;
        public event EventHandler ConciliacionClick;

        private readonly int _codEmpresa;
        private readonly int _codEmpresaConexionBancaria;
        private readonly int _idRegistro;

        /// <summary>
        /// Hides the inherited Padding, so ReajustarSize reads these margins, which default to 10
        /// on the sides and 5 on the top and bottom.
        /// </summary>
        public Padding Padding { get; set; } = new Padding(10, 5, 10, 5);
        public Image ImagenBanco { get; set; }
        public string NombreCuenta { get; set; }
        public decimal Importe { get; set; }
        public string Iban { get; set; }

        public Uc_Card_CuentaBancaria(int codEmpresa, int codEmpresaConexionBancaria, int idRegistro)
        {
            InitializeComponent();

            _codEmpresa = codEmpresa;
            _codEmpresaConexionBancaria = codEmpresaConexionBancaria;
            _idRegistro = idRegistro;

            // Asignar eventos
            this.ClientSizeChanged += Uc_Card_CuentaBancaria_ClientSizeChanged;

            PnlPadding.Cursor = Cursors.Hand;

            // Traducciones
            BtConciliacion.Text = Utilidades.Traducir(BtConciliacion.Tag.ToString());
            // Each button's Tag holds the translation key, and its designer Text is replaced by
            // the result.
            BtVerMovimientos.Text = Utilidades.Traducir(BtVerMovimientos.Tag.ToString());
        }

        private void Uc_Card_CuentaBancaria_ClientSizeChanged(object sender, EventArgs e)
        {
            ReajustarSize();
        }

        private void ActualizarUi()
        {
            // The logo is scaled to the image label's current size, keeping its aspect ratio.
            ImgBanco.ImageOptions.Image = Utilidades.ResizeImageManteniendoAspectRatio(ImagenBanco, ImgBanco.Size.Width, ImgBanco.Size.Height);

            // Names longer than 24 characters are cut to their first 20 plus "...", so 23 shown;
            // names of 21 to 24 characters show whole. A null name leaves the label empty.
            LblDescripcion.Text = NombreCuenta?.Length > 24 ? NombreCuenta.Substring(0, 20) + "..." : NombreCuenta;
            LblBalance.Text = $"{Globals.MonedaPrefijo} {Utilidades.ImporteSeparadoMillaresToString(Importe)} {Globals.MonedaSufijo}";
            LblIban.Text = Iban;
        }

        private void ReajustarSize()
        {
            // Labels and image are refreshed on load and on resize, so property values set later
            // show after the next ClientSizeChanged.
            ActualizarUi();
            PnlPadding.Location = new Point(Padding.Left, Padding.Top);
            // For example, a 325x119 card with the default margins puts the panel at (10,5) with
            // size 305x109.
            PnlPadding.Size = new Size(this.Size.Width - Padding.Left - Padding.Right, this.Size.Height - Padding.Top - Padding.Bottom);
            this.Refresh();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ActualizarUi();
        }

        private void BtVerMovimientos_Click(object sender, EventArgs e)
        {
            // Without a subscriber, the click does nothing.
            CuentaClick?.Invoke(_codEmpresa, _codEmpresaConexionBancaria, _idRegistro);
        }

        private void BtConciliacion_Click(object sender, EventArgs e)
        {
            ConciliacionClick?.Invoke(_codEmpresa, _codEmpresaConexionBancaria, _idRegistro);
        }
    }
}
