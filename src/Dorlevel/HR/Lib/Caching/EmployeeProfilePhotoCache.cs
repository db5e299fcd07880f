using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Api;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Dorlevel.HR.Lib.Caching
{
    /// <summary>
    /// Cache of employee's profile picture so that it's not read from DB every time.
    /// </summary>
    public sealed class EmployeeProfilePhotoCache
    {
        /// <summary>
        /// A single lock covers all ids, so a database load for one missing employee makes other
        /// missing-id lookups wait.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// Loads every employee once, when the type is first used. An exception here surfaces as
        /// TypeInitializationException on every later use of the type.
        /// </summary>
        static EmployeeProfilePhotoCache()
        {
            ReloadCacheObjects();
        }

        #region PUBLIC methods

        /// <summary>
        /// May trigger a full reload from the database if the cached dictionary has expired.
        /// </summary>
        public static ConcurrentDictionary<int, EmployeeProfilePhotoDTO> GetAll()
        {
            return GetCacheObject();
        }

        /// <summary>
        /// Double-checked lookup: the first read takes no lock. On a miss the cache is read again
        /// inside the lock, so concurrent misses for the same id hit the database once. Returns
        /// null if the employee is not in the database either. Such misses are not cached, so each
        /// later request for that id queries the database again.
        /// </summary>
        public static EmployeeProfilePhotoDTO Get(int employeeId)
        {
            var employee = GetFromCache(employeeId);

            if (employee.NotAssigned())
                lock (_lock)
                {
                    employee = GetFromCache(employeeId);

                    if (employee.NotAssigned())
                    {
                        TryPutEmployeeIntoCacheFromDB(employeeId);
                        employee = GetFromCache(employeeId);
                    }
                }

            return employee;
        }

        #endregion PUBLIC methods

        #region PRIVATE methods

        private static EmployeeProfilePhotoDTO GetFromCache(int employeeId)
        {
            EmployeeProfilePhotoDTO emp;

            // TryGetValue leaves emp null on a miss.
            GetCacheObject().TryGetValue(employeeId, out emp);

            return emp;
        }

        private static void TryPutEmployeeIntoCacheFromDB(int employeeId)
        {
            EmployeeProfilePhotoDTO emp = GetEmployeeFromDB(employeeId);

            // Not found: log it and leave the cache unchanged; the caller then reads null.
            if (emp.NotAssigned())
            {
                NTrace.Instance().Error(string.Format(LangEmployee.ProfilePhotoByIdNotFound.Translate(), employeeId), false);
                return;
            }

            PutEmployeeIntoCache(emp);
        }

        private static EmployeeProfilePhotoDTO GetEmployeeFromDB(int employeeId)
        {
            var emp = Framework.Core.DataAccess.BaseDAO.Get<EmployeeProfilePhotoAllEntity>(employeeId);

            if (emp.NotAssigned())
                return null;

            return MapToDto(emp);
        }

        /// <summary>
        /// Adds or overwrites the entry, then saves the whole dictionary again with a fresh
        /// 10-minute absolute expiry.
        /// </summary>
        private static void PutEmployeeIntoCache(EmployeeProfilePhotoDTO emp)
        {
            var allEmployees = GetCacheObject();

            allEmployees[emp.EmployeeId] = emp;

            SaveCacheObj(allEmployees);
        }

        private static ConcurrentDictionary<int, EmployeeProfilePhotoDTO> GetCacheObject()
        {
            // A missing entry (expired or evicted) causes all employees to be reloaded before the
            // read.
            if (NCache.Current.Get<ConcurrentDictionary<int, EmployeeProfilePhotoDTO>>(_cacheKey).NotAssigned())
                ReloadCacheObjects();

            return NCache.Current.Get<ConcurrentDictionary<int, EmployeeProfilePhotoDTO>>(_cacheKey);
        }

        /// <summary>
        /// Builds a new dictionary from all rows and replaces the cached one, discarding entries
        /// added one at a time. If two rows share an EmployeeId, the last one wins.
        /// </summary>
        private static void ReloadCacheObjects()
        {
            var dict = new ConcurrentDictionary<int, EmployeeProfilePhotoDTO>();

            var emps = Framework.Core.DataAccess.BaseDAO.GetAll<EmployeeProfilePhotoAllEntity>();

            foreach (var emp in emps)
            {
                dict[emp.EmployeeId] = MapToDto(emp);
            }

            SaveCacheObj(dict);
        }

        /// <summary>
        /// Photos are kept as Base64 text (for example, 3 bytes become 4 characters). Null photo
        /// bytes become the built-in blank image, so ProfilePhoto is never null.
        /// </summary>
        private static EmployeeProfilePhotoDTO MapToDto(EmployeeProfilePhotoAllEntity emp)
        {
            return new EmployeeProfilePhotoDTO
            {
                EmployeeId = emp.EmployeeId,
                NameSurname = emp.NameSurname,
                ProfilePhoto = (emp.ProfilePhoto != null) ?
                    Convert.ToBase64String(emp.ProfilePhoto) :
                    _blankProfilePhoto
            };
        }
            
        private static void SaveCacheObj(ConcurrentDictionary<int, EmployeeProfilePhotoDTO> cacheObj)
        {
            // Absolute expiry: the dictionary is dropped 10 minutes after the last save, however
            // often it is read.
            NCache.Current.Put(_cacheKey, cacheObj, TimeSpan.FromMinutes(EmployeeCacheExpirationTimeMinute), ExpirationType.Absolute);
        }

        #endregion PRIVATE methods

        #region PRIVATE constants

        /// <summary>
        /// The one key under which the whole dictionary is stored.
        /// </summary>
        private const string _cacheKey = "EmployeeProfilePhotoCacheKey";

        private const int EmployeeCacheExpirationTimeMinute = 10;

        /// <summary>
        /// Kept already Base64-encoded so it matches the format MapToDto produces.
        /// </summary>
        private const string _blankProfilePhoto = "iVBORw0KGgoAAAANSUhEUgAAAPoAAAD7CAIAAADM0h7PAAAAA3NCSVQICAjb4U/gAAAAlnpUWHRSYXcgcHJvZmlsZSB0eXBlIEFQUDEAAHicVY5BDsMgDATvvIInjG0w8BxUkSpS1Vb5/6EHSNvsZaVZa9fhPp7j2G/xfby2/TFCjDFGkRpSS007UJlSMEFQoCzk073VQgJk8cFFGW9uLsV8XhhAmz2JhUxNDaTPfHV9PXf+N/L51yldmf46s1qzuth1S2w+AUD4AOdVNXTvLP3VAAAQw0lEQVR4nO2d23ajuhJFJRBXJ53+/8/r/oKdm8EGcR7WcbUifCE2Dlha82GPdLbjKGZSlIqS0H/+/FFKaa0VIQe01n3f6wNJkmit27ZN03Tpod2ESZJEKWWtXXokZC3Ab2ttkiTDMFhroUeapo8eFg1OYkhPiFJqGIb9fg+zEd2VUtZarfVDh0WttcmyTE5fQhS0MEYpZa0dhmEYBslhHj0smr7vcdlaeiRkReCaD9ER1/HPpcd1KwlFJ2PECqTvfd8vO565MAztZAwCuda667pHn566UHQSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFB3UlEUHcSEdSdRAR1JxFhlh5A+Git5ethGCa+csrryXeh7vdlGIZhGOCx1nosNLDWaq1dufH1qdeT66DudwGKa62TJIHx1tphGJLkePYo54P3HUb3eaHudwGhWiK01toYo7W21rov82ym3PeGut8FN2+R6K5OZ+e4CCjHeKYx94C634Vbwrab6HtXA3Ij1P0uyLwzTVNjTJZleZ6naZokiVeoGYah7/vPz098Ya1Flo8LAmP8vFD3u5AkSZ7nZVkWRWHM/z9kKdG4DMNgjKmqylq73+93u13btvv9nnH9Hui/f/8uPYYHQGvd932SJEmSuDUWd0qKbxpjyrKs6xqx/IrfNQxD0zRN08B77wxhgfIWGN0nIcn3MEIKjojodV0XRTGOzUdD+/hX4N2qqsrzvOu6pmk+Pz93ux1OHpnXMvZfB3WfhGiNf7qzSfyvoijc1CVNU/dn1eR4LGdFmqaS9398fLRt615eZv8DI4G6T8KtKuoD8NgYUxRFVVVFUeBl1tor0pijvQZpmlZVlWXZ+/v75+eniM5k5jqo+zdw4zQy+DRN67rebDYI55JsuD81RU0v1fHUN8a8vLxkWfb6+tp1nTGGAf46qPskvLs/cD3Lsufn56Io3NTFvfk/PQZffGWSJHVdD8Pw8fGx2+2umwQT6j4JV2L8N8/zzWbz9PSEF7jJPZIZtznMfc2Z3zK+G4VJsDqUfTabDd6f0f06GCQmgdtDIn2SJFVVbTabcQ+j+trv9d37qR6e1ijayDlGvgt1n4R7g1Oc82o1Xt3G+6a6an4pSYucQsaYzWZT17U6nHhMbKbDT2oSuMOPL4qiqOvaawf4SXBtQSHIHriYKRFF3acjPTBlWZZluaBbUuZP05Q3Wb8FdZ+EtAwURVEUxdLD+TcSFIUWvNQ8FtR9KkmS4KZPnuf4zrKrMbIscwO8tBiQM1D3SaC2mGVZURRn1mr8GJgES8+CNPAsNZ5HgbpPBRPENE3diuTiQ3IDPLkIdZ8EbvcgjZFdAxaUDJUiBPgsy2SQS43nUaDuk9Bal2Xp9rjL/c6lxoOgjmvO+A4uOQp1nwTaccc3khZHWu3VCpKr9UPdL4N7mVmWSVxfekRfGhaMMTJhXXRQDwB1v8wKldLOlmMoGa3hJFw/1P0yWussy9bWmiJ+Y4GsWlOKtVrWdQjXCeaF6tCSpVYT4wUMj7pfhLpPwrPc2/FrWbSzE+XSY1k71P0y8Elaz9djlVspWs+o1gx1n4rU++Su6oLJw3hZCXtmpkDdLzPOE1aVJa/wbsBqoe6TkGR9nRF0naNaIdR9EmtbRSE9arJ56tIjegyo+2Vk5Z5ak/HKGYwMj5yHul8GunsJw3ryh6PDI0eh7pcZhmG32yFhWEnF3avMdF3HfGYK1P0y8MmNoIvr7sLcfTrUfRJ93+92O2+TsKUHpZRS1tqmaVY1pDVD3ScxDAOeqOE2Zi2ol9xGxZVnbYWj1ULdJwHd27ZVSo33sltkPKDrOplXUPeLUPdJoPqx2+1WsrwDjQyYQ2PRKjOZKVD3qVhr8bAktXQmow6bCfd9j8RdrWz2vFqo+zfY7/dN0+DrxcM8Jqk4/by9V8kpqPskZKeNpmm2261aQaLcti0eXyMraBngL0LdpwKlEOBFsqUGg8yqbVs5D6n7FKj7VOBT3/fb7RYPuXZLNO4TNebVbvxu1trPz09cZNyXLX7BWT/UfSpY06S17rpuu92iKKkOz2nC/8JT3mfXbtwysN1uUZBxHytCLsJnM01CYidifNM08txgySVkBffsvxdtAigHtW379vaGWvvaNkdYP/y8piLbMsLppmne39/RWXB04fYsyDkG13e73fv7+3a7ldNPHt0x128MG+o+FVlRIXnL5+fnf//9h6wGAXj2u5tut2PXda+vr03TGGPcc4zJzHSo+yT0AWtt13XqsBVH27avr6+YuaZpOvvtJ2xgprVumsY9tWQZobtHJLkIc/epYA4qO3DAbK1127Z933ddh2dnz7uPJH7XdrtFvg6tkVN5L8Nlh1nNeaj7VER3ySLkO13Xvb29dV339PSU5/lcriOTeXt7w9VDbJatrnEySDmIpfeLUPepjLfLcx96ilr4fr/Hc/nOSy9vcuo1fd/v9/vdbvf6+qpGO9vgx6XML7Pnxfs01w91vwnXfmvtbrfruq5pmrIssyzL81x2hXdb0j3LvTfBO2y32/1+zznovFD3W3GnjChWogc9TdM8z/M8z7IsyzL3aQjjH0c4b9sWDb2sLd4J6n4TXrqMGqUkG03TtG2bpqkxBpHe26oXEwD08fZ9D9HlnRnaZ4e634q7w5H8UxJ9LIPa7/en+ii9KC4zTsAK47xQ95tw7/LI4lHchFInMnUP98cH54mtkh39wF8RD9R9Hrzcwz0BTn1HcLtu3PoPXZ8d6n4TCMBuwu1tCiCWy50g7x2814v6PzP+2KDuN+HJqr6W592E/tTUc/xNd/orD8lhpJ8F6n4T+tjjs73Qrr4G74tvqJxrAvpz3FNlfIKR6VD3m5A+Am+6Oe5pwRduMuPeW0VHgNtTKam8+1aM8TdC3W9Ccnc3aZFulonRHaV3mafKFePoith1PvrvUaDut+IVIpXzPErhTJOM1GSGr7vIi/3em1D0W6DuN+HWZNTXcJ4eMMagj9KbrbqnB3YY7roOiznGOyW5t58Uc/droe434T7QNE1TtMcYY4qi0A4X30c6eNEittvt0G2Gqaq7zYF4f9e/K1So+01orYsDWZa5OfqpvOXo+0jeguXeeZ6rw+pYtI61bSs7/ZKroe5fkLRbliwpJ/RKWJVux7quj3YKTCyxn0drbYwxxlRVZa3Fjk5N04x3uB7f25JrDpIotsID/ffv36XHsCIkOUEkFt2lYSvP87IsEculp+UnM2l4//HxIYm+nIduJcfN9dlqJjC6fwFmS8ItnV5JkpRlWdd1URSeOj88a0ySBCebBPv9ft/3fZIkWNSnvq7d/vkRrhnqfhIEyyzLiqKoqgpLNOR/qRMt6fPG+1PvhjkDsilIj+ReKphuDUfuAxDq/g+pjSDAQ/S6rvM8d7OaMxtd3GMqeWoagN+FWlBVVR8fH7L/tXeS0HWBuv9DehvTNC2KAjm6MUY5zQLnfxxfzJg8HK3Tux5jVMaYX79+QXoUMbGlnoR55jOAuvuI6LKbwPB1py53D1T5qR9IlN13hs2SXGGEWB+IZd1t26Jar7lMxIG6/0NrjfloWZZuIBfp3XKNOlZHn911KbzIb5Tyojp2jqVpiuwLu3LjaYEsywiR6o4cXaZxwzDkeV5V1a9fv878yBm57xTUx1Wgi78Usw70LyC3UYe/Vy5K0TYjxKi7e6RlwlfX9WazWXhkcyA3yDabTZ7n7+/vHx8fqFS6f3JsooPodJfKNKrU1tqiKJ6fn6uqWnpoM+DdUTLGPD09IcxLKu/eiootp49Od4CLe5IkdV0/PT0VRaEO87+lhzYPcpMViU2SJO/v77KXarQBPjrdpcUFcf3l5cUYE8yddjdy4/KFv6uua6UUWg/kxsLSg12Ahz/A16G1fnp6en5+RlldjSaFj8vR9gGk8vL3RludjDG6a62rqsKxR6iTBf8BxDy3TqqcGTnKrMMwSIFyyVEuRCAh7RSDg3zTGPP792+EN+msCsN1+TOH0ZpAmatsNht5FsOig12AwKO7G9vwnbIsX15ephSwHxG35V2+8PZhLctSa42nJGRZFlWTcOC6u0EOrbOIbUuPa0mSJMmyrCxLtM4rpzneLVMGSfgHXqIaitBeg0CcpGlaVZW7FGt8WQiSwA+86zqaSZYdz0pAPb6qKiwhd6et3jwnMMLXHQevLMvNZqO5atMBlzuUp+QWW8Cuq+B1l5YYyWHCPpxTcD8BLL2Vmw8q9M8ncN2VUqi+oU1AyhSR467rq+u6qir3uhdw+h647rIGT2vd9/3w9RGNEaIPqEOajudGKeccoO6PgbvsSLJ2PNpXKSXPvmNlBshSlaqq3ObngPOZcA682+sn5QV3+wAQ8LG8DgQI7PUX/IcTiO7uzXO5h4rNYcbJevAH9VtA9zzPMb0Jm0B0B17SiQ0FvJYpchRjjOxxydz98dCHDRa9+4VhT8WuA9dDbMwddlAIRPdxpwfyUc5Kp4PosPQo7ksgNrghXBrCcHWOdqHadLBqG9sas0XsMRhH91OxKuDDeTWSz4QdFwLR3V1aL0dOFqp5Lw77iH4L98xH+sfo/khE0sh6D7TD0mO5F0HpLmFJHv217HgeCClbhd1TFI7u3mI86n4FjO4PhhwqliCn427Uwej+GIjo3j695FsEHNpVSLq7BFxbuAfexxXwpxfUXTRph1ShR6m5iK1KG050Rw4jW4KR6XiJX8DRPRzdCbkIdScRQd1JRFB3EhHUnUQEdScRQd1JRASlu5TelVLBL7ucneHrw8GDJCjdPcI+cnci7A8tZN3JFMbXwICND1b3gI/ZXQn7cwtT97CP2Yx4a1UXHMnPEJTuwW+CNTuxfVZB6U6uICrjqTuJiKB0Z6H9CsbbUQUc74PSndxO2CEjQN3DPmD3w3sSRJAEqLsK/ZjNyzh1CfijC0T3o+lmwIftfoT9oQWiO/CkD3jKdT/C/tCC0l0Iu7xAriZA3Sn6t2CL2OPhHrPBYcEhPQrjLcKpOyEhEJTuDOfkPEHp7hHwRZlcR8i6E+IRsu7Mba4g7Cl+ULoze7mRgEUHQelObofR/QFwH1CDLd77vmewv4jXBRn8o8gCeXrHMAzWWuU8JL7ruqZp+ISm8+CJnNZafHp93/d9j+8sPbS7EIjuaZq6l+D9fo/oHuphmwtrrQQIfAH1Qw0TgejuXo7xnb7vcQgXHdcDIGFC1DfGhBomAtFdnXiqFnU/j7eTJqJGwB9aILqL2dZaCfMBVxjmou97fCGT1LA/tEB0R6YuOaiUaMI+eLPgPn5ZHT405u6rxstbUKgJ+LDNiMxQvUix9LjuQji6u1/EsFX5LOB66M7yQxUdMPiRiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4igrqTiKDuJCKoO4kI6k4i4n/fRrK1Fj71ggAAAABJRU5ErkJggg==";

        #endregion PRIVATE constants
    }
}
