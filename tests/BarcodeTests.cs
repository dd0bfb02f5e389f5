/*
 * Checks that ClassModule.BuildBarcode turns a number into a 250 by 100 GIF whose barcode, read
 * back with ZXing, scans as that same number. Read is shared with the report tests, which use it
 * to turn shown pictures into text.
 */
using System.Drawing;
using System.IO;
using appEasy2Print.Architecture;
using Xunit;

namespace appEasy2Print.Tests
{
    public class BarcodeTests
    {
        public static string Read(Image image)
        {
            // Gives null when ZXing finds no barcode in the picture.
            return new ZXing.BarcodeReader().Decode((Bitmap)image)?.Text;
        }

        [Fact]
        public void BuildBarcodeGivesAGifThatScansAsTheNumber()
        {
            byte[] gif = new ClassModule().BuildBarcode("1000");

            using (Image image = Image.FromStream(new MemoryStream(gif)))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Gif, image.RawFormat);
                Assert.Equal(new Size(250, 100), image.Size);
                Assert.Equal("1000", Read(image));
            }
        }
    }
}
