using System;
using System.Collections.Generic;
using System.Data;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// A reason staff pick when cancelling or conditionalizing a request: its name, the note it
    /// suggests and the codes the networks (OCLCCode, DoclineCode) know it by.
    /// </summary>
    public class Reason
    {
        public Reason(DataRow row)
        {
            Codes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataColumn column in row.Table.Columns)
            {
                string value = row[column] == DBNull.Value ? null : Convert.ToString(row[column]);
                if (column.ColumnName.Equals("Reason", StringComparison.OrdinalIgnoreCase))
                    Name = value;
                else if (column.ColumnName.Equals("DefaultNote", StringComparison.OrdinalIgnoreCase))
                    DefaultNote = value;
                else if (column.ColumnName.EndsWith("Code", StringComparison.OrdinalIgnoreCase))
                    Codes[column.ColumnName] = value;
            }
        }

        public string Name { get; private set; }

        public string DefaultNote { get; private set; }

        public Dictionary<string, string> Codes { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class ReasonForCancellation : Reason
    {
        public ReasonForCancellation(DataRow row) : base(row)
        {
        }
    }

    public class ReasonForConditional : Reason
    {
        public ReasonForConditional(DataRow row) : base(row)
        {
        }
    }

    /// <summary>
    /// The cancellation reasons of a process type (and site, on a shared server).
    /// </summary>
    public class ReasonsForCancellation : List<ReasonForCancellation>
    {
        public ReasonsForCancellation(ProcessType processType) : this(processType, null)
        {
        }

        public ReasonsForCancellation(ProcessType processType, string site)
        {
            DataTable table = Transaction.Query("SELECT * FROM ReasonForCancellation WHERE ProcessType = @p0 AND (@p1 IS NULL OR NVTGC = @p1) ORDER BY Reason",
                processType.ConvertToString(), site);
            foreach (DataRow row in table.Rows)
                Add(new ReasonForCancellation(row));
        }
    }

    /// <summary>
    /// The conditional reasons (of the site, on a shared server).
    /// </summary>
    public class ReasonsForConditional : List<ReasonForConditional>
    {
        public ReasonsForConditional(string site)
        {
            DataTable table = Transaction.Query("SELECT * FROM ReasonForConditional WHERE (@p0 IS NULL OR NVTGC = @p0) ORDER BY Reason", site);
            foreach (DataRow row in table.Rows)
                Add(new ReasonForConditional(row));
        }
    }
}
