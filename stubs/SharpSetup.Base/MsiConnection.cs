// Stand-in for SharpSetup.Base (SharpSetup installer framework, not served by NuGet): the connection to the Windows Installer engine (plain stand-in: no MSI engine here, it keeps the package's properties, features and paths in memory).
using System;
using System.Collections.Generic;

namespace SharpSetup.Base
{
    public class MsiFeature
    {
        public MsiFeature(string id)
        {
            Id = id;
            State = FeatureState.Absent;
        }

        public string Id { get; private set; }

        public FeatureState State { get; set; }
    }

    /// <summary>Features of the open package by id; a feature the package does not name reads as absent.</summary>
    public class MsiFeatureCollection
    {
        private readonly Dictionary<string, MsiFeature> _features = new Dictionary<string, MsiFeature>(StringComparer.OrdinalIgnoreCase);

        public MsiFeature this[string id]
        {
            get
            {
                MsiFeature feature;
                if (!_features.TryGetValue(id, out feature))
                    _features[id] = feature = new MsiFeature(id);
                return feature;
            }
        }

        public IEnumerable<MsiFeature> All
        {
            get { return _features.Values; }
        }

        internal MsiFeatureCollection Clone()
        {
            var copy = new MsiFeatureCollection();
            foreach (var feature in _features.Values)
                copy[feature.Id].State = feature.State;
            return copy;
        }
    }

    public class MsiOpenInfo
    {
        public bool ApplyLocalizationTransform { get; set; }
    }

    public class MsiConnection
    {
        private static readonly MsiConnection _instance = new MsiConnection();
        private static readonly HashSet<Guid> _installedProducts = new HashSet<Guid>();

        private readonly Dictionary<string, Snapshot> _saved = new Dictionary<string, Snapshot>();
        private Dictionary<string, string> _properties = new Dictionary<string, string>(StringComparer.Ordinal);
        private Dictionary<string, string> _paths = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private class Snapshot
        {
            public string Package;
            public Guid ProductCode;
            public Dictionary<string, string> Properties;
            public Dictionary<string, string> Paths;
            public MsiFeatureCollection Features;
            public MsiInstallationModes Mode;
        }

        protected MsiConnection()
        {
            Features = new MsiFeatureCollection();
            Mode = MsiInstallationModes.Install;
        }

        public static MsiConnection Instance
        {
            get { return _instance; }
        }

        public string Package { get; private set; }

        public Guid ProductCode { get; private set; }

        public MsiFeatureCollection Features { get; private set; }

        public MsiInstallationModes Mode { get; set; }

        /// <summary>True when the connection was restored after a restart of the setup.</summary>
        public bool IsRestored { get; set; }

        public static bool IsProductInstalled(Guid productCode)
        {
            return _installedProducts.Contains(productCode);
        }

        public string GetProperty(string name)
        {
            string value;
            return _properties.TryGetValue(name, out value) ? value : string.Empty;
        }

        public void SetProperty(string name, string value)
        {
            _properties[name] = value ?? string.Empty;
        }

        /// <summary>The target path of a directory of the package.</summary>
        public string GetPath(string directory)
        {
            string value;
            return _paths.TryGetValue(directory, out value) ? value : string.Empty;
        }

        public void SetPath(string directory, string path)
        {
            _paths[directory] = path;
        }

        public void Open(string package, MsiOpenInfo info)
        {
            Package = package;
            ProductCode = Guid.Empty;
            _properties = new Dictionary<string, string>(StringComparer.Ordinal);
            _paths = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Features = new MsiFeatureCollection();
            Mode = MsiInstallationModes.Install;
        }

        public void Open(Guid productCode, bool restore)
        {
            Package = null;
            ProductCode = productCode;
            IsRestored = restore;
            Features = new MsiFeatureCollection();
            Mode = _installedProducts.Contains(productCode)
                ? MsiInstallationModes.Modify | MsiInstallationModes.Repair | MsiInstallationModes.Uninstall
                : MsiInstallationModes.Install;
        }

        public void SaveAs(string name)
        {
            _saved[name] = new Snapshot
            {
                Package = Package,
                ProductCode = ProductCode,
                Properties = new Dictionary<string, string>(_properties),
                Paths = new Dictionary<string, string>(_paths, StringComparer.OrdinalIgnoreCase),
                Features = Features.Clone(),
                Mode = Mode
            };
        }

        public void OpenSaved(string name)
        {
            Snapshot snapshot;
            if (!_saved.TryGetValue(name, out snapshot))
                throw new InvalidOperationException("No saved installer connection named " + name);
            Package = snapshot.Package;
            ProductCode = snapshot.ProductCode;
            _properties = new Dictionary<string, string>(snapshot.Properties);
            _paths = new Dictionary<string, string>(snapshot.Paths, StringComparer.OrdinalIgnoreCase);
            Features = snapshot.Features.Clone();
            Mode = snapshot.Mode;
        }

        /// <summary>Installs the features requested as local; they then read as installed.</summary>
        public void Install()
        {
            foreach (var feature in Features.All)
                if (feature.State == FeatureState.Local || feature.State == FeatureState.Source)
                    feature.State = FeatureState.Installed;
            if (ProductCode != Guid.Empty)
                _installedProducts.Add(ProductCode);
        }

        public void Uninstall()
        {
            foreach (var feature in Features.All)
                feature.State = FeatureState.Absent;
            if (ProductCode != Guid.Empty)
                _installedProducts.Remove(ProductCode);
        }
    }
}
