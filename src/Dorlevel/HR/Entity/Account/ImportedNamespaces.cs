// Namespaces that the files import while none of the types they use from them has been kept; each is declared empty.
namespace Dorlevel.HR.Entity.Account
{
}

namespace Dorlevel.HR.Entity.Announcement
{
}

namespace Dorlevel.HR.Entity.Atoms
{
}

namespace Dorlevel.HR.Entity.Attendance
{
}

namespace Dorlevel.HR.Entity.Attributes.EnumAnnotations
{
}

namespace Dorlevel.HR.Entity.Attributes.EnumAnnotations.Common
{
}

namespace Dorlevel.HR.Entity.Attributes.EnumAnnotations.Common.Securable
{
}

namespace Dorlevel.HR.Entity.Attributes.Recruit
{
}

namespace Dorlevel.HR.Entity.Attributes.ValidationAttributes
{
}

namespace Dorlevel.HR.Entity.Authorization
{
}

namespace Dorlevel.HR.Entity.Avans
{
}

namespace Dorlevel.HR.Entity.Backup
{
}

namespace Dorlevel.HR.Entity.BaseModels
{
}

namespace Dorlevel.HR.Entity.CV
{
}

namespace Dorlevel.HR.Entity.Calculation
{
}

namespace Dorlevel.HR.Entity.Catalog
{
}

namespace Dorlevel.HR.Entity.Catalogs
{
}

namespace Dorlevel.HR.Entity.Catalogs.Employee
{
}

namespace Dorlevel.HR.Entity.Catalogs.HeadCountPlanning
{
}

namespace Dorlevel.HR.Entity.Common.CalendarReport
{
}

namespace Dorlevel.HR.Entity.Common.Finance
{
}

namespace Dorlevel.HR.Entity.Common.LifeEvent
{
}

namespace Dorlevel.HR.Entity.CommonOperations
{
}

namespace Dorlevel.HR.Entity.Company
{
}

namespace Dorlevel.HR.Entity.Competition.Enums
{
}

namespace Dorlevel.HR.Entity.DataBase
{
}

namespace Dorlevel.HR.Entity.Development
{
}

namespace Dorlevel.HR.Entity.DorlevelProject
{
}

namespace Dorlevel.HR.Entity.Education.School
{
}

namespace Dorlevel.HR.Entity.Educator
{
}

namespace Dorlevel.HR.Entity.Elect
{
}

namespace Dorlevel.HR.Entity.Employee.Appointment
{
}

namespace Dorlevel.HR.Entity.Employee.Assessment
{
}

namespace Dorlevel.HR.Entity.Employee.EmployeeDetail
{
}

namespace Dorlevel.HR.Entity.Employee.EmployeeImage
{
}

namespace Dorlevel.HR.Entity.Employee.JobDefinition
{
}

namespace Dorlevel.HR.Entity.Employee.Law
{
}

namespace Dorlevel.HR.Entity.Employee.Operation
{
}

namespace Dorlevel.HR.Entity.Employee.Payroll
{
}

namespace Dorlevel.HR.Entity.Employee.Taxation
{
}

namespace Dorlevel.HR.Entity.Employee.Training
{
}

namespace Dorlevel.HR.Entity.Entities
{
}

namespace Dorlevel.HR.Entity.Enums.Account
{
}

namespace Dorlevel.HR.Entity.Enums.Attendance
{
}

namespace Dorlevel.HR.Entity.Enums.B2E.Dashboard
{
}

namespace Dorlevel.HR.Entity.Enums.CommonEnum
{
}

namespace Dorlevel.HR.Entity.Enums.Employees
{
}

namespace Dorlevel.HR.Entity.Enums.Notification
{
}

namespace Dorlevel.HR.Entity.Enums.OrganizationalDefinition
{
}

namespace Dorlevel.HR.Entity.Enums.Personnel
{
}

namespace Dorlevel.HR.Entity.Evaluation
{
}

namespace Dorlevel.HR.Entity.General
{
}

namespace Dorlevel.HR.Entity.HRFile
{
}

namespace Dorlevel.HR.Entity.Helper
{
}

namespace Dorlevel.HR.Entity.Interfaces
{
}

namespace Dorlevel.HR.Entity.Jurnal
{
}

namespace Dorlevel.HR.Entity.Leave
{
}

namespace Dorlevel.HR.Entity.Location
{
}

namespace Dorlevel.HR.Entity.Logging
{
}

namespace Dorlevel.HR.Entity.Lookup
{
}

namespace Dorlevel.HR.Entity.Maps
{
}

namespace Dorlevel.HR.Entity.Migration
{
}

namespace Dorlevel.HR.Entity.ModelEntity
{
}

namespace Dorlevel.HR.Entity.OAP
{
}

namespace Dorlevel.HR.Entity.OrgItem
{
}

namespace Dorlevel.HR.Entity.Organisation
{
}

namespace Dorlevel.HR.Entity.OrganizationalDefinitions
{
}

