#region Using Statements
using System;
#endregion
namespace RalbeTec.ILLiad.Reporting
{
    /// <summary>
    /// The base of all reporting objects.
    /// </summary>
    public abstract class ReportBase
    {
        #region Constructor
        /// <summary>
        /// Default constructor.
        /// </summary>
        protected ReportBase()
        {
        }
        #endregion

        #region Public Interface
        /// <summary>
        /// Gets or sets the <see cref="DateTime" /> object when the report was generated.
        /// </summary>
        /// <value>The generated date.</value>
        public DateTime Generated { get { return generated; } set { generated = value; } }
        /// <summary>
        /// Defaults to local time at construction, so every report carries a stamp even if no
        /// caller sets one.
        /// </summary>
        private DateTime generated = DateTime.Now;
        #endregion
    }
}
