/*
 * Holds an interval of whole minutes as an hours spinner and a minutes spinner, and converts it
 * both ways.
 */
using System;
using System.Windows.Forms;

namespace IntervalPicker
{
    /// <summary>
    /// Picks an interval in minutes, shown as hours and minutes.
    /// </summary>
    public partial class IntervalPicker : UserControl
    {
        public IntervalPicker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For example, 135 becomes 2 h and 15 min; anything past 99 h 59 min, or negative, falls
        /// outside the spinners' range.
        /// </summary>
        public void SetInterval(int interval)
        {
            nudHours.Value = interval / 60;
            nudMinutes.Value = interval % 60;
        }

        public int GetInterval()
        {
            return (int)nudHours.Value * 60 + (int)nudMinutes.Value;
        }

        public string GetIntervalString()
        {
            return nudHours.Value + " h " + nudMinutes.Value + " min";
        }
    }
}
