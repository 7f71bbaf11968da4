/*
 * Serializable holder for four strings (license, PC, activation and device values), all assigned
 * together by the constructor.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;

namespace Belvevik
{
    [Serializable]
    public class GuiLicense
    {
        public string mLicCode;
        public string mPcCode;
        public string mActCode;
        /// <summary>
        /// OptionalField lets serialized data that lacks this field still deserialize.
        /// </summary>
        [OptionalField]
        public string mDeviceName = "";

        public GuiLicense(string lic, string pc, string act, string dev)
		{
			mLicCode = lic;
			mPcCode = pc;
			mActCode = act;
            mDeviceName = dev;
        }
	}
}
