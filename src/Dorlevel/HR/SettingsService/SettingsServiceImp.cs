/*
 * Stores string settings in a file-backed DB at ServiceConfig.FileLocation, passing every key
 * through an MD5 hash before any read or write. Each write calls DB.Insert and then waits on
 * DB.WaitForCompletion before returning. The counter methods read, parse, adjust and reinsert the
 * value under one static lock, and Append does the same read-modify-write on strings.
 */
using Dorlevel.HR.SettingsService.Contracts;
using Dorlevel.HR.SettingsService.Contracts.BinaryRage;

namespace Dorlevel.HR.SettingsService
{
    internal class SettingsServiceImp : ISettingsService
    {
        /// <summary>
        /// Because it is static, this one lock serializes IncrBy and DecrBy across every instance
        /// of the class.
        /// </summary>
        private static readonly object CounterLock = new object();

        /// <summary>
        /// All public members address entries through this hash, so the DB holds hashed keys rather
        /// than the caller's keys.
        /// </summary>
        private static string GetHashedKey(string key)
        {
            return Key.GenerateMD5Hash(key);
        }

        public void Set(string key, string value)
        {
            // A null key makes Set return without writing anything.
            if (key == null) return;
            DB.Insert(GetHashedKey(key), value, ServiceConfig.FileLocation);
            DB.WaitForCompletion();
        }

        public string Get(string key)
        {
            return DB.Get<string>(GetHashedKey(key), ServiceConfig.FileLocation);
        }

        public void Remove(string key)
        {
            DB.Remove(GetHashedKey(key), ServiceConfig.FileLocation);
        }

        public bool Exists(string key)
        {
            return DB.Exists(GetHashedKey(key), ServiceConfig.FileLocation);
        }

        public int Incr(string key)
        {
            return IncrBy(key, 1);
        }

        public int IncrBy(string key, int increment)
        {
            lock (CounterLock)
            {
                string hashedKey = GetHashedKey(key);
                if (DB.Exists(hashedKey, ServiceConfig.FileLocation))
                {
                    string val = DB.Get<string>(hashedKey, ServiceConfig.FileLocation);
                    // The stored value must be an integer string, or int.Parse throws.
                    int intVal = int.Parse(val);
                    intVal += increment;
                    DB.Insert(hashedKey, intVal.ToString(), ServiceConfig.FileLocation);
                    DB.WaitForCompletion();
                    return intVal;
                }
                // An absent key counts as zero, so IncrBy("x", 5) on a new key stores "5" and
                // returns 5.
                DB.Insert(hashedKey, increment.ToString(), ServiceConfig.FileLocation);
                DB.WaitForCompletion();
                return increment;
            }
        }

        public int Decr(string key)
        {
            return DecrBy(key, 1);
        }

        public int DecrBy(string key, int decrement)
        {
            lock (CounterLock)
            {
                string hashedKey = GetHashedKey(key);
                if (DB.Exists(hashedKey, ServiceConfig.FileLocation))
                {
                    string val = DB.Get<string>(hashedKey, ServiceConfig.FileLocation);
                    int intVal = int.Parse(val);
                    intVal -= decrement;
                    DB.Insert(hashedKey, intVal.ToString(), ServiceConfig.FileLocation);
                    DB.WaitForCompletion();
                    return intVal;
                }
                // An absent key counts as zero, so DecrBy("x", 3) on a new key stores "-3" and
                // returns -3.
                DB.Insert(hashedKey, (-decrement).ToString(), ServiceConfig.FileLocation);
                DB.WaitForCompletion();
                return -decrement;
            }
        }

        public int Append(string key, string value)
        {
            string hashedKey = GetHashedKey(key);
            if (DB.Exists(hashedKey, ServiceConfig.FileLocation))
            {
                string val = DB.Get<string>(hashedKey, ServiceConfig.FileLocation);
                // Concatenating null leaves the stored string unchanged.
                val += value;
                DB.Insert(hashedKey, val, ServiceConfig.FileLocation);
                DB.WaitForCompletion();
                // Returns the new total length, so "ab" with "cde" appended returns 5.
                return val.Length;
            }
            // A null value on a new key stores an empty string and returns 0.
            string initial = value ?? "";
            DB.Insert(hashedKey, initial, ServiceConfig.FileLocation);
            DB.WaitForCompletion();
            return initial.Length;
        }

        public bool Ping()
        {
            // Returns true without touching storage.
            return true;
        }
    }
}
