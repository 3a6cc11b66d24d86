/*
 * Holds a filter over pairs of line and route numbers. It keeps a list of at most 32 tuples
 * together with a flag, true by default, that marks it as an include list. The list is created on
 * first access, and DeepCopy duplicates each tuple.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Structure: PTLineRouteFilterMonitoring
[System.Serializable()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
public class PTLineRouteFilter : ICloneable {

    private BaseList<PTLineRouteTupel> _lineRouteList;

    public const int LINEROUTELIST_MAX_INSTANCES = 32;

    /// <summary>
    /// Defaults to true and stays true when the XML leaves out the element.
    /// </summary>
    private bool _isIncludeList = true;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool IsIncludeList {
        get {
            return this._isIncludeList;
        }
        set {
            this._isIncludeList = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<PTLineRouteTupel> LineRouteList
    {
        // The first read creates the list, passing LINEROUTELIST_MAX_INSTANCES (32) as
        // maxInstances and 0 as minInstances, so the getter never returns null.
        get
        {
            if (this._lineRouteList == null)
                this._lineRouteList = new BaseList<PTLineRouteTupel>(LINEROUTELIST_MAX_INSTANCES, 0);
            return this._lineRouteList;
        }
        set
        {
            this._lineRouteList = value;
        }
    }

    #region Copy methods
    /// <summary>
    /// Copies the flag, then appends a copy of each tuple to the target's list without clearing it.
    /// Reading source.LineRouteList creates an empty list on the source if it had none.
    /// </summary>
    public static void DeepCopy(PTLineRouteFilter source, PTLineRouteFilter target)
    {
        target.IsIncludeList = source.IsIncludeList;
        if (source.LineRouteList != null)
        {
            foreach (PTLineRouteTupel obj in source.LineRouteList)
            {
                target.LineRouteList.Add((PTLineRouteTupel)obj.DeepCopy());
            }
        }
    }
    public virtual object DeepCopy() { 
        PTLineRouteFilter copy = new PTLineRouteFilter();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
