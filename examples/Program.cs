namespace Coder.Example
{
    public static class Program
    {
        /// <summary>
        /// Encodes args[0] to a QR code of args[2] pixels and saves it as a PNG file at args[1]
        /// </summary>
        public static void Main(string[] args)
        {
            using (System.Drawing.Bitmap bitmap = new QRCodeGenerator(int.Parse(args[2])).Encode(args[0]))
            {
                bitmap.Save(args[1], System.Drawing.Imaging.ImageFormat.Png);
            }
        }
    }
}
