using Dorlevel.HR.DTO.Absentee;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Dorlevel.HR.DTO.Api.Leave
{
    public class SchedulerFilterDTO : IHRDTO
    {
        /// <summary>
        /// The list is kept by reference. It must not be null before Employees, Positions or
        /// Departments is read, or Select throws ArgumentNullException.
        /// </summary>
        public SchedulerFilterDTO(IList<GantEmployeeDto> employees)
        {
            _employees = employees;
        }
        private readonly IList<GantEmployeeDto> _employees;
        public int EmployeeId { get; set; }
        public int MaxLevel { get; set; }
        public bool HasApprovalDef { get; set; }
        public SelectList Levels { get; set; }
        /// <summary>
        /// Builds a new list on every read. The first entry is blank and selected, so no employee
        /// is picked by default. Duplicate employees are not removed.
        /// </summary>
        public List<SelectListItem> Employees
        {
            get
            {
                var data = new List<SelectListItem>()
                {
                    new SelectListItem{
                        Value = "",
                        Text = "",
                        Selected = true
                    }
                };
                data.AddRange(_employees.Select(employee => new SelectListItem
                {
                    Text = employee.EmployeeName, 
                    Value = employee.EmployeeId.ToString()
                })
                    .ToList());
                return data;
            }
        }

        /// <summary>
        /// Same blank first entry as Employees. Later changes to the employee list show up on the
        /// next read.
        /// </summary>
        public List<SelectListItem> Positions
        {
            get
            {
                var data = new List<SelectListItem>()
                {
                    new SelectListItem{
                        Value = "",
                        Text = "",
                        Selected = true
                    }
                };
                // Null codes are skipped. Each code appears once, labelled with the name of the
                // first employee holding it.
                var list = _employees
                        .Where(x => x.PositionCode != null)
                        .GroupBy(x => x.PositionCode)
                        .Select(x => x.First())
                        .ToList();
                data.AddRange(list.Select(p => new SelectListItem
                {
                    Text = p.PositionName,
                    Value = p.PositionCode
                }).ToList());
                return data;
            }
        }

        public List<SelectListItem> Departments
        {
            get
            {
                var data = new List<SelectListItem>()
                {
                    new SelectListItem
                    {
                        Value = "", Text = "", Selected = true
                    }
                };
                // Same rule as positions: null department codes are dropped, and a code keeps the
                // first name found.
                var list = _employees
                        .Where(x => x.DepartmentCode != null)
                        .GroupBy(x => x.DepartmentCode)
                        .Select(x => x.First())
                        .ToList();
                data.AddRange(list.Select(p => new SelectListItem
                {
                    Text = p.DepartmentName,
                    Value = p.DepartmentCode
                }).ToList());
                return data;
            }
        }
    }
}
