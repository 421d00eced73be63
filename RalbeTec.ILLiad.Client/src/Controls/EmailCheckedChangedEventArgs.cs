/*
 * Packages an email choice for one process type and system ID so that a control can pass it to its
 * event handlers. All four values are set once by the constructor and exposed through getter-only
 * properties, so handlers can read them but not change them.
 */
using System;

namespace RalbeTec.ILLiad.Client.Controls
{
    public class EmailCheckedChangedEventArgs : EventArgs
    {
        private bool _editEmail;
        private bool _sendEmail;
        private ProcessType _processType;
        private string _systemID;

        /// <summary>
        /// Arguments are stored as given, with no null check on systemID.
        /// </summary>
        public EmailCheckedChangedEventArgs(ProcessType processType, string systemID, bool sendEmail, bool editEmail)
        {
            _processType = processType;
            _systemID = systemID;
            _sendEmail = sendEmail;
            _editEmail = editEmail;
        }

        public bool EditEmail
        {
            get
            {
                return _editEmail;
            }
        }

        public bool SendEmail
        {
            get
            {
                return _sendEmail;
            }
        }
        public ProcessType ProcessType
        {
            get
            {
                return _processType;
            }
        }

        public string SystemID
        {
            get
            {
                return _systemID;
            }
        }
    }
}
