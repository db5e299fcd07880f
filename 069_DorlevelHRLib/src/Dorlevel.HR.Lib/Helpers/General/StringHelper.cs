using System;

namespace Dorlevel.HR.Lib.Helpers.General
{
    public static class StringHelper
    {
        public static string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
    }
}
