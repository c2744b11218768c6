/*
 * Builds one record of each of four request kinds for the same device, with row keys one to four,
 * and prints each record's type name followed by its JSON form.
 */
using System;
using System.Text.Json;

namespace Instrumentation.Models.Example
{
    public static class Program
    {
        public static void Main()
        {
            IRequest[] requests =
            {
                new StartupRequest { PartitionKey = "device-1", RowKey = "1", Version = "1.0", CountryCode = "GB" },
                new ConnectionRequest { PartitionKey = "device-1", RowKey = "2", Version = "1.0", ConnectionType = "wifi" },
                new BuyOrderRequest { PartitionKey = "device-1", RowKey = "3", Version = "1.0", LoanId = "1001",
                    LoanKey = "k-1001", Grade = "B", LoanAmount = "7500.00", Term = "36", Investment = "25.00" },
                new ErrorMessageRequest { PartitionKey = "device-1", RowKey = "4", Version = "1.0", Message = "Timeout" }
            };
            foreach (IRequest request in requests)
            {
                // Passing the runtime type makes the serializer write each record's own fields,
                // such as LoanAmount, not just the members declared on IRequest.
                Console.WriteLine($"{request.GetType().Name} {JsonSerializer.Serialize(request, request.GetType())}");
            }
        }
    }
}
