using System.Collections.Generic;
using System.Drawing;

namespace GGCSMS.ModuleClass
{
    class Utils
    {
        /// <summary>
        /// Chart colours, taken by row index: one for each of the 12 months and a few more.
        /// </summary>
        public static List<Color> GetColorList()
        {
            return new List<Color>
            {
                Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Cyan,
                Color.Magenta, Color.Gold, Color.Brown, Color.DeepPink, Color.Navy, Color.Olive,
                Color.Teal, Color.Gray, Color.LimeGreen, Color.Coral
            };
        }
    }
}
