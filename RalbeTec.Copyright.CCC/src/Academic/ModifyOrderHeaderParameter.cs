/*
 * Carries the values for AcademicGateway.ModifyOrder, which passes OrderHeaderId first to pick the
 * existing header and then every other field, ending with NumberOfStudents, to the gateway in a
 * fixed order. The setters only store values; the equality checks skip identical writes. Text
 * fields start as empty strings, so any field the caller never sets is sent as an empty string
 * rather than null. Assigning null still stores null, and that null is then sent.
 */
#pragma warning disable 1591
namespace RalbeTec.Copyright.CCC.Academic
{
    public class ModifyOrderHeaderParameter
    {
        /// <summary>
        /// Identifies the header to change. It stays 0 if never set, and 0 is sent unchanged.
        /// </summary>
        private long orderHeaderId;
        private string institution = string.Empty;
        private string courseName = string.Empty;
        private string startOfTerm = string.Empty;
        private string instructorName = string.Empty;
        private string courseNumber = string.Empty;
        private string acctReferenceNumber = string.Empty;
        private string enteredBy = string.Empty;
        private string customerReferenceNumber = string.Empty;
        /// <summary>
        /// Has no counterpart in CreateOrderHeaderParameter, so it can only be given when modifying
        /// a header. It is sent as 0 when unset.
        /// </summary>
        private int numberOfStudents;

        public long OrderHeaderId
        {
            get { return this.orderHeaderId; }
            set
            {
                if (this.orderHeaderId == value)
                {
                    return;
                }

                this.orderHeaderId = value;
            }
        }

        public string Institution
        {
            get { return this.institution; }
            set
            {
                if (this.institution == value)
                {
                    return;
                }

                this.institution = value;
            }
        }

        public string CourseName
        {
            get { return this.courseName; }
            set
            {
                if (this.courseName == value)
                {
                    return;
                }

                this.courseName = value;
            }
        }

        public string StartOfTerm
        {
            get { return this.startOfTerm; }
            set
            {
                if (this.startOfTerm == value)
                {
                    return;
                }

                this.startOfTerm = value;
            }
        }

        public string InstructorName
        {
            get { return this.instructorName; }
            set
            {
                if (this.instructorName == value)
                {
                    return;
                }

                this.instructorName = value;
            }
        }

        public string CourseNumber
        {
            get { return this.courseNumber; }
            set
            {
                if (this.courseNumber == value)
                {
                    return;
                }

                this.courseNumber = value;
            }
        }

        public string AcctReferenceNumber
        {
            get { return this.acctReferenceNumber; }
            set
            {
                if (this.acctReferenceNumber == value)
                {
                    return;
                }

                this.acctReferenceNumber = value;
            }
        }

        public string EnteredBy
        {
            get { return this.enteredBy; }
            set
            {
                if (this.enteredBy == value)
                {
                    return;
                }

                this.enteredBy = value;
            }
        }

        public string CustomerReferenceNumber
        {
            get { return this.customerReferenceNumber; }
            set
            {
                if (this.customerReferenceNumber == value)
                {
                    return;
                }

                this.customerReferenceNumber = value;
            }
        }

        public int NumberOfStudents
        {
            get { return this.numberOfStudents; }
            set
            {
                if (this.numberOfStudents == value)
                {
                    return;
                }

                this.numberOfStudents = value;
            }
        }
    }
}
#pragma warning restore 1591
