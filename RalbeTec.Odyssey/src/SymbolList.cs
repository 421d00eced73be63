using System;
using System.Collections.Generic;

namespace RalbeTec.Odyssey
{
    /// <summary>
    /// The symbols of a <see cref="Site"/>, in the order they were added.
    /// </summary>
    [Serializable]
    public class SymbolList : List<Symbol>
    {
        /// <summary>
        /// The name of the first symbol, or an empty string when the site has none.
        /// </summary>
        public string DefaultSymbolName
        {
            get { return Count > 0 ? this[0].Name : string.Empty; }
        }
    }
}
