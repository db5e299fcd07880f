using System.Collections.Generic;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Lib;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // The business classes map entities to DTOs (and back) with Injector.InjectFrom; how deep referenced objects
    // are copied follows the caller's expand filter (ExpandableFilterDTO / FilterDTO).
    public class InjectorTests
    {
        public enum Status { Passive = 0, Active = 1 }

        public class DepartmentEntity { public int Id { get; set; } public string Name { get; set; } public DepartmentEntity Parent { get; set; } }
        public class EmployeeEntity
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public int Status { get; set; }
            public int? ManagerId { get; set; }
            public DepartmentEntity Department { get; set; }
            public IList<DepartmentEntity> FormerDepartments { get; set; }
        }

        public class DepartmentDTO { public int Id { get; set; } public string Name { get; set; } public DepartmentDTO Parent { get; set; } }
        public class EmployeeDTO
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public Status Status { get; set; }
            public int? ManagerId { get; set; }
            public DepartmentDTO Department { get; set; }
            public IList<DepartmentDTO> FormerDepartments { get; set; }
        }

        private class Filter : IExpandable
        {
            public bool ExpandLevelFull { get; set; }
            public int ExpandLevel { get; set; }
            public IList<string> Expand { get; set; }
            public IList<string> Fields { get; set; }
        }

        private static EmployeeEntity Employee()
        {
            var head = new DepartmentEntity { Id = 1, Name = "Head office" };
            return new EmployeeEntity
            {
                Id = 7, Name = "Ayşe", Status = 1, ManagerId = 3,
                Department = new DepartmentEntity { Id = 2, Name = "Payroll", Parent = head },
                FormerDepartments = new List<DepartmentEntity> { head }
            };
        }

        [Fact]
        public void MapsAnEntityToItsDtoWithTheWholeGraph()
        {
            var dto = Injector.InjectFrom<EmployeeDTO>(Employee());

            Assert.Equal(7, dto.Id);
            Assert.Equal(Status.Active, dto.Status);
            Assert.Equal(3, dto.ManagerId);
            Assert.Equal("Payroll", dto.Department.Name);
            Assert.Equal("Head office", dto.Department.Parent.Name);
            Assert.Equal(1, Assert.Single(dto.FormerDepartments).Id);
        }

        [Fact]
        public void ExpandLevelZeroCopiesOnlyTheRootValues()
        {
            var dto = Injector.InjectFrom<EmployeeDTO>(Employee(), new Filter { ExpandLevel = 0 });

            Assert.Equal("Ayşe", dto.Name);
            Assert.Null(dto.Department);
            Assert.Null(dto.FormerDepartments);
        }

        [Fact]
        public void ExpandLevelLimitsTheDepthOfReferencedObjects()
        {
            var dto = Injector.InjectFrom<EmployeeDTO>(Employee(), 1);

            Assert.Equal("Payroll", dto.Department.Name);
            Assert.Null(dto.Department.Parent);
        }

        [Fact]
        public void ExpandListExpandsOnlyTheNamedProperties()
        {
            var dto = Injector.InjectFrom<EmployeeDTO>(Employee(), new Filter { ExpandLevel = 1, Expand = new List<string> { "department" } });

            Assert.Equal("Payroll", dto.Department.Name);
            Assert.Null(dto.FormerDepartments);
        }

        [Fact]
        public void AReferenceBackToAnObjectBeingCopiedIsSkipped()
        {
            var department = new DepartmentEntity { Id = 5, Name = "Loop" };
            department.Parent = department;

            var dto = Injector.InjectFrom<DepartmentDTO>(department);

            Assert.Equal("Loop", dto.Name);
            Assert.Null(dto.Parent);
        }

        [Fact]
        public void NotNullValuesKeepTheTargetsOtherValues()
        {
            var target = new DepartmentDTO { Id = 9, Name = "Kept" };

            target.InjectFromNotNullValues(new DepartmentDTO { Id = 4, Name = null });

            Assert.Equal(4, target.Id);
            Assert.Equal("Kept", target.Name);
        }

        [Fact]
        public void FieldListGivesObjectsWithOnlyTheseFields()
        {
            var employees = new List<EmployeeEntity> { Employee() };

            var rows = new List<EmployeeEntity> { new EmployeeEntity() }.InjectDynamicListFrom(employees, new List<string> { "Name", "Department.Name" });

            var row = (IDictionary<string, object>)Assert.Single(rows);
            Assert.Equal(2, row.Count);
            Assert.Equal("Ayşe", row["Name"]);
            Assert.Equal("Payroll", row["Department.Name"]);
        }
    }
}
