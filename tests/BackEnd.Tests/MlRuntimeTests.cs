using Xunit;

namespace BackEnd.Tests
{
    public class MlRuntimeTests
    {
        [Fact]
        public void BroadcastLanguageChangedReachesSubscriber()
        {
            int calls = 0;
            MlRuntime.MlRuntime.LanguageChangedDelegate handler = () => calls++;
            MlRuntime.MlRuntime.LanguageChanged += handler;
            try
            {
                MlRuntime.MlRuntime.BroadcastLanguageChanged();
            }
            finally
            {
                MlRuntime.MlRuntime.LanguageChanged -= handler;
            }
            Assert.Equal(1, calls);
        }
    }
}
