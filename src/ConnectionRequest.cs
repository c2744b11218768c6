/*
 * Adds one connection type string to the IRequest keys and version, without validation.
 */
namespace Instrumentation.Models
{ 
    public class ConnectionRequest : IRequest
    {
        public string PartitionKey { get; set; }

        public string RowKey { get; set; }

        public string Version { get; set; }

        public string ConnectionType { get; set; }
    }
}
