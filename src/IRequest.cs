/*
 * Declares the two keys and the version string that each request model implements.
 */
namespace Instrumentation.Models
{
    public interface IRequest
    {
        string PartitionKey { get; set; }

        string RowKey { get; set; }

        string Version { get; set; }
    }
}
