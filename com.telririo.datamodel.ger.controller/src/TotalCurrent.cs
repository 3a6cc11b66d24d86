/*
 * Wraps a list of total-current channels for XML serialization, with a deep copy that clones each
 * channel into a fresh TotalCurrent.
 */
namespace com.telririo.datamodel.ger.controller
{
    using System;
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger/controller")]
    [System.Xml.Serialization.XmlRootAttribute(IsNullable=true, Namespace="http://telririo.com/datamodel/ger/controller")]
    public class TotalCurrent : object, ICloneable {
        
        private CoreObjectList<TotalCurrentChannel> _totalChannel;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreObjectList<TotalCurrentChannel> TotalChannel {
            get {
                // Passes int.MaxValue as the limit, unlike the fixed limits of the other lists
                // here, and creates the list on first read so the getter never returns null.
                if ((this._totalChannel == null)) {
                    this._totalChannel = new CoreObjectList<TotalCurrentChannel>(int.MaxValue, ((long)(0)));
                }
                return this._totalChannel;
            }
            set {
                this._totalChannel = value;
            }
        }
        
        public static void DeepCopy(TotalCurrent source, TotalCurrent target)
        {
            // Copies are appended to target's list, so channels already in target stay there;
            // source gains an empty list if it had none.
            if ((source.TotalChannel != null))
            {
                foreach (TotalCurrentChannel _sourceElement in source.TotalChannel)
                {
                    target.TotalChannel.Add((TotalCurrentChannel)_sourceElement.DeepCopy());
                }
            }
        }
        
        /// <summary>
        /// Builds a fresh TotalCurrent, so the list being appended to starts empty, then fills it
        /// through the static DeepCopy.
        /// </summary>
        public virtual object DeepCopy()
        {
            TotalCurrent _returnValue = new TotalCurrent();
            TotalCurrent.DeepCopy(this, _returnValue);
            return _returnValue;
        }
    }
}
