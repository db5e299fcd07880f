/*
 * Holds one active organization chart node for lookup use: its employee, entity, position code,
 * master and scenario references, a required begin date and job text. The integer Code is the key,
 * and EID returns it as a string, so a node with Code 42 reports EID "42". The attributes give the
 * framework length limits, a required date field and display labels.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Employee.JobDefinition;
using Dorlevel.HR.Entity.Employee.Appointment;

namespace Dorlevel.HR.Entity.OrganizationChart
{
    public class OrganizationChartActiveNodeLookUpEntity : IdCodeNameEntity
    { 
       
        /// <summary>
        /// Code is overridden as a plain auto-property, and EID reads it on every call.
        /// </summary>
        public override Int32 Code { get; set; }

        [NStringLength(8)]
        public override string Name { get; set; }
        public override string Description { get; set; }
        public virtual Int32? EmployeeId { get; set; }
        public virtual Int16? EntityId { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee.lblBeginDate)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public virtual DateTime BeginDate { get; set; }
        [NStringLength(35)]
        public virtual string PositionCode { get; set; }
        public virtual Int32? MasterId { get; set; }
        public virtual Int32? ScenarioId { get; set; }
        [HRDisplayName(LangEmployee.OrganizationChart_JobDescription)]
        public virtual string JobDescription { get; set; }
        public override string EID
        {
            get
            {
                return Code.ToString();
            }
        }
    }

}
