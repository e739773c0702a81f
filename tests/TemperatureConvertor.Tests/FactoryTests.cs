/*
 * Tests two Factory helpers: a byte round trip of a struct, and building a WebProxy from the
 * shared proxy settings.
 */
using System;
using System.Net;
using Xunit;

namespace TemperatureConvertor.Tests
{
    public class FactoryTests
    {
        struct Sample
        {
            public int Number;
            public double Reading;
        }

        [Fact]
        public void RawDeserializeGivesBackTheSerializedStructOrNullWhenTooShort()
        {
            Sample sample = new Sample { Number = 42, Reading = -40.5 };
            byte[] raw = Factory.RawSerialize(sample);

            // Default struct equality compares fields by value, so both Number and Reading must
            // come back intact.
            Assert.Equal(sample, (Sample)Factory.RawDeserialize(raw, typeof(Sample)));
            // One byte short must give null rather than a partly filled struct.
            Assert.Null(Factory.RawDeserialize(new byte[raw.Length - 1], typeof(Sample)));
        }

        [Fact]
        public void GetProxyTakesAddressAndCredentialsFromTheSettingsOrGivesNull()
        {
            // These writes change the shared settings object for later tests too, which is why
            // test parallelization is off for the assembly.
            ISettings settings = Factory.ProxySettings;
            settings.ProxyServer = "proxy.test";
            settings.ProxyPort = 3128;
            settings.UserName = "ada";
            settings.Password = "secret";
            settings.Domain = "lab";

            WebProxy proxy = Factory.GetProxy();
            NetworkCredential credential = (NetworkCredential)proxy.Credentials;
            Assert.Equal(new Uri("http://proxy.test:3128/"), proxy.Address);
            Assert.Equal("ada", credential.UserName);
            Assert.Equal("secret", credential.Password);
            Assert.Equal("lab", credential.Domain);

            // An empty server name is the case in which GetProxy returns null.
            settings.ProxyServer = "";
            Assert.Null(Factory.GetProxy());
        }
    }
}
