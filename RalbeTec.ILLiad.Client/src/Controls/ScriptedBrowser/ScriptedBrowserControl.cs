/*
 * Hosts a WinForms WebBrowser that a Lua script drives. ExecuteScript or ExecuteScriptString
 * resets the per-run state, builds a fresh Lua engine, exposes this control's methods to it by
 * name through RegisterFunctions, and runs the script. The script registers page handlers that
 * match by title, frame, form or a custom Lua predicate. Each DocumentCompleted, PageWatcher tick
 * or HandleManualPageChange call goes through CheckHandlerQueue, which runs at most the head of
 * the ordinary queue plus every matching critical handler. Import methods map scraped values
 * through a lazily built FieldTranslator and pass the results to the host through the Import
 * events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Collections.Specialized;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using RalbeTec.ILLiad.Client.Utility;
using DevExpress.XtraEditors;
using log4net;
using LuaInterface;

namespace RalbeTec.ILLiad.Client.Controls.ScriptedBrowser
{
  public class ScriptedBrowserControl : DevExpress.XtraEditors.XtraUserControl
  {
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    // Fields

    private FieldTranslator _dataFieldTranslator;
    /// <summary>
    /// Fallback translation file, used when the current script has no FieldTranslationPath of its
    /// own or when AllowUserTranslationPathOverride is false.
    /// </summary>
    private string _dataTranslationXmlPath;
    /// <summary>
    /// Maps an event name to the Lua function names registered for it. RegisterEventHandler keeps
    /// each name at most once per event, and FireEvent calls them in registration order.
    /// </summary>
    private Dictionary<string, List<string>> _eventList;
    /// <summary>
    /// Row data supplied by the caller of ExecuteScript, shared with the FieldTranslator and
    /// attached to every ImportDataEventArgs.
    /// </summary>
    private Dictionary<string, DataRow> _fieldData;
    /// <summary>
    /// Replaced with a new engine on every script run; StopScript disposes it and sets the field to
    /// null.
    /// </summary>
    private Lua _luaEngine;
    /// <summary>
    /// Ordinary handlers are strictly ordered: only the head is tested on each check, so a later
    /// handler waits until every earlier one has matched and run.
    /// </summary>
    private Queue<PageHandlerDefinition> _pageHandlers;
    /// <summary>
    /// Critical handlers are all tested on every check, regardless of their order, and each one is
    /// removed after it runs once.
    /// </summary>
    private List<PageHandlerDefinition> _criticalPageHandlers;
    /// <summary>
    /// While this is false, CheckHandlerQueue does nothing. It is cleared during a reset and by
    /// StopScript.
    /// </summary>
    private bool _scriptExecuting;
    /// <summary>
    /// Null for string scripts. CreateFieldTranslator then uses _dataTranslationXmlPath.
    /// </summary>
    private BrowserScriptInfo? _currentScriptInfo;
    private PageWatcher _pageWatcher;
    /// <summary>
    /// Keys are either form names or ids from GetForm, or search strings from GetNewForm, all kept
    /// in the same dictionary. Both caches are cleared at the start of each handler check.
    /// </summary>
    private Dictionary<string, HtmlElement> _formCache = new Dictionary<string, HtmlElement>();
    private Dictionary<string, HtmlWindow> _frameCache = new Dictionary<string, HtmlWindow>();
    private IContainer components;
    private WebBrowser webBrowser;

    /// <summary>
    /// Private backing delegates behind the explicit add/remove accessors below. The On* methods
    /// invoke them only when they have subscribers.
    /// </summary>
    private event EventHandler _importCompleted;
    private event EventHandler<ImportDataEventArgs> _importData;
    private event EventHandler<ImportTransactionEventArgs> _importTransactions;
    private event EventHandler<IImportStartedEventArgs> _importStarted;
    private event EventHandler<AppCustomizationDataArgs> _customizationDataLookup;

    // Events

    public event EventHandler<AppCustomizationDataArgs> CustomizationDataLookup
    {
      add { _customizationDataLookup += value; }
      remove { _customizationDataLookup -= value; }
    }

    public event EventHandler ImportCompleted
    {
      add { _importCompleted += value; }
      remove { _importCompleted -= value; }
    }

    public event EventHandler<ImportDataEventArgs> ImportData
    {
      add { _importData += value; }
      remove { _importData -= value; }
    }

    public event EventHandler<ImportTransactionEventArgs> ImportTransactions
    {
      add { _importTransactions += value; }
      remove { _importTransactions -= value; }
    }

    public event EventHandler<IImportStartedEventArgs> ImportStarted
    {
      add { _importStarted += value; }
      remove { _importStarted -= value; }
    }

    // Properties

    private bool _allowUserTranslationPathOverride = true;
    /// <summary>
    /// When true and the current script names its own translation file, that file takes precedence
    /// over DataTranslationXmlPath. Changing the value does not rebuild an existing translator; it
    /// applies the next time one is created, for instance after a new script run resets the
    /// translator to null.
    /// </summary>
    public bool AllowUserTranslationPathOverride
    {
      get
      {
        return _allowUserTranslationPathOverride;
      }
      set
      {
        if (_allowUserTranslationPathOverride == value)
        {
          return;
        }
        _allowUserTranslationPathOverride = value;
      }
    }

    /// <summary>
    /// Read only when a translator is created. An existing translator keeps the file it was built
    /// from until the next script run clears it.
    /// </summary>
    public string DataTranslationXmlPath
    {
      get { return _dataTranslationXmlPath; }
      set
      {
        if (_dataTranslationXmlPath == value)
        {
          return;
        }
        _dataTranslationXmlPath = value;
      }
    }

    /// <summary>
    /// ExecuteScript overwrites this value and ExecuteScriptString sets it to null, so a value set
    /// here lasts only until the next run.
    /// </summary>
    public BrowserScriptInfo? CurrentScriptInfo
    {
      get { return _currentScriptInfo; }
      set { _currentScriptInfo = value; }
    }

    public WebBrowser Browser
    {
      get { return webBrowser; }
    }

    // Methods

    public ScriptedBrowserControl()
    {
      InitializeComponent();

      // Runs StopScript on disposal so the page watcher and the Lua engine are released with the
      // control.
      Disposed += ScriptedBrowser_Disposed;
    }

    /// <summary>
    /// Runs ready page handlers against the current document. For each queue, a handler is removed
    /// before its Lua function is called, so a handler that throws is reported once and not retried
    /// on the next check.
    /// </summary>
    private void CheckHandlerQueue()
    {
      // Once the control is disposed, stopping the timer keeps later ticks from re-entering a
      // control that can no longer be used.
      if (Disposing || IsDisposed)
      {
        if (_pageWatcher != null)
        {
          _pageWatcher.StopTimer();
        }
        return;
      }

      // With frames, DocumentCompleted fires once per frame. The ReadyState check makes handlers
      // wait until the whole page has loaded.
      if (!_scriptExecuting || webBrowser.ReadyState != WebBrowserReadyState.Complete)
      {
        return;
      }

      // Cached forms and frames may belong to the previous document, so match processors and
      // handlers must look them up afresh.
      _frameCache.Clear();
      _formCache.Clear();

      // Example: with queue [A on title "Login", B on title "Results"], loading "Results" first
      // runs nothing, because only A is tested. B can run only after A has matched.
      if (_pageHandlers.Count > 0)
      {
        var handler = _pageHandlers.Peek();
        if (handler.MatchProcessor(handler.Id))
        {
          _pageHandlers.Dequeue();
          try
          {
            log.DebugFormat("Executing browser page handler: {0}", handler.HandlerName);
            // The Lua function is looked up by name at call time, so a script can redefine a
            // handler after registering it. Any navigation the handler starts leads to a later
            // check through DocumentCompleted.
            _luaEngine.GetFunction(handler.HandlerName).Call();
          }
          catch (Exception e)
          {
            log.Error("An error occurred while invoking a scripted browser page handler.", e);
            log.DebugFormat("Handler Name: {0}; ID Argument: {1}; Match Processor: {2}", handler.HandlerName, handler.Id, handler.MatchProcessor);
            XtraMessageBox.Show(
              "An error occurred while attempting to execute a Lua script.",
              "Lua Script Error",
              MessageBoxButtons.OK,
              MessageBoxIcon.Error);
          }
        }
      }

      // Critical handlers are checked after the ordinary head in the same pass. Every one that
      // matches runs, not just the first.
      if (_criticalPageHandlers.Count > 0)
      {
        // Work backwards when processing handlers to make them order independent
        for (int i = _criticalPageHandlers.Count - 1; i >= 0; i--)
        {
          // Iterating downward lets RemoveAt(i) remove the current entry without shifting the
          // indices still to be visited.
          var handler = _criticalPageHandlers[i];
          if (handler.MatchProcessor(handler.Id))
          {
            _criticalPageHandlers.RemoveAt(i);
            try
            {
              log.DebugFormat("Executing critical browser page handler: {0}", handler.HandlerName);
              _luaEngine.GetFunction(handler.HandlerName).Call();
            }
            catch (Exception e)
            {
              log.Error("An error occurred while invoking a scripted browser page handler.", e);
              log.DebugFormat("Handler Name: {0}; ID Argument: {1}; Match Processor: {2}", handler.HandlerName, handler.Id, handler.MatchProcessor);
              XtraMessageBox.Show(
                "An error occurred while attempting to execute a Lua script.",
                "Lua Script Error",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
          }
        }
      }
    }

    /// <summary>
    /// Chooses the translation file, then builds the translator over the current field data and
    /// forwards its customization lookups. It returns false and leaves _dataFieldTranslator null
    /// when the file is missing, so the next caller tries again. A null or empty path also fails
    /// File.Exists.
    /// </summary>
    private bool CreateFieldTranslator()
    {
      log.DebugFormat("Creating scripted browser field translator.");

      string translationFilePath = string.Empty;

      if (_allowUserTranslationPathOverride && _currentScriptInfo.HasValue && !string.IsNullOrEmpty(_currentScriptInfo.Value.FieldTranslationPath))
      {
        translationFilePath = _currentScriptInfo.Value.FieldTranslationPath;
      }
      else
      {
        translationFilePath = _dataTranslationXmlPath;
      }

      if (!File.Exists(translationFilePath))
      {
        return false;
      }
      _dataFieldTranslator = new FieldTranslator(translationFilePath, _fieldData);
      _dataFieldTranslator.AppCustomizationFieldLookup += dataFieldTranslator_AppCustomizationFieldLookup;
      return true;
    }

    /// <summary>
    /// Re-raises the translator's lookup with this control as sender, so hosts subscribe only to
    /// the control. Without subscribers, the args are left unchanged.
    /// </summary>
    private void dataFieldTranslator_AppCustomizationFieldLookup(object sender, AppCustomizationDataArgs e)
    {
      if (_customizationDataLookup != null)
      {
        _customizationDataLookup(this, e);
      }
    }

    public void ExecuteScript(string filePath)
    {
      ExecuteScript(new BrowserScriptInfo(filePath));
    }

    public void ExecuteScript(BrowserScriptInfo info)
    {
      ExecuteScript(info, null);
    }

    public void ExecuteScript(string filePath, Dictionary<string, DataRow> fieldData)
    {
      ExecuteScript(new BrowserScriptInfo(filePath), fieldData);
    }

    public void ExecuteScript(BrowserScriptInfo scriptInfo, Dictionary<string, DataRow> fieldData)
    {
      // The lambda reads _currentScriptInfo when it runs. The overload it calls sets that field to
      // scriptInfo first, so the same path is loaded.
      ExecuteScript(scriptInfo, engine => engine.DoFile(_currentScriptInfo.Value.Path), fieldData);
    }

    /// <summary>
    /// Core of every ExecuteScript overload. It validates the path, resets the engine, handler
    /// collections, event table and translator, then runs luaAction with _scriptExecuting already
    /// true.
    /// </summary>
    public void ExecuteScript(BrowserScriptInfo scriptInfo, Action<Lua> luaAction, Dictionary<string, DataRow> fieldData)
    {
      _currentScriptInfo = scriptInfo;
      // On a missing file, only _currentScriptInfo has changed. The previous engine, handlers and
      // running flag are left as they were.
      if (!File.Exists(_currentScriptInfo.Value.Path))
      {
        log.Error("An attempt was made to execute a script file that does not currently exist.");
        log.DebugFormat("Script path: {0}", _currentScriptInfo.Value.Path);
        return;
      }

      log.DebugFormat("Executing browser script: {0}", _currentScriptInfo.Value.Path);

      // The flag goes off before the browser is stopped and the state is reset, so a check raised
      // in between runs nothing.
      _scriptExecuting = false;
      webBrowser.Stop();
      _fieldData = fieldData;
      _dataFieldTranslator = null;
      _luaEngine = new Lua();
      RegisterFunctions();

      // The watcher is stopped but kept. The new script must call StartPageWatcher again if it
      // wants polling.
      if (_pageWatcher != null)
      {
        _pageWatcher.StopTimer();
      }

      // The collections are created on the first run and cleared on later runs, so no handler or
      // event from a previous script survives.
      if (_pageHandlers == null)
      {
        _pageHandlers = new Queue<PageHandlerDefinition>();
      }
      else
      {
        _pageHandlers.Clear();
      }

      if (_criticalPageHandlers == null)
      {
        _criticalPageHandlers = new List<PageHandlerDefinition>();
      }
      else
      {
        _criticalPageHandlers.Clear();
      }

      if (_eventList == null)
      {
        _eventList = new Dictionary<string, List<string>>();
      }
      else
      {
        _eventList.Clear();
      }

      _scriptExecuting = true;

      try
      {
        // The Lua code runs synchronously. Handlers it registered before an error stay registered
        // and can still fire after the message box is closed.
        luaAction(_luaEngine);
      }
      catch (Exception e)
      {
        log.Error("An error occurred while attempting to execute a lua script.", e);
        log.DebugFormat("Filepath: {0}", _currentScriptInfo.Value.Path);
        XtraMessageBox.Show(
          "An error occurred while attempting to execute a lua script.  The error has been logged.",
          "Lua Script Error",
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);
      }
    }

    public void ExecuteScriptString(string scriptStr)
    {
      ExecuteScriptString(scriptStr, null);
    }

    /// <summary>
    /// Wraps the string in an action so it shares the reset logic of the overload below.
    /// </summary>
    public void ExecuteScriptString(string scriptStr, Dictionary<string, DataRow> fieldData)
    {
      Action<Lua> scriptAction = engine => engine.DoString(scriptStr);

      ExecuteScriptString(scriptAction, fieldData);
    }

    /// <summary>
    /// Same reset as the file-based ExecuteScript, minus the file check and the page-watcher stop.
    /// Because CurrentScriptInfo is null, translation uses DataTranslationXmlPath.
    /// </summary>
    public void ExecuteScriptString(Action<Lua> scriptAction, Dictionary<string, DataRow> fieldData)
    {
      _currentScriptInfo = null;
      _scriptExecuting = false;
      webBrowser.Stop();
      _fieldData = fieldData;
      _dataFieldTranslator = null;
      _luaEngine = new Lua();
      RegisterFunctions();

      if (_pageHandlers == null)
      {
        _pageHandlers = new Queue<PageHandlerDefinition>();
      }
      else
      {
        _pageHandlers.Clear();
      }

      if (_criticalPageHandlers == null)
      {
        _criticalPageHandlers = new List<PageHandlerDefinition>();
      }
      else
      {
        _criticalPageHandlers.Clear();
      }

      if (_eventList == null)
      {
        _eventList = new Dictionary<string, List<string>>();
      }
      else
      {
        _eventList.Clear();
      }

      _scriptExecuting = true;

      try
      {
        scriptAction(_luaEngine);
      }
      catch (Exception e)
      {
        log.Error("An error occurred while attempting to execute a lua script string.", e);
        XtraMessageBox.Show(
          "An error occurred while attempting to execute a lua script string.  The error has been logged.",
          "Lua Script Error",
          MessageBoxButtons.OK,
          MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Calls every Lua function registered under eventName with the same args. An event with no
    /// registrations is ignored. Each handler's errors are logged by ExecuteLuaFunction, so one
    /// failing handler does not stop the others.
    /// </summary>
    public void FireEvent(string eventName, object[] args)
    {
      if (_eventList.ContainsKey(eventName))
      {
        var eventsToProcess = _eventList[eventName];
        foreach (var handlerName in eventsToProcess)
        {
          ExecuteLuaFunction(handlerName, eventName, args);
        }
      }
    }

    public void ExecuteLuaFunction(string function, object[] args)
    {
      // The function name doubles as the event name that appears in error logs.
      ExecuteLuaFunction(function, function, args);
    }

    /// <summary>
    /// A name that does not resolve to a function is skipped. Errors are only logged here, unlike
    /// page handler errors, which also show a message box.
    /// </summary>
    private void ExecuteLuaFunction(string handler, string eventName, object[] args)
    {
      LuaFunction luaFunction = null;

      try
      {
        luaFunction = _luaEngine.GetFunction(handler);

        if (luaFunction != null)
        {
          luaFunction.Call(args);
        }
      }
      catch (Exception err)
      {
        log.Error("An error occurred while attempting to fire a scripted browser event.", err);
        log.DebugFormat("Failed Event Name: {0}", eventName);
      }
    }

    public static List<BrowserScriptInfo> GetBrowserScripts(string tocPath)
    {
      return GetBrowserScripts(tocPath, null);
    }

    /// <summary>
    /// Reads /Scripts/Script elements from the manifest. With scriptType set, it keeps only entries
    /// whose Type matches case-insensitively, and stores the argument's casing. A missing manifest
    /// gives an empty list; a malformed one makes XmlDocument.Load throw to the caller.
    /// </summary>
    public static List<BrowserScriptInfo> GetBrowserScripts(string tocPath, string scriptType)
    {
      if (!File.Exists(tocPath))
      {
        log.WarnFormat("Unable to load scripts. TOC not found: {0}", tocPath);
        return new List<BrowserScriptInfo>();
      }

      var scriptManifest = new XmlDocument();
      scriptManifest.Load(tocPath);

      var scripts = new List<BrowserScriptInfo>();
      var scriptNodes = scriptManifest.SelectNodes("/Scripts/Script");

      foreach (XmlNode scriptNode in scriptNodes)
      {
        var info = new BrowserScriptInfo();
        if (scriptType != null)
        {
          // Example: scriptType "request" keeps Type="Request" but skips entries with no Type
          // attribute or an empty one.
          if (scriptNode.Attributes["Type"] == null || scriptNode.Attributes["Type"].Value == string.Empty || scriptNode.Attributes["Type"].Value.ToLower() != scriptType.ToLower())
          {
            continue;
          }
          info.Type = scriptType;
        }
        else if (scriptNode.Attributes["Type"] != null)
        {
          info.Type = scriptNode.Attributes["Type"].Value;
        }

        // Name and Path are read without null checks, unlike the optional attributes below.
        info.Name = scriptNode.Attributes["Name"].Value;
        info.Path = scriptNode.Attributes["Path"].Value;

        if (scriptNode.Attributes["FieldTranslationPath"] != null)
        {
          info.FieldTranslationPath = scriptNode.Attributes["FieldTranslationPath"].Value;
        }

        if (scriptNode.Attributes["Default"] != null)
        {
          // Only "true" in any casing sets IsDefault; any other value leaves it false.
          info.IsDefault = scriptNode.Attributes["Default"].Value.ToLower() == "true";
        }

        scripts.Add(info);
      }

      return scripts;
    }

    private string GetImportFieldTranslation(string fieldName)
    {
      return GetImportFieldTranslation(fieldName, null);
    }

    /// <summary>
    /// Creates the translator on first use. If no translation file exists, the result is an empty
    /// string rather than null. The optional dictionary passes the other fields of a transaction to
    /// GetImportTarget.
    /// </summary>
    private string GetImportFieldTranslation(string fieldName, ListDictionary dictionary)
    {
      if (_dataFieldTranslator == null && !CreateFieldTranslator())
      {
        return string.Empty;
      }

      return _dataFieldTranslator.GetImportTarget(fieldName, dictionary);
    }

    /// <summary>
    /// Looks for a form by name or id in this window, then searches the frames depth-first. Only
    /// the outermost call consults the cache, but a hit at any depth is stored under formNameId.
    /// Since that call has just missed the cache, Add does not find the key already present.
    /// </summary>
    private HtmlElement GetForm_Internal(HtmlWindow window, string formNameId, bool checkCache)
    {
      if (checkCache && _formCache.ContainsKey(formNameId))
      {
        return _formCache[formNameId];
      }

      foreach (HtmlElement form in window.Document.GetElementsByTagName("FORM"))
      {
        if (form.Name == formNameId || form.Id == formNameId)
        {
          _formCache.Add(formNameId, form);
          return form;
        }
      }

      foreach (HtmlWindow frame in window.Frames)
      {
        var foundForm = GetForm_Internal(frame, formNameId, false);
        if (foundForm != null)
        {
          return foundForm;
        }
      }

      return null;
    }

    /// <summary>
    /// Returns the first form, in document order, whose inner or outer HTML contains searchString.
    /// Unlike GetForm_Internal, it does not search frames.
    /// </summary>
    private HtmlElement GetNewForm_Internal(HtmlWindow window, string searchString, bool checkCache)
    {
      if (checkCache && _formCache.ContainsKey(searchString))
      {
        return _formCache[searchString];
      }

      foreach (HtmlElement form in window.Document.GetElementsByTagName("FORM"))
      {
        if (form.InnerHtml.Contains(searchString) || form.OuterHtml.Contains(searchString))
        {
          _formCache.Add(searchString, form);
          return form;
        }
      }

      return null;
    }

    /// <summary>
    /// Depth-first search: each frame's name is checked before the search descends into that
    /// frame's own frames. A hit at any depth is cached under frameName.
    /// </summary>
    private HtmlWindow GetFrameByName_Internal(HtmlWindow window, string frameName, bool checkCache)
    {
      if (checkCache && _frameCache.ContainsKey(frameName))
      {
        return _frameCache[frameName];
      }

      foreach (HtmlWindow frame in window.Frames)
      {
        if (frame.Name == frameName)
        {
          _frameCache.Add(frameName, frame);
          return frame;
        }

        HtmlWindow foundFrame = GetFrameByName_Internal(frame, frameName, false);
        if (foundFrame != null)
        {
          return foundFrame;
        }
      }
      return null;
    }

    private void OnImportComplete()
    {
      if (_importCompleted != null)
      {
        _importCompleted(this, new EventArgs());
      }
    }

    /// <summary>
    /// Values are raised only when both the group name and its translated destination are
    /// non-empty. With no translation file, every group is therefore logged as a warning instead.
    /// </summary>
    private void OnImportData(string fieldName, string destination, string value)
    {
      if (_importData != null)
      {
        if (!string.IsNullOrEmpty(fieldName) && !string.IsNullOrEmpty(destination))
        {
          _importData(this, new ImportDataEventArgs(fieldName, destination, value, _fieldData));
        }
        else
        {
          log.WarnFormat("Unable to import data. FieldName ({0}) or Destination ({1}) is not defined.", fieldName, destination);
        }
      }
    }

    private void OnImportTransactionData(ImportTransactionEventArgs eventArgs)
    {
      if (_importTransactions != null)
      {
        _importTransactions(this, eventArgs);
      }
    }

    private void OnImportStarted(IImportStartedEventArgs args)
    {
      if (_importStarted != null)
      {
        _importStarted(this, args);
      }
    }

    /// <summary>
    /// Every watcher tick triggers the same check as a completed document.
    /// </summary>
    private void PageWatcher_Elapsed(object sender, EventArgs e)
    {
      CheckHandlerQueue();
    }

    /// <summary>
    /// Makes each listed method of this instance callable from Lua under the same name. GetMethod
    /// searches non-public members too, so private methods are reachable. The names must match real
    /// methods exactly, and no registered method may be overloaded, because GetMethod by name alone
    /// then throws AmbiguousMatchException.
    /// </summary>
    private void RegisterFunctions()
    {
      log.Debug("Registering script accessible functions");

      var t = GetType();
      const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

      _luaEngine.RegisterFunction("ClickObject", this, t.GetMethod("ClickObject", flags));
      _luaEngine.RegisterFunction("ClickObjectByReference", this, t.GetMethod("ClickObjectByReference", flags));
      _luaEngine.RegisterFunction("ClickObjectInFrame", this, t.GetMethod("ClickObjectInFrame", flags));
      _luaEngine.RegisterFunction("DisplayError", this, t.GetMethod("DisplayError", flags));
      _luaEngine.RegisterFunction("DoDataImport", this, t.GetMethod("DoDataImport", flags));
      _luaEngine.RegisterFunction("InitializeImport", this, t.GetMethod("InitializeImport", flags));
      _luaEngine.RegisterFunction("DoTransactionImport", this, t.GetMethod("DoTransactionImport", flags));
      _luaEngine.RegisterFunction("CompleteImport", this, t.GetMethod("CompleteImport", flags));
      _luaEngine.RegisterFunction("GetBrowser", this, t.GetMethod("GetBrowser", flags));
      _luaEngine.RegisterFunction("GetElementByCollectionIndex", this, t.GetMethod("GetElementByCollectionIndex", flags));
      _luaEngine.RegisterFunction("GetElementByWindowIndex", this, t.GetMethod("GetElementByWindowIndex", flags));
      _luaEngine.RegisterFunction("GetElementInFrame", this, t.GetMethod("GetElementInFrame", flags));
      _luaEngine.RegisterFunction("GetFieldTranslator", this, t.GetMethod("GetFieldTranslator", flags));
      _luaEngine.RegisterFunction("GetForm", this, t.GetMethod("GetForm", flags));
      _luaEngine.RegisterFunction("GetNewForm", this, t.GetMethod("GetNewForm", flags));
      _luaEngine.RegisterFunction("GetFormElementFromForm", this, t.GetMethod("GetFormElementFromForm", flags));
      _luaEngine.RegisterFunction("GetFormElementFromFormName", this, t.GetMethod("GetFormElementFromFormName", flags));
      _luaEngine.RegisterFunction("GetFrameByName", this, t.GetMethod("GetFrameByName", flags));
      _luaEngine.RegisterFunction("GetFrameByWindowIndex", this, t.GetMethod("GetFrameByWindowIndex", flags));
      _luaEngine.RegisterFunction("GetParentElement", this, t.GetMethod("GetParentElement", flags));
      _luaEngine.RegisterFunction("HandleManualPageChange", this, t.GetMethod("HandleManualPageChange", flags));
      _luaEngine.RegisterFunction("LogDebug", this, t.GetMethod("LogDebug", flags));
      _luaEngine.RegisterFunction("LogError", this, t.GetMethod("LogError", flags));
      _luaEngine.RegisterFunction("LogInfo", this, t.GetMethod("LogInfo", flags));
      _luaEngine.RegisterFunction("LogWarn", this, t.GetMethod("LogWarn", flags));
      _luaEngine.RegisterFunction("Navigate", this, t.GetMethod("Navigate", flags));
      _luaEngine.RegisterFunction("RegisterEventHandler", this, t.GetMethod("RegisterEventHandler", flags));
      _luaEngine.RegisterFunction("RegisterPageHandler", this, t.GetMethod("RegisterPageHandler", flags));
      _luaEngine.RegisterFunction("RemoveEventHandler", this, t.GetMethod("RemoveEventHandler", flags));
      _luaEngine.RegisterFunction("SetFormValue", this, t.GetMethod("SetFormValue", flags));
      _luaEngine.RegisterFunction("SetFormValueById", this, t.GetMethod("SetFormValueById", flags));
      _luaEngine.RegisterFunction("StartPageWatcher", this, t.GetMethod("StartPageWatcher", flags));
      _luaEngine.RegisterFunction("StopPageWatcher", this, t.GetMethod("StopPageWatcher", flags));
      _luaEngine.RegisterFunction("SubmitForm", this, t.GetMethod("SubmitForm", flags));
      _luaEngine.RegisterFunction("GetElementByTag", this, t.GetMethod("GetElementByTag", flags));
      _luaEngine.RegisterFunction("SubmitNewForm", this, t.GetMethod("SubmitNewForm", flags));
    }

    /// <summary>
    /// Resolves the form through the cached GetForm in the top window and its frames. A missing
    /// form returns false.
    /// </summary>
    private bool SetFormValueUsingFormName(string formName, string fieldName, string value, bool useId = false)
    {
      HtmlElement form = GetForm(webBrowser.Document.Window, formName);
      if (form == null)
      {
        return false;
      }

      return SetFormValue(form, fieldName, value, useId);
    }

    /// <summary>
    /// Finds the field by name or by id, writes its value, then raises onChange so the page's own
    /// scripts react as if the user had typed.
    /// </summary>
    private bool SetFormValueUsingFormReference(HtmlElement form, string fieldName, string value, bool useId = false)
    {
      if (form == null)
      {
        return false;
      }

      HtmlElement element = GetFormElementFromForm(form, fieldName, useId);
      if (element == null)
      {
        return false;
      }

      string type = element.GetAttribute("type").ToLower();
      // Checkboxes receive the value as their "checked" attribute; every other type receives it as
      // "value".
      if (type == "checkbox")
      {
        element.SetAttribute("checked", value);
      }
      else
      {
        element.SetAttribute("value", value);
      }
      element.RaiseEvent("onChange");
      return true;
    }

    /// <summary>
    /// Ends the current run. Clearing the flag stops handler checks, and the watcher and engine are
    /// disposed and set to null, so a later run creates both afresh.
    /// </summary>
    public void StopScript()
    {
      log.Debug("Browser script execution halted.");
      _scriptExecuting = false;

      if (_pageWatcher != null)
      {
        _pageWatcher.StopTimer();
        _pageWatcher.Dispose();
        _pageWatcher = null;
      }

      if (_luaEngine != null)
      {
        _luaEngine.Dispose();
        _luaEngine = null;
      }
    }

    private void ScriptedBrowser_Disposed(object sender, EventArgs e)
    {
      StopScript();
    }

    /// <summary>
    /// Each completed document triggers a handler check; CheckHandlerQueue itself waits for the
    /// full page.
    /// </summary>
    private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      CheckHandlerQueue();
    }

    private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
    {
      // The wait cursor covers the time between Navigating and Navigated.
      this.Cursor = Cursors.WaitCursor;
    }

    private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
    {
      this.Cursor = Cursors.Default;
    }

    // Script accessible methods

    private bool ClickObject(string objectId)
    {

      // A null frame name makes ClickObjectInFrame use the top-level document.
      return ClickObjectInFrame(objectId, null);
    }

    private bool ClickObjectByReference(HtmlElement clickableObject)
    {
      if (clickableObject != null)
      {
        clickableObject.InvokeMember("click");
        return true;
      }

      return false;
    }

    /// <summary>
    /// Clicks an element found by id, or else by a name that exactly one element carries. If the
    /// named frame is not found, the search quietly falls back to the top-level document. Zero or
    /// several name matches return false.
    /// </summary>
    private bool ClickObjectInFrame(string objectId, string frameName)
    {
      var doc = webBrowser.Document;

      if (!string.IsNullOrEmpty(frameName))
      {
        var frame = GetFrameByName(webBrowser.Document.Window, frameName);
        if (frame != null)
        {
          doc = frame.Document;
        }
      }

      var objectById = doc.GetElementById(objectId);
      if (objectById != null)
      {
        objectById.InvokeMember("click");
        return true;
      }

      var foundElements = doc.All.GetElementsByName(objectId);
      if (foundElements.Count == 1)
      {
        foundElements[0].InvokeMember("click");
        return true;
      }

      return false;
    }

    private void DisplayError(string message)
    {
      XtraMessageBox.Show(message, "An error has occurred while processing a browser script.", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>
    /// Matches input against matchExpression and raises ImportData once per named group, then
    /// ImportCompleted. ImportCompleted is raised even when the regex does not match, but not when
    /// the host cancels in ImportStarted. Errors in building or running the regex are logged, not
    /// thrown.
    /// </summary>
    private void DoDataImport(string input, string matchExpression)
    {
      log.InfoFormat("Starting Docline Import. Using Match Expression: {0}", matchExpression);
      log.InfoFormat("Request Input: {0}", input);

      try
      {
        var importStartedEventArgs = new ImportStartedEventArgs(input, matchExpression);
        OnImportStarted(importStartedEventArgs);
        // The host cancels by setting Cancel on the args during ImportStarted; no data or
        // completion event follows.
        if (importStartedEventArgs.Cancel)
        {
          return;
        }

        // ExplicitCapture makes only named groups capture. GetGroupNames therefore returns "0" for
        // the whole match followed by the named groups, which is why the loop starts at 1.
        var regEx = new Regex(matchExpression, RegexOptions.ExplicitCapture);
        var match = regEx.Match(input);
        if (match.Success)
        {
          try
          {
            string[] groupNames = regEx.GetGroupNames();
            // Example: the expression "Title: (?<Title>.*)" on "Title: Foo" gives groups ["0",
            // "Title"]. One ImportData event follows, with field "Title", its translated
            // destination and the value "Foo".
            for (int i = 1; i < groupNames.Length; i++)
            {
              try
              {
                // One failing group is logged and skipped; the remaining groups are still
                // imported.
                OnImportData(groupNames[i], GetImportFieldTranslation(groupNames[i]), match.Groups[groupNames[i]].Value);
              }
              catch (Exception e)
              {
                log.ErrorFormat("An error occurred while trying to import docline data. Group: {0}", groupNames[i]);
                if (log.IsDebugEnabled)
                {
                  log.Error(e);
                }
              }
            }
          }
          catch
          {
            log.ErrorFormat("An error occurred while trying to import docline data.");
          }
        }
        else
        {
          log.Warn("Regular expression did not match information form importing.");
        }

        OnImportComplete();
      }
      catch (Exception ex)
      {
        log.Error("An error occurred while attempting to do a data import from a scripted browser object.", ex);
        log.DebugFormat("Import Data:\nInput:{0}\nRegular Expression:{1}", input, matchExpression);
      }
    }

    /// <summary>
    /// Announces a batch with its expected size. Nothing here checks how many DoTransactionImport
    /// calls follow before CompleteImport.
    /// </summary>
    private void InitializeImport(int numberOfRequestsToImport)
    {
      OnImportStarted(new TransactionImportStartedEventArgs(numberOfRequestsToImport));
    }

    private void CompleteImport()
    {
      OnImportComplete();
    }

    /// <summary>
    /// Turns a Lua table of field/value pairs into one ImportTransactions event. Without a
    /// subscriber, and for non-table or non-dictionary arguments, it throws back into the calling
    /// Lua code. Keys whose translation is null are left out.
    /// </summary>
    private void DoTransactionImport(object args, string requestText)
    {
      if (_importTransactions == null)
      {
        throw new InvalidOperationException("ImportTransactions event handler was not found.");
      }

      log.Info("Starting Docline Transaction Import.");
      if (!string.IsNullOrWhiteSpace(requestText))
      {
        log.Debug(string.Format("Request Input: {0}", requestText));
      }

      ListDictionary dictionary = null;
      var table = args as LuaTable;
      if (table == null)
      {
        log.Error(string.Format("Arguments to DoTransactionImport are invalid. ArgumentType: {0}", args == null ? "" : args.GetType().ToString()));
        throw new ArgumentException("Invalid arguments to DoTransactionImport. Should be a lua table.");
      }

      try
      {
        // NLua hands the table back as a Dictionary; the import reads it as the ListDictionary it was.
        dictionary = new ListDictionary();
        // Lua table keys are unique, so copying them never hits ListDictionary's duplicate-key
        // exception.
        foreach (var entry in _luaEngine.GetTableDict(table))
        {
          dictionary.Add(entry.Key, entry.Value);
        }
      }
      catch (Exception)
      {
        throw new ArgumentException("Invalid arguments to DoTransactionImport. Should be a lua table that is a dictionary.");
      }

      log.Info("Starting transaction import.");
      try
      {
        var importData = new List<ImportData>();

        foreach (DictionaryEntry kvp in dictionary)
        {
          log.DebugFormat("Adding import mapping for {0}: {1}", kvp.Key, kvp.Value);
          // The whole dictionary is passed along so that translating one field can depend on the
          // others in the same transaction.
          var translation = GetImportFieldTranslation((kvp.Key.ToString()), dictionary);

          if (translation != null)
          {
            importData.Add(new ImportData(kvp.Key.ToString(), translation, kvp.Value));
          }
          else
          {
            log.Info(string.Format("Field translation not found for {0}. Skipping import. Value: {1}", kvp.Key, kvp.Value));
          }
        }

        OnImportTransactionData(new ImportTransactionEventArgs(importData, requestText));
      }
      catch (Exception ex)
      {
        log.Error("An error occurred while attempting to do a data import from a scripted browser object.", ex);
      }
    }

    private WebBrowser GetBrowser()
    {
      return webBrowser;
    }

    /// <summary>
    /// Indexes are zero-based. An index outside 0..Count-1 returns null instead of throwing, so
    /// scripts can probe the collection.
    /// </summary>
    private HtmlElement GetElementByCollectionIndex(HtmlElementCollection collection, int index)
    {
      if (collection.Count > index && index >= 0)
      {
        return collection[index];
      }

      return null;
    }

    /// <summary>
    /// Indexes into every element of the window's document, not just the top-level ones, with the
    /// same null-on-out-of-range rule.
    /// </summary>
    private HtmlElement GetElementByWindowIndex(HtmlWindow window, int index)
    {
      if (window.Document.All.Count > index && index >= 0)
      {
        return window.Document.All[index];
      }

      return null;
    }

    /// <summary>
    /// Searches the top window and its nested frames for the frame. Null means either the frame or
    /// the element is missing.
    /// </summary>
    private HtmlElement GetElementInFrame(string frameName, string elementId)
    {
      var frame = GetFrameByName(webBrowser.Document.Window, frameName);
      if (frame != null)
      {
        return frame.Document.GetElementById(elementId);
      }

      return null;
    }

    /// <summary>
    /// Can still return null when no translation file exists, because a failed
    /// CreateFieldTranslator leaves the field unset.
    /// </summary>
    private FieldTranslator GetFieldTranslator()
    {
      if (_dataFieldTranslator == null)
      {
        CreateFieldTranslator();
      }

      return _dataFieldTranslator;
    }

    /// <summary>
    /// Returns an HTML Form as an HtmlElement object.
    /// </summary>
    /// <param name="window">The HTML window containing the form.</param>
    /// <param name="formNameId">Name or Id from the &lt;form&gt; element.</param>
    /// <returns>The found HTML Form.</returns>
    private HtmlElement GetForm(HtmlWindow window, string formNameId)
    {
      // Lua scripts can pass nil to search from the top-level window.
      if (window == null)
      {
        window = webBrowser.Document.Window;
      }

      return GetForm_Internal(window, formNameId, true);
    }

    /// <summary>
    /// Returns an new HTML Form as an HtmlElement object based on innerHtml and outerHtml comparison.
    /// </summary>
    /// <param name="window">The HTML window containing the form.</param>
    /// <param name="searchString">Part of the form that contains this string.</param>
    /// <returns>The found HTML Form.</returns>
    private HtmlElement GetNewForm(HtmlWindow window, string searchString)
    {
      // A nil window from Lua means the top-level window.
      if (window == null)
      {
        window = webBrowser.Document.Window;
      }

      return GetNewForm_Internal(window, searchString, true);
    }

    /// <summary>
    /// Returns the live collection for the tag. It may be empty, but never null.
    /// </summary>
    private HtmlElementCollection GetElementByTag(HtmlWindow window, string tag)
    {
      if (window == null)
      {
        window = webBrowser.Document.Window;
      }

      return window.Document.GetElementsByTagName(tag);
    }

    private HtmlElement GetFormElementFromForm(HtmlElement form, string fieldName, bool useId = false)
    {
      // The id lookup covers the form's whole document, not only elements inside the form.
      if (useId)
      {
        return form.Document.GetElementById(fieldName);
      }

      // A name lookup is limited to the form's descendants and must find exactly one element. For
      // example, a radio group whose three inputs share a name yields null.
      var collection = form.All.GetElementsByName(fieldName);
      if (collection.Count == 1)
      {
        return collection[0];
      }

      collection = form.All.GetElementsByName(fieldName);

      return null;
    }

    /// <summary>
    /// Same lookup as GetFormElementFromForm, starting from a form name or id resolved in the top
    /// window and its frames.
    /// </summary>
    private HtmlElement GetFormElementFromFormName(string formName, string fieldName, bool useId = false)
    {
      HtmlElement form = GetForm(webBrowser.Document.Window, formName);
      if (form == null)
      {
        return null;
      }

      return GetFormElementFromForm(form, fieldName, useId);
    }

    private HtmlWindow GetFrameByName(HtmlWindow window, string frameName)
    {
      if (window == null)
      {
        window = webBrowser.Document.Window;
      }

      return GetFrameByName_Internal(window, frameName, true);
    }

    /// <summary>
    /// Indexes only the direct child frames of window; out-of-range values return null.
    /// </summary>
    private HtmlWindow GetFrameByWindowIndex(HtmlWindow window, int index)
    {
      if (window.Frames.Count > index && index >= 0)
      {
        return window.Frames[index];
      }

      return null;
    }

    private HtmlElement GetParentElement(HtmlElement source)
    {
      return source.Parent;
    }

    /// <summary>
    /// Lets a script request a handler check when the page changes without a new DocumentCompleted.
    /// </summary>
    private void HandleManualPageChange()
    {
      CheckHandlerQueue();
    }

    /// <summary>
    /// Directs the browser to navigate to the provided URL.
    /// </summary>
    /// <param name="url">The URL to load.</param>
    public void Navigate(string url)
    {
      log.DebugFormat("Navigating to {0}", url);
      // Stopping first cancels any pending load before the new one starts.
      webBrowser.Stop();
      webBrowser.Navigate(url);
    }

    /// <summary>
    /// The logging methods are registered for Lua and pass the message object straight to the
    /// logger.
    /// </summary>
    public void LogDebug(object logMessage)
    {
      log.Debug(logMessage);
    }

    public void LogError(object logMessage)
    {
      log.Error(logMessage);
    }

    public void LogInfo(object logMessage)
    {
      log.Info(logMessage);
    }

    public void LogWarn(object logMessage)
    {
      log.Warn(logMessage);
    }

    /// <summary>
    /// Registration is idempotent per event/handler pair, and the order of first registration is
    /// kept for FireEvent.
    /// </summary>
    private void RegisterEventHandler(string eventName, string handlerName)
    {
      log.DebugFormat("Registering Event Handler.  Event: {0}; Handler: {1}", eventName, handlerName);

      if (!_eventList.ContainsKey(eventName))
      {
        var handlerNames = new List<string>();
        handlerNames.Add(handlerName);
        _eventList.Add(eventName, handlerNames);
      }
      else
      {
        var handlerNames = _eventList[eventName];
        if (!handlerNames.Contains(handlerName))
        {
          handlerNames.Add(handlerName);
        }
      }
    }

    /// <summary>
    /// Chooses how id is interpreted: as a page title, a frame name, a form name or id, or the name
    /// of a Lua predicate. The switch is case-sensitive, so an unknown or differently cased idType,
    /// such as "Title", falls back to title matching. Critical handlers go to the unordered list.
    /// </summary>
    private void RegisterPageHandler(string idType, string id, string handlerName, bool critical)
    {
      log.DebugFormat(string.Format("Registering page handler {0}", handlerName));
      PageHandlerDefinition.PageMatchProcessor matchProcessor;

      switch (idType)
      {
        case "title":
          matchProcessor = PageTitleMatchProcessor;
          break;
        case "frameExists":
          matchProcessor = FrameExistsMatchProcessor;
          break;
        case "formExists":
          matchProcessor = FormExistsMatchProcessor;
          break;
        case "custom":
          matchProcessor = CustomMatchProcessor;
          break;
        default:
          matchProcessor = PageTitleMatchProcessor;
          break;
      }

      if (!critical)
      {
        _pageHandlers.Enqueue(new PageHandlerDefinition(matchProcessor, id, handlerName));
      }
      else
      {
        _criticalPageHandlers.Add(new PageHandlerDefinition(matchProcessor, id, handlerName));
      }
    }

    /// <summary>
    /// Removing an unknown event or handler does nothing.
    /// </summary>
    private void RemoveEventHandler(string eventName, string handlerName)
    {
      if (_eventList.ContainsKey(eventName))
      {
        var handlerNames = _eventList[eventName];
        if (handlerNames.Contains(handlerName))
        {
          handlerNames.Remove(handlerName);
        }
      }
    }

    /// <summary>
    /// Lua may pass either a form element or a form name. Any other type, or null, returns false
    /// without touching the page.
    /// </summary>
    private bool SetFormValue(object form, string fieldName, string value, bool useId = false)
    {
      if (form == null)
      {
        return false;
      }

      // If form is an HtmlElement, then we have a valid form reference
      if (form is HtmlElement)
      {
        return SetFormValueUsingFormReference((HtmlElement)form, fieldName, value, useId);
      }

      // Might have gotten the form name. Test for this.
      if (form is string)
      {
        return SetFormValueUsingFormName((string)form, fieldName, value, useId);
      }

      return false;
    }

    /// <summary>
    /// Same dispatch as SetFormValue, but the field is looked up by element id across the form's
    /// document.
    /// </summary>
    private bool SetFormValueById(object form, string elementId, string value)
    {
      if (form == null)
      {
        return false;
      }

      // If form is an HtmlElement, then pass knowngood form reference
      if (form is HtmlElement)
      {
        return SetFormValueUsingFormReference((HtmlElement)form, elementId, value, true);
      }

      // Might have gotten the form name. Test for this.
      if (form is string)
      {
        return SetFormValueUsingFormName((string)form, elementId, value, true);
      }

      return false;
    }

    /// <summary>
    /// The watcher is created once and reused across calls. Each tick reaches CheckHandlerQueue
    /// through PageWatcher_Elapsed, and the arguments are passed straight to StartTimer.
    /// </summary>
    private void StartPageWatcher(double checkInterval, double maxWatchTime)
    {
      if (_pageWatcher == null)
      {
        _pageWatcher = new PageWatcher(this, PageWatcher_Elapsed);
      }

      _pageWatcher.StartTimer(checkInterval, maxWatchTime);
    }

    /// <summary>
    /// Requires a watcher created by StartPageWatcher since the last StopScript, which sets the
    /// field to null.
    /// </summary>
    private void StopPageWatcher()
    {
      _pageWatcher.StopTimer();
    }

    /// <summary>
    /// A form name or id that cannot be found is logged at debug level and nothing is submitted.
    /// </summary>
    private void SubmitForm(string formName)
    {
      HtmlElement form = GetForm(webBrowser.Document.Window, formName);
      if (form == null)
      {
        log.DebugFormat("Form {0} not found; nothing submitted.", formName);
        return;
      }
      form.InvokeMember("submit");
    }

    private void SubmitNewForm(string formSearch)
    {
      // Looks for the form by HTML substring in the top-level document only.
      HtmlElement form = GetNewForm(webBrowser.Document.Window, formSearch);
      form.InvokeMember("submit");
    }

    private bool PageTitleMatchProcessor(string pageTitle)
    {
      // Exact, case-sensitive comparison with the current document title.
      return webBrowser.DocumentTitle == pageTitle;
    }

    private bool FrameExistsMatchProcessor(string frameName)
    {
      // Uses the cached frame search, which is cleared at the start of each check pass.
      return GetFrameByName(webBrowser.Document.Window, frameName) != null;
    }

    private bool FormExistsMatchProcessor(string formName)
    {
      return GetForm(webBrowser.Document.Window, formName) != null;
    }

    /// <summary>
    /// Calls the named Lua function with the browser. The page matches only when the function
    /// returns exactly one value and that value is a boolean true. A non-boolean result fails the
    /// cast and is caught, and any error counts as no match.
    /// </summary>
    private bool CustomMatchProcessor(string functionName)
    {
      try
      {
        object[] results = _luaEngine.GetFunction(functionName).Call(webBrowser);
        if (results.Length == 1)
        {
          return (bool)results[0];
        }
        return false;
      }
      catch (Exception ex)
      {
        log.Error("An error occurred while attempting to call a custom match handler.", ex);
        log.DebugFormat("Handler Name: {0}", functionName);
        return false;
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Only designer-managed components are disposed here. The engine and watcher are released by
      // StopScript through the Disposed event.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Docks the browser over the whole control and wires DocumentCompleted, Navigating and
    /// Navigated, which drive handler checks and the cursor.
    /// </summary>
    private void InitializeComponent()
    {
      webBrowser = new WebBrowser();
      SuspendLayout();
      //
      // webBrowser
      //
      webBrowser.AllowWebBrowserDrop = false;
      webBrowser.Dock = DockStyle.Fill;
      webBrowser.Location = new Point(0, 0);
      webBrowser.Margin = new Padding(4, 4, 4, 4);
      webBrowser.MinimumSize = new Size(30, 30);
      webBrowser.Name = "webBrowser";
      webBrowser.Size = new Size(900, 600);
      webBrowser.TabIndex = 0;
      webBrowser.DocumentCompleted += webBrowser_DocumentCompleted;
      webBrowser.Navigating += webBrowser_Navigating;
      webBrowser.Navigated += webBrowser_Navigated;
      //
      // ScriptedBrowserControl
      //
      AutoScaleDimensions = new SizeF(144F, 144F);
      AutoScaleMode = AutoScaleMode.Dpi;
      Controls.Add(webBrowser);
      Margin = new Padding(4, 4, 4, 4);
      Name = "ScriptedBrowser";
      Size = new Size(900, 600);
      ResumeLayout(false);
    }
  }
}
