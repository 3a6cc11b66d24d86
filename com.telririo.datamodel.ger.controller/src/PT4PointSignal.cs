/*
 * Configures a four-point signal through references to three signal groups (left, middle and
 * right), plus a red type and a transition type. Each signal group is held as an ObjectReference
 * whose RefNo is read from the XML. The constant paths name the list that each reference points
 * into, and ObjectReference.Resolve then finds the group whose number equals RefNo. DeepCopy
 * copies the base part and duplicates each reference, so a copy can be re-pointed without touching
 * the source.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: pt4PointSignal
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
public class PT4PointSignal : BaseObject, ICloneable {
    
    private ObjectReference _leftSgRef;

    private ObjectReference _middleSgRef;

    private ObjectReference _rightSgRef;

    /// <summary>
    /// This default applies when the XML has no RedType element, because XmlSerializer sets only
    /// the properties whose elements are present. Transition has no initializer and starts at its
    /// zero value.
    /// </summary>
    private PT4PointSignalRedType _redType = PT4PointSignalRedType.RED_3ASPECT_3;

    private PT4PointSignalTransitionType _transition;
    
    /// <summary>
    /// Each path ends in a list with no number, so Resolve picks the element of that list whose No
    /// equals RefNo; for example, RefNo 3 resolves to the signal group numbered 3. Path is not
    /// serialized, so a reference that has just been read has no path, and Resolve returns null
    /// until one is set.
    /// </summary>
    public const string LeftSgRefPath = "/SignalGroupList";
    public const string MiddleSgRefPath = "/SignalGroupList";
    public const string RightSgRefPath = "/SignalGroupList";
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public ObjectReference LeftSgRef {
        get {
            return this._leftSgRef;
        }
        set {
            this._leftSgRef = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public ObjectReference MiddleSgRef {
        get {
            return this._middleSgRef;
        }
        set {
            this._middleSgRef = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public ObjectReference RightSgRef {
        get {
            return this._rightSgRef;
        }
        set {
            this._rightSgRef = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public PT4PointSignalRedType RedType {
        get {
            return this._redType;
        }
        set {
            this._redType = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public PT4PointSignalTransitionType Transition {
        get {
            return this._transition;
        }
        set {
            this._transition = value;
        }
    }

    #region Copy methods
    /// <summary>
    /// A null reference on the source is skipped and leaves the target's value in place, and the
    /// two enum values are assigned directly.
    /// </summary>
    public static void DeepCopy( PT4PointSignal source,  PT4PointSignal target)
    {
        BaseObject.DeepCopy(source, target);
        if (source.LeftSgRef != null) target.LeftSgRef = (ObjectReference)source.LeftSgRef.DeepCopy();
        if (source.MiddleSgRef != null) target.MiddleSgRef = (ObjectReference)source.MiddleSgRef.DeepCopy();
        if (source.RightSgRef != null) target.RightSgRef = (ObjectReference)source.RightSgRef.DeepCopy();
        target.RedType = source.RedType;
        target.Transition = source.Transition; 
    }
    public override object DeepCopy() { 
        PT4PointSignal copy = new PT4PointSignal();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
