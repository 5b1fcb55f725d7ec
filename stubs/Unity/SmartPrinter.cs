// Stand-in of the outside printer library SmartDLL (a device stand-in, not the real driver): each
// PrintDocument writes what it was given to one new file in the print folder.
using System;
using System.IO;
using System.Threading;

namespace SmartDLL
{
    public class SmartPrinter
    {
        /// <summary>The print folder: a setting, TERMINAL_PRINT_DIR or "prints" under the temp folder.</summary>
        public static string Folder = Environment.GetEnvironmentVariable("TERMINAL_PRINT_DIR") ?? Path.Combine(Path.GetTempPath(), "terminal-prints");
        static int count;

        public void PrintDocument(string text, string logoPath, int logoWidth, string barcodePath, int height, int barcodeHeight, int fontSize)
        {
            Directory.CreateDirectory(Folder);
            string file = Path.Combine(Folder, $"print-{DateTime.Now:yyyyMMdd-HHmmss}-{Interlocked.Increment(ref count):D4}.txt");
            File.WriteAllText(file,
                $"logo: {logoPath} ({logoWidth})\nbarcode: {barcodePath}\nheight: {height}, barcode height: {barcodeHeight}, font size: {fontSize}\n---\n{text}");
            UnityEngine.Debug.Log("printed " + file);
        }
    }
}
