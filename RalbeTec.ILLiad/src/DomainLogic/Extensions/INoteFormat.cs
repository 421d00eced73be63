/*
 * Formats a note as "date - author: text" followed by a newline, using the current culture's
 * general short date-time pattern.
 */
using RalbeTec.ILLiad.DomainObjects.Interfaces;
using System;

namespace RalbeTec.ILLiad.DomainLogic.Extensions
{
    public static class INoteFormat
    {
        public static string Format(this INote note)
        {
            return String.Format("{0} - {1}: {2}{3}", note.NoteDate.ToString("g"), note.AddedBy, note.NoteEntry, Environment.NewLine);
        }
    }
}
