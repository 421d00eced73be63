/*
 * Declares static state that every FormOclc instance in the process shares. It holds a cache of
 * search responses keyed by string and a cache of holdings keyed by OCLC number plus holdings
 * request. It also holds a list of EMST entries and a timestamp.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using log4net;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using RalbeTec.ILLiad.Client.Controls;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.Oclc.WorldCatSearching;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclc : FormRequestBase
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static Dictionary<string, SearchRetrieveResponse> cachedResponses = new Dictionary<string, SearchRetrieveResponse>();
        private static Dictionary<HoldingsRequestKey, Holdings> cachedHoldings = new Dictionary<HoldingsRequestKey, Holdings>();

        private class HoldingsRequestKey : IEquatable<HoldingsRequestKey>
        {
            public string OclcNumber { get; set; }
            public HoldingsRequest HoldingsRequest { get; set; }

            public override int GetHashCode()
            {
                // Combines both parts with XOR, so equal keys give equal hashes; a null OclcNumber
                // or HoldingsRequest throws here.
                return OclcNumber.GetHashCode() ^ HoldingsRequest.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                return obj is HoldingsRequestKey && Equals((HoldingsRequestKey) obj);
            }

            public bool Equals(HoldingsRequestKey other)
            {
                // Both the OCLC number (ordinal, case-sensitive) and the request must be equal,
                // consistent with GetHashCode so the dictionary finds matching keys.
                return OclcNumber.Equals(other.OclcNumber) && HoldingsRequest.Equals(other.HoldingsRequest);
            }
        }

        private static List<EMST> _emstEntries = new List<EMST>();
        /// <summary>
        /// Starts at DateTime.MinValue, earlier than any real timestamp.
        /// </summary>
        private static DateTime _lastDaysToRespondUpdate = DateTime.MinValue;
    }
}
