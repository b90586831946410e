using OxyPlot;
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
            mode.Model = PlotModelFactory.Create(mode.CurrentModel);
            var first = (LineSeries)mode.Model.Series[0];
            var second = (LineSeries)mode.Model.Series[1];
            first.Points.Add(new DataPoint(0, 1));
            first.Points.Add(new DataPoint(1, 2));
            second.Points.Add(new DataPoint(0, 3));

            Assert.Equal(3, mode.TotalNumberOfPoints);
        }
    }
}
