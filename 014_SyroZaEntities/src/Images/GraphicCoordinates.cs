/*
 * Holds a rectangle given by two corner points, X1,Y1 and X2,Y2, in whole numbers, tagged with two
 * decimals and two strings. Each property wraps a private field with no checks.
 */
namespace SyroZa.Entities.Images {
    public class GraphicCoordinates {

        private decimal art;
        public decimal Art {
            get { return art; }
            set { art = value; }
        }

        private decimal artArt;
        public decimal ArtArt {
            get { return artArt; }
            set { artArt = value; }
        }

        private string artArtNr;
        public string ArtArtNr {
            get { return artArtNr; }
            set { artArtNr = value; }
        }

        private string code;
        public string Code {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// Nothing orders the corners, so X1 may be larger than X2 and Y1 larger than Y2. A width
        /// taken as X2 - X1 can be negative.
        /// </summary>
        private int x1;
        public int X1 {
            get { return x1; }
            set { x1 = value; }
        }

        private int y1;
        public int Y1 {
            get { return y1; }
            set { y1 = value; }
        }

        private int x2;
        public int X2 {
            get { return x2; }
            set { x2 = value; }
        }

        private int y2;
        public int Y2 {
            get { return y2; }
            set { y2 = value; }
        }
    }
}
