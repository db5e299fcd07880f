using System;
using System.Configuration;
using System.Net.Http;
using BrinoRio.RestService;
using Microsoft.Owin.Hosting;
using Npgsql;

namespace Dorlevel.Tests.Services
{
    // The ERP-side REST service (064) as RestApiManager.Start hosts it: WebApp.Start<Startup> on a port of the test's own.
    // Its repositories (002 BaseRepository) take the connection string "DBConnection" of the application's config, here
    // the test PostgreSQL (added to the test's config at run time); a repository's database is a PostgreSQL schema.
    internal sealed class RestServiceHost : IDisposable
    {
        private static readonly object ConfigLock = new object();
        private readonly IDisposable webApp;

        public RestServiceHost()
        {
            int port = TestPorts.Next();
            var options = new StartOptions();
            options.Urls.Add("http://127.0.0.1:" + port);
            webApp = WebApp.Start<Startup>(options);
            Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri("http://127.0.0.1:" + port + "/") };
        }

        public HttpClient Client { get; private set; }

        internal static string TestDatabase()
        {
            string connectionString = Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG");
            if (string.IsNullOrEmpty(connectionString))
                return null;
            connectionString += ";Enlist=false";
            lock (ConfigLock)
            {
                if (ConfigurationManager.ConnectionStrings["DBConnection"] == null)
                    ConfigurationManager.ConnectionStrings.Add(new ConnectionStringSettings("DBConnection", connectionString));
            }
            return connectionString;
        }

        internal static void Execute(string connectionString, string sql)
        {
            using (var connection = new NpgsqlConnection(connectionString))
            {
                connection.Open();
                new NpgsqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Client.Dispose();
            webApp.Dispose();
        }
    }
}
