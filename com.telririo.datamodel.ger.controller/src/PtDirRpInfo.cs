/*
 * Describes one reporting point for a public-transport direction: a travel time, an optional
 * distance to the stop line and an optional internal-use flag. The XmlInclude for RpDet lets
 * XmlSerializer read and write RpDet objects wherever this type is declared, marking them with
 * xsi:type. The two ShouldSerialize methods drop null optional values from the output, and
 * DeepCopy copies the CoreObject fields first, then the three values.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: basePtDirectionMonitoring
[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RpDet))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PtDirRpInfo : CoreObject, ICloneable {
    
    /// <summary>
    /// Stored and copied as a raw int; no unit conversion happens in this class.
    /// </summary>
    private int _theoreticalTravelTime_100ms;
    
    private System.Nullable<double> _distanceToStopline;
    
    private System.Nullable<bool> _internalUseOnly;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int TheoreticalTravelTime_100ms {
        get {
            return this._theoreticalTravelTime_100ms;
        }
        set {
            this._theoreticalTravelTime_100ms = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public System.Nullable<double> DistanceToStopline {
        get {
            return this._distanceToStopline;
        }
        set {
            this._distanceToStopline = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public System.Nullable<bool> InternalUseOnly {
        get {
            return this._internalUseOnly;
        }
        set {
            this._internalUseOnly = value;
        }
    }

    /// <summary>
    /// XmlSerializer calls a method named ShouldSerialize plus the property name; returning false
    /// omits the element, so a null is not written as xsi:nil despite IsNullable.
    /// </summary>
    public bool ShouldSerializeDistanceToStopline()
    {
        return DistanceToStopline.HasValue;
    }
    /// <summary>
    /// Same rule for InternalUseOnly: a null flag is left out of the XML.
    /// </summary>
    public bool ShouldSerializeInternalUseOnly()
    {
        return InternalUseOnly.HasValue;
    }

    #region Copy methods
    /// <summary>
    /// Static and typed on this base class, so RpDet.DeepCopy can call it to copy these shared
    /// fields.
    /// </summary>
    public static void DeepCopy( PtDirRpInfo source,  PtDirRpInfo target)
    {
        CoreObject.DeepCopy(source, target);
        target.TheoreticalTravelTime_100ms = source.TheoreticalTravelTime_100ms;
        target.DistanceToStopline = source.DistanceToStopline;
        target.InternalUseOnly = source.InternalUseOnly; 
    }
    public override object DeepCopy() { 
        PtDirRpInfo copy = new PtDirRpInfo();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
