/*
 * Describes a launch list for XmlSerializer: the root element is LaunchItems, Dir and Url are
 * written as attributes, Encrypted as a child element, and each entry as an Item element directly
 * under the root with no wrapper element around the list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LaunchCentral
{
    [Serializable]
    [XmlRoot(ElementName= "LaunchItems")]
    public class Launch
    {
        private string _dir;
        private bool _encrypted;
        /// <summary>
        /// Starts empty, so a newly constructed instance has a non-null Items list until the setter
        /// replaces it.
        /// </summary>
        private List<LaunchItem> _items = new List<LaunchItem>();
        private string _url;

        [XmlAttribute]
        public string Dir
        {
            get { return _dir; }
            set { _dir = value; }
        }

        public bool Encrypted
        {
            get { return _encrypted; }
            set { _encrypted = value; }
        }

        [XmlElement(ElementName = "Item")]
        public List<LaunchItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        [XmlAttribute]
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
    }
}
