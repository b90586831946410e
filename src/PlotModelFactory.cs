/*
 * Builds the three OxyPlot layouts the app uses, each with a dark plot area, white text, gridded
 * linear axes without tick marks and two solid line series of thickness 2. Create maps a ModelType
 * to its builder and returns null for any other value. Each builder first resets the shared static
 * title fields from OxyLang and then copies them into the new axes. Titles written into those
 * fields earlier, for example by OxyTitle, are therefore overwritten by the next build, and
 * changing them after a build does not retitle an existing model. Each model is passed to
 * EasyInstalBoost.EnableAlternativeScroll before it is returned.
 */
using System.Windows.Media;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;


namespace JALDAVEL
{
    public class PlotModelFactory
    {
        /// <summary>
        /// Shared with OxyTitle, which writes user-entered titles here; Axis_x1 is only ever reset
        /// to empty in this class.
        /// </summary>
        public static string Axis_x;
        public static string Axis_x1 = string.Empty;
        public static string Axis_y1;
        public static string Axis_y2 = string.Empty;
        /// <summary>
        /// None of the builders assign this to a PlotModel title; it is only stored for other
        /// readers.
        /// </summary>
        public static string xyTitle;
        public static PlotModel Create(ModelType type)
        {
            // Each call builds a fresh model, so two calls with the same ModelType never share an
            // instance.
            switch (type)
            {
                case ModelType.XYAxis: return CreateXYAxisModel();
                case ModelType.OneyAxis: return CreateOneyAxisModel();
                case ModelType.TwoyAxis: return CreateTwoyAxisModel();
            }

            // Reached for any enum value without a case, so callers get a null model.
            return null;
        }
        

        public static PlotModel CreateOneyAxisModel()
        {
            // Reset before building because the axes below read these fields, so this model always
            // gets the OxyLang defaults and an empty second y title.
            Axis_x = OxyLang.oxyAxis.X;
            Axis_x1 = string.Empty;
            Axis_y1 = OxyLang.oxyAxis.Y;
            Axis_y2 = string.Empty;
            xyTitle = OxyLang.oxyWindow.xyTitle;

            PlotModel oneyAxis = new PlotModel();

            // White model text, a zero border and the dark RGB background; the same palette and
            // axis styling repeat in the other two builders.
            oneyAxis.TextColor = OxyColor.FromRgb(255, 255, 255);
            /*Borders */
            oneyAxis.PlotAreaBorderThickness = new OxyThickness(0, 0, 0, 0);
            oneyAxis.PlotAreaBackground = OxyColor.FromRgb(28, 32, 30);

            var linearAxis1 = new OxyPlot.Axes.LinearAxis();
            linearAxis1.MajorGridlineColor = OxyColor.FromRgb(101, 112, 109);
            linearAxis1.MajorGridlineThickness = 0.8;
            linearAxis1.MinorGridlineColor = OxyColor.FromRgb(63, 71, 68);
            linearAxis1.MinorGridlineThickness = 0.4;
            linearAxis1.Title = Axis_y1;
            linearAxis1.Position = OxyPlot.Axes.AxisPosition.Left;
            linearAxis1.TickStyle = TickStyle.None;
            linearAxis1.TextColor = OxyColor.FromRgb(255, 255, 255);
            linearAxis1.FontSize = 14;
            linearAxis1.TitleFontSize = 18;
            linearAxis1.AxisTitleDistance = 10;
            linearAxis1.AxislineColor = OxyColors.White;
            linearAxis1.IsAxisVisible = true;
            oneyAxis.Axes.Add(linearAxis1);

            // Despite its name this is a linear axis, so x values are plain doubles, not DateTime
            // values.
            var timeAxis0 = new OxyPlot.Axes.LinearAxis();
            timeAxis0.MajorGridlineColor = OxyColor.FromRgb(101, 112, 109);
            timeAxis0.MajorGridlineThickness = 0.8;
            timeAxis0.MinorGridlineColor = OxyColor.FromRgb(63, 71, 68);
            timeAxis0.MinorGridlineThickness = 0.4;
            timeAxis0.Title = Axis_x;
            timeAxis0.Position = OxyPlot.Axes.AxisPosition.Bottom;
            timeAxis0.TickStyle = TickStyle.None;
            timeAxis0.TextColor = OxyColor.FromRgb(255, 255, 255);
            timeAxis0.FontSize = 14;
            timeAxis0.TitleFontSize = 18;
            timeAxis0.AxisTitleDistance = 10;
            timeAxis0.AxislineColor = OxyColors.White;
            timeAxis0.IsAxisVisible = true;
            oneyAxis.Axes.Add(timeAxis0);

            // Both series start with no points, so OxyPlotMode's total for a fresh model is 0.
            var line1 = new LineSeries { Title = OxyLang.oxylist.ULN };
            line1.Color = OxyColors.DodgerBlue;
            line1.LineStyle = LineStyle.Solid;
            line1.StrokeThickness = 2;
            // Neither axis has a Key set here, so both series copy the unset keys and share the
            // left and bottom axes.
            line1.YAxisKey = linearAxis1.Key;
            line1.XAxisKey = timeAxis0.Key;
            oneyAxis.Series.Add(line1);

            var line2 = new LineSeries { Title = OxyLang.oxylist.ULN2 };
            line2.Color = OxyColors.GreenYellow;
            line2.LineStyle = LineStyle.Solid;
            line2.StrokeThickness = 2;
            line2.YAxisKey = linearAxis1.Key;
            line2.XAxisKey = timeAxis0.Key;
            oneyAxis.Series.Add(line2);

            EasyInstalBoost.EnableAlternativeScroll(oneyAxis);
            return oneyAxis;
        }

