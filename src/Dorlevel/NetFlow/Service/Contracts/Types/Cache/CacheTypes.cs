using System;
using System.Collections.Generic;
using System.Linq;

using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Service;

using NH = NHibernate;


namespace Dorlevel.NetFlow.Service.Contracts.Types.Cache
{
    /// <summary>
    /// Base for cache entries. Subclasses expose the protected Value under their own property name,
    /// e.g. NAjmDefCache.TypeName.
    /// </summary>
    [Serializable]
    public abstract class NCacheTypeBase
    {
        /// <summary>
        /// Key, Value and Caption start as empty strings, so a new entry never holds null in them.
        /// </summary>
        public NCacheTypeBase()
        {
            this.Key = String.Empty;
            this.Value = String.Empty;
            this.Caption = String.Empty;
        }

        protected virtual string Value { get; set; }

        public string Key { get; internal set; }

        public string Caption { get; internal set; }
    }

    [Serializable]
    public sealed class NAjmDefCache : NCacheTypeBase
    {
        public NAjmDefCache()
            : base()
        {


        }

        /// <summary>
        /// TypeName à contracton dll içindeki tanımı için bakınız.
        /// </summary>
        public string TypeName
        {
            // TypeName has no storage of its own: reading and writing it go through the base
            // Value.
            get { return base.Value; }
            internal set { base.Value = value; }
        }
    }

    [Serializable]
    public sealed class NAsmTypeDef 
    {
        /// <summary>
        /// Returns default(T) when typeName is not assigned. The match ignores case under invariant
        /// culture, and with duplicate type names the first one added wins.
        /// </summary>
        private T GetCache<T>(string typeName, List<T> srcList) where T : INCacheListBase { 
            if( typeName.NotAssigned()){
                return default(T);
            }

            return (from T td in srcList where td.TypeName.Equals(typeName, StringComparison.InvariantCultureIgnoreCase) select td).FirstOrDefault();
        }

        private Dictionary<string, string> GetCategories<T>(List<T> srcList) where T : INCacheListBase
        {
            // ToDictionary compares keys case-sensitively. Two entries whose TypeName differs only
            // in case become separate keys, and an exact duplicate throws.
            return srcList.ToDictionary<T, string, string>((T pair) => pair.TypeName, (T pair) => pair.Category).OrderByValue<string, string>();
        }

        private string ProductString() {
            // The subtype is appended only when it is set, giving "ProductType - ProductSubType";
            // otherwise only the product type is shown.
            return this.ProductType.ToString() + (this.ProductSubType.Assigned() ? " - " + this.ProductSubType.Value.ToString() : String.Empty);
        }
        
        internal NAsmTypeDef()
        {
            this.ProjectID = Guid.Empty;
            this.ProjectName = String.Empty;
        }


        #region Ajm

        /// <summary>
        /// Add methods do not check for duplicates, so lookups by type name return the earliest
        /// entry.
        /// </summary>
        private List<NUrlListCache> urlTypeDefList = new List<NUrlListCache>();
        private List<NAjmListCache> ajmTaskTypeDefList = new List<NAjmListCache>();

        public NAjmListCache GetAJMCache(string typeName) {

            return this.GetCache<NAjmListCache>(typeName, this.ajmTaskTypeDefList);
        }

        public void AddAjmList(NAjmListCache ajmListCache)
        {
            this.ajmTaskTypeDefList.Add(ajmListCache);
        }

        public Dictionary<string, string> GetAjmCategories() {
            return this.GetCategories<NAjmListCache>(this.ajmTaskTypeDefList);
        }

        /// <summary>
        /// Returns null when the type name has no list; otherwise the key lookup is left to the
        /// list's indexer.
        /// </summary>
        public NAjmDefCache GetAJMCache(string typeName, string key)
        {
            var m = this.GetAJMCache(typeName);
            if (!m.Assigned())
                return null;

            return m[key];
        }
        #endregion

        #region Url

        public void AddUrlTypeDef(NUrlListCache urlTypeDef)
        {
            this.urlTypeDefList.Add(urlTypeDef);
        }

        public NUrlListCache GetUrlCache(string typeName)
        {
            return this.GetCache<NUrlListCache>(typeName, this.urlTypeDefList);
        }

        public Dictionary<string, string> GetUrlCategories()
        {
            return this.GetCategories<NUrlListCache>(this.urlTypeDefList);
        }

        public NUrlDefCache GetUrlCache(string typeName, string url)
        {
            var m = this.GetUrlCache(typeName);
            if (!m.Assigned())
                return null;

            return m[url];
        }
        #endregion

        /// <summary>
        /// Stays null until SetStorage is called. AsReadOnly wraps the given list, so later changes
        /// to that list show through.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<int> RORefStorageList = null;

        public void SetStorage(List<int> storageIDs)
        {
            this.RORefStorageList = storageIDs.AsReadOnly();
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<int> ReferenceStorageList
        {
            get { return this.RORefStorageList; }
        }

        public int Id { get; internal set; }

        public string Name { get; internal set; }

        public string FullName { get; internal set; }

        public MainProductType ProductType { get; internal set; }

        public SubProductType? ProductSubType { get; internal set; }

        public Guid ProjectID { get; internal set; }
        public string ProjectName { get; internal set; }

        public NRegTypeDataStatus Status { get; internal set; }
        
        /// <summary>
        /// The project name appears only when ProjectID is non-empty and ProjectName is assigned.
        /// Example: "Foo (A - B [P])", otherwise "Foo (A - B)".
        /// </summary>
        public override string ToString()
        {
            return
                (this.ProjectID != Guid.Empty && this.ProjectName.Assigned())
                    ? this.Name + " (" + this.ProductString() + " [" + this.ProjectName + "])"
                    : this.Name + " (" + this.ProductString() + ")"
                ;
        }

        /// <summary>
        /// The hash follows the ToString text, so changing Name, product or project changes it.
        /// Equals is not overridden.
        /// </summary>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
