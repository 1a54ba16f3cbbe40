using Xunit;

namespace OZEmodelace.Tests
{
    public class StartTests
    {
        [Fact]
        public void Smoke()
        {
            FDefining form = new FDefining();
            Assert.Equal(8, form.lvSources.Items.Count);
        }
    }
}
