using System;

namespace RalbeTec.ILLiad.DomainObjects.Interfaces
{
    /// <summary>
    /// Represends information about a note.
    /// </summary>
    public interface INote
    {
        /// <summary>The date of note entry.</summary>
        DateTime NoteDate { get; set; }

        /// <summary>The body of note.</summary>
        string NoteEntry { get; set; }

        /// <summary>The user who created the note.</summary>
        string AddedBy { get; set; }
    }
}
