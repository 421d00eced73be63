using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic.Templates
{
	/// <summary>
	/// Class that processes text with Process Tags
	/// </summary>
	public class TemplateProcessor : Component
	{
		#region LOGGING
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		#endregion

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Occurs when a tag is found in the Text to be replaced.
		/// </summary>
		[Description("Occurs when a tag is found in the Text to be replaced.")]
		public event EventHandler<ProcessTagEventArgs> ProcessTag;

		/// <summary>
		/// Document text to process.
		/// </summary>
		[Description("Document text to process.")]
		public string Text { get; set; }

		/// <summary>
		/// The processed documented text.
		/// </summary>
		[Browsable(false)]
		public string ProcessedText
		{
			get
			{
				// Recomputed on every read and raises ProcessTag again each time; a null or empty
				// Text yields an empty string.
				return ReplaceTags(Text);
			}
		}

		/// <summary>
		/// Creates new instance of the template processor.
		/// </summary>
		/// <param name="container">The container used to determine what context this component will run in.</param>
		public TemplateProcessor(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Creates new instance of the template processor.
		/// </summary>
		public TemplateProcessor()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Reads the document text to process from a template file.
		/// </summary>
		/// <param name="path">The template file.</param>
		public void LoadTemplate(string path)
		{
			Text = System.IO.File.ReadAllText(path);
		}

		/// <summary>
		/// Uses regex to take Process Tag information and call the corresponding ProcessTag event. Finds Process Tags in the following format: &lt;#Name Param1="Value" Param2='Value'&gt;.
		/// </summary>
		/// <param name="text">The document text to process.</param>
		/// <returns>The processed document text.</returns>
		/// <exception cref="System.Text.RegularExpressions.RegexMatchTimeoutException">The execution timed out.</exception>
		public string ReplaceTags(string text)
		{
			if(string.IsNullOrEmpty(text))
			{
				return string.Empty;
			}
			log.DebugFormat("Attempting to replace tags on {0}", text);
			// The lazy ".*?" stops at the first '>', so a parameter value containing '>' cuts the
			// tag short and the rest stays in the output.
			return Regex.Replace(text, "<#([\\w\\.]+)\\s*(.*?)>", ReplaceTag);
		}

		/// <summary>
		/// Replaces Process Tags during Regex parse using ProcessTag event.
		/// </summary>
		/// <param name="match">Current match from the Regex parse.</param>
		/// <returns>The replacement value returned by the ProcessTagEvent.</returns>
		protected string ReplaceTag(Match match)
		{
			if(match == null)
			{
				return string.Empty;
			}

			// The pattern always defines two groups, so this test is true for every match produced
			// by ReplaceTags.
			if(match.Groups.Count > 1)
			{
				try
				{
					string tagName = match.Groups[1].Value;
					// Parameter names are matched without regard to case, so Name="a" and name="b"
					// collide as duplicates.
					Dictionary<string, string> parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
					if(match.Groups.Count == 3)
					{
						// Accepts double-quoted, single-quoted or bare values, tried in that
						// order; a bare value runs to the next whitespace.
						const string regexPattern = @"(?<key>\w+)\s*=\s*\""(?<value>[^\""]*)\""|(?<key>\w+)\s*=\s*'(?<value>[^']*)'|(?<key>\w+)\s*=(?<value>[^\s]*)\s*";
						MatchCollection parameterMatches = Regex.Matches(match.Groups[2].Value, regexPattern, RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
						foreach(Match parameterMatch in parameterMatches)
						{
							// Add throws on a repeated key; the catch below then turns the whole
							// tag into an empty string.
							parameters.Add(parameterMatch.Groups["key"].Value, parameterMatch.Groups["value"].Value);
						}

						if(parameters.Count > 0)
						{
							log.DebugFormat("Tag Parameters Found: {0}", String.Join(", ", parameters));
						}
					}

					ProcessTagEventArgs args = new ProcessTagEventArgs(tagName, parameters);
					OnProcessTag(args);
					// With no handler attached, or one that leaves ReplacementValue null,
					// Regex.Replace treats null as empty and the tag disappears.
					return args.ReplacementValue;
				}
				catch(Exception ex)
				{
					// An exception from a handler or from parameter parsing removes only this tag;
					// the rest of the text is still processed.
					string tagName = "Unknown Tag";
					if(match.Groups.Count > 1)
					{
						tagName = match.Groups[1].Value;
					}
					log.WarnFormat("Error processing match. Tag: {0}", tagName);
					log.Warn(ex.Message);
					if(log.IsDebugEnabled)
					{
						log.Debug(ex);
					}
					return string.Empty;
				}
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Raises the ProcessTag event.
		/// </summary>
		/// <param name="args">The <see cref="ProcessTagEventArgs" />  object that contains the data about the process tag.</param>
		protected void OnProcessTag(ProcessTagEventArgs args)
		{
			if(ProcessTag != null)
			{
				ProcessTag(this, args);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
