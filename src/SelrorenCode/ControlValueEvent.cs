/*
 * Event arguments pairing a control's name with a boolean value. Both are plain settable
 * properties with no validation, defaulting to null and false.
 */
using System;

namespace DradaTia.SelrorenCode
{
    public class ControlValueEvent : EventArgs
    {
        private string _controlName;
        private bool _value;

        public string ControlName
        {
            get {return this._controlName; }
            set {this._controlName = value; }

        }

        public bool Value
        {
            get {return this._value; }
            set {this._value = value; }
        }
    }
}
