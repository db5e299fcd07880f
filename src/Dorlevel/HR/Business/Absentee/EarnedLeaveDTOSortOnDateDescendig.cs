/*
 * Orders EarnedLeaveDTO items newest EarnedDate first. A later date returns -1, so it sorts before
 * an earlier one, and equal dates return 0.
 */
using AutoMapper;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Business.Absentee
{
    class EarnedLeaveSortOnDateDescendig : IComparer<EarnedLeaveDTO>
    {

        public int Compare(EarnedLeaveDTO a, EarnedLeaveDTO b)
        {
            if (a.EarnedDate > b.EarnedDate)
                return -1;
            else if (a.EarnedDate < b.EarnedDate)
                return 1;
            else
                return 0;
        }

    }
}
