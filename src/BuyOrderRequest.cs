/*
 * Holds a buy order's loan and investment fields next to the IRequest keys and version, all as
 * plain strings with no parsing or checks.
 */
namespace Instrumentation.Models
{ 
    public class BuyOrderRequest : IRequest
    {
        public string PartitionKey { get; set; }

        public string RowKey { get; set; }

        public string Version { get; set; }

        public string LoanId { get; set; }
        public string LoanKey { get; set; }
        public string Grade { get; set; }
        public string LoanAmount { get; set; }
        public string Term { get; set; }
        public string Investment { get; set; }
    }
}
