/*
 * Turns a text message into a square QR code bitmap with ZXing, sized by the pixel value given to
 * the constructor. The constructor stores the renderer type and size, and each Encode call builds
 * a fresh writer from them.
 */
using System;

namespace Coder
{
    public class QRCodeGenerator
    {
        #region Private properties and members

        /// <summary>
        /// Instantiated anew on every Encode call and cast to a Bitmap renderer, so the type must
        /// have a parameterless constructor.
        /// </summary>
        private Type Renderer { get; set; }

        // Pixel size of images.
        private int pxSize;

        #endregion Private properties and members

        /// <summary>
        /// Constructor for QRCodeGenerator class
        /// </summary>
        public QRCodeGenerator(int _pxSize = 120)
        {
            Renderer = typeof(ZXing.Rendering.BitmapRenderer);
            // Used for both width and height, so the image is square, 120 by 120 by default.
            pxSize = _pxSize;
        }

        /// <summary>
        /// Encoder method that takes and encodes a message to a QR code
        /// </summary>
        public System.Drawing.Bitmap Encode(string message)
        {
            // Error correction level L gives the most data capacity but the least tolerance to
            // damage.
            ZXing.BarcodeWriter writer = new ZXing.BarcodeWriter
            {
                Format = ZXing.BarcodeFormat.QR_CODE,
                Options = new ZXing.QrCode.QrCodeEncodingOptions
                {
                    CharacterSet = "UTF-8",
                    GS1Format = false,
                    ErrorCorrection = ZXing.QrCode.Internal.ErrorCorrectionLevel.L,
                    Margin = 1,
                    Width = pxSize,
                    Height = pxSize
                },
                Renderer = (ZXing.Rendering.IBarcodeRenderer<System.Drawing.Bitmap>)Activator.CreateInstance(Renderer)
            };

            return writer.Write(message);
        }
    }
}
