using System;
using RalbeTec.ILLiad.Client.Editors;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// An item, such as a status or request type, that can be grouped together.
    /// </summary>
    public class GroupingStatusItem
    {
        /// <summary>
        /// Shared with the other items; every sort and group change goes through it.
        /// </summary>
        private StatusGroupMapping mapping;

        private string statusType;
        private string status;
        private int count;
        private DefaultStatusTypeSetting defaultTypeSetting;
        private int imageIndexOverride = -1;

        /// <summary>
        /// Gets or sets the sorting value.
        /// </summary>
        /// <value>The sort.</value>
        public int Sort
        {
            get
            {
                // Reading Sort can append this status to the mapping's sort list.
                return mapping.GetSortNumber(status);
            }
            set
            {
                mapping.SetSortNumber(status, value);
            }
        }
        /// <summary>
        /// Gets or sets the type of the status.
        /// </summary>
        /// <value>The type of the status.</value>
        public string StatusType
        {
            get { return statusType; }
            set { statusType = value; }
        }
        /// <summary>
        /// Gets or sets the group of the status.
        /// </summary>
        /// <value>The status group.</value>
        public string Group
        {
            get
            {
                // Reading Group writes a default group into the mapping the first time, without
                // raising MappingChanged.
                string group = mapping.GetGroup(status);

                //check if a group is already assigned
                if (!string.IsNullOrEmpty(group))
                    return group;
                
                //check the settings for a custom sort for status
                if (defaultTypeSetting != null)
                {
                    // The default category takes priority over the status type as the fallback
                    // group.
                    mapping.SetGroup(status, defaultTypeSetting.DefaultCategory, true);
                    return defaultTypeSetting.DefaultCategory;
                }
                
                //fall back on status type as the status category
                mapping.SetGroup(status, statusType, true);
                return statusType;
            }
            set
            {
                // Setting the group from outside raises MappingChanged unless the new group is
                // excluded.
                mapping.SetGroup(status, value, false);
            }
        }
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get { return count; }
            set { count = value;}
        }
        /// <summary>
        /// Gets or sets the user specified image index.
        /// </summary>
        /// <value>The image index.</value>
        public int ImageIndexOverride
        {
            get { return imageIndexOverride; }
            set { imageIndexOverride = value; }
        }

        /// <summary>
        /// the image index to use for the status.
        /// </summary>
        /// <value>The image index use.</value>
        public int ImageIndex
        {
            get
            {
                // A value of -1 or any negative number means no override.
                if (imageIndexOverride >= 0)
                {
                    return imageIndexOverride;
                }
                else
                {
                    if (defaultTypeSetting != null)
                    {
                        return defaultTypeSetting.DefaultImageIndex;
                    }
                    // Returns -1 when neither an override nor a default exists.
                    return -1;
                }
            }
        }

        /// <summary>
        /// Any arbitrary data to be stored with the status
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupingStatusItem"/> class.
        /// </summary>
        /// <param name="type">The type of the status item.</param>
        /// <param name="status">The status.</param>
        /// <param name="count">The count.</param>
        /// <param name="mapping">The mapping.</param>
        public GroupingStatusItem(DefaultStatusTypeSetting defaultTypeSetting, string type, string status, int count,
                                         StatusGroupMapping mapping, int imageIndexOverride,int sortIndex)
        {
            this.mapping = mapping;

            this.defaultTypeSetting = defaultTypeSetting;
            this.statusType = type;
            this.status = status;
            this.count = count;
            this.imageIndexOverride = imageIndexOverride;
            //check for settings specific values, then do the rest of the standard logic
            if (sortIndex >= 0)
            {
                Sort = sortIndex;
            }
            else
            {
                //setup the sort
                if (!mapping.SortMappings.Contains(status))
                {
                    mapping.SortMappings.Add(status);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupingStatusItem"/> class.
        /// </summary>
        /// <param name="defaultTypeSetting">The default type setting.</param>
        /// <param name="type">The type.</param>
        /// <param name="status">The status.</param>
        /// <param name="count">The count.</param>
        /// <param name="mapping">The mapping.</param>
        /// <param name="imageIndexOverride">The image index override.</param>
        public GroupingStatusItem(DefaultStatusTypeSetting defaultTypeSetting, string type, string status, int count,
                                         StatusGroupMapping mapping, int imageIndexOverride)
            :this(defaultTypeSetting, type, status, count, mapping, imageIndexOverride, -1)
        {
 
        }

        /// <summary>
        /// Overload with no image override and no preset sort position.
        /// </summary>
        public GroupingStatusItem(DefaultStatusTypeSetting defaultTypeSetting, string type, string status, int count,
                                         StatusGroupMapping mapping)
            :this(defaultTypeSetting, type, status, count, mapping, -1, -1)
        {
        }

        /// <summary>
        /// Moves the status above a given status.
        /// </summary>
        /// <param name="targetStatus">The target status to move above.</param>
        public void MoveAboveStatus(GroupingStatusItem targetStatus)
        {
            // Throws if targetStatus is null.
            mapping.MoveAbove(this.status, targetStatus.Status);
        }
        /// <summary>
        /// Moves the status below a given status.
        /// </summary>
        /// <param name="targetStatus">The target status to move below.</param>
        public void MoveBelowStatus(GroupingStatusItem targetStatus)
        {
            mapping.MoveBelow(this.status, targetStatus.Status);
        }
    }
}
