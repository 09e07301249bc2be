/*
 * Carries a heading, a description and an integer progress value as event data, each in a plain
 * field its property reads and writes unchecked.
 */
using System;
using System.Windows.Forms;
using DradaTia.Properties;
namespace DradaTia.SelrorenCode
{
    public class SendResultsEventArgs : EventArgs
    {
        string heading;
        string description;
        int progress;

        public string Heading
        {
            get { return heading; }
            set { heading = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Any int is stored as given, including negatives or values above 100, since no range is
        /// enforced here.
        /// </summary>
        public int Progress
        {
            get { return progress; }
            set { progress = value; }
        }
    }
}
