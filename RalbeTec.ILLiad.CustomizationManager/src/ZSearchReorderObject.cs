/// <summary>
/// Pairs a search name with its number, both strings; ToString returns the name for display.
/// </summary>
class ZSearchReorderObject
{
    public string SearchName;
    public string SearchNum;

    public ZSearchReorderObject(string name, string num)
    {
        this.SearchName = name;
        this.SearchNum = num;
    }

    public override string ToString()
    {
        return SearchName;
    }
}
