using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Interfaces;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Class that represents the Notes table in the ILLiad Database.
    /// </summary>
    [TableName("Notes")]
    [PrimaryKey("Id", AutoIncrement = true)]
    public class Note : INote
    {

        /// <summary>
        /// Parameterless constructor, so the table mapping can create a Note before it fills the
        /// properties.
        /// </summary>
        public Note() { }

        /// <summary>
        /// The note text goes to NoteEntry, which is stored in the "Note" column. Id is left at 0
        /// because the table assigns it on insert.
        /// </summary>
        public Note(int transactionNumber, string note, string addedBy, DateTime noteDate, string noteType)
        {
            // Assignment order does not matter: each property is set independently, with no checks
            // or side effects.
            TransactionNumber = transactionNumber;
            AddedBy = addedBy;
            NoteDate = noteDate;
            NoteEntry = note;
            NoteType = noteType;
        }

        /// <summary>
        /// Gets or sets the unique key used as the primary key for this Note.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the transaction number this note is associated with.
        /// </summary>
        public int TransactionNumber { get; set; }
        /// <summary>
        /// Gets or sets the date this note was added.
        /// </summary>
        public DateTime NoteDate { get; set; }
        /// <summary>
        /// Gets or sets the note itself.
        /// </summary>
        [Column(Name = "Note")]
        public string NoteEntry { get; set; }
        /// <summary>
        /// Gets or sets the staff who added this note.
        /// </summary>
        public string AddedBy { get; set; }
        /// <summary>
        /// Gets or sets the type of note this is.
        /// </summary>
        public string NoteType { get; set; }
    }
}
