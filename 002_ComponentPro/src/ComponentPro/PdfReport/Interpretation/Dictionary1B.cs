/*
 * Gives typed PDF dictionaries a table of fields keyed by name, and fills that table from a parsed
 * dictionary. Subclass constructors call AddField or AddArrayField, which build a field bound to
 * this document and file it under each of its names. PopulateFields then walks the source entries
 * and passes each matching value to its field. The object reference taken from an indirect object
 * decides equality and hashing. ToDictionary works the other way, collecting attributed properties
 * that hold dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ComponentPro.PdfReport.Interpretation
{
    /// <summary>
    /// Represents the base class of all typed dictionaries.
    /// </summary>
    class Dictionary1B
    {
        /// <summary>
        /// Several names can point at the same field when its info is multi-name, and a later
        /// registration under a name replaces the earlier one.
        /// </summary>
        private readonly Dictionary<string, FieldBase1B> fields;
        private readonly Document1B document;

        /// <summary>
        /// Initializes a new instance of the <see cref="Dictionary1B"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        public Dictionary1B(Document1B document)
        {
            this.document = document;
            fields = new Dictionary<string, FieldBase1B>();
        }

        /// <summary>
        /// Gets the document.
        /// </summary>
        public Document1B Document
        {
            get { return document; }
        }

        /// <summary>
        /// Gets or sets the reference of the object this dictionary was read from.
        /// </summary>
        public ObjectReference1B Reference
        {
            get;
            set;
        }

        /// <summary>
        /// Gets a value indicating whether the fields have been populated.
        /// </summary>
        public bool IsPopulated
        {
            get;
            protected set;
        }

        /// <summary>
        /// Registers this dictionary at the document.
        /// </summary>
        public void PopulateFields()
        {
            // Despite the overload name, no fields are filled here; the instance is only passed to
            // the document's Register method.
            Document.Register<Dictionary1B>(this);
        }

        /// <summary>
        /// Populates the fields from the specified dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        public void PopulateFields(ComponentProDictionary dictionary)
        {
            FieldBase1B field;
            // Entries whose key has no registered field are ignored, so extra keys never fail, and
            // an unmatched field keeps what its constructor gave it, such as a default value.
            foreach (KeyValuePair<string, object> entry in dictionary)
            {
                if (fields.TryGetValue(entry.Key, out field))
                {
                    field.Set(entry.Value);
                }
            }
            // Set even when nothing matched, including for an empty dictionary, so it marks that a
            // pass ran, not that any field has a value.
            IsPopulated = true;
        }

        /// <summary>
        /// Populates the fields from the specified referenced object.
        /// </summary>
        /// <param name="reference">The referenced object.</param>
        public virtual void PopulateFields(ComponentProDictionary2 reference)
        {
            // The first reference seen is kept and later calls do not replace it, which keeps
            // Equals and GetHashCode stable.
            if (Reference == null)
            {
                Reference = new ObjectReference1B { ObjectNumber = reference.ObjectNumber, GenerationNumber = reference.GenerationNumber };
            }
            // When the target is not a plain dictionary, only the reference is recorded and
            // IsPopulated stays as it was.
            if (reference.Target is ComponentProDictionary)
            {
                PopulateFields(reference.Target as ComponentProDictionary);
            }
        }

        /// <summary>
        /// Builds a dictionary from the attributed properties holding dictionaries.
        /// </summary>
        public ComponentProDictionary ToDictionary()
        {
            var dictionary = new ComponentProDictionary(Document);
            PropertyInfo[] properties = GetType().GetProperties();
            foreach (PropertyInfo property in properties)
            {
                var attribute = property.GetCustomAttributes(typeof(PdfFieldAttribute), false).FirstOrDefault() as PdfFieldAttribute;
                if (attribute != null)
                {
                    // Only public properties are visited, and values of other types or null are
                    // skipped. For example, an attributed property named Shading whose attribute
                    // has no Name is stored under the key Shading.
                    var value = property.GetValue(this, null) as Dictionary1B;
                    if (value != null)
                    {
                        string name = string.IsNullOrEmpty(attribute.Name) ? property.Name : attribute.Name;
                        dictionary[name] = value;
                    }
                }
            }
            return dictionary;
        }

        public override bool Equals(object obj)
        {
            var other = obj as Dictionary1B;
            if (other == null)
            {
                return false;
            }
            // Without a reference an instance equals only itself; with one, dictionaries compare
            // through their references, and GetHashCode hashes on the same basis.
            if (Reference == null)
            {
                return ReferenceEquals(this, other);
            }
            return Reference == other.Reference;
        }

        public override int GetHashCode()
        {
            if (Reference != null)
            {
                return Reference.GetHashCode();
            }
            return base.GetHashCode();
        }

        /// <summary>
        /// Each AddField or AddArrayField overload builds the field for this document and registers
        /// it before returning it. The subclass keeps the returned field to read and write the
        /// value, while PopulateFields reaches it by name, so fields must be added before
        /// population.
        /// </summary>
        protected Field1B<T> AddField<T>(FieldInfo1B info) where T : Dictionary1B
        {
            var field = new Field1B<T>(Document, info);
            RegisterField(field);
            return field;
        }

        protected Field1B<T> AddField<T>(FieldInfo1B info, T defaultValue) where T : Dictionary1B
        {
            var field = new Field1B<T>(Document, info, defaultValue);
            RegisterField(field);
            return field;
        }

        protected Field1B<T> AddField<T>(FieldInfo1B info, ObjectFactory1B factory) where T : Dictionary1B
        {
            var field = new Field1B<T>(Document, info, factory);
            RegisterField(field);
            return field;
        }

        protected Field1B<T> AddField<T>(FieldInfo1B info, T defaultValue, ObjectFactory1B factory) where T : Dictionary1B
        {
            var field = new Field1B<T>(Document, info, defaultValue, factory);
            RegisterField(field);
            return field;
        }

        protected ArrayField1B<T> AddArrayField<T>(FieldInfo1B info) where T : Dictionary1B
        {
            var field = new ArrayField1B<T>(Document, info);
            RegisterField(field);
            return field;
        }

        protected ArrayField1B<T> AddArrayField<T>(FieldInfo1B info, T defaultValue) where T : Dictionary1B
        {
            var field = new ArrayField1B<T>(Document, info, defaultValue);
            RegisterField(field);
            return field;
        }

        protected ArrayField1B<T> AddArrayField<T>(FieldInfo1B info, ObjectFactory1B factory) where T : Dictionary1B
        {
            var field = new ArrayField1B<T>(Document, info, factory);
            RegisterField(field);
            return field;
        }

        protected ArrayField1B<T> AddArrayField<T>(FieldInfo1B info, T defaultValue, ObjectFactory1B factory) where T : Dictionary1B
        {
            var field = new ArrayField1B<T>(Document, info, defaultValue, factory);
            RegisterField(field);
            return field;
        }

        private void RegisterField(string name, FieldBase1B field)
        {
            fields[name] = field;
        }

        /// <summary>
        /// A multi-name info joins its names with '|'; for example, 'A|B' stores the one field
        /// under both A and B, so either key sets it.
        /// </summary>
        private void RegisterField(FieldBase1B field)
        {
            if (field.Info.IsMultiName)
            {
                string[] names = field.Info.Name.Split(new char[] { '|' });
                foreach (string name in names)
                {
                    RegisterField(name, field);
                }
                return;
            }
            RegisterField(field.Info.Name, field);
        }
    }
}
