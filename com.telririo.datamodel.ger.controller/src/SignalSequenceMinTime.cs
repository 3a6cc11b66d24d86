namespace com.telririo.datamodel.ger.controller
{
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// AutoGen - Project configuration
    /// </summary>
    [System.Serializable]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger/controller", IsNullable = true)]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger/controller")]
    public class SignalSequenceMinTime : CoreObject, ICloneable
    {
        /// <summary>
        /// Passed to the ElementList created on first read.
        /// </summary>
        public const int ELEMENTLIST_MAX_INSTANCES = 4;
        public const string SpecialMonitoredSignalIndicationRefPath = "/SignalGroupList/Signalisation/MinRedList/ElementList";

        private CoreObjectList<SignalSequenceMinTimeElement> _elementList;
        private ObjectReference _specialMonitoredSignalIndicationRef;
        private bool _canBeReferenced = true;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SignalSequenceMinTime()
        {
        }

        /// <summary>
        /// Changes the no attributes of all <see cref="SignalSequenceElement"/> entries in the collection,
        /// so that the sequence always starts with 1, ends with {ElementLIst.Count} and is without gaps.
        /// </summary>
        /// <returns>
        /// Dictionary with two ints, the key of each entry is the <see cref="SignalSequenceElement.No"/> value of the
        /// element before the operation, the value of the entry is the <see cref="SignalSequenceElement.No"/> value of
        /// the element after the operation.
        /// </returns>
        public Dictionary<int, int> RearrangeElementNumbers()
        {
            // Elements are numbered in list order, not sorted by their old No. For example, old
            // numbers 4, 2, 7 in that order become 1, 2, 3, and the map holds 4→1, 2→2, 7→3. An
            // empty list gives an empty map.
            var oldNewDictionary = new Dictionary<int, int>();

            var currentNo = 1;
            foreach (var element in ElementList)
            {
                // Dictionary.Add throws ArgumentException if two elements share an old No. The
                // map is built before any element is renumbered, so that leaves the list unchanged.
                oldNewDictionary.Add(element.No, currentNo++);
            }

            foreach (var element in ElementList)
            {
                element.No = oldNewDictionary[element.No];
            }

            return oldNewDictionary;
        }

        /// <summary>
        /// True by default, and written as an XML attribute rather than an element.
        /// </summary>
        [XmlAttribute(Form = XmlSchemaForm.Unqualified)]
        public bool CanBeReferenced
        {
            get { return _canBeReferenced; }
            set { _canBeReferenced = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public CoreObjectList<SignalSequenceMinTimeElement> ElementList
        {
            get
            {
                if (_elementList == null)
                {
                    _elementList = new CoreObjectList<SignalSequenceMinTimeElement>(ELEMENTLIST_MAX_INSTANCES, 0);
                }
                return _elementList;
            }
            set { _elementList = value; }
        }

        [SiMonRelevanceTypeAttribute("SiMonRelevance", SiMonRelevanceType.SiMonMonitoring_1)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public ObjectReference SpecialMonitoredSignalIndicationRef
        {
            get { return _specialMonitoredSignalIndicationRef; }
            set { _specialMonitoredSignalIndicationRef = value; }
        }

        /// <summary>
        /// Copies all values of <paramref name="source"/> into <paramref name="target"/>.
        /// </summary>
        public static void DeepCopy(SignalSequenceMinTime source, SignalSequenceMinTime target)
        {
            // Base members are copied first, then the members of this class. ElementList entries
            // are appended to the target's list, which is empty for a new instance.
            CoreObject.DeepCopy(source, target);
            target.CanBeReferenced = source.CanBeReferenced;
            if (source.ElementList != null)
            {
                foreach (SignalSequenceMinTimeElement element in source.ElementList)
                {
                    target.ElementList.Add((SignalSequenceMinTimeElement)element.DeepCopy());
                }
            }
            if (source.SpecialMonitoredSignalIndicationRef != null)
            {
                target.SpecialMonitoredSignalIndicationRef = (ObjectReference)source.SpecialMonitoredSignalIndicationRef.DeepCopy();
            }
        }

        /// <summary>
        /// Creates a deep copy of this object.
        /// </summary>
        public override object DeepCopy()
        {
            var copy = new SignalSequenceMinTime();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
