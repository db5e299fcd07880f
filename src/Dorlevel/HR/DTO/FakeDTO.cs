using System;
using UIBoilerplate;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO
{
    /// <summary>
    /// Has one property of each common type; only SomeSmallString is marked Customizable.
    /// </summary>
    public class FakeDTO:IHRDTO
    {
        [Customizable]
        public string SomeSmallString { get; set; }
        public string SomeString { get; set; }
        public bool SomeBool { get; set; }
        public string SomeLongString { get; set; }
        public int SomeInt { get; set; }
        public double SomeDouble { get; set; }
        public DateTime SomeDate { get; set; }
        public Guid SomeGuid { get; set; }
    }
}
