using RaldaVel.Class;
using Xunit;

namespace RaldaVel.Tests
{
    public class VKLangTests
    {
        [Fact]
        public void EachCodeSelectsItsTable()
        {
            Assert.Equal("確定", new VKLang("1").GetStringByID("IDS_OKBTN_TEXT"));
            Assert.Equal("确定", new VKLang("2").GetStringByID("IDS_OKBTN_TEXT"));
            Assert.Equal("OK", new VKLang("3").GetStringByID("IDS_OKBTN_TEXT"));
        }

        [Fact]
        public void UnknownCodeOrKeyEchoesTheKey()
        {
            Assert.Equal("IDS_OKBTN_TEXT", new VKLang("4").GetStringByID("IDS_OKBTN_TEXT"));
            Assert.Equal("IDS_NO_SUCH_TEXT", new VKLang("3").GetStringByID("IDS_NO_SUCH_TEXT"));
            // A key stored with no text is found, and gives no text rather than its name.
            Assert.Equal("", new VKLang("3").GetStringByID("IDS_SIGNAL_1"));
        }
    }
}