namespace Dorlevel.HR.Entity.Partnership
{
}

namespace Dorlevel.HR.Entity.PayrollManagement.Settings
{
}

namespace Dorlevel.HR.Entity.Person
{
}

namespace Dorlevel.HR.Entity.Personel
{
}

namespace Dorlevel.HR.Entity.Personel.Education
{
}

namespace Dorlevel.HR.Entity.Personnel
{
}

namespace Dorlevel.HR.Entity.Position
{
}

namespace Dorlevel.HR.Entity.Process
{
}

namespace Dorlevel.HR.Entity.ProcessParameters
{
}

namespace Dorlevel.HR.Entity.Recruit.Interviews
{
}

namespace Dorlevel.HR.Entity.Recruit.Requests
{
}

namespace Dorlevel.HR.Entity.Reference
{
}

namespace Dorlevel.HR.Entity.SafetyAndHealth.PositionInformationForm
{
}

namespace Dorlevel.HR.Entity.SafetyAndHealth.Settings
{
}

namespace Dorlevel.HR.Entity.Section
{
}

namespace Dorlevel.HR.Entity.Security
{
}

namespace Dorlevel.HR.Entity.Shift
{
}

namespace Dorlevel.HR.Entity.StaffProcess
{
}

namespace Dorlevel.HR.Entity.TenantSystem
{
}

namespace Dorlevel.HR.Entity.Time
{
}

namespace Dorlevel.HR.Entity.TrainProgram
{
}

namespace Dorlevel.HR.Entity.Utils
{
}

namespace Dorlevel.HR.Entity.Enums.Payroll
{
}

namespace NHibernate.Mapping.Attributes
{
}

namespace System.Linq.Dynamic
{
}

namespace Dorlevel.HR.Entity.Administration
{
}

namespace Dorlevel.HR.Entity.Business
{
}

namespace Dorlevel.HR.Entity.Common.Classification
{
}

namespace Dorlevel.HR.Entity.Common.Enums
{
}

namespace Dorlevel.HR.Entity.Common.Parameter
{
}

namespace Dorlevel.HR.Entity.CommonEntity
{
}

namespace Dorlevel.HR.Entity.Definition
{
}

namespace Dorlevel.HR.Entity.Employee.Absentee.Catalog
{
}

namespace Dorlevel.HR.Entity.Employee.Assignment
{
}

namespace Dorlevel.HR.Entity.Employee.Excessday
{
}

namespace Dorlevel.HR.Entity.Employee.Personnel
{
}

namespace Dorlevel.HR.Entity.Employee.SPResult
{
}

namespace Dorlevel.HR.Entity.EmployeeToApprove
{
}

namespace Dorlevel.HR.Entity.Enums.Addon
{
}

namespace Dorlevel.HR.Entity.Enums.Calculation
{
}

namespace Dorlevel.HR.Entity.Enums.General
{
}

namespace Dorlevel.HR.Entity.Enums.InOut
{
}

namespace Dorlevel.HR.Entity.Enums.ListType
{
}

namespace Dorlevel.HR.Entity.Enums.ODevice
{
}

namespace Dorlevel.HR.Entity.Enums.OrganizationChart
{
}

namespace Dorlevel.HR.Entity.Enums.Printing
{
}

namespace Dorlevel.HR.Entity.Enums.SignalR
{
}

namespace Dorlevel.HR.Entity.Excessbenefits
{
}

namespace Dorlevel.HR.Entity.Expense
{
}

namespace Dorlevel.HR.Entity.Financial.Catalog
{
}

namespace Dorlevel.HR.Entity.HrSystemParameter
{
}

namespace Dorlevel.HR.Entity.Interim
{
}

namespace Dorlevel.HR.Entity.OCC
{
}

namespace Dorlevel.HR.Entity.Occupational
{
}

namespace Dorlevel.HR.Entity.OrgChart2
{
}

namespace Dorlevel.HR.Entity.Organization
{
}

namespace Dorlevel.HR.Entity.Organization.Scenario
{
}

namespace Dorlevel.HR.Entity.Organization.Signal
{
}

namespace Dorlevel.HR.Entity.OrganizationChart.View
{
}

namespace Dorlevel.HR.Entity.Paging
{
}

namespace Dorlevel.HR.Entity.Personnel.WorkProgram
{
}

namespace Dorlevel.HR.Entity.Surveys.SurveyTests
{
}

namespace Dorlevel.HR.Entity.SystemObject
{
}

namespace Dorlevel.HR.Entity.SystemResources.Sys
{
}

namespace Dorlevel.HR.Entity.SystemService
{
}

namespace Dorlevel.HR.Entity.Tags
{
}

namespace Dorlevel.HR.Entity.Tracking
{
}

namespace Dorlevel.HR.Entity.Tracing
{
}

namespace Dorlevel.HR.Entity.HRMain
{
}

namespace Dorlevel.HR.Entity.UnpaidLeave
{
}

namespace Dorlevel.HR.Entity.eNabiz
{
}
