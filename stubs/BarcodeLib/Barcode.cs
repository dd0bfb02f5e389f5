// Stand-in for BarcodeLib, which no package registry here serves: only what
// ClassModule.GetBarcode calls. The Code 128 encoding is handed to ZXing.Net.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace BarcodeLib
{
    public enum TYPE { CODE128 }
    public enum AlignmentPositions { CENTER }
    public enum LabelPositions { BOTTOMCENTER }
    public enum SaveTypes { GIF }

    public class Barcode
    {
        Image image;

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public bool IncludeLabel { get; set; }
        public AlignmentPositions Alignment { get; set; }
        public LabelPositions LabelPosition { get; set; }
        public ImageFormat ImageFormat { get; set; }
        public Font LabelFont { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }

        /// <summary>
        /// Draws the bars centred on a Width x Height image, a whole number of pixels per module
        /// with a quiet zone of ten modules on each side, and the text centred below them.
        /// </summary>
        public Image Encode(TYPE type, string data)
        {
            bool[] modules = new ZXing.OneD.Code128Writer().encode(data);
            int module = Width / (modules.Length + 20);
            int left = (Width - module * modules.Length) / 2;
            int bars = IncludeLabel ? Height - LabelFont.Height : Height;

            Bitmap bitmap = new Bitmap(Width, Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                for (int i = 0; i < modules.Length; i++)
                    if (modules[i])
                        g.FillRectangle(brush, left + i * module, 0, module, bars);
                if (IncludeLabel)
                    g.DrawString(data, LabelFont, brush, new RectangleF(0, bars, Width, Height - bars),
                        new StringFormat { Alignment = StringAlignment.Center });
            }
            image = bitmap;
            return image;
        }

        public byte[] GetImageData(SaveTypes savetype)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Gif);
                return ms.ToArray();
            }
        }
    }
}
