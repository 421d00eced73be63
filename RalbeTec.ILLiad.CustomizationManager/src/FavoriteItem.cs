/*
 * Stores a user's favorites as string values under one per-user registry key, where each value's
 * name is the item's KeyName and its data is the Description. LoadItemsFromRegistry rebuilds
 * FavoriteItem objects from those values, and SaveItemsToRegistry rewrites the whole key from a
 * list, so loading, editing and saving round-trips the set. Both methods log failures through the
 * shared logger instead of throwing. FavoriteItemListEventArgs carries one or more customization
 * items with an action type.
 */
using log4net;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.CustomizationManager.Properties;

namespace RalbeTec.ILLiad.CustomizationManager
{
  public class FavoriteItem
  {
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Resolved once under HKEY_CURRENT_USER, so each Windows user has a separate favorites list.
    /// </summary>
    private static readonly string _registryPath = string.Format(@"{0}\FavoriteKeys", Resources.RegistryPath);

    private string _description;
    public string Description
    {
      get
      {
        return this._description;
      }
      set
      {
        if (_description == value)
          return;
        _description = value;
      }
    }

    private string _keyName;
    public string KeyName 
    {
      get
      {
        return _keyName;
      }
      set
      {
        if (_keyName == value)
          return;
        _keyName = value;
      }
    }

    public FavoriteItem(string keyName, string description)
    {
      this._description = description;
      this._keyName = keyName;
    }

    public static List<FavoriteItem> LoadItemsFromRegistry()
    {
      List<FavoriteItem> favorites = new List<FavoriteItem>();
      try
      {
        // OpenSubKey returns null when the key is absent; GetValueNames then throws, and the outer
        // catch logs it and returns the empty list.
        RegistryKey key = Registry.CurrentUser.OpenSubKey(_registryPath, true);
        string[] keyNames = key.GetValueNames();
        
        foreach(string keyName in keyNames)
        {
          try
          {
            // A value stored as a non-string type gives null from the cast and is skipped, so only
            // that entry is dropped.
            string description = key.GetValue(keyName) as string;
            if(description != null)
              favorites.Add(new FavoriteItem(keyName, description));
          }
          catch(Exception ex)
          {
            log.ErrorFormat("Error loading value for {0}", keyName);
            log.Debug(ex);
          }
        }
        key.Close();
      }
      catch(Exception ex)
      {
        log.Error("Error loading favorites from registry");
        log.Debug(ex);
      }
      return favorites;
    }

    public static void SaveItemsToRegistry(List<FavoriteItem> items)
    {
      try
      {
        // Deleting first, without failing if the key is missing, makes the saved list replace
        // every old value instead of merging; a repeated KeyName keeps the last description.
        Registry.CurrentUser.DeleteSubKey(_registryPath, false);
        using(RegistryKey key = Registry.CurrentUser.CreateSubKey(_registryPath, RegistryKeyPermissionCheck.ReadWriteSubTree))
        {
          foreach(FavoriteItem item in items)
          {
            try
            {
              // The per-item catch logs a value that cannot be written and still writes the rest.
              key.SetValue(item.KeyName, item.Description);
            }
            catch(Exception ex)
            {
              log.ErrorFormat("Error saving favorite value to registry.");
              log.DebugFormat("Key: {0} Description: {1}", item.KeyName, item.Description);
              log.Debug(ex);
            }
          }
          key.Close();
        }
      }
      catch(Exception ex)
      {
        log.Error("Error saving favorites to registry.");
        log.Debug(ex);
      }
    }
  }

  public class FavoriteItemListEventArgs : EventArgs
  {
    public List<BaseCustomizationItem> Favorites { get; private set; }
    public FavoriteItemListActionType ActionType { get; private set; }

    public FavoriteItemListEventArgs(List<BaseCustomizationItem> favorites, FavoriteItemListActionType actionType)
    {
      this.Favorites = favorites;
      this.ActionType = actionType;
    }

    /// <summary>
    /// Wraps a single favorite in a one-element list so handlers always read Favorites the same
    /// way.
    /// </summary>
    public FavoriteItemListEventArgs(BaseCustomizationItem favorite, FavoriteItemListActionType actionType)
    {
      Favorites = new List<BaseCustomizationItem>() { favorite };
      ActionType = actionType;
    }
  }
}
