using System;

namespace Dorlevel.Common.Products.Types
{
    public class DbDataTypes
    {
		public static DateTime MinDateTime
        {
            get
            {
                // SQL Server datetime starts in 1753; this value is noon on January 2 of that
                // year.
                return new DateTime(1753, 1, 2, 12, 0, 0, 0, DateTimeKind.Unspecified);
            }
        }

        public static DateTime MaxDateTime
        {
            get
            {
                // 997 ms is the last millisecond value datetime can store.
                return new DateTime(9999, 12, 31, 23, 59, 59, 997);
            }
        }

    }
}
