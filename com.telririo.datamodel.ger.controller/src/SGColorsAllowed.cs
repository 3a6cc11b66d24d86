/*
 * Lists which colors a signal group may show: an optional standard color plus transition and
 * additional color lists of ints. Both lists are created on first read; DeepCopy copies the
 * optional value and appends each int from the source lists, so the copy's lists are separate
 * objects with equal contents.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region DataStructure: sgColorsAllowed
[System.Serializable()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
public class SGColorsAllowed : ICloneable {
    
    /// <summary>
    /// Null means no standard color is set; with IsNullable on the element XmlSerializer writes
    /// null as xsi:nil.
    /// </summary>
    private System.Nullable<int> _standard;

    private BaseList<int> _transitioncolorList;
    /// <summary>
    /// Passed to BaseList together with 0 when the list is first created;
    /// ADDITIONALCOLORLIST_MAX_INSTANCES plays the same role for the other list.
    /// </summary>
    public const int TRANSITIONCOLORLIST_MAX_INSTANCES = 4;

    private BaseList<int> _additionalcolorList;
    
    public const int ADDITIONALCOLORLIST_MAX_INSTANCES = 4;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public System.Nullable<int> Standard {
        get {
            return this._standard;
        }
        set {
            this._standard = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public BaseList<int> TransitioncolorList
    {
        get
        {
            // The getter creates the list when null, so it never returns null.
            if (this._transitioncolorList == null)
                this._transitioncolorList = new BaseList<int>(TRANSITIONCOLORLIST_MAX_INSTANCES, 0);
            return this._transitioncolorList;
        }
        set
        {
            this._transitioncolorList = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
    public BaseList<int> AdditionalcolorList
    {
        get
        {
            if (this._additionalcolorList == null)
                this._additionalcolorList = new BaseList<int>(ADDITIONALCOLORLIST_MAX_INSTANCES, 0);
            return this._additionalcolorList;
        }
        set
        {
            this._additionalcolorList = value;
        }
    }

    #region Copy methods
    public static void DeepCopy(SGColorsAllowed source, SGColorsAllowed target)
    {
        target.Standard = source.Standard;
        // The getter has just ensured a list exists, on the source too, so the loop always runs,
        // possibly over an empty list.
        if (source.TransitioncolorList != null)
        {
            foreach (int obj in source.TransitioncolorList)
            {
                // Ints are values, so adding them copies them; duplicates are kept, so [3, 3]
                // stays [3, 3].
                target.TransitioncolorList.Add(obj);
            }
        }
        if (source.AdditionalcolorList != null)
        {
            foreach (int obj in source.AdditionalcolorList)
            {
                target.AdditionalcolorList.Add(obj);
            }
        }
    }
    /// <summary>
    /// Virtual because there is no base class to override.
    /// </summary>
    public virtual object DeepCopy() { 
        SGColorsAllowed copy = new SGColorsAllowed();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
