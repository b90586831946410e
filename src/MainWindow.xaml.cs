/*
 * Lists every ModelType in a combo box and, whenever the choice changes, rebuilds the chart
 * through PlotModelFactory and hands it to the view. A confirmed OxyTitle dialog copies the
 * factory's static title strings onto the current model and its axes, then redraws. The
 * OxyPlotMode field holds the chosen layout and its model between these handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using OxyPlot.Axes;

namespace JALDAVEL
{
    /// <summary>
    /// Shows the chart of the chosen layout; its titles come from OxyTitle.
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly OxyPlotMode plot = new OxyPlotMode();

        public MainWindow()
        {
            InitializeComponent();
            this.Title = SelectIC.IcName;
            ModelBox.ItemsSource = Enum.GetValues(typeof(ModelType));
            ModelBox.SelectedItem = plot.CurrentModel;
        }

        private void ModelBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            plot.CurrentModel = (ModelType)ModelBox.SelectedItem;
            // A fresh model replaces the old one, so any points or titles set on the previous
            // model are not carried over.
            plot.Model = PlotModelFactory.Create(plot.CurrentModel);
            // OxyPlotMode raises no change notification, so the view is handed the new model here.
            Plot.Model = plot.Model;
        }

        private void btnTitles_Click(object sender, RoutedEventArgs e)
        {
            if (new OxyTitle { Owner = this }.ShowDialog() != true)
            {
                return;
            }
            plot.Model.Title = PlotModelFactory.xyTitle;
            foreach (Axis axis in plot.Model.Axes)
            {
                // Axes are matched only by position, so an axis at any other position keeps its
                // old title.
                switch (axis.Position)
                {
                    case AxisPosition.Bottom: axis.Title = PlotModelFactory.Axis_x; break;
                    case AxisPosition.Left: axis.Title = PlotModelFactory.Axis_y1; break;
                    case AxisPosition.Right: axis.Title = PlotModelFactory.Axis_y2; break;
                }
            }
            // Passing true makes OxyPlot update its data as well as redraw, so the new titles
            // appear at once.
            plot.Model.InvalidatePlot(true);
        }
    }
}
