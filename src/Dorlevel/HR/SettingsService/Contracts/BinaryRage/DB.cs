using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;

namespace Dorlevel.HR.SettingsService.Contracts.BinaryRage
{
    /// <summary>
    /// Dosya tabanlı anahtar-değer deposu: her anahtar, verilen klasör altında ikili (binary) serileştirilmiş bir dosyadır.
    /// Insert yazmayı arka planda başlatır; WaitForCompletion bekleyen yazmaların bitmesini bekler.
    /// </summary>
    public static class DB
    {
        private static readonly object syncRoot = new object();
        private static readonly List<Task> pending = new List<Task>();

        private static string GetPath(string key, string filelocation)
        {
            string folder = string.IsNullOrEmpty(filelocation) ? AppDomain.CurrentDomain.BaseDirectory : filelocation;
            return Path.Combine(folder, key);
        }

        public static void Insert<T>(string key, T value, string filelocation)
        {
            string path = GetPath(key, filelocation);
            lock (syncRoot)
            {
                Task previous = pending.Count > 0 ? pending[pending.Count - 1] : Task.FromResult(0);
                pending.Add(previous.ContinueWith(_ => Write(path, value)));
            }
        }

        private static void Write<T>(string path, T value)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string temp = path + ".tmp";
            using (FileStream stream = File.Create(temp))
            {
                new BinaryFormatter().Serialize(stream, new Box { Value = value });
            }
            lock (syncRoot)
            {
                if (File.Exists(path))
                    File.Delete(path);
                File.Move(temp, path);
            }
        }

        public static void WaitForCompletion()
        {
            Task[] tasks;
            lock (syncRoot)
            {
                tasks = pending.ToArray();
                pending.Clear();
            }
            Task.WaitAll(tasks);
        }

        public static T Get<T>(string key, string filelocation)
        {
            WaitForCompletion();
            string path = GetPath(key, filelocation);
            lock (syncRoot)
            {
                if (!File.Exists(path))
                    return default(T);
                using (FileStream stream = File.OpenRead(path))
                {
                    return (T)((Box)new BinaryFormatter().Deserialize(stream)).Value;
                }
            }
        }

        public static void Remove(string key, string filelocation)
        {
            WaitForCompletion();
            string path = GetPath(key, filelocation);
            lock (syncRoot)
            {
                if (File.Exists(path))
                    File.Delete(path);
            }
        }

        public static bool Exists(string key, string filelocation)
        {
            WaitForCompletion();
            return File.Exists(GetPath(key, filelocation));
        }

        [Serializable]
        private class Box
        {
            public object Value;
        }
    }
}
