/*
 * Locates resources embedded in this assembly and classifies single characters against a few fixed
 * constants.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

#pragma warning disable 0168, 0219, 0414

internal static class ResourceHelper {

    public const char Space = ' ';
    public const char Tab = '\t';
    public const char NewLine = '\n';
    public const char ZeroWidthJoiner = '\u200d';
    public const char PlaceholderChar = 'X';


    public static Uri GetResourceUri(string resourceName) {
        AssemblyName assemblyName = new AssemblyName(typeof(ResourceHelper).Assembly.FullName);
        // Builds a WPF-style pack path: for example, assembly Lib and img.png give
        // /Lib;component/img.png.
        string path = "/" + assemblyName.Name + ";component/" + resourceName;
        Uri uri = new Uri(path, UriKind.Relative);
        return uri;
    }

    public static Stream GetResourceStream(string resourceName) {
        // GetManifestResourceStream returns null when no manifest resource has this name.
        Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
        return stream;
    }

    /// <summary>
    /// Only '\n' counts, so a '\r' is not treated as a line break here.
    /// </summary>
    public static bool IsNewLine(char ch) {
        return ch == NewLine;
    }

    public static bool IsTab(char ch) {
        return ch == Tab;
    }

    public static bool IsSpace(char ch) {
        return ch == Space;
    }
}
