/*
 * Holds an X, Y, Z triple of doubles for XML serialization. Because all three members are value
 * types, DeepCopy yields a copy that shares nothing with its source.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: Position

#region Data Class: PulkStructure
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PointDouble : ICloneable {
    
    /// <summary>
    /// Defaults to 0, as do Y and Z, so an element missing from the XML reads as 0.
    /// </summary>
    private double _x;

    private double _y;

    private double _z;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double X {
        get {
            return this._x;
        }
        set {
            this._x = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double Y {
        get {
            return this._y;
        }
        set {
            this._y = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double Z {
        get {
            return this._z;
        }
        set {
            this._z = value;
        }
    }

    #region Copy methods
    /// <summary>
    /// Plain member-by-member copy; NaN and infinities pass through unchanged. The target must be
    /// non-null.
    /// </summary>
    public static void DeepCopy( PointDouble source,  PointDouble target)
    {
        target.X = source.X;
        target.Y = source.Y;
        target.Z = source.Z; 
    }
    /// <summary>
    /// Virtual so a subclass can return its own type while reusing this copy step.
    /// </summary>
    public virtual object DeepCopy() { 
        PointDouble copy = new PointDouble();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
#endregion
}
