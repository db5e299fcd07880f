using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity;
using NHibernate.Criterion;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.HR.Entity.Dynamic;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;


namespace Dorlevel.HR.Dynamic
{
    /// <summary>
    /// Supplies dynamic field definitions and their options per entity type. It maps between
    /// table-kind enum values, stored table names and entity type names.
    /// </summary>
    public class DynamicFieldProvider : IDynamicFieldMetaProvider
    {
        #region Dictionaries
        /// <summary>
        /// Each stored table name is the enum member's own name. Renaming a member changes the name
        /// used to match stored definitions.
        /// </summary>
        private static readonly Dictionary<DynamicTableTypesEnum, string> _DynamicTableNames = new Dictionary<DynamicTableTypesEnum, string>
        {
            {  DynamicTableTypesEnum.Employee_DynamicFields, DynamicTableTypesEnum.Employee_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.Personel_DynamicFields, DynamicTableTypesEnum.Personel_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.Emplooyee_Assignment_DynamicFields, DynamicTableTypesEnum.Emplooyee_Assignment_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.Emplooyee_Card_DynamicFields, DynamicTableTypesEnum.Emplooyee_Card_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.Employee_Bank_Infos_DynamicFields, DynamicTableTypesEnum.Employee_Bank_Infos_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.Employee_Promotion_DynamicFields, DynamicTableTypesEnum.Employee_Promotion_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.Employee_Birthday_DynamicFields, DynamicTableTypesEnum.Employee_Birthday_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.Employee_DischargeHistory_DynamicFields, DynamicTableTypesEnum.Employee_DischargeHistory_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.Employee_Family_DynamicFields , DynamicTableTypesEnum.Employee_Family_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.Recruit_CvList_DynamicFields , DynamicTableTypesEnum.Recruit_CvList_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.CV_Involvements_DynamicFields , DynamicTableTypesEnum.CV_Involvements_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.CV_Experiences_DynamicFields , DynamicTableTypesEnum.CV_Experiences_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.CV_Location_DynamicFields , DynamicTableTypesEnum.CV_Location_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.CV_Diploma_DynamicFields , DynamicTableTypesEnum.CV_Diploma_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.EDUCATION_DynamicFields , DynamicTableTypesEnum.EDUCATION_DynamicFields.ToString() }
            ,{  DynamicTableTypesEnum.EMPLOYEE_EXPERIENCE_DYNAMICFIELDS , DynamicTableTypesEnum.EMPLOYEE_EXPERIENCE_DYNAMICFIELDS.ToString() }
            ,{  DynamicTableTypesEnum.EMPLOYEE_DRIVERSLICENSE_DYNAMICFIELDS , DynamicTableTypesEnum.EMPLOYEE_DRIVERSLICENSE_DYNAMICFIELDS.ToString() }
            ,{  DynamicTableTypesEnum.POSITION_DYNAMICFIELDS , DynamicTableTypesEnum.POSITION_DYNAMICFIELDS.ToString() }
            ,{  DynamicTableTypesEnum.INDUSTRIALACCIDENT_DYNAMICFIELDS , DynamicTableTypesEnum.INDUSTRIALACCIDENT_DYNAMICFIELDS.ToString() }
            ,{  DynamicTableTypesEnum.LOCATION_DYNAMICFIELDS , DynamicTableTypesEnum.LOCATION_DYNAMICFIELDS.ToString() }
            ,{  DynamicTableTypesEnum.EDUCATION_INFO_DYNAMICFIELDS , DynamicTableTypesEnum.EDUCATION_INFO_DYNAMICFIELDS.ToString() }
            ,{  DynamicTableTypesEnum.CV_INTERVIEW_DYNAMICFIELDS , DynamicTableTypesEnum.CV_INTERVIEW_DYNAMICFIELDS.ToString() }
        };
        /// <summary>
        /// Several table kinds share one entity type, so this map cannot be inverted to find a
        /// table from a type. AssemblyQualifiedName includes the assembly identity, so these
        /// strings change if that identity changes.
        /// </summary>
        private static readonly Dictionary<DynamicTableTypesEnum, string> _DynamicEntityNames = new Dictionary<DynamicTableTypesEnum, string>
        {
            {  DynamicTableTypesEnum.Employee_DynamicFields, typeof(EmployeeEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.Personel_DynamicFields, typeof(EmployeeEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.Emplooyee_Assignment_DynamicFields, typeof(EmployeeEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.Emplooyee_Card_DynamicFields, typeof(EmployeeEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.Employee_Bank_Infos_DynamicFields, typeof(EmployeeEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.Employee_Promotion_DynamicFields, typeof(EmployeeEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.Employee_Birthday_DynamicFields, typeof(EmployeeEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.Employee_DischargeHistory_DynamicFields, typeof(EmployeeEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.Employee_Family_DynamicFields, typeof(EmployeeEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.Recruit_CvList_DynamicFields, typeof(CvEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.CV_Involvements_DynamicFields, typeof(CvEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.CV_Experiences_DynamicFields, typeof(CvEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.CV_Location_DynamicFields, typeof(CvEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.CV_Diploma_DynamicFields, typeof(CvEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.EDUCATION_DynamicFields, typeof(EducationDefinitionEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.EMPLOYEE_EXPERIENCE_DYNAMICFIELDS, typeof(EmployeeExperienceEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.EMPLOYEE_DRIVERSLICENSE_DYNAMICFIELDS, typeof(EmployeeDriversLicenseEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.POSITION_DYNAMICFIELDS, typeof(PositionEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.INDUSTRIALACCIDENT_DYNAMICFIELDS, typeof(IndustrialAccidentEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.LOCATION_DYNAMICFIELDS, typeof(LocationEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.EDUCATION_INFO_DYNAMICFIELDS, typeof(EducationRealEntity).AssemblyQualifiedName }
            ,{  DynamicTableTypesEnum.CV_INTERVIEW_DYNAMICFIELDS, typeof(CvInterviewEntity).AssemblyQualifiedName }
        };
        #endregion

        /// <summary>
        /// Interface entry point; always loads with options and inherits the null and empty-name
        /// behaviour described below.
        /// </summary>
        public IList<IDynamicFieldDefinition> LoadDynamicFieldMetaData(Type type)
        {
            var tableName = GetTableNameFromType(type);
            return LoadDynamicFieldMetaDataFromTableName(tableName);
        }

        public static IList<IDynamicFieldDefinition> LoadDynamicFieldMetaDataFromTableName(string tableName, bool withOptions = true)
        {
            // Without a current logon the result is null, not an empty list, so callers must check
            // for null.
            if (LogonDetail.Current != null)
            {
                Conjunction dynFieldDefCriteria = Restrictions.Conjunction();
                // The match is a prefix match, so the given name also picks up definitions whose
                // TableName extends it. An empty name becomes the pattern "%" and matches every
                // definition.
                dynFieldDefCriteria.Add(Restrictions.Like("TableName", tableName + "%"));
                // int.MaxValue leaves the fetch effectively unlimited. FieldOrder sorting happens
                // in memory after the fetch.
                var dynFieldDefinitions = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetEntitiesByCriteria<DynFieldDefEntity>(dynFieldDefCriteria, int.MaxValue, false).OrderBy(p => p.FieldOrder);
                // Callers that only need field definitions skip the option query entirely. Options
                // are then left as the query returned them.
                if (!withOptions)
                    return dynFieldDefinitions.Select(p => (IDynamicFieldDefinition)p).ToList();

                Conjunction dynFieldOptionCriteria = Restrictions.Conjunction();
                // The empty conjunction loads the options of every dynamic field, not just this
                // table's, in one query. They are grouped in memory below, so no query runs per
                // field.
                var dynOpsDefinitionsQuery = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetEntitiesByCriteria<DynFieldOptionEntity>(dynFieldOptionCriteria, int.MaxValue, false);
                // GroupBy yields one group per DynFieldId, so ToDictionary cannot hit a duplicate
                // key.
                var dynOptionDefinitions = dynOpsDefinitionsQuery.GroupBy(p => p.DynFieldId).ToDictionary(p => p.Key, p => p.Select(q => (IDynamicFieldOption)q).ToList());

                IList<IDynamicFieldDefinition> retVal = new List<IDynamicFieldDefinition>();
                foreach (var dynFieldDefinition in dynFieldDefinitions)
                {
                    // Fields with no options keep whatever Options they were loaded with. Fields
                    // that have options share the list instance held in the dictionary.
                    if (dynOptionDefinitions.ContainsKey(dynFieldDefinition.Id))
                        dynFieldDefinition.Options = dynOptionDefinitions[dynFieldDefinition.Id];
                    retVal.Add(dynFieldDefinition);
                }

                return retVal;
            }

            return null;
        }

        /// <summary>
        /// Queries only the given field's options and returns an empty list when it has none.
        /// </summary>
        public static IList<IDynamicFieldOption> LoadDynamicOptionsOf(int dynFieldId)
        {
            Conjunction dynFieldOptionCriteria = Restrictions.Conjunction();
            dynFieldOptionCriteria.Add(Restrictions.Eq("DynFieldId", dynFieldId));
            var dynOpsDefinitionsQuery = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetEntitiesByCriteria<DynFieldOptionEntity>(dynFieldOptionCriteria, int.MaxValue, false);

            return dynOpsDefinitionsQuery.Select(p => (IDynamicFieldOption)p).ToList();

        }

        public static string GetTableNameFromEnum(DynamicTableTypesEnum type)
        {
            // Throws KeyNotFoundException for enum values that have no entry in the map.
            return _DynamicTableNames[type];
        }

        public static string GetEntityNameFromEnum(DynamicTableTypesEnum type)
        {
            // Throws KeyNotFoundException for enum values that have no entry in the map.
            return _DynamicEntityNames[type];
        }

        /// <summary>
        /// Each entity type maps to exactly one table kind. For employees and CVs that is the main
        /// list table, so the other Employee_ and CV_ kinds are never reached through this method.
        /// </summary>
        public static string GetTableNameFromType(Type type)
        {
            // Types not listed below fall through with an empty string, which the loader then
            // treats as a prefix matching every table.
            string tableName = "";
            if (type == typeof(EmployeeEntity))
                tableName = _DynamicTableNames[DynamicTableTypesEnum.Employee_DynamicFields];
            else if (type == typeof(CvEntity))
                tableName = _DynamicTableNames[DynamicTableTypesEnum.Recruit_CvList_DynamicFields];
            else if (type == typeof(EducationDefinitionEntity))
                tableName = _DynamicTableNames[DynamicTableTypesEnum.EDUCATION_DynamicFields];
            else if (type == typeof(EmployeeExperienceEntity))
                tableName = _DynamicTableNames[DynamicTableTypesEnum.EMPLOYEE_EXPERIENCE_DYNAMICFIELDS];
            else if (type == typeof(EmployeeDriversLicenseEntity))
                tableName = _DynamicTableNames[DynamicTableTypesEnum.EMPLOYEE_DRIVERSLICENSE_DYNAMICFIELDS];
            else if (type == typeof(PositionEntity))
                tableName = _DynamicTableNames[DynamicTableTypesEnum.POSITION_DYNAMICFIELDS];
            else if (type == typeof(IndustrialAccidentEntity))
                tableName = _DynamicTableNames[DynamicTableTypesEnum.INDUSTRIALACCIDENT_DYNAMICFIELDS];
            else if (type == typeof(LocationEntity))
                tableName = _DynamicTableNames[DynamicTableTypesEnum.LOCATION_DYNAMICFIELDS];
            else if (type == typeof(EducationRealEntity))
            {
                tableName = _DynamicTableNames[DynamicTableTypesEnum.EDUCATION_INFO_DYNAMICFIELDS];
            }
            else if (type == typeof(CvInterviewEntity))
            {
                tableName = _DynamicTableNames[DynamicTableTypesEnum.CV_INTERVIEW_DYNAMICFIELDS];
            }

            return tableName;
        }
    }
}
