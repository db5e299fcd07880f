using System.Runtime.Serialization;

namespace Dorlevel.Services.Report.Contracts.DTOs
{
    #region NReportInfoDTO
    
    [DataContract]
    public class NReportInfoDTO
    {
        private bool _selected;
        private int _reportId;
        private string _name;
        private string _description;

        /// <summary>
        /// Selected is excluded from the contract, so it is local state only. After deserialization
        /// it is always false, whatever the sender had.
        /// </summary>
        [IgnoreDataMember]
        public bool Selected {
            get { return _selected; }
            set { _selected = value; }
        }
        
        /// <summary>
        /// ReportID, Name and Description are the only values that cross the wire.
        /// </summary>
        [DataMember]
        public int ReportID {
            get { return _reportId; }
            set { _reportId = value; }
        }
        
        [DataMember]
        public string Name 
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember]
        public string Description 
        {
            get { return _description; }
            set { _description = value; }
        }
	}
	
	#endregion
}
