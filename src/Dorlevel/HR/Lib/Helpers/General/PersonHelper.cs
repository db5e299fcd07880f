using System;

namespace Dorlevel.HR.Lib.Helpers.General
{
    public static class PersonHelper
    {
        /// <summary>
        /// Uses local time. A 29 February birthday counts from 1 March in non-leap years.
        /// </summary>
        public static int GetAge(DateTime dateOfBirth)
        {
            var age = DateTime.Now.Year - dateOfBirth.Year;
            if (DateTime.Now.Month < dateOfBirth.Month || (DateTime.Now.Month == dateOfBirth.Month && DateTime.Now.Day < dateOfBirth.Day))
                age--;

            return age;
        }
    }
}
