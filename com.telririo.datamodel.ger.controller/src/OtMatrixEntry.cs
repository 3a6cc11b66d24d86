/*
 * Extends a matrix entry with a byte operator, so it takes values from 0 through 255. Its static
 * DeepCopy lets MatrixEntry.DeepCopy copy the inherited references and value, then adds the
 * operator. Overriding the instance DeepCopy makes cloning through a MatrixEntry reference return
 * an OtMatrixEntry.
 */
namespace com.telririo.datamodel.ger.controller
{
  using System;
  using System.Xml.Serialization;
  using System.Xml.Schema;


  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=false, Namespace="http://telririo.com/datamodel/ger/controller")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable=true)]
  [System.SerializableAttribute()]
  public class OtMatrixEntry : MatrixEntry, ICloneable
  {
    private byte _operator;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte Operator
    {
      get
      {
        return this._operator;
      }
      set
      {
        this._operator = value;
      }
    }

    public static void DeepCopy(OtMatrixEntry source, OtMatrixEntry target)
    {
      MatrixEntry.DeepCopy (source, target);
      target.Operator = source.Operator;
    }


    #region ICloneable-Members

    public override object DeepCopy ()
    {
      OtMatrixEntry  target = new OtMatrixEntry ();
      DeepCopy (this, target);
      return target;
    }

    #endregion
  }
}
