using System;
using System.Collections.Generic;
using System.ServiceModel;
using Dorlevel.HR.SettingsService;
using Dorlevel.HR.SettingsService.Contracts;
using Xunit;

namespace Dorlevel.Tests.Services
{
    // SettingsStore's address and channel factory are static, and SettingsHelper (HRMain tests, in this collection) calls it too
    [Collection("PostgreSQL")]
    public class SettingsServiceTests
    {
        [Fact]
        public void StoreSetsAndGetsAValueThroughTheServiceOnLoopback()
        {
            string address = "//127.0.0.1:" + TestPorts.Next() + "/SettingsServiceTest/";
            ServiceHost host = new ServiceHost(typeof(SettingsServiceImp), new Uri("net.tcp:" + address));
            host.AddServiceEndpoint(typeof(ISettingsService), new NetTcpBinding(SecurityMode.None), "");
            host.Open();
            try
            {
                SettingsStore.SettingsServiceAddr = address;
                string key = "calendarSettings" + Guid.NewGuid().ToString("N");

                Assert.True(SettingsStore.Ping());
                Assert.Equal(Status.NotFound, SettingsStore.Get(key).Status);

                SettingsStore.Set(key, new List<string> { "a", "b" });

                Assert.True(SettingsStore.Exists(key));
                Assert.Equal(new List<string> { "a", "b" }, SettingsStore.Get<List<string>>(key));

                SettingsStore.Remove(key);
                Assert.False(SettingsStore.Exists(key));
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void StoreAnswersErrorAndNoPingWhenTheServiceIsDown()
        {
            SettingsStore.SettingsServiceAddr = "//127.0.0.1:" + TestPorts.Next() + "/NoSettingsService/";

            Assert.False(SettingsStore.Ping());
            Assert.Equal(Status.Error, SettingsStore.Get("any").Status);
            Assert.Null(SettingsStore.Get<List<string>>("any"));
        }

        [Fact]
        public void CountersStartFromTheStepOnAMissingKeyAndThenAdd()
        {
            var service = new SettingsServiceImp();
            string key = "counter" + Guid.NewGuid().ToString("N");

            Assert.Equal(3, service.IncrBy(key, 3));
            Assert.Equal(4, service.Incr(key));
            Assert.Equal(2, service.DecrBy(key, 2));
            Assert.Equal(-1, service.Decr("down" + key));
            Assert.Equal("2", service.Get(key));
        }

        [Fact]
        public void AppendReturnsTheLengthOfTheNewValue()
        {
            var service = new SettingsServiceImp();
            string key = "text" + Guid.NewGuid().ToString("N");

            Assert.Equal(3, service.Append(key, "abc"));
            Assert.Equal(5, service.Append(key, "de"));
            Assert.Equal("abcde", service.Get(key));
        }
    }
}
