/*
 * Orders LeaveDTO items newest BeginDate first. A later date returns -1, so it sorts before an
 * earlier one, and equal dates return 0.
 */
using AutoMapper;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Business.Absentee
{
    class LeaveSortOnDateDescendig : IComparer<LeaveDTO>
    {

         public int Compare(LeaveDTO a, LeaveDTO b)
        {
            if (a.BeginDate > b.BeginDate)
                return -1;
            else if (a.BeginDate < b.BeginDate)
                return 1;
            else
                return 0;
        }

    }
}
