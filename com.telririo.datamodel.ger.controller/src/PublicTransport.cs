/*
 * Holds global public-transport settings: a modulation type, two timing values, an optional flag
 * and a list of direction entries. The direction list is created on first read, and DeepCopy
 * rebuilds it by calling each PtDirection's DeepCopy, which in turn copies that direction's lists
 * and nested objects. ShouldSerializeExcludeLineRouteZero keeps a null flag out of the XML.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: publicTransport
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PublicTransport : ICloneable {
    
    private AfdModulationType _afdModulation;

    /// <summary>
    /// Raw int, copied as is; no scaling happens in this class, and the same holds for the
    /// replay-detection value.
    /// </summary>
    private int _debounce_100ms;

    private int _ptReplayDetection_100ms;

    private CoreObjectList<PtDirection> _ptDirectionList;

    /// <summary>
    /// Passed to CoreObjectList together with 0 when the list is first created.
    /// </summary>
    public const int PTDIRECTIONLIST_MAX_INSTANCES = 128;

    private System.Nullable<bool> _excludeLineRouteZero;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AfdModulationType AfdModulation {
        get {
            return this._afdModulation;
        }
        set {
            this._afdModulation = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Debounce_100ms {
        get {
            return this._debounce_100ms;
        }
        set {
            this._debounce_100ms = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int PtReplayDetection_100ms {
        get {
            return this._ptReplayDetection_100ms;
        }
        set {
            this._ptReplayDetection_100ms = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CoreObjectList<PtDirection> PtDirectionList
    {
        get
        {
            // The getter replaces a null field with a new empty list, so it never returns null.
            if (this._ptDirectionList == null)
                this._ptDirectionList = new CoreObjectList<PtDirection>(PTDIRECTIONLIST_MAX_INSTANCES, 0);
            return this._ptDirectionList;
        }
        set
        {
            this._ptDirectionList = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public System.Nullable<bool> ExcludeLineRouteZero {
        get {
            return this._excludeLineRouteZero;
        }
        set {
            this._excludeLineRouteZero = value;
        }
    }

    /// <summary>
    /// Following XmlSerializer's ShouldSerialize naming rule, a null value is omitted instead of
    /// written as nil.
    /// </summary>
    public bool ShouldSerializeExcludeLineRouteZero()
    {
        return ExcludeLineRouteZero.HasValue;
    }

    #region Copy methods
    /// <summary>
    /// With no base class there is no base copy call, so all members are copied here; the target
    /// must be non-null.
    /// </summary>
    public static void DeepCopy(PublicTransport source, PublicTransport target)
    {
        target.AfdModulation = source.AfdModulation;
        target.Debounce_100ms = source.Debounce_100ms;
        target.PtReplayDetection_100ms = source.PtReplayDetection_100ms;
        if (source.PtDirectionList != null)
        {
            foreach (PtDirection obj in source.PtDirectionList)
            {
                // Appends to the target's list, which is empty for a new target; a direction with
                // 3 check-in points yields a copy with 3 freshly cloned points.
                target.PtDirectionList.Add((PtDirection)obj.DeepCopy());
            }
        }
        target.ExcludeLineRouteZero = source.ExcludeLineRouteZero; 
    }
    /// <summary>
    /// Virtual so a derived type could override it.
    /// </summary>
    public virtual object DeepCopy() { 
        PublicTransport copy = new PublicTransport();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
