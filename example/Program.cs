/*
 * Prints each response's Code and Message to the console after bootstrapping, ending with a
 * ResponseData whose template is filled with the argument 120.
 */
using System;
using VallaLio.Solution.LoyaltyPosProvider.Code;
using VallaLio.Solution.LoyaltyPosProvider.Helper;

namespace VallaLio.Solution.LoyaltyPosProvider.Example
{
    public static class Program
    {
        public static void Main()
        {
            UnityBootstrapping.Initialize();
            Print(ResponseCode.Ok());
            Print(ResponseCode.Fail());
            Print(BusinessCode.DeactivatedCard());
            Print(BusinessCode.ExpiredCard());
            Print(new ResponseData("Points", "Quedan {0} puntos.", 120));
        }

        private static void Print(ResponseData response)
        {
            Console.WriteLine(response.Code + ": " + response.Message);
        }
    }
}
