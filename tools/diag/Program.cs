// Prints every error of a csc response file, method bodies included (csc itself stops at declaration errors).
using System; using System.IO; using System.Linq; using Microsoft.CodeAnalysis; using Microsoft.CodeAnalysis.CSharp;
var lines = File.ReadAllLines(args[0]);
var refs = lines.Where(l => l.StartsWith("/reference:")).Select(l => MetadataReference.CreateFromFile(l.Substring(12).Trim('"'))).ToList();
// Source files are the lines wrapped in double quotes, with the quotes trimmed off.
var files = lines.Where(l => l.StartsWith("\"")).Select(l => l.Trim('"')).ToList();
var define = lines.FirstOrDefault(l => l.StartsWith("/define:"));
// With no /define line, no preprocessor symbols are set; otherwise symbols may be split on
// semicolons or commas.
var po = new CSharpParseOptions(LanguageVersion.Latest, preprocessorSymbols: define == null ? null : define.Substring(8).Trim('"').Split(';', ','));
var trees = files.AsParallel().Select(f => CSharpSyntaxTree.ParseText(File.ReadAllText(f), po, f)).ToList();
var comp = CSharpCompilation.Create("x", trees, refs, new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary, allowUnsafe: true));
// Each tree's semantic model also reports method-body errors; the parallel query gives no fixed
// output order.
foreach (var t in trees.AsParallel().SelectMany(t => comp.GetSemanticModel(t).GetDiagnostics()).Where(d => d.Severity == DiagnosticSeverity.Error))
  Console.WriteLine(t.ToString());
