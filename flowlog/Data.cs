/*
 * Generates random sample measurements for five detectors and declares small data types beside
 * them. GetData builds a ten-minute history sorted by time. GetUpdateData builds one more reading
 * per detector, one second after a given time. Task copies progress reports from a
 * ProgressChangedEventHandler into its Progress property, which raises PropertyChanged.
 */
using Microsoft.Win32;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.IO.Ports;

using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;


namespace DataAnalysis
{
    public class Data
    {
        /// <summary>
        /// Generuje ukázková data.
        /// </summary>
        /// <returns></returns>
        public static List<Measurement> GetData()
        {
            var result = new List<Measurement>();

            // Starting ten minutes back, offsets 0 to 10 give 11 points per detector ending at the
            // current minute, 55 measurements in all.
            var start = DateTime.Now.AddMinutes(-10);

            // Random.Next(1, 30) yields values from 1 to 29 inclusive.
            Random rnd = new Random();

            for (int d = 0; d < 5; d++)
                for (int i = 0; i < 11; i++)
                    result.Add(new Measurement { DetectorId = d, DateTime = start.AddMinutes(i), Value = rnd.Next(1, 30) });

            // The loops add all points of one detector before the next, so sorting by time
            // interleaves the detectors.
            result.Sort((m1, m2) => m1.DateTime.CompareTo(m2.DateTime));

            return result;
        }

        public static List<Measurement> GetUpdateData(DateTime dateTime)
        {
            var result = new List<Measurement>();

            Random rnd = new Random();

            for (int d = 0; d < 5; d++)
                result.Add(new Measurement { DetectorId = d, DateTime = dateTime.AddSeconds(1), Value = rnd.Next(1, 30) });

            return result;
        }
    }

    public class Measurement
    {
        public int DetectorId { get; set; }
        public int Value { get; set; }
        public DateTime DateTime { get; set; }
    }

    #region ukol s progressbarem

    public class Task : INotifyPropertyChanged
    {
        private int _progress = 0;

        public int Progress
        {
            get { return _progress; }
            private set
            {
                if (_progress != value)
                {
                    _progress = value;
                    OnPropertyChanged("Progress");
                }
            }
        }

        /// <summary>
        /// The lambda is added to the caller's event field through ref. Later reports set Progress,
        /// and PropertyChanged fires only when the percentage actually changes.
        /// </summary>
        public Task(ref ProgressChangedEventHandler progressChangedEvent)
        {
            progressChangedEvent += (object s, ProgressChangedEventArgs e) => Progress = e.ProgressPercentage;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #endregion

    public class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime date { get; set; }
    }
}
