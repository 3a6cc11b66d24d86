/*
 * Pairs a line number with an optional route number and serves as an entry of the
 * PTLineRouteFilter list. DeepCopy copies both values by assignment.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Structure: PTLineRouteTupelMonitoring
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PTLineRouteTupel : ICloneable {
    
    private int _lineNo;
    
    /// <summary>
    /// Null means no route is given, and ShouldSerializeRouteNo then leaves the element out. For
    /// example, LineNo 12 with no route writes only the LineNo element.
    /// </summary>
    private System.Nullable<int> _routeNo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int LineNo {
        get {
            return this._lineNo;
        }
        set {
            this._lineNo = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    public System.Nullable<int> RouteNo {
        get {
            return this._routeNo;
        }
        set {
            this._routeNo = value;
        }
    }

    /// <summary>
    /// XmlSerializer calls this by naming convention while writing, to decide whether RouteNo
    /// appears.
    /// </summary>
    public bool ShouldSerializeRouteNo()
    {
        return RouteNo.HasValue;
    }

    #region Copy methods
    /// <summary>
    /// Overwrites both values, so a null RouteNo on the source clears the target's route.
    /// </summary>
    public static void DeepCopy( PTLineRouteTupel source,  PTLineRouteTupel target)
    {
        target.LineNo = source.LineNo;
        target.RouteNo = source.RouteNo; 
    }
    public virtual object DeepCopy() { 
        PTLineRouteTupel copy = new PTLineRouteTupel();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
