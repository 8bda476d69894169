/*
 * Checks the Code and Spanish Message of the two process codes and the two card codes, and uses
 * Assert.Same to show that each factory method returns one shared instance on every call.
 */
using Xunit;
using VallaLio.Solution.LoyaltyPosProvider.Code;

namespace VallaLio.Solution.LoyaltyPosProvider.Tests
{
    public class CodeTests
    {
        [Fact]
        public void ProcessCodesCarryTheirCodeAndMessageOnce()
        {
            Assert.Equal("Ok", ResponseCode.Ok().Code);
            Assert.Equal("Ok.", ResponseCode.Ok().Message);
            Assert.Equal("Fail", ResponseCode.Fail().Code);
            Assert.Equal("Falló la ejecución del proceso.", ResponseCode.Fail().Message);
            Assert.Same(ResponseCode.Ok(), ResponseCode.Ok());
            Assert.Same(ResponseCode.Fail(), ResponseCode.Fail());
        }

        [Fact]
        public void CardCodesCarryTheirCodeAndMessageOnce()
        {
            Assert.Equal("DeactivatedCard", BusinessCode.DeactivatedCard().Code);
            Assert.Equal("Tarjeta desactivada.", BusinessCode.DeactivatedCard().Message);
            Assert.Equal("ExpiredCard", BusinessCode.ExpiredCard().Code);
            Assert.Equal("Tarjeta vencida.", BusinessCode.ExpiredCard().Message);
            Assert.Same(BusinessCode.DeactivatedCard(), BusinessCode.DeactivatedCard());
            Assert.Same(BusinessCode.ExpiredCard(), BusinessCode.ExpiredCard());
        }

        [Fact]
        public void MessageIsFormattedOnlyWithArguments()
        {
            // Placeholders are filled only when arguments are passed: with 3 the template gives
            // "Quedan 3.", while without arguments "{0}" stays in the text unchanged.
            Assert.Equal("Quedan 3.", new ResponseData("Points", "Quedan {0}.", 3).Message);
            Assert.Equal("Quedan {0}.", new ResponseData("Points", "Quedan {0}.").Message);
        }
    }
}
