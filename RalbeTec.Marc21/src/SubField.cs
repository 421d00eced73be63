/*
 * Holds one subfield as a code and a text value. XmlSerializer writes the code as an attribute and
 * the value as element text, and every property setter tells bound listeners through
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RalbeTec.Marc21
{
    /// <summary>
    /// One subfield of a data field: a one-character code and its text value.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SubField : INotifyPropertyChanged
    {
        /// <summary>
        /// Both fields start as empty strings, so a SubField built with the parameterless
        /// constructor serializes an empty code and empty text rather than nothing.
        /// </summary>
        private string code = string.Empty;
        private string value = string.Empty;

        public SubField() { }

        public SubField(string code, string value)
        {
            // Writes the fields directly, so construction raises no PropertyChanged.
            this.code = code;
            this.value = value;
        }

        [XmlAttribute("code")]
        public string Code
        {
            get { return code; }
            // The setter raises PropertyChanged even when the new code equals the old one.
            set { code = value; RaisePropertyChanged("Code"); }
        }

        [XmlText]
        public string Value
        {
            get { return value; }
            // The setter parameter is also named value and hides the field, so this.value is
            // needed to reach the field. In the getter above, value can only mean the field.
            set { this.value = value; RaisePropertyChanged("Value"); }
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
