// Stand-in for Microsoft Office's Excel COM interop (Microsoft.Office.Interop.Excel): Office and COM
// don't exist here. It reads real workbooks (.xlsx) through ClosedXML, with the members the program
// calls: Workbooks.Open, Worksheets[n], UsedRange, Rows.Count, Cells[row, column], Value2, Text.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    [ComImport, Guid("a9402478-c469-401d-b421-8879ab7de162")]
    public class ObjetoComImportado { }

    // The objects the program hands to Marshal.(Final)ReleaseComObject are COM objects for Mono: their class derives from
    // a [ComImport] class and its static constructor calls Registrar, so that `new` takes their IUnknown from Crear.
    // Each object gets its own IUnknown, made here: QueryInterface answers E_NOINTERFACE, AddRef and Release count nothing.
    // (Mono prints once that it can't resolve the [ComImport] class's constructor; it needs none.)
    public class ObjetoCom : ObjetoComImportado
    {
        private delegate int QueryInterface(IntPtr yo, ref Guid iid, out IntPtr interfaz);
        private delegate int Referencia(IntPtr yo);

        private static readonly QueryInterface consulta = (IntPtr yo, ref Guid iid, out IntPtr interfaz) => { interfaz = IntPtr.Zero; return unchecked((int)0x80004002); };
        private static readonly Referencia referencia = yo => 1;
        private static readonly IntPtr vtabla = Marshal.AllocHGlobal(3 * IntPtr.Size);

        static ObjetoCom()
        {
            Marshal.WriteIntPtr(vtabla, 0, Marshal.GetFunctionPointerForDelegate(consulta));
            Marshal.WriteIntPtr(vtabla, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(referencia));
            Marshal.WriteIntPtr(vtabla, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(referencia));
        }

        protected static void Registrar() => ExtensibleClassFactory.RegisterObjectCreationCallback(Crear);

        private static IntPtr Crear(IntPtr agregado)
        {
            IntPtr unknown = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(unknown, vtabla);
            return unknown;
        }
    }

    public class Application : ObjetoCom
    {
        static Application() { Registrar(); }

        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
            foreach (Workbook libro in Workbooks.Abiertos.ToList())
                libro.Close();
        }
    }

    public class Workbooks
    {
        internal readonly System.Collections.Generic.List<Workbook> Abiertos = new System.Collections.Generic.List<Workbook>();

        public Workbook Open(string Filename, params object[] opciones)
        {
            // Read from a stream, so a workbook named .xls (as the program's own exports are) opens too.
            Workbook libro;
            using (var datos = System.IO.File.OpenRead(Filename)) libro = new Workbook(this, new XLWorkbook(datos));
            Abiertos.Add(libro);
            return libro;
        }
    }

    public interface _Workbook
    {
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public class Workbook : ObjetoCom, _Workbook
    {
        static Workbook() { Registrar(); }

        private readonly Workbooks coleccion;
        // A property: another object's fields can't be read through a COM object.
        internal XLWorkbook Libro { get; private set; }

        internal Workbook(Workbooks coleccion, XLWorkbook libro)
        {
            this.coleccion = coleccion;
            Libro = libro;
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; }

        // The program only reads workbooks, so closing saves nothing whatever SaveChanges says.
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            Libro?.Dispose();
            Libro = null;
            coleccion.Abiertos.Remove(this);
        }
    }

    public class Sheets
    {
        private readonly Workbook libro;

        internal Sheets(Workbook libro) { this.libro = libro; }

        // Sheets are numbered from 1, or named.
        public Worksheet this[object index] =>
            new Worksheet(index is string nombre ? libro.Libro.Worksheet(nombre) : libro.Libro.Worksheet(Convert.ToInt32(index)));
    }

    public class Worksheet : ObjetoCom
    {
        static Worksheet() { Registrar(); }

        private readonly IXLWorksheet hoja;

        internal Worksheet(IXLWorksheet hoja) { this.hoja = hoja; }

        // From the first used cell to the last one; an empty sheet gives the single cell A1.
        public Range UsedRange
        {
            get
            {
                IXLRange usado = hoja.RangeUsed();
                return usado == null
                    ? new Range(hoja, 1, 1, 1, 1)
                    : new Range(hoja, usado.FirstRow().RowNumber(), usado.FirstColumn().ColumnNumber(),
                                usado.LastRow().RowNumber(), usado.LastColumn().ColumnNumber());
            }
        }
    }

    public class Range : ObjetoCom
    {
        static Range() { Registrar(); }

        private readonly IXLWorksheet hoja;
        private readonly int fila, columna, ultimaFila, ultimaColumna;

        internal Range(IXLWorksheet hoja, int fila, int columna, int ultimaFila, int ultimaColumna)
        {
            this.hoja = hoja;
            this.fila = fila;
            this.columna = columna;
            this.ultimaFila = ultimaFila;
            this.ultimaColumna = ultimaColumna;
        }

        public Range Cells => this;

        public Range Rows => this;

        public int Count => ultimaFila - fila + 1;

        // Row and column are counted from the range's first cell, starting at 1.
        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int f = fila + Convert.ToInt32(RowIndex) - 1, c = columna + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(hoja, f, c, f, c);
            }
        }

        private IXLCell Celda => hoja.Cell(fila, columna);

        // Numbers, dates included, come as double, text as string, an empty cell as null.
        public object Value2
        {
            get
            {
                object valor = get_Value();
                return valor is DateTime fecha ? fecha.ToOADate() : valor is TimeSpan hora ? hora.TotalDays : valor;
            }
        }

        public object get_Value(object RangeValueDataType = null)
        {
            XLCellValue valor = Celda.Value;
            switch (valor.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return valor.GetBoolean();
                case XLDataType.Number: return valor.GetNumber();
                case XLDataType.DateTime: return valor.GetDateTime();
                case XLDataType.TimeSpan: return valor.GetTimeSpan();
                case XLDataType.Error: return (int)valor.GetError();
                default: return valor.GetText();
            }
        }

        // The cell's value as the sheet shows it.
        public string Text => Celda.GetFormattedString();
    }
}
