/// <summary>
/// Lists the two actions on a favorite item list, Add and Remove, where Add is the default zero
/// value.
/// </summary>
public enum FavoriteItemListActionType
{
    Add,
    Remove
}
