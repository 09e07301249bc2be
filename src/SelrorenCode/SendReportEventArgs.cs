/*
 * Event data that carries a single report string, built empty and then filled in through Report.
 */
using System;

namespace DradaTia.SelrorenCode
{
    public class SendReportEventArgs : EventArgs
    {
        private string report;
        /// <summary>
        /// Returns null until a caller assigns it, since the setter stores any value without
        /// checks.
        /// </summary>
        public string Report
        {
            get { return report; }
            set { report = value; }
        }

        public SendReportEventArgs()
            : base()
        { }
    }
}
