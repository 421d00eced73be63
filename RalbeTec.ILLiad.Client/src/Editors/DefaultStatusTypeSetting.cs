/*
 * Holds a status type name with its default category and image index, marked serializable so
 * instances can be persisted as plain field data. Two instances count as equal when their status
 * types match.
 */
using System;

namespace RalbeTec.ILLiad.Client.Editors
{
    [Serializable()]
    public class DefaultStatusTypeSetting
    {
        private string statusType;
        private string defaultCategory;
        /// <summary>
        /// Starts at -1, and stays there after the parameterless constructor unless the setter is
        /// called.
        /// </summary>
        private int defaultImageIndex = -1;

        public string StatusType
        {
            get
            {
                return statusType;
            }
            set
            {
                statusType = value;
            }
        }

        public string DefaultCategory
        {
            get
            {
                return defaultCategory;
            }
            set
            {
                defaultCategory = value;
            }
        }

        public int DefaultImageIndex
        {
            get
            {
                return defaultImageIndex;
            }
            set
            {
                defaultImageIndex = value;
            }
        }

        public DefaultStatusTypeSetting()
        {
        }

        public DefaultStatusTypeSetting(string statusType, string defaultCategory, int defaultImageIndex)
        {
            this.statusType = statusType;
            this.defaultCategory = defaultCategory;
            this.defaultImageIndex = defaultImageIndex;
        }
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else if (((DefaultStatusTypeSetting)obj).statusType == this.statusType)
            {
                return true;
            }
            else
            {
                // Reached when the status types differ, so the inherited reference comparison
                // decides.
                return base.Equals(obj);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
