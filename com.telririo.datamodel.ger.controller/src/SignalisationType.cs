/*
 * Holds the colour signalisation of a signal group: a green and a red state, and four families of
 * sequences (minimum green, minimum red, green-to-red and red-to-green transitions). Each family
 * has a standard reference, a SiMon-relevant reference and a list, alongside a scala list and
 * colour sequences. The constructor fills in the red and green states, all references start null,
 * and each list is created empty the first time its getter is read. The static DeepCopy clones
 * every nested object through its own DeepCopy and appends list items in source order. The
 * instance DeepCopy runs it against a newly constructed object; SignalGroup clones its
 * signalisation this way.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// AutoGen - Project configuration
    /// </summary>
    [System.Serializable]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
	public class SignalisationType : ICloneable
	{
        /// <summary>
        /// These four limits of 3 are passed to the four sequence lists when they are created
        /// lazily. In the same argument position the colour sequence list gets 32 and the scala
        /// list int.MaxValue.
        /// </summary>
        public const int MINGREENLIST_MAX_INSTANCES = 3;
        public const int MINREDLIST_MAX_INSTANCES = 3;
        public const int TRANSGNRDLIST_MAX_INSTANCES = 3;
        public const int TRANSRDGNLIST_MAX_INSTANCES = 3;
        public const int COLORSEQUENCE_MAX_INSTANCES = 32;

        /// <summary>
        /// Each Standard and SiMonRelevant pair holds identical text, the path of the matching list
        /// property. They are separate constants, so changing one leaves its twin as it is.
        /// </summary>
        public const string StandardMinGreenRefPath = "/SignalGroupList/Signalisation/MinGreenList";
        public const string SiMonRelevantMinGreenRefPath = "/SignalGroupList/Signalisation/MinGreenList";
        public const string StandardMinRedRefPath = "/SignalGroupList/Signalisation/MinRedList";
        public const string SiMonRelevantMinRedRefPath = "/SignalGroupList/Signalisation/MinRedList";
        public const string StandardTransGnRdRefPath = "/SignalGroupList/Signalisation/TransGnRdList";
        public const string SiMonRelevantTransGnRdRefPath = "/SignalGroupList/Signalisation/TransGnRdList";
        public const string StandardTransRdGnRefPath = "/SignalGroupList/Signalisation/TransRdGnList";
        public const string SiMonRelevantTransRdGnRefPath = "/SignalGroupList/Signalisation/TransRdGnList";

        private string _name;
        /// <summary>
        /// Both states are set by the constructor, so a new object does not start with them null;
        /// DeepCopy overwrites them only from a non-null source.
        /// </summary>
        private SGColorsAllowed _greenState;
        private SGColorsAllowed _redState;
        /// <summary>
        /// All eight reference fields start null; the constructor sets none of them.
        /// </summary>
        private ObjectReference _standardMinGreenRef;
        /// <summary>
        /// The list fields stay null until their getters run, and each getter then stores a new
        /// empty list.
        /// </summary>
        private BaseList<SignalSequenceMinTime> _minGreenList;
        private ObjectReference _standardMinRedRef;
        private BaseList<SignalSequenceMinTime> _minRedList;
        private ObjectReference _standardTransGnRdRef;
        private BaseList<SignalSequenceTransition> _transGnRdList;
        private ObjectReference _standardTransRdGnRef;
        private BaseList<SignalSequenceTransition> _transRdGnList;
        private CoreObjectList<SignalSequenceScala> _signalSequenceScalaList;
        private BaseList<ColorSequence> _colorSequence;
        private ObjectReference _siMonRelevantMinGreenRef;
        private ObjectReference _siMonRelevantMinRedRef;
        private ObjectReference _siMonRelevantTransGnRdRef;
        private ObjectReference _siMonRelevantTransRdGnRef;

        /// <summary>
        /// AutoGen - Default constructor
        /// </summary>
        public SignalisationType()
        {
            // RedState's Standard is set to OCIT_ROT and GreenState's to OCIT_GRUEN. XmlSerializer
            // uses this constructor too, so these defaults remain when the XML has no such
            // element.
            RedState = new SGColorsAllowed();
            RedState.Standard = C10Colorcodes.OCIT_ROT;
            GreenState = new SGColorsAllowed();
            GreenState.Standard = C10Colorcodes.OCIT_GRUEN;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public SGColorsAllowed GreenState
        {
            get { return _greenState; }
            set { _greenState = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public SGColorsAllowed RedState
        {
            get { return _redState; }
            set { _redState = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ObjectReference StandardMinGreenRef
        {
            get { return _standardMinGreenRef; }
            set { _standardMinGreenRef = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public BaseList<SignalSequenceMinTime> MinGreenList
        {
            get
            {
                // Like every list getter here, this never returns null; the list is made on first
                // read with MINGREENLIST_MAX_INSTANCES and 0.
                if (_minGreenList == null)
                {
                    _minGreenList = new BaseList<SignalSequenceMinTime>(MINGREENLIST_MAX_INSTANCES, 0);
                }
                return _minGreenList;
            }
            // Assigning null is allowed; the next get creates a new empty list.
            set { _minGreenList = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ObjectReference StandardMinRedRef
        {
            get { return _standardMinRedRef; }
            set { _standardMinRedRef = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public BaseList<SignalSequenceMinTime> MinRedList
        {
            get
            {
                if (_minRedList == null)
                {
                    _minRedList = new BaseList<SignalSequenceMinTime>(MINREDLIST_MAX_INSTANCES, 0);
                }
                return _minRedList;
            }
            set { _minRedList = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ObjectReference StandardTransGnRdRef
        {
            get { return _standardTransGnRdRef; }
            set { _standardTransGnRdRef = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public BaseList<SignalSequenceTransition> TransGnRdList
        {
            get
            {
                if (_transGnRdList == null)
                {
                    _transGnRdList = new BaseList<SignalSequenceTransition>(TRANSGNRDLIST_MAX_INSTANCES, 0);
                }
                return _transGnRdList;
            }
            set { _transGnRdList = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ObjectReference StandardTransRdGnRef
        {
            get { return _standardTransRdGnRef; }
            set { _standardTransRdGnRef = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public BaseList<SignalSequenceTransition> TransRdGnList
        {
            get
            {
                if (_transRdGnList == null)
                {
                    _transRdGnList = new BaseList<SignalSequenceTransition>(TRANSRDGNLIST_MAX_INSTANCES, 0);
                }
                return _transRdGnList;
            }
            set { _transRdGnList = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public CoreObjectList<SignalSequenceScala> SignalSequenceScalaList
        {
            get
            {
                if (_signalSequenceScalaList == null)
                {
                    // int.MaxValue fills the position where the other lists pass a named limit.
                    _signalSequenceScalaList = new CoreObjectList<SignalSequenceScala>(int.MaxValue, 0);
                }
                return _signalSequenceScalaList;
            }
            set { _signalSequenceScalaList = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public BaseList<ColorSequence> ColorSequence
        {
            get
            {
                if (_colorSequence == null)
                {
                    // COLORSEQUENCE_MAX_INSTANCES, 32, fills the same position.
                    _colorSequence = new BaseList<ColorSequence>(COLORSEQUENCE_MAX_INSTANCES, 0);
                }
                return _colorSequence;
            }
            set { _colorSequence = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public ObjectReference SiMonRelevantMinGreenRef
        {
            get { return _siMonRelevantMinGreenRef; }
            set { _siMonRelevantMinGreenRef = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public ObjectReference SiMonRelevantMinRedRef
        {
            get { return _siMonRelevantMinRedRef; }
            set { _siMonRelevantMinRedRef = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public ObjectReference SiMonRelevantTransGnRdRef
        {
            get { return _siMonRelevantTransGnRdRef; }
            set { _siMonRelevantTransGnRdRef = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        public ObjectReference SiMonRelevantTransRdGnRef
        {
            get { return _siMonRelevantTransRdGnRef; }
            set { _siMonRelevantTransRdGnRef = value; }
        }

        /// <summary>
        /// Copies all values of <paramref name="source"/> into <paramref name="target"/>.
        /// </summary>
        public static void DeepCopy(SignalisationType source, SignalisationType target)
        {
            // The class declares no base class, so unlike SignalGroup there is no base part to
            // copy first. The name string is shared as it is immutable.
            target.Name = source.Name;
            // A null source state leaves the target's state as it was. On a new target that is the
            // constructor's red or green default.
            if (source.GreenState != null)
            {
                target.GreenState = (SGColorsAllowed)source.GreenState.DeepCopy();
            }
            if (source.RedState != null)
            {
                target.RedState = (SGColorsAllowed)source.RedState.DeepCopy();
            }
            // Each reference is copied only when set, so a null leaves the target unchanged, which
            // on a new target is null. SignalGroup instead copies a null partial intersection
            // reference through.
            if (source.StandardMinGreenRef != null)
            {
                target.StandardMinGreenRef = (ObjectReference)source.StandardMinGreenRef.DeepCopy();
            }
            // The getter never yields null, so this test always passes and creates an empty list
            // on the source if none existed; the same holds for the five lists below.
            if (source.MinGreenList != null)
            {
                foreach (SignalSequenceMinTime minGreen in source.MinGreenList)
                {
                    // Each sequence is cloned through its own DeepCopy and appended in source
                    // order after anything the target list already held. DeepCopy() passes a new
                    // object, whose lists are empty.
                    target.MinGreenList.Add((SignalSequenceMinTime)minGreen.DeepCopy());
                }
            }
            if (source.StandardMinRedRef != null)
            {
                target.StandardMinRedRef = (ObjectReference)source.StandardMinRedRef.DeepCopy();
            }
            if (source.MinRedList != null)
            {
                foreach (SignalSequenceMinTime minRed in source.MinRedList)
                {
                    target.MinRedList.Add((SignalSequenceMinTime)minRed.DeepCopy());
                }
            }
            if (source.StandardTransGnRdRef != null)
            {
                target.StandardTransGnRdRef = (ObjectReference)source.StandardTransGnRdRef.DeepCopy();
            }
            if (source.TransGnRdList != null)
            {
                foreach (SignalSequenceTransition transGnRd in source.TransGnRdList)
                {
                    target.TransGnRdList.Add((SignalSequenceTransition)transGnRd.DeepCopy());
                }
            }
            if (source.StandardTransRdGnRef != null)
            {
                target.StandardTransRdGnRef = (ObjectReference)source.StandardTransRdGnRef.DeepCopy();
            }
            if (source.TransRdGnList != null)
            {
                foreach (SignalSequenceTransition transRdGn in source.TransRdGnList)
                {
                    target.TransRdGnList.Add((SignalSequenceTransition)transRdGn.DeepCopy());
                }
            }
            if (source.SignalSequenceScalaList != null)
            {
                // Scala entries are appended one by one like the sequences, so their order in the
                // copy matches the source.
                foreach (SignalSequenceScala scala in source.SignalSequenceScalaList)
                {
                    target.SignalSequenceScalaList.Add((SignalSequenceScala)scala.DeepCopy());
                }
            }
            if (source.ColorSequence != null)
            {
                foreach (ColorSequence colorSequence in source.ColorSequence)
                {
                    target.ColorSequence.Add((ColorSequence)colorSequence.DeepCopy());
                }
            }
            // The SiMon-relevant references follow the same rule as the standard ones: copied only
            // when set, otherwise left as the target has them.
            if (source.SiMonRelevantMinGreenRef != null)
            {
                target.SiMonRelevantMinGreenRef = (ObjectReference)source.SiMonRelevantMinGreenRef.DeepCopy();
            }
            if (source.SiMonRelevantMinRedRef != null)
            {
                target.SiMonRelevantMinRedRef = (ObjectReference)source.SiMonRelevantMinRedRef.DeepCopy();
            }
            if (source.SiMonRelevantTransGnRdRef != null)
            {
                target.SiMonRelevantTransGnRdRef = (ObjectReference)source.SiMonRelevantTransGnRdRef.DeepCopy();
            }
            if (source.SiMonRelevantTransRdGnRef != null)
            {
                target.SiMonRelevantTransRdGnRef = (ObjectReference)source.SiMonRelevantTransRdGnRef.DeepCopy();
            }
        }

        /// <summary>
        /// Creates a deep copy of this object.
        /// </summary>
        public virtual object DeepCopy()
        {
            // The new object holds the constructor's red and green states, which the static
            // DeepCopy replaces only when the source states are not null.
            var copy = new SignalisationType();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
