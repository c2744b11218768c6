/*
 * Adds one country code string to the IRequest keys and version; its format is unchecked.
 */
namespace Instrumentation.Models
{ 

    public class StartupRequest : IRequest
    {
        public string PartitionKey { get; set; }

        public string RowKey { get; set; }

        public string Version { get; set; }

        public string CountryCode { get; set; }
    }
}
