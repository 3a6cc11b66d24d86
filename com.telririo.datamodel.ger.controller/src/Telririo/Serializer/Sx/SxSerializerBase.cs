/*
 * Reads SX model XML into an IntersectionVersion, writes it back and validates raw XML against the
 * model schemas. After a read, the model becomes the static IntersectionVersion.Root, and then the
 * paths of all its references are assigned. Before a write or byte conversion, the caller's model
 * is changed in place: its ModelVersion is overwritten and ReferenceHelper renumbers its
 * references. The two schemas are kept as text and encoded to UTF-8 bytes only when validation
 * runs.
 */
using System.IO;
using Telririo.Base.Serializer;
using Telririo.Framework.Validation;
using com.telririo.datamodel.ger.controller;

namespace Telririo.Serializer.Sx
{
    public abstract class SxSerializerBase : ISxSerializer
    {
        /// <summary>
        /// Stamped onto every model that is written, whatever version it was read with.
        /// </summary>
        private readonly int _modelVersion;
        /// <summary>
        /// Holds the schema contents as text, not as file names.
        /// </summary>
        private readonly string _sxModelEnumsSchema;
        private readonly string _sxModelSchema;

        #region Fields

        private readonly IBaseXmlSerializer _xmlSerializer = SerializerFactory.GetXmlSerializer();

        #endregion

        #region Constructors and Destructors

        protected SxSerializerBase(
            int modelVersion, string sxModelEnumsSchema,
            string sxModelSchema)
        {
            _modelVersion = modelVersion;
            _sxModelEnumsSchema = sxModelEnumsSchema;
            _sxModelSchema = sxModelSchema;
        }

        #endregion

        #region Public methods and operators

        /// <param name="path">path of sx model xml file to read</param>
        public IntersectionVersion Read(string path)
        {
            var iv = (IntersectionVersion)_xmlSerializer.Read(typeof(IntersectionVersion), path);
            PostProcessIntersectionVersion(iv);
            return iv;
        }

        /// <param name="stream">memory stream with sx model xml file to read.</param>
        public IntersectionVersion Read(MemoryStream stream)
        {
            var iv = _xmlSerializer.ReadStream<IntersectionVersion>(stream);
            PostProcessIntersectionVersion(iv);
            return iv;
        }

        private void PostProcessIntersectionVersion(IntersectionVersion iv)
        {
            // Root is static, so each read replaces it for all serializer instances. It is set
            // before paths are assigned.
            IntersectionVersion.Root = iv;
            SxModelXpath.AssignXPathsInClass(iv);
        }

        /// <param name="obj">Sx model to serialize</param>
        /// <param name="path"> target path incl. file name</param>
        public void Write(IntersectionVersion obj, string path)
        {
            // Mutates the caller's object, so the model stays renumbered after it is written.
            obj.ModelVersion = _modelVersion;
            ReferenceHelper.FixReferencesNumbers(obj);
            _xmlSerializer.Write(obj, typeof(IntersectionVersion), path);
        }

        /// <param name="xmlData"> xml file as a byte array</param>
        public ValidationResult XmlIsSchemaConform(byte[] xmlData)
        {
            var sxModelSchema = GetFileContentsAsByteArray(_sxModelSchema);
            var schemaEnums = GetFileContentsAsByteArray(_sxModelEnumsSchema);

            var schema = new Schema(schemaEnums, sxModelSchema);
            return schema.Validate(xmlData);
        }

        private byte[] GetFileContentsAsByteArray(string fileContentsAsString)
        {
            // No file is read here. The parameter is already the content, and it is returned as
            // its UTF-8 bytes.
            return System.Text.Encoding.UTF8.GetBytes(fileContentsAsString);
        }

        public byte[] ObjectToByteArray(IntersectionVersion obj)
        {
            obj.ModelVersion = _modelVersion;
            // Same preparation as Write, so the bytes match what would be written to a file.
            ReferenceHelper.FixReferencesNumbers(obj);
            return _xmlSerializer.ObjectToByteArray(obj, typeof(IntersectionVersion));
        }

        #endregion
    }
}
