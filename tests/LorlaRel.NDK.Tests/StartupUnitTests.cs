using LorlaRel.NDK;
using Xunit;

namespace LorlaRel.NDK.Tests
{
    public class StartupUnitTests
    {
        [Fact]
        public void GpsFactoryHandsTheNmeaSentenceOnThroughItsEventArgs()
        {
            const string sentence = "$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47";
            var args = (TGIS_GpsNmeaMessageEventArgs)
                TGIS_GpsNmeaMessageEventArgs.NmeaMessageEventArgsFactory.Instance.CreateEventArgs(sentence);

            Assert.Equal(sentence, args.NmeaMessage);
        }
    }
}
