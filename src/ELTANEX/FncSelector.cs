using System;
using System.Windows.Forms;
using Belvevik;
namespace ELTANEX
{
    public class FncSelector : UserControl
    {
        public class SortItem
        {
            private int mFnc;
            private int mLd;
            public SortItem(int fnc, int ld)
            {
                mFnc = fnc;
                mLd = ld;
            }
            public int GetFnc()
            {
                return mFnc;
            }
            public int GetLd()
            {
                return mLd;
            }
        }
        public FncSelector() { throw new NotImplementedException(); }
        public event FncSelectorHandler Changed;
        public bool DelayVisible { get; set; }
        public bool FadeEnabled { get; set; }
        public bool LevelVisible { get; set; }
        public string LayOut { get; set; }
        public void setTables(Tables t) { throw new NotImplementedException(); }
        public void setFncSet(FncSet f) { throw new NotImplementedException(); }
        public FncSet GetFncSet() { throw new NotImplementedException(); }
        public void setParentFnc(int fnc) { throw new NotImplementedException(); }
        public void setParentIndex(int index) { throw new NotImplementedException(); }
        public void setFormList(FormList list) { throw new NotImplementedException(); }
        public string GetLevelString() { throw new NotImplementedException(); }
        public string GetDelayString() { throw new NotImplementedException(); }
    }
}
