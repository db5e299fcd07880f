/*
 * Abstract serializable base for token objects with a numeric handle and label; DisplayValue shows
 * them as "label-handle", e.g. "Key-5".
 */
using System;
using System.Runtime.InteropServices;

namespace EFaturaContracts
{
    [Serializable]
    [ComVisible(false)]
    public abstract class DeviceObject
    {
        #region Properties

        public int HandleId { get; set; }

        public string Label { get; set; }

        public string DisplayValue { get { return string.Format("{0}-{1}", Label, HandleId); } }

        #endregion
    }
}
