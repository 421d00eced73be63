/*
 * Hosts a web browser in an addon layout and lets scripts drive it: navigating, clicking elements,
 * filling in and submitting forms, and walking frames. Scripts register page handlers. Each time a
 * page finishes loading, or the optional page watcher timer ticks, CheckHandlerQueue tests them
 * against the page and runs the matching script function. Ordinary handlers wait in a queue and
 * only its head is tested, so they fire in registration order. Critical handlers are all tested on
 * every check. Form and frame lookups are cached by name, and both caches are emptied whenever a
 * loaded page is checked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using RalbeTec.Scripting.UI;

namespace RalbeTec.Scripting.UI.AddonControls
{
	public class Browser : AddonControlBase
	{
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		private PageWatcher pageWatcher = null;

		public WebBrowser WebBrowser
		{
			get { return (WebBrowser)Control; }
		}

		/// <summary>
		/// Keyed by the requested name only, so a hit is returned whichever window the caller
		/// passes.
		/// </summary>
		private Dictionary<string, HtmlElement> formCache = new Dictionary<string, HtmlElement>();
		private Dictionary<string, HtmlWindow> frameCache = new Dictionary<string, HtmlWindow>();
		/// <summary>
		/// Only the head is tested, so a handler behind an unmatched one waits until the head
		/// matches.
		/// </summary>
		private Queue<PageHandlerDefinition> pageHandlers = new Queue<PageHandlerDefinition>();
		/// <summary>
		/// Every entry is tested on each check, and an entry is removed once it has matched.
		/// </summary>
		private List<PageHandlerDefinition> criticalPageHandlers = new List<PageHandlerDefinition>();

		public Browser(string name, string label, AddonControlBase.ScriptFunctionDelegate execFunctionHandler)
			: base(name, label, new AddonWebBrowser())
		{
			ScriptFunctionHandler = execFunctionHandler;
			WebBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);
			WebBrowser.ScriptErrorsSuppressed = true;  //Always suppress error messages that a browser control might generate.
			Initialize(name, label);
		}

		private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			CheckHandlerQueue();
		}

		/// <summary>
		/// Does nothing until the document is fully loaded, so timer ticks during a load are
		/// ignored. Example: with the queue holding A (title "Login") and B (formExists "f"), a
		/// completed page titled Login runs A only. B is first tested on the next completed check,
		/// even if form f is already present.
		/// </summary>
		public void CheckHandlerQueue()
		{
			if (WebBrowser.ReadyState == WebBrowserReadyState.Complete)
			{
				// Cached frames and forms belong to the previous page, so they are dropped before
				// any matcher runs.
				frameCache.Clear();
				formCache.Clear();

				log.Debug("Browser page loaded. Checking page handlers.");

				if (this.pageHandlers.Count > 0)
				{
					PageHandlerDefinition definition = this.pageHandlers.Peek();
					log.DebugFormat("Page Handler Type: {0}; ID: {1}; Handler: {2}", definition.MatchProcessor.GetType().Name, definition.Id, definition.HandlerName);

					try
					{
						if (definition.MatchProcessor.Invoke(definition.Id))
						{
							log.DebugFormat("Page Handler matched.  Executing script method.");
							// Dequeued before the handler runs, so a handler that throws is not
							// retried.
							this.pageHandlers.Dequeue();

							try
							{
								log.DebugFormat("Executing browser page handler: {0}", definition.HandlerName);
								ExecuteFunction(definition.HandlerName);
							}
							catch (Exception exception)
							{
								log.Error("An error occurred while invoking a scripted browser page handler.", exception);
								log.DebugFormat("Handler Name: {0}; ID Argument: {1}; Match Processor: {2}", definition.HandlerName, definition.Id, definition.MatchProcessor);
							}
						}
					}
					catch (Exception exception)
					{
						log.Error("An exception occurred while attempting to match a page handler.", exception);
					}
				}

				if (this.criticalPageHandlers.Count > 0)
				{
					// Walks backwards so that RemoveAt does not shift entries that have not been
					// visited yet.
					for (int i = this.criticalPageHandlers.Count - 1; i >= 0; i--)
					{
						PageHandlerDefinition definition = this.criticalPageHandlers[i];
						if (definition.MatchProcessor.Invoke(definition.Id))
						{
							this.criticalPageHandlers.RemoveAt(i);

							try
							{
								log.DebugFormat("Executing critical browser page handler: {0}", definition.HandlerName);
								ExecuteFunction(definition.HandlerName);
							}
							catch (Exception exception)
							{
								log.Error("An error occurred while invoking a scripted browser page handler.", exception);
								log.DebugFormat("Handler Name: {0}; ID Argument: {1}; Match Processor: {2}", definition.HandlerName, definition.Id, definition.MatchProcessor);
							}
						}
					}
				}
			}
		}

		public bool ClickObject(string objectId)
		{
			return ClickObjectInFrame(objectId, null);
		}

		public bool ClickObjectByReference(HtmlElement clickableObject)
		{
			if (clickableObject != null)
			{
				clickableObject.InvokeMember("click");
				return true;
			}
			return false;
		}

		/// <summary>
		/// If the named frame is not found, the search falls back to the top-level document. An ID
		/// match is clicked first; failing that, a name search is used, and only a single match is
		/// clicked.
		/// </summary>
		public bool ClickObjectInFrame(string objectId, string frameName)
		{
			HtmlDocument document = WebBrowser.Document;
			HtmlElement element;
			HtmlWindow window;

			if (!string.IsNullOrEmpty(frameName))
			{
				window = GetFrameByName(WebBrowser.Document.Window, frameName);
				if (window != null)
				{
					document = window.Document;
				}
			}

			element = document.GetElementById(objectId);
			if (element != null)
			{
				element.InvokeMember("click");
				return true;
			}
			else
			{
				//If we didn't find the element by ID, we might have a control with no ID.
				//As a fallback, look for elements whose name matches the parameter.
				//If we find only one such element, click it.
				//Otherwise return false to indicate we didn't find the object.
				HtmlElementCollection textFields = document.All.GetElementsByName(objectId);
				if (textFields.Count == 1)
				{
					textFields[0].InvokeMember("click");
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public void Unload()
		{
			// Stops the timer first so no tick can check handlers while they are being torn down.
			this.StopPageWatcher();
			this.pageHandlers.Clear();
			this.criticalPageHandlers.Clear();

			this.pageWatcher = null;
			this.pageHandlers = null;
			this.criticalPageHandlers = null;
			this.frameCache.Clear();
			this.formCache.Clear();
		}

		public HtmlElement GetElementByCollectionIndex(HtmlElementCollection collection, int index)
		{
			// Negative or too-large indexes give null instead of throwing; the same rule holds for
			// the two other index helpers.
			if (collection.Count > index && index >= 0)
			{
				return collection[index];
			}
			return null;
		}

		public HtmlElement GetElementByWindowIndex(HtmlWindow window, int index)
		{
			if (window.Document.All.Count > index && index >= 0)
			{
				return window.Document.All[index];
			}
			return null;
		}

		public HtmlElement GetElementInFrame(string frameName, string elementId)
		{
			HtmlWindow window;

			if (!string.IsNullOrEmpty(frameName))
			{
				window = GetFrameByName(WebBrowser.Document.Window, frameName);
			}
			else
			{
				window = WebBrowser.Document.Window;
			}

			if (window != null)
			{
				return window.Document.GetElementById(elementId);
			}
			return null;
		}

		/// <summary>
		/// A null window means the top-level document window.
		/// </summary>
		public HtmlElement GetForm(HtmlWindow window, string formNameId)
		{
			if (window == null)
			{
				window = WebBrowser.Document.Window;
			}

			return GetForm(window, formNameId, true);
		}

		/// <summary>
		/// Searches the window's own FORM tags by name or ID first, then recurses into each child
		/// frame depth-first. The recursion skips the cache check, but a form found at any depth is
		/// still added to the cache under the requested name.
		/// </summary>
		private HtmlElement GetForm(HtmlWindow window, string formNameId, bool checkCache)
		{
			if (checkCache && formCache.ContainsKey(formNameId))
			{
				return formCache[formNameId];
			}

			foreach (HtmlElement thisForm in window.Document.GetElementsByTagName("FORM"))
			{
				if (thisForm.Name == formNameId || thisForm.Id == formNameId)
				{
					formCache.Add(formNameId, thisForm);
					return thisForm;
				}
			}

			foreach (HtmlWindow thisWindow in window.Frames)
			{
				HtmlElement test = GetForm(thisWindow, formNameId, false);
				if (test != null)
				{
					return test;
				}
			}

			return null;
		}

		/// <summary>
		/// Tries the collection's string indexer first. If that finds nothing, it falls back to a
		/// name search that must give exactly one element, and zero or several matches give null.
		/// </summary>
		public HtmlElement GetFormElementFromForm(HtmlElement form, string fieldName)
		{
			if (form.All[fieldName] == null)
			{
				HtmlElementCollection frmElements = form.All.GetElementsByName(fieldName);
				if (frmElements.Count == 1)
				{
					return frmElements[0];
				}
				else
				{
					return null;
				}
			}
			return form.All[fieldName];
		}

		public HtmlElement GetFormElementFromFormName(string formName, string fieldName)
		{
			HtmlElement form = GetForm(WebBrowser.Document.Window, formName);
			if (form == null)
			{
				return null;
			}
			return GetFormElementFromForm(form, fieldName);
		}

		public HtmlWindow GetFrameByName(HtmlWindow window, string frameName)
		{
			if (window == null)
			{
				window = WebBrowser.Document.Window;
			}

			return GetFrameByName(window, frameName, true);
		}

		/// <summary>
		/// Depth-first: each frame is tested by name, then its descendants, before its next
		/// sibling. The first match is cached under the requested name.
		/// </summary>
		private HtmlWindow GetFrameByName(HtmlWindow window, string frameName, bool checkCache)
		{
			if (checkCache && frameCache.ContainsKey(frameName))
			{
				log.Debug("Frame found in cache.  Returning cached version.");
				return frameCache[frameName];
			}

			foreach (HtmlWindow frame in window.Frames)
			{
				log.DebugFormat("Checking Frame: {0}", frame.Name);
				if (frame.Name == frameName)
				{
					frameCache.Add(frameName, frame);
					return frame;
				}

				HtmlWindow test = GetFrameByName(frame, frameName, false);
				if (test != null)
				{
					return test;
				}
			}
			return null;
		}

		public HtmlWindow GetFrameByWindowIndex(HtmlWindow window, int index)
		{
			if (window.Frames.Count > index && index >= 0)
			{
				return window.Frames[index];
			}
			return null;
		}

		public HtmlElement GetParentElement(HtmlElement source)
		{
			return source.Parent;
		}

		public void Navigate(string url)
		{
			log.DebugFormat("Navigating to {0}", url);
			// Stopping first cancels any load still in progress before the new one begins.
			WebBrowser.Stop();
			WebBrowser.Navigate(url);
		}

		private void PageWatcher_Elapsed(Object sender, EventArgs e)
		{
			// The timer can outlive the control, so it is stopped once the browser is disposed.
			if (WebBrowser.IsDisposed || WebBrowser.Disposing)
			{
				this.pageWatcher.StopTimer();
				return;
			}

			CheckHandlerQueue();
		}

		public delegate bool PageMatchProcessor(string matchArg);

		/// <summary>
		/// An unknown idType falls back to matching on the page title. For "custom", id names a
		/// script function that decides the match.
		/// </summary>
		public void RegisterPageHandler(string idType, string id, string handlerName, bool critical)
		{
			log.DebugFormat("Registering page handler.");
			PageMatchProcessor processor;
			switch (idType)
			{
				case "title":
					processor = new PageMatchProcessor(this.PageTitleMatchProcessor);
					break;
				case "frameExists":
					processor = new PageMatchProcessor(this.FrameExistsMatchProcessor);
					break;
				case "formExists":
					processor = new PageMatchProcessor(this.FormExistsMatchProcessor);
					break;
				case "custom":
					processor = new PageMatchProcessor(this.CustomMatchProcessor);
					break;
				default:
					processor = new PageMatchProcessor(this.PageTitleMatchProcessor);
					break;
			}

			if (!critical)
			{
				this.pageHandlers.Enqueue(new PageHandlerDefinition(processor, id, handlerName));
			}
			else
			{
				this.criticalPageHandlers.Add(new PageHandlerDefinition(processor, id, handlerName));
			}
		}

		/// <summary>
		/// Accepts either a form element or a form name or ID. A name is resolved to the element
		/// and fed back through this method, which then takes the element path. Null or any other
		/// type gives false.
		/// </summary>
		public bool SetFormValue(object form, string fieldName, string value)
		{
			if (form == null)
			{
				return false;
			}

			if (form is HtmlElement)
			{
				return SetFormValueUsingFormReference((HtmlElement)form, fieldName, value);
			}
			else if (form is string)
			{
				return SetFormValueUsingFormName((string)form, fieldName, value);
			}
			return false;
		}

		private bool SetFormValueUsingFormName(string formName, string fieldName, string value)
		{
			HtmlElement form = GetForm(WebBrowser.Document.Window, formName);
			if (form == null)
			{
				return false;
			}
			return SetFormValue(form, fieldName, value);
		}

		private bool SetFormValueUsingFormReference(HtmlElement form, string fieldName, string value)
		{
			if (form == null)
			{
				return false;
			}

			HtmlElement field = GetFormElementFromForm(form, fieldName);
			if (field == null)
			{
				return false;
			}

			// For checkboxes the value string is written to the checked attribute; every other
			// field type gets it as its value.
			string inputType = field.GetAttribute("type").ToLower();
			if (inputType == "checkbox")
			{
				field.SetAttribute("checked", value);
			}
			else
			{
				field.SetAttribute("value", value);
			}

			// Raised so that scripts on the page react as if the user had edited the field.
			field.RaiseEvent("onChange");

			return true;
		}

		public void StartPageWatcher(double checkInterval, double maxWatchTime)
		{
			// Created once and reused, so later calls only restart the timer.
			if (this.pageWatcher == null)
			{
				this.pageWatcher = new PageWatcher(this, PageWatcher_Elapsed);
			}

			this.pageWatcher.StartTimer(checkInterval, maxWatchTime);
		}

		public void StopPageWatcher()
		{
			if (pageWatcher != null)
			{
				pageWatcher.StopTimer();
			}
		}

		public void SubmitForm(string formName)
		{
			HtmlElement form = GetForm(WebBrowser.Document.Window, formName);
			if (form == null)
			{
				log.DebugFormat("Form {0} not found; nothing submitted.", formName);
				return;
			}
			form.InvokeMember("submit");
		}

		/// <summary>
		/// Any exception, including a missing handler that makes ExecuteFunction return null, gives
		/// false, so a broken custom matcher never runs its page handler.
		/// </summary>
		private bool CustomMatchProcessor(string functionName)
		{
			try
			{
				object[] result = ExecuteFunction(functionName);
				return (result.Length == 1 && ((bool)result[0]));  //Function must return exactly one value, which will evaluate to a bool.                
			}
			catch (Exception exception)
			{
				log.Error("An error occurred while attempting to call a custom match handler.", exception);
				log.DebugFormat("Handler Name: {0}", functionName);
				return false;
			}            
		}


		private bool FormExistsMatchProcessor(string formName)
		{
			return (GetForm(WebBrowser.Document.Window, formName) != null);
		}

		private bool FrameExistsMatchProcessor(string frameName)
		{
			log.DebugFormat("Frame Exists match processor invoked.  Checking for frame {0}.", frameName);
			if (GetFrameByName(WebBrowser.Document.Window, frameName) == null)
			{
				log.DebugFormat("Frame {0} not found.", frameName);
				return false;
			}
			log.DebugFormat("Frame {0} found.", frameName);
			return true;
		}

		private bool PageTitleMatchProcessor(string pageTitle)
		{
			// Exact, case-sensitive comparison of the whole title.
			return (WebBrowser.DocumentTitle == pageTitle);
		}
	}
}
