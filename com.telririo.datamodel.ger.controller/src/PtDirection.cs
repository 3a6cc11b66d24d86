/*
 * Configures monitoring for one public-transport direction: check-in and check-out reporting-point
 * lists, an optional emergency check-in, a line/route filter, a signal group reference and a
 * parameter set number. Both lists are created on first read, so callers can add to them without a
 * null check. DeepCopy clones every list item and nested object through its virtual DeepCopy, so
 * RpDet items stay RpDet in the copy.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;

#region Data Class: ptDirectionMonitoring
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PtDirection : BaseObject, ICloneable {

    /// <summary>
    /// Stays null until CheckIn is read or set.
    /// </summary>
    private BaseList<PtDirRpInfo> _checkIn;

    /// <summary>
    /// The value handed to BaseList together with 0 when CheckIn is created lazily;
    /// CHECKOUT_MAX_INSTANCES plays the same role for CheckOut.
    /// </summary>
    public const int CHECKIN_MAX_INSTANCES = 16;

    private BaseList<PtDirRpInfo> _checkOut;

    public const int CHECKOUT_MAX_INSTANCES = 16;

    private PtDirRpInfo _emergencyCheckIn;

    private PTLineRouteFilter _lineRouteFilter;

    private ObjectReference _sgRef;

    public const string SgRefPath = "/SignalGroupList";

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<PtDirRpInfo> CheckIn
    {
        // Creating the list on read means that serializing or copying an instance leaves an empty
        // list on it.
        get
        {
            if (this._checkIn == null)
                this._checkIn = new BaseList<PtDirRpInfo>(CHECKIN_MAX_INSTANCES, 0);
            return this._checkIn;
        }
        // Setting null is allowed; the next read replaces it with a new empty list.
        set
        {
            this._checkIn = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<PtDirRpInfo> CheckOut
    {
        get
        {
            if (this._checkOut == null)
                this._checkOut = new BaseList<PtDirRpInfo>(CHECKOUT_MAX_INSTANCES, 0);
            return this._checkOut;
        }
        set
        {
            this._checkOut = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PtDirRpInfo EmergencyCheckIn {
        get {
            return this._emergencyCheckIn;
        }
        set {
            this._emergencyCheckIn = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PTLineRouteFilter LineRouteFilter {
        get {
            return this._lineRouteFilter;
        }
        set {
            this._lineRouteFilter = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference SgRef {
        get {
            return this._sgRef;
        }
        set {
            this._sgRef = value;
        }
    }

    /// <summary>
    /// Defaults to 1, so an XML document without this element yields 1 rather than 0.
    /// </summary>
    private int _parameterSetNo = 1;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ParameterSetNo
    {
        get
        {
            return this._parameterSetNo;
        }
        set
        {
            this._parameterSetNo = value;
        }
    }

    #region Copy methods
    public static void DeepCopy(PtDirection source, PtDirection target)
    {
        BaseObject.DeepCopy(source, target);
        // Reading CheckIn here creates an empty list on the source if it had none, and the loop
        // then adds nothing.
        if (source.CheckIn != null)
        {
            foreach (PtDirRpInfo obj in source.CheckIn)
            {
                // Items are appended, so a target that already had entries ends up with both sets;
                // a fresh target from DeepCopy() starts empty. Each item's virtual DeepCopy keeps
                // its runtime type.
                target.CheckIn.Add((PtDirRpInfo)obj.DeepCopy());
            }
        }
        if (source.CheckOut != null)
        {
            foreach (PtDirRpInfo obj in source.CheckOut)
            {
                target.CheckOut.Add((PtDirRpInfo)obj.DeepCopy());
            }
        }
        // A null nested object on the source leaves the target's value unchanged.
        if (source.EmergencyCheckIn != null) target.EmergencyCheckIn = (PtDirRpInfo)source.EmergencyCheckIn.DeepCopy();
        if (source.LineRouteFilter != null) target.LineRouteFilter = (PTLineRouteFilter)source.LineRouteFilter.DeepCopy();
        if (source.SgRef != null) target.SgRef = (ObjectReference)source.SgRef.DeepCopy();
        // Copied last as a plain int, overwriting the target's default of 1.
        target.ParameterSetNo = source.ParameterSetNo;
    }
    public override object DeepCopy() { 
        PtDirection copy = new PtDirection();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
