// Stand-in for the RPMS broker client library: connection specs and the folder they are kept in
// (GalvoZa.BMXNet.WinForm.Configuration). A store is a folder; the specs of a key live in
// <folder>/ConnectionSpecs.<key>.xml:
//   <ConnectionSpecs>
//     <ConnectionSpec Name="Test site" Server="127.0.0.1" Port="9260" NameSpace="TEST"
//                     UseWindowsAuthentication="false" IsDefault="true" />
//   </ConnectionSpecs>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace GalvoZa.BMXNet.WinForm.Configuration
{
    public class LocalPersistentStore
    {
        private LocalPersistentStore(string folder, bool readOnly)
        {
            Folder = folder;
            ReadOnly = readOnly;
        }

        internal string Folder { get; private set; }

        internal bool ReadOnly { get; private set; }

        /// <summary>The store in a sub folder (e.g. "GalvoZa/iCare") of a special folder.</summary>
        public static LocalPersistentStore CreateIn(Environment.SpecialFolder specialFolder, string subFolder, bool readOnly)
        {
            return new LocalPersistentStore(Path.Combine(Environment.GetFolderPath(specialFolder), subFolder), readOnly);
        }

        /// <summary>The store in the given folder.</summary>
        public static LocalPersistentStore CreateIn(string folder, bool readOnly)
        {
            return new LocalPersistentStore(folder, readOnly);
        }

        internal string PathOf(string key)
        {
            return Path.Combine(Folder, "ConnectionSpecs." + key + ".xml");
        }
    }

    public class RpmsConnectionSpec
    {
        public RpmsConnectionSpec()
        {
            ReceiveTimeout = 30000;
            SendTimeout = 30000;
        }

        public string Name { get; set; }

        public string Server { get; set; }

        public int Port { get; set; }

        public string NameSpace { get; set; }

        public bool UseWindowsAuthentication { get; set; }

        public bool IsDefault { get; set; }

        public int ReceiveTimeout { get; set; }

        public int SendTimeout { get; set; }

        public override string ToString()
        {
            return (string.IsNullOrEmpty(Name) ? "" : Name + " - ") + Server + ":" + Port;
        }
    }

    public class RpmsConnectionSettings
    {
        private readonly LocalPersistentStore _store;
        private readonly string _key;
        private readonly List<RpmsConnectionSpec> _specs = new List<RpmsConnectionSpec>();

        internal RpmsConnectionSettings(LocalPersistentStore store, string key)
        {
            _store = store;
            _key = key;
            string path = store.PathOf(key);
            if (File.Exists(path))
            {
                foreach (XElement e in XDocument.Load(path).Root.Elements("ConnectionSpec"))
                {
                    _specs.Add(new RpmsConnectionSpec
                    {
                        Name = (string)e.Attribute("Name"),
                        Server = (string)e.Attribute("Server"),
                        Port = int.Parse((string)e.Attribute("Port"), CultureInfo.InvariantCulture),
                        NameSpace = (string)e.Attribute("NameSpace") ?? "",
                        UseWindowsAuthentication = (bool?)e.Attribute("UseWindowsAuthentication") ?? false,
                        IsDefault = (bool?)e.Attribute("IsDefault") ?? false,
                    });
                }
            }
        }

        public List<RpmsConnectionSpec> ConnectionSpecs
        {
            get { return _specs; }
        }

        /// <summary>The spec marked default, else the only spec, else null.</summary>
        public RpmsConnectionSpec DefaultConnectionSpec
        {
            get
            {
                RpmsConnectionSpec spec = _specs.Find(s => s.IsDefault);
                return spec ?? (_specs.Count == 1 ? _specs[0] : null);
            }
        }

        public void AddConnectionSpec(RpmsConnectionSpec spec)
        {
            if (!_specs.Contains(spec))
            {
                _specs.Add(spec);
            }
        }

        public void Save()
        {
            if (_store.ReadOnly)
            {
                throw new InvalidOperationException("The connection store " + _store.Folder + " is read-only.");
            }
            Directory.CreateDirectory(_store.Folder);
            XElement root = new XElement("ConnectionSpecs");
            foreach (RpmsConnectionSpec spec in _specs)
            {
                root.Add(new XElement("ConnectionSpec",
                    new XAttribute("Name", spec.Name ?? ""),
                    new XAttribute("Server", spec.Server ?? ""),
                    new XAttribute("Port", spec.Port),
                    new XAttribute("NameSpace", spec.NameSpace ?? ""),
                    new XAttribute("UseWindowsAuthentication", spec.UseWindowsAuthentication),
                    new XAttribute("IsDefault", spec.IsDefault)));
            }
            new XDocument(root).Save(_store.PathOf(_key));
        }
    }
}
