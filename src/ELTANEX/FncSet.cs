using System;


namespace ELTANEX {
    /// <summary>
    /// Represents a function set with load and level control.
    /// </summary>
    [Serializable()]
    public class FncSet {
        public static class Fnc { public const int FNC_MOTOR = 6; }
        private int mFnc;
        private int mOpt;
        private int mLd;
        private int mDla;
        private float mLvl;
        public bool mAutoFilled = false;
        #region Constructors

        /// <summary>
        /// Constructs a new function set (used for clear only).
        /// </summary>
        /// <param name="fnc">The function.</param>
        public FncSet(int fnc) {
            // mOpt must be set before SetFnc, so that function 2 keeps the 49 that SetFnc writes.
            this.mOpt = 0;
            this.mLd = -1;
            this.mLvl = 255;
            this.mDla = 0;
            this.SetFnc(fnc);
        }

        /// <summary>
        /// These are the same values ClearIfEqual restores.
        /// </summary>
        public FncSet() {
            this.mFnc = 0;
            this.mOpt = 0;
            this.mLd = -1;
            this.mLvl = 255;
            this.mDla = 0;
        }

        /// <summary>
        /// Constructs a new function set (used for 'clear' fills).
        /// </summary>
        /// <param name="fnc">The function.</param>
        /// <param name="ld">The load.</param>
        public FncSet(int fnc, int ld) {
            this.mLd = ld;
            this.mOpt = 0;
            // Unlike the other short constructors, the level starts at 0, not 255.
            this.mLvl = 0;
            this.mDla = 0;
            // Runs after mOpt = 0 for the same reason as in FncSet(int).
            this.SetFnc(fnc);
        }

        /// <summary>
        /// Constructs a new function set that uses the timer for the light level.
        /// </summary>
        /// <param name="fnc">The function that needs to be used.</param>
        /// <param name="load">The load that must be controlled.</param>
        /// <param name="opt">The option.</param>
        /// <param name="lvl">The dimmer/relay level that must be set on the given load.</param>
        /// <param name="dla">The delay that must be used while setting the dimmer value.</param>
        public FncSet(int fnc, int load, int opt, float lvl, int dla) {
            // mFnc is assigned directly, bypassing SetFnc, so opt is taken as given even for
            // function 2.
            this.mFnc = fnc;
            this.mOpt = opt;
            this.mLd = load;
            this.mLvl = lvl;
            this.mDla = dla;
        }

        /// <summary>
        /// Construts a new function set.
        /// </summary>
        /// <param name="fnc">The function.</param>
        /// <param name="load">The load.</param>
        /// <param name="opt">The option.</param>
        /// <param name="level">The level.</param>
        public FncSet(int fnc, int load, int opt, float level) {
            this.mFnc = fnc;
            this.mOpt = opt;
            this.mLd = load;
            this.mLvl = level;
            this.mDla = 0;
        }

        #endregion
/// <summary>
        /// Clears the value of this fncset if it is equal to a given value.
        /// </summary>
        /// <param name="Fset">The value that has to be checked.</param>
        public bool ClearIfEqual(FncSet Fset) {
            // Only function and load are compared; option, level and delay do not matter. A null
            // Fset throws NullReferenceException.
            if (this.mFnc == Fset.GetFnc() && this.mLd == Fset.GetLd()) {
                this.mFnc = 0;
                this.mOpt = 0;
                this.mLd = -1;
                this.mLvl = 255;
                this.mDla = 0;
               
            }
            // Returns true whether or not anything was cleared.
            return true;
        }

        #region Getters

        /// <summary>
        /// Gets the function.
        /// </summary>
        /// <returns></returns>
        public int GetFnc() {
            return this.mFnc;
        }

        /// <summary>
        /// Sets the function.
        /// </summary>
        /// <param name="fnc">The new value.</param>
        public void SetFnc(int fnc) {
            switch (fnc) {
                // Function 2 always takes option 49, which matches the rule noted at FunctionSet.
                // Any earlier option is overwritten, although a later SetOpt can still change it.
                case 2:
                    this.mOpt = 49;
                    break;
                default:
                    break;
            }
            this.mFnc = fnc;
        }

        /// <summary>
        /// Sets the load.
        /// </summary>
        /// <param name="ld">The new value.</param>
        public void SetLd(int ld) {
            this.mLd = ld;
        }


        /// <summary>
        /// Gets the option.
        /// </summary>
        /// <returns></returns>
        public int GetOpt() {
            return this.mOpt;
        }

        /// <summary>
        /// Gets the load.
        /// </summary>
        /// <returns></returns>
        public int GetLd() {
            return this.mLd;
        }

        /// <summary>
        /// Gets the level.
        /// </summary>
        /// <returns></returns>
        public float GetLvl() {
            return this.mLvl;
        }

        /// <summary>
        /// Sets the level.
        /// </summary>
        /// <param name="lvl">The new value.</param>
        public void SetLvl(float lvl) {
            this.mLvl = lvl;
        }

        /// <summary>
        /// Gets the delay.
        /// </summary>
        /// <returns></returns>
        public int GetDla() {
            return mDla;
        }

        /// <summary>
        /// Sets the delay.
        /// </summary>
        /// <param name="dla">The new value.</param>
        public void SetDla(int dla) {
            this.mDla = dla;
        }

        /// <summary>
        /// Sets the option.
        /// </summary>
        /// <param name="Option">The new value.</param>
        public void SetOpt(int Option) {
            this.mOpt = Option;
        }

        #endregion

    }

}
