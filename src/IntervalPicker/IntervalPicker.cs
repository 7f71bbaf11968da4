using System;
namespace IntervalPicker
{
    public class IntervalPicker : System.Windows.Forms.UserControl
    {
        public IntervalPicker() { throw new NotImplementedException(); }
        public void SetInterval(int interval) { throw new NotImplementedException(); }
        public int GetInterval() { throw new NotImplementedException(); }
        public string GetIntervalString() { throw new NotImplementedException(); }
    }
}
