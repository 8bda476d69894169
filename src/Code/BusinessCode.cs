/*
 * Supplies the card business outcomes as ResponseData, creating each one on first use and then
 * sharing that single cached instance.
 */
namespace VallaLio.Solution.LoyaltyPosProvider.Code
{
    /// <summary>
    /// Códigos de respuestas de los procesos.
    /// </summary>
    public static class BusinessCode
    {
        private static ResponseData deactivatedCard;
        private static ResponseData expiredCard;

        public static ResponseData DeactivatedCard(params object[] args)
        {
            // Only the first call builds the instance, so only the args passed to that call reach
            // its message, and later args are ignored.
            return deactivatedCard ?? (deactivatedCard = new ResponseData("DeactivatedCard", "Tarjeta desactivada.", args));
        }

        public static ResponseData ExpiredCard(params object[] args)
        {
            return expiredCard ?? (expiredCard = new ResponseData("ExpiredCard", "Tarjeta vencida.", args));
        }
    }
}
