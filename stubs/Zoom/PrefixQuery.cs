// Stand-in for the ZOOM client library RalbeTec.Zoom: a query in YAZ's prefix query format (PQF),
// for example "@attr 1=4 computer".
namespace RalbeTec.Zoom
{
    public class PrefixQuery
    {
        public string Text { get; private set; }

        public PrefixQuery(string text)
        {
            Text = text;
        }
    }
}