        /// <summary>
        /// Same as the one-axis model but with a second value axis on the right, so two series with
        /// different scales can share one bottom axis.
        /// </summary>
        public static PlotModel CreateTwoyAxisModel()
        {
            Axis_x = OxyLang.oxyAxis.X;
            Axis_x1 = string.Empty;
            Axis_y1 = OxyLang.oxyAxis.Y;
            Axis_y2 = string.Empty;
            xyTitle = OxyLang.oxyWindow.xyTitle;

            PlotModel twoyAxis = new PlotModel();

            twoyAxis.TextColor = OxyColor.FromRgb(255, 255, 255);
            /*Borders */
            twoyAxis.PlotAreaBorderThickness = new OxyThickness(0, 0, 0, 0);
            twoyAxis.PlotAreaBackground = OxyColor.FromRgb(28, 32, 30);

            var linearAxis1 = new OxyPlot.Axes.LinearAxis();
            linearAxis1.MajorGridlineColor = OxyColor.FromRgb(101, 112, 109);
            linearAxis1.MajorGridlineThickness = 0.8;
            linearAxis1.MinorGridlineColor = OxyColor.FromRgb(63, 71, 68);
            linearAxis1.MinorGridlineThickness = 0.4;
            linearAxis1.Title = Axis_y1;
            linearAxis1.Position = OxyPlot.Axes.AxisPosition.Left;
            linearAxis1.TickStyle = TickStyle.None;
            linearAxis1.TextColor = OxyColor.FromRgb(255, 255, 255);
            linearAxis1.FontSize = 14;
            linearAxis1.TitleFontSize = 18;
            linearAxis1.AxisTitleDistance = 10;
            linearAxis1.AxislineColor = OxyColors.White;
            linearAxis1.IsAxisVisible = true;
            twoyAxis.Axes.Add(linearAxis1);

            var linearAxis2 = new OxyPlot.Axes.LinearAxis();
            linearAxis2.MajorGridlineColor = OxyColor.FromRgb(101, 112, 109);
            linearAxis2.MajorGridlineThickness = 0.8;
            linearAxis2.MinorGridlineColor = OxyColor.FromRgb(63, 71, 68);
            linearAxis2.MinorGridlineThickness = 0.4;
            linearAxis2.Title = Axis_y2;
            linearAxis2.Position = OxyPlot.Axes.AxisPosition.Right;
            // The only explicit key in this file: line2 names it to plot against the right axis
            // while line1 stays on the left.
            linearAxis2.Key = "y2";
            linearAxis2.TickStyle = TickStyle.None;
            linearAxis2.TextColor = OxyColor.FromRgb(255, 255, 255);
            linearAxis2.FontSize = 14;
            linearAxis2.TitleFontSize = 18;
            linearAxis2.AxisTitleDistance = 10;
            linearAxis2.AxislineColor = OxyColors.White;
            linearAxis2.IsAxisVisible = true;
            twoyAxis.Axes.Add(linearAxis2);

            var timeAxis0 = new OxyPlot.Axes.LinearAxis();
            timeAxis0.MajorGridlineColor = OxyColor.FromRgb(101, 112, 109);
            timeAxis0.MajorGridlineThickness = 0.8;
            timeAxis0.MinorGridlineColor = OxyColor.FromRgb(63, 71, 68);
            timeAxis0.MinorGridlineThickness = 0.4;
            timeAxis0.Title = Axis_x;
            timeAxis0.Position = OxyPlot.Axes.AxisPosition.Bottom;
            timeAxis0.TickStyle = TickStyle.None;
            timeAxis0.TextColor = OxyColor.FromRgb(255, 255, 255);
            timeAxis0.FontSize = 14;
            timeAxis0.TitleFontSize = 18;
            timeAxis0.AxisTitleDistance = 10;
            timeAxis0.AxislineColor = OxyColors.White;
            timeAxis0.IsAxisVisible = true;
            twoyAxis.Axes.Add(timeAxis0);

            // Series order is IB then I1, so index 0 is the left-axis series and index 1 the
            // right-axis one.
            var line1 = new LineSeries { Title = OxyLang.oxylist.IB };
            line1.Color = OxyColors.DodgerBlue;
            line1.LineStyle = LineStyle.Solid;
            line1.StrokeThickness = 2;
            line1.YAxisKey = linearAxis1.Key;
            line1.XAxisKey = timeAxis0.Key;
            twoyAxis.Series.Add(line1);

            var line2 = new LineSeries { Title = OxyLang.oxylist.I1 };
            line2.Color = OxyColors.OrangeRed;
            line2.LineStyle = LineStyle.Solid;
            line2.StrokeThickness = 2;
            line2.YAxisKey = linearAxis2.Key;
            line2.XAxisKey = timeAxis0.Key;
            twoyAxis.Series.Add(line2);

            EasyInstalBoost.EnableAlternativeScroll(twoyAxis);
            return twoyAxis;
        }


