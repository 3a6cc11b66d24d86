/*
 * Links a main and a permissive signal group reference with a permissive type and an optional
 * conditional green color, serialized to XML. DeepCopy copies the BaseObject fields first, then
 * clones the two references and assigns the value members, so a copy can be edited without
 * touching the source's references.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: permissiveSignalgroup
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
public class PermissiveSignalgroup : BaseObject, ICloneable {
    
    /// <summary>
    /// Optional value; with IsNullable on its element and no ShouldSerialize method, XmlSerializer
    /// writes null as an empty element marked xsi:nil instead of omitting it.
    /// </summary>
    private System.Nullable<int> _condGreenColor;

    private ObjectReference _mainSgRef;

    private ObjectReference _permissiveSgRef;

    private PermissiveType _permissiveType;
    
    /// <summary>
    /// Both path constants hold the same value; as consts they are compiled into callers, so a
    /// change needs those callers rebuilt.
    /// </summary>
    public const string MainSgRefPath = "/SignalGroupList";
    public const string PermissiveSgRefPath = "/SignalGroupList";
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public System.Nullable<int> CondGreenColor {
        get {
            return this._condGreenColor;
        }
        set {
            this._condGreenColor = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public ObjectReference MainSgRef {
        get {
            return this._mainSgRef;
        }
        set {
            this._mainSgRef = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public ObjectReference PermissiveSgRef {
        get {
            return this._permissiveSgRef;
        }
        set {
            this._permissiveSgRef = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public PermissiveType PermissiveType {
        get {
            return this._permissiveType;
        }
        set {
            this._permissiveType = value;
        }
    }

    #region Copy methods
    /// <summary>
    /// The target must already exist; base fields are copied before this class's four members.
    /// </summary>
    public static void DeepCopy( PermissiveSignalgroup source,  PermissiveSignalgroup target)
    {
        BaseObject.DeepCopy(source, target);
        // A nullable int is a value type, so plain assignment copies it, null included.
        target.CondGreenColor = source.CondGreenColor;
        // Each reference is cloned separately; if the source lacks one, the target's existing
        // reference stays.
        if (source.MainSgRef != null) target.MainSgRef = (ObjectReference)source.MainSgRef.DeepCopy();
        if (source.PermissiveSgRef != null) target.PermissiveSgRef = (ObjectReference)source.PermissiveSgRef.DeepCopy();
        // Assigned directly, not cloned.
        target.PermissiveType = source.PermissiveType; 
    }
    /// <summary>
    /// Fresh instance of this exact type, filled by the static copy.
    /// </summary>
    public override object DeepCopy() { 
        PermissiveSignalgroup copy = new PermissiveSignalgroup();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
