/*
 * Holds one tramway signal's data as an XML-serializable object: a reference to a signal group and
 * a tramway type. DeepCopy builds a fresh instance and copies the BaseObject fields through
 * BaseObject.DeepCopy before its own two members, so a copy carries both layers.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: ptTramwaySignal
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
public class PTTramwaySignal : BaseObject, ICloneable {
    
    /// <summary>
    /// Reference into the list named by SgRefPath; null until set or deserialized.
    /// </summary>
    private ObjectReference _sgRef;

    private PTTramwayType _tramwayType;
    
    /// <summary>
    /// Being const, its value is compiled into every caller, so changing it requires rebuilding the
    /// code that uses it.
    /// </summary>
    public const string SgRefPath = "/SignalGroupList";
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public ObjectReference SgRef {
        get {
            return this._sgRef;
        }
        set {
            this._sgRef = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public PTTramwayType TramwayType {
        get {
            return this._tramwayType;
        }
        set {
            this._tramwayType = value;
        }
    }

    #region Copy methods
    /// <summary>
    /// Copies base fields first, then this class's; the target must already exist.
    /// </summary>
    public static void DeepCopy( PTTramwaySignal source,  PTTramwaySignal target)
    {
        BaseObject.DeepCopy(source, target);
        // SgRef is cloned, not shared, so edits to the copy's reference leave the source
        // untouched; when the source has none, the target keeps whatever it already held.
        if (source.SgRef != null) target.SgRef = (ObjectReference)source.SgRef.DeepCopy();
        // Assigned directly rather than cloned through a DeepCopy call.
        target.TramwayType = source.TramwayType; 
    }
    /// <summary>
    /// Creates an empty instance of this exact type and fills it, so callers holding a base-typed
    /// reference still get a PTTramwaySignal back.
    /// </summary>
    public override object DeepCopy() { 
        PTTramwaySignal copy = new PTTramwaySignal();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
