// Replacement of the AMS.Profile library, which cannot be had here: only the members that the
// option forms call. Xml keeps the values as <profile><section name=".."><entry name="..">value
// </entry></section></profile> in one XML file.
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    public abstract class Profile
    {
        public abstract void SetValue(string section, string entry, object value);

        /// <summary>The stored text, or null when the file, section or entry is missing.</summary>
        public abstract object GetValue(string section, string entry);
    }

    public class Xml : Profile
    {
        private readonly string _fileName;

        public Xml(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// A null value is stored here as empty text, while AMS.Profile removes the entry when
        /// given null.
        /// </summary>
        public override void SetValue(string section, string entry, object value)
        {
            XmlDocument doc = Load();
            if (doc.DocumentElement == null)
                doc.AppendChild(doc.CreateElement("profile"));

            XmlElement sectionNode = GetChild(doc.DocumentElement, "section", section);
            if (sectionNode == null)
                sectionNode = AddChild(doc.DocumentElement, "section", section);
            XmlElement entryNode = GetChild(sectionNode, "entry", entry);
            if (entryNode == null)
                entryNode = AddChild(sectionNode, "entry", entry);

            IFormattable number = value as IFormattable;
            entryNode.InnerText = number != null ? number.ToString(null, CultureInfo.InvariantCulture) : Convert.ToString(value);
            using (StreamWriter writer = new StreamWriter(_fileName))
                doc.Save(writer);
        }

        public override object GetValue(string section, string entry)
        {
            XmlElement entryNode = GetChild(GetChild(Load().DocumentElement, "section", section), "entry", entry);
            return entryNode == null ? null : entryNode.InnerText;
        }

        // Read through a stream: XmlDocument.Load(string) takes the name as a URI.
        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(_fileName))
            {
                using (StreamReader reader = new StreamReader(_fileName))
                    doc.Load(reader);
            }
            return doc;
        }

        private static XmlElement GetChild(XmlElement parent, string tag, string name)
        {
            if (parent == null)
                return null;
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == tag && element.GetAttribute("name") == name)
                    return element;
            }
            return null;
        }

        private static XmlElement AddChild(XmlElement parent, string tag, string name)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(tag);
            element.SetAttribute("name", name);
            parent.AppendChild(element);
            return element;
        }
    }
}
