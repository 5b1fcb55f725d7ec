// Replacement for ZXing.Net's Unity binding (BarcodeWriter returning Color32 pixels), written from
// its caller over the real ZXing.Net package, which does the encoding.
using UnityEngine;
using ZXing.Common;

namespace ZXing
{
    public class BarcodeWriter
    {
        public BarcodeFormat Format { get; set; }
        public EncodingOptions Options { get; set; } = new EncodingOptions();

        /// <summary>Options.Width x Options.Height pixels, rows from the bottom as Unity keeps them.</summary>
        public Color32[] Write(string contents)
        {
            BitMatrix matrix = new MultiFormatWriter().encode(contents, Format, Options.Width, Options.Height, Options.Hints);
            var pixels = new Color32[matrix.Width * matrix.Height];
            var black = new Color32(0, 0, 0, 255);
            var white = new Color32(255, 255, 255, 255);
            for (int y = 0; y < matrix.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                    pixels[(matrix.Height - 1 - y) * matrix.Width + x] = matrix[x, y] ? black : white;
            return pixels;
        }
    }
}
