namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Serialization;
    using System.Xml;

#region Data Class: alternativeSetting
/// <summary>
/// This is a partial-intersection deactivation entry. It serialises as an XML root in the
/// controller namespace, and a null root is allowed.
/// </summary>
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
    /// Both arguments must be non-null, because the first member access on either one throws. The
    /// base fields are copied before the fields declared here, and the shared static overload is
    /// what subclasses reuse.
    /// </summary>
    public static void DeepCopy( PartIntDeactivation source,  PartIntDeactivation target)
    {
        CoreObject.DeepCopy(source, target);
        target.PartIntOff = source.PartIntOff; 
    }
    public override object DeepCopy() { 
        PartIntDeactivation copy = new PartIntDeactivation();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion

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
    /// XmlSerializer leaves a field's initial value in place when the element is missing from the
    /// input. XML without State therefore reads back as Off_Default_2, not as the enum's zero
    /// value.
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
        // If the source reference is null, the target keeps whatever it already held. This only
        // gives a null result when the target is freshly constructed, as it is in the instance
        // DeepCopy below.
        if (source.PartIntRef != null) target.PartIntRef = (ObjectReference)source.PartIntRef.DeepCopy();
        target.State = source.State; 
    }
    /// <summary>
    /// This class has no base class with a DeepCopy, so the method is declared virtual here instead
    /// of overriding. A subclass must override it and call the static overload so that these fields
    /// are included.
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

#region Data Class: permissiveSignalgroup
/// <summary>
/// This class links a main signal group to a permissive signal group, with an optional conditional
/// green colour and a PermissiveType.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
public class PermissiveSignalgroup : BaseObject, ICloneable {
    
    /// <summary>
    /// Because this element is IsNullable = true and has no ShouldSerialize method, a null value is
    /// written as an element with xsi:nil="true" instead of being left out. The same holds for the
    /// two references below.
    /// </summary>
    private System.Nullable<int> _condGreenColor;

    private ObjectReference _mainSgRef;

    private ObjectReference _permissiveSgRef;

    private PermissiveType _permissiveType;
    