        /// <summary>
        /// Builds a model with only the bottom axis. No vertical axis is added, and the X and Y1
        /// series set just their x axis key.
        /// </summary>
        public static PlotModel CreateXYAxisModel()
        {
            Axis_x = OxyLang.oxyAxis.X;
            Axis_x1 = string.Empty;
            Axis_y1 = OxyLang.oxyAxis.Y;
            Axis_y2 = string.Empty;
            xyTitle = OxyLang.oxyWindow.xyTitle;

            PlotModel xyAxis = new PlotModel();

            // Uses the named White color where the other builders use FromRgb(255, 255, 255); both
            // give the same color.
            xyAxis.TextColor = OxyColors.White;
            /*Borders */
            xyAxis.PlotAreaBorderThickness = new OxyThickness(0, 0, 0, 0);
            xyAxis.PlotAreaBackground = OxyColor.FromRgb(28, 32, 30);

            var axisTime = new OxyPlot.Axes.LinearAxis();
            axisTime.MajorGridlineColor = OxyColor.FromRgb(101, 112, 109);
            axisTime.MajorGridlineThickness = 0.8;
            axisTime.MinorGridlineColor = OxyColor.FromRgb(63, 71, 68);
            axisTime.MinorGridlineThickness = 0.4;
            axisTime.Title = Axis_x;
            axisTime.Position = OxyPlot.Axes.AxisPosition.Bottom;
            axisTime.TickStyle = TickStyle.None;
            axisTime.TextColor = OxyColor.FromRgb(255, 255, 255);
            axisTime.FontSize = 14;
            axisTime.TitleFontSize = 18;
            axisTime.AxisTitleDistance = 10;
            axisTime.AxislineColor = OxyColors.White;
            axisTime.IsAxisVisible = true;

            xyAxis.Axes.Add(axisTime);

            var lineX = new LineSeries { Title = OxyLang.oxylist.X };

            lineX.Color = OxyColors.DodgerBlue;
            lineX.LineStyle = LineStyle.Solid;
            lineX.StrokeThickness = 2;
            lineX.XAxisKey = axisTime.Key;

            var lineY = new LineSeries { Title = OxyLang.oxylist.Y1 };

            lineY.Color = OxyColors.YellowGreen;
            lineY.LineStyle = LineStyle.Solid;
            lineY.StrokeThickness = 2;
            lineY.XAxisKey = axisTime.Key;

            // Added in X then Y1 order, so series index 0 is X and index 1 is Y1 for any code that
            // reads them by position.
            xyAxis.Series.Add(lineX);
            xyAxis.Series.Add(lineY);

            EasyInstalBoost.EnableAlternativeScroll(xyAxis);
            return xyAxis;

        }
    }
}
