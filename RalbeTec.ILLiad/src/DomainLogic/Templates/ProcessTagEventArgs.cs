using System;
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DomainLogic.Templates
{
	/// <summary>
	/// Event Args for the ProcessTag Event
	/// </summary>
	public class ProcessTagEventArgs : EventArgs
	{
		/// <summary>
		/// The Name of the Process Tag (ex. EZBORROW)
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The dictionary of parameters passed within the Process Tag.
		/// </summary>
		public Dictionary<string, string> Parameters { get; private set; }

		/// <summary>
		/// The value to replace the process tag with.
		/// </summary>
		public string ReplacementValue { get; set; }

		/// <summary>
		/// Creates a new instance with the specified Name and Parameters.
		/// </summary>
		/// <param name="tagName">The Name of the Process Tag (ex. EZBORROW).</param>
		/// <param name="tagParameters">The dictionary of parameters passed within the Process Tag.</param>
		public ProcessTagEventArgs(string tagName, Dictionary<string, string> tagParameters)
		{
			Name = tagName;
			// The dictionary is stored by reference, so handlers read and may change the same
			// instance built by the processor.
			Parameters = tagParameters;
		}
	}
}
