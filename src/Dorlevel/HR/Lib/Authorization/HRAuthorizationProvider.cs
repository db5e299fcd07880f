/*
 * Loads a user's module and program rights from the database into a UserAccessInfo snapshot, then
 * answers permission checks against that snapshot. Module rights are keyed by module number, and
 * program rights by a "module$program" string. A program-level check first requires an entry for
 * its module, then requires the program entry to hold every requested operation bit. Denials
 * return a localized message built from resource strings and module or program names. The static
 * Check helpers go through NAuthorizer.Authorize rather than an instance of this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Resource.Resx;

namespace Dorlevel.HR.Lib.Authorization
{
    public class HRAuthorizationProvider : IAuthorizationProvider
    {
        public UserAccessInfo GetUserRights(IUserInfo userInfo)
        {
            using (NPersister persister = new NPersister())
            {
                // The UG column yields 'U' when the right row belongs to the user directly and 'G'
                // otherwise. col_5_0_ refers by position to that sixth selected expression, so
                // within one module 'G' rows sort ahead of 'U' rows.
                string modulQuery = @"select 
                                    module.ModuleNo,
                                    module.List,
                                    module.Insert,
                                    module.Update,
                                    module.Delete,
                                    case when user.UserId = module.UserId then 'U' else 'G' end as UG
                                  from HRUserRightPEntity module join module.User user
                                  where user.UserId  = :userId
                                  order by module.ModuleNo asc,col_5_0_ asc";

                // Same shape as the module query with ProgramNo added. col_6_0_ is therefore the
                // seventh expression, the UG case.
                string programQuery = @"select 
                                    prog.ModuleNo,
                                    prog.ProgramNo,
                                    prog.List,
                                    prog.Insert,
                                    prog.Update,
                                    prog.Delete,
                                    case when user.UserId = prog.UserId then 'U' else 'G' end as UG
                                  from HRUserProgramPEntity prog join prog.User user
                                  where user.UserId  = :userId
                                  order by prog.ModuleNo asc,prog.ProgramNo asc,col_6_0_ asc";

                // Future defers both queries so they are sent together when the first result is
                // enumerated. That enumeration happens in the loops below, inside the using block,
                // before the persister is disposed.
                IEnumerable<object[]> moduleResult =
                     persister.CreateQuery(modulQuery)
                       .SetParameter("userId", userInfo.UserId)
                       .Future<object[]>();

                IEnumerable<object[]> programResult =
                    persister.CreateQuery(programQuery)
                      .SetParameter("userId", userInfo.UserId)
                      .Future<object[]>();



                UserAccessInfo retUserAccessInfo = new UserAccessInfo()
                {
                    UserId = userInfo.UserId,
                    ModuleRights = new Dictionary<int, UserRight>(),
                    ProgRights = new Dictionary<string, UserRight>()
                };

                // Only the first row per module is kept. Because of the sort order, a group row
                // beats the user's own row for the same module.
                foreach (object[] record in moduleResult)
                {
                    if (record == null || !record.Any())
                        continue;
                    int moduleNo = Convert.ToInt32(record[0]);

                    if (!retUserAccessInfo.ModuleRights.ContainsKey(moduleNo))
                    {
                        // The four yes/no columns are OR-ed into flags. For example, List=Yes and
                        // Update=Yes with the others No gives Read|Update, and all No gives 0.
                        retUserAccessInfo.ModuleRights.Add(moduleNo, new UserRight()
                        {
                            ModuleNo = (int)record[0],
                            Operation = ((YesNoEnum)record[1]==YesNoEnum.Yes ? OperationType.Read : 0) |
                                       ((YesNoEnum)record[2] == YesNoEnum.Yes ? OperationType.Insert : 0) |
                                       ((YesNoEnum)record[3] == YesNoEnum.Yes ? OperationType.Update : 0) |
                                       ((YesNoEnum)record[4] == YesNoEnum.Yes ? OperationType.Delete : 0),
                            UserOrGroup = record[5].ToString()
                        });
                    }
                }

                foreach (object[] record in programResult)
                {
                    if (record == null || !record.Any())
                        continue;
                    // For module 3 and program 120 this builds "3$120". AuthorizeUser builds the
                    // same text from a short module number, so the keys match.
                    var key = string.Format("{0}${1}", record[0], record[1]);

                    if (!retUserAccessInfo.ProgRights.ContainsKey(key))
                    {
                        retUserAccessInfo.ProgRights.Add(key, new UserRight()
                        {
                            ModuleNo = (int)record[0],
                            ProgramNo = (int)record[1],
                            Operation = ((YesNoEnum)record[2] == YesNoEnum.Yes ? OperationType.Read : 0) |
                                        ((YesNoEnum)record[3] == YesNoEnum.Yes ? OperationType.Insert : 0) |
                                        ((YesNoEnum)record[4] == YesNoEnum.Yes ? OperationType.Update : 0) |
                                        ((YesNoEnum)record[5] == YesNoEnum.Yes ? OperationType.Delete : 0),
                            UserOrGroup = record[6].ToString()
                        });
                    }
                }
                return retUserAccessInfo;
            }
        }

        public bool AuthorizeUser(short moduleNo,int programNo,OperationType operation,UserAccessInfo accessInfo, out string message)
        {
            // The out parameter must be assigned before any return, so it starts as null and stays
            // null on success.
            message = null;

            // The module level is checked with OperationType.NotSet rather than the requested
            // operation. On failure, the module-only message replaces the one that overload
            // produced.
            if(!AuthorizeUser(moduleNo,OperationType.NotSet,accessInfo, out message))
            {
                message = this.GetMessage(moduleNo);
                return false;
            }

            NSingleton<NTrace>.Instance().Verbose("Program hakları kontrol ediliyor", false);
            // With no program entry the request is denied even when the module entry grants the
            // operation.
            var key = string.Format("{0}${1}", moduleNo, programNo);
            if (accessInfo.ProgRights != null && accessInfo.ProgRights.ContainsKey(key))
            {
                NSingleton<NTrace>.Instance().Verbose("Kullanıcının " + programNo + " programı için yetki kaydı bulunuyor", false);
                UserRight progRight = accessInfo.ProgRights[key];
                // All requested bits must be present. For an entry of Read|Insert, a request for
                // Insert passes, but Insert|Update fails.
                if ((progRight.Operation & operation).Equals(operation))
                {
                    NSingleton<NTrace>.Instance().Verbose("Kullanıcının " + programNo + " programı için " + operation.ToString() + " yetkisi var", false);
                    return true;
                }
            }
            NSingleton<NTrace>.Instance().Verbose("Kullanıcının " + programNo + " programı için " + operation.ToString() + " yetkisi yok", false);
            message = this.GetMessage(moduleNo, programNo, operation);
            return false;
        }

        /// <summary>
        /// This overload tests only whether the module key exists and ignores which operations it
        /// grants. A null accessInfo or a null dictionary means denial.
        /// </summary>
        public bool AuthorizeUser(short moduleNo, UserAccessInfo accessInfo, out string message)
        {
            message = null;
            if (accessInfo != null && accessInfo.ModuleRights != null && accessInfo.ModuleRights.ContainsKey(moduleNo))
            {
                return true;
            }

            message = this.GetMessage(moduleNo);
            return false;
        }

        bool AuthorizeUser(short moduleNo, OperationType operation, UserAccessInfo accessInfo, out string message)
        {
            message = null;
            // A null accessInfo skips straight to the denial message instead of throwing.
            if (accessInfo != null)
            {
                NSingleton<NTrace>.Instance().Verbose("Modül hakları kontrol ediliyor", false);
                if (accessInfo.ModuleRights != null && accessInfo.ModuleRights.ContainsKey(moduleNo))
                {
                    NSingleton<NTrace>.Instance().Verbose("Kullanıcının " + moduleNo + " modülü için yetkisi bulundu. İstenen işleme yetkisi olup olmadığı kontrol ediliyor", false);
                    var rights = accessInfo.ModuleRights[moduleNo];
                    // The test passes only if every bit of the requested operation is set in the
                    // stored rights.
                    if ((rights.Operation & operation) == operation)
                    {
                        NSingleton<NTrace>.Instance().Verbose("Kullanıcının " + moduleNo + " modülü için " + operation.ToString() + " yetkisi bulundu", false);
                        return true;
                    }
                }
            }
            NSingleton<NTrace>.Instance().Verbose("Kullanıcının " + moduleNo + " modülü için " + operation.ToString() + " yetkisi yok", false);
            message = this.GetMessage(moduleNo, operation);
            return false;
        }

        private string GetMessage(short moduleId, int programId, OperationType operation)
        {
            // The message names the program and the denied operations; the module is not part of
            // this text.
            return string.Format(CommonResx.ProgramAuthorizationFailed, HrRightsLanguageManager.GetProgramName(programId), this.GetAccessTypeString(operation));
        }

        private string GetMessage(short moduleId, OperationType operation)
        {
            return string.Format(CommonResx.ModuleAuthorizationFailed2, HrRightsLanguageManager.GetModuleName(moduleId), this.GetAccessTypeString(operation));
        }

        private string GetMessage(short moduleId)
        {
            return string.Format(CommonResx.ModuleAuthorizationFailed, HrRightsLanguageManager.GetModuleName(moduleId));
        }

        private string GetAccessTypeString(OperationType operation)
        {
            // Each flag found in the value adds its localized name, in the fixed order Read,
            // Insert, Update, Delete. For example, Read|Delete joins to the read text and the
            // delete text separated by a comma; a value with none of these bits gives an empty
            // string.
            var retString = new List<string>();
            if (((int)operation & (int)OperationType.Read) == (int)OperationType.Read)
            {
                retString.Add(CommonResx.ReadAccess);
            }
            if (((int)operation & (int)OperationType.Insert) == (int)OperationType.Insert)
            {
                retString.Add(CommonResx.InsertAccess);
            }
            if (((int)operation & (int)OperationType.Update) == (int)OperationType.Update)
            {
                retString.Add(CommonResx.UpdateAccess);
            }
            if (((int)operation & (int)OperationType.Delete) == (int)OperationType.Delete)
            {
                retString.Add(CommonResx.DeleteAccess);
            }
            return string.Join(",", retString.ToArray());
        }

        /// <summary>
        /// Both checks always run. The result is true when either insert or update is allowed, and
        /// false only when both are denied.
        /// </summary>
        public static bool CheckInsertAndUpdateRights(short moduleNo, int programNo)
        {
            var insertAllowed = NAuthorizer.Authorize(moduleNo, programNo, OperationType.Insert);
            var updateAllowed = NAuthorizer.Authorize(moduleNo, programNo, OperationType.Update);

            if (insertAllowed == false) return updateAllowed;
            return true;
        }

        /// <summary>
        /// This and the two helpers below each wrap a single NAuthorizer.Authorize call for one
        /// operation.
        /// </summary>
        public static bool CheckInsertRights(short moduleNo, int programNo)
        {
            var insertAllowed = NAuthorizer.Authorize(moduleNo, programNo, OperationType.Insert);
            return insertAllowed;
        }

        public static bool CheckUpdateRights(short moduleNo, int programNo)
        {
            var updateAllowed = NAuthorizer.Authorize(moduleNo, programNo, OperationType.Update); 
            return updateAllowed;
        }

        public static bool CheckListRights(short moduleNo, int programNo)
        { 
            // List rights map to OperationType.Read, matching how the List column is turned into
            // flags above.
            var listAllowed = NAuthorizer.Authorize(moduleNo, programNo, OperationType.Read);
            return listAllowed;
        }


    }
}
