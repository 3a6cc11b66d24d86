/*
 * Carries one plus-module type description on top of CoreObject for XML serialization; DeepCopy
 * copies the CoreObject fields, then assigns the type description directly.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: plusmodulConfigurator

#region DataStructure: plusModule
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PlusModule : CoreObject, ICloneable {
    
    private PlusModuleTypeDescription _plusModuleType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PlusModuleTypeDescription PlusModuleType {
        get {
            return this._plusModuleType;
        }
        set {
            this._plusModuleType = value;
        }
    }
    #region Copy methods
    /// <summary>
    /// The target must already exist; base fields are copied first.
    /// </summary>
    public static void DeepCopy( PlusModule source,  PlusModule target)
    {
        CoreObject.DeepCopy(source, target);
        // Assigned, not cloned through DeepCopy.
        target.PlusModuleType = source.PlusModuleType; 
    }
    public override object DeepCopy() { 
        PlusModule copy = new PlusModule();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
#endregion
}
