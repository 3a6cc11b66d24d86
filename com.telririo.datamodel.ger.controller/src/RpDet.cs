/*
 * Extends a reporting point with a reference to a detector in the list named by DetRefPath. Its
 * DeepCopy reuses PtDirRpInfo's static copy for the shared fields and then clones DetRef.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: rpDet
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class RpDet : PtDirRpInfo, ICloneable {

    private ObjectReference _detRef;

    public const string DetRefPath = "/DetectorList";

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference DetRef {
        get {
            return this._detRef;
        }
        set {
            this._detRef = value;
        }
    }

    #region Copy methods
    /// <summary>
    /// RpDet instances can be passed to PtDirRpInfo.DeepCopy because they are PtDirRpInfo objects,
    /// so the base fields are copied there.
    /// </summary>
    public static void DeepCopy(RpDet source, RpDet target)
    {
        PtDirRpInfo.DeepCopy(source, target);
        // A null source reference leaves the target's reference as it was.
        if (source.DetRef != null) target.DetRef = (ObjectReference)source.DetRef.DeepCopy();
    }
    /// <summary>
    /// Overrides so copies made through a PtDirRpInfo reference, as in PtDirection's lists, stay
    /// RpDet.
    /// </summary>
    public override object DeepCopy() { 
        RpDet copy = new RpDet();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
