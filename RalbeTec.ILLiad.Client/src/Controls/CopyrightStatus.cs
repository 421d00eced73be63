using System;
using System.Data;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The copyright order sessions of the request: the order detail numbers placed for it and
    /// when.
    /// </summary>
    public class CopyrightStatus : RequestGrid
    {
        public CopyrightStatus() : base("SELECT OrderDetail, SessionDate FROM CopyrightSessions WHERE TransactionNumber = @p0 ORDER BY SessionDate, ID")
        {
        }

        /// <summary>
        /// The order detail number of the request's latest copyright order, or -1 when it has none.
        /// </summary>
        public long OrderDetail
        {
            get
            {
                if (DataSource == null)
                    return -1;
                DataTable sessions = Rows();
                long id;
                for (int i = sessions.Rows.Count - 1; i >= 0; i--)
                {
                    if (long.TryParse(Convert.ToString(sessions.Rows[i]["OrderDetail"]), out id))
                        return id;
                }
                return -1;
            }
        }
    }
}
