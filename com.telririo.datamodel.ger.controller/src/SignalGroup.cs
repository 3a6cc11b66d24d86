/*
 * Holds the XML configuration of one signal group. Timing values for fallback states are each
 * paired with a deactivation-channel setting, and the group also carries a colour signalisation, a
 * partial intersection reference and a list of signal heads. The constructor gives every group a
 * symbol, a signalisation and a partial intersection reference, so a new group is not reserve by
 * IsReserveSg until that reference is cleared. The static DeepCopy assigns plain values and clones
 * nested objects through their own DeepCopy, and the instance DeepCopy runs it against a newly
 * constructed group. Two ShouldSerialize methods keep the nullable elements out of the XML when
 * they hold no value.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// AutoGen - Project configuration
    /// </summary>
    [System.Serializable]
    [SiMonRelevanceTypeAttribute("SiMonRelevance.No", SiMonRelevanceType.SiMonPosition_4)]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
	public class SignalGroup : BaseObject, ICloneable
	{
        /// <summary>
        /// Passed as the first constructor argument when SignalHeadList creates its list lazily;
        /// SignalisationType fills the same argument position with its own *_MAX_INSTANCES
        /// constants.
        /// </summary>
        public const int SIGNALHEADLIST_MAX_INSTANCES = 4;
        /// <summary>
        /// Path text handed, together with the argument 1, to the ObjectReference the constructor
        /// creates.
        /// </summary>
        public const string PartialIntersectionRefPath = "/PartialIntersectionList";

        private ArrowsSymbol _symbol;
        private int _allAmber;
        private int _allRed;
        private int _flashing;
        private int _specialOffFlashing;
        private int _darkSignal;
        /// <summary>
        /// Stays null until set; while it is null, ShouldSerializeActDeactColorsAllowed returns
        /// false and the element is left out of the XML.
        /// </summary>
        private byte? _actDeactColorsAllowed;
        private bool _mainDirection;
        private HwType _pseudo;
        private string _manufacturerName;
        private SignalisationType _signalisation;
        private ObjectReference _partialIntersectionRef;
        private SignalMonitoringType _signalMonitoring;
        private CoreObjectList<SignalHead> _signalHeadList;
        private ColorDefinition _colorDefinition;
        /// <summary>
        /// Defaults to true. XmlSerializer only sets members present in the XML, so a group read
        /// without this attribute also ends up true.
        /// </summary>
        private bool _canBeReferenced = true;
        /// <summary>
        /// Each of the six channel-off fields starts at NO_CHANNELS_15. That is the value a new
        /// group has, and the value a group read from XML lacking the element keeps.
        /// </summary>
        private DeactivationChannels _allAmber_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
        private DeactivationChannels _allRed_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
        private DeactivationChannels _offFlashing_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
        private DeactivationChannels _errorFlashing_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
        private DeactivationChannels _offDark_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
        /// <summary>
        /// Starts at 0, not null, so ShouldSerializeAllAmberFlashing is true and a new group writes
        /// the element; only an explicit null drops it.
        /// </summary>
        private int? _allAmberFlashing = 0;
        private DeactivationChannels _allAmberFlashing_ChannelOff = DeactivationChannels.NO_CHANNELS_15;
        /// <summary>
        /// With this default and the constructor's non-null PartialIntersectionRef, a new group is
        /// not reserve. IsReserveSg needs SGT_NONE_10255 and a null reference, and only the second
        /// condition fails.
        /// </summary>
        private SignalGroupType _sgType = SignalGroupType.SGT_NONE_10255;
        private SignalGroupDetailType _sgDetailType = SignalGroupDetailType.NO_TYPE_255;
        /// <summary>
        /// Starts at 1, not 0; DeepCopy carries the value over unchanged.
        /// </summary>
        private int _partialIntersectionTrafficEngineeringViewNo = 1;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SignalGroup()
        {
            // XmlSerializer builds groups through this constructor as well, so a deserialised
            // group keeps these objects for any element its XML lacks.
            Symbol = new ArrowsSymbol();
            Signalisation = new SignalisationType();
            // A non-null reference here keeps a new group out of the reserve state;
            // PartialIntersectionRef must be set to null for IsReserveSg to return true.
            PartialIntersectionRef = new ObjectReference(PartialIntersectionRefPath, 1);
        }

        /// <summary>
        /// Is this signal group a virtual/reserve signal group?
        /// All virtual signal groups have the type <seealso cref="SignalGroupType.SGT_NONE_10255"/> and a <seealso cref="PartialIntersectionRef"/>
        /// = NULL.
        /// </summary>
        /// <returns>True if this is a reserve signal group, false otherwise.</returns>
        public bool IsReserveSg()
        {
            // Both conditions must hold. SGT_NONE_10255 with the constructor's reference gives
            // false, and a null reference with any other SgType gives false too.
            return SgType == SignalGroupType.SGT_NONE_10255 && PartialIntersectionRef == null;
        }

        /// <summary>
        /// Written as an unqualified XML attribute; every other serialised member of this class is
        /// an element.
        /// </summary>
        [XmlAttribute(Form = XmlSchemaForm.Unqualified)]
        public bool CanBeReferenced
        {
            get { return _canBeReferenced; }
            set { _canBeReferenced = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ArrowsSymbol Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public int AllAmber
        {
            get { return _allAmber; }
            set { _allAmber = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public DeactivationChannels AllAmber_ChannelOff
        {
            get { return _allAmber_ChannelOff; }
            set { _allAmber_ChannelOff = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public int AllRed
        {
            get { return _allRed; }
            set { _allRed = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public DeactivationChannels AllRed_ChannelOff
        {
            get { return _allRed_ChannelOff; }
            set { _allRed_ChannelOff = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public int Flashing
        {
            get { return _flashing; }
            set { _flashing = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public DeactivationChannels OffFlashing_ChannelOff
        {
            get { return _offFlashing_ChannelOff; }
            set { _offFlashing_ChannelOff = value; }
        }

        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int SpecialOffFlashing
        {
            get { return _specialOffFlashing; }
            set { _specialOffFlashing = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public DeactivationChannels ErrorFlashing_ChannelOff
        {
            get { return _errorFlashing_ChannelOff; }
            set { _errorFlashing_ChannelOff = value; }
        }

        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int DarkSignal
        {
            get { return _darkSignal; }
            set { _darkSignal = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public DeactivationChannels OffDark_ChannelOff
        {
            get { return _offDark_ChannelOff; }
            set { _offDark_ChannelOff = value; }
        }

        /// <summary>
        /// IsNullable allows a nil element to be read back as null. On writing,
        /// ShouldSerializeAllAmberFlashing omits the element entirely whenever there is no value.
        /// </summary>
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? AllAmberFlashing
        {
            get { return _allAmberFlashing; }
            set { _allAmberFlashing = value; }
        }

        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DeactivationChannels AllAmberFlashing_ChannelOff
        {
            get { return _allAmberFlashing_ChannelOff; }
            set { _allAmberFlashing_ChannelOff = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public byte? ActDeactColorsAllowed
        {
            get { return _actDeactColorsAllowed; }
            set { _actDeactColorsAllowed = value; }
        }

        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool MainDirection
        {
            get { return _mainDirection; }
            set { _mainDirection = value; }
        }

        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public HwType Pseudo
        {
            get { return _pseudo; }
            set { _pseudo = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ManufacturerName
        {
            get { return _manufacturerName; }
            set { _manufacturerName = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public SignalGroupType SgType
        {
            get { return _sgType; }
            set { _sgType = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public SignalGroupDetailType SgDetailType
        {
            get { return _sgDetailType; }
            set { _sgDetailType = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public SignalisationType Signalisation
        {
            get { return _signalisation; }
            set { _signalisation = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonPhysicAssignment_2)]
        public ObjectReference PartialIntersectionRef
        {
            get { return _partialIntersectionRef; }
            set { _partialIntersectionRef = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int PartialIntersectionTrafficEngineeringViewNo
        {
            get { return _partialIntersectionTrafficEngineeringViewNo; }
            set { _partialIntersectionTrafficEngineeringViewNo = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public SignalMonitoringType SignalMonitoring
        {
            get { return _signalMonitoring; }
            set { _signalMonitoring = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public CoreObjectList<SignalHead> SignalHeadList
        {
            // The getter never returns null. A missing list is created empty on first read, so any
            // read, including the ones in DeepCopy, allocates the list on that object.
            get
            {
                if (_signalHeadList == null)
                {
                    // Built with SIGNALHEADLIST_MAX_INSTANCES (4) and 0.
                    _signalHeadList = new CoreObjectList<SignalHead>(SIGNALHEADLIST_MAX_INSTANCES, 0);
                }
                return _signalHeadList;
            }
            // A null may be assigned; the next get replaces it with a new empty list.
            set { _signalHeadList = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ColorDefinition ColorDefinition
        {
            get { return _colorDefinition; }
            set { _colorDefinition = value; }
        }

        /// <summary>
        /// XmlSerializer finds ShouldSerialize{Property} methods by name, and returning false omits
        /// the AllAmberFlashing element. Example: the default 0 is written, a null is not.
        /// </summary>
        public bool ShouldSerializeAllAmberFlashing()
        {
            return AllAmberFlashing.HasValue;
        }

        /// <summary>
        /// Same convention for ActDeactColorsAllowed; as its field starts null, a new group writes
        /// no such element.
        /// </summary>
        public bool ShouldSerializeActDeactColorsAllowed()
        {
            return ActDeactColorsAllowed.HasValue;
        }

        /// <summary>
        /// Copies all values of <paramref name="source"/> into <paramref name="target"/>.
        /// </summary>
        public static void DeepCopy(SignalGroup source, SignalGroup target)
        {
            // The BaseObject part is handed to its own DeepCopy before this class's members are
            // copied.
            BaseObject.DeepCopy(source, target);
            target.CanBeReferenced = source.CanBeReferenced;
            // A null source symbol leaves the target's current symbol in place instead of clearing
            // it.
            if (source.Symbol != null)
            {
                target.Symbol = (ArrowsSymbol)source.Symbol.DeepCopy();
            }
            // The timing values and their channel-off settings are assigned directly, nullable
            // ones included, so a null AllAmberFlashing or ActDeactColorsAllowed stays null in the
            // target.
            target.AllAmber = source.AllAmber;
            target.AllAmber_ChannelOff = source.AllAmber_ChannelOff;
            target.AllRed = source.AllRed;
            target.AllRed_ChannelOff = source.AllRed_ChannelOff;
            target.Flashing = source.Flashing;
            target.OffFlashing_ChannelOff = source.OffFlashing_ChannelOff;
            target.SpecialOffFlashing = source.SpecialOffFlashing;
            target.ErrorFlashing_ChannelOff = source.ErrorFlashing_ChannelOff;
            target.DarkSignal = source.DarkSignal;
            target.OffDark_ChannelOff = source.OffDark_ChannelOff;
            target.AllAmberFlashing = source.AllAmberFlashing;
            target.AllAmberFlashing_ChannelOff = source.AllAmberFlashing_ChannelOff;
            target.ActDeactColorsAllowed = source.ActDeactColorsAllowed;
            target.MainDirection = source.MainDirection;
            target.Pseudo = source.Pseudo;
            // Strings are immutable, so the target can share the source's instance.
            target.ManufacturerName = source.ManufacturerName;
            target.SgType = source.SgType;
            target.SgDetailType = source.SgDetailType;
            // As with the symbol, a null source signalisation leaves whatever the target already
            // holds.
            if (source.Signalisation != null)
            {
                target.Signalisation = (SignalisationType)source.Signalisation.DeepCopy();
            }
            // A null reference is copied too, so a reserve group stays a reserve group.
            target.PartialIntersectionRef = (ObjectReference)source.PartialIntersectionRef?.DeepCopy();
            target.PartialIntersectionTrafficEngineeringViewNo = source.PartialIntersectionTrafficEngineeringViewNo;
            target.SignalMonitoring = source.SignalMonitoring;
            // SignalHeadList never returns null, so this test always passes; reading it creates an
            // empty list on the source if it had none.
            if (source.SignalHeadList != null)
            {
                foreach (SignalHead signalHead in source.SignalHeadList)
                {
                    // Heads are appended in source order after whatever the target list already
                    // holds. DeepCopy() passes a new group, whose list starts empty.
                    target.SignalHeadList.Add((SignalHead)signalHead.DeepCopy());
                }
            }
            // A null source definition leaves the target's ColorDefinition as it was. On a new
            // group that is null, since the constructor does not set one.
            if (source.ColorDefinition != null)
            {
                target.ColorDefinition = (ColorDefinition)source.ColorDefinition.DeepCopy();
            }
        }

        /// <summary>
        /// Creates a deep copy of this object.
        /// </summary>
        public override object DeepCopy()
        {
            // The new group already holds the constructor's symbol, signalisation and reference.
            // The symbol and signalisation are replaced only when the source value is not null.
            var copy = new SignalGroup();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
