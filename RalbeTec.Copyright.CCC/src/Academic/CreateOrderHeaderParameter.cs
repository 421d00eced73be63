#pragma warning disable 1591
namespace RalbeTec.Copyright.CCC.Academic
{
    /// <summary>
    /// Contains the information for the header of an order.
    /// </summary>
    public class CreateOrderHeaderParameter
    {
        /// <summary>
        /// Defaults make every field non-null unless a caller assigns null. Product defaults to
        /// ECC.
        /// </summary>
        private CopyrightProduct product = CopyrightProduct.ECC;
        private string institution = string.Empty;
        private string courseName = string.Empty;
        private string startOfTerm = string.Empty;
        private string instructorName = string.Empty;
        private string courseNumber = string.Empty;
        private string acctReferenceNumber = string.Empty;
        private string enteredBy = string.Empty;
        private string customerReferenceNumber = string.Empty;

        /// <summary>
        /// Request Header Field: Current product being used.
        /// </summary>
        public CopyrightProduct Product
        {
            // The product is sent as its enum name, for example ECC becomes "ECC", so renaming an
            // enum member changes what the service receives.
            get { return this.product; }
            set
            {
                // The equality check only skips redundant assignments; setting a field to the same
                // value has no other effect.
                if (this.product == value)
                {
                    return;
                }

                this.product = value;
            }
        }

        /// <summary>
        /// Request Header Field: The requestors Primary Institution Association
        /// </summary>
        public string Institution
        {
            // Strings are passed through untrimmed and unvalidated; empty strings are sent as
            // empty values.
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

        /// <summary>
        /// Request Header Field: Name of the course
        /// </summary>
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

        /// <summary>
        /// Request Header Field: The Start Date of the Course/Patron Tracking Period
        /// </summary>
        public string StartOfTerm
        {
            // Kept as free text. No date format is checked or enforced here.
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

        /// <summary>
        /// Request Header Field: Name of the instructor submitting the request
        /// </summary>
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

        /// <summary>
        /// Request Header Field: Course Number
        /// </summary>
        public string CourseNumber
        {
            get { return this.courseNumber; }
            set
            {
                if(this.courseNumber == value)
                {
                    return;
                }

                this.courseNumber = value;
            }
        }

        /// <summary>
        /// Request Header Field: Account reference number
        /// </summary>
        public string AcctReferenceNumber
        {
            get { return this.acctReferenceNumber; }
            set
            {
                if(this.acctReferenceNumber == value)
                {
                    return;
                }

                this.acctReferenceNumber = value;
            }
        }

        /// <summary>
        /// Request Header Field: The name of the individual entering the order
        /// </summary>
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

        /// <summary>
        /// Request Header Field: Customer reference number
        /// </summary>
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
    }
}
#pragma warning restore 1591
