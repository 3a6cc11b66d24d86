/*
 * A BaseObject subclass with no fields of its own, so its XML form and its copy are exactly those
 * of BaseObject. DeepCopy only delegates to the base, while keeping the OtMatrix type.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;

  [Serializable]
  [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
  [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
  public class OtMatrix : BaseObject, ICloneable
  {
    public static void DeepCopy(OtMatrix source, OtMatrix target)
    {
      BaseObject.DeepCopy(source, target);
    }

    public override object DeepCopy()
    {
      OtMatrix target = new OtMatrix();
      DeepCopy(this, target);
      return target;
    }
  }
}
