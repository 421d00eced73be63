/*
 * Maps a LibraryNotes row holding one dated note about a library symbol and address number, usable
 * as an INote. No PrimaryKey attribute is declared here. The NoteId column maps to Id and the Note
 * column to NoteEntry.
 */
using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Interfaces;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("LibraryNotes")]
    public class LibraryNote : INote
    {
        public LibraryNote()
        {
            
        }

        /// <summary>
        /// Sets every property except Id, which keeps its default of 0.
        /// </summary>
        public LibraryNote (string symbol, int addressNumber, string nvtgc, string note, string addedBy, DateTime noteDate)
        {
            Symbol = symbol;
            AddressNumber = addressNumber;
            NVTGC = nvtgc;
            AddedBy = addedBy;
            NoteDate = noteDate;
            NoteEntry = note;
        }
        
        [Column(Name="NoteId")]
        public int Id { get; set; }

        public string Symbol { get; set; }

        public int AddressNumber { get; set; }

        public string NVTGC { get; set; }

        public DateTime NoteDate { get; set; }

        [Column(Name = "Note")]
        public string NoteEntry { get; set; }

        public string AddedBy { get; set; }
    }
}
