using System;
using System.Collections.Generic;

namespace DradaTia.SelrorenCode
{
    /// <summary>
    /// An implicant: its bit pattern (with '-' for a combined bit) and the terms it covers.
    /// </summary>
    public class TermsValue
    {
        private List<int> terms;
        private string value;

        public List<int> Terms
        {
            get { return terms; }
        }

        public string Value
        {
            get { return value; }
        }

        public TermsValue(List<int> terms, string value)
        {
            this.terms = terms;
            this.value = value;
        }

        /// <summary>
        /// The pattern and its terms, followed by spaces so that items set side by side stay apart.
        /// </summary>
        public override string ToString()
        {
            return value + " (" + string.Join(",", terms) + ")   ";
        }
    }
}
