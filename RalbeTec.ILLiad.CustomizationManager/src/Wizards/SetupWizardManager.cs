/*
 * Runs one setup wizard at a time, tracks the key reached in each wizard, and keeps those
 * positions in the application settings. The constructor reads wizard definitions from a file and
 * saved progress from Settings.Default.SetupWizardProgress; a failure there is only logged. Start
 * picks a wizard by name and resumes from its saved key, or from its first key. GetCurrentKey and
 * NavigateToKey then report positions. Stop writes all progress back and clears the current
 * wizard, so Active is true only between a successful Start and Stop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using log4net;

namespace RalbeTec.ILLiad.CustomizationManager.Wizards
{
  public class SetupWizardManager
  {
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    private string _setupWizardConfigFile;
    private List<SetupWizard> _setupWizards;
    /// <summary>
    /// Holds progress for every wizard seen so far, not only the current one, and Stop saves the
    /// whole list.
    /// </summary>
    private List<SetupWizardProgressPoint> _progressPoints;

    /// <summary>
    /// Set by Start and cleared by Stop. GetCurrentKey and NavigateToKey read it together with the
    /// current progress point, so they must be called after Start.
    /// </summary>
    private SetupWizard _currentSetupWizard;
    private SetupWizardProgressPoint _currentProgressPoint;

    public bool Active
    {
      get { return _currentSetupWizard != null; }
    }

    public SetupWizardManager(string setupWizardConfigFile)
    {
      _setupWizardConfigFile = setupWizardConfigFile;
      LoadSetupWizardConfig();
    }

    /// <summary>
    /// Progress is loaded after the file read inside the same try, so if reading the file throws,
    /// both lists stay null.
    /// </summary>
    private void LoadSetupWizardConfig()
    {
      try
      {
        string setupWizardConfig = File.ReadAllText(_setupWizardConfigFile);

        _setupWizards = SetupWizard.LoadSetupWizards(setupWizardConfig);
        _progressPoints = SetupWizardProgressPoint.LoadProgressPoints(Properties.Settings.Default.SetupWizardProgress);
      }
      catch (Exception exc)
      {
        log.ErrorFormat("An error occurred while loading the Setup Wizard configuration from file {0}: {1}", _setupWizardConfigFile, exc.Message);
        log.Debug(exc);
      }
    }

    public List<string> GetSetupWizardNames()
    {
      if (_setupWizards == null)
      {
        return new List<string>();
      }

      List<string> names = new List<string>();

      foreach (var wizard in _setupWizards)
      {
        names.Add(wizard.Name);
      }

      return names;
    }

    public KeyNavigationResult Start(string wizardName)
    {
      _currentSetupWizard = null;
      foreach (var wizard in _setupWizards)
      {
        // Names match case-insensitively, and the first match wins.
        if (wizard.Name.Equals(wizardName, StringComparison.OrdinalIgnoreCase))
        {
          _currentSetupWizard = wizard;
          break;
        }
      }

      if (_currentSetupWizard == null)
      {
        // An unknown name throws, with the parameter name as the message, and Active then reports
        // false.
        throw new ArgumentException("wizardName");
      }

      _currentProgressPoint = null;
      foreach (var progressPoint in _progressPoints)
      {
        if (progressPoint.WizardName.Equals(wizardName, StringComparison.OrdinalIgnoreCase))
        {
          _currentProgressPoint = progressPoint;
          break;
        }
      }

      if (_currentProgressPoint == null)
      {
        // With no saved progress, a new point starts at the first key, or at an empty key name
        // when the wizard has no keys. It is added to the list so Stop will save it.
        _currentProgressPoint = new SetupWizardProgressPoint { WizardName = wizardName, KeyName = _currentSetupWizard.Keys.Count > 0 ? _currentSetupWizard.Keys[0] : string.Empty };
        _progressPoints.Add(_currentProgressPoint);
      }

      return BuildKeyNavigationResultFromCurrentWizard();
    }

    /// <summary>
    /// Finds the saved key's index in the named wizard, moves it, and clamps it to the list bounds.
    /// For example, with keys A, B, C and saved key C, Next stays at C and Previous gives B. If the
    /// saved key is not in the list the index starts at -1, so both Next and Previous give A.
    /// </summary>
    private void AdvanceProgressPoint(SetupWizardProgressPoint progressPoint, Navigation navigation)
    {
      SetupWizard wizard = null;
      foreach (var wiz in _setupWizards)
      {
        // There is no break here, so the last wizard whose name matches is used.
        if (wiz.Name.Equals(progressPoint.WizardName, StringComparison.OrdinalIgnoreCase))
        {
          wizard = wiz;
        }
      }

      int foundIndex = wizard.Keys.FindIndex(s => s.Equals(progressPoint.KeyName, StringComparison.OrdinalIgnoreCase));
      switch (navigation)
      {
        case Navigation.First:
          foundIndex = 0;
          break;
        case Navigation.Previous:
          foundIndex--;
          if (foundIndex < 0) foundIndex = 0;
          break;
        case Navigation.Next:
          foundIndex++;
          if (foundIndex > (wizard.Keys.Count - 1)) foundIndex = (wizard.Keys.Count - 1);
          break;
        case Navigation.Last:
          foundIndex = (wizard.Keys.Count - 1);
          break;
      }

      // With no keys, Last would give index -1, so the key name is left unchanged.
      if (wizard.Keys.Count > 0) progressPoint.KeyName = wizard.Keys[foundIndex];
    }

    private KeyNavigationResult BuildKeyNavigationResultFromCurrentWizard()
    {
      // The first and last flags come from the key's index. With keys A, B, C, key A reports first
      // and key C reports last. A wizard with no keys reports last, because its index of -1 equals
      // Count - 1.
      int foundIndex = _currentSetupWizard.Keys.FindIndex(s => s.Equals(_currentProgressPoint.KeyName, StringComparison.OrdinalIgnoreCase));

      return new KeyNavigationResult(_currentProgressPoint.KeyName, (foundIndex == 0), (foundIndex == _currentSetupWizard.Keys.Count - 1));
    }

    public KeyNavigationResult GetCurrentKey()
    {
      return BuildKeyNavigationResultFromCurrentWizard();
    }

    public KeyNavigationResult NavigateToKey(Navigation navigation)
    {
      AdvanceProgressPoint(_currentProgressPoint, navigation);

      return BuildKeyNavigationResultFromCurrentWizard();
    }

    public void Stop()
    {
      // All progress points are serialised and saved before the current state is cleared,
      // including those for other wizards.
      Properties.Settings.Default.SetupWizardProgress = SetupWizardProgressPoint.SaveProgressPoints(_progressPoints);
      Properties.Settings.Default.Save();

      _currentSetupWizard = null;
      _currentProgressPoint = null;
    }
  }
}
