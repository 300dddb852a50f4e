/*
 * Builds and maintains an OxyPlot PlotModel for a WPF window and tells bindings through
 * PropertyChanged when the model is replaced. The constructor creates the model, then adds a date
 * axis and a value axis with localized titles, and records the load time. SetSeries replaces all
 * series with one line built from parallel time and value lists, and titles the value axis with
 * the key and unit. RefreshLanguage re-reads localized titles, and UpdateModel appends the parent
 * window's CurrentUsedData readings to an existing series. Axis indexes depend on SetUpModel
 * adding the date axis first and the value axis second.
 */
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace DataAnalysis
{
    /// <summary>
    /// Biblioteka pro plot
    /// http://www.oxyplot.org/home
    /// </summary>

    public class MainWindowModel : INotifyPropertyChanged
    {
        private PlotModel plotModel;

        /// <summary>
        /// Must be set before UpdateModel runs, because UpdateModel reads CurrentUsedData from it.
        /// </summary>
        public MainWindow parent;
        public PlotModel PlotModel
        {
            get
            {
                return plotModel;
            }
            set
            {
                plotModel = value;
                // Raising PropertyChanged lets a bound plot view pick up a replaced model.
                this.OnPropertyChanged("PlotModel");
            }
        }

        /// <summary>
        /// Used in SetSeries: modulo 4 picks the marker colour and marker type, and string.Format
        /// places it into any {0} in the series title.
        /// </summary>
        public int seriesinplot = 0;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Records when data was last loaded or appended.
        /// </summary>
        DateTime lastUpdate = DateTime.Now;

        // Barvy v legende
        readonly List<OxyColor> colors = new List<OxyColor> { OxyColors.Green, OxyColors.IndianRed, OxyColors.Coral, OxyColors.Chartreuse, OxyColors.Azure };

        //Styly bodu
        readonly List<MarkerType> markerTypes = new List<MarkerType> { MarkerType.Plus, MarkerType.Star, MarkerType.Diamond, MarkerType.Triangle, MarkerType.Cross };
       
        #region INIT SERIES PLOT

        public MainWindowModel()
        {
            // The model must exist before SetUpModel runs, because SetUpModel writes the legend
            // and axes through this property.
            this.PlotModel = new PlotModel();

            this.SetUpModel();
            this.LoadData();
        }
        /// <summary>
        /// Při startu uprav hodnoty v modelu plotu.
        /// </summary>
        private void SetUpModel()
        {
            var plotController = new PlotController();

            // Labels come from application resources, so they follow the loaded resource
            // dictionaries. FindResource throws when a key is absent.
            string legendLabel = Application.Current.FindResource("GraphLegend").ToString();
            string dateLabel = Application.Current.FindResource("GraphDate").ToString();
            string valueLabel = Application.Current.FindResource("GraphValue").ToString();

            // Legenda
            PlotModel.LegendTitle = legendLabel;
            PlotModel.LegendOrientation = LegendOrientation.Horizontal;
            PlotModel.LegendPlacement = LegendPlacement.Outside;
            PlotModel.LegendPosition = LegendPosition.TopRight;
            // An alpha of 200 out of 255 keeps the legend background mostly opaque white.
            PlotModel.LegendBackground = OxyColor.FromAColor(200, OxyColors.White);
            PlotModel.LegendBorder = OxyColors.Black;

            // Osa X
            var dateAxis = new DateTimeAxis
            {
                Position = AxisPosition.Bottom,
                Title = dateLabel,
                StringFormat = "HH:mm",
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dot,
                IntervalLength = 80,
            };
            // Added first, so it is Axes[0]. The value axis becomes Axes[1], the indexes used by
            // SetSeries and RefreshLanguage.
            PlotModel.Axes.Add(dateAxis);

            // Osa Y
            var valueAxis = new LinearAxis
            {
                MajorGridlineStyle = LineStyle.Solid,
                MinorGridlineStyle = LineStyle.Dot,
                Title = valueLabel,
            };
            PlotModel.Axes.Add(valueAxis);

        }

        private void LoadData()
        {
            // Příklad načtení z generované třídy Data

            var data = Data.GetData();

            // Grouping by DetectorId and ordering by key gives detectors 0 to 4, whose keys index
            // colors and markerTypes directly.
            var detectors = data.GroupBy(m => m.DetectorId).OrderBy(m => m.Key).ToList();

            foreach (var detector in detectors)
            {
                var series = new LineSeries
                {
                    StrokeThickness = 2,
                    MarkerSize = 3,
                    MarkerStroke = colors[detector.Key],
                    MarkerType = markerTypes[detector.Key],
                    CanTrackerInterpolatePoints = false,
                    Title = $"Detector {detector.Key}",
                    InterpolationAlgorithm = null,
                };
            }

            // Nastav čas času naposledy aktualizované
            lastUpdate = DateTime.Now;
        }

        #endregion        

        #region update plotu

        /// <summary>
        /// Nastavi sérii plotu
        /// </summary>
        /// <param name="data"></param>
        public void SetSeries(List<DateTime> time, List<double> data, string key, string unit)
        {
            // Clearing first leaves exactly one series in the plot after each call.
            this.PlotModel.Series.Clear();

            // OSA Y title
           if (PlotModel.Axes.Count >= 1)
            {
                if (unit != null)
                {
                    // For key "Flow" and unit "m3/h", the title becomes "Flow (m3/h)". A null unit
                    // leaves only the key, and the series title below uses the same key plus unit.
                    unit = " (" + unit + ")";
                    PlotModel.Axes[1].Title = key + unit;
                }
                else
                    PlotModel.Axes[1].Title = key;
            }

            // seriesinplot % 4 cycles through the first four colours and markers. Because key plus
            // unit is a format string, any braces in them must form valid format items.
            var currentSeries = new LineSeries
            {
                StrokeThickness = 2,
                MarkerSize = 3,
                MarkerStroke = colors[seriesinplot % 4],
                MarkerType = markerTypes[seriesinplot % 4],
                CanTrackerInterpolatePoints = false,
                Title = string.Format(key + unit, seriesinplot),
                InterpolationAlgorithm = null,
            };

            if (time.Count == data.Count)
                for (int i = 0; i < time.Count; i++)
                    currentSeries.Points.Add(new DataPoint(DateTimeAxis.ToDouble(time[i]), data[i]));
            
            this.PlotModel.Series.Add(currentSeries);

        }

        public void DeleteSeries(string id)
        {
        }
        #endregion

        public void RefreshLanguage(string yaxislabel)
        {
            try
            {
                if (PlotModel.Axes.Count >= 1)
                {
                    // OSA X
                    PlotModel.Axes[0].Title = Application.Current.FindResource("GraphDate").ToString();
                    // OSA Y
                    PlotModel.Axes[1].Title = yaxislabel;
                }

                // Legenda
                plotModel.LegendTitle = Application.Current.FindResource("GraphTitle").ToString();
                // Any exception, such as a missing resource or an empty Series list, is swallowed,
                // so a language change leaves the remaining titles as they were.
                plotModel.Series[0].Title = yaxislabel;
            }
            catch { }
        }

        #region data pro plot
        /// <summary>
        /// Adds one point per item of parent.CurrentUsedData, from its date and upSignal, to the
        /// second series. That series must be a LineSeries. Points build up across calls, and
        /// lastUpdate is then reset.
        /// </summary>
        public void UpdateModel()
        {
            // Přidávat data do grafu
            var series = PlotModel.Series[1] as LineSeries;

            foreach (var dat in parent.CurrentUsedData)
            {
                series.Points.Add(new DataPoint(OxyPlot.Axes.Axis.ToDouble(dat.date), dat.upSignal));
            }
            lastUpdate = DateTime.Now;
        }
        #endregion
    }
}
