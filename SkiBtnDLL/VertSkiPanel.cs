/*
 * Wraps the base ski panel for vertical travel. Each constructor passes false, true and a size to
 * the base (22 by 120 when none is given), then gives the panel its own XYdata. Minimum and
 * Maximum read and write the inherited VRange limits directly.
 */
using System.Windows.Forms;

namespace SkiBtnDLL
{
    public class VertSkiPanel : SkiPanel   // control that holds a vertical ski button
    {
        /// <summary>
        /// This panel's own copy of the shared values, moved to and from XY by Load and StoreXY.
        /// </summary>
        public XYdata VXY;

        #region constructor

        public VertSkiPanel() : base(false, true, 22, 120)
        {
            Init();
        }

        public VertSkiPanel(int wid, int ht) : base(false, true, wid, ht)
        {
            Init();
        }
        #endregion constructor

        private void Init()
        {
            VXY = new XYdata();
        }

        #region properties
        /// <summary>
        /// The value goes straight to VRange.Min, and nothing here keeps it below Maximum.
        /// </summary>
        public int Minimum             // set/get minimum range of skibtn travel
        {
            get
            {
                return VRange.Min;
            }
            set
            {
                VRange.Min = value;
            }
        }

        public int Maximum             // set/get maximum range of skibtn travel
        {
            get
            {
                return VRange.Max;
            }
            set
            {
                VRange.Max = value;
            }
        }
        #endregion properties
    }
}
