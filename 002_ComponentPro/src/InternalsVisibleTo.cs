// The viewer part (003) builds on this part's internal classes (matrix, text positions, readers).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("ComponentPro.PdfViewer")]
