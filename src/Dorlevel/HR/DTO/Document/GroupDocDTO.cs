using Dorlevel.HR.Entity.Employee;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.DTO.Document
{
    public class GroupDocDTO
    {


        public IList<EmployeeDocumentEntity> docs { get; set; }
        public String tabName { get; set; }

        public int? groupId { get; set; }
        /// <summary>
        /// docs starts as an empty list. groupId stays null unless it is set.
        /// </summary>
        public GroupDocDTO(String tabName)
        {
            this.tabName = tabName;
            docs = new List<EmployeeDocumentEntity>();
        }


    }
}
