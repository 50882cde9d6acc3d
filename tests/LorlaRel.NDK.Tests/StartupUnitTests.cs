using LorlaRel.NDK;
using Xunit;

// The library's static start-up run from parallel test classes at once crashed Mono now and then
// (a SIGSEGV at the start of the run): the classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
