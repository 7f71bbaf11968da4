using System;

namespace Belvevik
{
	public class DudObject
	{
		private float mValue;
		private int mType;

		public DudObject(float value, int type)
		{
			this.mValue = value;
			this.mType = type;
		}

		/// <summary>
		/// A domain up-down shows the value through ToString, and RecalDud reads typed text back
		/// with float.Parse, so the text is the bare number in the current culture. Type 1 is a
		/// temperature in °C with one decimal, type 2 a humidity in % without decimals.
		/// </summary>
		public override String ToString()
		{
			if (mType == 2)
			{
				return mValue.ToString("0");
			}
			return mValue.ToString("0.0");
		}

		public float GetValue()
		{
			return mValue;
		}
	}
}
