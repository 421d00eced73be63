using System;
using System.Linq;
using System.Data;

using DevExpress.XtraCharts;

namespace RalbeTec.ILLiad.Reporting.Borrowing
{
    /// <summary>
    /// A Class that is capable of running a turnaround time report
    /// </summary>
    public class TurnaroundTimeReport : ReportBase
    {

        /// <summary>
        /// Create a new TurnaroundTimeReport
        /// </summary>
        /// <param name="request">The TurnaroundTimeRequest that is associated with this report.</param>
        public TurnaroundTimeReport(TurnaroundTimeRequest request)
        {
            // Generated uses local time, not UTC. A report built just before midnight or across a
            // daylight-saving change can show a different date than the request it was built for.
            Generated = DateTime.Now;
            // The request is stored as given and nothing here checks it for null. Callers that
            // read OriginalRequest back should expect whatever was passed in, including null.
            originalRequest = request;
        }

        /// <summary>
        /// This is the only link from the result back to the criteria that produced it. The
        /// constructor and the OriginalRequest setter both write it, so the two can disagree if the
        /// setter is used later.
        /// </summary>
        private TurnaroundTimeRequest originalRequest;

        /// <summary>
        /// Gets or sets the TurnaroundTimeRequest that is associated with this report.
        /// </summary>
        public TurnaroundTimeRequest OriginalRequest
        {
            get { return originalRequest; }
            // The setter replaces the request reference without touching Generated. A report whose
            // request is swapped keeps the timestamp of the first build.
            set { originalRequest = value; }
        }

        /// <summary>
        /// Each chart series is kept beside its summarized and detailed tables, but nothing ties
        /// them together. Filling one does not fill or clear the others, so a caller must set all
        /// three for a category to be shown consistently.
        /// </summary>
        private Series articleTurnaroundTimeSeries;

        /// <summary>
        /// Gets or sets the number of requests and the turnaround time by date of request received. For time period across the top, from oldest on the left
        /// to most recent on the right.
        /// </summary>
        /// <value>
        /// The article turnaround time series.
        /// </value>
        public Series ArticleTurnaroundTimeSeries
        {
            get { return articleTurnaroundTimeSeries; }
            // The series is stored by reference, so later changes made through the chart that
            // displays it are also seen here.
            set { articleTurnaroundTimeSeries = value; }
        }

        /// <summary>
        /// Every table starts as null and stays null until a caller assigns it. Code that renders
        /// an article section must handle a report where only loans or only the overall figures
        /// were filled in.
        /// </summary>
        private DataTable articleTurnaroundTimeTable;

        /// <summary>
        /// Gets or sets the summarized article turnaround average times table. This table gets its dates for each row from the time drop down on the form. This is due
        /// to the way PostgreSQL handles date evaluations. As this is a summarized statistics table, we do not collect request id's and these fields are set to -1.
        /// 
        /// ID- A -1 ID means the row is a summarized row. A real record means the row contains the counters for each day and has a record that can
        /// be used to link to transaction records.
        /// Container- This is the detailed or summarized category. Each value contained in the container categories table will be placed on the
        /// left side and represent a category of summarization for article turnaround times. Examples include "state" and "format". Each category of
        /// information will have its own listing under the container.
        /// Group- A listing that represents a row in the category. If the category was "format", then this would have "TEXT", for example.
        /// USER2-31- Each of these represents a day that is reported on. How many days the result includes is based on the value in the time drop
        /// down on the report form.
        /// </summary>
        /// <value>
        /// The article turnaround time table.
        /// </value>
        public DataTable ArticleTurnaroundTimeTable
        {
            get { return articleTurnaroundTimeTable; }
            // No columns are checked on assignment. The ID, Container, Group and USER2-31 layout
            // described above is a convention between whoever fills the table and whoever reads
            // it, not a rule this class enforces.
            set { articleTurnaroundTimeTable = value; }
        }

        /// <summary>
        /// The summarized and detailed tables for one category are meant to be read as a pair. Rows
        /// are matched by Container and Group, and detailed rows are placed under a date column by
        /// their Start Date and End Date.
        /// </summary>
        private DataTable articleTurnaroundTimeDetailedTable;

