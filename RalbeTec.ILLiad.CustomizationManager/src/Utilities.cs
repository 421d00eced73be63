/*
 * Joins strings into one comma-separated string, with no quoting or escaping, so an item that
 * itself contains a comma cannot be told apart afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RalbeTec.ILLiad.CustomizationManager
{
  class Utilities
  {
    public static string ConvertListToCSVString(string[] list)
    {
      return ConvertListToCSVString(new List<string>(list));
    }

    public static string ConvertListToCSVString(List<string> list)
    {
      // The flag puts a comma before every item except the first. For example, a, b, c gives
      // "a,b,c", and an empty list gives an empty string.
      bool first = true;
      StringBuilder sb = new StringBuilder();

      foreach (string s in list)
      {
        if (first)
        {
          first = false;
        }
        else
        {
          sb.Append(",");
        }

        sb.Append(s);
      }

      return sb.ToString();
    }
  }
}
