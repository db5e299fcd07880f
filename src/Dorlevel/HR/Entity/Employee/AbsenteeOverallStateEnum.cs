/*
 * Names the overall states of an absentee record in twenty members numbered 1 to 20. Each member
 * carries a byte NDBValue equal to its integer and an HRDisplayName resource key.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	public enum AbsenteeOverallStateEnum
	{
		/// <summary>
		/// No member is 0, so the default value of this type matches none of the states. A new
		/// member needs the next free number in both its integer and its NDBValue, so the two stay
		/// equal.
		/// </summary>
		[NDBValue((byte)1)]
		[HRDisplayName(LangEmployee.AbsenteeRequested)]
		Requested = 1,

		[NDBValue((byte)2)]
		[HRDisplayName(LangEmployee.Rejected)]
		Rejected = 2,

		[HRDisplayName(LangEmployee.Accepted)]
		[NDBValue((byte)3)]
		Accepted = 3,

		[HRDisplayName(LangEmployee.Cancelled)]
		[NDBValue((byte)4)]
		Cancelled = 4,

		[HRDisplayName(LangEmployee.AbsenteeUsed)]
		[NDBValue((byte)5)]
		Used = 5,

		[NDBValue((byte)6)]
		[HRDisplayName(LangEmployee.RealisationConfirmed)]
		RealisationConfirmed = 6,

		[NDBValue((byte)7)]
		[HRDisplayName(LangEmployee.CancellationConfirmed)]
		CancellationConfirmed = 7,

		[NDBValue((byte)8)]
		[HRDisplayName(LangEmployee.New)]
		New = 8,

		[NDBValue((byte)9)]
		[HRDisplayName(LangEmployee.AdditionLeave)]
		AdditionLeave = 9,
		// the history states of the absentee record (EmployeeAbsenteeDAO.CalculateState, kept by name in AbsenteeEntity.State)
		[NDBValue((byte)10)]
		[HRDisplayName(LangEmployee.GerceklesmeOnayi)]
		GerceklesmeOnayi = 10,

		[NDBValue((byte)11)]
		[HRDisplayName(LangEmployee.Mazeretli)]
		Mazeretli = 11,

		[NDBValue((byte)12)]
		[HRDisplayName(LangEmployee.MazeretliOnay)]
		MazeretliOnay = 12,

		/// <summary>
		/// The member name and its display key differ here, so a search by the name alone will not
		/// find the key.
		/// </summary>
		[NDBValue((byte)13)]
		[HRDisplayName(LangEmployee.TakipBekliyor)]
		Gerceklesme = 13,
		// the history states as the B2E absentee DAO (046 Concrete/B2E/AbsenteeDAO.CalculateState) names them
		[NDBValue((byte)14)]
		[HRDisplayName(LangEmployee.TalepReddedildi)]
		TalepReddedildi = 14,
		/// <summary>
		/// The history run that starts at 14 continues without gaps up to 20, keeping the byte
		/// codes contiguous.
		/// </summary>
		[NDBValue((byte)15)]
		[HRDisplayName(LangEmployee.TalepOnaylandi)]
		TalepOnaylandi = 15,
		[NDBValue((byte)16)]
		[HRDisplayName(LangEmployee.GerceklesmeBildirildi)]
		GerceklesmeBildirildi = 16,
		[NDBValue((byte)17)]
		[HRDisplayName(LangEmployee.GerceklesmeReddedildi)]
		GerceklesmeReddedildi = 17,
		[NDBValue((byte)18)]
		[HRDisplayName(LangEmployee.Tamamlandi)]
		Tamamlandi = 18,
		[NDBValue((byte)19)]
		[HRDisplayName(LangEmployee.GerceklesmeTalebiReddedildi)]
		GerceklesmeTalebiReddedildi = 19,
		/// <summary>
		/// This is the highest code, 20. Every NDBValue here is cast to byte, so any code added
		/// later must stay within 0 to 255.
		/// </summary>
		[NDBValue((byte)20)]
		[HRDisplayName(LangEmployee.GerceklesmeTalebiOnaylandi)]
		GerceklesmeTalebiOnaylandi = 20
	}
}
