//************************************************************************************************************
//* CAPA DE NEGOCIO: "VEHICULO_KILOMETRAJE".																*
//* ARCHIVO: VehiculoKilometraje.cs.																		*
//* DESCRIPCIÓN: Definición de la tabla desde la parte de la lógica de negocio.								*
//* ORIGEN DE DATOS: Desarrollador.																			*
//* INFORMACIÓN ADICIONAL: Última modificación 22/10/2014.													*
//************************************************************************************************************

#region Using

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace Capa_Negocio
{
	/// <summary>
	///	Class VehiculoKilometraje.
	/// </summary>	
	
	public class VehiculoKilometraje
	{
		#region Variables

		private string _sOrigenError;				// Origen del error: ¿clase?;¿método?;¿Conexión?.
		/// <summary>
		/// LlenaDatos never reads ID_COMPANY, so a loaded entity keeps 0 here.
		/// </summary>
		private int _ID_COMPANY;
		private int _COD_VEHICULO;
		private DateTime _FECHA_HORA;
		private decimal _KMS;

		#endregion

		#region Propiedades

		public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}
		public int COD_VEHICULO
		{
			get { return _COD_VEHICULO; }
			set { _COD_VEHICULO = value; }
		}
		public DateTime FECHA_HORA
		{
			get { return _FECHA_HORA; }
			set { _FECHA_HORA = value; }
		}
		public decimal KMS
		{
			get { return _KMS; }
			set { _KMS = value; }
		}

		#endregion

		#region Constructores

		/// <summary>
		/// Constructor.
		/// </summary>
		public VehiculoKilometraje()
		{
			Init();
		}

		#endregion

		#region Métodos Privados

		/// <summary>
		/// Inicializar el objeto.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY = 0;
			_COD_VEHICULO = 0;
			// MinValue and 0 mark an entity that was not loaded. CargarFicha returns it as is when
			// no row exists.
			_FECHA_HORA = System.DateTime.MinValue;
			_KMS = default(decimal);
		}

		#endregion

		#region Métodos Públicos

		/// <summary>
		/// Rellenar los datos de una fila, columna a columna
		/// </summary> 
		/// <param name="dr">Fila con los datos que se desean introducir</param>
		public void LlenaDatos(DataRow dr)
		{
			// Rellenar los datos
		
			if (dr.Table.Columns.IndexOf("COD_VEHICULO")!=-1)
				if (dr["COD_VEHICULO"].ToString().Length>0) COD_VEHICULO=Convert.ToInt32(dr["COD_VEHICULO"]);
			// Columns absent from the row or holding NULL leave the Init defaults. ORIGEN and
			// MATRICULA from the grid query have no field here.
			if (dr.Table.Columns.IndexOf("FECHA_HORA")!=-1)
				if (dr["FECHA_HORA"].ToString().Length>0) FECHA_HORA=Convert.ToDateTime(dr["FECHA_HORA"]);
			if (dr.Table.Columns.IndexOf("KMS")!=-1)
				if (dr["KMS"].ToString().Length>0) KMS=Convert.ToDecimal(dr["KMS"]);
		}

		#endregion
	}
}
