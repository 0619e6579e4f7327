using System.Linq;
using System.Windows.Forms;
using ObroTia;
using Xunit;
using static ObroTia.Tests.Client;

namespace ObroTia.Tests
{
    [Collection("Client")]
    public class SessionTests
    {
        readonly ClientFixture c;
        public SessionTests(ClientFixture c) { this.c = c; }

        [Fact]
        public void J2_AllListsArriveAfterLogin()
        {
            Wait(() => SANobjects.diagnose.Count > 0 && SANobjects.krankenhäuser.Count > 0 && SANobjects.versorgung.Count > 0);
            Assert.Equal(c.Server.Einheiten.Count, SANobjects.einsatzmittel.Count);
            Assert.Equal("Leitstelle Demo", UI(c.Form, () => Find(c.Form, "lblDisponent").Text));
        }
    }
}
