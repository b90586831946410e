/*
 * Holds six numbered plot slots, each pairing a ModelType with a PlotModel, plus a point total for
 * each slot. Setters only store the value and raise no change notification, so a view sees a
 * replaced model only when it reads the property again. Suffixes match across members: Model0 goes
 * with CurrentModel0 and TotalNumberOfPoints0, and likewise for the empty, 1, 11, 2 and 3
 * suffixes.
 */
using System.Linq;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;


namespace JALDAVEL
{
    public class OxyPlotMode : Observable
    {
        /// <summary>
        /// Records which PlotModelFactory layout the matching Model slot was built from; nothing
        /// here keeps the two in step.
        /// </summary>
        private ModelType currentmodel0;
        public ModelType CurrentModel0
        {
            get { return this.currentmodel0; }
            set
            {
                this.currentmodel0 = value;
            }
        }
        private ModelType currentmodel;
        public ModelType CurrentModel
        {
            get { return this.currentmodel; }
            set
            {
                this.currentmodel = value;
            }
        }
        private ModelType currentmodel1;
        public ModelType CurrentModel1
        {
            get { return this.currentmodel1; }
            set
            {
                this.currentmodel1 = value;
            }
        }
        private ModelType currentmodel11;
        public ModelType CurrentModel11
        {
            get { return this.currentmodel11; }
            set
            {
                this.currentmodel11 = value;
            }
        }
        private ModelType currentmodel2;
        public ModelType CurrentModel2
        {
            get { return this.currentmodel2; }
            set
            {
                this.currentmodel2 = value;
            }
        }
        private ModelType currentmodel3;
        public ModelType CurrentModel3
        {
            get { return this.currentmodel3; }
            set
            {
                this.currentmodel3 = value;
            }
        }

        /// <summary>
        /// Null until assigned from outside, and the point-total properties below throw
        /// NullReferenceException while their slot is null.
        /// </summary>
        private PlotModel model0;
        public PlotModel Model0
        {
            get { return this.model0; }
            set
            {
                this.model0 = value;
            }
        }
        private PlotModel model;
        public PlotModel Model
        {
            get { return this.model; }
            set
            {
                this.model = value;
            }
        }
        private PlotModel model1;
        public PlotModel Model1
        {
            get { return this.model1; }
            set
            {
                this.model1 = value;
            }
        }
        private PlotModel model11;
        public PlotModel Model11
        {
            get { return this.model11; }
            set
            {
                this.model11 = value;
            }
        }
        private PlotModel model2;
        public PlotModel Model2
        {
            get { return this.model2; }
            set
            {
                this.model2 = value;
            }
        }

        private PlotModel model3;
        public PlotModel Model3
        {
            get { return this.model3; }
            set
            {
                this.model3 = value;
            }
        }

        /// <summary>
        /// Sums point counts across every series of the slot: two series with 120 and 80 points
        /// give 200, and a model with no series gives 0.
        /// </summary>
        public int TotalNumberOfPoints0
        {
            // Each series is cast to DataPointSeries, so any series type outside that hierarchy
            // makes the total throw InvalidCastException; the LineSeries from PlotModelFactory
            // pass the cast.
            get { return this.Model0.Series.Sum((Series ls) => ((DataPointSeries)ls).Points.Count); }
        }
        public int TotalNumberOfPoints
        {
            get { return this.Model.Series.Sum((Series ls) => ((DataPointSeries)ls).Points.Count); }
        }
        public int TotalNumberOfPoints1
        {
            get { return this.Model1.Series.Sum((Series ls) => ((DataPointSeries)ls).Points.Count); }
        }
        public int TotalNumberOfPoints11
        {
            get { return this.Model11.Series.Sum((Series ls) => ((DataPointSeries)ls).Points.Count); }
        }
        public int TotalNumberOfPoints2
        {
            get { return this.Model2.Series.Sum((Series ls) => ((DataPointSeries)ls).Points.Count); }
        }
        /// <summary>
        /// Same sum for Model3, and like the others it is recomputed on every read rather than
        /// cached.
        /// </summary>
        public int TotalNumberOfPoints3
        {
            get { return this.Model3.Series.Sum((Series ls) => ((DataPointSeries)ls).Points.Count); }
        }

     
    }
}
