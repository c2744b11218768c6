/*
 * Adds one free-text message string to the IRequest keys and version, without validation.
 */
namespace Instrumentation.Models
{
    public class ErrorMessageRequest : IRequest
    {
        public string PartitionKey { get; set; }

        public string RowKey { get; set; }

        public string Version { get; set; }

        public string Message { get; set; }
    }
}
