using System;
using System.ComponentModel;

namespace RalbeTec.Z3950 {
    /// <summary>
    /// Provides data for the SearchProgressChanged event.
    /// </summary>
    public class SearchProgressChangedEventArgs : ProgressChangedEventArgs {
        private Record record;

        /// <summary>
        /// Gets the record being searched at the time the ProgressChanged event is raised.
        /// </summary>
        public Record Record {
            get { return this.record; }
        }

        /// <summary>
        /// The record may be null; this class does not check it.
        /// </summary>
        public SearchProgressChangedEventArgs( Int32 progressPercentage, Record record, Object userState ) : base( progressPercentage, userState ) {
            this.record = record;
        }
    }
}
