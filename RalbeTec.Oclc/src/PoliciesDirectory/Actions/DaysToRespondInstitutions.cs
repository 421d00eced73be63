/*
 * Builds a GET institution search filtered on how many days an institution takes to respond, and
 * parses the JSON reply into a list of InstitutionSearchResult. The constructor picks either the
 * copy field or the loan field from the request type, and CreateRequestMessage fills the day count
 * into that path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using log4net;
using RalbeTec.Oclc.PoliciesDirectory.Models;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.Oclc.ServiceClient;
using RalbeTec.Oclc.ServiceClient.Extensions;
using RalbeTec.Oclc.Utility;

namespace RalbeTec.Oclc.PoliciesDirectory.Actions
{
    internal class DaysToRespondInstitutions : OclcODataWebFunctionBase<List<InstitutionSearchResult>>
    {
        public readonly string PathFormat = "institutionsearch?q=daysToRespond:{0}";
        private readonly int _daysToRespond;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public DaysToRespondInstitutions(int days, RequestType requestType)
        {
            _daysToRespond = days;
            // Copy selects the copy field, and every other request type falls to loan. For
            // example, 5 with Copy appends "institutionsearch?q=copyDaysToRespond:5" to the base
            // URL.
            switch (requestType)
            {
                case RequestType.Copy:
                    PathFormat = "institutionsearch?q=copyDaysToRespond:{0}";
                    break;
                default:
                    PathFormat = "institutionsearch?q=loanDaysToRespond:{0}";
                    break;
            }
        }

        public override HttpRequestMessage CreateRequestMessage(Uri baseUrl)
        {
            return new HttpRequestMessage(HttpMethod.Get, baseUrl.Append(string.Format(PathFormat, _daysToRespond)));
        }

        public override HttpContent GetContent()
        {
            // The request is a GET with no body, so calling this throws.
            throw new NotImplementedException("DaysToRespondInstitutions is a GET request and does not set HTTPContent");
        }

        public override List<InstitutionSearchResult> HandleResponse(Stream stream)
        {
            // The cast relies on the extension returning a List for these entries.
            return (List<InstitutionSearchResult>) stream.GetAtomEntriesFromJson<InstitutionSearchResult>();
        }
    }
}
