/*
 * Checks that a parameterless QRCodeGenerator yields a 120-by-120 bitmap that ZXing decodes back
 * to a non-ASCII message, and that encoding an empty string throws ArgumentException.
 */
using System;
using Xunit;

namespace Coder.Tests
{
    public class QRCodeGeneratorTests
    {
        [Fact]
        public void EncodeGivesBitmapThatDecodesToMessage()
        {
            using (System.Drawing.Bitmap bitmap = new QRCodeGenerator().Encode("Grüße"))
            {
                Assert.Equal(120, bitmap.Width);
                Assert.Equal(120, bitmap.Height);
                // If Decode returns null, the null-conditional makes the assertion compare null to
                // the message and fail, rather than throw NullReferenceException.
                Assert.Equal("Grüße", new ZXing.BarcodeReader().Decode(bitmap)?.Text);
            }
        }

        [Fact]
        public void EncodeThrowsOnEmptyMessage()
        {
            Assert.Throws<ArgumentException>(() => new QRCodeGenerator().Encode(""));
        }
    }
}
