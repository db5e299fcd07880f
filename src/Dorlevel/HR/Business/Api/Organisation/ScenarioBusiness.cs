/*
 * Builds the organisation-chart payload for a scenario and answers related position and team
 * queries. GetChartData loads the raw node list from the scenario repository and passes it through
 * Draw. Draw picks a starting node and trims the list to the requested subtree and depth.
 * GetChartData then optionally swaps in photos and stamps each node with tags that match the tag
 * templates placed on the result. Nodes link to their parents through PId, with PId 0 marking a
 * top node, and Draw, GetChartWithUpperNodes and GetChartWithEmptyNodes all walk those links over
 * the same list. The remaining methods build filter criteria or pass ids on to repositories and to
 * the employee business layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Interfaces.Api.Organisation;
using Dorlevel.HR.DataAccess.Api.Organisation;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.HR.DTO.Api.Organisation;
using Dorlevel.HR.Entity.Api;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.Business.Absentee;
using ScenarioDTO = Dorlevel.HR.DTO.Api.Organisation.ScenarioDTO;

namespace Dorlevel.HR.Business.Api.Organisation
{
    public class ScenarioBusiness : IScenarioBusiness
    {
        /// <summary>
        /// Fallback image text that FillPhotos writes into a node's Image when the employee has no
        /// photo row or the row's photo is null.
        /// </summary>
        private const string DefaultProfilePhoto = "iVBORw0KGgoAAAANSUhEUgAAAPoAAAD7CAIAAADM0h7PAAAAA3NCSVQICAjb4U/gAAAAlnpUWHRSYXcgcHJvZmlsZSB0eXBlIEFQUDEAAHicVY5BDsMgDATvvIInjG0w8BxUkSpS1Vb5/6EHSNvsZaVZa9fhPp7j2G/xfby2/TFCjDFGkRpSS007UJlSMEFQoCzk073VQgJk8cFFGW9uLsV8XhhAmz2JhUxNDaTPfHV9PXf+N/L51yldmf46s1qzuth1S2w+AUD4AOdVNXTvLP3VAAAQw0lEQVR4nO2d23ajuhJFJRBXJ53+/8/r/oKdm8EGcR7WcbUifCE2Dlha82GPdLbjKGZSlIqS0H/+/FFKaa0VIQe01n3f6wNJkmit27ZN03Tpod2ESZJEKWWtXXokZC3Ab2ttkiTDMFhroUeapo8eFg1OYkhPiFJqGIb9fg+zEd2VUtZarfVDh0WttcmyTE5fQhS0MEYpZa0dhmEYBslhHj0smr7vcdlaeiRkReCaD9ER1/HPpcd1KwlFJ2PECqTvfd8vO565MAztZAwCuda667pHn566UHQSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFhlh5A+Git5ethGCa+csrryXeh7vdlGIZhGOCx1nosNLDWaq1dufH1qdeT66DudwGKa62TJIHx1tphGJLkePYo54P3HUb3eaHudwGhWiK01toYo7W21rov82ym3PeGut8FN2+R6K5OZ+e4CCjHeKYx94C634Vbwrab6HtXA3Ij1P0uyLwzTVNjTJZleZ6naZokiVeoGYah7/vPz098Ya1Flo8LAmP8vFD3u5AkSZ7nZVkWRWHM/z9kKdG4DMNgjKmqylq73+93u13btvv9nnH9Hui/f/8uPYYHQGvd932SJEmSuDUWd0qKbxpjyrKs6xqx/IrfNQxD0zRN08B77wxhgfIWGN0nIcn3MEIKjojodV0XRTGOzUdD+/hX4N2qqsrzvOu6pmk+Pz93ux1OHpnXMvZfB3WfhGiNf7qzSfyvoijc1CVNU/dn1eR4LGdFmqaS9398fLRt615eZv8DI4G6T8KtKuoD8NgYUxRFVVVFUeBl1tor0pijvQZpmlZVlWXZ+/v75+eniM5k5jqo+zdw4zQy+DRN67rebDYI55JsuD81RU0v1fHUN8a8vLxkWfb6+tp1nTGGAf46qPskvLs/cD3Lsufn56Io3NTFvfk/PQZffGWSJHVdD8Pw8fGx2+2umwQT6j4JV2L8N8/zzWbz9PSEF7jJPZIZtznMfc2Z3zK+G4VJsDqUfTabDd6f0f06GCQmgdtDIn2SJFVVbTabcQ+j+trv9d37qR6e1ijayDlGvgt1n4R7g1Oc82o1Xt3G+6a6an4pSYucQsaYzWZT17U6nHhMbKbDT2oSuMOPL4qiqOvaawf4SXBtQSHIHriYKRFF3acjPTBlWZZluaBbUuZP05Q3Wb8FdZ+EtAwURVEUxdLD+TcSFIUWvNQ8FtR9KkmS4KZPnuf4zrKrMbIscwO8tBiQM1D3SaC2mGVZURRn1mr8GJgES8+CNPAsNZ5HgbpPBRPENE3diuTiQ3IDPLkIdZ8EbvcgjZFdAxaUDJUiBPgsy2SQS43nUaDuk9Bal2Xp9rjL/c6lxoOgjmvO+A4uOQp1nwTaccc3khZHWu3VCpKr9UPdL4N7mVmWSVxfekRfGhaMMTJhXXRQDwB1v8wKldLOlmMoGa3hJFw/1P0yWussy9bWmiJ+Y4GsWlOKtVrWdQjXCeaF6tCSpVYT4wUMj7pfhLpPwrPc2/FrWbSzE+XSY1k71P0y8Elaz9djlVspWs+o1gx1n4rU++Su6oLJw3hZCXtmpkDdLzPOE1aVJa/wbsBqoe6TkGR9nRF0naNaIdR9EmtbRSE9arJ56tIjegyo+2Vk5Z5ak/HKGYwMj5yHul8GunsJw3ryh6PDI0eh7pcZhmG32yFhWEnF3avMdF3HfGYK1P0y8MmNoIvr7sLcfTrUfRJ93+92O2+TsKUHpZRS1tqmaVY1pDVD3ScxDAOeqOE2Zi2ol9xGxZVnbYWj1ULdJwHd27ZVSo33sltkPKDrOplXUPeLUPdJoPqx2+1WsrwDjQyYQ2PRKjOZKVD3qVhr8bAktXQmow6bCfd9j8RdrWz2vFqo+zfY7/dN0+DrxcM8Jqk4/by9V8kpqPskZKeNpmm2261aQaLcti0eXyMraBngL0LdpwKlEOBFsqUGg8yqbVs5D6n7FKj7VOBT3/fb7RYPuXZLNO4TNebVbvxu1trPz09cZNyXLX7BWT/UfSpY06S17rpuu92iKKkOz2nC/8JT3mfXbtwysN1uUZBxHytCLsJnM01CYidifNM08txgySVkBffsvxdtAigHtW379vaGWvvaNkdYP/y8piLbMsLppmne39/RWXB04fYsyDkG13e73fv7+3a7ldNPHt0x128MG+o+FVlRIXnL5+fnf//9h6wGAXj2u5tut2PXda+vr03TGGPcc4zJzHSo+yT0AWtt13XqsBVH27avr6+YuaZpOvvtJ2xgprVumsY9tWQZobtHJLkIc/epYA4qO3DAbK1127Z933ddh2dnz7uPJH7XdrtFvg6tkVN5L8Nlh1nNeaj7VER3ySLkO13Xvb29dV339PSU5/lcriOTeXt7w9VDbJatrnEySDmIpfeLUPepjLfLcx96ilr4fr/Hc/nOSy9vcuo1fd/v9/vdbvf6+qpGO9vgx6XML7Pnxfs01w91vwnXfmvtbrfruq5pmrIssyzL81x2hXdb0j3LvTfBO2y32/1+zznovFD3W3GnjChWogc9TdM8z/M8z7IsyzL3aQjjH0c4b9sWDb2sLd4J6n4TXrqMGqUkG03TtG2bpqkxBpHe26oXEwD08fZ9D9HlnRnaZ4e634q7w5H8UxJ9LIPa7/en+ii9KC4zTsAK47xQ95tw7/LI4lHchFInMnUP98cH54mtkh39wF8RD9R9Hrzcwz0BTn1HcLtu3PoPXZ8d6n4TCMBuwu1tCiCWy50g7x2814v6PzP+2KDuN+HJqr6W592E/tTUc/xNd/orD8lhpJ8F6n4T+tjjs73Qrr4G74tvqJxrAvpz3FNlfIKR6VD3m5A+Am+6Oe5pwRduMuPeW0VHgNtTKam8+1aM8TdC3W9Ccnc3aZFulonRHaV3mafKFePoith1PvrvUaDut+IVIpXzPErhTJOM1GSGr7vIi/3em1D0W6DuN+HWZNTXcJ4eMMagj9KbrbqnB3YY7roOiznGOyW5t58Uc/droe434T7QNE1TtMcYY4qi0A4X30c6eNEittvt0G2Gqaq7zYF4f9e/K1So+01orYsDWZa5OfqpvOXo+0jeguXeeZ6rw+pYtI61bSs7/ZKroe5fkLRbliwpJ/RKWJVux7quj3YKTCyxn0drbYwxxlRVZa3Fjk5N04x3uB7f25JrDpIotsID/ffv36XHsCIkOUEkFt2lYSvP87IsEculp+UnM2l4//HxIYm+nIduJcfN9dlqJjC6fwFmS8ItnV5JkpRlWdd1URSeOj88a0ySBCebBPv9ft/3fZIkWNSnvq7d/vkRrhnqfhIEyyzLiqKoqgpLNOR/qRMt6fPG+1PvhjkDsilIj+ReKphuDUfuAxDq/g+pjSDAQ/S6rvM8d7OaMxtd3GMqeWoagN+FWlBVVR8fH7L/tXeS0HWBuv9DehvTNC2KAjm6MUY5zQLnfxxfzJg8HK3Tux5jVMaYX79+QXoUMbGlnoR55jOAuvuI6LKbwPB1py53D1T5qR9IlN13hs2SXGGEWB+IZd1t26Jar7lMxIG6/0NrjfloWZZuIBfp3XKNOlZHn911KbzIb5Tyojp2jqVpiuwLu3LjaYEsywiR6o4cXaZxwzDkeV5V1a9fv878yBm57xTUx1Wgi78Usw70LyC3UYe/Vy5K0TYjxKi7e6RlwlfX9WazWXhkcyA3yDabTZ7n7+/vHx8fqFS6f3JsooPodJfKNKrU1tqiKJ6fn6uqWnpoM+DdUTLGPD09IcxLKu/eiootp49Od4CLe5IkdV0/PT0VRaEO87+lhzYPcpMViU2SJO/v77KXarQBPjrdpcUFcf3l5cUYE8yddjdy4/KFv6uua6UUWg/kxsLSg12Ahz/A16G1fnp6en5+RlldjSaFj8vR9gGk8vL3RludjDG6a62rqsKxR6iTBf8BxDy3TqqcGTnKrMMwSIFyyVEuRCAh7RSDg3zTGPP792+EN+msCsN1+TOH0ZpAmatsNht5FsOig12AwKO7G9vwnbIsX15ephSwHxG35V2+8PZhLctSa42nJGRZFlWTcOC6u0EOrbOIbUuPa0mSJMmyrCxLtM4rpzneLVMGSfgHXqIaitBeg0CcpGlaVZW7FGt8WQiSwA+86zqaSZYdz0pAPb6qKiwhd6et3jwnMMLXHQevLMvNZqO5atMBlzuUp+QWW8Cuq+B1l5YYyWHCPpxTcD8BLL2Vmw8q9M8ncN2VUqi+oU1AyhSR467rq+u6qir3uhdw+h647rIGT2vd9/3w9RGNEaIPqEOajudGKeccoO6PgbvsSLJ2PNpXKSXPvmNlBshSlaqq3ObngPOZcA682+sn5QV3+wAQ8LG8DgQI7PUX/IcTiO7uzXO5h4rNYcbJevAH9VtA9zzPMb0Jm0B0B17SiQ0FvJYpchRjjOxxydz98dCHDRa9+4VhT8WuA9dDbMwddlAIRPdxpwfyUc5Kp4PosPQo7ksgNrghXBrCcHWOdqHadLBqG9sas0XsMRhH91OxKuDDeTWSz4QdFwLR3V1aL0dOFqp5Lw77iH4L98xH+sfo/khE0sh6D7TD0mO5F0HpLmFJHv217HgeCClbhd1TFI7u3mI86n4FjO4PhhwqliCn427Uwej+GIjo3j695FsEHNpVSLq7BFxbuAfexxXwpxfUXTRph1ShR6m5iK1KG050Rw4jW4KR6XiJX8DRPRzdCbkIdScRQd1JRFB3EhHUnUQEdScRQd1JRASlu5TelVLBL7ucneHrw8GDJCjdPcI+cnci7A8tZN3JFMbXwICND1b3gI/ZXQn7cwtT97CP2Yx4a1UXHMnPEJTuwW+CNTuxfVZB6U6uICrjqTuJiKB0Z6H9CsbbUQUc74PSndxO2CEjQN3DPmD3w3sSRJAEqLsK/ZjNyzh1CfijC0T3o+lmwIftfoT9oQWiO/CkD3jKdT/C/tCC0l0Iu7xAriZA3Sn6t2CL2OPhHrPBYcEhPQrjLcKpOyEhEJTuDOfkPEHp7hHwRZlcR8i6E+IRsu7Mba4g7Cl+ULoze7mRgEUHQelObofR/QFwH1CDLd77vmewv4jXBRn8o8gCeXrHMAzWWuU8JL7ruqZp+ISm8+CJnNZafHp93/d9j+8sPbS7EIjuaZq6l+D9fo/oHuphmwtrrQQIfAH1Qw0TgejuXo7xnb7vcQgXHdcDIGFC1DfGhBomAtFdnXiqFnU/j7eTJqJGwB9aILqL2dZaCfMBVxjmou97fCGT1LA/tEB0R6YuOaiUaMI+eLPgPn5ZHT405u6rxstbUKgJ+LDNiMxQvUix9LjuQji6u1/EsFX5LOB66M7yQxUdMPiRiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4i4n/fRrK1Fj71ggAAAABJRU5ErkJggg==";

        /// <summary>
        /// Supplies the chart nodes, the active scenario id, position details and the level-based
        /// employee id queries.
        /// </summary>
        private readonly IScenarioRepository _repository;
        /// <summary>
        /// Used only by FillPhotos to load the photo list.
        /// </summary>
        private readonly IEmployeeRepository _employeeRepository;

        /// <summary>
        /// Runs the final employee search in GetMyTeam once the team ids are known.
        /// </summary>
        private readonly IEmployeeBusiness _employeeBusiness;

        public ScenarioBusiness(IScenarioRepository repository, IEmployeeRepository employeeRepository, IEmployeeBusiness employeeBusiness)
        {
            _repository = repository;
            _employeeRepository = employeeRepository;
            _employeeBusiness = employeeBusiness;
        }

        /// <summary>
        /// When filter.UniqueId is 0, Draw falls back to the UniqueId the repository put on the
        /// result. A b2eAuthenticatedEmployeeId of 0 means there is no signed-in employee, so Draw
        /// skips the start-on-self settings. Tags are filled only after ScenarioTagList is set,
        /// because FillTagsForGroup appends group templates to that list.
        /// </summary>
        public ScenarioRootDTO GetChartData(OrgChartFilterDTO filter, int b2eAuthenticatedEmployeeId = 0)
        {
            var result = _repository.GetChartData(filter);

            //if same employee filtered from search, then start chart with that node.
            result.ScenarioList = Draw(result.ScenarioList, filter, filter.UniqueId == 0 ? result.UniqueId : filter.UniqueId, b2eAuthenticatedEmployeeId);

            // Photos are filled after Draw, so only the nodes kept in the drawn list are looked
            // up.
            if (filter.ShowPhoto)
            {
                result.ScenarioList = FillPhotos(result.ScenarioList);
            }

            // Replaces any tag list the repository returned with the two fixed templates; the
            // grouping step may add more.
            result.ScenarioTagList = GetNonGroupTagList();

            if (filter.ShowAsGroup)
            {
                //tek nodelu grup nodelarını öncele
                FillTagsForGroup(result);
            }
            else
            {
                //grupsuz
                FillTagsForNonGroup(result.ScenarioList);
            }

            return result;
        }

        /// <summary>
        /// These names match the tag strings that FillTagsForNonGroup writes onto nodes, so
        /// changing one side means changing the other.
        /// </summary>
        private List<ScenarioTagDTO> GetNonGroupTagList()
        {
            return new List<ScenarioTagDTO>()
            {
                new ScenarioTagDTO(){Name = "assistant", Template = "ulassistant"},
                new ScenarioTagDTO(){Name = "normal", Template = "ula"}
            };
        }

        /// <summary>
        /// Every node is tagged here, because the two filters below split the list by HasFollowing
        /// and GroupCode in opposite senses. For example, three nodes without followers that share
        /// GroupCode "G1" produce one group_grey template named "G1", and each of them gets the tag
        /// "G1". A lone node with GroupCode "G2" is tagged as a plain normal or assistant node.
        /// </summary>
        private void FillTagsForGroup(ScenarioRootDTO root)
        {
            //tek nodelu group nodelari inner olarak foreach ile streamlenir
            var nonGroupList = GetNonGroupNodes(root.ScenarioList);
            FillTagsForNonGroup(nonGroupList);

            //bir kolon altindaki grup node sayisi birden fazladir
            var dict = GetNodesByGroupCode(root.ScenarioList);

            foreach (var groupItem in dict)
            {
                var groupCode = groupItem.Key;
                var nodeList = groupItem.Value;

                // Only a group with two or more members gets its own template; the template's
                // GroupName comes from the first member's Title.
                if (nodeList.Count > 1)
                {
                    //multiple group node belonging to subnode
                    var parent = CreateGroupTag(nodeList.First());
                    root.ScenarioTagList.Add(parent);

                    foreach (var item in nodeList)
                    {
                        item.Tags = new[] { item.GroupCode };
                    }

                    continue;
                }

                //nodes that can be inner element of group node
                FillTagsForNonGroup(nodeList.First());
            }
        }

        /// <summary>
        /// A node that has followers is never grouped, even when it carries a group code.
        /// </summary>
        private List<ScenarioDTO> GetNonGroupNodes(List<ScenarioDTO> nodeList)
        {
            return nodeList.Where(i => i.HasFollowing || i.GroupCode.NotAssigned()).ToList();
        }

        /// <summary>
        /// Complement of GetNonGroupNodes: it takes only nodes without followers that have a group
        /// code, keyed by that code. Within each list the nodes keep their input order.
        /// </summary>
        private Dictionary<String, List<ScenarioDTO>> GetNodesByGroupCode(List<ScenarioDTO> nodeList)
        {
            return nodeList.Where(i => !i.HasFollowing && i.GroupCode.Assigned()).GroupBy(i => i.GroupCode).ToDictionary(g => g.Key, g => g.ToList());
        }

        /// <summary>
        /// The template Name is the group code itself, which is the same string FillTagsForGroup
        /// writes into each member's Tags.
        /// </summary>
        private ScenarioTagDTO CreateGroupTag(ScenarioDTO node)
        {
            return new ScenarioTagDTO()
            {
                Name = node.GroupCode,
                Template = "group_grey",
                Group = true,
                GroupName = node.Title
            };
        }        

        private void FillTagsForNonGroup(IEnumerable<ScenarioDTO> nodeList)
        {
            foreach (var item in nodeList)
            {
                FillTagsForNonGroup(item);
            }
        }

        /// <summary>
        /// Overwrites any existing tags: IsAssistant selects the assistant tag and every other node
        /// gets the normal one.
        /// </summary>
        private void FillTagsForNonGroup(ScenarioDTO node)
        {
            if (node.IsAssistant)
            {
                node.Tags = new[] { "assistant" };
            }
            else
            {
                node.Tags = new[] { "normal" };
            }
        }

        /// <summary>
        /// Loads the whole photo list once and then searches it for each node, so the cost grows
        /// with nodes times photos. A node gets the default image when no photo row matches its
        /// EmployeeId or when the row's photo bytes are null; otherwise the bytes are
        /// Base64-encoded. The list passed in is changed in place and then returned.
        /// </summary>
        public List<ScenarioDTO> FillPhotos(List<ScenarioDTO> list)
        {
            var employeePhotoList = _employeeRepository.GetEmployeePhotoList();
            foreach (var item in list)
            {
                var photo = employeePhotoList.FirstOrDefault(i => i.EmployeeId == item.EmployeeId);

                item.Image = photo != null ? (photo.ProfilePhoto != null ? Convert.ToBase64String(photo.ProfilePhoto) : DefaultProfilePhoto) : DefaultProfilePhoto;
            }
            return list;
        }

        ///Daha üstteki nodeları getirir.
        ///Ekrandaki çizimde tıklanan node un üstünde kalan nodeları getirir
        public List<ScenarioDTO> GetChartWithUpperNodes(List<ScenarioDTO> fullList, List<ScenarioDTO> list, OrgChartFilterDTO filter, int id)
        {
            // Prepends each ancestor of node id, so the result runs from the highest ancestor down
            // to the original nodes. The walk follows PId links through fullList until no node has
            // the current PId, and the loop caps it at fullList.Count steps. For example, with 7
            // -> 4 -> 1 -> PId 0, starting at id 7 inserts node 4 and then node 1 at the front,
            // giving [1, 4, ...].
            var pId = fullList.Where(i => i.Id == id).FirstOrDefault().PId;

            for (int i = 0; i < fullList.Count; i++)
            {
                var model = fullList.Where(a => a.Id == pId).FirstOrDefault();
                if (model == null)
                {
                    break;
                }
                list.Insert(0, model);
                id = model.Id.Value;
                pId = model.PId.Value;
            }


            return list;
        }

        ///Boş nodeları çizimde göstermek için gerekli metod
        public List<ScenarioDTO> GetChartWithEmptyNodes(List<ScenarioDTO> fullList, List<ScenarioDTO> list, OrgChartFilterDTO filter, int id)
        {
            // Runs only when at least one region, section, department, unit or position code is
            // set; otherwise the list comes back unchanged.
            if (!string.IsNullOrEmpty(filter.MainRegionCode) || !string.IsNullOrEmpty(filter.SubRegionCode) ||
                !string.IsNullOrEmpty(filter.SectionCode) || !string.IsNullOrEmpty(filter.DepartmentCode) ||
                !string.IsNullOrEmpty(filter.UnitCode) || !string.IsNullOrEmpty(filter.PositionCode))
            {
                // filteredList keeps the full node list, while fullList is narrowed below to nodes
                // whose code is empty for every field the filter sets.
                var filteredList = fullList;

                if (!string.IsNullOrEmpty(filter.MainRegionCode))
                {
                    fullList = fullList.Where(i => i.MainRegionCode == string.Empty).ToList();
                }

                if (!string.IsNullOrEmpty(filter.SubRegionCode))
                {
                    fullList = fullList.Where(i => i.SubRegionCode == string.Empty).ToList();
                }

                if (!string.IsNullOrEmpty(filter.SectionCode))
                {
                    fullList = fullList.Where(i => i.SectionCode == string.Empty).ToList();
                }

                if (!string.IsNullOrEmpty(filter.DepartmentCode))
                {
                    fullList = fullList.Where(i => i.DepartmentCode == string.Empty).ToList();
                }

                if (!string.IsNullOrEmpty(filter.UnitCode))
                {
                    fullList = fullList.Where(i => i.UnitCode == string.Empty).ToList();
                }

                if (!string.IsNullOrEmpty(filter.PositionCode))
                {
                    fullList = fullList.Where(i => i.PositionCode == string.Empty).ToList();
                }

                //Filtered result
                var pId = filteredList.Where(i => i.Id == id).FirstOrDefault().PId;

                for (int i = 0; i < fullList.Count; i++)
                {
                    var model = filteredList.Where(a => a.Id == pId).FirstOrDefault();
                    if (model == null || !fullList.Contains(model))
                    {
                        break;
                    }
                    list.Insert(0, model);
                    id = model.Id.Value;
                    pId = model.PId.Value;
                }
            }

            return list;
        }

        ///Fetch edilen tüm nodeları childların parentlerine kadar çeker
        ///Ekrandaki çizimi yapar
        public List<ScenarioDTO> Draw(List<ScenarioDTO> list, OrgChartFilterDTO filter, int uniqueId, int b2eAuthenticatedEmployeeId = 0)
        {
            // Picks a start node id, then returns either the whole list or the start node followed
            // by its descendants level by level, optionally extended with ancestors. The start is
            // chosen in this priority order: the signed-in employee's own node or its parent (for
            // the "Self" or "Supervisor" setting), then the employee in filter.EmployeeId, then
            // uniqueId. An id of 0 means no start was found.
            List<ScenarioDTO> rootList;
            var id = 0;

            if (b2eAuthenticatedEmployeeId != 0 && SettingsHelper.Instance.StartOrganizationSchemaOnB2E == "Self")
            {
                //starts with authenticated employee
                var selfModel = list.Where(i => i.EmployeeId == b2eAuthenticatedEmployeeId).FirstOrDefault();
                if (selfModel != null)
                {
                    id = selfModel.Id.Value;
                }
            }
            else if (b2eAuthenticatedEmployeeId != 0 && SettingsHelper.Instance.StartOrganizationSchemaOnB2E == "Supervisor")
            {
                //starts with authenticated employee's supervisor
                var selfModel = list.Where(i => i.EmployeeId == b2eAuthenticatedEmployeeId).FirstOrDefault();
                if (selfModel != null)
                {
                    // Supervisor mode starts at the parent node id of the employee's own node.
                    id = selfModel.PId.Value;
                }
            }
            else if (!string.IsNullOrEmpty(filter.EmployeeId) && filter.EmployeeId != "0")
            {
                // Any exception here is logged and swallowed, leaving id at 0; because of the
                // else-if chain, uniqueId is not tried in that case.
                try
                {
                    //if same employee filtered from search, then start chart with that node.
                    var employeeId = filter.EmployeeId.ToInt();
                    var uniqueModel = list.Where(i => i.EmployeeId == employeeId).FirstOrDefault();
                    if (uniqueModel != null)
                    {
                        id = uniqueModel.Id.Value;
                    }
                }
                catch (Exception ex)
                {
                    ex.LogExceptionToElmah();
                    //not to break the chart
                }
            }
            else if (uniqueId != 0)
            {
                id = uniqueId;
            }

            // With no start and no Level, nothing is trimmed: the full list is returned, without
            // the first PId 0 node when the main node is hidden.
            if (id == 0 && String.IsNullOrEmpty(filter.Level))
            {
                if (!SettingsHelper.Instance.ShowMainNode)
                {
                    list.Remove(list.Where(i => i.PId == 0).FirstOrDefault());
                }

                return list;
            }

            rootList = new List<ScenarioDTO>();
            var counterList = new List<ScenarioDTO>();

            #region Filtrelenen height / depth alanına kadar ya da tüm nodeları getiren kod bloğu
            // When there is no start id, the start becomes the first node with PId 0 if the main
            // node is shown, or else the first child of that top node. rootNodeList holds the
            // start node's direct children.
            var rootNodeList = list.Where(i => i.PId.Value == (id == 0 ? list.Where(a => a.PId == (SettingsHelper.Instance.ShowMainNode ? 0 : list.Where(b => b.PId == 0).FirstOrDefault().Id)).FirstOrDefault().Id.Value : id));
            //Eğerki sayısal olarak bir filtre yapılıp o levele kadar gidileceği zaman onun kontrolü
            //Eğerki restful üzerinden EmployeeId filtresi girildiyse devam et bir üste çıkmaya sakın
            foreach (var item in rootNodeList)
            {
                rootList.Add(item);
            }

            //Eger showmainnode aktif ise id 0 a esit ise burdaki yapıda id 0 a gidilecek yukardan gelen veri atlanacak
            if (filter.Level == "1" && id == 0 && SettingsHelper.Instance.ShowMainNode)
            {
                // With Level "1", drawing from the top and the main node shown, the first child of
                // each start child is also added.
                foreach (var child in rootNodeList)
                {
                    var firstChild = list.Where(i => i.PId == child.Id).FirstOrDefault();
                    if (firstChild != null)
                    {
                        rootList.Add(firstChild);
                    }
                }
            }

            // Breadth-first expansion: counter walks rootList while the list grows. Children found
            // during one generation wait in counterList and are appended when counter reaches the
            // current last index, which also counts one more depth. counterList is never cleared,
            // so the Contains checks keep each node from being added twice. The loop ends when a
            // pass adds nothing new, or when depth reaches Level minus 1 (minus 0 when drawing
            // from the top with the main node shown). For example, Level "3" with a chosen id
            // breaks at depth 2, after the start node's grandchildren and great-grandchildren have
            // been added; with no Level, every descendant is added.
            if (filter.Level != "1")
            {
                var depth = 0;
                var counter = 0;
                for (counter = 0; counter < rootList.Count; counter++)
                {
                    foreach (var point in list.Where(i => i.PId.Value == rootList[counter].Id.Value))
                    {
                        if (!rootList.Contains(point))
                        {
                            counterList.Add(point);
                        }
                    }

                    if (counter == rootList.Count - 1)
                    {
                        foreach (var item in counterList)
                        {
                            if (!rootList.Contains(item))
                            {
                                rootList.Add(item);
                            }
                        }
                        depth++;

                        if (!string.IsNullOrEmpty(filter.Level))
                        {
                            if (depth == (filter.Level.ToInt() - ((id != 0 || !SettingsHelper.Instance.ShowMainNode) ? 1 : 0)))
                            {
                                break;
                            }
                        }
                    }
                }
            }
            #endregion

            //Bunu row listesine 0 index ile insert edince çizim üzerinde bir hata oluyor ve çiziim garip şekilde oluyordu bu metodile cözülüyor
            rootList.Insert(0, list.Where(i => i.Id == (id == 0 ? list.Where(a => a.PId == (SettingsHelper.Instance.ShowMainNode ? 0 : list.Where(b => b.PId == 0).FirstOrDefault().Id)).FirstOrDefault().Id : id)).FirstOrDefault());

            // Both extensions prepend to rootList, which already begins with the start node, so
            // ancestors land ahead of it; neither runs when no start id was found.
            if (filter.ShowEmptyNode && id != 0)
            {
                rootList = GetChartWithEmptyNodes(list, rootList, filter, id);
            }
            else if (!filter.ShowEmptyNode && id != 0)
            {
                // Ancestors are added only when this setting is on and the filter does not ask for
                // sub-employees only.
                if (SettingsHelper.Instance.ShowUpperSupervisorsOnOrganizationSchema)
                {
                    //ExcelReportFilterChart =>Sadece seçilen imajına göre excel raporları oluşturmak için kullanıldığından dolayı
                    //üstte filtrelenen imajın bulunduğu pozisyon başka kategorilere dahil bulunduğunda rapor üzerinde oralarda da gözükmektedir.
                    //Bunu engellemek için bu ve alttaki if bloğundaki default false değerinin verilmesi gerekli çünkü çok ikili kontrol tarafı giriyordu ve alttaki if e girmiyordu 
                    if (!filter.DrawSubEmployeesOnly.Assigned() || !filter.DrawSubEmployeesOnly)
                    {
                        rootList = GetChartWithUpperNodes(list, rootList, filter, id);
                    }
                }
            }

            return rootList;
        }

        #region "Business - PersonalRequest"
        /// <summary>
        /// Pages through position rows of the active scenario that match positionCode, have
        /// OrgMasterManagerId 0, and have no employee, placement history or announcement link.
        /// PerRequestFormId may be empty or equal to personalRequestId, so rows already tied to
        /// this request still appear while rows tied to other requests do not. Each criterion is
        /// ANDed onto the caller's filter, which is changed in place.
        /// </summary>
        public IPagedResult<ScenarioItemDTO> GetEmptyPositionListByActiveChart(string positionCode, int? personalRequestId, FilterDTO filter)
        {
            filter.Criteria &= new NCriteria("ScenarioId", NCrType.Eq, GetActiveScenarioId(), false);
            filter.Criteria &= new NCriteria("PositionCode", NCrType.Eq, positionCode, false);
            filter.Criteria &= new NCriteria("OrgMasterManagerId", NCrType.Equal, 0, false);
            filter.Criteria &= new NCriteria("EmployeeId", NCrType.IsNull, string.Empty, false);
            filter.Criteria &= new NCriteria("Active", NCrType.Eq, 2, false);//1->Aktif Pasif Hepsi, 2->Aktif,3->Pasif
            filter.Criteria &= new NCriteria("PlacedOrgHistoryId", NCrType.IsNull, string.Empty, false);

            //AnnPublish - DN ile açılan boş pozisyonlar için
            filter.Criteria &= new NCriteria("AnnPublishId", NCrType.IsNull, string.Empty, false);

            filter.Criteria &= new NCriteria("PerRequestFormId", NCrType.IsNull, string.Empty, false) | new NCriteria("PerRequestFormId", NCrType.Eq, personalRequestId, false);
            var resultRootEntity = FilterDao.GetPageOf<OrganizationHistoryDetailEntity>(filter);

            // Paging values are copied from the entity page, and each entity is mapped to a
            // ScenarioItemDTO through Injector.
            var result = new PagedResultDto<ScenarioItemDTO>
            {
                TotalCount = resultRootEntity.TotalCount,
                PageNo = resultRootEntity.PageNo,
                PageSize = resultRootEntity.PageSize,
                Items = resultRootEntity.Items.Select(e => Injector.InjectFrom<ScenarioItemDTO>(new ScenarioItemDTO(), e, false)).ToList()
            };
            return result;
        }

        #endregion

        #region "MyTeam Methods"
        ///Employee'nın organizasyon şemasındaki aktif imajı çekiliyor
        public int GetActiveScenarioId()
        {
            return _repository.GetActiveScenarioId();
        }

        /// <summary>
        /// Each name falls back to an empty string when the related record is missing or its name
        /// is null or empty, so none of these six fields is left null.
        /// </summary>
        public PositionDetailDTO GetPositionDetail(int incKeyNo)
        {
            PositionDetailDTO result = new PositionDetailDTO();

            var model = _repository.GetPositionDetail(incKeyNo);
            result.NameSurname = model.Employee != null && !string.IsNullOrEmpty(model.Employee.NameSurname) ? model.Employee.NameSurname : string.Empty;
            result.SupervisorNameSurname = model.Supervisor != null && !string.IsNullOrEmpty(model.Supervisor.NameSurname) ? model.Supervisor.NameSurname : string.Empty;
            result.SecSupervisorNameSurname = model.SecondSupervisor != null && !string.IsNullOrEmpty(model.SecondSupervisor.NameSurname) ? model.SecondSupervisor.NameSurname : string.Empty;
            result.Department = model.Department != null && !string.IsNullOrEmpty(model.Department.Name) ? model.Department.Name : string.Empty;
            result.Position = model.Position != null && !string.IsNullOrEmpty(model.Position.Name) ? model.Position.Name : string.Empty;
            result.Grade = model.Grade != null && !string.IsNullOrEmpty(model.Grade.Name) ? model.Grade.Name : string.Empty;

            return result;
        }

        public IList<int> GetEmployeesByOrgMasterAndLevel(int? orgMasterId, int level)
        {
            return _repository.GetEmployeesByOrgMasterAndLevel(orgMasterId, level);
        }

        public IList<int> GetAllEmployeesSmallerThanLevelByOrgMaster(int? orgMasterId, int level)
        {
            return _repository.GetAllEmployeesSmallerThanLevelByOrgMaster(orgMasterId, level);
        }

        /// <summary>
        /// Narrows the caller's filter, changed in place, to the team's employee ids and hands it
        /// to the employee search, so the caller's paging and other criteria still apply.
        /// </summary>
        public IPagedResult<EmployeeCustomSearchDTO> GetMyTeam(MyTeamFilterDTO myTeamFilter, FilterDTO filter)
        {
            var employeeIdList = GetMyTeamEmployeeIdList(myTeamFilter);

            filter.Criteria &= new NCriteria("EmployeeId", NCrType.In, employeeIdList.ToArray(), false);

            return _employeeBusiness.GetEmployeeCustomSearchList(filter);
        }

        /// <summary>
        /// The team is resolved from the employee's organisation master id. Level 0 uses the
        /// drop-down level derived from the employee's maximum level, and IncludeLowerThanLevel
        /// uses the requested level; both go through the smaller-than-level query. Any other
        /// request asks for that exact level.
        /// </summary>
        public IList<int> GetMyTeamEmployeeIdList(MyTeamFilterDTO myTeamFilter)
        {
            var absenceBusiness = new AbsenceBusiness();
            var orgMasterId = EmployeeAbsenteeDAO.GetOrganizationSchemaMasterIdByEmployeeId(myTeamFilter.EmployeeId);
            var maxLevel = absenceBusiness.GetMaxLevelConnectedToEmployee(myTeamFilter.EmployeeId);
            var dropDownMaxLevel = absenceBusiness.GetDropDownLevel(myTeamFilter.EmployeeId, maxLevel);

            IList<int> employeeIdList = new List<int>();
            if (myTeamFilter.Level == 0)
            {
                employeeIdList = GetAllEmployeesSmallerThanLevelByOrgMaster(orgMasterId, dropDownMaxLevel);
            }
            else if (myTeamFilter.IncludeLowerThanLevel)
            {
                employeeIdList = GetAllEmployeesSmallerThanLevelByOrgMaster(orgMasterId, myTeamFilter.Level);
            }
            else
            {
                employeeIdList = GetEmployeesByOrgMasterAndLevel(orgMasterId, myTeamFilter.Level);
            }
            return employeeIdList;
        }
        #endregion
    }
}
