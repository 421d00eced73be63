using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// Stores mapping information and sorting information for statues and groups.
    /// </summary>
    /// <remarks>
    /// The mappings need to be stored in this manner because status sorting and grouping
    /// must be available even when no results are returned from ILLiad. In order to facilitate
    /// this the sorting/grouping info is separated from the status list.
    /// </remarks>
    [Serializable]
    public class StatusGroupMapping : ISerializable
    {
        /// <summary>
        /// Shared by all instances and used only to report serialization failures, which are logged
        /// instead of thrown.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private bool isMappingChangedSuspended;

        /// <summary>
        /// Maps status to group name; a status has at most one group.
        /// </summary>
        private Dictionary<string, string> groupMappings;
        /// <summary>
        /// Index in this list is the status's sort position, so order is the meaning and duplicates
        /// must never be added.
        /// </summary>
        private List<string> sortMappings;
        /// <summary>
        /// Group display order; a group stays listed only while some status still maps to it.
        /// </summary>
        private List<string> groupSortMappings;

        /// <summary>
        /// Static, so it applies to every mapping in the process. Statuses in these groups are left
        /// out when saving, and changes into these groups raise no event.
        /// </summary>
        private static List<string> groupsToExcludeFromSerialization;

        /// <summary>
        /// Occurs when mapping changes.
        /// </summary>
        public event MappingChangedEventHandler MappingChanged;

        /// <summary>
        /// Gets the sort mapping.
        /// </summary>
        /// <value>The sort mapping.</value>
        public List<string> SortMappings
        {
            get { return sortMappings; }
            set { sortMappings = value; }
        }
        /// <summary>
        /// Gets the group mappings.
        /// </summary>
        /// <value>The group mappings.</value>
        public Dictionary<string, string> GroupMappings
        {
            get { return groupMappings; }
            set { groupMappings = value; }
        }
        /// <summary>
        /// Gets or sets the groups to exclude from serialization.
        /// </summary>
        /// <value>The groups to exclude from serialization.</value>
        public static List<string> GroupsToExcludeFromSerialization
        {
            get { return groupsToExcludeFromSerialization; }
            set { groupsToExcludeFromSerialization = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusGroupMapping"/> class.
        /// </summary>
        public StatusGroupMapping()
        {
            groupMappings = new Dictionary<string, string>();
            sortMappings = new List<string>();
            groupSortMappings = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusGroupMapping"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        private StatusGroupMapping(SerializationInfo info, StreamingContext context)
        {
            Version versionNumber = (Version)info.GetValue("version", typeof(Version));
            // Data written by an assembly older than 8.0 is dropped rather than read, so every
            // grouping and sort falls back to defaults.
            if (versionNumber >= new Version(8, 0, 0, 0))
            {
                groupMappings = (Dictionary<string, string>)info.GetValue("groupMappings", typeof(Dictionary<string, string>));
                sortMappings = (List<string>)info.GetValue("sortMappings", typeof(List<string>));
                groupSortMappings = (List<string>)info.GetValue("groupSortMappings", typeof(List<string>));
            }
            else
            {
                //we can't assume things haven't changed enough in the status list to make these correct, 
                //so just start from scratch
                groupMappings = new Dictionary<string, string>();
                sortMappings = new List<string>();
                groupSortMappings = new List<string>();
            }
        }

        /// <summary>
        /// Gets the group associated with the specified status.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <returns>The mapped group if found; <see cref="string.Empty"/> otherwise.</returns>
        public string GetGroup(string status)
        {
            // An unknown status gives an empty string, never null and never an exception; a null
            // status throws here.
            if (!groupMappings.ContainsKey(status))
            {
                return string.Empty;
            }

            return groupMappings[status];
        }

        /// <summary>
        /// Sets the group.
        /// </summary>
        /// <param name="status">The status to set.</param>
        /// <param name="newGroup">The new group.</param>
        /// <param name="skipChangeReport">If <see langword="true"/> the <see cref="MappingChanged"/> event will not be raised.</param>
        public void SetGroup(string status, string newGroup, bool skipChangeReport = false)
        {
            // Null or empty input is ignored quietly, so an empty group name can never be stored.
            if (string.IsNullOrEmpty(status) || string.IsNullOrEmpty(newGroup))
            {
                return;
            }

            if (groupMappings.ContainsKey(status))
            {
                string oldGroup = groupMappings[status];
                groupMappings[status] = newGroup;

                //if the group has no more entries, remove its sorting info as that can be reconstituted later
                if (groupSortMappings.Contains(oldGroup))
                {
                    // Checked after the status has been reassigned, so the old group counts as
                    // empty once its last status has left.
                    if (!GroupHasItems(oldGroup))
                    {
                        groupSortMappings.Remove(oldGroup);
                    }
                }
            }
            else
            {
                groupMappings.Add(status, newGroup);
            }

            // A new group goes to the end of the group order. For example, with order [A, B],
            // adding C gives [A, B, C].
            if (!groupSortMappings.Contains(newGroup))
            {
                groupSortMappings.Add(newGroup);
            }

            if (!skipChangeReport)
            {
                // Moving a status into an excluded group raises no event even when the caller asks
                // for one.
                if (groupsToExcludeFromSerialization == null || !groupsToExcludeFromSerialization.Contains(newGroup))
                {
                    FireMappingChangedEvent();
                }
            }
        }

        /// <summary>
        /// Renames an existing group.
        /// </summary>
        /// <param name="oldName">The old name.</param>
        /// <param name="newName">The new name.</param>
        public void RenameGroup(string oldName, string newName)
        {
            //find all groups that have the old name assigned
            List<string> changedStatusNames = new List<string>();
            // Keys are collected first because changing dictionary values while enumerating Keys
            // would throw.
            foreach (string key in groupMappings.Keys)
            {
                if (groupMappings[key] == oldName)
                {
                    changedStatusNames.Add(key);
                }
            }

            //update the names of the groups in the mappings
            foreach (string name in changedStatusNames)
            {
                groupMappings[name] = newName;
            }

            //update the group name in the sorting
            if (groupSortMappings.Contains(oldName))
            {
                // The group keeps its position in the order, and only its name changes.
                groupSortMappings[groupSortMappings.IndexOf(oldName)] = newName;
            }

            FireMappingChangedEvent();
        }

        /// <summary>
        /// Determines whether the specified group names has items.
        /// </summary>
        /// <param name="groupName">The group to check.</param>
        /// <returns>
        ///   <c>true</c> if the group name has items; otherwise, <c>false</c>.
        /// </returns>
        private bool GroupHasItems(string groupName)
        {
            // This is a linear scan over every value in the dictionary.
            return groupMappings.ContainsValue(groupName);
        }

        /// <summary>
        /// Gets the group sort result.
        /// </summary>
        /// <param name="firstGroup">The first group.</param>
        /// <param name="secondGroup">The second group.</param>
        /// <returns>An integer indicating the sorting result.</returns>
        public int GetGroupSortResult(string firstGroup, string secondGroup)
        {
            //if we don't have sorting info for either group, treat them the same
            if (!groupSortMappings.Contains(firstGroup) && !groupSortMappings.Contains(secondGroup))
            {
                // Groups with no sort entry come after every group that has one, and they tie with
                // each other.
                return 0;
            }
            if (!groupSortMappings.Contains(firstGroup))
            {
                return 1;
            }
            if (!groupSortMappings.Contains(secondGroup))
            {
                return -1;
            }

            int firstCompare = groupSortMappings.IndexOf(firstGroup);
            int secondCompare = groupSortMappings.IndexOf(secondGroup);
            return firstCompare.CompareTo(secondCompare);
        }

        /// <summary>
        /// Gets the sort number.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <returns>The index of the sort order for the status.</returns>
        /// <remarks>
        /// If the status is not found, it will be added to the end of the sort list.
        /// </remarks>
        public int GetSortNumber(string status)
        {
            // This getter has a side effect: an unseen status is added to the end of the list, so
            // reading it can grow the list.
            if (!sortMappings.Contains(status))
            {
                sortMappings.Add(status);
            }
            return sortMappings.IndexOf(status);
        }

        /// <summary>
        /// Sets the sort number.
        /// </summary>
        /// <param name="status">The status to set.</param>
        /// <param name="sortIndex">The new sort index.</param>
        public void SetSortNumber(string status, int sortIndex)
        {
            //remove it from the list of sort mappings if it is already there
            if (sortMappings.Contains(status))
            {
                sortMappings.Remove(status);
            }

            // Any index past the end is clamped to an append. For example, with Count 3 and index
            // 7, the status goes to position 3.
            if (sortIndex <= sortMappings.Count - 1 && sortMappings.Count > 0)
            {
                sortMappings.Insert(sortIndex, status);
            }
            else
            {
                sortMappings.Add(status);
            }
        }
        /// <summary>
        /// Moves a status so that it appears above another status.
        /// </summary>
        /// <param name="statusBeingMoved">The status being moved.</param>
        /// <param name="otherStatus">The other status used for targeting.</param>
        public void MoveAbove(string statusBeingMoved, string otherStatus)
        {
            if (string.IsNullOrEmpty(statusBeingMoved) || string.IsNullOrEmpty(otherStatus))
            {
                return;
            }

            int indexOfSwap;
            int indexNewStatus = sortMappings.IndexOf(statusBeingMoved);
            int indexCurrentStatus = sortMappings.IndexOf(otherStatus);

            // If the target is first (index 0) or either status is missing, the moved status goes
            // to the front.
            if (indexCurrentStatus > 0 && indexNewStatus >= 0)
            {
                indexOfSwap = indexCurrentStatus;
                // Removing an earlier item shifts the target down by one. For example, in [a,b,c],
                // moving a above c gives [b,a,c].
                if (indexNewStatus < indexCurrentStatus)
                {
                    indexOfSwap -= 1;
                }
            }
            else
            {
                //they are not in the array, so they will get a default sort
                indexOfSwap = 0; //front of array
            }

            sortMappings.Remove(statusBeingMoved);
            sortMappings.Insert(indexOfSwap, statusBeingMoved);
            FireMappingChangedEvent();
        }

        /// <summary>
        /// Moves one status to below another.
        /// </summary>
        /// <param name="statusBeingMoved">The status being moved.</param>
        /// <param name="otherStatus">The other status used for targeting.</param>
        public void MoveBelow(string statusBeingMoved, string otherStatus)
        {
            if (string.IsNullOrEmpty(statusBeingMoved) || string.IsNullOrEmpty(otherStatus))
            {
                return;
            }

            int indexOfSwap;
            int indexNewStatus = sortMappings.IndexOf(statusBeingMoved);
            int indexOldStatus = sortMappings.IndexOf(otherStatus);

            // If the target is last or either status is missing, the moved status is appended to
            // the end.
            if (indexOldStatus >= 0 && indexNewStatus >= 0 && indexOldStatus < sortMappings.Count - 1) //item is in list (and not last), so move it
            {
                indexOfSwap = indexOldStatus;
                // When the moved item sits after the target, removing it does not shift the
                // target, so +1 is needed. For example, in [a,b,c], moving c below a gives
                // [a,c,b].
                if (indexOldStatus < indexNewStatus)
                {
                    indexOfSwap += 1;
                }

                sortMappings.Remove(statusBeingMoved);
                sortMappings.Insert(indexOfSwap, statusBeingMoved);
            }
            else
            {
                //the items aren't in the array, add it to the end
                sortMappings.Remove(statusBeingMoved);
                sortMappings.Add(statusBeingMoved);
            }

            FireMappingChangedEvent();
        }

        /// <summary>
        /// Moves a group above another so it will appear above the other group.
        /// </summary>
        public void MoveGroupAbove(string groupMoved, string targetGroup)
        {
            // Both groups must already have a sort entry, otherwise nothing happens and no event
            // is raised.
            if (!groupSortMappings.Contains(groupMoved) || !groupSortMappings.Contains(targetGroup))
            {
                return;
            }

            int indexOfTragetGroup;
            int indexNewGroup = groupSortMappings.IndexOf(groupMoved);
            int indexOldGroup = groupSortMappings.IndexOf(targetGroup);

            if (indexOldGroup > 0 && indexNewGroup >= 0)
            {
                indexOfTragetGroup = indexOldGroup;
                if (indexNewGroup < indexOldGroup)
                {
                    indexOfTragetGroup -= 1;
                }
            }
            else
            {
                //the target is first, so move the group to the front
                indexOfTragetGroup = 0; //front of array
            }

            groupSortMappings.Remove(groupMoved);
            groupSortMappings.Insert(indexOfTragetGroup, groupMoved);

            FireMappingChangedEvent();
        }

        /// <summary>
        /// Moves a group below another so it will appear below the other group.
        /// </summary>
        /// <param name="groupMoved">The group being moved.</param>
        /// <param name="targetGroup">The group used for targeting.</param>
        public void MoveGroupBelow(string groupMoved, string targetGroup)
        {
            if (!groupSortMappings.Contains(groupMoved) || !groupSortMappings.Contains(targetGroup))
            {
                return;
            }

            int indexOfSwap;
            int indexNewGroup = groupSortMappings.IndexOf(groupMoved);
            int indexOldGroup = groupSortMappings.IndexOf(targetGroup);

            if (indexOldGroup >= 0 && indexNewGroup >= 0 && indexOldGroup < groupSortMappings.Count - 1) //item is in list (and not last), so move it
            {
                indexOfSwap = indexOldGroup;
                if (indexOldGroup < indexNewGroup)
                {
                    indexOfSwap += 1;
                }

                groupSortMappings.Remove(groupMoved);
                groupSortMappings.Insert(indexOfSwap, groupMoved);
            }
            else
            {
                //the items aren't in the array, add it to the end
                groupSortMappings.Remove(groupMoved);
                groupSortMappings.Add(groupMoved);
            }

            FireMappingChangedEvent();
        }

        /// <summary>
        /// Serializes the mapping to the specified file.
        /// </summary>
        /// <param name="fileName">Name of the file to serialize to.</param>
        /// <returns><see langword="true"/> if the serialization is sucessful; <see langword="false"/> otherwise.</returns>
        public bool SerializeToFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                // Throws instead of returning false, unlike every other failure path in this
                // method.
                throw new ArgumentNullException();
            }

            try
            {
                //Get the Serialization file.
                FileInfo statusMapFile = new FileInfo(fileName);

                //Remove the existing serialization file.
                if (statusMapFile.Exists)
                {
                    // The old file is deleted first because OpenWrite does not truncate, and a
                    // shorter payload would leave stale trailing bytes.
                    statusMapFile.Delete();
                }

                //Create a file to store our settings.
                FileStream serializationFile = statusMapFile.OpenWrite();
                BinaryFormatter binaryWrite = new BinaryFormatter();

                //Update the serialization file.
                binaryWrite.Serialize(serializationFile, this);

                serializationFile.Close();

                return true;
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error serializing the status mapping data to {0} ({1}).", fileName, ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error("Exception:", ex);
                }

                return false;
            }
        }

        /// <summary>
        /// Serializes the data containined in this mapping to a memory stream.
        /// </summary>
        /// <returns>The memory stream containing the serialized data.</returns>
        public MemoryStream ToMemoryStream()
        {
            // The stream is returned at its end position and may be partly written if
            // serialization fails.
            var memoryStream = new MemoryStream();

            try
            {
                BinaryFormatter binaryWrite = new BinaryFormatter();

                //Update the serialization file.
                binaryWrite.Serialize(memoryStream, this);
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error serializing the status mapping data to a memory stream ({0}).", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error("Exception:", ex);
                }
            }

            return memoryStream;
        }

        /// <summary>
        /// Deserializes the mapping information from a memory stram.
        /// </summary>
        /// <param name="stream">The memory stream, must be a result of a serialization of <see cref="StatusGroupMapping"/>.</param>
        /// <returns>The deserialized status group mapping, or <see langword="null"/> if it could not be deserialized.</returns>
        public static StatusGroupMapping FromMemoryStream(MemoryStream stream)
        {
            try
            {
                BinaryFormatter binaryReader = new BinaryFormatter();
                // The binder limits which types may be deserialized, and both load paths set it.
                binaryReader.Binder = new StatusGroupMappingDeserializationBinder();
                var sg = (StatusGroupMapping)binaryReader.Deserialize(stream);

                return sg;
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error deserializing the status mapping data from memory stream ({0}).", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error("Exception", ex);
                }

                return null;
            }
        }

        /// <summary>
        /// Deserializes the serialized settings information from the specified file.
        /// </summary>
        /// <param name="fileName">Name of the file being deserialized.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Throws an exception if <paramref name="fileName"/> is <see langword="null"/> or empty.
        /// </exception>
        public static StatusGroupMapping DeSerializeFromFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException();
            }

            try
            {
                //Create a StatusGroupMapping to hold our mapping settings.
                FileInfo StatusMappingFile = new FileInfo(fileName);

                //Check if the file exists.
                if (!StatusMappingFile.Exists)
                {
                    // A missing file is only logged here; OpenRead then throws, and the catch
                    // block returns null.
                    log.Info("No status mapping serialization file found.");
                }

                using (FileStream filestream = StatusMappingFile.OpenRead())
                {
                    BinaryFormatter binaryReader = new BinaryFormatter();
                    binaryReader.Binder = new StatusGroupMappingDeserializationBinder();

                    StatusGroupMapping sg = (StatusGroupMapping)binaryReader.Deserialize(filestream);

                    return sg;
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error deserializing the status mapping data from {0} ({1}).", fileName, ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error("Exception", ex);
                }

                return null;
            }
        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> to populate with data.</param>
        /// <param name="ctxt">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"></see>) for this serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission.</exception>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Works on copies so that excluded statuses are removed only from the saved data and
            // never from the live mapping.
            Dictionary<string, string> groupMappingsToSave = new Dictionary<string, string>(groupMappings);
            List<string> sortMappingsToSave = new List<string>(sortMappings);

            if (groupsToExcludeFromSerialization != null)
            {
                List<string> statusesToRemove = new List<string>();
                foreach (string key in groupMappingsToSave.Keys)
                {
                        if (groupsToExcludeFromSerialization.Contains(groupMappingsToSave[key]))
                    {
                        statusesToRemove.Add(key);
                    }
                }

                foreach (string status in statusesToRemove)
                {
                    groupMappingsToSave.Remove(status);
                    sortMappingsToSave.Remove(status);
                }
            }

            // The assembly version is written here and checked by the deserializing constructor
            // against 8.0.
            info.AddValue("version", Assembly.GetExecutingAssembly().GetName().Version);
            info.AddValue("groupMappings", groupMappingsToSave);
            info.AddValue("sortMappings", sortMappingsToSave);
            // The group order is saved in full, excluded groups included.
            info.AddValue("groupSortMappings", groupSortMappings);
        }

        /// <summary>
        /// Resets the data within this mapping to a default state.
        /// </summary>
        public void ResetToDefaults()
        {
            // Sort entries are kept but put in alphabetical order, while groups and the group
            // order are cleared.
            groupMappings.Clear();
            sortMappings.Sort(CompareStringAlphabetical);
            groupSortMappings.Clear();
            FireMappingChangedEvent();
        }

        /// <summary>
        /// Compares two strings alphabetically
        /// </summary>
        /// <param name="first">The first string.</param>
        /// <param name="second">The second string.</param>
        /// <returns>An integer indicating the sorting result.</returns>
        int CompareStringAlphabetical(string first, string second)
        {
            // Nulls sort after everything else, so two nulls compare as 1 rather than 0.
            if (first == null)
            {
                //first is null, but string.Compare(null,null) == 0
                return 1;
            }
            else
            {
                //if first is null, this throws an exception
                //if check is null, this returns 1
                return first.CompareTo(second);
            }
        }

        /// <summary>
        /// Suspends the changed event, allowing you to save many modifications
        /// with a single event.
        /// </summary>
        /// <remarks>
        /// Failure to call <see cref="ResumeChangedEventHandling()"/> after this
        /// will result in a stale user interface and any changes will be undone
        /// the next time the UI is updated.
        /// </remarks>
        public void SuspendChangedEventHandling()
        {
            isMappingChangedSuspended = true;
        }

        /// <summary>
        /// Resumes the changed event.
        /// </summary>
        /// <remarks>
        /// <see cref="SuspendChangedEventHandling()"/> must be called before this
        /// in order for it to have any effect.
        /// </remarks>
        public void ResumeChangedEventHandling()
        {
            isMappingChangedSuspended = false;
            // Raises a single event even if nothing changed while events were suspended.
            FireMappingChangedEvent();
        }

        /// <summary>
        /// Fires the mapping changed event.
        /// </summary>
        private void FireMappingChangedEvent()
        {
            if (!isMappingChangedSuspended && MappingChanged != null)
            {
                MappingChanged(this, new MappingChangedEventArgs());
            }
        }
    }
}
