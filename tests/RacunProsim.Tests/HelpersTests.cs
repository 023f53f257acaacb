using Xunit;

namespace RacunProsim.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void RegistrationCode_GivesItsNameBack_AndChangedOrEmptyCodesGiveNull()
        {
            var koda = Helpers.KreirajRegistracijskoKodo("Žiga Čeh");
            Assert.Equal("Žiga Čeh", Helpers.VrniImeZaKodo(koda));
            var parts = koda.Split('-');
            Assert.Null(Helpers.VrniImeZaKodo(parts[0] + "-" + parts[1] + "-" + (int.Parse(parts[2]) + 1) + "-" + parts[3]));
            Assert.Null(Helpers.VrniImeZaKodo(koda.Substring(0, koda.LastIndexOf('-'))));
            Assert.Null(Helpers.VrniImeZaKodo(""));
        }
    }
}
