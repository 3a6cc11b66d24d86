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
    public class SignalSequenceTransition : CoreObject, ICloneable
    {
        /// <summary>
        /// Passed to the ElementList created on first read.
        /// </summary>
        public const int ELEMENTLIST_MAX_INSTANCES = 4;

        private CoreObjectList<SignalSequenceTransitionElement> _elementList;
        private bool _canBeReferenced = true;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SignalSequenceTransition()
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
            // Numbering follows list order, not the old No. For example, old numbers 3, 1 become
            // 1, 2, and the map holds 3→1, 1→2. An empty list gives an empty map.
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

        [XmlAttribute(Form = XmlSchemaForm.Unqualified)]
        public bool CanBeReferenced
        {
            get { return _canBeReferenced; }
            set { _canBeReferenced = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public CoreObjectList<SignalSequenceTransitionElement> ElementList
        {
            get
            {
                if (_elementList == null)
                {
                    _elementList = new CoreObjectList<SignalSequenceTransitionElement>(ELEMENTLIST_MAX_INSTANCES, 0);
                }
                return _elementList;
            }
            set { _elementList = value; }
        }

        /// <summary>
        /// Copies all values of <paramref name="source"/> into <paramref name="target"/>.
        /// </summary>
        public static void DeepCopy(SignalSequenceTransition source, SignalSequenceTransition target)
        {
            // Base members are copied first. Entries are then appended to the target's
            // ElementList.
            CoreObject.DeepCopy(source, target);
            target.CanBeReferenced = source.CanBeReferenced;
            if (source.ElementList != null)
            {
                foreach (SignalSequenceTransitionElement element in source.ElementList)
                {
                    target.ElementList.Add((SignalSequenceTransitionElement)element.DeepCopy());
                }
            }
        }

        /// <summary>
        /// Creates a deep copy of this object.
        /// </summary>
        public override object DeepCopy()
        {
            var copy = new SignalSequenceTransition();
            DeepCopy(this, copy);
            return copy;
        }
    }
}
