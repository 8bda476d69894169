/*
 * Pairs a response code with a message template that is filled from the stored arguments every
 * time Message is read.
 */
namespace VallaLio.Solution.LoyaltyPosProvider.Code
{
    public class ResponseData
    {
        private readonly object[] args;
        private string message;

        public ResponseData(string code, string message, params object[] args)
        {
            Code = code;
            Message = message;
            this.args = args;
        }

        public string Code { get; set; }

        public string Message
        {
            get { return FormatMessage(); }
            private set { message = value; }
        }

        private string FormatMessage()
        {
            // Placeholders are filled only when args exist; for example, "Card {0}" with args
            // ["A1"] reads "Card A1", and with no args the template is returned as is.
            if (args.Length > 0)
                return string.Format(message, args);

            return message;
        }
    }

}
