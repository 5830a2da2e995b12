// Stand-in for DevExpress.XtraPrinting and DevExpress.Utils.PointFloat as the report classes use them:
// borders, padding, alignment, barcode symbologies, shapes and image sources, kept as plain values
// that the stand-in report renderer (XtraReports.cs) reads.
using System;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }

    public enum BorderDashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Double }

    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }

    public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze, Cover }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi;
        }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    public abstract class BarCodeGeneratorBase
    {
        public abstract string Name { get; }
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        public override string Name { get { return "Code128"; } }
    }

    public class QRCodeGenerator : BarCodeGeneratorBase
    {
        public override string Name { get { return "QRCode"; } }
    }
}

namespace DevExpress.XtraPrinting.BarCode.Native
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraPrinting.Shape
{
    public abstract class ShapeBase { }

    public class ShapeRectangle : ShapeBase
    {
        public int Fillet { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    /// <summary>An image given as base64 text under a format name ("img").</summary>
    public class ImageSource
    {
        public ImageSource(string format, string data)
        {
            Format = format;
            Data = data;
        }

        public ImageSource(Image image)
        {
            Image = image;
        }

        public string Format { get; }
        public string Data { get; }
        private Image _image;

        public Image Image
        {
            get
            {
                if (_image == null && !string.IsNullOrEmpty(Data))
                    using (var stream = new MemoryStream(Convert.FromBase64String(Data)))
                        _image = new Bitmap(Image.FromStream(stream));
                return _image;
            }
            private set { _image = value; }
        }
    }
}
