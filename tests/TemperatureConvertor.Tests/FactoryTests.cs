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

            Assert.Equal(sample, (Sample)Factory.RawDeserialize(raw, typeof(Sample)));
            Assert.Null(Factory.RawDeserialize(new byte[raw.Length - 1], typeof(Sample)));
        }
    }
}