        /// <summary>
        /// Gets or sets the detailed article turnaround average times table. The Date field is mapped to the two date spans based on how the
        /// records in the left hand table represent their dates. The table will not contain an entry for each request in the system, because
        /// it contains the averages for each turnaround time in the container.
        /// 
        /// ID- A -1 ID means the row is a summarized row. A real record means the row contains the counters for each day and has a record that can
        /// be used to link to transaction records.
        /// Start Date- The start of the reporting period. This value is mapped to the dates that are in the ArticleTurnaroundTimeTable.
        /// End Date- The end of the reporting period. This, and the Start Date field are used to find the averages that go in the cells under the corresponding
        /// date column header.
        /// Container- This is the detailed or summarized category. Each value contained in the container categories table will be placed on the
        /// left side and represent a category of summarization for article turnaround times. Examples include "state" and "format". Each category of
        /// information will have its own listing under the container.
        /// Group- A listing that represents a row in the category. If the category was "format", then this would have "TEXT" or "JOURNAL", for example.
        /// AverageTime- The average turnaround time for the corresponding dates. The averages are per container!
        /// </summary>
        /// <value>
        /// The article turnaround time detailed table.
        /// </value>
        public DataTable ArticleTurnaroundTimeDetailedTable
        {
            get { return articleTurnaroundTimeDetailedTable; }
            // The table reference is stored as given, so rows added or removed by the caller after
            // assignment are visible through this property.
            set { articleTurnaroundTimeDetailedTable = value; }
        }

        /// <summary>
        /// The loan members mirror the article members one for one. A change to how one category is
        /// stored or read should be made to all four categories (article, loan, overall and manual)
        /// to keep them in step.
        /// </summary>
        private Series loanTurnaroundTimeSeries;

        /// <summary>
        /// Gets or sets the number of requests and the turnaround time by date of request received. For time period across the top, from oldest on the left
        /// to most recent on the right.
        /// </summary>
        /// <value>
        /// The loan turnaround time series.
        /// </value>
        public Series LoanTurnaroundTimeSeries
        {
            get { return loanTurnaroundTimeSeries; }
            set { loanTurnaroundTimeSeries = value; }
        }

        /// <summary>
        /// This table is null until assigned, like the article table, and is filled on its own. An
        /// empty table and a null table are different states for anything that reads it.
        /// </summary>
        private DataTable loanTurnaroundTimeTable;

        /// <summary>
        /// Gets or sets the summarized loan turnaround average times table. This table gets its dates for each row from the time drop down on the form. This is due
        /// to the way PostgreSQL handles date evaluations. As this is a summarized statistics table, we do not collect request id's and these fields are set to -1.
        /// 
        /// ID- A -1 ID means the row is a summarized row. A real record means the row contains the counters for each day and has a record that can
        /// be used to link to transaction records.
        /// Container- This is the detailed or summarized category. Each value contained in the container categories table will be placed on the
        /// left side and represent a category of summarization for loan turnaround times. Examples include "state" and "format". Each category of
        /// information will have its own listing under the container.
        /// Group- A listing that represents a row in the category. If the category was "format", then this would have "BOOK", for example.
        /// USER2-31- Each of these represents a day that is reported on. How many days the result includes is based on the value in the time drop
        /// down on the report form.
        /// </summary>
        /// <value>
        /// The loan turnaround time table.
        /// </value>
        public DataTable LoanTurnaroundTimeTable
        {
            get { return loanTurnaroundTimeTable; }
            set { loanTurnaroundTimeTable = value; }
        }

        /// <summary>
        /// AverageTime here is averaged per container. Combining rows from different containers by
        /// averaging their averages would weight each container equally rather than each request.
        /// </summary>
        private DataTable loanTurnaroundTimeDetailedTable;

        /// <summary>
        /// Gets or sets the detailed loan turnaround average times table. The Date field is mapped to the two date spans based on how the
        /// records in the left hand table represent their dates. The table will not contain an entry for each request in the system, because
        /// it contains the averages for each turnaround time in the container.
        /// 
        /// ID- A -1 ID means the row is a summarized row. A real record means the row contains the counters for each day and has a record that can
        /// be used to link to transaction records.
        /// Start Date- The start of the reporting period. This value is mapped to the dates that are in the LoanTurnaroundTimeTable.
        /// End Date- The end of the reporting period. This, and the Start Date field are used to find the averages that go in the cells under the corresponding
        /// date column header.
        /// Container- This is the detailed or summarized category. Each value contained in the container categories table will be placed on the
        /// left side and represent a category of summarization for loan turnaround times. Examples include "state" and "format". Each category of
        /// information will have its own listing under the container.
        /// Group- A listing that represents a row in the category. If the category was "format", then this would have "BOOK", for example.
        /// AverageTime- The average turnaround time for the corresponding dates. The averages are per container!
        /// </summary>
        /// <value>
        /// The loan turnaround time detailed table.
        /// </value>
        public DataTable LoanTurnaroundTimeDetailedTable
        {
            get { return loanTurnaroundTimeDetailedTable; }
            set { loanTurnaroundTimeDetailedTable = value; }
        }

