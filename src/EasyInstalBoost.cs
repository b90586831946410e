using OxyPlot;
using OxyPlot.Axes;

namespace JALDAVEL
{
    public static class EasyInstalBoost
    {
        /// <summary>
        /// The mouse wheel and a drag move along the horizontal axis only: the vertical axes
        /// neither zoom nor pan.
        /// </summary>
        public static void EnableAlternativeScroll(PlotModel model)
        {
            foreach (Axis axis in model.Axes)
            {
                if (axis.IsVertical())
                {
                    axis.IsZoomEnabled = false;
                    axis.IsPanEnabled = false;
                }
            }
        }
    }
}
