/*
 * Wraps a single PartIntOff setting on top of CoreObject for XML serialization. Its DeepCopy
 * copies the CoreObject fields first and then assigns PartIntOff directly.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: alternativeSetting
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
public class PartIntDeactivation : CoreObject, ICloneable {
    
    private PartIntSwitchOFF _partIntOff;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public PartIntSwitchOFF PartIntOff {
        get {
            return this._partIntOff;
        }
        set {
            this._partIntOff = value;
        }
    }

    #region Copy methods
    /// <summary>
    /// The target must be an existing instance; CoreObject.DeepCopy runs first so the base fields
    /// are set before this class's one field.
    /// </summary>
    public static void DeepCopy( PartIntDeactivation source,  PartIntDeactivation target)
    {
        CoreObject.DeepCopy(source, target);
        // Assigned, not cloned through a DeepCopy call.
        target.PartIntOff = source.PartIntOff; 
    }
    /// <summary>
    /// Returns a fresh PartIntDeactivation filled from this one.
    /// </summary>
    public override object DeepCopy() { 
        PartIntDeactivation copy = new PartIntDeactivation();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
