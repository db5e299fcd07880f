using System.Collections.Generic;
using System.Runtime.Serialization;
using Dorlevel.Services.Report.Contracts.Enums;

namespace Dorlevel.Services.Report.Contracts.DTOs
{
    #region NReportParameterDTO
    [DataContract]
    public class NReportParameterDTO
    {	
		/// <summary>
		/// None of these fields has an initializer. After deserialization, members missing from the
		/// message keep their defaults, so DefaultValues and ValidValues may be null.
		/// </summary>
		private string _name;
		private string _prompt;
		private ReportParameterDataType _dataType;
		private bool _nullable;
		private bool _emptyValue;
		private bool _multipleValue;
		private IList<string> _defaultValues;
		private List<NReportValidValueDTO> _validValues;
		[DataMember]
		public string Name{
			get { return _name; }
			set { _name = value; }
		}
		[DataMember]
		public string Prompt{
			get { return _prompt; }
			set { _prompt = value; }
		}
		[DataMember]
		public ReportParameterDataType DataType{
			get { return _dataType; }
			set { _dataType = value; }
		}
		[DataMember]
		public bool Nullable{
			get { return _nullable; }
			set { _nullable = value; }
		}
		[DataMember]
		public bool EmptyValue{
			get { return _emptyValue; }
			set { _emptyValue = value; }
		}
		[DataMember]
		public bool MultipleValue{
			get { return _multipleValue; }
			set { _multipleValue = value; }
		}
		/// <summary>
		/// The declared type is an interface, so the deserialized list instance may differ from the
		/// one the sender used.
		/// </summary>
		[DataMember]
		public IList<string> DefaultValues{
			get { return _defaultValues; }
			set { _defaultValues = value; }
		}
		/// <summary>
		/// Check ValidValues for null before iterating it. An empty list and a null list arrive as
		/// different values.
		/// </summary>
		[DataMember]
		public List<NReportValidValueDTO> ValidValues{
			get { return _validValues; }
			set { _validValues = value; }
		}
	}
	#endregion
}
