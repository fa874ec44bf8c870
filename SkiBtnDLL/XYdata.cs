/*
 * Keeps one shared set of position values in the static XY class and lets each ski panel hold its
 * own copy in an XYdata instance. Load copies all nine shared values into an instance and StoreXY
 * writes them back. This lets a panel save its state and later restore it into the shared slots.
 * Because XY is static, any code reads the same values, and whatever was stored last is what it
 * gets. SetCursorAtCP moves the mouse cursor to the shared center point.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SkiBtnDLL
{
    public class XYdata         // holds XY variables for one or more SkiPanels
    {

       public float rX;      // floating values for calculations
       public float rY;
       public int iX;        // rounded XY values
       public int iY;
       public int cX;        // center point of skibtn
       public int cY;
       public int dX;        // distance of skibtn from center point
       public int dY;
       public int grdY;   // for vertical skibtn, total degrees traveled with gradient option

        /// <summary>
        /// Overwrites all nine fields of this instance with the current shared values.
        /// </summary>
        public void Load()
        {
            rX = XY.fX;
            rY = XY.fY;
            iX = XY.X;
            iY = XY.Y;
            cX = XY.cpX;
            cY = XY.cpY;
            dX = XY.DeltaX;
            dY = XY.DeltaY;
            grdY = XY.GrDeltaY;
        }

        /// <summary>
        /// Replaces all nine shared values with this instance's fields, discarding whatever another
        /// panel stored there.
        /// </summary>
        public void StoreXY()
        {
            XY.fX = rX;
            XY.fY = rY;
            XY.X = iX;
            XY.Y = iY;
            XY.cpX = cX;
            XY.cpY = cY;
            XY.DeltaX = dX;
            XY.DeltaY = dY;
            XY.GrDeltaY = grdY;
        }
    } 

    /// <summary>
    /// Static storage, so one set of values exists for all panels. Its properties are plain get/set
    /// pairs with no checks.
    /// </summary>
    public static class XY          // common XY global variables
    {
        /// <summary>
        /// Backing fields for the properties below; SetCursorAtCP reads cpx and cpy directly.
        /// </summary>
        private static float floatX;
        private static float floatY;
        private static int intX;
        private static int intY;
        private static int cpx;
        private static int cpy;
        private static int deltaX;
        private static int deltaY;
        private static int grDeltaY;

        /// <summary>
        /// fX and fY carry the unrounded values that map to XYdata.rX and rY, while X and Y carry
        /// the rounded ones.
        /// </summary>
        public static float fX
        {
            get
            {
                return floatX;
            }
            set
            {
                floatX = value;
            }
        }

        public static float fY
        {
            get
            {
                return floatY;
            }
            set
            {
                floatY = value;
            }
        }

        public static int X
        {
            get
            {
                return intX;
            }
            set
            {
                intX = value;
            }
        }

        public static int Y
        {
            get
            {
                return intY;
            }
            set
            {
                intY = value;
            }
        }

        /// <summary>
        /// The center point pair, which SetCursorAtCP combines with its offsets.
        /// </summary>
        public static int cpX
        {
            get
            {
                return cpx;
            }
            set
            {
                cpx = value;
            }
        }

        public static int cpY
        {
            get
            {
                return cpy;
            }
            set
            {
                cpy = value;
            }
        }

        public static int DeltaX
        {
            get
            {
                return deltaX;
            }
            set
            {
                deltaX = value;
            }
        }

        public static int DeltaY
        {
            get
            {
                return deltaY;
            }
            set
            {
                deltaY = value;
            }
        }

        /// <summary>
        /// Paired with XYdata.grdY; there is no X form of this value.
        /// </summary>
        public static int GrDeltaY
        {
            get
            {
                return grDeltaY;
            }
            set
            {
                grDeltaY = value;
            }
        }
        #region functions
        /// <summary>
        /// Treats the center point plus the offsets as a point in the button's client coordinates
        /// and converts it to screen coordinates. For example, cpx 10 and cpy 11 with offsets 1 and
        /// 0 give the client point (11, 11), which PointToScreen shifts by the button's screen
        /// origin.
        /// </summary>
        public static void SetCursorAtCP(Button btn, int cpoffsX, int cpoffsY)
        {   // sets cursor at the center of the skibtn; used at MouseDown event

            Point pt = new System.Drawing.Point(cpx + cpoffsX, cpy + cpoffsY);
            Point pt2 = btn.PointToScreen(pt);
            // Setting Cursor.Position moves the system mouse pointer itself, not just a value
            // inside this control.
            Cursor.Position = pt2;

        }
        #endregion functions
    }
    

}
