// Stand-in for the maker's library Telririo.Framework.Validation, which no registry serves:
// validates XML against the given schemas with System.Xml.Schema.XmlSchemaSet.
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Telririo.Framework.Validation
{
    public class ValidationResult
    {
        public ValidationResult(List<string> messages)
        {
            Messages = messages;
        }

        public bool IsValid => Messages.Count == 0;

        public List<string> Messages { get; }
    }

    public class Schema
    {
        private readonly XmlSchemaSet _schemaSet = new XmlSchemaSet();

        public Schema(byte[] enumsSchema, byte[] modelSchema)
        {
            _schemaSet.Add(null, XmlReader.Create(new MemoryStream(enumsSchema)));
            _schemaSet.Add(null, XmlReader.Create(new MemoryStream(modelSchema)));
        }

        public ValidationResult Validate(byte[] xmlData)
        {
            var messages = new List<string>();
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, Schemas = _schemaSet };
            settings.ValidationEventHandler += (sender, e) => messages.Add(e.Message);
            try
            {
                using (var reader = XmlReader.Create(new MemoryStream(xmlData), settings))
                {
                    while (reader.Read())
                    {
                    }
                }
            }
            catch (XmlException e)
            {
                messages.Add(e.Message);
            }
            return new ValidationResult(messages);
        }
    }
}
