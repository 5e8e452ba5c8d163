/*
 * One entry of a launch list, written by Launch as an Item element whose three properties become
 * attributes named exactly as the properties, lowercase first letters included; a property left
 * null is omitted from the output.
 */
using System.Xml.Serialization;

namespace LaunchCentral
{
    public class LaunchItem
    {
        private string _fileName;
        private string _friendlyName;
        private string _relativePath;

        [XmlAttribute]
        public string fileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        [XmlAttribute]
        public string friendlyName
        {
            get { return _friendlyName; }
            set { _friendlyName = value; }
        }

        [XmlAttribute]
        public string relativePath
        {
            get { return _relativePath; }
            set { _relativePath = value; }
        }
    }
}