        /// <summary>
        /// The overall members cover all requests rather than one request type. They are held apart
        /// from the article and loan members and are not derived from them in this class.
        /// </summary>
        private Series overallTurnaroundTimeSeries;

        /// <summary>
        /// Gets or sets the number of requests and the turnaround time by date of request received. For time period across the top, from oldest on the left
        /// to most recent on the right.
        /// </summary>
        /// <value>
        /// The overall turnaround time series.
        /// </value>
        public Series OverallTurnaroundTimeSeries
        {
            get { return overallTurnaroundTimeSeries; }
            set { overallTurnaroundTimeSeries = value; }
        }

        /// <summary>
        /// Nothing here requires the overall counts to equal the article counts plus the loan
        /// counts. Each table is whatever the caller assigned.
        /// </summary>
        private DataTable overallTurnaroundTimeTable;

        /// <summary>
        /// Gets or sets the summarized overall turnaround average times table. This table gets its dates for each row from the time drop down on the form. This is due
        /// to the way PostgreSQL handles date evaluations. As this is a summarized statistics table, we do not collect request id's and these fields are set to -1.
        /// 
        /// ID- A -1 ID means the row is a summarized row. A real record means the row contains the counters for each day and has a record that can
        /// be used to link to transaction records.
        /// Container- This is the detailed or summarized category. Each value contained in the container categories table will be placed on the
        /// left side and represent a category of summarization for overall turnaround times. Examples include "state" and "format". Each category of
        /// information will have its own listing under the container.
        /// Group- A listing that represents a row in the category. If the category was "format", then this would have "BOOK", for example.
        /// USER2-31- Each of these represents a day that is reported on. How many days the result includes is based on the value in the time drop
        /// down on the report form.
        /// </summary>
        /// <value>
        /// The overall turnaround time table.
        /// </value>
        public DataTable OverallTurnaroundTimeTable
        {
            get { return overallTurnaroundTimeTable; }
            set { overallTurnaroundTimeTable = value; }
        }

        /// <summary>
        /// The Start Date and End Date of this table are expected to line up with the day columns
        /// of OverallTurnaroundTimeTable. A mismatch leaves cells with no average rather than
        /// raising an error here.
        /// </summary>
        private DataTable overallTurnaroundTimeDetailedTable;

        /// <summary>
        /// Gets or sets the detailed overall turnaround average times table. The Date field is mapped to the two date spans based on how the
        /// records in the left hand table represent their dates. The table will not contain an entry for each request in the system, because
        /// it contains the averages for each turnaround time in the container.
        /// 
        /// ID- A -1 ID means the row is a summarized row. A real record means the row contains the counters for each day and has a record that can
        /// be used to link to transaction records.
        /// Start Date- The start of the reporting period. This value is mapped to the dates that are in the OverallTurnaroundTimeTable.
        /// End Date- The end of the reporting period. This, and the Start Date field are used to find the averages that go in the cells under the corresponding
        /// date column header.
        /// Container- This is the detailed or summarized category. Each value contained in the container categories table will be placed on the
        /// left side and represent a category of summarization for overall turnaround times. Examples include "state" and "format". Each category of
        /// information will have its own listing under the container.
        /// Group- A listing that represents a row in the category. If the category was "format", then this would have "BOOK", for example.
        /// AverageTime- The average turnaround time for the corresponding dates. The averages are per container!
        /// </summary>
        /// <value>
        /// The overall turnaround time detailed table.
        /// </value>
        public DataTable OverallTurnaroundTimeDetailedTable
        {
            get { return overallTurnaroundTimeDetailedTable; }
            set { overallTurnaroundTimeDetailedTable = value; }
        }

