/*
 * Checks that each request kind reads back from JSON with the shared device, row and version keys
 * plus its own field, and that buy order loan figures stay the exact strings sent.
 */
using System;
using System.Text.Json;
using Xunit;

namespace Instrumentation.Models.Tests
{
    public class RequestTests
    {
        /// <summary>
        /// The fields go after the shared keys, so they must hold at least one property: the prefix
        /// ends in a comma, and an empty string would leave invalid JSON.
        /// </summary>
        private static IRequest Receive(Type type, string fields) =>
            (IRequest)JsonSerializer.Deserialize(
                "{\"PartitionKey\":\"device-1\",\"RowKey\":\"42\",\"Version\":\"1.0\"," + fields + "}", type);

        [Theory]
        [InlineData(typeof(StartupRequest), "CountryCode", "GB")]
        [InlineData(typeof(ConnectionRequest), "ConnectionType", "wifi")]
        [InlineData(typeof(BuyOrderRequest), "LoanId", "1001")]
        [InlineData(typeof(ErrorMessageRequest), "Message", "Timeout")]
        public void EachRecordCarriesItsFieldAndSharedKeys(Type type, string field, string value)
        {
            IRequest request = Receive(type, $"\"{field}\":\"{value}\"");

            Assert.Equal(("device-1", "42", "1.0"), (request.PartitionKey, request.RowKey, request.Version));
            // Reflection reads the named property, so each field in the data rows must match a
            // public property of that type.
            Assert.Equal(value, type.GetProperty(field).GetValue(request));
        }

        [Fact]
        public void BuyOrderKeepsLoanFiguresAsGiven()
        {
            var order = (BuyOrderRequest)Receive(typeof(BuyOrderRequest),
                "\"LoanId\":\"L-7\",\"LoanKey\":\"k 7\",\"Grade\":\"b+\",\"LoanAmount\":\"7,500.25\",\"Term\":\"n/a\",\"Investment\":\"\"");

            Assert.Equal(new[] { "L-7", "k 7", "b+", "7,500.25", "n/a", "" },
                new[] { order.LoanId, order.LoanKey, order.Grade, order.LoanAmount, order.Term, order.Investment });
        }
    }
}
