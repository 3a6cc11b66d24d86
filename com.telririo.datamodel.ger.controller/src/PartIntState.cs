/*
 * Pairs a reference into the partial-intersection list with a state value, serialized to XML. It
 * has no base class, so its DeepCopy copies only its own two members and is virtual so subclasses
 * can override it.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: partint

#region Data Class: PartIntStateType

#region Data Class: partIntState
[System.Serializable()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
public class PartIntState : ICloneable {

    private ObjectReference _partIntRef;

    public const string PartIntRefPath = "/PartialIntersectionList";

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference PartIntRef {
        get {
            return this._partIntRef;
        }
        set {
            this._partIntRef = value;
        }
    }

    /// <summary>
    /// Starts at Off_Default_2; XmlSerializer builds a new instance before reading, so a document
    /// without a State element leaves this default in place.
    /// </summary>
    private PartIntStateType _state = PartIntStateType.Off_Default_2;
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PartIntStateType State {
        get {
            return this._state;
        }
        set {
            this._state = value;
        }
    }

    #region Copy methods
    public static void DeepCopy( PartIntState source,  PartIntState target)
    {
        // Cloned so the copy does not share the reference object; a null source reference leaves
        // the target's value as it was.
        if (source.PartIntRef != null) target.PartIntRef = (ObjectReference)source.PartIntRef.DeepCopy();
        target.State = source.State; 
    }
    /// <summary>
    /// Virtual rather than override because the class has no base to inherit DeepCopy from.
    /// </summary>
    public virtual object DeepCopy() { 
        PartIntState copy = new PartIntState();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
#endregion
#endregion
}
