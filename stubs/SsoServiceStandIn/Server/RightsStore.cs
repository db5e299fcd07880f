// Stand-in for the Dorlevel SSO service's rights store: the applications' modules and programs (a data file) and the rights of
// their local users in them, kept in that file (GetModulProgramRights, SaveUserRights).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Response;

namespace SsoServiceStandIn
{
    public class RightsStore
    {
        private readonly string _path;
        private readonly List<string[]> _lines = new List<string[]>();

        private RightsStore(string path)
        {
            _path = path;
        }

        // M;app;module;name / P;app;module;program;name / R;app;company;user;module;program;SKDL (program 0: the module's rights)
        public static RightsStore Load(string path)
        {
            var store = new RightsStore(path);
            if (File.Exists(path))
                store._lines.AddRange(File.ReadAllLines(path).Where(l => l.Trim().Length > 0 && !l.TrimStart().StartsWith("#")).Select(l => l.Split(';')));
            return store;
        }

        private IEnumerable<string[]> Of(string kind, int appId)
        {
            return _lines.Where(l => l[0] == kind && l[1] == appId.ToString());
        }

        private string[] RightOf(int appId, string company, int userId, int module, int program)
        {
            return Of("R", appId).FirstOrDefault(l => l[2] == company && l[3] == userId.ToString() && l[4] == module.ToString() && l[5] == program.ToString());
        }

        private static T Set<T>(T right, string[] line) where T : NRightDTO
        {
            string flags = line == null ? "0000" : line[6];
            right.Sorgu = flags[0] == '1';
            right.Kayit = flags[1] == '1';
            right.Düzeltme = flags[2] == '1';
            right.Silme = flags[3] == '1';
            return right;
        }

        private static string Flags(NRightDTO right)
        {
            return (right.Sorgu ? "1" : "0") + (right.Kayit ? "1" : "0") + (right.Düzeltme ? "1" : "0") + (right.Silme ? "1" : "0");
        }

        public GetModulProgramRightsResponse Get(int appId, string company, int userId)
        {
            lock (_lines)
            {
                var modules = Of("M", appId).ToList();
                if (modules.Count == 0)
                    return new GetModulProgramRightsResponse { ResultCode = ResultCodes.AppNotFound, ResultMessage = "Uygulamanın modülleri tanımlı değil: " + appId };

                return new GetModulProgramRightsResponse
                {
                    ResultCode = ResultCodes.Success,
                    ModulRights = modules.Select(m => Set(new ModulRightDTO { UserId = userId, ModulNo = int.Parse(m[2]), ModulName = m[3] }, RightOf(appId, company, userId, int.Parse(m[2]), 0))).ToList(),
                    ProgramRights = Of("P", appId).Select(p => Set(new ProgramRightDTO { UserId = userId, ModulNo = int.Parse(p[2]), ProgNo = int.Parse(p[3]), ProgName = p[4] }, RightOf(appId, company, userId, int.Parse(p[2]), int.Parse(p[3])))).ToList()
                };
            }
        }

        public BaseResponse Save(int appId, string company, int userId, ModulRightDTO[] modules, ProgramRightDTO[] programs)
        {
            lock (_lines)
            {
                _lines.RemoveAll(l => l[0] == "R" && l[1] == appId.ToString() && l[2] == company && l[3] == userId.ToString());
                foreach (var m in modules ?? new ModulRightDTO[0])
                    _lines.Add(new[] { "R", appId.ToString(), company, userId.ToString(), m.ModulNo.ToString(), "0", Flags(m) });
                foreach (var p in programs ?? new ProgramRightDTO[0])
                    _lines.Add(new[] { "R", appId.ToString(), company, userId.ToString(), p.ModulNo.ToString(), p.ProgNo.ToString(), Flags(p) });

                var comments = File.Exists(_path) ? File.ReadAllLines(_path).Where(l => l.TrimStart().StartsWith("#")).ToList() : new List<string>();
                File.WriteAllLines(_path, comments.Concat(_lines.Select(l => string.Join(";", l))));
                return new BaseResponse { ResultCode = ResultCodes.Success };
            }
        }
    }
}
