// Stand-in for net.sf.mpxj.Task (MPXJ): a task of a Microsoft Project XML file.
// Only the getters the program calls; a value absent from the file is null.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;

namespace net.sf.mpxj
{
    public class Task
    {
        // Values by element name (Name, UID, Start, ...) and by custom field name (Text1, Number2, ...).
        readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        internal Task(XElement task, Dictionary<string, string> fieldNames)
        {
            XNamespace ns = task.Name.Namespace;
            foreach (XElement e in task.Elements())
            {
                if (!e.HasElements)
                    _values[e.Name.LocalName] = e.Value;
            }
            foreach (XElement e in task.Elements(ns + "ExtendedAttribute"))
            {
                if (fieldNames.TryGetValue((string)e.Element(ns + "FieldID") ?? "", out string name))
                    _values[name] = (string)e.Element(ns + "Value");
            }
        }

        string Value(string name)
        {
            return _values.TryGetValue(name, out string value) ? value : null;
        }

        DateTime? Date(string name)
        {
            string value = Value(name);
            return string.IsNullOrEmpty(value) ? (DateTime?)null : DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        int? Integer(string name)
        {
            string value = Value(name);
            return string.IsNullOrEmpty(value) ? (int?)null : int.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// These getters return .NET strings, nullable ints, bools and DateTime values here, where
        /// MPXJ returns Java objects.
        /// </summary>
        public string getName() { return Value("Name"); }
        public int? getID() { return Integer("ID"); }
        public int? getUniqueID() { return Integer("UID"); }
        public bool getCritical() { return Value("Critical") == "1"; }
        public DateTime? getStart() { return Date("Start"); }
        public DateTime? getFinish() { return Date("Finish"); }
        public DateTime? getEarlyStart() { return Date("EarlyStart"); }
        public DateTime? getEarlyFinish() { return Date("EarlyFinish"); }
        public DateTime? getLateStart() { return Date("LateStart"); }
        public DateTime? getLateFinish() { return Date("LateFinish"); }

        // Custom fields by number: Text1-30, Number1-20, Date1-10, Start1-10, Finish1-10.
        public string getText(int index) { return Value("Text" + index); }
        public DateTime? getDate(int index) { return Date("Date" + index); }
        public DateTime? getStart(int index) { return Date("Start" + index); }
        public DateTime? getFinish(int index) { return Date("Finish" + index); }

        public double? getNumber(int index)
        {
            string value = Value("Number" + index);
            return string.IsNullOrEmpty(value) ? (double?)null : double.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
