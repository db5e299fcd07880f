using System;

namespace Dorlevel.HR.Entity.Custom
{
    /// <summary>
    /// Serializable record built from public fields. BunyeGirisTarihi and GirisTarihi are
    /// non-nullable, so they hold DateTime.MinValue when unset. BirthDate and CikisTarihi may be
    /// null.
    /// </summary>
    [Serializable]
    public class MigrationRec
    {
        public int BenzerlikOrani;
        public int GroupId;
        public int EmployeeId;
        public string IdentityNo;
        public string Name;
        public string Surname;
        public string FirstSurname;
        public string EmployeeCode;
        public string Department;
        public string Position;
        public string CivilState;
        public string NameEnglish;
        public string SurnameEnglish;
        public string FirstSurnameEnglish;
        public DateTime? BirthDate;
        public string BirthPlace;
        public DateTime BunyeGirisTarihi;
        public DateTime GirisTarihi;
        public DateTime? CikisTarihi;
        public string EnsuranceNo;
        public bool IsOriginal;
        public YesNoEnum? IsEmployeeActive;
        public string IsEntityActive;
        public string RegistrationNumber;
        public string Company;
    }
}
