/*
 * Wraps the base ski panel for horizontal travel. Each constructor passes true, false and a size
 * to the base (120 by 22 when none is given), then gives the panel its own XYdata. Minimum and
 * Maximum read and write the inherited HRange limits directly.
 */
using System.Windows.Forms;

namespace SkiBtnDLL
{
    public class HorizSkiPanel : SkiPanel   // control that holds a horizontal ski button
    {
        /// <summary>
        /// This panel's own copy of the shared values; XYdata.Load fills it from the static XY
        /// class and StoreXY writes it back.
        /// </summary>
        public XYdata HXY;

        #region constructor

        public HorizSkiPanel() : base (true, false, 120, 22)
        {
            Init();
        }

        public HorizSkiPanel(int wid, int ht) : base(true, false, wid, ht)
        {
            Init();
        }
        #endregion constructor

        private void Init()
        {
            HXY = new XYdata();
        }

        #region properties
        /// <summary>
        /// The value goes straight to HRange.Min, and nothing here keeps it below Maximum.
        /// </summary>
        public int Minimum             // set/get minimum range of skibtn travel
        {
            get
            {
                return HRange.Min;
            }
            set
            {
                HRange.Min = value;
            }
        }

        public int Maximum             // set/get maximum range of skibtn travel
        {
            get
            {
                return HRange.Max;
            }
            set
            {
                HRange.Max = value;
            }
        }
        #endregion properties
    }
}
