using System;
using System.Text;

namespace ELTANEX
{
    /// <summary>
    /// Represents a transition function.
    /// </summary>
    [Serializable()]
    public class TransFnc:TTObject,System.ICloneable,Belvevik.IPrintable
    {
        /// <summary>
        /// A named table entry that holds one FncSet.
        /// </summary>
        private FncSet mOutput;

        /// <summary>
        /// Returns the stored instance, so changes through it alter this entry.
        /// </summary>
        public FncSet GetOutput()
        {
            return mOutput;
        }

        /// <summary>
        /// Keeps the caller's instance; it is shared, not copied.
        /// </summary>
        public void SetOutput(FncSet fncSet)
        {
            mOutput = fncSet;
        }
        
        #region Constructors

        /// <summary>
        /// Print needs a non-null output, because it calls GetFnc on it.
        /// </summary>
        public TransFnc(String name, FncSet output)
            : base(name)
        { this.mOutput = output; }

        public TransFnc(String name)
            : base(name)
        { mOutput = new FncSet(); }

        #endregion


        #region IClonable Members

        /// <summary>
        /// A deepClone method, creates a deep copy of the modul.
        /// </summary>
        /// <returns>the clone of modul.</returns>
        public TransFnc Clone()
        {
            // The deep copy goes through BinaryFormatter. Every type reachable from this object,
            // base class fields included, must be [Serializable], otherwise Serialize throws
            // SerializationException.
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            formatter.Serialize(stream, this);
            stream.Position = 0;
            return (TransFnc)formatter.Deserialize(stream);
        }

        #endregion


        #region IPrintable Members

        /// <summary>
        /// Print the TransFnc
        /// </summary>
        /// <param name="element">The element to use</param>
        /// <param name="tabel">The tabel that contains this TransFnc, needed for name resolving</param>
        /// <param name="key">The number of this transFnc in the transFnc array. </param>
        /// <param name="Extended">Not used. </param>
        public void Print(Belvevik.PrintElement element, Tables tabel, int key, bool Extended)
        {
            Belvevik.ShortNames sNames = new Belvevik.ShortNames();
            System.Text.StringBuilder sb = new StringBuilder();
            sb.Append(sNames.FncShort[11]);
            // The key is padded to at least two digits: 5 prints as "05", and 123 prints in full.
            sb.Append(" " + key.ToString().PadLeft(2, '0'));
            sb.Append(" " + tabel.MakeString(11, key));
            element.AddText(sb.ToString(), 4, 1);
            element.AddBlankLine(6);

            FncSelector fnsl = new FncSelector();
            fnsl.setTables(tabel);
            fnsl.setFncSet(this.mOutput);

            string[] line = new string[3];
            line[0] = fnsl.GetLevelString();
            // The output's function code indexes FncShort. It must be within that array, otherwise
            // printing throws.
            line[1] = sNames.FncShort[this.mOutput.GetFnc()];
            line[2] = tabel.MakeString(this.mOutput.GetFnc(), this.mOutput.GetLd());
            element.AddText(line, new int[] { 10, 80, 120 }, 3);
            element.AddBlankLine();
        }

        #endregion
    }

}