    /// <summary>
    /// Both reference paths hold the same value. Public const values are compiled into every
    /// assembly that uses them, so a change here only takes effect where those callers are rebuilt.
    /// </summary>
    public const string MainSgRefPath = "/SignalGroupList";
    public const string PermissiveSgRefPath = "/SignalGroupList";
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public System.Nullable<int> CondGreenColor {
        get {
            return this._condGreenColor;
        }
        set {
            this._condGreenColor = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public ObjectReference MainSgRef {
        get {
            return this._mainSgRef;
        }
        set {
            this._mainSgRef = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public ObjectReference PermissiveSgRef {
        get {
            return this._permissiveSgRef;
        }
        set {
            this._permissiveSgRef = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public PermissiveType PermissiveType {
        get {
            return this._permissiveType;
        }
        set {
            this._permissiveType = value;
        }
    }

    #region Copy methods
    public static void DeepCopy( PermissiveSignalgroup source,  PermissiveSignalgroup target)
    {
        BaseObject.DeepCopy(source, target);
        // Assigning a Nullable<int> copies the value, null included, so this line needs no null
        // check.
        target.CondGreenColor = source.CondGreenColor;
        if (source.MainSgRef != null) target.MainSgRef = (ObjectReference)source.MainSgRef.DeepCopy();
        if (source.PermissiveSgRef != null) target.PermissiveSgRef = (ObjectReference)source.PermissiveSgRef.DeepCopy();
        target.PermissiveType = source.PermissiveType; 
    }
    public override object DeepCopy() { 
        PermissiveSignalgroup copy = new PermissiveSignalgroup();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion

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
    public static void DeepCopy( PlusModule source,  PlusModule target)
    {
        CoreObject.DeepCopy(source, target);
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

#region Data Class: Position

#region Data Class: PulkStructure
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PointDouble : ICloneable {
    
    private double _x;

    private double _y;

    private double _z;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double X {
        get {
            return this._x;
        }
        set {
            this._x = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double Y {
        get {
            return this._y;
        }
        set {
            this._y = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double Z {
        get {
            return this._z;
        }
        set {
            this._z = value;
        }
    }

    #region Copy methods
    /// <summary>
    /// All three members are doubles, so plain assignment already gives a fully independent copy.
    /// </summary>
    public static void DeepCopy( PointDouble source,  PointDouble target)
    {
        target.X = source.X;
        target.Y = source.Y;
        target.Z = source.Z; 
    }
    public virtual object DeepCopy() { 
        PointDouble copy = new PointDouble();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
#endregion

#region Data Class: pt4PointSignal
/// <summary>
/// This is a three-position public transport signal that refers to left, middle and right signal
/// groups. It also carries a red type and a transition type.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
public class PT4PointSignal : BaseObject, ICloneable {
    
    private ObjectReference _leftSgRef;

    private ObjectReference _middleSgRef;

    private ObjectReference _rightSgRef;

    /// <summary>
    /// RED_3ASPECT_3 is both the value for new objects and the value that deserialisation keeps
    /// when RedType is absent.
    /// </summary>
    private PT4PointSignalRedType _redType = PT4PointSignalRedType.RED_3ASPECT_3;

    private PT4PointSignalTransitionType _transition;
    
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

#region Data Class: ptDirectionMonitoring
/// <summary>
/// This is one public transport direction. It has up to 16 check-in and 16 check-out points, an
/// optional emergency check-in and a line/route filter, and it links to a signal group.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PtDirection : BaseObject, ICloneable {

    private BaseList<PtDirRpInfo> _checkIn;

    public const int CHECKIN_MAX_INSTANCES = 16;

    private BaseList<PtDirRpInfo> _checkOut;

    public const int CHECKOUT_MAX_INSTANCES = 16;

    private PtDirRpInfo _emergencyCheckIn;

    private PTLineRouteFilter _lineRouteFilter;

    /// <summary>
    /// This element has no IsNullable, so a null SgRef is left out of the XML rather than written
    /// as nil.
    /// </summary>
    private ObjectReference _sgRef;

    public const string SgRefPath = "/SignalGroupList";

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public BaseList<PtDirRpInfo> CheckIn
    {
        get
        {
            // This getter never returns null. A field that was never set, or was set to null,
            // becomes an empty list on the next read. Any caller that reads the property to test
            // for "no list" always finds one.
            if (this._checkIn == null)
                this._checkIn = new BaseList<PtDirRpInfo>(CHECKIN_MAX_INSTANCES, 0);
            return this._checkIn;
        }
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
    /// The initial value of 1 is kept when ParameterSetNo is missing from the XML, and also on
    /// freshly constructed objects. Default(int), which is 0, is never the starting value here.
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
        // Items are appended after whatever the target list already holds, so copying twice into
        // the same target doubles the entries. Add goes through the target getter, which creates
        // the list first if the target field is still null.
        if (source.CheckIn != null)
        {
            foreach (PtDirRpInfo obj in source.CheckIn)
            {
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
        // This goes through the virtual DeepCopy instead of the static overload, so an RpDet
        // stored here comes back as an RpDet and not as a plain PtDirRpInfo.
        if (source.EmergencyCheckIn != null) target.EmergencyCheckIn = (PtDirRpInfo)source.EmergencyCheckIn.DeepCopy();
        if (source.LineRouteFilter != null) target.LineRouteFilter = (PTLineRouteFilter)source.LineRouteFilter.DeepCopy();
        if (source.SgRef != null) target.SgRef = (ObjectReference)source.SgRef.DeepCopy();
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

#region Data Class: basePtDirectionMonitoring
/// <summary>
/// XmlInclude lets XmlSerializer write and read RpDet wherever PtDirRpInfo is the declared type,
/// such as CheckIn, CheckOut and EmergencyCheckIn. The subtype is marked with xsi:type. If the
/// include is removed, serialising a list that holds an RpDet throws.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(RpDet))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PtDirRpInfo : CoreObject, ICloneable {
    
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
    /// XmlSerializer calls ShouldSerialize{Name} methods by naming convention. Returning false
    /// leaves the element out entirely. Without this method, IsNullable = true would write a null
    /// value as an element with xsi:nil="true". Renaming the property without renaming this method
    /// silently brings back the nil element.
    /// </summary>
    public bool ShouldSerializeDistanceToStopline()
    {
        return DistanceToStopline.HasValue;
    }
    public bool ShouldSerializeInternalUseOnly()
    {
        return InternalUseOnly.HasValue;
    }

    #region Copy methods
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

#region Data Structure: PTLineRouteFilterMonitoring
/// <summary>
/// This is a filter over line/route pairs. IsIncludeList chooses whether the listed pairs are the
/// ones that are kept or the ones that are excluded.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
public class PTLineRouteFilter : ICloneable {

    private BaseList<PTLineRouteTupel> _lineRouteList;

    public const int LINEROUTELIST_MAX_INSTANCES = 32;

    /// <summary>
    /// The list starts as an include list. An XML element without IsIncludeList reads back as true.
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
        get
        {
            // This follows the same lazy pattern as the other lists. LINEROUTELIST_MAX_INSTANCES
            // (32) is passed as the first constructor argument.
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

#region Data Structure: PTLineRouteTupelMonitoring
/// <summary>
/// Each entry is one line number with an optional route number. A null RouteNo is stored as null
/// and not as 0.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PTLineRouteTupel : ICloneable {
    
    private int _lineNo;
    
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
    /// A null RouteNo is left out of the XML, and reading it back gives null again. LineNo has no
    /// such method and is always written, even when it is 0.
    /// </summary>
    public bool ShouldSerializeRouteNo()
    {
        return RouteNo.HasValue;
    }

    #region Copy methods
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

#region Data Class: ptTramwaySignal
/// <summary>
/// This is a tram signal bound to a single signal group.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[SiMonRelevanceType("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
public class PTTramwaySignal : BaseObject, ICloneable {
    
    private ObjectReference _sgRef;

    private PTTramwayType _tramwayType;
    
    public const string SgRefPath = "/SignalGroupList";
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public ObjectReference SgRef {
        get {
            return this._sgRef;
        }
        set {
            this._sgRef = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [SiMonRelevanceType("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
    public PTTramwayType TramwayType {
        get {
            return this._tramwayType;
        }
        set {
            this._tramwayType = value;
        }
    }

    #region Copy methods
    public static void DeepCopy( PTTramwaySignal source,  PTTramwaySignal target)
    {
        BaseObject.DeepCopy(source, target);
        if (source.SgRef != null) target.SgRef = (ObjectReference)source.SgRef.DeepCopy();
        target.TramwayType = source.TramwayType; 
    }
    public override object DeepCopy() { 
        PTTramwaySignal copy = new PTTramwaySignal();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion

#region Data Class: publicTransport
/// <summary>
/// These are the public transport settings for a controller: timing values, up to 128 directions,
/// and an optional switch for line/route zero.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class PublicTransport : ICloneable {
    
    private AfdModulationType _afdModulation;

    private int _debounce_100ms;

    private int _ptReplayDetection_100ms;

    private CoreObjectList<PtDirection> _ptDirectionList;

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
            // PTDIRECTIONLIST_MAX_INSTANCES (128) is passed as the first constructor argument.
            // Reading the property always gives a list, never null.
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
    /// A null value is omitted from the XML, so true, false and "not set" all survive a write and
    /// read.
    /// </summary>
    public bool ShouldSerializeExcludeLineRouteZero()
    {
        return ExcludeLineRouteZero.HasValue;
    }

    #region Copy methods
    public static void DeepCopy(PublicTransport source, PublicTransport target)
    {
        target.AfdModulation = source.AfdModulation;
        target.Debounce_100ms = source.Debounce_100ms;
        target.PtReplayDetection_100ms = source.PtReplayDetection_100ms;
        // Directions are appended to the target list after any entries it already has. The target
        // getter creates that list if needed.
        if (source.PtDirectionList != null)
        {
            foreach (PtDirection obj in source.PtDirectionList)
            {
                target.PtDirectionList.Add((PtDirection)obj.DeepCopy());
            }
        }
        target.ExcludeLineRouteZero = source.ExcludeLineRouteZero; 
    }
    public virtual object DeepCopy() { 
        PublicTransport copy = new PublicTransport();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion

#region Data Class: rpDet
/// <summary>
/// This is a check-in or check-out point that is fed by a detector, which is referenced through
/// DetRef.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
public class RpDet : PtDirRpInfo, ICloneable {

    private ObjectReference _detRef;

    public const string DetRefPath = "/DetectorList";

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ObjectReference DetRef {
        get {
            return this._detRef;
        }
        set {
            this._detRef = value;
        }
    }

    #region Copy methods
    public static void DeepCopy(RpDet source, RpDet target)
    {
        // The base fields, including the inherited members, are copied first. Only DetRef is added
        // on top of them.
        PtDirRpInfo.DeepCopy(source, target);
        if (source.DetRef != null) target.DetRef = (ObjectReference)source.DetRef.DeepCopy();
    }
    /// <summary>
    /// Because this overrides the virtual DeepCopy, a PtDirRpInfo reference that holds an RpDet
    /// copies into a new RpDet. Calling DeepCopy() on EmergencyCheckIn therefore keeps both the
    /// subtype and its DetRef.
    /// </summary>
    public override object DeepCopy() { 
        RpDet copy = new RpDet();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion

#region DataStructure: sgColorsAllowed
/// <summary>
/// These are the allowed colours for a signal group: one optional standard colour plus transition
/// and additional colour lists.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger/controller", IsNullable = true)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
public class SGColorsAllowed : ICloneable {
    
    private System.Nullable<int> _standard;

    private BaseList<int> _transitioncolorList;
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
            // TRANSITIONCOLORLIST_MAX_INSTANCES (4) is passed as the first constructor argument
            // when the list is created on first read.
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
            // ADDITIONALCOLORLIST_MAX_INSTANCES (4) is passed as the first constructor argument
            // when the list is created on first read.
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
        if (source.TransitioncolorList != null)
        {
            // The list holds ints, so each value is copied into the target's own list. Changing
            // one object's colours afterwards does not affect the other's.
            foreach (int obj in source.TransitioncolorList)
            {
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
    public virtual object DeepCopy() { 
        SGColorsAllowed copy = new SGColorsAllowed();
        DeepCopy(this, copy);
        return copy;
    }
    #endregion
}
#endregion
}
