/*
 * Describes where a setup wizard currently stands: the key name, whether that key is the first or
 * last in its wizard, and the key's item type.
 */
namespace RalbeTec.ILLiad.CustomizationManager.Wizards
{
  public struct KeyNavigationResult
  {
      public string KeyName { get; private set; }
      public bool IsFirstKey { get; private set; }
      public bool IsLastKey { get; private set; }
      public BaseCustomizationItem.CustomizationItemType KeyType { get; private set; }

      /// <summary>
      /// The this() call initialises the struct so its auto-properties can be assigned here.
      /// keyType defaults to Key when it is omitted.
      /// </summary>
      public KeyNavigationResult(string keyName, bool isFirstKey, bool isLastKey, BaseCustomizationItem.CustomizationItemType keyType = BaseCustomizationItem.CustomizationItemType.Key)
    : this()
    {
      KeyName = keyName;
      IsFirstKey = isFirstKey;
      IsLastKey = isLastKey;
      KeyType = keyType;
    }

  }
}