        /// <summary>
        /// The manual members are a subset view of the overall members, covering only requests
        /// updated by staff. Their counts should not exceed the overall counts for the same
        /// container, group and day.
        /// </summary>
        private Series manuallyOverallTurnaroundTimeSeries;

        /// <summary>
        /// Gets or sets the number of requests and the Manual Updated Overall Turnaround times by date of request received. For time period across the top, from oldest on the left
        /// to most recent on the right. Those requests updated manually by ILLiad staff.
        /// </summary>
        /// <value>
        /// The overall turnaround time series that have been updated manually by ILLiad staff.
        /// </value>
        public Series ManuallyOverallTurnaroundTimeSeries
        {
            get { return manuallyOverallTurnaroundTimeSeries; }
            set { manuallyOverallTurnaroundTimeSeries = value; }
        }

        /// <summary>
        /// This table holds its own reference, separate from OverallTurnaroundTimeTable. Assigning
        /// the same DataTable instance to both would make changes to one appear in the other.
        /// </summary>
        private DataTable manuallyOverallTurnaroundTimeTable;

        /// <summary>
        /// Gets or sets the summarized manual overall turnaround average times table. This is the same as the
        /// OverallTurnaroundTimeTable, but only counts and averages times for requests updated by ILLiad Staff.
        /// This table gets its dates for each row from the time drop down on the form. This is due
        /// to the way PostgreSQL handles date evaluations. As this is a summarized statistics table, we do not collect request id's and these fields are set to -1.
        /// 
        /// ID- A -1 ID means the row is a summarized row. A real record means the row contains the counters for each day and has a record that can
        /// be used to link to transaction records.
        /// Container- This is the detailed or summarized category. Each value contained in the container categories table will be placed on the
        /// left side and represent a category of summarization for overall turnaround times. Examples include "state" and "format". Each category of
        /// information will have its own listing under the container.
        /// Group- A listing that represents a row in the category. If the category was "format", then this would have "BOOK", for example.
        /// USER2-31- Each of these represents a day that is reported on. How many days the result includes is based on the value in the time drop
        /// down on the report form.
        /// </summary>
        /// <value>
        /// The overall turnaround time table.
        /// </value>
        public DataTable ManuallyOverallTurnaroundTimeTable
        {
            get { return manuallyOverallTurnaroundTimeTable; }
            set { manuallyOverallTurnaroundTimeTable = value; }
        }

        /// <summary>
        /// The manual detailed table follows the same row layout as the overall detailed table.
        /// Readers written for one can read the other unchanged.
        /// </summary>
        private DataTable manuallyOverallTurnaroundTimeDetailedTable;

        /// <summary>
        /// Gets or sets the detailed manually overall turnaround average times table. The Date field is mapped to the two date spans based on how the
        /// records in the left hand table represent their dates. The table will not contain an entry for each request in the system, because it contains
        /// the averages for each turnaround time in the container. This table is the same as the OverallTurnaroundTimeDetailedTable, but only counts
        /// requests that have been updated by Illiad staff manually.
        /// 
        /// ID- A -1 ID means the row is a summarized row. A real record means the row contains the counters for each day and has a record that can
        /// be used to link to transaction records.
        /// Start Date- The start of the reporting period. This value is mapped to the dates that are in the ManuallyOverallTurnaroundTimeTable.
        /// End Date- The end of the reporting period. This, and the Start Date field are used to find the averages that go in the cells under the corresponding
        /// date column header.
        /// Container- This is the detailed or summarized category. Each value contained in the container categories table will be placed on the
        /// left side and represent a category of summarization for overall turnaround times. Examples include "state" and "format". Each category of
        /// information will have its own listing under the container.
        /// Group- A listing that represents a row in the category. If the category was "format", then this would have "BOOK", for example.
        /// AverageTime- The average turnaround time for the corresponding dates. The averages are per container! Only counts requests that have been
        /// updated manually by ILLiad staff members.
        /// </summary>
        /// <value>
        /// The overall turnaround time detailed table for requests that have have been manually updated by ILLiad staff members.
        /// </value>
        public DataTable ManuallyOverallTurnaroundTimeDetailedTable
        {
            get { return manuallyOverallTurnaroundTimeDetailedTable; }
            set { manuallyOverallTurnaroundTimeDetailedTable = value; }
        }

    }
}
