/*
 * Supplies the generic success and failure responses, each created on first call and cached in a
 * static field.
 */
namespace VallaLio.Solution.LoyaltyPosProvider.Code
{
    public static class ResponseCode
    {
        private static ResponseData ok;
        private static ResponseData fail;

        public static ResponseData Ok(params object[] args)
        {
            // After the first call this returns the cached object, so the args given here take
            // effect only on that first call.
            return ok ?? (ok = new ResponseData("Ok", "Ok.", args));
        }

        public static ResponseData Fail(params object[] args)
        {
            return fail ?? (fail = new ResponseData("Fail", "Falló la ejecución del proceso.", args));
        }
    }
}
