/*
 * Carries an order header's unsigned id, serialized as an XML attribute, with a custom type
 * converter attached to the class.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace RalbeTec.Copyright.CCC
{
  [TypeConverterAttribute(typeof(OrderHeaderConverter))]
  public class OrderHeader
  {
    private uint idField = default(uint);

    [XmlAttribute()]
    public uint Id
    {
      get { return idField; }
      set { idField = value; }
    }
    public override string ToString()
    {
      // An Id of 42 prints as "42".
      return Id.ToString();
    }
  }
}
