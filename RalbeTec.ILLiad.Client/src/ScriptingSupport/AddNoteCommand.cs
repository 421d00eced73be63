namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    using System;
    using RalbeTec.ILLiad.DataInterfaces;
    using RalbeTec.ILLiad.DomainLogic;
    using RalbeTec.ILLiad.DomainObjects;
    using RalbeTec.Scripting.LuaApi;

    /// <summary>
    /// Adds a note to a transaction from a system addon: AddNote(transactionNumber, note). The note is
    /// recorded under the user "System" with the note type "System", as the routing command records
    /// its status changes.
    /// </summary>
    internal class AddNoteCommand : IScriptCommand
    {
        private readonly IUnitOfWork _unitOfWork;

        public const string CommandNameConst = "AddNote";

        public bool ThrowError
        {
            get { return false; }
        }

        public string CommandName
        {
            get { return CommandNameConst; }
        }

        public AddNoteCommand() : this(TypeResolver.Resolve<IUnitOfWork>())
        {
        }

        public AddNoteCommand(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public void Execute(ScriptCommandEventArgs args)
        {
            // Script numbers arrive as double.
            if (args.Parameters.Length < 2 || !(args.Parameters[0] is double) || string.IsNullOrWhiteSpace(args.Parameters[1] as string))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'AddNote' requires a transaction number of type integer and a non-empty note of type string.");
            }

            var transactionNumber = (int)(double)args.Parameters[0];
            var note = (string)args.Parameters[1];

            _unitOfWork.TransactionNotes.Add(new Note(transactionNumber, note, "System", DateTime.Now, "System"));
        }
    }
}
