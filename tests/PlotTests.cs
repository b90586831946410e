/*
 * Checks the charts built by PlotModelFactory: counting points through OxyPlotMode, updating every
 * layout without error, the axis titles and placement, and which axes allow zoom and pan.
 */
using System;
using System.Linq;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using Xunit;

namespace JALDAVEL.Tests
{
    public class PlotTests
    {
        [Fact]
        public void TotalNumberOfPoints_SumsThePointsOfEverySeries()
        {
            var mode = new OxyPlotMode();
            // OxyPlotMode does not build its own model, so it is given one the same way MainWindow
            // does.
            mode.Model = PlotModelFactory.Create(mode.CurrentModel);
            var first = (LineSeries)mode.Model.Series[0];
            var second = (LineSeries)mode.Model.Series[1];
            first.Points.Add(new DataPoint(0, 1));
            first.Points.Add(new DataPoint(1, 2));
            second.Points.Add(new DataPoint(0, 3));

            // Two points in the first series plus one in the second give 3.
            Assert.Equal(3, mode.TotalNumberOfPoints);
        }

        [Fact]
        public void EveryLayout_DrawsWithoutError_WithTheXTitleAtTheBottom()
        {
            foreach (ModelType type in Enum.GetValues(typeof(ModelType)))
            {
                PlotModel model = PlotModelFactory.Create(type);
                foreach (LineSeries series in model.Series)
                {
                    series.Points.Add(new DataPoint(0, 1));
                    series.Points.Add(new DataPoint(1, 2));
                }
                ((IPlotModel)model).Update(true);

                Assert.Null(model.GetLastPlotException());
                Assert.Contains(model.Axes, a => a.Position == AxisPosition.Bottom && a.Title == OxyLang.oxyAxis.X);
                if (type == ModelType.TwoyAxis)
                {
                    // In this layout the second series is bound to the right-hand axis.
                    Assert.Equal(AxisPosition.Right, ((LineSeries)model.Series[1]).YAxis.Position);
                }
            }
        }

        [Fact]
        public void EnableAlternativeScroll_LeavesZoomAndPanToTheHorizontalAxis()
        {
            PlotModel model = PlotModelFactory.Create(ModelType.TwoyAxis);

            Assert.All(model.Axes.Where(a => a.IsVertical()), a => Assert.False(a.IsZoomEnabled || a.IsPanEnabled));
            // Assert.Single also fails if there is more than one horizontal axis.
            Axis horizontal = Assert.Single(model.Axes, a => a.IsHorizontal());
            Assert.True(horizontal.IsZoomEnabled && horizontal.IsPanEnabled);
        }
    }
}
