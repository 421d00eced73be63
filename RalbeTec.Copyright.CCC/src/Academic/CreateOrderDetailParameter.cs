/*
 * Holds the values for one order-detail request, which AcademicGateway.CreateOrderDetail sends
 * field by field to the gateway before committing it. Every setter stores its value as given
 * except Volume, which is cut to at most ten characters. In the other setters the equality check
 * only skips a write of the same value. Text fields start as empty strings except FromPage and
 * EndPage, which start null, and numeric fields start at zero.
 */
#pragma warning disable 1591
namespace RalbeTec.Copyright.CCC.Academic
{
    using System;

    public class CreateOrderDetailParameter
    {
        /// <summary>
        /// Id of the order header this detail is added to; it is the first order argument after the
        /// credentials.
        /// </summary>
        private long orderHeader;
        /// <summary>
        /// Sent to the gateway as a decimal string through ToString, so the default 0 is sent as
        /// "0".
        /// </summary>
        private int itemId;
        /// <summary>
        /// The gateway wrapper accepts zero or more, including the unset default 0. A negative
        /// value makes CreateOrderDetail throw ApplicationException before any gateway call.
        /// </summary>
        private long workInst;
        private int publicationYear;
        private string standardNumber = string.Empty;
        private int copies;
        private int pages;
        /// <summary>
        /// Page bounds are kept as text with no numeric or range check, so FromPage and EndPage are
        /// not compared with each other or with Pages.
        /// </summary>
        private string fromPage;
        private string endPage;
        private string title = string.Empty;
        private string publisher = string.Empty;
        private string author = string.Empty;
        private string dateOfIssue = string.Empty;
        private string volume = string.Empty;
        private string edition = string.Empty;
        private string chapterArticle = string.Empty;

        /// <summary>
        /// Upper bound on the stored Volume length, applied by the Volume setter.
        /// </summary>
        private const int MaxVolumeLength = 10;

        public long OrderHeader
        {
            get { return this.orderHeader; }

            set
            {
                if (this.orderHeader == value)
                {
                    return;
                }

                this.orderHeader = value;
            }
        }

        public int ItemId
        {
            get { return this.itemId; }

            set
            {
                if (this.itemId == value)
                {
                    return;
                }

                this.itemId = value;
            }
        }

        public long WorkInst
        {
            get { return this.workInst; }

            set
            {
                if (this.workInst == value)
                {
                    return;
                }

                this.workInst = value;
            }
        }

        public int PublicationYear
        {
            get { return this.publicationYear; }

            set
            {
                if (this.publicationYear == value)
                {
                    return;
                }

                this.publicationYear = value;
            }
        }

        public string StandardNumber
        {
            get { return this.standardNumber; }

            set
            {
                if (this.standardNumber == value)
                {
                    return;
                }

                this.standardNumber = value;
            }
        }

        public int Copies
        {
            get { return this.copies; }

            set
            {
                if (this.copies == value)
                {
                    return;
                }

                this.copies = value;
            }
        }

        public int Pages
        {
            get { return this.pages; }

            set
            {
                if (this.pages == value)
                {
                    return;
                }

                this.pages = value;
            }
        }

        public string FromPage
        {
            get { return this.fromPage; }

            set
            {
                if (this.fromPage == value)
                {
                    return;
                }

                this.fromPage = value;
            }
        }

        public string EndPage
        {
            get { return this.endPage; }

            set
            {
                if (this.endPage == value)
                {
                    return;
                }

                this.endPage = value;
            }
        }

        public string Title
        {
            get { return this.title; }

            set
            {
                if (this.title == value)
                {
                    return;
                }

                this.title = value;
            }
        }

        public string Publisher
        {
            get { return this.publisher; }

            set
            {
                if (this.publisher == value)
                {
                    return;
                }

                this.publisher = value;
            }
        }

        public string Author
        {
            get { return this.author; }

            set
            {
                if (this.author == value)
                {
                    return;
                }

                this.author = value;
            }
        }

        public string DateOfIssue
        {
            get { return this.dateOfIssue; }

            set
            {
                if (this.dateOfIssue == value)
                {
                    return;
                }

                this.dateOfIssue = value;
            }
        }

        public string Volume
        {
            get { return this.volume; }

            set
            {
                // Null is stored as is, because the Length and Substring calls below need a string
                // instance.
                if (value == null)
                {
                    this.volume = value;
                    return;
                }

                // Keeps the first ten characters. For example "Supplement 4" (12 characters)
                // becomes "Supplement", while "12" is stored unchanged.
                this.volume = value.Substring(0, Math.Min(value.Length, MaxVolumeLength));
            }
        }

        public string Edition
        {
            get { return this.edition; }

            set
            {
                if (this.edition == value)
                {
                    return;
                }

                this.edition = value;
            }
        }

        public string ChapterArticle
        {
            get { return this.chapterArticle; }

            set
            {
                if (this.chapterArticle == value)
                {
                    return;
                }

                this.chapterArticle = value;
            }
        }
    }
}
#pragma warning restore 1591
