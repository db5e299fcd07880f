using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.DTO.Document
{
    public class EmployeeGroupDocumentDTO
    {
        public EmployeeGroupDocumentDTO()
        {
            groupDocs = new List<GroupDocDTO>();
        }
        public IList<GroupDocDTO> groupDocs { get; set; }


        /// <summary>
        /// Returns 0 when groupDocs fails the Assigned check. Otherwise it returns the number of
        /// groups.
        /// </summary>
        public int tabCount
        {
            get
            {
                if (!groupDocs.Assigned())
                    return 0;
                return groupDocs.Count();
            }

        }
    }
}
