/*
 * Dialog that creates or edits one SeguroTipo record, with the mode string _sEstado fixed by the
 * constructor used: the parameterless one sets INSERT and the id one sets UPDATE. On load, INSERT
 * proposes a code and UPDATE fills both fields from CargarFicha. Accept validates the two fields,
 * builds a SeguroTipo, saves it according to the mode and closes only on success.
 */
using Capa_Negocio;
using DevExpress.Utils.Extensions;
using System.Globalization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
	public partial class Frm_SeguroTipo : DevExpress.XtraEditors.XtraForm
	{
		private void Frm_InicializarForm()
		{
			InitializeComponent();
			Utiles.Utilidades.AplicarIdiomaFormulario(this);
			Utiles.Utilidades.EstiloFocus(this);
			sOrigenError = GetType().ToString();
		}

		private string _sEstado;
		public int iUltimoIdInsertado;
		public string sOrigenError;
		int id;
		public Frm_SeguroTipo(int id)
		{
			this.Frm_InicializarForm();
			this._sEstado = "UPDATE";
			this.id = id;
			Utiles.Utilidades.BloquearTxt(this.TxtCodigo);
		}

		public Frm_SeguroTipo()
		{
			this.Frm_InicializarForm();
			this._sEstado = "INSERT";
		}

		private void Frm_SeguroTipo_Load(object sender, EventArgs e)
		{
			ConsultaSeguroTipo data = new ConsultaSeguroTipo();
			if (this._sEstado == "INSERT")
			{
				// The proposed code is one more than RecuperaId returns; for example 7 gives "8".
				this.TxtCodigo.Text = (data.RecuperaId() + 1).ToString();
			}
			else if (this._sEstado == "UPDATE")
			{
				SeguroTipo ficha = data.CargarFicha(this.id);
				this.TxtCodigo.Text = Convert.ToString(ficha.COD_SEGURO_TIPO);
				this.TxtNombre.Text = ficha.NOMBRE;
			}
		}

		private void BtCancelar_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void BtAceptar_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			list.Add(this.TxtCodigo.Name.ToString());
			list.Add(this.TxtNombre.Name.ToString());
			// ValidarForm gets the names of the two required fields, and a false result leaves the
			// form open with nothing saved.
			if (!Utiles.ValidarFormularios.ValidarForm(this, list.ToArray()))
			{
				return;
			}
			SeguroTipo t = new SeguroTipo();
			ConsultaSeguroTipo consulta = new ConsultaSeguroTipo();
			// The n0 mask can show group separators, so AllowThousands with the current culture
			// lets "1,234" parse as 1234 in en-US.
			t.COD_SEGURO_TIPO = int.Parse(this.TxtCodigo.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
			t.NOMBRE = this.TxtNombre.Text;
			if (this._sEstado.Equals(("UPDATE")))
			{
				int result = t.Update();
				// A result of -1 means failure and keeps the dialog open for retry.
				if (result == -1)
				{
					UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
				}
				else
				{
					this.iUltimoIdInsertado = t.COD_SEGURO_TIPO;
					this.Close();
				}
			}
			else if (this._sEstado == "INSERT")
			{
				// A duplicate code is rejected here, before Insert is called.
				if (consulta.Existe(t.COD_SEGURO_TIPO))
				{
					UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error);
				}
				else
				{
					int result = t.Insert();
					if (result == -1)
					{
						UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
					}
					else
					{
						// The saved code stays in this public field after Close, where the caller
						// can read it.
						this.iUltimoIdInsertado = t.COD_SEGURO_TIPO;
						this.Close();
					}
				}
			}
		}

		private void Frm_SeguroTipo_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is enabled in the designer, so Escape reaches this handler even while a
			// child control has focus.
			if (e.KeyCode == Keys.Escape) this.Close();
		}
	}
}
