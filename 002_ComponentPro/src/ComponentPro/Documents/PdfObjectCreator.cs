/*
 * Holds two object creators. FontObjectCreator hands a font dictionary to CIDFont.CreateFont,
 * which picks the subclass from Subtype. CIDToGIDMapObjectCreator turns a name entry into an empty
 * CIDToGIDMap, which maps every CID to itself whatever the name says.
 */
using ComponentPro.Documents.Common;
using ComponentPro.Documents.Font;
using ComponentPro.Documents.Filters;
using System.Collections.Generic;
using ComponentPro.Documents.Operators;

namespace ComponentPro.Documents
{
    internal class FontObjectCreator : ObjectCreator
    {
        protected override object CreateObject(System.Type type, Document doc, Dictionary dictionary)
        {
            return CIDFont.CreateFont(doc, dictionary);
        }

        public FontObjectCreator()
        { }
    }

    internal class CIDToGIDMapObjectCreator : ObjectCreator
    {
        protected override object CreateObjectFromName(System.Type type, Document doc, Name name)
        {
            return new CIDToGIDMap(doc);
        }

        public CIDToGIDMapObjectCreator()
        { }
    }
}
